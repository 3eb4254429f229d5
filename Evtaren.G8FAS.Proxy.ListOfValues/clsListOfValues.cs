/*
 * Wraps a remote list-of-values service behind a class that reports failures through out
 * parameters instead of exceptions. The constructor reads the transport protocol from app
 * settings, derives the binding configuration name from it, and keeps the caller's info array and
 * any network credential. Every public method then builds a fresh service client from those
 * fields, forwards its arguments to one remote operation, closes the client and returns the
 * DataSet or DataTable it got back. On any exception the client is aborted, the error is logged
 * through WriteLog, the status becomes "FAILED " and the three-slot result array is filled with
 * the exception's type name, message and full text. One method picks its remote operation by
 * reflection, using a method name read from configuration.
 */
using Evtaren.ExceptionManager;
using Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService;
using System;
using System.Configuration;
using System.Data;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Security.Principal;
using System.ServiceModel;

namespace Evtaren.G8FAS.Proxy.ListOfValues
{
    public partial class clsListOfValues : clsExceptionManager
    {
        /// <summary>
        /// Raw value of the "Protocol" app setting, compared against "BasicHttp" in the constructor
        /// to decide whether credentials are built.
        /// </summary>
        private string stringProtocol;
        /// <summary>
        /// Endpoint configuration name handed to every client constructor; it is the protocol
        /// setting with "Binding_IListOfValuesService" appended.
        /// </summary>
        private string stringProtocolConfig;

        /// <summary>
        /// Shared by all methods: each call overwrites it with a new client, so it only ever refers
        /// to the client of the most recent call on this instance.
        /// </summary>
        private ListOfValuesServiceClient objListOfValuesServiceClient;
        /// <summary>
        /// Stays null when the protocol is "BasicHttp", and the null is then passed to every client
        /// constructor as is.
        /// </summary>
        private NetworkCredential objCredential;
        /// <summary>
        /// Cached type of the service client, read by ApplicationMasters to look up a method by
        /// name at run time.
        /// </summary>
        private Type objType;
        /// <summary>
        /// Set by ApplicationMasters on each call to the method found by name; no other method
        /// reads it.
        /// </summary>
        private MethodInfo objMethodInfo;

        /// <summary>
        /// Caller-supplied info array, passed unchanged to every remote operation and to WriteLog.
        /// Index 0 selects the ApplicationMasters configuration key, and indexes 5 and 6 supply the
        /// user name and password when credentials are needed.
        /// </summary>
        private string[] stringInfo;

        /// <summary>
        /// Does not connect to anything; it only prepares the settings each method uses to build
        /// its own client. If a setting is missing or the info array is too short, the exception is
        /// logged and the instance is still returned with the remaining fields unset.
        /// </summary>
        public clsListOfValues(string[] stringServiceInfo)
        {

            try
            {
                // ToString on a missing setting throws NullReferenceException, which lands in the
                // catch below rather than escaping the constructor.
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                // For example, a "Protocol" setting of "NetTcp" yields
                // "NetTcpBinding_IListOfValuesService", which must match an endpoint name in the
                // client configuration.
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IListOfValuesService";
                stringInfo = stringServiceInfo;

                // The comparison is exact and case-sensitive, so any value other than "BasicHttp",
                // including "basichttp", takes the credential branch.
                if (stringProtocol != "BasicHttp")
                {
                    // Requires at least seven entries in stringInfo; a shorter array throws
                    // IndexOutOfRangeException here, which is logged below and leaves objType
                    // unset.
                    objCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }

                // Assigned last, so any failure earlier in the try leaves it null, and
                // ApplicationMasters would then fail on the GetMethod call.
                objType = typeof(ListOfValuesServiceClient);
            }
            catch (Exception exception)
            {
                // The info array is logged with the exception; if stringServiceInfo itself was
                // null, that null is what gets logged.
                WriteLog(stringInfo, exception);
            }
        }

        /// <summary>
        /// Only drops references during finalization; it neither closes nor aborts the client,
        /// since each method already closes or aborts the client it created.
        /// </summary>
        ~clsListOfValues()
        {
            stringProtocol = null;
            stringProtocolConfig = null;
            objListOfValuesServiceClient = null;
        }

        /// <summary>
        /// Forwards a district search to the remote ReteriveDistrictR1V1 operation with a record
        /// window. Unlike the methods below it, it catches only InvalidOperationException and
        /// Exception, so endpoint, fault and communication errors all go through the general
        /// branch, which produces the same outputs.
        /// </summary>
        public DataSet ReteriveDistrictsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            // Pre-allocated so the catch blocks have three slots to fill when the remote call
            // throws before assigning its own array; it also gives the out parameter a value on
            // every path.
            stringOutputResult = new string[3];

            DataSet objDataSet;

            try
            {
                // A new client per call keeps one call's closed or aborted channel from affecting
                // the next; it also replaces whatever client the field held before.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                // The proxy takes its out parameters first and the info array before the search
                // inputs; other operations put stringInfo last, so argument order has to be
                // checked per operation.
                objDataSet = objListOfValuesServiceClient.ReteriveDistrictR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);

                // Closed before returning so the channel is released on the success path; the
                // finally then sees the Closed state and skips its own Close.
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                // Abort ends the channel at once, without the graceful shutdown Close attempts,
                // which is the usual way to drop a client after a failed call.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);

                // The status carries a trailing space; callers comparing status strings exactly
                // must match "FAILED " including the space.
                stringStatus = "FAILED ";
                // Slot 0 holds the exception's full type name, slot 1 its message and slot 2 its
                // complete text with stack trace.
                stringOutputResult[0] = objInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objInvalidOperationException.ToString();
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);

                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                // After a successful Close or an Abort the client is already Closed, so this Close
                // runs only for a client left in another state, such as an Opened client whose
                // exit path skipped both calls.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // Clearing the local after the return value has been captured does not change what
                // the caller receives.
                objDataSet = null;
            }
        }
        /// <summary>
        /// Generic paged lookup: sends a column, table and condition with a record window to the
        /// remote LOVSearch operation and returns the page as a DataSet with the total count. Catch
        /// blocks go from most to least specific, because EndpointNotFoundException and
        /// FaultException both derive from CommunicationException and the compiler rejects a
        /// base-type catch placed before a derived one.
        /// </summary>
        public DataSet LOVSearch(string stringColumnName, string stringTableName, string stringCondition, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            intTotalRecord = 0;
            stringOutputResult = new string[3];

            DataSet objDataSet;

            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                // The remote operation sets intTotalRecord, stringStatus and stringOutputResult;
                // the values assigned before the call remain only if it throws first.
                objDataSet = objListOfValuesServiceClient.LOVSearch(out intTotalRecord, out stringStatus, out stringOutputResult, stringColumnName, stringTableName, stringCondition, intRecordFrom, intRecordTo, stringInfo);

                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (EndpointNotFoundException objEndpointNotFoundException)
            {
                // This branch calls Abort without a null check, unlike the
                // InvalidOperationException and Exception branches further down.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEndpointNotFoundException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = objEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = objEndpointNotFoundException.ToString();
                return null;

            }
            catch (FaultException objFaultException)
            {
                // FaultException covers errors the service itself returned as SOAP faults, as
                // opposed to transport failures.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objFaultException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = objFaultException.Message.ToString();
                stringOutputResult[2] = objFaultException.ToString();
                return null;
            }
            catch (CommunicationException objCommunicationException)
            {
                // Reached by communication errors other than the two more specific ones caught
                // above, for example a dropped connection.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objCommunicationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = objCommunicationException.Message.ToString();
                stringOutputResult[2] = objCommunicationException.ToString();
                return null;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                // Also reached when the client constructor or the remote call dereferences a null,
                // such as a null configuration name left by a failed constructor.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objNullReferenceException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objNullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = objNullReferenceException.Message.ToString();
                stringOutputResult[2] = objNullReferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                // InvalidOperationException is raised, for example, when the client is used in a
                // state that does not allow the call.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objInvalidOperationException.ToString();
                return null;
            }
            catch (Exception exception)
            {
                // Catch-all for anything not matched above, so no exception leaves the method;
                // every failure is reported through the out parameters.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);

                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                // Same state check as in the other methods: only a client that is neither closed
                // nor aborted is closed here.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
                // Forces a collection of generations 0 and 1 after every call, including
                // successful ones, which adds a blocking pause per call; only some of the methods
                // do this.
                GC.Collect(1, GCCollectionMode.Forced);
            }
        }
        /// <summary>
        /// Overload of LOVSearch that takes only a table name and calls the remote
        /// ListReferenceSearch operation, returning a single DataTable with no paging and no record
        /// count.
        /// </summary>
        public DataTable LOVSearch(string stringTableName, out string stringStatus, out string[] stringOutputResult)
        {
            // Only the result array is pre-set here, because this overload has no count parameter.
            stringOutputResult = new string[3];

            DataTable objDataTable;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                // The remote operation here has no paging arguments, so the whole reference list
                // for the table comes back in one DataTable.
                objDataTable = objListOfValuesServiceClient.ListReferenceSearch(out stringStatus, out stringOutputResult, stringTableName, stringInfo);

                objListOfValuesServiceClient.Close();
                return objDataTable;
            }
            catch (EndpointNotFoundException objEndpointNotFoundException)
            {
                // Same catch chain and output format as the paged LOVSearch; only the returned
                // type differs.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEndpointNotFoundException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = objEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = objEndpointNotFoundException.ToString();
                return null;

            }
            catch (FaultException objFaultException)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objFaultException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = objFaultException.Message.ToString();
                stringOutputResult[2] = objFaultException.ToString();
                return null;
            }
            catch (CommunicationException objCommunicationException)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objCommunicationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = objCommunicationException.Message.ToString();
                stringOutputResult[2] = objCommunicationException.ToString();
                return null;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objNullReferenceException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objNullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = objNullReferenceException.Message.ToString();
                stringOutputResult[2] = objNullReferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objInvalidOperationException.ToString();
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);

                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                // Unlike the paged overload, this finally does not force a garbage collection.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataTable = null;
            }
        }
        /// <summary>
        /// Paged form of the reference-list lookup: forwards the table name and record window to
        /// the remote ListReferenceSearch1 operation and returns one page as a DataTable with the
        /// total count.
        /// </summary>
        public DataTable ListReferenceSearchR1V1(string stringTableName, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            intTotalRecord = 0;
            stringOutputResult = new string[3];

            DataTable objDataTable;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                // The info array sits before the paging arguments here, the reverse of
                // ApplicationCustomersR1V1 and the other paged calls below.
                objDataTable = objListOfValuesServiceClient.ListReferenceSearch1(out intTotalRecord, out stringStatus, out stringOutputResult, stringTableName, stringInfo, intRecordFrom, intRecordTo);

                objListOfValuesServiceClient.Close();
                return objDataTable;
            }
            catch (EndpointNotFoundException objEndpointNotFoundException)
            {
                // Same failure handling as the other methods: abort, log, then the "FAILED "
                // status with type name, message and full text.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEndpointNotFoundException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = objEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = objEndpointNotFoundException.ToString();
                return null;

            }
            catch (FaultException objFaultException)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objFaultException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = objFaultException.Message.ToString();
                stringOutputResult[2] = objFaultException.ToString();
                return null;
            }
            catch (CommunicationException objCommunicationException)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objCommunicationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = objCommunicationException.Message.ToString();
                stringOutputResult[2] = objCommunicationException.ToString();
                return null;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objNullReferenceException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objNullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = objNullReferenceException.Message.ToString();
                stringOutputResult[2] = objNullReferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objInvalidOperationException.ToString();
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);

                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // No forced collection here either; only the DataSet methods from LOVSearch
                // onward, apart from ApplicationMasters, force one.
                objDataTable = null;
            }
        }
        /// <summary>
        /// Calls a remote operation whose name comes from configuration, so the version used can
        /// change without recompiling. The key is "ApplicationMasters" plus stringInfo[0]; with
        /// stringInfo[0] = "X" it reads setting "ApplicationMastersX" and invokes the client method
        /// of that name by reflection.
        /// </summary>
        public DataSet ApplicationMasters(out string stringStatus, out string[] stringOutputResult)
        {
            // Argument array for the reflective call; its layout fixes the target's signature as
            // out status, out string array, then the info array, in that order.
            object[] objParameters = new object[3];

            stringOutputResult = new string[3];
            string stringMethodName;
            object objResult;
            // Starts as null so a null result from the remote method passes straight through as
            // the return value.
            DataSet dataSet = null;
            try
            {
                // The client is created before the method name is looked up, so a missing
                // configuration key throws after construction and the catch blocks abort that
                // client.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                // A missing key makes the indexer return null, and ToString on it throws
                // NullReferenceException, handled by the matching catch below.
                stringMethodName = ConfigurationManager.AppSettings["ApplicationMasters" + stringInfo[0]].ToString();
                if (stringMethodName != null)
                {
                    // The first two slots stand in for the out parameters; Invoke writes the
                    // values the method assigns to them back into these slots.
                    objParameters[0] = null;
                    objParameters[1] = null;
                    // Only the info array is passed as real input; the configured method takes no
                    // search arguments.
                    objParameters[2] = stringInfo;

                    // GetMethod returns null when no public method has that name, and the Invoke
                    // below then throws NullReferenceException; if several overloads share the
                    // name it throws AmbiguousMatchException, which falls to the general catch.
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    // Errors raised inside the invoked method arrive wrapped in
                    // TargetInvocationException, so they reach the general catch rather than the
                    // communication-specific ones, and the logged type is the wrapper's.
                    objResult = objMethodInfo.Invoke(objListOfValuesServiceClient, objParameters);
                    // Anything returned that is not a DataSet fails the cast below with
                    // InvalidCastException, handled by the general catch.
                    if (objResult != null)
                    {
                        dataSet = (DataSet)objResult;
                    }


                    // Reads the status the invoked method wrote into slot 0; if it left the slot
                    // null, ToString throws NullReferenceException and the call is reported as
                    // failed.
                    stringStatus = objParameters[0].ToString();
                    // Replaces the pre-allocated array with the one written back by Invoke; a null
                    // there makes the caller receive null.
                    stringOutputResult = (string[])objParameters[1];

                    // The client is closed only on this path; the fallback branch below returns
                    // without closing it, leaving that to the finally block.
                    objListOfValuesServiceClient.Close();
                    return dataSet;
                }
                else
                {
                    // This fallback writes "FAILED" with no trailing space and fills only slot 1,
                    // leaving slots 0 and 2 null, unlike the catch blocks.
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (EndpointNotFoundException objEndpointNotFoundException)
            {
                // From here on the catch chain matches the other methods, but stringOutputResult
                // is still the pre-allocated array only when the failure came before the
                // write-back above.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEndpointNotFoundException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = objEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = objEndpointNotFoundException.ToString();
                return null;

            }
            catch (FaultException objFaultException)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objFaultException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = objFaultException.Message.ToString();
                stringOutputResult[2] = objFaultException.ToString();
                return null;
            }
            catch (CommunicationException objCommunicationException)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objCommunicationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = objCommunicationException.Message.ToString();
                stringOutputResult[2] = objCommunicationException.ToString();
                return null;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                // Also covers a method name that is not found and a missing configuration key,
                // both of which end in NullReferenceException in this method.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objNullReferenceException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objNullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = objNullReferenceException.Message.ToString();
                stringOutputResult[2] = objNullReferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objInvalidOperationException.ToString();
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);

                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                // On the fallback branch the client was created but never closed or aborted, so
                // this is the point where it gets closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // As in the other methods, clearing the local after the return value has been
                // captured has no effect on the caller.
                dataSet = null;
            }
        }
        /// <summary>
        /// Paged customer lookup: forwards a search value and record window to the remote
        /// ApplicationCustomersR1V1 operation and returns one page as a DataSet with the total
        /// count.
        /// </summary>
        public DataSet ApplicationCustomersR1V1(string stringValue, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // Result array and count are set before the call so both out parameters have values if
            // the remote call throws.
            stringOutputResult = new string[3];
            intTotalRecord = 0;

            DataSet dataSet;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                // Here the paging arguments come before the info array, which is passed last.
                dataSet = objListOfValuesServiceClient.ApplicationCustomersR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringValue, intRecordFrom, intRecordTo, stringInfo);

                objListOfValuesServiceClient.Close();
                return dataSet;
            }
            catch (EndpointNotFoundException objEndpointNotFoundException)
            {
                // Same abort, log and three-slot reporting as the other methods.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEndpointNotFoundException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = objEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = objEndpointNotFoundException.ToString();
                return null;

            }
            catch (FaultException objFaultException)
            {
                // Service-side faults are reported with the fault's type name in slot 0.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objFaultException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = objFaultException.Message.ToString();
                stringOutputResult[2] = objFaultException.ToString();
                return null;
            }
            catch (CommunicationException objCommunicationException)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objCommunicationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = objCommunicationException.Message.ToString();
                stringOutputResult[2] = objCommunicationException.ToString();
                return null;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objNullReferenceException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objNullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = objNullReferenceException.Message.ToString();
                stringOutputResult[2] = objNullReferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objInvalidOperationException.ToString();
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);

                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dataSet = null;
                // Forced collection of generations 0 and 1, as in the paged LOVSearch.
                GC.Collect(1, GCCollectionMode.Forced);
            }
        }
        /// <summary>
        /// Paged product lookup filtered by customer; it calls the remote ApplicationProductsR1V1
        /// operation, whose name differs from this method's.
        /// </summary>
        public DataSet ApplicationProductsLOVR1V1(string stringCustomer, string stringValue, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            intTotalRecord = 0;

            DataSet dataSet;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                // Argument order is customer, search value, record window, then the info array,
                // which must match the proxy's parameter order.
                dataSet = objListOfValuesServiceClient.ApplicationProductsR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringValue, intRecordFrom, intRecordTo, stringInfo);

                objListOfValuesServiceClient.Close();
                return dataSet;
            }
            catch (EndpointNotFoundException objEndpointNotFoundException)
            {
                // Failure handling is identical to the customer lookup above.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEndpointNotFoundException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = objEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = objEndpointNotFoundException.ToString();
                return null;

            }
            catch (FaultException objFaultException)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objFaultException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = objFaultException.Message.ToString();
                stringOutputResult[2] = objFaultException.ToString();
                return null;
            }
            catch (CommunicationException objCommunicationException)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objCommunicationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = objCommunicationException.Message.ToString();
                stringOutputResult[2] = objCommunicationException.ToString();
                return null;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objNullReferenceException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objNullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = objNullReferenceException.Message.ToString();
                stringOutputResult[2] = objNullReferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objInvalidOperationException.ToString();
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);

                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dataSet = null;
                // Runs on every exit, so successful calls also pay for the forced collection.
                GC.Collect(1, GCCollectionMode.Forced);
            }
        }
        /// <summary>
        /// Paged consignee lookup for a customer, with an extra condition string passed through
        /// unchanged to the remote ApplicationCustomerConsigneeR1V1 operation.
        /// </summary>
        public DataSet ApplicationCustomerConsigneesR1V1(string stringCustomer, string stringConsignee, string stringCondition, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            intTotalRecord = 0;

            DataSet dataSet;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                // The condition goes to the service as given, after customer and consignee and
                // before the record window; this class does not check or escape it.
                dataSet = objListOfValuesServiceClient.ApplicationCustomerConsigneeR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringConsignee, stringCondition, intRecordFrom, intRecordTo, stringInfo);

                objListOfValuesServiceClient.Close();
                return dataSet;
            }
            catch (EndpointNotFoundException objEndpointNotFoundException)
            {
                // Same failure handling as the other paged methods.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEndpointNotFoundException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = objEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = objEndpointNotFoundException.ToString();
                return null;

            }
            catch (FaultException objFaultException)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objFaultException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = objFaultException.Message.ToString();
                stringOutputResult[2] = objFaultException.ToString();
                return null;
            }
            catch (CommunicationException objCommunicationException)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objCommunicationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = objCommunicationException.Message.ToString();
                stringOutputResult[2] = objCommunicationException.ToString();
                return null;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objNullReferenceException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objNullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = objNullReferenceException.Message.ToString();
                stringOutputResult[2] = objNullReferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objInvalidOperationException.ToString();
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);

                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dataSet = null;
                // Forced collection of generations 0 and 1 after each call, as in the other paged
                // DataSet methods.
                GC.Collect(1, GCCollectionMode.Forced);
            }
        }
        /// <summary>
        /// Paged hub-product lookup for a customer, forwarded to the remote ReteriveHubProductR1V1
        /// operation; its argument layout is the same as the product lookup's.
        /// </summary>
        public DataSet ReteriveHub_ProductR1V1(string stringCustomer, string stringValue, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            intTotalRecord = 0;

            DataSet dataSet;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                // Customer and search value go before the record window, and the info array goes
                // last.
                dataSet = objListOfValuesServiceClient.ReteriveHubProductR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringValue, intRecordFrom, intRecordTo, stringInfo);

                objListOfValuesServiceClient.Close();
                return dataSet;
            }
            catch (EndpointNotFoundException objEndpointNotFoundException)
            {
                // Same failure handling as the other paged methods.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEndpointNotFoundException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = objEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = objEndpointNotFoundException.ToString();
                return null;

            }
            catch (FaultException objFaultException)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objFaultException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = objFaultException.Message.ToString();
                stringOutputResult[2] = objFaultException.ToString();
                return null;
            }
            catch (CommunicationException objCommunicationException)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objCommunicationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = objCommunicationException.Message.ToString();
                stringOutputResult[2] = objCommunicationException.ToString();
                return null;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objNullReferenceException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objNullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = objNullReferenceException.Message.ToString();
                stringOutputResult[2] = objNullReferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objInvalidOperationException.ToString();
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);

                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dataSet = null;
                // Forced collection, as in the other paged DataSet methods.
                GC.Collect(1, GCCollectionMode.Forced);
            }
        }
        /// <summary>
        /// Paged release-product lookup for a customer, forwarded to the remote
        /// ReteriveReleaseProductR1V1 operation with the same argument layout as the hub-product
        /// lookup.
        /// </summary>
        public DataSet ReteriveRelease_ProductsR1V1(string stringCustomer, string stringValue, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            intTotalRecord = 0;

            DataSet dataSet;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                // Only the remote operation name differs from the hub-product call above; the
                // arguments and their order are the same.
                dataSet = objListOfValuesServiceClient.ReteriveReleaseProductR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringValue, intRecordFrom, intRecordTo, stringInfo);

                objListOfValuesServiceClient.Close();
                return dataSet;
            }
            catch (EndpointNotFoundException objEndpointNotFoundException)
            {
                // Same failure handling as the other paged methods.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEndpointNotFoundException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = objEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = objEndpointNotFoundException.ToString();
                return null;

            }
            catch (FaultException objFaultException)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objFaultException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = objFaultException.Message.ToString();
                stringOutputResult[2] = objFaultException.ToString();
                return null;
            }
            catch (CommunicationException objCommunicationException)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objCommunicationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = objCommunicationException.Message.ToString();
                stringOutputResult[2] = objCommunicationException.ToString();
                return null;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objNullReferenceException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objNullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = objNullReferenceException.Message.ToString();
                stringOutputResult[2] = objNullReferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objInvalidOperationException.ToString();
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);

                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dataSet = null;
                // Last of the methods that force a collection on every exit.
                GC.Collect(1, GCCollectionMode.Forced);
            }
        }

    }
}
