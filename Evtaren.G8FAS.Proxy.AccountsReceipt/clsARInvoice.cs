using System;
using System.Configuration;
using System.ServiceModel;

using Evtaren.G8FAS.Proxy.AccountsReceipt.GSAccountsReceiptService;

namespace Evtaren.G8FAS.Proxy.AccountsReceipt
{
    /// <summary>
    /// Client proxy for the invoice operations of the accounts receipt service. Each call opens
    /// its own channel, and failures are logged and reported through the status and output
    /// arguments instead of being thrown.
    /// </summary>
    public class clsARInvoice : Evtaren.ExceptionManager.clsExceptionManager
    {
        string stringProtocolConfig = null;
        ARServiceClient objARServiceClient = null;
        string[] stringInfo = null;

        public clsARInvoice(string[] stringServiceInfo)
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
        /// Copies the document stringID to a new one of the type stringType dated stringTransDate,
        /// and returns the new document's id.
        /// </summary>
        public string CopyDetailsR1V1(string stringID, string stringTransDate, string stringType, string stringSupInvNo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringRslt = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objARServiceClient = new ARServiceClient(stringProtocolConfig);
                stringRslt = objARServiceClient.CopyDetailR1V1(out stringStatus, out stringOutputResult, stringID, stringTransDate, stringType, stringSupInvNo, stringInfo);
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
