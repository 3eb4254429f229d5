/*
 * Wraps four customer-consignee operations of a collaboration service client: data manipulation,
 * paged search, last-record lookup and default values. Each operation opens a fresh client,
 * forwards the caller's service info array and closes the client. The constructor works out the
 * endpoint configuration name, and for protocols other than BasicHttp it builds a credential from
 * the service info; every operation then reuses those fields. Failures are not rethrown. Each
 * operation instead aborts the client, logs through the inherited WriteLog, fills the status and a
 * three-slot output array with the exception details, and returns null.
 */
using System;
using System.Data;
using Evtaren.G8FAS.Proxy.Collaboration.GSCollaborationService;
using System.Net;
using System.Configuration;
using System.Security.Principal;
using Evtaren.ExceptionManager;

namespace Evtaren.G8FAS.Proxy.Collaboration
{
    public class clsCustomerConsignee : clsExceptionManager
    {
        /// <summary>
        /// stringProtocol holds the Protocol app setting. stringProtocolConfig is that value with
        /// "Binding_ICollaborationService" appended, and it is the endpoint configuration name
        /// passed to every client.
        /// </summary>
        string stringProtocol, stringProtocolConfig;
        /// <summary>
        /// Holds the client of the current call. Each operation replaces it with a new instance,
        /// and the catch and finally blocks read it to abort or close that client.
        /// </summary>
        CollaborationServiceClient objCollaborationServiceClient;
        /// <summary>
        /// Stays null when the protocol is BasicHttp, so clients for that protocol are built with a
        /// null credential.
        /// </summary>
        NetworkCredential objNetworkCredential;

        /// <summary>
        /// Service info supplied by the caller and passed unchanged to every service call and to
        /// WriteLog. Entries 5 and 6 supply the credential's user name and password.
        /// </summary>
        string[] stringInfo;

        public clsCustomerConsignee(string[] stringServiceInfo)
        {
            try
            {
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                // Example: a Protocol setting of "BasicHttp" yields the endpoint name
                // "BasicHttpBinding_ICollaborationService". If the setting is missing, the indexer
                // returns null and ToString throws, which the catch below logs.
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_ICollaborationService";
                stringInfo = stringServiceInfo;
                // The comparison is exact and case-sensitive. Any other value, including
                // "basichttp", builds a credential and needs stringInfo to hold at least seven
                // entries.
                if (stringProtocol != "BasicHttp") // NOT BasicHttp
                {
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch (Exception objException)
            {
                // The exception is logged and swallowed, so construction still succeeds even when
                // the fields were left unset.
                WriteLog(stringInfo, objException);
            }

        }
        /// <summary>
        /// Only clears references; the finalizer does not close or abort the client.
        /// </summary>
        ~clsCustomerConsignee()
        {
            stringProtocol = null;
            stringProtocolConfig = null;
            objCollaborationServiceClient = null;
        }
        public string DataManipulate(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            // Allocated up front so the catch has three slots to fill if the call fails before the
            // service's own array is assigned.
            stringOutputResult = new string[3];
            try
            {
                // A new client for each call, using the endpoint name and credential prepared in
                // the constructor.
                objCollaborationServiceClient = new CollaborationServiceClient(stringProtocolConfig, objNetworkCredential);
                stringReturn = objCollaborationServiceClient.DataManipulationCustomerConsigneeR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                // Closing here moves the client to Closed, so the finally block skips its own
                // Close on the success path.
                objCollaborationServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objCollaborationServiceClient != null)
                {
                    // Abort is used instead of Close because Close on a faulted channel throws.
                    // After Abort the state is Closed, so the finally block leaves the client
                    // alone.
                    objCollaborationServiceClient.Abort();
                }
                WriteLog(stringInfo, objException);
                // The status keeps its trailing space, so callers must compare against "FAILED "
                // exactly.
                stringStatus = "FAILED ";
                // Slot 0 gets the exception's full type name, slot 1 its message and slot 2 its
                // full text including the stack trace.
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                // Runs on every exit path and closes the client only if it is not already Closed.
                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }
                // The return value was evaluated before the finally block runs, so clearing the
                // local here does not change what the caller receives.
                stringReturn = null;


            }

        }
        /// <summary>
        /// Forwards the filter expression and the record range to the service. intRecordCount comes
        /// back from the service and stays 0 when the call fails.
        /// </summary>
        public DataSet SearchList(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            intRecordCount = 0;
            try
            {
                objCollaborationServiceClient = new CollaborationServiceClient(stringProtocolConfig, objNetworkCredential);
                objDataSet = objCollaborationServiceClient.ListCustomerConsigneeR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objCollaborationServiceClient.Close();
                return objDataSet;
            }
            catch (System.InvalidOperationException objInvalidOpException)
            {
                if (objCollaborationServiceClient != null)
                {
                    objCollaborationServiceClient.Abort();
                }
                WriteLog(stringInfo, objInvalidOpException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvalidOpException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOpException.Message.ToString();
                stringOutputResult[2] = objInvalidOpException.ToString();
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
                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }
                // objDataSet was already returned by value, so setting it to null affects only the
                // local.
                objDataSet = null;

            }

        }

        /// <summary>
        /// Fetches the last record for the given pair of identifiers. They are passed to the
        /// service in this order, followed by the service info.
        /// </summary>
        public DataSet LastRecord(string stringBecus_ID, string stringBeo_ID, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();

            stringOutputResult = new string[3];
            try
            {
                objCollaborationServiceClient = new CollaborationServiceClient(stringProtocolConfig, objNetworkCredential);
                // On success stringOutputResult is replaced by the service's array, so its length
                // is whatever the service returns rather than the three slots allocated above.
                objDataSet = objCollaborationServiceClient.GetCustomerConsigneeLastRecordR1V1(out stringStatus, out stringOutputResult, stringBecus_ID, stringBeo_ID, stringInfo);
                objCollaborationServiceClient.Close();
                return objDataSet;
            }
            catch (System.InvalidOperationException objInvalidOpException)
            {
                if (objCollaborationServiceClient != null)
                {
                    objCollaborationServiceClient.Abort();
                }
                WriteLog(stringInfo, objInvalidOpException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvalidOpException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOpException.Message.ToString();
                stringOutputResult[2] = objInvalidOpException.ToString();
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
                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }
                objDataSet = null;

            }

        }

        /// <summary>
        /// Requests default values with only the service info as input. It follows the same client
        /// lifecycle and error reporting as the other operations.
        /// </summary>
        public DataSet GetDefaultValues(out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();

            stringOutputResult = new string[3];
            try
            {
                objCollaborationServiceClient = new CollaborationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Unlike the other three calls, this service operation name has no R1V1 suffix.
                objDataSet = objCollaborationServiceClient.GetCustomerConsigneeDefaultValues(out stringStatus, out stringOutputResult, stringInfo);
                objCollaborationServiceClient.Close();
                return objDataSet;
            }
            catch (System.InvalidOperationException objInvalidOpException)
            {
                if (objCollaborationServiceClient != null)
                {
                    objCollaborationServiceClient.Abort();
                }
                WriteLog(stringInfo, objInvalidOpException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvalidOpException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOpException.Message.ToString();
                stringOutputResult[2] = objInvalidOpException.ToString();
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
                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }
                objDataSet = null;

            }

        }


    }
}
