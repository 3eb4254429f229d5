/*
 * Calls three general ledger receipt operations so that callers get a status string, and for two
 * of them a three-slot error array, instead of an exception. The constructor builds the endpoint
 * configuration name from the Protocol app setting and stores the caller's info array. Every call
 * forwards that array both to the service and to WriteLog. Each method creates a new
 * GLServiceClient in the shared field and closes it on success or aborts it on failure. Its
 * finally block then closes the client again if it is not already closed.
 */
using System;
using System.Configuration;
using System.ServiceModel;

using Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger;

namespace Evtaren.G8FAS.Proxy.GenralLedger
{
    /// <summary>
    /// Client proxy for the GL receipt operations of the general ledger service. Each call opens
    /// its own channel, and failures are logged and reported through the status and output
    /// arguments instead of being thrown.
    /// </summary>
    public class clsGLReceipt : Evtaren.ExceptionManager.clsExceptionManager
    {
        string stringProtocolConfig = null;
        /// <summary>
        /// Every method reassigns this field, so the catch and finally blocks act on the client
        /// created by that same call.
        /// </summary>
        GLServiceClient objGLServiceClient = null;
        string[] stringInfo = null;

        public clsGLReceipt(string[] stringServiceInfo)
        {
            try
            {
                // With a Protocol value of BasicHttp, the name becomes
                // BasicHttpBinding_IGLService, which must match a client endpoint in
                // configuration. If the setting is absent, ToString throws before stringInfo is
                // assigned, so the log receives a null info array.
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IGLService";
                stringInfo = stringServiceInfo;
            }
            catch (Exception p_objException)
            {
                //Exception Manager
                WriteLog(stringInfo, p_objException);
            }
        }

        /// <summary>
        /// Sets the process status of the receipt stringID (for example "CONFIRMED" or "OPEN").
        /// </summary>
        public string ConfirmGLReceiptsR1V1(string stringID, string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            string stringRslt = string.Empty;
            // The array is sized to three slots so the catch block can fill them with the
            // exception's type name, message and full text, even if the service call throws before
            // assigning the out array.
            stringOutputResult = new string[3];

            try
            {
                objGLServiceClient = new GLServiceClient(stringProtocolConfig);
                stringRslt = objGLServiceClient.ConfirmGLReceiptR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
                objGLServiceClient.Close();
                return stringRslt;
            }
            catch (Exception p_objException)
            {
                if (objGLServiceClient != null)
                {
                    // Abort is used instead of Close because a faulted channel cannot be closed
                    // gracefully; Close on a faulted channel throws again.
                    objGLServiceClient.Abort();
                }

                //Exception Manager
                WriteLog(stringInfo, p_objException);
                // The status text ends with a space, so any caller that compares against it must
                // use exactly the same string.
                stringStatus = "FAILED ";
                stringOutputResult[0] = p_objException.GetType().FullName.ToString();
                stringOutputResult[1] = p_objException.Message.ToString();
                stringOutputResult[2] = p_objException.ToString();
                return null;
            }
            finally
            {
                // Close and Abort both leave the state Closed, so this extra Close runs only when
                // neither of them completed.
                if (objGLServiceClient != null && objGLServiceClient.State != CommunicationState.Closed)
                {
                    objGLServiceClient.Close();
                }
                stringRslt = null;
            }
        }

        /// <summary>
        /// Returns the next receipt number.
        /// </summary>
        public string GetGLReceiptSequence1R1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringRslt = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objGLServiceClient = new GLServiceClient(stringProtocolConfig);
                // The next sequence value comes back as the return string, and a null return means
                // the call failed.
                stringRslt = objGLServiceClient.GetGLReceiptSequence1(out stringStatus, out stringOutputResult, stringInfo);
                objGLServiceClient.Close();
                return stringRslt;
            }
            catch (Exception p_objException)
            {
                if (objGLServiceClient != null)
                {
                    objGLServiceClient.Abort();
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
                if (objGLServiceClient != null && objGLServiceClient.State != CommunicationState.Closed)
                {
                    objGLServiceClient.Close();
                }
                stringRslt = null;
            }
        }

        /// <summary>
        /// Returns the next receipt detail number. The service gives no output array, so a failure
        /// is only logged and reported through the status.
        /// </summary>
        public string GetGLReceiptDetailSequenceR1V1(out string stringStatus)
        {
            string stringRslt = string.Empty;

            try
            {
                objGLServiceClient = new GLServiceClient(stringProtocolConfig);
                // This operation has no output array, so a caller sees only the status and a null
                // return; the exception's details exist only in the log.
                stringRslt = objGLServiceClient.GetGLReceiptDetailSequence(out stringStatus, stringInfo);
                objGLServiceClient.Close();
                return stringRslt;
            }
            catch (Exception p_objException)
            {
                if (objGLServiceClient != null)
                {
                    objGLServiceClient.Abort();
                }

                //Exception Manager
                WriteLog(stringInfo, p_objException);
                stringStatus = "FAILED ";
                return null;
            }
            finally
            {
                // This applies the same guard as the other methods.
                if (objGLServiceClient != null && objGLServiceClient.State != CommunicationState.Closed)
                {
                    objGLServiceClient.Close();
                }
                stringRslt = null;
            }
        }
    }
}
