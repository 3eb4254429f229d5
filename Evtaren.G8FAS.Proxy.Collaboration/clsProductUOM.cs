/*
 * Wraps the ProductUOM operations of the collaboration service: a DataSet submit, a paged search,
 * a last-record lookup by two IDs, and a default-values fetch. The constructor fixes two things
 * for every later call: the binding name derived from the Protocol app setting, and optional
 * credentials from the caller's info array. Each method builds a new CollaborationServiceClient,
 * calls one service operation with its arguments and the info array, and closes the client.
 * Exceptions are caught inside each method. They are logged with the inherited WriteLog and
 * reported through a "FAILED " status, a three-slot output array and a null return.
 */
using System;
using System.Data;
using System.Configuration;
using System.Net;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Proxy = Evtaren.G8FAS.Proxy.Collaboration.GSCollaborationService;

using Evtaren.ExceptionManager;

namespace Evtaren.G8FAS.Proxy.Collaboration
{
    public class clsProductUOM : Evtaren.ExceptionManager.clsExceptionManager
    {
        string stringProtocol; //Which communication is going on          
        /// <summary>
        /// Built as Protocol plus Binding_ICollaborationService; for example, NetTcp yields
        /// NetTcpBinding_ICollaborationService.
        /// </summary>
        string stringProtocolConfig;
        /// <summary>
        /// The client for the current call, which every method overwrites, so one instance must not
        /// be used by overlapping calls.
        /// </summary>
        Proxy::CollaborationServiceClient objCollaborationServiceClient = null;
        /// <summary>
        /// A reference to the caller's array. Entries 2 to 4 are logged by WriteLog, entries 5 and
        /// 6 become credentials, and the whole array goes to every service call.
        /// </summary>
        string[] stringInfo;
        /// <summary>
        /// Windows credentials applied to each new client when the protocol is not BasicHttp.
        /// </summary>
        NetworkCredential objNetworkCredential = null;

        /// <summary>
        /// Settings are read once here, so a change to Protocol takes effect only for instances
        /// created afterwards.
        /// </summary>
        public clsProductUOM(string[] stringServiceInfo)
        {
            try
            {
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_ICollaborationService";
                stringInfo = stringServiceInfo;

                // Any value other than the exact, case-sensitive BasicHttp builds a
                // NetworkCredential, with entry 5 as the user name and entry 6 as the password.
                if (stringProtocol != "BasicHttp")
                {
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }

            }
            catch (Exception objException)
            {
                // Exceptions from this setup are passed to WriteLog and not rethrown.
                WriteLog(stringInfo, objException);
            }
        }
        /// <summary>
        /// The finalizer clears references and does not close or abort the client.
        /// </summary>
        ~clsProductUOM()
        {
            stringProtocol = null;
            stringProtocolConfig = null;
            objCollaborationServiceClient = null;
        }
        /// <summary>
        /// Sends the DataSet to DataManipulationProductUOMR1V1 and returns its string result, or
        /// null after a failure. There is one catch for all exception types.
        /// </summary>
        public string DataManipulate(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            // The array is pre-sized so the failure path can write slots 0 to 2 even when the call
            // throws before the service assigns its own array.
            stringOutputResult = new string[3];
            try
            {
                objCollaborationServiceClient = new Proxy::CollaborationServiceClient(stringProtocolConfig, objNetworkCredential);
                // On success, the status and the output array come back from the service.
                stringResult = objCollaborationServiceClient.DataManipulationProductUOMR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                objCollaborationServiceClient.Close();
                return stringResult;
            }
            catch (Exception objException)
            {
                // Abort is used rather than Close, since Close on a faulted channel throws again.
                if (objCollaborationServiceClient != null)
                {
                    objCollaborationServiceClient.Abort();
                }
                WriteLog(stringInfo, objException);
                // The status is "FAILED " with a trailing space. The slots hold the type name, the
                // message and the full ToString text.
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                // After Close or Abort the client is Closed, so this check closes only a client
                // left open by some other path.
                if (objCollaborationServiceClient != null)
                {
                    if (objCollaborationServiceClient.State != CommunicationState.Closed)
                    {
                        objCollaborationServiceClient.Close();
                    }
                }
                stringResult = null;

            }
        }
        /// <summary>
        /// Passes the expression and the intRecordFrom to intRecordTo range to ListProductUOMR1V1
        /// unchanged, and the service reports intRecordCount.
        /// </summary>
        public System.Data.DataSet SearchList(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];
            // The count is assigned up front because the catches leave it untouched, so a failure
            // returns 0.
            intRecordCount = 0;
            try
            {
                objCollaborationServiceClient = new Proxy::CollaborationServiceClient(stringProtocolConfig, objNetworkCredential);
                // The pre-sized array and the count are replaced by the service's values only when
                // this call returns.
                objDataset = objCollaborationServiceClient.ListProductUOMR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objCollaborationServiceClient.Close();
                return objDataset;
            }
            catch (System.InvalidOperationException objException)
            {
                // Treated exactly like the general Exception catch that follows.
                if (objCollaborationServiceClient != null)
                {
                    objCollaborationServiceClient.Abort();
                }
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (Exception objException)
            {
                if (objCollaborationServiceClient != null)
                {
                    objCollaborationServiceClient.Abort();
                }
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objCollaborationServiceClient != null)
                {
                    if (objCollaborationServiceClient.State != CommunicationState.Closed)
                    {
                        objCollaborationServiceClient.Close();
                    }
                }
                objDataset = null;

            }
        }
        /// <summary>
        /// Passes stringBEI_ID and stringBaseUOM_ID to GetProductUOMLastRecordR1V1 as given.
        /// </summary>
        public System.Data.DataSet LastRecord(string stringBEI_ID, string stringBaseUOM_ID, out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objCollaborationServiceClient = new Proxy::CollaborationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Any validation of the two IDs is left to the service.
                objDataset = objCollaborationServiceClient.GetProductUOMLastRecordR1V1(out stringStatus, out stringOutputResult, stringBEI_ID, stringBaseUOM_ID, stringInfo);

                objCollaborationServiceClient.Close();
                return objDataset;
            }
            catch (System.InvalidOperationException objException)
            {
                // Abort, log and fill the failure outputs, the same as the general catch.
                if (objCollaborationServiceClient != null)
                {
                    objCollaborationServiceClient.Abort();
                }
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (Exception objException)
            {
                if (objCollaborationServiceClient != null)
                {
                    objCollaborationServiceClient.Abort();
                }
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objCollaborationServiceClient != null)
                {
                    if (objCollaborationServiceClient.State != CommunicationState.Closed)
                    {
                        objCollaborationServiceClient.Close();
                    }
                }
                objDataset = null;
            }
        }
        /// <summary>
        /// Sends only the info array to GetProductUOMDefaultValues and returns the service's
        /// DataSet, or null on failure.
        /// </summary>
        public System.Data.DataSet GetDefaultValues(out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objCollaborationServiceClient = new Proxy::CollaborationServiceClient(stringProtocolConfig, objNetworkCredential);
                // The status and the output array come from the service when the call succeeds.
                objDataset = objCollaborationServiceClient.GetProductUOMDefaultValues(out stringStatus, out stringOutputResult, stringInfo);
                objCollaborationServiceClient.Close();
                return objDataset;
            }
            catch (System.InvalidOperationException objException)
            {
                // Same outputs as the general catch below.
                if (objCollaborationServiceClient != null)
                {
                    objCollaborationServiceClient.Abort();
                }
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (Exception objException)
            {
                if (objCollaborationServiceClient != null)
                {
                    objCollaborationServiceClient.Abort();
                }
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                // Close is attempted only when the client is not already Closed, which is the
                // state after both Close and Abort.
                if (objCollaborationServiceClient != null)
                {
                    if (objCollaborationServiceClient.State != CommunicationState.Closed)
                    {
                        objCollaborationServiceClient.Close();
                    }
                }
                objDataset = null;
            }
        }
    }
}
