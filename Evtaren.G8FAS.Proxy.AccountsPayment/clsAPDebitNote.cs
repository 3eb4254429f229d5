using System;
using System.Configuration;
using System.ServiceModel;

using Evtaren.G8FAS.Proxy.AccountsPayment.GSAccountsPaymentService;

namespace Evtaren.G8FAS.Proxy.AccountsPayment
{
    /// <summary>
    /// Client proxy for the debit note operations of the accounts payment service. Each call opens
    /// its own channel, and failures are logged and reported through the status and output
    /// arguments instead of being thrown.
    /// </summary>
    public class clsAPDebitNote : Evtaren.ExceptionManager.clsExceptionManager
    {
        string stringProtocolConfig = null;
        APServiceClient objAPServiceClient = null;
        string[] stringInfo = null;

        public clsAPDebitNote(string[] stringServiceInfo)
        {
            try
            {
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IAPService";
                stringInfo = stringServiceInfo;
            }
            catch (Exception p_objException)
            {
                //Exception Manager
                WriteLog(stringInfo, p_objException);
            }
        }

        /// <summary>
        /// Returns the next supplier invoice number of a debit note for the given date.
        /// </summary>
        public string GetSupInvAPDebitNoteWthDateSequenceR1V1(string stringDate, out string stringStatus, out string[] stringOutputResult)
        {
            string stringRslt = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAPServiceClient = new APServiceClient(stringProtocolConfig);
                stringRslt = objAPServiceClient.GetSupInvAPDebitNoteWthDateSequence(out stringStatus, out stringOutputResult, stringDate, stringInfo);
                objAPServiceClient.Close();
                return stringRslt;
            }
            catch (Exception p_objException)
            {
                if (objAPServiceClient != null)
                {
                    objAPServiceClient.Abort();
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
                if (objAPServiceClient != null && objAPServiceClient.State != CommunicationState.Closed)
                {
                    objAPServiceClient.Close();
                }
                stringRslt = null;
            }
        }
    }
}
