/*
 * Wraps a set of lookup and server-information operations of a remote list-of-values service
 * behind local methods. Each one returns paged DataSets, tables, strings, a flag or file bytes to
 * callers. Every method follows the same sequence: build a new ListOfValuesServiceClient from
 * stringProtocolConfig and objCredential, forward the arguments plus stringInfo, close the client
 * and return the proxy's result. On any exception, a method aborts the client, logs through
 * WriteLog, and reports the failure through the status string and a three-slot stringOutputResult
 * array instead of rethrowing. The client lives in the shared member objListOfValuesServiceClient,
 * which every method reassigns and then closes in its finally block.
 */
namespace Evtaren.G8FAS.Proxy.ListOfValues
{
    using System;
    using System.Data;
    using Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService;
    public partial class clsListOfValues : Evtaren.ExceptionManager.clsExceptionManager
    {
        #region AP Service Profile

        /// <summary>
        /// Fetches one page of AP service profiles filtered by ID, supplier and a free-text
        /// expression, and reports the overall match count through intTotalRecord. It returns the
        /// proxy's DataSet on success and null on any failure, so callers must check for null or
        /// inspect stringStatus before reading tables.
        /// </summary>
        public DataSet ReteriveAPServiceProfileR1V1(string stringID,
            string stringSupplier,
            string stringExpression,
            int intRecordFrom,
            int intRecordTo,
            out int intTotalRecord,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            // Out parameters must be assigned on every path, including the catch blocks that never
            // touch the count, so a failed call reports zero records unless the proxy set a value
            // before throwing.
            intTotalRecord = 0;
            // Three slots are created up front so every catch block can write the exception
            // details even if the proxy call threw before supplying its own array.
            stringOutputResult = new string[3];
            try
            {
                // A new client is built on every call and stored in the class-level member rather
                // than a local, so the catch and finally blocks below can reach it; any earlier
                // instance in that member is simply replaced.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The proxy puts its out parameters first and stringInfo last, while this wrapper
                // takes inputs first; the record range is passed through unchanged with no
                // validation here.
                DataSet dsetResult = objListOfValuesServiceClient.ReteriveAPServiceProfileR1V1(out intTotalRecord,
                    out stringStatus,
                    out stringOutputResult,
                    stringID,
                    stringSupplier,
                    stringExpression,
                    intRecordFrom,
                    intRecordTo,
                    stringInfo);
                // Closing here puts the client in the Closed state, which makes the finally block
                // skip its second Close on the success path.
                objListOfValuesServiceClient.Close();
                return dsetResult;
            }
            catch (System.ServiceModel.EndpointNotFoundException ee)
            {
                // Abort is used instead of Close because a channel that failed to reach its
                // endpoint cannot be shut down gracefully; Abort also moves the client to Closed,
                // so the finally block does nothing more with it.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                // The failure text carries a trailing space here, so a caller comparing against
                // "FAILED" exactly will not match this value without trimming.
                stringStatus = "FAILED ";
                // Slot 0 receives the exception's full type name, for example
                // "System.ServiceModel.EndpointNotFoundException", slot 1 its message, and slot 2
                // the full ToString text including the stack trace.
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                // Returning null from inside the catch still runs the finally block first, so the
                // forced collection happens on failed calls as well.
                return null;
            }
            catch (System.ServiceModel.FaultException ee)
            {
                // FaultException derives from CommunicationException, so this handler has to come
                // before the CommunicationException handler or the compiler rejects the ordering;
                // every handler here does the same work, so the order only affects which block
                // runs.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            catch (System.ServiceModel.CommunicationException ee)
            {
                // Catches the remaining communication failures that were not an unreachable
                // endpoint or a service fault, such as broken or timed-out channels.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            catch (NullReferenceException ee)
            {
                // This handler and the ones above call Abort without checking the member for null,
                // unlike the two handlers that follow.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            catch (InvalidOperationException ee)
            {
                // The null check covers the case where the member was never assigned before the
                // exception was raised.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            catch (Exception ee)
            {
                // The final catch-all means no exception leaves this method; every failure becomes
                // a null return with "FAILED " in stringStatus.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            finally
            {
                // After a successful Close or an Abort the state is already Closed, so this branch
                // only runs when an exception escaped without either call having taken effect.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                // Forces a collection of generations 0 and 1 after every call, on success and
                // failure alike, since it sits in the finally block; only the three profile
                // lookups do this.
                GC.Collect(1, GCCollectionMode.Forced);
            }
        }
        #endregion
        #region AP Invoice profile
        /// <summary>
        /// Same flow as the AP service profile lookup but for AP invoice profiles: it returns a
        /// filtered, paged DataSet with the total count, or null and "FAILED " on any exception.
        /// </summary>
        public DataSet ReteriveAPInvoiceProfileR1V1(string stringID,
            string stringSupplier,
            string stringExpression,
            int intRecordFrom,
            int intRecordTo,
            out int intTotalRecord,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The argument order matches the service-profile call: out count, status and
                // details first, then ID, supplier, expression, range and stringInfo.
                DataSet dsetResult = objListOfValuesServiceClient.ReteriveAPInvoiceProfileR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringID, stringSupplier, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dsetResult;
            }
            catch (System.ServiceModel.EndpointNotFoundException ee)
            {
                // Aborting moves the client straight to Closed, which is why the finally block's
                // state test skips the extra Close after any of these handlers.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            catch (System.ServiceModel.FaultException ee)
            {
                // A service-side fault lands here before the broader communication handler; the
                // caller receives the same "FAILED " status and detail slots regardless of which
                // handler caught it.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            catch (System.ServiceModel.CommunicationException ee)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            catch (NullReferenceException ee)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            catch (InvalidOperationException ee)
            {
                // From here on the handlers test for null before aborting, so a member that was
                // never assigned does not raise a second exception inside the catch.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            catch (Exception ee)
            {
                // Anything not matched above ends here, so this method likewise never throws to
                // its caller.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            finally
            {
                // Only runs a Close when neither the try block nor a handler has already left the
                // client Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                // Runs on every exit path, forcing a generation 0 and 1 collection after each
                // invoice-profile lookup.
                GC.Collect(1, GCCollectionMode.Forced);
            }
        }
        #endregion
        #region AD NETWORK SERVICE Profile
        /// <summary>
        /// Fetches a page of AD network service profiles filtered by ID and expression; unlike the
        /// two AP lookups, it takes no supplier argument. The result is a DataSet with the total
        /// count, or null on failure.
        /// </summary>
        public DataSet ReteriveADNServiceProfileR1V1(string stringID,
            string stringExpression,
            int intRecordFrom,
            int intRecordTo,
            out int intTotalRecord,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The proxy receives ID, expression, range and stringInfo after the three out
                // parameters, one argument fewer than the AP operations.
                DataSet dsetResult = objListOfValuesServiceClient.ReteriveADNServiceProfileR1V1(out intTotalRecord,
                    out stringStatus,
                    out stringOutputResult,
                    stringID,
                    stringExpression,
                    intRecordFrom,
                    intRecordTo,
                    stringInfo);
                objListOfValuesServiceClient.Close();
                return dsetResult;
            }
            catch (System.ServiceModel.EndpointNotFoundException ee)
            {
                // Same recovery as the other profile lookups: abort, log with stringInfo, then
                // fill the status and the three detail slots.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            catch (System.ServiceModel.FaultException ee)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            catch (System.ServiceModel.CommunicationException ee)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            catch (NullReferenceException ee)
            {
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            catch (InvalidOperationException ee)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            catch (Exception ee)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            finally
            {
                // The client is closed here only if it is still open, which is not the case after
                // the try block's own Close or an Abort.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                // As in the other profile lookups, this forces a generation 0 and 1 collection
                // whether the call succeeded or failed.
                GC.Collect(1, GCCollectionMode.Forced);
            }
        }
        #endregion
        #region ReteriveServerUsersDefaultsR1V1
        /// <summary>
        /// Fetches the server's user defaults as a DataSet with no filter or paging. Only two
        /// handlers are used, and there is no forced garbage collection in the finally block.
        /// </summary>
        public DataSet ReteriveServerUsersDefaultsR1V1(
            out string stringStatus,
            out string[] stringOutputResult)
        {
            // No record count exists here, so only the detail array needs a value ahead of the try
            // block.
            stringOutputResult = new string[3];
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The wrapper's plural name maps onto the proxy's singular
                // ReteriveServerUsersDefaultR1V1 operation.
                DataSet dsetResult = objListOfValuesServiceClient.ReteriveServerUsersDefaultR1V1(out stringStatus,
                    out stringOutputResult,
                stringInfo);
                objListOfValuesServiceClient.Close();
                return dsetResult;
            }
            catch (InvalidOperationException ee)
            {
                // Any failure yields null plus "FAILED " with the detail slots, so callers must
                // null-check the DataSet.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            catch (Exception ee)
            {
                // Every exception not caught by the previous handler is handled here in the same
                // way, so nothing propagates.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            finally
            {
                // Without the GC call of the profile lookups, this finally block only ensures the
                // client ends up closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion
        #region ReteriveServerUsersDefaultsR2V1
        /// <summary>
        /// Paged and filtered variant of the user-defaults lookup. It returns the matching page and
        /// the total count through intRecordCount, or null and "FAILED " on failure.
        /// </summary>
        public DataSet ReteriveServerUsersDefaultsR2V1(string stringExpression,
            int intRecordFrom,
            int intRecordTo,
            out int intRecordCount,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Pre-setting the count to zero gives the out parameter a value on the exception
            // paths, which never assign it.
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Here stringInfo sits before the expression and the range, unlike the profile
                // operations where it comes last; the generated proxy signature defines this
                // order.
                DataSet dsetResult = objListOfValuesServiceClient.ReteriveServerUsersDefaultR2V1(out intRecordCount,
                    out stringStatus,
                    out stringOutputResult,
                    stringInfo,
            stringExpression,
            intRecordFrom,
            intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsetResult;
            }
            catch (InvalidOperationException ee)
            {
                // The failure path matches the parameterless user-defaults lookup: abort if
                // present, log, then return null.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            catch (Exception ee)
            {
                // All other exceptions are turned into the same null result and status text.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion
        #region ReteriveRegionsR1V1
        /// <summary>
        /// Returns a filtered, paged DataSet of regions with the total count, using the same
        /// argument layout as the paged user-defaults lookup.
        /// </summary>
        public DataSet ReteriveRegionsR1V1(string stringExpression,
            int intRecordFrom,
            int intRecordTo,
            out int intRecordCount,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The wrapper's plural name calls the proxy's singular ReteriveRegionR1V1, again
                // with stringInfo passed ahead of the expression and range.
                DataSet dsetResult = objListOfValuesServiceClient.ReteriveRegionR1V1(out intRecordCount,
                    out stringStatus,
                    out stringOutputResult,
                    stringInfo,
            stringExpression,
            intRecordFrom,
            intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsetResult;
            }
            catch (InvalidOperationException ee)
            {
                // On failure, intRecordCount keeps the zero assigned before the try block unless
                // the proxy set it first.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            catch (Exception ee)
            {
                // All remaining exceptions produce the same null result, "FAILED " status and
                // detail slots.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion
        #region ReteriveServerTechLogsR1V1

        /// <summary>
        /// Returns a page of the server's technical log entries with the total count; there is no
        /// filter expression, only the record range.
        /// </summary>
        public DataSet ReteriveServerTechLogsR1V1(
           int intRecordFrom,
           int intRecordTo,
           out int intRecordCount,
           out string stringStatus,
           out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // This operation takes the range before stringInfo, the reverse of the regions and
                // paged user-defaults calls, so the positional order must follow each proxy
                // method.
                DataSet dsetResult = objListOfValuesServiceClient.ReteriveServerTechLogR1V1(out intRecordCount,
                    out stringStatus,
                    out stringOutputResult,
                    intRecordFrom,
                    intRecordTo,
                    stringInfo);
                objListOfValuesServiceClient.Close();
                return dsetResult;
            }
            catch (InvalidOperationException ee)
            {
                // As with the other paged lookups, failures return null with the count left at its
                // preset zero.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            catch (Exception ee)
            {
                // All other exceptions follow the same path, so callers only have to check the
                // returned DataSet for null.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion
        #region ServerDefaultDateTimeR1V1
        /// <summary>
        /// Asks the server for its current local time, UTC time and time zone as strings, and
        /// returns the proxy's boolean result, or false on any exception.
        /// </summary>
        public bool ServerDefaultDateTimeR1V1(
            out string stringNowTime,
            out string stringUtcTime,
            out string stringTimeZone,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            // Every out value is preset because the catch blocks below assign only the detail
            // array; after a failure, the caller sees "FAILED" without a trailing space and empty
            // time strings, unless the proxy assigned them before throwing.
            stringStatus = "FAILED";
            stringOutputResult = new string[3];
            stringNowTime = "";
            stringUtcTime = "";
            stringTimeZone = "";
            Boolean blnReturn = false;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                // On success, all three time strings and the status come straight from the proxy,
                // and the boolean it returns is passed on unchanged.
                blnReturn = objListOfValuesServiceClient.ServerDefaultDateTime(out stringNowTime,
                    out stringUtcTime,
                    out stringTimeZone,
                    out stringStatus,
                    out stringOutputResult, stringInfo);
                objListOfValuesServiceClient.Close();
                return blnReturn;
            }
            catch (InvalidOperationException ee)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                // The status is not reassigned here, so it keeps the preset "FAILED" or whatever
                // the proxy managed to assign before the exception.
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                // The false return is the caller's signal to read stringOutputResult for the
                // exception type, message and full text.
                return false;
            }
            catch (Exception ee)
            {
                // Remaining exceptions get the same treatment: abort, log, fill the three slots
                // and return false.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return false;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion
        #region ReteriveServerThisMthStartEndDateR1V1
        /// <summary>
        /// Fetches the server's current-month start date, end date and year through out strings,
        /// and returns the status string itself as the method result, so a caller can branch on the
        /// return value alone.
        /// </summary>
        public string ReteriveServerThisMthStartEndDateR1V1(
            out string stringStartDate,
            out string stringEndDate,
            out string stringYear,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            stringStatus = "FAILED";
            stringOutputResult = new string[3];
            // The empty defaults are what a caller gets back for the dates and year when the proxy
            // call fails before assigning them.
            stringStartDate = "";
            stringEndDate = "";
            stringYear = "";
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                // The proxy's own return value is not kept; only the out parameters matter, and
                // the status it writes becomes this method's result.
                objListOfValuesServiceClient.ServerThisMthStartEndDateR1V1(out stringStartDate,
                    out stringEndDate,
                    out stringYear,
                    out stringStatus,
                    out stringOutputResult, stringInfo);
                objListOfValuesServiceClient.Close();
                // A successful call returns whatever status text the service produced, not a date.
                return stringStatus;
            }
            catch (InvalidOperationException ee)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                // On failure the returned value is the status, normally the preset "FAILED",
                // matching what the caller also receives through stringStatus.
                return stringStatus;
            }
            catch (Exception ee)
            {
                // Other exceptions take the same route and also return the status rather than
                // throwing.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return stringStatus;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion
        #region RetrieveServerStartOfMonthR1V1
        /// <summary>
        /// Asks the server for the first date of the given month and year and returns it as a
        /// string; the month and year are forwarded without any range check here.
        /// </summary>
        public string RetrieveServerStartOfMonthR1V1(
            int intMonth,
            int intYear,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            // Starts empty so the variable has a defined value before the proxy assigns it.
            string stringReturnStartDate = "";
            stringStatus = "FAILED";
            stringOutputResult = new string[3];

            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                // The returned date string is whatever format the service produces; this wrapper
                // does not parse or reformat it.
                stringReturnStartDate = objListOfValuesServiceClient.RetrieveStartOfMonthR1V1(out stringStatus,
                    out stringOutputResult,
                    intMonth,
                    intYear,
                    stringInfo);
                objListOfValuesServiceClient.Close();
                return stringReturnStartDate;
            }
            catch (InvalidOperationException ee)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                // On failure the method returns the status text, normally "FAILED", in place of a
                // date, so callers should test stringStatus before treating the result as a date.
                return stringStatus;
            }
            catch (Exception ee)
            {
                // Remaining exceptions also return the status in the date's place.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return stringStatus;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion

        #region RetrieveServerEndOfMonthR1V1
        /// <summary>
        /// Counterpart of the start-of-month lookup, returning the server-computed last date of the
        /// given month and year.
        /// </summary>
        public string RetrieveServerEndOfMonthR1V1(
            int intMonth,
            int intYear,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            // Holds the proxy's answer; it stays empty only if the proxy returns nothing.
            string stringReturnEndDate = "";
            stringStatus = "FAILED";
            stringOutputResult = new string[3];

            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                // Same argument layout as the start-of-month call: two outs, then month, year and
                // stringInfo.
                stringReturnEndDate = objListOfValuesServiceClient.RetrieveEndOfMonthR1V1(out stringStatus,
                    out stringOutputResult,
                    intMonth,
                    intYear,
                    stringInfo);
                objListOfValuesServiceClient.Close();
                return stringReturnEndDate;
            }
            catch (InvalidOperationException ee)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                // As with the start-of-month lookup, a failure returns the status text instead of
                // a date string.
                return stringStatus;
            }
            catch (Exception ee)
            {
                // All other exceptions end the same way, returning the status rather than
                // propagating.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return stringStatus;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion
        #region RetrieveServiceNamesR1V1
        /// <summary>
        /// Returns the server's list of service names as a DataSet, or null with "FAILED " when the
        /// call fails.
        /// </summary>
        public DataSet RetrieveServiceNamesR1V1(
            out string stringStatus,
            out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The wrapper's RetrieveServiceNamesR1V1 maps onto the proxy's GetServiceNameR1V1,
                // which takes only stringInfo as input.
                DataSet dsetResult = objListOfValuesServiceClient.GetServiceNameR1V1(out stringStatus,
                    out stringOutputResult,
                stringInfo);
                objListOfValuesServiceClient.Close();
                return dsetResult;
            }
            catch (InvalidOperationException ee)
            {
                // Failure leaves the caller with a null DataSet and the three detail slots filled.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            catch (Exception ee)
            {
                // All remaining exceptions are handled the same way and never reach the caller.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion
        #region ReteriveServerApplicationNameR1V1
        /// <summary>
        /// Returns the server's application name as a plain string, or null when the call fails.
        /// </summary>
        public string ReteriveServerApplicationNameR1V1(
            out string stringStatus,
            out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The proxy operation is ReteriveServerAppNameR1V1; the returned string is handed
                // back without changes.
                string stringAppresult = objListOfValuesServiceClient.ReteriveServerAppNameR1V1(out stringStatus,
                    out stringOutputResult,
                    stringInfo);
                objListOfValuesServiceClient.Close();
                return stringAppresult;
            }
            catch (InvalidOperationException ee)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                // A null result on failure distinguishes it from any name string the service could
                // return.
                return null;
            }
            catch (Exception ee)
            {
                // Other exceptions also produce null with the detail slots filled.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion
        #region DownloadExportFileFromServerR1V1
        /// <summary>
        /// Downloads an export file from the server as a byte array, identified by a configuration
        /// key and a file name that includes its extension; the whole file is returned in memory.
        /// </summary>
        public byte[] DownloadExportFileFromServerR1V1(string stringConfigKey,
            string stringFilenameWthExtension,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The key and the file name are passed to the service as given, with no local
                // checks on either.
                byte[] bteResult = objListOfValuesServiceClient.DownloadExportFileFromServer(out stringStatus,
                    out stringOutputResult,
                    stringConfigKey,
                    stringFilenameWthExtension,
                    stringInfo);
                objListOfValuesServiceClient.Close();
                return bteResult;
            }
            catch (Exception ee)
            {
                // Only a single catch-all handler is used here, so every failure, whether
                // communication or otherwise, yields a null byte array and "FAILED ".
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                // Callers must null-check the result before writing it out, because failures
                // return null rather than an empty array.
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion
        #region GetReportUserSettingsTableR2V1
        /// <summary>
        /// Fetches a report's user-settings DataSet for a given XML name and module, along with an
        /// availability string reported by the service.
        /// </summary>
        public DataSet GetReportUserSettingsTableR2V1(string stringXMLName,
            string stringModuleName,
            out string stringAvailability,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // The availability string is preset to empty so it has a value on the failure path,
            // which never assigns it.
            stringAvailability = "";
            try
            {
                // This empty DataSet is overwritten by the proxy's result two lines below, so a
                // failed call still returns null rather than an empty set.
                DataSet dsetResult = new DataSet();
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The proxy returns availability first among its outputs, followed by status and
                // details, and then takes the XML name, module and stringInfo.
                dsetResult = objListOfValuesServiceClient.GetReportUserSettingTableR2V1(out stringAvailability, out stringStatus,
                    out stringOutputResult,
                    stringXMLName, stringModuleName, stringInfo);
                objListOfValuesServiceClient.Close();
                return dsetResult;
            }
            catch (Exception ee)
            {
                // Any exception produces a null DataSet, the "FAILED " status and the three detail
                // slots.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion
        #region GetReportingToolArgumentsTableR1V1
        /// <summary>
        /// Returns the argument table defined for a single report ID as a DataTable rather than a
        /// DataSet, or null on failure.
        /// </summary>
        public DataTable GetReportingToolArgumentsTableR1V1(string stringReportId,
                    out string stringStatus,
                    out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                // The fresh table is replaced by the proxy's return value, so it never reaches the
                // caller.
                DataTable dtblResult = new DataTable();
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The proxy's singular GetReportingToolArgumentTableR1V1 takes the report ID
                // followed by stringInfo.
                dtblResult = objListOfValuesServiceClient.GetReportingToolArgumentTableR1V1(out stringStatus,
                    out stringOutputResult,
                    stringReportId, stringInfo);
                objListOfValuesServiceClient.Close();
                return dtblResult;
            }
            catch (Exception ee)
            {
                // A single catch-all handles every failure the same way as in the other table
                // lookups.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion
        #region GetReportingToolsSettingsR1V1
        /// <summary>
        /// Returns a page of reporting-tool settings matching a client-side expression as a
        /// DataTable, with the overall match count in intTotal.
        /// </summary>
        public DataTable GetReportingToolsSettingsR1V1(string stringClientExpression,
                int intFrom,
                int intTo,
                out int intTotal,
                out string stringStatus,
                out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Zero is what a caller sees in intTotal after a failure, since the catch block never
            // assigns it.
            intTotal = 0;
            try
            {
                DataTable dtblResult = new DataTable();
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The range and expression are forwarded unchanged, followed by stringInfo, after
                // the three out parameters.
                dtblResult = objListOfValuesServiceClient.GetReportingToolsSettings(out intTotal,
                    out stringStatus,
                    out stringOutputResult,
                    stringClientExpression,
                    intFrom,
                    intTo,
                    stringInfo);
                objListOfValuesServiceClient.Close();
                return dtblResult;
            }
            catch (Exception ee)
            {
                // Any exception results in a null table and "FAILED ".
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion
        #region ReteriveUsersDesignationEmailsR1V1
        /// <summary>
        /// Looks up the designation email data for one user ID and returns it as a single string,
        /// or null when the call fails.
        /// </summary>
        public string ReteriveUsersDesignationEmailsR1V1(
            string stringUserID,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The proxy operation uses the singular ReteriveUsersDesignationEmailR1V1 and
                // takes the user ID, then stringInfo.
                string string_Result = objListOfValuesServiceClient.ReteriveUsersDesignationEmailR1V1(out stringStatus,
                    out stringOutputResult,
                    stringUserID, stringInfo);
                objListOfValuesServiceClient.Close();
                return string_Result;
            }
            catch (InvalidOperationException ee)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                // This method writes "FAILED" without the trailing space used by most other
                // methods in this class, so status comparisons differ by method.
                stringStatus = "FAILED";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                // Null marks the failure; the detail array holds the exception's type name,
                // message and full text.
                return null;
            }
            catch (Exception ee)
            {
                // The catch-all matches the previous handler, so no exception leaves this method.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ee);
                stringStatus = "FAILED";
                stringOutputResult[0] = ee.GetType().FullName.ToString();
                stringOutputResult[1] = ee.Message.ToString();
                stringOutputResult[2] = ee.ToString();
                return null;
            }
            finally
            {
                // As in every method here, the client is closed only if neither the try block nor
                // a handler already left it Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion
    }
}
