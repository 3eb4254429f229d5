/*
 * Wraps operations of the GSListOfValuesService ListOfValuesServiceClient so callers receive a
 * DataSet plus out parameters instead of dealing with the service client directly. Every method
 * builds a new client from stringProtocolConfig and objCredential, stores it in the shared
 * objListOfValuesServiceClient field, makes one service call with stringInfo, closes the client
 * and returns the DataSet the service sent back. Caught exceptions are not rethrown: the client is
 * aborted, the exception goes to WriteLog, stringStatus becomes "FAILED ", the three-slot
 * stringOutputResult receives the exception's type name, message and full text, and null is
 * returned. The batch-print and account methods forward filter and paging arguments and hand back
 * a record count; the LOV empty-table methods send only stringInfo.
 */
using System;
using System.Data;

namespace Evtaren.G8FAS.Proxy.ListOfValues
{
    public partial class clsListOfValues : Evtaren.ExceptionManager.clsExceptionManager
    {
        #region BATCH PRINT

        #region RetrieveBatchPrintGLPaymentNosListsR1V1
        /// <summary>
        /// Fetches a page of GL payment numbers for batch printing through the service operation
        /// RetrieveBatchPrintGLPaymentNoListsR1V1, whose name has "No" where this method has "Nos".
        /// stringExpression, stringOrderBy, intRecordFrom and intRecordTo are forwarded unchanged
        /// and are not checked here. A range of 1 to 50 therefore reaches the service as 1 and 50,
        /// and any inverted or negative range is passed on as given.
        /// </summary>
        public DataSet RetrieveBatchPrintGLPaymentNosListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the call so that this out parameter is definitely assigned on the
            // catch paths. It also gives the catch blocks a three-element array to write into when
            // the service call throws before returning its own.
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            // The compiler requires every out parameter to be assigned before any return, and
            // neither catch block sets this one. A failed call therefore always reports a record
            // count of 0.
            intRecordCount = 0;
            try
            {
                // Each call creates a new client and overwrites the field shared by every method
                // in this class, so the client from an earlier call is never reused.
                objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The generated proxy takes the three out values first, then stringInfo, then the
                // request arguments, which is the reverse of this method's own signature. On
                // success the service's out values replace the local defaults: intRecordCount,
                // stringStatus and the stringOutputResult array all come from the service.
                objDataSet = objListOfValuesServiceClient.RetrieveBatchPrintGLPaymentNoListsR1V1(out intRecordCount,out stringStatus, out stringOutputResult, stringInfo,stringExpression,stringOrderBy,intRecordFrom,intRecordTo);
                // Closing inside the try, before returning, leaves the client in the Closed state,
                // so the finally block has nothing left to do on the success path.
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Abort ends the channel at once without the graceful shutdown that Close
                // attempts, which can itself throw on a faulted channel. After Abort the state is
                // Closed, so the finally block skips its Close. This catch has to come before the
                // general Exception catch, because the compiler rejects a catch for a derived
                // exception placed after one for its base type.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // Success status comes from the service, but failure status is this fixed text
                // with a trailing space. Any caller comparing strings has to match "FAILED "
                // exactly, space included.
                stringStatus = "FAILED ";
                // The three slots always hold, in order, the exception's full type name, its
                // Message and its complete ToString text with stack trace. For example, a
                // System.TimeoutException puts "System.TimeoutException" in slot 0.
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // Handles any other exception type exactly as the InvalidOperationException case
                // does, so callers see the same null return, status text and three-slot result
                // whatever went wrong.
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
                // This Close runs only when the client is still open on the way out. That happens
                // only on a path where neither the Close in the try nor the Abort in a catch
                // completed. The null check covers the case where no client has yet been stored in
                // the field.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // The return value is fixed before the finally block runs, so clearing the local
                // here does not take the DataSet away from the caller.
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveBatchPrintGLJournalNosListsR1V1
        /// <summary>
        /// Same request, error handling and cleanup as the GL payment method, but it calls
        /// RetrieveBatchPrintGLJournalNoListsR1V1 to list GL journal numbers for batch printing.
        /// Filter, sort and paging values pass through untouched.
        /// </summary>
        public DataSet RetrieveBatchPrintGLJournalNosListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The service sets intRecordCount, so a caller asking for rows 51 to 100 gets only
                // what the service returns for that range. The count that comes back is whatever
                // the service reports, not a value computed here.
                objDataSet = objListOfValuesServiceClient.RetrieveBatchPrintGLJournalNoListsR1V1(out intRecordCount,out stringStatus, out stringOutputResult, stringInfo,stringExpression,stringOrderBy,intRecordFrom,intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception ex)
            {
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveBatchPrintGLPettyCashNoListsR1V1
        /// <summary>
        /// Lists GL petty cash numbers for batch printing through
        /// RetrieveBatchPrintGLPettyCashNoListsR1V1, the one batch-print wrapper in this group
        /// whose name matches its service operation exactly. Otherwise it follows the same call,
        /// close and failure steps as its neighbours.
        /// </summary>
        public DataSet RetrieveBatchPrintGLPettyCashNoListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                objDataSet = objListOfValuesServiceClient.RetrieveBatchPrintGLPettyCashNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception ex)
            {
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveBatchPrintAPPaymentsAdjListsR1V1
        /// <summary>
        /// Calls RetrieveBatchPrintAPPaymentAdjListsR1V1. The method says "Payments" where the
        /// operation says "Payment", so a search for either name alone will miss the other.
        /// Arguments and out values are handled the same way as in the other batch-print wrappers.
        /// </summary>
        public DataSet RetrieveBatchPrintAPPaymentsAdjListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                objDataSet = objListOfValuesServiceClient.RetrieveBatchPrintAPPaymentAdjListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception ex)
            {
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveBatchPrintARReceiptsAdjListsR1V1
        /// <summary>
        /// Calls RetrieveBatchPrintARReceiptAdjListsR1V1 for AR receipt adjustments; the method has
        /// "Receipts" and the operation "Receipt". A failure returns null with intRecordCount 0 and
        /// the "FAILED " status.
        /// </summary>
        public DataSet RetrieveBatchPrintARReceiptsAdjListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                objDataSet = objListOfValuesServiceClient.RetrieveBatchPrintARReceiptAdjListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception ex)
            {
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }
        #endregion

        #endregion

        #region LOVS

        #region RETRIEVE LOV DATA FOR GENERAL LEDGER

        #region RetrieveAccountSetupRptListsR1V1

        /// <summary>
        /// Unlike the batch-print wrappers, this one takes no sort argument: only stringExpression
        /// and the record range reach RetrieveAccountSetupRptListR1V1, whose name ends in "List"
        /// rather than "Lists". Any ordering of the rows is decided by the service.
        /// </summary>
        public DataSet RetrieveAccountSetupRptListsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            // Declared without a starting DataSet. The only read is the return in the try, which
            // follows its assignment from the service call, so the compiler accepts it.
            DataSet objDataSet;
            try
            {
                objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                objDataSet = objListOfValuesServiceClient.RetrieveAccountSetupRptListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo
                , stringExpression, intRecordFrom, intRecordTo);
                // Closing here before returning means a failure during Close still lands in the
                // catch blocks, so a caller can get null back even though the service already
                // answered.
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception ex)
            {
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        #endregion

        #region RetrieveRTAccountPeriodLOVListsR1V1
        /// <summary>
        /// The method name is spelled ReteriveRTAccountPeriodsR1V1 and differs from the region
        /// label, so callers must use this spelling. It forwards the fiscal year together with the
        /// expression and record range to ReteriveRTAccountPeriodR1V1.
        /// </summary>
        public DataSet ReteriveRTAccountPeriodsR1V1(
               string stringFiscalYear, string stringExpression,
               int intRecordFrom, int intRecordTo, out int intRecordCount,
               out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The fiscal year goes before stringInfo here. In the other operations stringInfo
                // comes straight after the out parameters.
                objDataSet = objListOfValuesServiceClient.ReteriveRTAccountPeriodR1V1(out intRecordCount,out stringStatus, out stringOutputResult,
                 stringFiscalYear, stringInfo, stringExpression,
                 intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception ex)
            {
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        #endregion

        #endregion

        #region RETRIEVE LOV DATA FOR ACCOUNTS PAYABLE

        #region RetrieveAPILOVEmptyTablesR1V1
        /// <summary>
        /// The empty-table wrappers take no input of their own and return no record count, so the
        /// null return, stringStatus and stringOutputResult are the only signals of failure. This
        /// one calls RetrieveAPILOVEmptyR1V1.
        /// </summary>
        public DataSet RetrieveAPILOVEmptyTablesR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            try
            {
                objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Only stringInfo is sent. Whatever decides the shape of the returned DataSet is
                // held on the service side, not in anything passed from here.
                objDataSet = objListOfValuesServiceClient.RetrieveAPILOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception ex)
            {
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveAPOpeningLOVEmptyTablesR1V1
        /// <summary>
        /// Calls RetrieveAPOpeningLOVEmptyR1V1 and follows the same create, call, close and return
        /// steps. On failure it aborts the client and fills the three result slots.
        /// </summary>
        public DataSet RetrieveAPOpeningLOVEmptyTablesR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            try
            {
                objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                objDataSet = objListOfValuesServiceClient.RetrieveAPOpeningLOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception ex)
            {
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveAPPaymentLOVEmptyTablesR1V1
        /// <summary>
        /// Calls RetrieveAPPaymentLOVEmptyR1V1. It shares the objListOfValuesServiceClient field
        /// with every other wrapper, so this call replaces whatever client the previous call stored
        /// there.
        /// </summary>
        public DataSet RetrieveAPPaymentLOVEmptyTablesR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            try
            {
                objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                objDataSet = objListOfValuesServiceClient.RetrieveAPPaymentLOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception ex)
            {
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }
        #endregion
        
        #region RetrieveAPPaymentAdjustLOVEmptyTablesR1V1
        /// <summary>
        /// Calls RetrieveAPPaymentAdjustLOVEmptyR1V1. Here the operation spells out "Adjust", while
        /// the batch-print operations use "Adj".
        /// </summary>
        public DataSet RetrieveAPPaymentAdjustLOVEmptyTablesR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            try
            {
                objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                objDataSet = objListOfValuesServiceClient.RetrieveAPPaymentAdjustLOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception ex)
            {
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveAPDNLOVEmptyTablesR1V1
        /// <summary>
        /// Calls RetrieveAPDNLOVEmptyR1V1. The failure path returns null, sets the "FAILED " status
        /// and writes type name, message and full text into slots 0 to 2.
        /// </summary>
        public DataSet RetrieveAPDNLOVEmptyTablesR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            try
            {
                objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                objDataSet = objListOfValuesServiceClient.RetrieveAPDNLOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception ex)
            {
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveAPCNLOVEmptyTablesR1V1
        /// <summary>
        /// Calls RetrieveAPCNLOVEmptyR1V1 and otherwise matches RetrieveAPDNLOVEmptyTablesR1V1 step
        /// for step, cleanup included.
        /// </summary>
        public DataSet RetrieveAPCNLOVEmptyTablesR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            try
            {
                objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                objDataSet = objListOfValuesServiceClient.RetrieveAPCNLOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception ex)
            {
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }
        #endregion

        #endregion

        #region RETRIEVE LOV DATA FOR ACCOUNTS RECEIVABLE

        #region RetrieveARILOVEmptyTablesR1V1
        /// <summary>
        /// First of the AR empty-table wrappers; it calls RetrieveARILOVEmptyR1V1. Error reporting
        /// works as in the AP group: an aborted client, a WriteLog entry with stringInfo, and a
        /// null result.
        /// </summary>
        public DataSet RetrieveARILOVEmptyTablesR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            try
            {
                objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                objDataSet = objListOfValuesServiceClient.RetrieveARILOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception ex)
            {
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveARDNLOVEmptyTablesR1V1
        /// <summary>
        /// Calls RetrieveARDNLOVEmptyR1V1, passing only stringInfo and receiving the status and
        /// result array as out values.
        /// </summary>
        public DataSet RetrieveARDNLOVEmptyTablesR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            try
            {
                objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                objDataSet = objListOfValuesServiceClient.RetrieveARDNLOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception ex)
            {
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveARReceiptLOVEmptyTablesR1V1
        /// <summary>
        /// Calls RetrieveARReceiptLOVEmptyR1V1. A successful Close in the try leaves the client
        /// Closed, so the finally block does not close it a second time.
        /// </summary>
        public DataSet RetrieveARReceiptLOVEmptyTablesR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            try
            {
                objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                objDataSet = objListOfValuesServiceClient.RetrieveARReceiptLOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception ex)
            {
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveARReceiptAdjustLOVEmptyTablesR1V1
        /// <summary>
        /// Calls RetrieveARReceiptAdjustLOVEmptyR1V1, the AR counterpart of the AP payment-adjust
        /// wrapper.
        /// </summary>
        public DataSet RetrieveARReceiptAdjustLOVEmptyTablesR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            try
            {
                objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                objDataSet = objListOfValuesServiceClient.RetrieveARReceiptAdjustLOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception ex)
            {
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }
        #endregion

        #endregion

        #region GL RECEIPTS

        #region RetrieveGLReceiptsLOVEmptyR1V1
        /// <summary>
        /// Named without "Tables" and with "Receipts", while the service operation is
        /// RetrieveGLReceiptLOVEmptyR1V1. Its steps and failure output match the other empty-table
        /// wrappers.
        /// </summary>
        public DataSet RetrieveGLReceiptsLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            DataSet objDataSet = new DataSet();

            try
            {
                objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                objDataSet = objListOfValuesServiceClient.RetrieveGLReceiptLOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);

                objListOfValuesServiceClient.Close();

                return objDataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                // WriteLog gets stringInfo with the exception, so the log entry carries the same
                // value that was sent to the service.
                WriteLog(stringInfo, invalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception ex)
            {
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        #endregion

        #endregion

        #region BANK RECONCILIATIONS

        #region RetrieveBanksReconcileLOVEmptyR1V1
        /// <summary>
        /// The method says "BanksReconcile" but the operation it calls is
        /// RetrieveBankReconLOVEmptyR1V1. Only stringInfo is sent, and the status and result array
        /// come back as out values.
        /// </summary>
        public DataSet RetrieveBanksReconcileLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            DataSet objDataSet = new DataSet();

            try
            {
                objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                objDataSet = objListOfValuesServiceClient.RetrieveBankReconLOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);

                objListOfValuesServiceClient.Close();

                return objDataSet;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                // Logging comes after Abort, so the channel is already torn down by the time
                // WriteLog runs, even if logging itself throws.
                WriteLog(stringInfo, invalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception ex)
            {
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
                // As in every wrapper, this only runs if neither the Close nor the Abort path
                // completed, which leaves the caller's out values unchanged.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
