using System;
using System.Configuration;
using System.ServiceModel;

using Evtaren.G8FAS.Proxy.AccountsReceipt.GSAccountsReceiptService;

namespace Evtaren.G8FAS.Proxy.AccountsReceipt
{
    /// <summary>
    /// Client proxy for the debit note operations of the accounts receipt service. Each call opens
    /// its own channel, and failures are logged and reported through the status and output
    /// arguments instead of being thrown.
    /// </summary>
    public class clsARDebitNote : Evtaren.ExceptionManager.clsExceptionManager
    {
        string stringProtocolConfig = null;
        ARServiceClient objARServiceClient = null;
        string[] stringInfo = null;

        public clsARDebitNote(string[] stringServiceInfo)
        {
            try
            {
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IARService";
                stringInfo = stringServiceInfo;
            }
            catch (Exception p_objException)
            {
                //Exception Manager
                WriteLog(stringInfo, p_objException);
            }
        }

        /// <summary>
        /// Returns the next reference number of a debit note for the given date.
        /// </summary>
        public string GetSupInvARDebitNoteWthDateSequenceR1V1(string stringDate, out string stringStatus, out string[] stringOutputResult)
        {
            string stringRslt = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objARServiceClient = new ARServiceClient(stringProtocolConfig);
                stringRslt = objARServiceClient.GetSupInvARDebitNoteWthDateSequence(out stringStatus, out stringOutputResult, stringDate, stringInfo);
                objARServiceClient.Close();
                return stringRslt;
            }
            catch (Exception p_objException)
            {
                if (objARServiceClient != null)
                {
                    objARServiceClient.Abort();
                }

                //Exception Manager
                WriteLog(stringInfo, p_objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = p_objException.GetType().FullName.ToString();
                stringOutputResult[1] = p_objException.Message.ToString();
                stringOutputResult[2] = p_objException.ToString();
                return null;
            }
            finally
            {
                if (objARServiceClient != null && objARServiceClient.State != CommunicationState.Closed)
                {
                    objARServiceClient.Close();
                }
                stringRslt = null;
            }
        }
    }
}
