/*
 * Wraps the customer-item operations of the collaboration service so that callers get results and
 * failure details through return values and out parameters instead of exceptions. The constructor
 * reads the Protocol app setting once and derives the binding name. For any protocol other than
 * BasicHttp, it also builds credentials from the caller's info array. Each public method creates a
 * fresh CollaborationServiceClient from those values, makes one service call that carries the same
 * info array, and closes the client. On an exception it aborts the client, logs through the
 * inherited WriteLog, sets the status to "FAILED ", fills three output slots and returns null.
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
    public class clsCustomerItem : Evtaren.ExceptionManager.clsExceptionManager
    {
        string stringProtocol; //Which communication is going on          
        /// <summary>
        /// Holds the Protocol setting followed by Binding_ICollaborationService; for example,
        /// BasicHttp becomes BasicHttpBinding_ICollaborationService. Every client constructor in
        /// this class receives this string together with the credentials.
        /// </summary>
        string stringProtocolConfig;
        /// <summary>
        /// Holds the client of the most recent call, which each method replaces, so one instance
        /// must not run two calls at the same time.
        /// </summary>
        Proxy::CollaborationServiceClient objCollaborationServiceClient = null;
        /// <summary>
        /// Keeps the caller's array by reference. Every service call receives it whole, WriteLog
        /// reads indices 2 to 4, and the constructor reads 5 and 6.
        /// </summary>
        string[] stringInfo;
        /// <summary>
        /// Credentials applied to every client created when Protocol is not "BasicHttp".
        /// </summary>
        NetworkCredential objNetworkCredential = null;
        public clsCustomerItem(string[] stringServiceInfo)
        {
            try
            {
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_ICollaborationService";
                stringInfo = stringServiceInfo;

                // Only the exact, case-sensitive value BasicHttp skips credentials; any other
                // value requires the info array to have at least seven entries.
                if (stringProtocol != "BasicHttp")
                {
                    // Entry 5 becomes the user name and entry 6 the password.
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }

            }
            catch (Exception objException)
            {
                // A failure while reading settings or building credentials is handed to WriteLog
                // and is not rethrown by this catch.
                WriteLog(stringInfo, objException);
            }
        }
        /// <summary>
        /// The finalizer only drops references; it neither closes nor aborts a client.
        /// </summary>
        ~clsCustomerItem()
        {
            stringProtocol = null;
            stringProtocolConfig = null;
            objCollaborationServiceClient = null;
        }

        /// <summary>
        /// Returns the string that DataManipulationCustomerItemR1V1 produces for the submitted
        /// DataSet. Unlike the read methods, it has a single catch for every exception type.
        /// </summary>
        public string DataManipulate(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            // The array is pre-sized so the catch can fill slots 0 to 2 if the call throws before
            // the service's own array is assigned; a successful call replaces it.
            stringOutputResult = new string[3];
            try
            {
                objCollaborationServiceClient = new Proxy::CollaborationServiceClient(stringProtocolConfig, objNetworkCredential);
                stringResult = objCollaborationServiceClient.DataManipulationCustomerItemR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                objCollaborationServiceClient.Close();
                return stringResult;
            }
            catch (Exception objException)
            {
                // Abort is used rather than Close because Close on a faulted channel throws again,
                // while Abort tears the channel down at once.
                if (objCollaborationServiceClient != null)
                    objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // The status keeps its trailing space, so callers must compare against the exact
                // value "FAILED ".
                stringStatus = "FAILED ";
                // Slot 0 holds the exception's full type name, slot 1 its message and slot 2 its
                // ToString text including the stack trace.
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objCollaborationServiceClient != null)
                {
                    // Close in the try and Abort in a catch both leave the client Closed, so this
                    // Close only runs for a client that neither path reached.
                    if (objCollaborationServiceClient.State != CommunicationState.Closed)
                    {
                        objCollaborationServiceClient.Close();
                    }
                }
                stringResult = null;

            }
        }
        /// <summary>
        /// Passes the search expression and the intRecordFrom to intRecordTo range to
        /// ListCustomerItemR1V1 unchanged, and the service sets intRecordCount.
        /// </summary>
        public System.Data.DataSet SearchList(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];
            // The count is set before the try because neither catch assigns it, so a failed call
            // reports 0.
            intRecordCount = 0;
            try
            {
                objCollaborationServiceClient = new Proxy::CollaborationServiceClient(stringProtocolConfig, objNetworkCredential);
                objDataset = objCollaborationServiceClient.ListCustomerItemR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objCollaborationServiceClient.Close();
                return objDataset;
            }
            catch (System.InvalidOperationException objException)
            {
                // InvalidOperationException is handled the same way as the general catch below, so
                // both paths produce identical outputs.
                if (objCollaborationServiceClient != null)
                    objCollaborationServiceClient.Abort();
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
                    objCollaborationServiceClient.Abort();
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
        /// Passes both IDs to GetCustomerItemLastRecordR1V1 as given, without checking them here.
        /// </summary>
        public System.Data.DataSet LastRecord(string stringBEI_ID, string stringBecus_ID, out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objCollaborationServiceClient = new Proxy::CollaborationServiceClient(stringProtocolConfig, objNetworkCredential);
                objDataset = objCollaborationServiceClient.GetCustomerItemLastRecordR1V1(out stringStatus, out stringOutputResult, stringBEI_ID, stringBecus_ID, stringInfo);

                objCollaborationServiceClient.Close();
                return objDataset;
            }
            catch (System.InvalidOperationException objException)
            {
                if (objCollaborationServiceClient != null)
                    objCollaborationServiceClient.Abort();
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
                    objCollaborationServiceClient.Abort();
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
        /// Takes no input besides the info array and returns the service's DataSet, or null on
        /// failure.
        /// </summary>
        public System.Data.DataSet GetDefaultValues(out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objCollaborationServiceClient = new Proxy::CollaborationServiceClient(stringProtocolConfig, objNetworkCredential);
                objDataset = objCollaborationServiceClient.GetCustomerItemDefaultValues(out stringStatus, out stringOutputResult, stringInfo);
                objCollaborationServiceClient.Close();
                return objDataset;
            }
            catch (System.InvalidOperationException objException)
            {
                if (objCollaborationServiceClient != null)
                    objCollaborationServiceClient.Abort();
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
                    objCollaborationServiceClient.Abort();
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
    }
}
