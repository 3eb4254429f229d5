/*
 * Sends paged list queries to a WCF list-of-values service and returns the service's DataSet,
 * together with a record count, a status string and a three-slot string array. Every public method
 * runs the same cycle. It builds a new ListOfValuesServiceClient from the stringProtocolConfig and
 * objCredential fields and stores it in the shared objListOfValuesServiceClient field. It then
 * calls one service operation with the caller's filter, the record range and the stringInfo field,
 * and closes the client. On any exception it aborts the client, passes the error to WriteLog, sets
 * the status to "FAILED " and returns null. The methods do not depend on each other, so they can
 * be called in any order.
 */
namespace Evtaren.G8FAS.Proxy.ListOfValues
{
    using Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService;
    using System;
    using System.Data;
    using System.ServiceModel;


    public partial class clsListOfValues : Evtaren.ExceptionManager.clsExceptionManager
    {
        /// <summary>
        /// Calls the service operation RetrieveUnpostJournalBatchNoR1V1, passing stringExpression
        /// and the intRecordFrom and intRecordTo values unchanged. On success the DataSet and all
        /// three out values come straight from the service. On failure intRecordCount is 0,
        /// stringStatus is "FAILED ", the array holds the exception details and the method returns
        /// null. Callers can tell the two cases apart by the null return or by the status.
        /// </summary>
        public DataSet RetrieveUnpostJournalBatchNosR1V1(
            string stringExpression, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus,
            out string[] stringOutputResult)
        {
            // Out parameters must be assigned on every path before the method returns. The catch
            // blocks never set intRecordCount, so this 0 is what a caller sees after a failure.
            intRecordCount = 0;
            // Allocated with three slots so that the catch blocks have somewhere to write. When
            // the service call returns, the proxy replaces this array with the one the service
            // sends back.
            stringOutputResult = new string[3];
            // Left unassigned here. The compiler accepts this because the variable is read only
            // after the service call has assigned it.
            DataSet objDataSet;
            try
            {
                // A new client is built on every call and kept in the class-level field rather
                // than in a local, so that the catch and finally blocks can reach it. After the
                // method ends, the field still refers to this client until the next call replaces
                // it.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The generated proxy takes the out arguments first, then stringInfo, then the
                // filter and the range. The argument order differs between operations in this
                // class, so match each new wrapper against its own proxy signature.
                objDataSet = objListOfValuesServiceClient.RetrieveUnpostJournalBatchNoR1V1(
                    out intRecordCount, out stringStatus, out stringOutputResult, stringInfo,
                    stringExpression, intRecordFrom, intRecordTo);
                // Closing here leaves the client in the Closed state. That is why the Close in the
                // finally block below is skipped on the success path.
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (System.InvalidOperationException ex)
            {
                // Uses Abort rather than Close because a WCF channel that has faulted cannot be
                // closed gracefully, and Abort moves it straight to Closed. If the constructor
                // itself threw, the field was never reassigned, so this check sees the client left
                // by an earlier call, or null on first use.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The same stringInfo field that was sent to the service is handed to WriteLog
                // here, together with the caught exception.
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                // InvalidOperationException, and any type derived from it, lands in this catch and
                // is handled exactly like the general catch below. Slot 0 receives the full type
                // name, slot 1 the message and slot 2 the result of ToString.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                // Example: if the service call throws a System.TimeoutException, slot 0 becomes
                // "System.TimeoutException" and slot 1 its message. Slot 2 holds ex.ToString(),
                // which in .NET includes the stack trace and any inner exceptions. intRecordCount
                // stays 0 and the caller receives null.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // Runs on every path. After a successful Close, or after the Abort in a catch, the
                // state is already Closed, so this Close only runs if the client is left in some
                // other state.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // The return value was captured when the return statement ran, so clearing this
                // local does not change what the caller receives.
                objDataSet = null;
            }
        }

        /// <summary>
        /// Same cycle as RetrieveUnpostJournalBatchNosR1V1, but it targets the service operation
        /// RetrieveUnpostPCSBatchNoR1V1. Nothing here checks the arguments, so a null or empty
        /// stringExpression and any pair of range values reach the service exactly as given.
        /// </summary>
        public DataSet RetrieveUnpostPCSBatchNosR1V1(
            string stringExpression, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus,
            out string[] stringOutputResult)
        {
            // Defaults to 0 before the try so that the failure paths still satisfy the
            // out-parameter rule.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet objDataSet;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The argument order matches the journal variant: the three outs, then stringInfo,
                // stringExpression, intRecordFrom and intRecordTo.
                objDataSet = objListOfValuesServiceClient.RetrieveUnpostPCSBatchNoR1V1(
                    out intRecordCount, out stringStatus, out stringOutputResult, stringInfo,
                    stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (System.InvalidOperationException ex)
            {
                // The null check guards the first call on a new instance, when the constructor may
                // have thrown before the field was ever set.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                // The status literal carries a trailing space, so a comparison with "FAILED" that
                // does not trim will not match.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // Acts as a fallback close. On the normal and error paths shown above, the client
                // is already Closed by the time this runs.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Adds four string filters (stringSLGLID, stringSLID, stringFiscalYear, stringCurrency)
        /// and a decimal balance output to the usual paged query, and calls ARPendingItemR1V2. On
        /// failure both decimalBalAmt and intRecordCount stay 0. That matches an empty result, so
        /// callers must rely on the null return or on stringStatus to spot an error.
        /// </summary>
        public DataSet ARPendingItemsR1V2(
            string stringSLGLID, string stringSLID, string stringFiscalYear, string stringCurrency,
            string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount,
            out decimal decimalBalAmt, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // This empty DataSet is replaced by the service result on success. On failure it is
            // never returned, because null is returned instead.
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            // Set before the try for the same definite-assignment reason as intRecordCount. It is
            // the balance a caller sees after any exception.
            decimalBalAmt = 0;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Unlike the unposted-batch wrappers, this operation takes stringInfo as its last
                // argument, after the range. The four filters are passed in the same order as this
                // method's parameters.
                objDataSet = objListOfValuesServiceClient.ARPendingItemR1V2(
                    out intRecordCount, out decimalBalAmt, out stringStatus, out stringOutputResult,
                    stringSLGLID, stringSLID, stringFiscalYear, stringCurrency,
                    stringExpression, intRecordFrom, intRecordTo, stringInfo);
                    
                // Closing before the return is what keeps the finally block from closing a second
                // time.
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                // Any service-supplied status is lost on this path, because the exception ended
                // the call before the out values came back.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // When this runs after an Abort, the state check is false and nothing further
                // happens to the client.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Mirror of ARPendingItemsR1V2 for the service operation APPendingItemR1V2, with the same
        /// parameter order and the same zero defaults for intRecordCount and decimalBalAmt when the
        /// call fails.
        /// </summary>
        public DataSet APPendingItemsR1V2(
            string stringSLGLID, string stringSLID, string stringFiscalYear, string stringCurrency,
            string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount,
            out decimal decimalBalAmt, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            // Out parameters are written only when the service call returns. Until then this zero
            // is the only value decimalBalAmt holds.
            decimalBalAmt = 0;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Example: if the service reports a count of 25 and a balance of 1500.00, the
                // caller receives exactly those values. Nothing here recomputes, rounds or sums
                // them.
                objDataSet = objListOfValuesServiceClient.APPendingItemR1V2(
                    out intRecordCount, out decimalBalAmt, out stringStatus, out stringOutputResult,
                    stringSLGLID, stringSLID, stringFiscalYear, stringCurrency,
                    stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (System.InvalidOperationException ex)
            {
                // Abort is called before WriteLog, so the channel is torn down even if logging
                // takes time.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                // The three slots are always filled in the same order: type name, message, full
                // text. Callers read them by position.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // After the Abort in either catch, the state is Closed, so this branch is skipped.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Wraps the service operation RetrieveUnpostARAdjustmentR1V1. The wrapper and the
        /// operation have different names, so search for the operation name when following this
        /// call into the service.
        /// </summary>
        public DataSet RetrieveUnpostARReceiptAdjustmentsR1V1(
            string stringExpression, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus,
            out string[] stringOutputResult)
        {
            // Zero default for the failure paths, as in the other wrappers.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet objDataSet;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // This uses the same argument order as the journal and PCS variants: outs,
                // stringInfo, expression, from, to.
                objDataSet = objListOfValuesServiceClient.RetrieveUnpostARAdjustmentR1V1(
                    out intRecordCount, out stringStatus, out stringOutputResult, stringInfo,
                    stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                // From this point the caller sees null, a zero count and "FAILED ", whatever the
                // service might have returned.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // A fallback close that is skipped once either the try or a catch has left the
                // client Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Wraps the service operation RetrieveUnpostAPAdjustmentR1V1. Its parameters, defaults and
        /// error handling are the same as RetrieveUnpostARReceiptAdjustmentsR1V1.
        /// </summary>
        public DataSet RetrieveUnpostAPPaymentAdjustmentsR1V1(
            string stringExpression, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus,
            out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet objDataSet;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The operation name differs from this wrapper's name, so search for the operation
                // name when following the call into the service.
                objDataSet = objListOfValuesServiceClient.RetrieveUnpostAPAdjustmentR1V1(
                    out intRecordCount, out stringStatus, out stringOutputResult, stringInfo,
                    stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                // The status string ends with a space, exactly as in every other wrapper in this
                // class.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // Clearing the local here has no effect on the DataSet that has already been
                // handed to the caller.
                objDataSet = null;
            }
        }

        /// <summary>
        /// Wraps the service operation RetrieveUnpostARAdjustmentBatchNoR1V1, using the same three
        /// inputs and three outputs as the other unposted-batch wrappers.
        /// </summary>
        public DataSet RetrieveUnpostARRABatchNosR1V1(
            string stringExpression, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus,
            out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet objDataSet;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // stringExpression and the range go to the service as received. This method
                // neither parses nor bounds them.
                objDataSet = objListOfValuesServiceClient.RetrieveUnpostARAdjustmentBatchNoR1V1(
                    out intRecordCount, out stringStatus, out stringOutputResult, stringInfo,
                    stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (System.InvalidOperationException ex)
            {
                // If the constructor threw, this may abort a client left over from an earlier call
                // on this instance. Aborting a client that is already Closed has no further effect
                // in WCF.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // By now the client has been closed by the try or aborted by a catch, so this
                // condition is normally false.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Wraps the service operation RetrieveUnpostAPAdjustmentBatchNoR1V1 and follows the same
        /// cycle as RetrieveUnpostARRABatchNosR1V1.
        /// </summary>
        public DataSet RetrieveUnpostAPPABatchNosR1V1(
            string stringExpression, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus,
            out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet objDataSet;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The operation name differs from this wrapper's name, so search for the operation
                // name when following the call into the service.
                objDataSet = objListOfValuesServiceClient.RetrieveUnpostAPAdjustmentBatchNoR1V1(
                    out intRecordCount, out stringStatus, out stringOutputResult, stringInfo,
                    stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                // The caller sees "FAILED " with a trailing space, a zero count and the exception
                // details in the array.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// First of the batch-print wrappers. They differ from the unposted-batch ones only in an
        /// extra stringOrderBy argument, passed between stringExpression and intRecordFrom; this
        /// one calls RetrieveBatchPrintARInvoiceNoListsR1V1. Any sorting is whatever the service
        /// does with that string, which this code neither checks nor changes.
        /// </summary>
        public DataSet RetrieveBatchPrintARInvoiceNosListsR1V1(
            string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus,
            out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // A placeholder that the service result overwrites. A failure returns null, never this
            // empty set.
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // stringOrderBy sits between the expression and the range in the proxy call as
                // well, so the proxy's parameter order follows this method's.
                objDataSet = objListOfValuesServiceClient.RetrieveBatchPrintARInvoiceNoListsR1V1(
                    out intRecordCount, out stringStatus, out stringOutputResult, stringInfo,
                    stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                // An error during the call or during Close both end up here, so "FAILED " does not
                // show which step failed; the type name in slot 0 does.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // After the success path or the abort path, the client is already Closed, so this
                // only acts as a fallback.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Batch-print wrapper for RetrieveBatchPrintARCreditNoListsR1V1, with the same parameters
        /// and the same failure outputs as RetrieveBatchPrintARInvoiceNosListsR1V1.
        /// </summary>
        public DataSet RetrieveBatchPrintARCreditNosListsR1V1(
            string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus,
            out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Order of arguments: the three outs, stringInfo, stringExpression, stringOrderBy,
                // intRecordFrom, intRecordTo.
                objDataSet = objListOfValuesServiceClient.RetrieveBatchPrintARCreditNoListsR1V1(
                    out intRecordCount, out stringStatus, out stringOutputResult, stringInfo,
                    stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.Exception ex)
            {
                // A null field means no client has been created on this instance yet, so there is
                // nothing to abort.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Batch-print wrapper for RetrieveBatchPrintARDebitNoListsR1V1, with the same parameters,
        /// argument order and error handling as the other batch-print wrappers.
        /// </summary>
        public DataSet RetrieveBatchPrintARDebitNosListsR1V1(
            string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus,
            out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // On success the count, status and array all come from the service. None of them
                // are set locally.
                objDataSet = objListOfValuesServiceClient.RetrieveBatchPrintARDebitNoListsR1V1(
                    out intRecordCount, out stringStatus, out stringOutputResult, stringInfo,
                    stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                // Failure outputs: null DataSet, count 0, status "FAILED ", and the type name,
                // message and full text in slots 0 to 2.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Batch-print wrapper for the accounts-payable invoice list, which calls
        /// RetrieveBatchPrintAPInvoiceNoListsR1V1.
        /// </summary>
        public DataSet RetrieveBatchPrintAPInvoiceNosListsR1V1(
            string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus,
            out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The proxy call has the same shape as the AR batch-print calls above; only the
                // operation differs.
                objDataSet = objListOfValuesServiceClient.RetrieveBatchPrintAPInvoiceNoListsR1V1(
                    out intRecordCount, out stringStatus, out stringOutputResult, stringInfo,
                    stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.Exception ex)
            {
                // Any exception type not caught above, including WCF communication and timeout
                // errors, is handled here.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Batch-print wrapper whose name matches its service operation,
        /// RetrieveBatchPrintAPCreditNoListsR1V1, exactly. It takes the same parameters as the
        /// other batch-print wrappers.
        /// </summary>
        public DataSet RetrieveBatchPrintAPCreditNoListsR1V1(
            string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus,
            out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // stringOrderBy is passed through without change. An empty value reaches the
                // service as an empty string.
                objDataSet = objListOfValuesServiceClient.RetrieveBatchPrintAPCreditNoListsR1V1(
                    out intRecordCount, out stringStatus, out stringOutputResult, stringInfo,
                    stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // Closes only if the client is still open, which keeps Close from being called a
                // second time after the try or a catch has already closed it.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Batch-print wrapper for RetrieveBatchPrintAPDebitNoListsR1V1, with the same flow and
        /// outputs as the credit-list variant above.
        /// </summary>
        public DataSet RetrieveBatchPrintAPDebitNosListsR1V1(
            string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus,
            out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The returned DataSet is passed to the caller as the proxy produced it.
                objDataSet = objListOfValuesServiceClient.RetrieveBatchPrintAPDebitNoListsR1V1(
                    out intRecordCount, out stringStatus, out stringOutputResult, stringInfo,
                    stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                // Overwrites stringStatus, because the service call never returned a value for it
                // on this path.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Batch-print wrapper for RetrieveBatchPrintARReceiptNoListsR1V1, using the shared
        /// batch-print parameter set.
        /// </summary>
        public DataSet RetrieveBatchPrintARReceiptNosListsR1V1(
            string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus,
            out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Because the client was stored in the field before this call, a failure here
                // still lets the catch blocks abort it.
                objDataSet = objListOfValuesServiceClient.RetrieveBatchPrintARReceiptNoListsR1V1(
                    out intRecordCount, out stringStatus, out stringOutputResult, stringInfo,
                    stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                // The same three-slot layout is used, so callers can report errors from every
                // wrapper in the same way.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Batch-print wrapper for RetrieveBatchPrintGLReceiptNoListsR1V1. Apart from the operation
        /// it calls, it matches the AR receipt variant.
        /// </summary>
        public DataSet RetrieveBatchPrintGLReceiptNosListsR1V1(
            string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus,
            out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The record range is forwarded unchanged. Any check that intRecordFrom does not
                // exceed intRecordTo is left to the service.
                objDataSet = objListOfValuesServiceClient.RetrieveBatchPrintGLReceiptNoListsR1V1(
                    out intRecordCount, out stringStatus, out stringOutputResult, stringInfo,
                    stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                // Example: an InvalidOperationException raised inside Close is caught by the first
                // catch and gives the same outputs as this one.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Batch-print wrapper for RetrieveBatchPrintAPPaymentNoListsR1V1, the last of the
        /// batch-print group.
        /// </summary>
        public DataSet RetrieveBatchPrintAPPaymentNosListsR1V1(
            string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus,
            out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Follows the shared batch-print argument order: outs, stringInfo, expression,
                // order-by, from, to.
                objDataSet = objListOfValuesServiceClient.RetrieveBatchPrintAPPaymentNoListsR1V1(
                    out intRecordCount, out stringStatus, out stringOutputResult, stringInfo,
                    stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                // The error outputs replace anything the caller passed in, since out parameters
                // start unassigned.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }


        /// <summary>
        /// Wraps the service operation ReteriveSubLedgerIDR1V1, whose spelling the wrapper name
        /// shares. It takes no order-by argument and returns a paged DataSet with the same count,
        /// status and error-array outputs as the other wrappers.
        /// </summary>
        public DataSet ReteriveSubLedgerIDsR1V1(string stringExpression,
         int intRecordFrom, int intRecordTo, out int intRecordCount,
         out string stringStatus, out string[] stringOutputResult)
        {

            stringOutputResult = new string[3];
            // Replaced by the service result on success. On failure it is discarded and null is
            // returned.
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Like the pending-item calls, this operation takes stringInfo last, after the
                // range, rather than right after the out arguments.
                objDataSet = objListOfValuesServiceClient.ReteriveSubLedgerIDR1V1(
                    out intRecordCount, out stringStatus, out stringOutputResult,
                    stringExpression, intRecordFrom, intRecordTo, stringInfo
                    );
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                // The same failure outputs as every wrapper in this class: count 0, "FAILED ", the
                // exception details and a null return.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // Normally skipped because the client is already Closed, either by the try or by
                // the Abort in a catch.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }
    }
}
