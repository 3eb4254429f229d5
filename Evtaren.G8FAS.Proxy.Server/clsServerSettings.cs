/*
 * Wraps a remote ServerServiceClient so callers get DataSet or DataTable results, with every
 * failure turned into status and message outputs instead of a thrown exception. The constructor
 * reads the Protocol app setting, derives the client configuration name from it and keeps the
 * caller's stringInfo array. Unless the protocol is BasicHttp, it also builds a NetworkCredential
 * from that array. Each public method creates a fresh client in the shared objServerService field,
 * forwards its inputs plus stringInfo to one service operation, closes the client and returns the
 * result. On any exception the client is aborted, the error is logged through WriteLog, and null
 * is returned with stringStatus "FAILED " and a three-slot description array.
 */
using System;
using System.Data;
using System.Reflection;
using System.ServiceModel;
using System.Configuration;
using System.Security.Principal;
using System.Net;
using Evtaren.G8FAS.ExceptionUtility;
using Evtaren.G8FAS.Proxy.Server.GSServerService;

namespace Evtaren.G8FAS.Proxy.Server
{
    public partial class clsServerSettings : Evtaren.ExceptionManager.clsExceptionManager
    {
        /// <summary>
        /// Define the service Protocol
        /// </summary>
        private string stringProtocol;
        /// <summary>
        /// Protocol setting with "Binding_IServerService" appended, so a Protocol of "BasicHttp"
        /// gives "BasicHttpBinding_IServerService". Every method passes this string as the first
        /// argument when it constructs a ServerServiceClient.
        /// </summary>
        private string stringProtocolConfig;

        /// <summary>
        /// The Server Service Object is used for access a service
        /// </summary>
        private ServerServiceClient objServerService = default(ServerServiceClient);

        /// <summary>
        /// Windows credentials applied to each new client when the protocol is not BasicHttp
        /// </summary>
        private NetworkCredential objNetworkCredential = default(NetworkCredential);

        /// <summary>
        /// define the type
        /// </summary>
        private Type objType = default(Type);

        /// <summary>
        /// Decalare the methodinfo to get the method info of object
        /// </summary>
        private MethodInfo objMethodInfo = default(MethodInfo);

        /// <summary>
        /// Define the string variable info
        /// </summary>
        string[] stringInfo;

        /// <summary>
        /// contructor wiht the parameter of Service info
        /// </summary>
        /// <param name="stringServiceInfo">serviceInfo</param>
        public clsServerSettings(string[] stringServiceInfo)
        {
            // All setup sits in one try, so the object is still created when a step fails. A
            // missing Protocol key makes AppSettings return null, and ToString on that null
            // throws. For a non-BasicHttp protocol, a stringServiceInfo with fewer than seven
            // entries also throws. Either failure is only logged, and the fields from the failing
            // step onward keep their defaults.
            try
            {
                // Compared below against the exact, case-sensitive text "BasicHttp". Any other
                // value, including a different casing of the same word, takes the credential
                // branch.
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                // The array is kept by reference, not copied. It is sent as the last argument of
                // every service call and to every WriteLog call, so later changes the caller makes
                // to its entries are seen by this object.
                stringInfo = stringServiceInfo;

                if (stringProtocol!="BasicHttp")
                {
                    // NetworkCredential takes the user name first and the password second, so
                    // entries 5 and 6 of stringServiceInfo fill those roles. The array must have
                    // at least seven entries here, otherwise an IndexOutOfRangeException goes to
                    // the catch below. Under BasicHttp this field stays null, and null is what
                    // every client constructor receives.
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }
                // Assigned last, so it stays null whenever an earlier step in the try throws.
                objType = typeof(ServerServiceClient);

            }
            catch (Exception e)
            {
                // stringInfo is assigned only after both Protocol reads. If one of those reads
                // throws, the array passed to WriteLog here still holds the field's default of
                // null.
                WriteLog(stringInfo, e);
            }
        }

        /// <summary>
        /// destructor of class
        /// </summary>
        ~clsServerSettings()
        {
        }

        # region [ For LOV Service ]

        /// <summary>
        /// Paged lookup forwarded to the service's LOVSearch with column name, table name,
        /// condition and the record range. The service fills intTotalRecord, stringStatus and
        /// stringOutputResult, and on success its values reach the caller unchanged. The proxy
        /// takes its out arguments first and stringInfo last, while this wrapper lists its outs
        /// last. Any added parameter must be placed to fit both orders.
        /// </summary>
        public DataSet LOVSearch(string stringColumnName, string stringTableName, string stringCondition, int intRecordFrom,
            int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // Out parameters must be assigned on every return path, and no catch block below sets
            // the count. This 0 is therefore what a caller sees when the call fails before the
            // service supplies a total.
            intTotalRecord = 0;
            // Three slots because each catch writes exactly indexes 0, 1 and 2. On success the
            // array returned by the service replaces this one.
            stringOutputResult = new string[3];
            try
            {
                // A new client is created per call and stored in the shared field so the catch and
                // finally blocks can reach it. The client from the previous call, already closed
                // or aborted, is simply replaced.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                DataSet dsReturnData = objServerService.LOVSearch(out intTotalRecord, out stringStatus, out stringOutputResult,
                                    stringColumnName, stringTableName, stringCondition, intRecordFrom, intRecordTo, stringInfo);

                // Closing before the return means the finally block finds the state Closed and
                // does nothing on the normal path. If Close itself throws, the matching catch
                // aborts the client. The DataSet fetched on the line above is then dropped and
                // null is returned.
                objServerService.Close();
                return dsReturnData;
            }
            catch (System.ServiceModel.EndpointNotFoundException e)
            {
                // EndpointNotFoundException and FaultException both derive from
                // CommunicationException, so both catches must stay above the
                // CommunicationException catch. C# rejects a catch clause placed after one for its
                // base type.
                objServerService.Abort();
                WriteLog(stringInfo, e);
                // The status text has a trailing space, so a caller comparing it must use the
                // exact string "FAILED ".
                stringStatus = ("FAILED ");
                // Slot 0 gets the full type name, for example
                // System.ServiceModel.EndpointNotFoundException. Slot 1 gets the message, and slot
                // 2 gets ToString's text, which adds the stack trace and any inner exceptions.
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.ServiceModel.FaultException e)
            {
                // A fault raised by the service lands here as an exception rather than as a status
                // set by the service. In the outputs, a service-side fault and a transport error
                // differ only by the type name in slot 0.
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.ServiceModel.CommunicationException e)
            {
                // Takes the communication failures not caught above. A TimeoutException from the
                // call or from Close is not a CommunicationException, so it falls through to the
                // last catch.
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.NullReferenceException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.InvalidOperationException e)
            {
                // The null check covers a call made while no client has been stored in the field
                // yet. That happens when the client constructor throws on the first call made on
                // this instance.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.Exception e)
            {
                // The final catch takes every remaining exception type, such as TimeoutException
                // or IndexOutOfRangeException. As in the other catches, the method returns null
                // instead of rethrowing.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            finally
            {
                // Both Abort and a successful Close leave the client in the Closed state. So this
                // Close runs only for a client that no earlier step shut. It executes after the
                // return value has already been chosen by the try or a catch.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }

        /// <summary>
        /// Overload without paging that calls the service's ListReferenceSearch for one table name
        /// and returns a DataTable instead of a DataSet. There is no record count, so only the
        /// status and the three-slot output array are reported. Its error handling matches the
        /// paged LOVSearch above.
        /// </summary>
        public DataTable LOVSearch(string stringTableName, out string stringStatus, out string[] stringOutputResult)
        {
            // No count needs presetting here. stringStatus needs no default either, because the
            // try assigns it through the service call and every catch assigns it before returning.
            stringOutputResult = new string[3];
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                DataTable dtbReturnData = objServerService.ListReferenceSearch(out stringStatus, out stringOutputResult, 
                                    stringTableName , stringInfo);

                objServerService.Close();
                return dtbReturnData;
            }
            catch (System.ServiceModel.EndpointNotFoundException e)
            {
                // Abort drops the channel at once. Close would attempt an orderly shutdown, and on
                // a channel already faulted by the failure it would throw again.
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.ServiceModel.FaultException e)
            {
                // Typed faults, FaultException<TDetail>, derive from FaultException and are also
                // caught here, with their full type name recorded in slot 0.
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.ServiceModel.CommunicationException e)
            {
                // A channel that faults during the call surfaces as
                // CommunicationObjectFaultedException, a CommunicationException subtype, and is
                // handled here.
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.NullReferenceException e)
            {
                // Handled exactly like the service errors above, so a local null dereference also
                // reaches the caller as a "FAILED " status with a null result rather than as an
                // exception.
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.InvalidOperationException e)
            {
                // ObjectDisposedException derives from InvalidOperationException, so using a
                // client that is already closed or aborted is reported through this catch.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.Exception e)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }

        #endregion

        # region [ These methods are used to handle G8 application common methods from G8FASDatabaseG8FASDataUtils class ]
        /// <summary>
        /// Sends customer ID, contract ID, a filter expression and the record range to the service
        /// operation ReteriveWarehouseRecipt. The proxy's operation name is singular while this
        /// wrapper's is plural. Returns the service's DataSet with its total count, status and
        /// output array. On failure it returns null with status "FAILED " and the count left at 0.
        /// </summary>
        public DataSet ReteriveWarehouseRecipts(string stringCustomerID, string stringContractID, string stringExpression,
            int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // Arguments are positional: three outs, then customer, contract, expression, from,
                // to and stringInfo. Swapping the two ID strings would still compile and send each
                // value in the other's place.
                DataSet dsReturn = objServerService.ReteriveWarehouseRecipt(out intTotalRecord, out stringStatus, out stringOutputResult,
                                      stringCustomerID, stringContractID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objServerService.Close();
                return dsReturn;
            }
            catch (System.ServiceModel.EndpointNotFoundException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.ServiceModel.FaultException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.ServiceModel.CommunicationException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.NullReferenceException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.InvalidOperationException e)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.Exception e)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                // WriteLog receives the stored stringInfo array with the exception, so each log
                // entry carries the same context that was sent to the service.
                WriteLog(stringInfo, e);                
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }

        /// <summary>
        /// Paged retrieval through the service operation ReteriveSampleJobOrders, using only a
        /// filter expression and the record range as inputs. The service supplies the total count,
        /// status and output array.
        /// </summary>
        public DataSet ReteriveSampleJobOrder(string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // On success the count, status and output array written by the service replace the
                // preset 0 and the empty three-slot array.
                DataSet dsReturn = objServerService.ReteriveSampleJobOrders(out intTotalRecord, out stringStatus, out stringOutputResult,
                                     stringExpression , intRecordFrom, intRecordTo, stringInfo);
                objServerService.Close();
                return dsReturn;
            }
            catch (System.ServiceModel.EndpointNotFoundException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.ServiceModel.FaultException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.ServiceModel.CommunicationException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.NullReferenceException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.InvalidOperationException e)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.Exception e)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, e);                
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }

        /// <summary>
        /// Same shape as ReteriveSampleJobOrder, but routed to the service operation
        /// ReteriveSampleOthersJobOrder. The proxy's name uses the plural Others, while this
        /// wrapper's does not.
        /// </summary>
        public DataSet ReteriveSampleOtherJobOrder(string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                DataSet dsReturn = objServerService.ReteriveSampleOthersJobOrder(out intTotalRecord, out stringStatus,
                                     out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                // The DataSet has been fully received by the time Close runs, so the returned
                // object stays usable after the channel shuts.
                objServerService.Close();
                return dsReturn;
            }
            catch (System.ServiceModel.EndpointNotFoundException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.ServiceModel.FaultException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.ServiceModel.CommunicationException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.NullReferenceException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.InvalidOperationException e)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.Exception e)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, e);                
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }

        /// <summary>
        /// Sends stringGRNID and a filter expression, with the record range, to
        /// ReteriveQuotationProducts. The GRN ID comes before the expression both in this signature
        /// and in the proxy call.
        /// </summary>
        public DataSet ReteriveQuotationProduct(string stringGRNID, string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                DataSet dsReturn = objServerService.ReteriveQuotationProducts(out intTotalRecord, out stringStatus,
                                     out stringOutputResult, stringGRNID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objServerService.Close();
                return dsReturn;
            }
            catch (System.ServiceModel.EndpointNotFoundException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.ServiceModel.FaultException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.ServiceModel.CommunicationException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.NullReferenceException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.InvalidOperationException e)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.Exception e)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, e);                
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }

        /// <summary>
        /// Widest input set in the class: customer, supplier and warehouse IDs, batch number and
        /// expression, then the record range. All are passed in that order to
        /// ReteriveSumOfProducts. Five adjacent string parameters mean a misordered call still
        /// compiles, so this signature and the proxy call must be kept in step.
        /// </summary>
        public DataSet ReteriveSumOfProduct(string stringCustomerID, string stringSuplierID, string stringWarehouseID,
            string stringBatchNo, string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // After the three outs, the argument order mirrors this method's own parameter
                // list exactly and ends with stringInfo.
                DataSet dsReturn = objServerService.ReteriveSumOfProducts(out intTotalRecord, out stringStatus,
                                     out stringOutputResult, stringCustomerID, stringSuplierID, stringWarehouseID,
                                     stringBatchNo, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objServerService.Close();
                return dsReturn;
            }
            catch (System.ServiceModel.EndpointNotFoundException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.ServiceModel.FaultException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.ServiceModel.CommunicationException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.NullReferenceException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.InvalidOperationException e)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.Exception e)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, e);                
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }

        /// <summary>
        /// Paged customer lookup by stringValue.
        /// </summary>
        public DataSet ApplicationCustomers(string stringValue, int intRecordFrom, int intRecordTo,
            out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // The output array and the count are preset in the opposite order from the methods
            // above. Both happen before the try, so the order has no effect. The service operation
            // of the same name receives stringValue and the record range.
            stringOutputResult = new string[3];
            intTotalRecord = 0;
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                DataSet dsReturn = objServerService.ApplicationCustomers(out intTotalRecord, out stringStatus, out stringOutputResult,
                                     stringValue , intRecordFrom, intRecordTo, stringInfo);
                // If this Close throws a TimeoutException, only the final catch handles it. The
                // customers DataSet already received is discarded in favour of null.
                objServerService.Close();
                return dsReturn;
            }
            catch (System.ServiceModel.EndpointNotFoundException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.ServiceModel.FaultException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.ServiceModel.CommunicationException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.NullReferenceException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.InvalidOperationException e)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.Exception e)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, e);                
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }

        /// <summary>
        /// Product lookup sent to the service's ApplicationProducts, with a customer and a search
        /// value ahead of the record range. Otherwise its flow is the same as ApplicationCustomers.
        /// </summary>
        public DataSet ApplicationProducts(string stringCustomer,string stringValue, int intRecordFrom, int intRecordTo,
            out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            intTotalRecord = 0;
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // stringCustomer precedes stringValue in both this method's signature and the
                // proxy call, so the two strings must not be swapped when arguments are edited.
                DataSet dsReturn = objServerService.ApplicationProducts(out intTotalRecord, out stringStatus, out stringOutputResult,
                                     stringCustomer, stringValue, intRecordFrom, intRecordTo, stringInfo);
                objServerService.Close();
                return dsReturn;
            }
            catch (System.ServiceModel.EndpointNotFoundException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.ServiceModel.FaultException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.ServiceModel.CommunicationException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.NullReferenceException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.InvalidOperationException e)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.Exception e)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, e);                
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }

        /// <summary>
        /// Consignee lookup: customer, consignee and a condition string, plus the record range, go
        /// to the service operation ApplicationCustomerConsignee. The proxy's name is singular,
        /// while this wrapper's is plural.
        /// </summary>
        public DataSet ApplicationCustomerConsignees(string stringCustomer, string stringConsignee,
            string stringCondition, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus,
            out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            intTotalRecord = 0;
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                DataSet dsReturn = objServerService.ApplicationCustomerConsignee(out intTotalRecord, out stringStatus,
                                     out stringOutputResult, stringCustomer, stringConsignee, stringCondition,
                                     intRecordFrom, intRecordTo, stringInfo);
                // As in every other method, the client is closed inside the try, so the finally
                // block's Close is skipped after success.
                objServerService.Close();
                return dsReturn;
            }
            catch (System.ServiceModel.EndpointNotFoundException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.ServiceModel.FaultException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.ServiceModel.CommunicationException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.NullReferenceException e)
            {
                objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.InvalidOperationException e)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, e);
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            catch (System.Exception e)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, e);                
                stringStatus = ("FAILED ");
                stringOutputResult[0] = (e.GetType().FullName).ToString();
                stringOutputResult[1] = (e.Message).ToString();
                stringOutputResult[2] = (e.ToString());
                return null;
            }
            finally
            {
                // Also runs after each catch block. Once a catch has aborted the client its state
                // is Closed, so this Close is skipped on those paths too.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }

        #endregion
    }
}
