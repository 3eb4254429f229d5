// Stand-in: part of a small working replacement for the support-ticket (GCSS) service proxy,
// which is outside code that can't be had. Only the members the client library calls.
using System;
using System.Collections.Generic;
using System.Data;

namespace Evtaren.GSGCSSInterface.Proxy
{
    public class clsGCSSListOfValues
    {
        public clsGCSSListOfValues(string[] stringServiceInfo)
        {
        }

        /// <summary>
        /// E-mail addresses known for the given users (comma-separated IDs), as the stored
        /// requests they raised recorded them; joined with ";" for a mail address line.
        /// </summary>
        public string ReteriveUsersDesignationEmailsR1V1(string stringUserIDs, out string stringStatus, out string[] stringOutputResult)
        {
            List<string> listEmails = new List<string>();
            stringOutputResult = new string[3];
            try
            {
                DataSet objDataSet = GCSSStore.LoadRequests();
                if (stringUserIDs != null && objDataSet.Tables.Contains("t1"))
                {
                    foreach (string stringUserID in stringUserIDs.Split(','))
                    {
                        foreach (DataRow objDataRow in objDataSet.Tables["t1"].Select("RAISED_BY = '" + stringUserID.Trim().Replace("'", "''") + "'"))
                        {
                            string stringEmail = objDataRow["USER_EMAIL"].ToString();
                            if (stringEmail.Length > 0 && !listEmails.Contains(stringEmail))
                            {
                                listEmails.Add(stringEmail);
                            }
                        }
                    }
                }
                stringStatus = "SUCCESS";
                return string.Join(";", listEmails.ToArray());
            }
            catch (Exception ex)
            {
                stringStatus = "FAILED ";
                stringOutputResult = GCSSStore.Failed(ex);
                return null;
            }
        }
    }
}
