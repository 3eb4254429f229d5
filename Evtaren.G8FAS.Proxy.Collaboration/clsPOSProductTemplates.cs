/*
 * Exposes four read calls on the collaboration service: ListItemsR1V1, ListCategory3R1V1,
 * ListSupplierProductR1V1 and POSProductListR1V1. The constructor turns the Protocol app setting
 * into a binding name and, unless the value is BasicHttp, builds credentials from entries 5 and 6
 * of the caller's info array. Each method opens its own CollaborationServiceClient, forwards its
 * arguments plus the info array, closes the client and returns the service's DataSet. A failure is
 * not rethrown. Instead, the client is aborted, WriteLog records the error, and null is returned
 * while the status and a three-slot array describe the exception.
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
    public class clsPOSProductTemplates : Evtaren.ExceptionManager.clsExceptionManager
    {
        string stringProtocol; //Which communication is going on          
        /// <summary>
        /// Formed as the Protocol setting plus Binding_ICollaborationService; for example, NetTcp
        /// gives NetTcpBinding_ICollaborationService.
        /// </summary>
        string stringProtocolConfig;
        /// <summary>
        /// Every method replaces this shared reference with a new client, so calls on one instance
        /// must not overlap.
        /// </summary>
        Proxy::CollaborationServiceClient objCollaborationServiceClient = null;

        /// <summary>
        /// The same array object the caller passed in, so later changes the caller makes to it
        /// appear in subsequent service calls and log entries.
        /// </summary>
        string[] stringInfo;
        /// <summary>
        /// Windows credentials applied to each new client when the protocol is not BasicHttp.
        /// </summary>
        NetworkCredential objNetworkCredential = null;

        public clsPOSProductTemplates(string[] stringServiceInfo)
        {
            try
            {
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_ICollaborationService";
                stringInfo = stringServiceInfo;

                // The comparison is ordinal and case-sensitive, so a value such as basichttp still
                // builds credentials and needs entries 5 and 6.
                if (stringProtocol != "BasicHttp")
                {
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }

            }
            catch (Exception objException)
            {
                // Exceptions from the setting reads or the credential construction go to WriteLog
                // and are not rethrown here.
                WriteLog(stringInfo, objException);
            }
        }
        /// <summary>
        /// Only clears references; the last client is left in whatever state its call ended in.
        /// </summary>
        ~clsPOSProductTemplates()
        {
            stringProtocol = null;
            stringProtocolConfig = null;
            objCollaborationServiceClient = null;
        }
     
        /// <summary>
        /// Calls the service operation ListItemsR1V1, whose name differs from this method's. The
        /// intRecordFrom and intRecordTo bounds are passed through without validation.
        /// </summary>
        public System.Data.DataSet ListProductsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet objDataset = new DataSet();
            // The array is allocated up front so the catches can write slots 0 to 2 even when the
            // call fails before the service's array is assigned.
            stringOutputResult = new string[3];
            // A value must be assigned before the try because the catches do not set it; failures
            // therefore report 0 records.
            intRecordCount = 0;
            try
            {
                // A closed or aborted client can't be reopened, which is why each call constructs
                // a new one.
                objCollaborationServiceClient = new Proxy::CollaborationServiceClient(stringProtocolConfig, objNetworkCredential);
                objDataset = objCollaborationServiceClient.ListItemsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objCollaborationServiceClient.Close();
                return objDataset;
            }
            catch (System.InvalidOperationException objException)
            {
                // Handled the same as the general Exception catch that follows.
                if (objCollaborationServiceClient != null)
                {
                    objCollaborationServiceClient.Abort();
                }
                WriteLog(stringInfo, objException);
                // The status is "FAILED " with a trailing space. Slot 0 gets the exception type
                // name, slot 1 its message and slot 2 its full ToString text.
                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (Exception objException)
            {
                // Abort ends the channel without the exchange Close performs, so it does not throw
                // a second time on a faulted channel.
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
                // After Close or Abort the state is Closed, so this check skips them and closes
                // only a client left open.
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
        /// Calls ListCategory3R1V1 with the same paging arguments and out parameters as
        /// ListProductsR1V1.
        /// </summary>
        public System.Data.DataSet ListCatagories3R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];
            intRecordCount = 0;
            try
            {
                objCollaborationServiceClient = new Proxy::CollaborationServiceClient(stringProtocolConfig, objNetworkCredential);
                // On success the service's array replaces the pre-sized one and intRecordCount
                // comes from the service.
                objDataset = objCollaborationServiceClient.ListCategory3R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objCollaborationServiceClient.Close();
                return objDataset;
            }
            catch (System.InvalidOperationException objException)
            {
                // The outputs are identical to those of the general catch below.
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
        /// Calls ListSupplierProductR1V1. The service sets intRecordCount, which stays 0 when the
        /// call fails.
        /// </summary>
        public System.Data.DataSet ListSupplierProductsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];
            intRecordCount = 0;
            try
            {
                objCollaborationServiceClient = new Proxy::CollaborationServiceClient(stringProtocolConfig, objNetworkCredential);
                // The expression and range go through unchanged, so any filtering or paging
                // happens in the service.
                objDataset = objCollaborationServiceClient.ListSupplierProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objCollaborationServiceClient.Close();
                return objDataset;
            }
            catch (System.InvalidOperationException objException)
            {
                // Same handling as the general catch: abort, log, then fill the status and slots.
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
        /// Takes no filter or range and has no record count; POSProductListR1V1 receives only the
        /// info array.
        /// </summary>
        public System.Data.DataSet POSProductListsR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                // A new client is built from the binding name and credentials fixed in the
                // constructor.
                objCollaborationServiceClient = new Proxy::CollaborationServiceClient(stringProtocolConfig, objNetworkCredential);
                objDataset = objCollaborationServiceClient.POSProductListR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objCollaborationServiceClient.Close();
                return objDataset;
            }
            catch (System.InvalidOperationException objException)
            {
                // An InvalidOperationException, for example from a client in the wrong state,
                // produces the same outputs as any other exception.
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
                // This only closes a client that has not already been closed or aborted above.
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
