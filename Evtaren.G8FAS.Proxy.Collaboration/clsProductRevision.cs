/*
 * Reads the Protocol app setting once to pick a binding name and, unless it is BasicHttp, builds
 * credentials from entries 5 and 6 of the caller's info array. Each public method then follows the
 * same sequence: create a CollaborationServiceClient from those two values, make one
 * ProductRevisions service operation call that carries the info array, close the client and return
 * the service's result. On failure it returns null, sets the status to "FAILED ", and places the
 * exception's type name, message and full text in slots 0 to 2 of the output array.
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
    /// <summary>
    /// Service calls for product revisions: save, search, last record and defaults. It derives
    /// from clsExceptionManager for WriteLog. Each public method catches its own exceptions, logs them, and reports
    /// failure through its out parameters instead of throwing.
    /// </summary>
    public class clsProductRevision : Evtaren.ExceptionManager.clsExceptionManager
    {
        string stringProtocol; //Which communication is going on          
        /// <summary>
        /// Holds the Protocol setting plus Binding_ICollaborationService, for example
        /// BasicHttpBinding_ICollaborationService when Protocol is BasicHttp.
        /// </summary>
        string stringProtocolConfig;
        /// <summary>
        /// Holds the client of the current or most recent call; because every method overwrites it,
        /// one instance must not serve concurrent calls.
        /// </summary>
        Proxy::CollaborationServiceClient objCollaborationServiceClient = null;
        /// <summary>
        /// Holds the caller's info array. It travels whole with each service call, and WriteLog
        /// reads indices 2 to 4 from it.
        /// </summary>
        string[] stringInfo;
        /// <summary>
        /// Windows credentials applied to each new client when the protocol is not BasicHttp.
        /// </summary>
        NetworkCredential objNetworkCredential = null;
        /// <summary>
        /// The info array must have at least seven entries whenever Protocol is not BasicHttp,
        /// since indices 5 and 6 feed the credentials.
        /// </summary>
        public clsProductRevision(string[] stringServiceInfo)
        {
            try
            {
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_ICollaborationService";
                stringInfo = stringServiceInfo;

                // Only an exact, case-sensitive match with BasicHttp leaves objNetworkCredential
                // null.
                if (stringProtocol != "BasicHttp")
                {
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }

            }
            catch (Exception objException)
            {
                // A failure here is logged through WriteLog rather than rethrown by this catch.
                WriteLog(stringInfo, objException);
            }
        }
        /// <summary>
        /// The finalizer nulls references only and does not close or abort a client.
        /// </summary>
        ~clsProductRevision()
        {
            stringProtocol = null;
            stringProtocolConfig = null;
            objCollaborationServiceClient = null;
        }
        /// <summary>
        /// Sends the DataSet to DataManipulationProductRevisionsR1V1 and returns the service's
        /// string. A single catch handles every exception type.
        /// </summary>
        public string DataManipulate(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = string.Empty;
            // The array is created before the call so the catch has three slots to fill if the
            // call throws before the service's array is assigned.
            stringOutputResult = new string[3];
            try
            {
                objCollaborationServiceClient = new Proxy::CollaborationServiceClient(stringProtocolConfig, objNetworkCredential);
                // On success, stringStatus and stringOutputResult are whatever the service
                // returned.
                stringResult = objCollaborationServiceClient.DataManipulationProductRevisionsR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                objCollaborationServiceClient.Close();
                return stringResult;
            }
            catch (Exception objException)
            {
                // Abort is used because Close on a faulted channel would throw again inside this
                // catch.
                if (objCollaborationServiceClient != null)
                {
                    objCollaborationServiceClient.Abort();
                }
                WriteLog(stringInfo, objException);
                // The trailing space in "FAILED " is part of the value callers must match.
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                // Close in the try and Abort in the catch both leave the state Closed, so this
                // Close runs only for a client neither path reached.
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
        /// Forwards the expression and the intRecordFrom to intRecordTo range to
        /// ListProductRevisionsR1V1 without validation, and the service sets intRecordCount.
        /// </summary>
        public System.Data.DataSet SearchList(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];
            // The catches never assign the count, so it is set to 0 here both for the compiler's
            // definite-assignment rule and for what callers see on failure.
            intRecordCount = 0;
            try
            {
                objCollaborationServiceClient = new Proxy::CollaborationServiceClient(stringProtocolConfig, objNetworkCredential);
                // This call replaces both the output array and the count only if it returns
                // normally.
                objDataset = objCollaborationServiceClient.ListProductRevisionsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objCollaborationServiceClient.Close();
                return objDataset;
            }
            catch (System.InvalidOperationException objException)
            {
                // Handled identically to the general Exception catch below.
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
                // Closes only a client that is not already in the Closed state.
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
        /// Passes stringBEI_ID and stringBEREV_ID to GetProductRevisionsLastRecordR1V1 unchanged,
        /// and returns null with the failure outputs if the call throws.
        /// </summary>
        public System.Data.DataSet LastRecord(string stringBEI_ID, string stringBEREV_ID, out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objCollaborationServiceClient = new Proxy::CollaborationServiceClient(stringProtocolConfig, objNetworkCredential);
                // The service sets both the status and the output array on this path.
                objDataset = objCollaborationServiceClient.GetProductRevisionsLastRecordR1V1(out stringStatus, out stringOutputResult, stringBEI_ID, stringBEREV_ID, stringInfo);

                objCollaborationServiceClient.Close();
                return objDataset;
            }
            catch (System.InvalidOperationException objException)
            {
                // Abort, log and report the failure, the same as the general catch below.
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
        /// Needs only the info array and returns the DataSet from GetProductRevisionsDefaultValues,
        /// or null if the call fails.
        /// </summary>
        public System.Data.DataSet GetDefaultValues(out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objCollaborationServiceClient = new Proxy::CollaborationServiceClient(stringProtocolConfig, objNetworkCredential);
                // The client created just above is used for this single call and then closed.
                objDataset = objCollaborationServiceClient.GetProductRevisionsDefaultValues(out stringStatus, out stringOutputResult, stringInfo);
                objCollaborationServiceClient.Close();
                return objDataset;
            }
            catch (System.InvalidOperationException objException)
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
                // Close is skipped when the client has already been closed or aborted.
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
