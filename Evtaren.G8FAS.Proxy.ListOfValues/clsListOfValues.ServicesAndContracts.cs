/*
 * Wraps ten list-of-values lookups on a WCF service client. Each lookup returns a DataSet page of
 * rows along with a total count, a status string and a three-slot output array. Every method
 * follows the same path: reset the out values, build a new ListOfValuesServiceClient from the
 * stringProtocolConfig and objCredential fields into the shared objListOfValuesServiceClient
 * field, forward its filters with stringInfo appended, close the client and return the service's
 * DataSet. When the try block throws, the client is aborted, the error is logged through WriteLog
 * with stringInfo, and the caller gets null, a status of "FAILED " and the exception's type name,
 * message and full text in the array. A finally block closes any client not yet closed and forces
 * a generation 0 and 1 garbage collection after every call, successful or not.
 */
#region System
using System;
using System.Data;
using System.ServiceModel;
using Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService;
#endregion
#region Microsoft
#endregion

namespace Evtaren.G8FAS.Proxy.ListOfValues
{
    /// <summary>
    /// ClsListOfValues class.
    /// </summary>
    public partial class clsListOfValues : Evtaren.ExceptionManager.clsExceptionManager
    {
        #region Method

        /// <summary>
        /// Method ReteriveAPCreditServicesR1V1
        /// </summary>
        /// <param name="stringSupplierID">Supplier ID</param>
        /// <param name="stringAPInvoiceID">AP Invoice ID</param>
        /// <param name="stringExpression">Expression</param>
        /// <param name="intRecordFrom">Record from</param>
        /// <param name="intRecordTo">Record to</param>
        /// <param name="intTotalRecord">Total record</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output result</param>
        /// <returns>Result</returns>
        public DataSet ReteriveAPCreditServicesR1V1(string stringSupplierID, string stringAPInvoiceID, string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // Both out values get defaults before the try so that every exit path has assigned
            // them. The count stays 0 and the array keeps three null slots unless the service call
            // writes over them.
            intTotalRecord = 0;
            // The catch blocks fill these three slots: 0 for the exception type name, 1 for its
            // message, 2 for its full text. On success the caller instead receives whatever array
            // the service sent back.
            stringOutputResult = new string[3];

            // The try covers both constructing the client and the remote call, so a configuration
            // error thrown by the constructor goes to the same handlers as a network failure.
            try
            {
                // A new client is made per call and stored in an instance field that every method
                // of this class shares, replacing whatever client an earlier call left there. If
                // the constructor throws, the field keeps that earlier value, which may be null.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The generated proxy takes the out values first and the inputs after them.
                // Supplier ID, AP invoice ID, expression and the record window are passed through
                // unchecked, with stringInfo last. On return, intTotalRecord, stringStatus and
                // stringOutputResult hold the service's values.
                var dtsResult = objListOfValuesServiceClient.ReteriveAPCreditServicesR1V1(out intTotalRecord, out stringStatus, out stringOutputResult,
                    stringSupplierID, stringAPInvoiceID,
                    stringExpression, intRecordFrom, intRecordTo,
                    stringInfo);
                // Closing before the return moves the client to Closed, so the State test in the
                // finally block skips a second Close.
                objListOfValuesServiceClient.Close();
                // The DataSet is already a local object at this point, so closing the channel
                // first leaves the returned rows intact.
                return dtsResult;
            }
            catch (EndpointNotFoundException ex)
            {
                // EndpointNotFoundException derives from CommunicationException, so this handler
                // must come before that one, or the compiler rejects the later, narrower catch.
                // Abort tears the channel down without the graceful Close, which throws on a
                // faulted channel.
                objListOfValuesServiceClient.Abort();
                // The log receives the same stringInfo value that was sent with the request,
                // paired with the exception.
                WriteLog(stringInfo, ex);
                // The status text keeps its trailing space, so a caller testing for failure must
                // compare against "FAILED " exactly.
                stringStatus = "FAILED ";
                // Slot 0 holds the namespace-qualified type name, for example
                // System.ServiceModel.EndpointNotFoundException. This lets callers tell failure
                // kinds apart without the exception object.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                // Slot 2 is Exception.ToString(), which adds the stack trace and any inner
                // exceptions to the type and message.
                stringOutputResult[2] = ex.ToString();
                // A null DataSet is the failure signal in the return value, so callers must check
                // for it before reading any table.
                return null;
            }
            catch (FaultException ex)
            {
                // FaultException also derives from CommunicationException, which is why it sits
                // above that handler. It covers errors the service itself reported, including
                // typed FaultException<T> faults.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (CommunicationException ex)
            {
                // This catches the remaining CommunicationException types, such as
                // CommunicationObjectFaultedException. A TimeoutException does not derive from
                // CommunicationException and falls through to the general handler below.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (NullReferenceException ex)
            {
                // This handler and the three above it call Abort without a null check, while the
                // last two handlers test the field first.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (InvalidOperationException ex)
            {
                // The null check covers a constructor that threw before any client was ever stored
                // in the field. ClientBase construction throws InvalidOperationException when the
                // named endpoint configuration cannot be found.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // This handler catches everything the earlier ones did not, for example a
                // TimeoutException, and shapes it the same way. As a result, exceptions raised in
                // the try block end in a normal return of null.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // After Abort or the Close in the try block the state is Closed, so nothing
                // happens here. Close runs only when a path left the client in some other state.
                if (objListOfValuesServiceClient != null) { if (objListOfValuesServiceClient.State != CommunicationState.Closed) { objListOfValuesServiceClient.Close(); } }
                // A forced collection of generations 0 and 1 runs after every call, including
                // successful ones, so each lookup pays for a collection on top of the remote round
                // trip.
                GC.Collect(1, GCCollectionMode.Forced);
            }
        }

        /// <summary>
        /// Method ReteriveARCreditServicesR1V1
        /// </summary>
        /// <param name="stringCustomerID">Customer ID</param>
        /// <param name="stringARInvoiceID">AR Invoice ID</param>
        /// <param name="stringExpression">Expression</param>
        /// <param name="intRecordFrom">Record from</param>
        /// <param name="intRecordTo">Record to</param>
        /// <param name="intTotalRecord">Total record</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output result</param>
        /// <returns>Result</returns>
        public DataSet ReteriveARCreditServicesR1V1(string stringCustomerID, string stringARInvoiceID, string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // These are the same defaults as in the AP credit lookup: a zero count and a
            // three-slot array that the handlers below fill on failure.
            intTotalRecord = 0;
            stringOutputResult = new string[3];

            // As in the other lookups, the client constructor and the remote call share one try,
            // so either failure ends up in the handlers below.
            try
            {
                // Each AR lookup builds its own client and overwrites the shared field, regardless
                // of which method stored the previous one.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Customer ID, AR invoice ID, expression and the record window go straight to the
                // service operation of the same name, with stringInfo last. This method does no
                // filtering or paging of its own, so the DataSet is exactly what the service
                // returns.
                var dtsResult = objListOfValuesServiceClient.ReteriveARCreditServicesR1V1(out intTotalRecord, out stringStatus, out stringOutputResult,
                    stringCustomerID, stringARInvoiceID, stringExpression, intRecordFrom, intRecordTo,
                    stringInfo);
                // After this Close, the finally block finds the client Closed and leaves it alone.
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (EndpointNotFoundException ex)
            {
                // The status and array are filled the same way in every handler, so only slot 0
                // tells an unreachable endpoint apart from other failures; stringStatus does not.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (FaultException ex)
            {
                // For a FaultException, slot 1 holds the reason text the service put in the fault.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (CommunicationException ex)
            {
                // Any CommunicationException not matched by the two handlers above ends up here.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (NullReferenceException ex)
            {
                // NullReferenceException gets its own handler, but its handling matches the
                // general case below.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (InvalidOperationException ex)
            {
                // If no client was ever stored, the null test skips Abort and the error is still
                // logged and reported.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // This is the catch-all for the AR lookup; it also keeps exceptions from the try
                // block from reaching the caller.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // Testing State lets this block follow either the Close in the try or an Abort in
                // a handler without closing the client twice.
                if (objListOfValuesServiceClient != null) { if (objListOfValuesServiceClient.State != CommunicationState.Closed) { objListOfValuesServiceClient.Close(); } }
                // This collection also runs on the success path, after the DataSet has been handed
                // back.
                GC.Collect(1, GCCollectionMode.Forced);
            }
        }

        /// <summary>
        /// Method ReteriveQuotationServiceIDR1V1
        /// </summary>
        /// <param name="stringQuotationID">Quotation ID</param>
        /// <param name="stringExpression">Expression</param>
        /// <param name="intRecordFrom">Record from</param>
        /// <param name="intRecordTo">Record to</param>
        /// <param name="intTotalRecord">Total record</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output result</param>
        /// <returns>Result</returns>
        public DataSet ReteriveQuotationServiceIDR1V1(string stringQuotationID, string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // The count starts at 0, so a failed quotation lookup reports zero records.
            intTotalRecord = 0;
            stringOutputResult = new string[3];

            try
            {
                // Each quotation lookup takes a new client, which becomes the value of the shared
                // field until the next call.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Only the quotation ID, expression and record window are sent, again followed by
                // stringInfo. The service fills the count, status and output array.
                var dtsResult = objListOfValuesServiceClient.ReteriveQuotationServiceIDR1V1(out intTotalRecord, out stringStatus, out stringOutputResult,
                    stringQuotationID, stringExpression, intRecordFrom, intRecordTo,
                    stringInfo);
                // Closing here means the finally block skips its own Close on the success path.
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (EndpointNotFoundException ex)
            {
                // Abort comes before logging, so the channel is released even if the logging call
                // takes time.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (FaultException ex)
            {
                // A service-reported fault is recorded in the same three slots as a transport
                // failure.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (CommunicationException ex)
            {
                // This handler comes after the two CommunicationException subtypes above it, as
                // the compiler requires.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (NullReferenceException ex)
            {
                // This catches a NullReferenceException raised while calling or closing the
                // client.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (InvalidOperationException ex)
            {
                // The null check lets this handler run when the constructor failed on the first
                // call and the field was never set.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // This handler catches any exception type not listed above, so the method still
                // returns null with a filled array.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // This block runs on every path, including the early returns in the handlers.
                if (objListOfValuesServiceClient != null) { if (objListOfValuesServiceClient.State != CommunicationState.Closed) { objListOfValuesServiceClient.Close(); } }
                // This forces generations 0 and 1 to be collected after each quotation lookup.
                GC.Collect(1, GCCollectionMode.Forced);
            }
        }

        /// <summary>
        /// Method ReteriveServicePriceServiceIDR1V1
        /// </summary>
        /// <param name="stringQuotationID">Quotation ID</param>
        /// <param name="stringExpression">Expression</param>
        /// <param name="intRecordFrom">Record from</param>
        /// <param name="intRecordTo">Record to</param>
        /// <param name="intTotalRecord">Total record</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output result</param>
        /// <returns>Result</returns>
        public DataSet ReteriveServicePriceServiceIDR1V1(string stringQuotationID, string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // This method starts with the same defaults as the other lookups, before any remote
            // work.
            intTotalRecord = 0;
            stringOutputResult = new string[3];

            try
            {
                // This is the same client construction as in the other lookups, with the same
                // configuration and credential fields.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // This wrapper is named ReteriveServicePriceServiceIDR1V1, but it calls the
                // client's ReteriveServicePriceServiceR1V1, passing stringQuotationID as the first
                // filter.
                var dtsResult = objListOfValuesServiceClient.ReteriveServicePriceServiceR1V1(out intTotalRecord, out stringStatus, out stringOutputResult,
                    stringQuotationID, stringExpression, intRecordFrom, intRecordTo,
                    stringInfo);
                // Closing before the return keeps the finally block from closing again.
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (EndpointNotFoundException ex)
            {
                // An unreachable endpoint during the price lookup is reported with status "FAILED
                // " and a null DataSet.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (FaultException ex)
            {
                // A fault from the price operation is shaped exactly like the other failures.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (CommunicationException ex)
            {
                // Other communication errors from the price call are handled here.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (NullReferenceException ex)
            {
                // This handler mirrors the others: abort, log, fill the status and three slots,
                // return null.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (InvalidOperationException ex)
            {
                // This handler covers the case where the constructor threw
                // InvalidOperationException and the field is still null.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // This is the catch-all for the price lookup.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // The state test lets this block run after both success and failure without a
                // double Close.
                if (objListOfValuesServiceClient != null) { if (objListOfValuesServiceClient.State != CommunicationState.Closed) { objListOfValuesServiceClient.Close(); } }
                // A forced collection of generations 0 and 1 runs here as well.
                GC.Collect(1, GCCollectionMode.Forced);
            }
        }

        /// <summary>
        /// Method ReteriveServiceIDR1V1
        /// </summary>
        /// <param name="stringExpression">Expression</param>
        /// <param name="intRecordFrom">Record from</param>
        /// <param name="intRecordTo">Record to</param>
        /// <param name="intTotalRecord">Total record</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output result</param>
        /// <returns>Result</returns>
        public DataSet ReteriveServiceIDR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // This lookup takes no ID filter; only the expression and record window shape the
            // result.
            intTotalRecord = 0;
            stringOutputResult = new string[3];

            try
            {
                // Each service ID lookup starts a new client in the shared field.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The expression and the intRecordFrom/intRecordTo window are forwarded unchanged.
                // Any range rules, such as whether the bounds are inclusive, are enforced by the
                // service, not here.
                var dtsResult = objListOfValuesServiceClient.ReteriveServiceIDR1V1(out intTotalRecord, out stringStatus, out stringOutputResult,
                    stringExpression, intRecordFrom, intRecordTo,
                    stringInfo);
                // After this Close the client is Closed, so the finally block does nothing more to
                // it.
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (EndpointNotFoundException ex)
            {
                // The endpoint failure is logged with stringInfo and reported through the three
                // slots.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (FaultException ex)
            {
                // A fault sent by the service for this operation is caught here.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (CommunicationException ex)
            {
                // Remaining communication failures for the service ID lookup are caught here.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (NullReferenceException ex)
            {
                // This handler aborts the client, logs the error and returns null, like the
                // others.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (InvalidOperationException ex)
            {
                // The null test lets this handler run without a client.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // This handler turns any other exception from the try block into a null result.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // This closes the client only if it is not already Closed.
                if (objListOfValuesServiceClient != null) { if (objListOfValuesServiceClient.State != CommunicationState.Closed) { objListOfValuesServiceClient.Close(); } }
                // Generations 0 and 1 are collected after each service ID lookup.
                GC.Collect(1, GCCollectionMode.Forced);
            }
        }

        /// <summary>
        /// Method ReteriveDepartmentR1V1
        /// </summary>
        /// <param name="stringExpression">Expression</param>
        /// <param name="intRecordFrom">Record from</param>
        /// <param name="intRecordTo">Record to</param>
        /// <param name="intTotalRecord">Total record</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output result</param>
        /// <returns>Result</returns>
        public DataSet ReteriveDepartmentR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // The department lookup resets the count and output array the same way as the other
            // lookups.
            intTotalRecord = 0;
            stringOutputResult = new string[3];

            try
            {
                // A new client is built for the department call and replaces the shared field.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The department operation receives the expression, the record window and
                // stringInfo, with no ID filter.
                var dtsResult = objListOfValuesServiceClient.ReteriveDepartmentR1V1(out intTotalRecord, out stringStatus, out stringOutputResult,
                    stringExpression, intRecordFrom, intRecordTo,
                    stringInfo);
                // This Close lets the finally block skip its own close on success.
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (EndpointNotFoundException ex)
            {
                // An endpoint failure during the department lookup returns null with status
                // "FAILED ".
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (FaultException ex)
            {
                // Faults from the department operation are handled here.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (CommunicationException ex)
            {
                // Other communication exceptions from the department call are handled here.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (NullReferenceException ex)
            {
                // This handler mirrors the general handler below.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (InvalidOperationException ex)
            {
                // The guard skips Abort when no client was stored.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // This is the catch-all for the department lookup.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // This block closes the client only if it is still open.
                if (objListOfValuesServiceClient != null) { if (objListOfValuesServiceClient.State != CommunicationState.Closed) { objListOfValuesServiceClient.Close(); } }
                // A forced collection runs after each department lookup.
                GC.Collect(1, GCCollectionMode.Forced);
            }
        }

        /// <summary>
        /// Method ReteriveContractR1V1
        /// </summary>
        /// <param name="stringCustomerID">Customer ID</param>
        /// <param name="stringExpression">Expression</param>
        /// <param name="intRecordFrom">Record from</param>
        /// <param name="intRecordTo">Record to</param>
        /// <param name="intTotalRecord">Total record</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output result</param>
        /// <returns>Result</returns>
        public DataSet ReteriveContractR1V1(string stringCustomerID, string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // The contract lookup starts from a zero count and a new three-slot array.
            intTotalRecord = 0;
            stringOutputResult = new string[3];

            try
            {
                // The contract call builds a new client in the shared field.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The customer ID is the only ID filter and comes before the expression and record
                // window. ReteriveCopyContractR1V1 below takes the same inputs but calls a
                // different service operation.
                var dtsResult = objListOfValuesServiceClient.ReteriveContractR1V1(out intTotalRecord, out stringStatus, out stringOutputResult,
                    stringCustomerID, stringExpression, intRecordFrom, intRecordTo,
                    stringInfo);
                // Closing here means the finally block sees Closed and skips Close.
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (EndpointNotFoundException ex)
            {
                // An endpoint failure in the contract lookup is logged and reported through the
                // output array.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (FaultException ex)
            {
                // A fault from the contract operation is caught here.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (CommunicationException ex)
            {
                // The remaining communication errors for the contract lookup are caught here.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (NullReferenceException ex)
            {
                // This handler aborts, logs and returns null.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (InvalidOperationException ex)
            {
                // The null test covers a constructor that threw before any client was stored.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // This is the catch-all for the contract lookup.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // The client is closed here only if no earlier step closed or aborted it.
                if (objListOfValuesServiceClient != null) { if (objListOfValuesServiceClient.State != CommunicationState.Closed) { objListOfValuesServiceClient.Close(); } }
                // Generations 0 and 1 are collected after each contract lookup.
                GC.Collect(1, GCCollectionMode.Forced);
            }
        }

        /// <summary>
        /// Method ReteriveContryLocationR1V1
        /// </summary>
        /// <param name="stringExpression">Expression</param>
        /// <param name="intRecordFrom">Record from</param>
        /// <param name="intRecordTo">Record to</param>
        /// <param name="intTotalRecord">Total record</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output result</param>
        /// <returns>Result</returns>
        public DataSet ReteriveContryLocationR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // The country/location lookup resets the count and output array first.
            intTotalRecord = 0;
            stringOutputResult = new string[3];

            try
            {
                // A new client is built for the location call.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The expression and record window go to the service's ReteriveContryLocationR1V1
                // operation, which has the same spelling as this method.
                var dtsResult = objListOfValuesServiceClient.ReteriveContryLocationR1V1(out intTotalRecord, out stringStatus, out stringOutputResult,
                    stringExpression, intRecordFrom, intRecordTo,
                    stringInfo);
                // This Close on success means the finally block has nothing left to close.
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (EndpointNotFoundException ex)
            {
                // An endpoint failure in the location lookup is reported as "FAILED " with a null
                // DataSet.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (FaultException ex)
            {
                // Faults from the location operation are handled here.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (CommunicationException ex)
            {
                // The remaining communication failures for the location call are handled here.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (NullReferenceException ex)
            {
                // This handler mirrors the others.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (InvalidOperationException ex)
            {
                // The null test allows this handler to run without a client.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // This is the catch-all for the location lookup.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // This block closes the client only if it is not already Closed.
                if (objListOfValuesServiceClient != null) { if (objListOfValuesServiceClient.State != CommunicationState.Closed) { objListOfValuesServiceClient.Close(); } }
                // A forced collection runs after each location lookup.
                GC.Collect(1, GCCollectionMode.Forced);
            }
        }

        /// <summary>
        /// Method ReteriveBillingMethodR1V1
        /// </summary>
        /// <param name="stringExpression">Expression</param>
        /// <param name="intRecordFrom">Record from</param>
        /// <param name="intRecordTo">Record to</param>
        /// <param name="intTotalRecord">Total record</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output result</param>
        /// <returns>Result</returns>
        public DataSet ReteriveBillingMethodR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // The billing method lookup starts from the same defaults.
            intTotalRecord = 0;
            stringOutputResult = new string[3];

            try
            {
                // A new client is built for the billing method call.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Only the expression and record window are sent, followed by stringInfo.
                var dtsResult = objListOfValuesServiceClient.ReteriveBillingMethodR1V1(out intTotalRecord, out stringStatus, out stringOutputResult,
                    stringExpression, intRecordFrom, intRecordTo,
                    stringInfo);
                // This Close keeps the finally block from closing the client again.
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (EndpointNotFoundException ex)
            {
                // An endpoint failure in the billing lookup is logged and returns null.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (FaultException ex)
            {
                // Faults from the billing method operation are caught here.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (CommunicationException ex)
            {
                // Other communication exceptions for the billing lookup are caught here.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (NullReferenceException ex)
            {
                // This handler aborts, logs and returns null.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (InvalidOperationException ex)
            {
                // The null check covers a client that was never constructed.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // This is the catch-all for the billing method lookup.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // The client is closed here only if it is still open.
                if (objListOfValuesServiceClient != null) { if (objListOfValuesServiceClient.State != CommunicationState.Closed) { objListOfValuesServiceClient.Close(); } }
                // Generations 0 and 1 are collected after each billing method lookup.
                GC.Collect(1, GCCollectionMode.Forced);
            }
        }

        /// <summary>
        /// Method ReteriveCopyContractR1V1
        /// </summary>
        /// <param name="stringCustomerID">Customer ID</param>
        /// <param name="stringExpression">Expression</param>
        /// <param name="intRecordFrom">Record from</param>
        /// <param name="intRecordTo">Record to</param>
        /// <param name="intTotalRecord">Total record</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output result</param>
        /// <returns>Result</returns>
        public DataSet ReteriveCopyContractR1V1(string stringCustomerID, string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // The copy-contract lookup resets the count and output array like the contract lookup.
            intTotalRecord = 0;
            stringOutputResult = new string[3];

            try
            {
                // A new client is built for the copy-contract call and stored in the shared field.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The customer ID, expression and record window go to the service's
                // ReteriveCopyContractR1V1 operation, not to ReteriveContractR1V1.
                var dtsResult = objListOfValuesServiceClient.ReteriveCopyContractR1V1(out intTotalRecord, out stringStatus, out stringOutputResult,
                    stringCustomerID, stringExpression, intRecordFrom, intRecordTo,
                    stringInfo);
                // Closing on success leaves the finally block nothing to close.
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (EndpointNotFoundException ex)
            {
                // An endpoint failure in the copy-contract lookup is reported through the status
                // and array.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (FaultException ex)
            {
                // Faults from the copy-contract operation are caught here.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (CommunicationException ex)
            {
                // The remaining communication errors for the copy-contract call are caught here.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (NullReferenceException ex)
            {
                // This handler mirrors the general one below.
                objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (InvalidOperationException ex)
            {
                // The null test lets this handler run when no client exists.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // This is the catch-all for the copy-contract lookup.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // The client is closed only if no earlier step closed or aborted it.
                if (objListOfValuesServiceClient != null) { if (objListOfValuesServiceClient.State != CommunicationState.Closed) { objListOfValuesServiceClient.Close(); } }
                // A forced collection of generations 0 and 1 ends every copy-contract lookup.
                GC.Collect(1, GCCollectionMode.Forced);
            }
        }

        #endregion
    }
}
