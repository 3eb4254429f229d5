/*
 * Wraps a set of list-of-values lookups on a WCF service client. Each public method builds a fresh
 * ListOfValuesServiceClient from the class's stringProtocolConfig and objCredential, and forwards
 * its filters, search expression and record window along with the shared stringInfo. It then hands
 * back the service's DataSet, record count, status and result strings. Every method stores its
 * client in the same objListOfValuesServiceClient member, so that member is replaced on each call
 * and holds only the latest client. On success the client is closed before returning. On any
 * exception it is aborted and logged through WriteLog, stringStatus becomes "FAILED ", the output
 * array gets the exception's type name, message and full text, and null is returned.
 */
using System;
using System.Data;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using Evtaren.ExceptionManager;
using Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService;

namespace Evtaren.G8FAS.Proxy.ListOfValues
{
    public partial class clsListOfValues : clsExceptionManager
    {
        /// <summary>
        /// Looks up AR debit numbers. It forwards stringSLID, stringGLID, stringExpression and the
        /// record window to the service operation ReteriveARDebitNoR1V1, with stringInfo appended
        /// last, and relays the service's count, status and result array through its own out
        /// parameters. A caller gets either the service's DataSet or null with stringStatus set to
        /// "FAILED "; no exception is rethrown from the handlers.
        /// </summary>
        public DataSet ReteriveARDebitNosR1V1(string stringSLID, string stringGLID, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Allocated before the try so the catch blocks have three slots to fill when the call
            // fails before the service writes its own array. On success the service's array
            // replaces this one.
            stringOutputResult = new string[3];
            // This empty DataSet never reaches the caller. On success it is overwritten by the
            // service result, and on failure the catch blocks return null instead.
            DataSet objDataSet = new DataSet();
            // C# requires every out parameter to be assigned on every return path, and the catch
            // blocks do not set the count. This zero is therefore what a caller sees when the call
            // fails before the service assigns a count.
            intRecordCount = 0;
            try
            {
                // A new client is constructed on every call and stored in the shared member,
                // replacing any previous one. As a result, a channel left faulted by an earlier
                // lookup is not used again here.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The generated proxy takes its out arguments first and the inputs after, in the
                // service contract's order. The out values land directly in this method's own out
                // parameters, so the caller sees exactly what the service produced.
                objDataSet = objListOfValuesServiceClient.ReteriveARDebitNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLID, stringGLID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                // Closing here moves the client to the Closed state, so on the success path the
                // state check in the finally block skips a second Close.
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException exception)
            {
                // Abort is used rather than Close because a channel that has failed may be
                // Faulted, and WCF's Close throws on a faulted channel. Abort tears the channel
                // down at once and leaves it Closed, which the finally check relies on.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The error is logged with the shared stringInfo context before any out values are
                // filled in.
                WriteLog(stringInfo, exception);
                // The status text carries a trailing space, so a caller testing for failure must
                // compare against "FAILED " exactly, including that space.
                stringStatus = "FAILED ";
                // Slot 0 gets the full type name; for an exception caught by this handler that is
                // System.InvalidOperationException. Slot 1 gets the message and slot 2 gets the
                // ToString text, which includes the stack trace.
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                // Failure reaches the caller through this null return plus the status, not through
                // an exception.
                return null;
            }
            catch (Exception exception)
            {
                // This general handler repeats the InvalidOperationException handling for every
                // other exception type. It must stay after the specific catch, because C# rejects
                // a catch clause placed after one for its base type.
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
                // After either the try's Close or a catch's Abort the state is already Closed.
                // This Close therefore only runs for a client that reached neither of those calls.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // The return value was captured before the finally block runs, so clearing the
                // local here does not change what the caller receives.
                objDataSet = null;
            }
        }

        /// <summary>
        /// Looks up AR credit numbers through ReteriveARCreditNoR1V1. It follows the same open,
        /// call, close or abort sequence as the debit lookup, with the same argument order: SLID,
        /// GLID, expression, record from and to, then stringInfo.
        /// </summary>
        public DataSet ReteriveARCreditNosR1V1(string stringSLID, string stringGLID, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The record window passes through unchanged. Nothing here checks the range, so a
                // request for 21 to 40 reaches the service as exactly 21 and 40, and a reversed
                // pair is forwarded as given.
                objDataSet = objListOfValuesServiceClient.ReteriveARCreditNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLID, stringGLID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException exception)
            {
                // Once aborted, the client is Closed and cannot be reopened; the next lookup
                // builds its own.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Looks up AR opening numbers through ReteriveAROpeningNoR1V1, passing the SLID, GLID,
        /// expression and record window unchanged, with stringInfo last.
        /// </summary>
        public DataSet ReteriveAROpeningNosR1V1(string stringSLID, string stringGLID, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Whatever the service writes to the count, status and result array is passed
                // straight back. No post-processing of the DataSet happens in this wrapper.
                objDataSet = objListOfValuesServiceClient.ReteriveAROpeningNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLID, stringGLID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException exception)
            {
                // The handler overwrites slots 0 to 2 of whatever array stringOutputResult
                // currently refers to, so the caller always receives the exception details in
                // those three positions.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }
        /// <summary>
        /// Looks up AP invoice numbers for receipts through ReteriveReceiptAPInvoiceNoR1V1. It
        /// takes the same inputs as the AR number lookups and uses the same argument order into the
        /// service.
        /// </summary>
        public DataSet ReteriveReceiptAPInvoiceNosR1V1(string stringSLID, string stringGLID, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // stringExpression is forwarded as an opaque string. Any filtering or matching it
                // implies is decided by the service, not here.
                objDataSet = objListOfValuesServiceClient.ReteriveReceiptAPInvoiceNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLID, stringGLID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }
        /// <summary>
        /// Looks up AP debit numbers through ReteriveAPDebitNoR1V1 with SLID, GLID, expression and
        /// record window, and stringInfo last. Its failure contract matches the other lookups: a
        /// null return, "FAILED " status and exception details in the three result slots.
        /// </summary>
        public DataSet ReteriveAPDebitNosR1V1(string stringSLID, string stringGLID, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The service's intRecordCount replaces the zero set at entry, so after a
                // successful call it reflects whatever the service reports.
                objDataSet = objListOfValuesServiceClient.ReteriveAPDebitNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLID, stringGLID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }
        /// <summary>
        /// Looks up AP credit numbers through ReteriveAPCreditNoR1V1. It follows the same sequence
        /// and argument order as the AP debit lookup.
        /// </summary>
        public DataSet ReteriveAPCreditNosR1V1(string stringSLID, string stringGLID, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Because the client is held in the shared member, calling another lookup on the
                // same instance replaces this reference with that lookup's client.
                objDataSet = objListOfValuesServiceClient.ReteriveAPCreditNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLID, stringGLID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Looks up AP opening numbers through ReteriveAPOpeningNoR1V1, forwarding SLID, GLID,
        /// expression and record window with stringInfo last.
        /// </summary>
        public DataSet ReteriveAPOpeningNosR1V1(string stringSLID, string stringGLID, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // A null DataSet returned by the service itself is passed through as is, so null
                // alone does not prove that this wrapper's failure path ran; stringStatus does.
                objDataSet = objListOfValuesServiceClient.ReteriveAPOpeningNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLID, stringGLID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Looks up bank reconciliations through ReteriveBankReconR1V1. It takes no SLID or GLID,
        /// only the expression and record window.
        /// </summary>
        public DataSet ReteriveBankReconsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            // Declared without an initializer. The try assigns it before the only read, and the
            // finally block assigns it, so definite assignment holds.
            DataSet objDataSet;
            try
            {
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The argument order differs from the number lookups: stringInfo comes before
                // stringExpression here, matching this operation's contract. Swapping the two
                // would still compile, because both are strings.
                objDataSet = objListOfValuesServiceClient.ReteriveBankReconR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Looks up accounting periods through ReteriveAccountPeriodR1V1. stringFiscalYear is an
        /// extra filter, passed as a string without any parsing.
        /// </summary>
        public DataSet ReteriveAccountPeriodsR1V1(string stringFiscalYear, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The order into the service is fiscal year, stringInfo, expression, then record
                // window. All three leading values are strings, so the compiler cannot catch them
                // being reordered.
                objDataSet = objListOfValuesServiceClient.ReteriveAccountPeriodR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringFiscalYear, stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Looks up AP payment adjustments through ReteriveAPPaymentAdjustmentR1V1. Unlike the
        /// number lookups, this method takes stringGLID before stringSLID, and callers must follow
        /// that order.
        /// </summary>
        public DataSet ReteriveAPPaymentAdjustmentsR1V1(string stringGLID, string stringSLID, string stringAppDate, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // stringAppDate travels as an unparsed string. stringInfo sits between the
                // expression and the record window, which is this operation's own order.
                objDataSet = objListOfValuesServiceClient.ReteriveAPPaymentAdjustmentR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringGLID, stringSLID, stringAppDate, stringExpression, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Looks up AR receipt adjustments through ReteriveARReceiptAdjustmentR1V1. Its parameters
        /// mirror the AP payment adjustment lookup: GLID, SLID, a date string, expression and
        /// record window.
        /// </summary>
        public DataSet ReteriveARReceiptAdjustmentsR1V1(string stringGLID, string stringSLID, string stringArrDate, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The date string stringArrDate goes to the service exactly as received.
                // stringInfo follows the expression and precedes the record window.
                objDataSet = objListOfValuesServiceClient.ReteriveARReceiptAdjustmentR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringGLID, stringSLID, stringArrDate, stringExpression, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Lists AR adjustment pending items through ARAdjustmentPendingItemR1V1. It passes
        /// stringSLGLID, stringSLID, stringFiscalYear, stringCurrency, stringARAdjustmentID and the
        /// expression, then the record window and stringInfo.
        /// </summary>
        public DataSet ARAdjustmentPendingItemsR1V1(string stringSLGLID, string stringSLID, string stringFiscalYear, string stringCurrency, string stringARAdjustmentID, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Six consecutive string arguments go to the service in this fixed order. A
                // reordering on either side would still compile and silently send values to the
                // wrong filters.
                objDataSet = objListOfValuesServiceClient.ARAdjustmentPendingItemR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLGLID, stringSLID, stringFiscalYear, stringCurrency, stringARAdjustmentID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Lists AP adjustment pending items through APAdjustmentPendingItemR1V1. Its inputs are
        /// the same as the AR pending-items lookup, with stringAPAdjustmentID in place of the AR
        /// adjustment ID.
        /// </summary>
        public DataSet APAdjustmentPendingItemsR1V1(string stringSLGLID, string stringSLID, string stringFiscalYear, string stringCurrency, string stringAPAdjustmentID, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The argument order here matches the AR pending-items call exactly, so the two
                // wrappers differ only in the operation they invoke.
                objDataSet = objListOfValuesServiceClient.APAdjustmentPendingItemR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLGLID, stringSLID, stringFiscalYear, stringCurrency, stringAPAdjustmentID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Looks up AR receipt numbers through ReteriveARReceiptNoR1V1. It adds stringReceiptNo
        /// after SLID and GLID, ahead of the expression and record window.
        /// </summary>
        public DataSet ReteriveARReceiptNosR1V1(string stringSLID, string stringGLID, string stringReceiptNo, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // stringReceiptNo is forwarded untouched alongside the expression; how the two
                // combine is decided by the service.
                objDataSet = objListOfValuesServiceClient.ReteriveARReceiptNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLID, stringGLID, stringReceiptNo, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Looks up AP payment numbers through ReteriveAPPaymentNoR1V1, with stringPaymentNo after
        /// SLID and GLID. It mirrors the AR receipt number lookup.
        /// </summary>
        public DataSet ReteriveAPPaymentNosR1V1(string stringSLID, string stringGLID, string stringPaymentNo, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // As with every lookup in this class, the service's status string is relayed
                // unchanged on success; only the catch blocks write "FAILED ".
                objDataSet = objListOfValuesServiceClient.ReteriveAPPaymentNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLID, stringGLID, stringPaymentNo, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Lists unposted AR invoices through RetrieveUnpostARInvoiceR1V1. It takes only an
        /// expression and a record window, with no SLID or GLID filter.
        /// </summary>
        public DataSet RetrieveUnpostARInvoicesR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet objDataSet;
            try
            {
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // stringInfo precedes the expression in this call, the same order as the bank
                // reconciliation lookup.
                objDataSet = objListOfValuesServiceClient.RetrieveUnpostARInvoiceR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Lists unposted AR debits through RetrieveUnpostARDebitR1V1, with the same inputs and
        /// argument order as the unposted invoice lookup.
        /// </summary>
        public DataSet RetrieveUnpostARDebitsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet objDataSet;
            try
            {
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // On success the client is closed right after this call returns, so nothing else
                // uses the channel.
                objDataSet = objListOfValuesServiceClient.RetrieveUnpostARDebitR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }

        /// <summary>
        /// Lists unposted AR credits through RetrieveUnpostARCreditR1V1. It takes the expression
        /// and record window, with stringInfo ahead of the expression, as in the other unposted
        /// lookups.
        /// </summary>
        public DataSet RetrieveUnpostARCreditsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet objDataSet;
            try
            {
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // A service exception thrown here skips the Close below and goes straight to a
                // catch block, which aborts the client, logs the error and returns null.
                objDataSet = objListOfValuesServiceClient.RetrieveUnpostARCreditR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet = null;
            }
        }
    }
}
