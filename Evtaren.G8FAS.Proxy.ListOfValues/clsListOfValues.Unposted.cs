/*
 * Provides paged lookups of unposted records: each method forwards a filter expression and a
 * record window to a matching operation on a newly built ListOfValuesServiceClient and returns the
 * DataSet it sends back. Every method runs the same sequence. It builds the client from
 * stringProtocolConfig and objCredential into the shared field objListOfValuesServiceClient, calls
 * the operation with stringInfo and the caller's arguments, closes the client and returns. Errors
 * are not rethrown. The client is aborted, the exception goes to WriteLog, stringStatus becomes
 * "FAILED ", stringOutputResult receives the exception's type name, message and full text, and
 * null is returned.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using Evtaren.ExceptionManager;
using Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService;

namespace Evtaren.G8FAS.Proxy.ListOfValues
{
    public partial class clsListOfValues : clsExceptionManager
    {
        /*Retrieve Record Unpost AR Receipts*/
        public DataSet RetrieveUnpostARReceiptsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Out parameters must be set on every exit path, and neither catch block writes the
            // count. So when the service call throws, this zero is what the caller reads alongside
            // the null result. A count of 0 on its own cannot tell an empty page from a failure.
            intRecordCount = 0;
            // Gives the catch blocks three slots to fill if the service call throws before it
            // hands back its own array. On success, the call's out argument replaces this array
            // with the one the service returns.
            stringOutputResult = new string[3];

            // Construction, the call and the Close all sit inside the try, so a failure at any of
            // the three lands in one of the two handlers below.
            try
            {
                // The client goes into the class field rather than a local, which is how the
                // handlers and the finally block reach it. A new one is built for every lookup
                // from stringProtocolConfig and objCredential.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The generated operation takes its three outputs first, then stringInfo, the
                // expression and the two bounds, which is a different order from this wrapper's
                // signature. The count, status and result array it reports pass straight through
                // to the caller, and the bounds are forwarded without any check that intRecordFrom
                // is not above intRecordTo.
                DataSet dsUnpostARReceipts = objListOfValuesServiceClient.RetrieveUnpostARReceiptR1V1(out intRecordCount, out stringStatus,
                                                                   out stringOutputResult, stringInfo,
                                                                 stringExpression, intRecordFrom, intRecordTo);
                // Closing before the return moves the client to the Closed state, so the State
                // check in the finally block is false and no second Close is attempted.
                objListOfValuesServiceClient.Close();

                // Reached only when both the call and the Close succeeded. The DataSet is whatever
                // the service sent, possibly with no rows, and stringStatus holds the status the
                // service reported.
                return dsUnpostARReceipts;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                // The Abort above runs first, so the channel is already torn down even if logging
                // throws. WriteLog receives the same stringInfo that travelled with the request.
                WriteLog(stringInfo, invalidOperationException);

                // The status literal ends with a space, so a caller testing for failure must
                // compare against "FAILED " exactly or trim it first.
                stringStatus = "FAILED ";
                // Slot 0 takes the full type name including the namespace; an
                // InvalidOperationException, for example, gives
                // "System.InvalidOperationException".
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                // Slot 2 takes the exception's complete text, which includes the type, the
                // message, any inner exceptions and the stack trace, so it is the longest of the
                // three.
                stringOutputResult[2] = invalidOperationException.ToString();

                // Null is the failure signal; the cause is available only through stringStatus and
                // stringOutputResult.
                return null;
            }
            catch (Exception e)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                // This handler receives everything the first one did not, such as communication
                // errors and timeouts. C# requires the more specific InvalidOperationException
                // handler to stay above it.
                WriteLog(stringInfo, e);

                stringStatus = "FAILED ";
                // Worked example: a TimeoutException raised during the call puts
                // "System.TimeoutException" here, its message in slot 1 and its full text in slot
                // 2.
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();

                return null;
            }
            finally
            {
                //Return Session Finally
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    // Close and Abort both leave the client in the Closed state, so this runs only
                    // for a client left in some other state. An exception from this Close would
                    // leave the method, because the finally block has no handler of its own.
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /*Retrieve Record Unpost AP Invoices*/
        public DataSet RetrieveUnpostAPInvoicesR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // If the service call throws, the handlers leave this zero in place. If only the later
            // Close fails, the count the service already reported is kept even though null is
            // returned.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                // If this constructor throws, the field still refers to the client from an earlier
                // lookup. The Abort and the state check in the handlers then act on that older,
                // already closed instance, where Abort has no further effect.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Calls the singular-named RetrieveUnpostAPInvoiceR1V1. The bounds go through
                // unchanged, so the service decides how intRecordFrom and intRecordTo select rows.
                DataSet dsUnpostAPInvoices = objListOfValuesServiceClient.RetrieveUnpostAPInvoiceR1V1(out intRecordCount, out stringStatus,
                                                                   out stringOutputResult, stringInfo,
                                                                 stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return dsUnpostAPInvoices;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                // Both handlers in this method have identical bodies, so any change to how
                // failures are reported must be made in both, and in the matching handlers of each
                // sibling lookup.
                WriteLog(stringInfo, invalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();

                return null;
            }
            catch (Exception e)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, e);

                stringStatus = "FAILED ";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();

                return null;
            }
            finally
            {
                //Return Session Finally
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /*Retrieve Record Unpost AP Debit*/
        public DataSet RetrieveUnpostAPDebitsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;

            // Three slots match the indexes 0, 1 and 2 written by both handlers; with fewer,
            // reporting a failure would itself throw IndexOutOfRangeException from inside the
            // handler.
            stringOutputResult = new string[3];

            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                DataSet dsUnpostAPDebits = objListOfValuesServiceClient.RetrieveUnpostAPDebitR1V1(out intRecordCount, out stringStatus,
                                                                   out stringOutputResult, stringInfo,
                                                                 stringExpression, intRecordFrom, intRecordTo);
                // Close waits for a graceful shutdown and can throw, for example a
                // TimeoutException. That exception goes to the general handler, so
                // dsUnpostAPDebits is dropped and null is returned even though the data had
                // already arrived.
                objListOfValuesServiceClient.Close();

                return dsUnpostAPDebits;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                // Abort comes before logging because it ends the channel at once without waiting
                // for the remote side, so a slow or failing WriteLog cannot keep the connection
                // open.
                WriteLog(stringInfo, invalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();

                return null;
            }
            catch (Exception e)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, e);

                stringStatus = "FAILED ";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();

                return null;
            }
            finally
            {
                //Return Session Finally
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    // Close on a faulted channel throws CommunicationObjectFaultedException, which
                    // is why the handlers use Abort instead. The State check keeps this Close away
                    // from a client already Closed.
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /*Retrieve Record Unpost AP Credits*/
        public DataSet RetrieveUnpostAPCreditsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // On failure the return is null and stringStatus reads "FAILED ". intRecordCount stays
            // 0 only when the service call itself threw, since a failing Close comes after the
            // call has filled it.
            intRecordCount = 0;

            stringOutputResult = new string[3];

            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Argument order of the generated call: the three outputs, then stringInfo,
                // stringExpression, intRecordFrom and intRecordTo. Swapping the two int bounds
                // would still compile, so keep them in this order.
                DataSet dsUnpostAPCredits = objListOfValuesServiceClient.RetrieveUnpostAPCreditR1V1(out intRecordCount, out stringStatus,
                                                                   out stringOutputResult, stringInfo,
                                                                 stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return dsUnpostAPCredits;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                // WriteLog receives the same stringInfo that was sent with the request, so a log
                // entry can be matched to the call that failed.
                WriteLog(stringInfo, invalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                // Slot 1 holds only the message, while slot 2 repeats it inside the full text
                // together with the stack trace and any inner exceptions.
                stringOutputResult[2] = invalidOperationException.ToString();

                return null;
            }
            catch (Exception e)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, e);

                stringStatus = "FAILED ";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();

                return null;
            }
            finally
            {
                //Return Session Finally
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /*Retrieve Record Unpost AP Payments*/
        public DataSet RetrieveUnpostAPPaymentsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;

            stringOutputResult = new string[3];

            try
            {
                // A new client per lookup means an instance aborted by an earlier failure is never
                // reused; from this line on, the field points at the client of this call.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                DataSet dsUnpostAPPayments = objListOfValuesServiceClient.RetrieveUnpostAPPaymentR1V1(out intRecordCount, out stringStatus,
                                                                   out stringOutputResult, stringInfo,
                                                                 stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                // On this path stringOutputResult is the array the service returned, not the
                // three-slot array allocated above, so its length and contents are whatever the
                // service produced.
                return dsUnpostAPPayments;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, invalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();

                return null;
            }
            catch (Exception e)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                // Receives every exception other than InvalidOperationException. This includes
                // FaultException and EndpointNotFoundException, which derive from
                // CommunicationException, and a TimeoutException raised by the Close in the try
                // block.
                WriteLog(stringInfo, e);

                stringStatus = "FAILED ";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();

                return null;
            }
            finally
            {
                //Return Session Finally
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /*Retrieve Record Unpost GL Receipts*/
        public DataSet RetrieveUnpostGLReceiptsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // stringExpression is passed as it stands, with no syntax check, trimming or null
                // test here, so the service alone decides how an empty or null expression is
                // treated.
                DataSet dsUnpostGLReceipts = objListOfValuesServiceClient.RetrieveUnpostGLReceiptR1V1(out intRecordCount, out stringStatus,
                                                                   out stringOutputResult, stringInfo,
                                                                 stringExpression, intRecordFrom, intRecordTo);
                // The returned DataSet is an in-memory object built from the reply, so it stays
                // usable after the client closes here.
                objListOfValuesServiceClient.Close();

                return dsUnpostGLReceipts;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, invalidOperationException);

                // A caller comparing stringStatus with "FAILED" without the trailing space will
                // not match this value.
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();

                return null;
            }
            catch (Exception e)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, e);

                stringStatus = "FAILED ";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();

                return null;
            }
            finally
            {
                //Return Session Finally
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /*Retrieve Record Unpost GL Payments*/
        public DataSet RetrieveUnpostGLPaymentsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Zeroing first meets the C# rule that an out parameter is assigned before any return,
            // and the handlers below rely on it because they never set the count.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                DataSet dsUnpostGLPayments = objListOfValuesServiceClient.RetrieveUnpostGLPaymentR1V1(out intRecordCount, out stringStatus,
                                                                   out stringOutputResult, stringInfo,
                                                                 stringExpression, intRecordFrom, intRecordTo);
                // If the channel fails during the call, execution never reaches this Close; the
                // handlers abort the client instead.
                objListOfValuesServiceClient.Close();

                return dsUnpostGLPayments;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                // WriteLog is the only record of the exception apart from the three strings copied
                // into the out array.
                WriteLog(stringInfo, invalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();

                return null;
            }
            catch (Exception e)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, e);

                // The status is set after logging, so if WriteLog throws, the method exits with
                // that exception and this assignment never runs.
                stringStatus = "FAILED ";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();

                return null;
            }
            finally
            {
                //Return Session Finally
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /*Retrieve Record Unpost Journals*/
        public DataSet RetrieveUnpostJournalsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                // The endpoint and credential fields are read on every call, so a new value in
                // stringProtocolConfig or objCredential takes effect on the next lookup without
                // rebuilding this object.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Forwards to RetrieveUnpostJournalR1V1. A window with intRecordFrom above
                // intRecordTo reaches the service unchanged, because nothing here compares the
                // two.
                DataSet dsUnpostJournals = objListOfValuesServiceClient.RetrieveUnpostJournalR1V1(out intRecordCount, out stringStatus,
                                                                   out stringOutputResult, stringInfo,
                                                                 stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return dsUnpostJournals;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, invalidOperationException);

                stringStatus = "FAILED ";
                // FullName rather than Name keeps the namespace, so two exception types sharing a
                // short name remain distinguishable in slot 0.
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();

                return null;
            }
            catch (Exception e)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, e);

                stringStatus = "FAILED ";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();

                // Returning from a catch does not skip the finally block; it still runs and checks
                // the client's state before the null reaches the caller.
                return null;
            }
            finally
            {
                //Return Session Finally
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /*Retrieve Record Unpost Petty Cash*/
        public DataSet RetrieveUnpostPettyCashesR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Forwards to RetrieveUnpostPettyCashR1V1. The wrapper and operation names are
                // spelled differently, so a text search for one will not find the other.
                DataSet dsUnpostPettyCash = objListOfValuesServiceClient.RetrieveUnpostPettyCashR1V1(out intRecordCount, out stringStatus,
                                                                   out stringOutputResult, stringInfo,
                                                                 stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return dsUnpostPettyCash;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                // As in each handler here, Abort runs before WriteLog: unlike Close, it does not
                // wait for the remote side and does not throw for a faulted channel.
                WriteLog(stringInfo, invalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();

                return null;
            }
            catch (Exception e)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, e);

                stringStatus = "FAILED ";
                // For a FaultException sent back by the service, slot 0 names the fault's type and
                // slot 1 holds its reason text.
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();

                return null;
            }
            finally
            {
                //Return Session Finally
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /*Retrieve Record Unpost ARI Batch Nos*/
        public DataSet RetrieveUnpostARIBatchNosR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Calls RetrieveUnpostARIBatchNoR1V1 and hands its count, status and result array
                // to the caller without inspecting them. A status the service marks as
                // unsuccessful therefore still arrives with whatever DataSet it returned.
                DataSet dsUnpostARIBatchNos = objListOfValuesServiceClient.RetrieveUnpostARIBatchNoR1V1(out intRecordCount, out stringStatus,
                                                                   out stringOutputResult, stringInfo,
                                                                 stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return dsUnpostARIBatchNos;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, invalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();

                return null;
            }
            catch (Exception e)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, e);

                stringStatus = "FAILED ";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();

                return null;
            }
            finally
            {
                //Return Session Finally
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    // After the Close in the try or the Abort in a handler, the client is Closed,
                    // this check is false and nothing happens.
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /*Retrieve Record Unpost ARD Batch Nos*/
        public DataSet RetrieveUnpostARDNBatchNosR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Calls RetrieveUnpostARDNBatchNoR1V1. Paging and filtering happen in the service;
                // this method adds only the client lifecycle and the mapping of errors to out
                // parameters.
                DataSet dsUnpostARDNBatchNo = objListOfValuesServiceClient.RetrieveUnpostARDNBatchNoR1V1(out intRecordCount, out stringStatus,
                                                                   out stringOutputResult, stringInfo,
                                                                 stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return dsUnpostARDNBatchNo;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, invalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();

                return null;
            }
            catch (Exception e)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, e);

                // Both handlers write the same status, so stringStatus cannot show which handler
                // ran; slot 0 of stringOutputResult tells them apart.
                stringStatus = "FAILED ";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();

                return null;
            }
            finally
            {
                //Return Session Finally
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /*Retrieve Record Unpost ARC Batch Nos*/
        public DataSet RetrieveUnpostARCNBatchNosR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                // Because the client is built inside the try, a failure to construct it is
                // reported through the out parameters like any other error instead of escaping to
                // the caller.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Calls RetrieveUnpostARCNBatchNoR1V1, passing stringInfo as the first input ahead
                // of the caller's expression and bounds.
                DataSet dsUnpostARCNBatchNo = objListOfValuesServiceClient.RetrieveUnpostARCNBatchNoR1V1(out intRecordCount, out stringStatus,
                                                                   out stringOutputResult, stringInfo,
                                                                 stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return dsUnpostARCNBatchNo;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, invalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();

                return null;
            }
            catch (Exception e)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, e);

                stringStatus = "FAILED ";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();

                // Nothing is rethrown, so the caller receives null here and must read
                // stringOutputResult for the cause.
                return null;
            }
            finally
            {
                //Return Session Finally
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /*Retrieve Record Unpost ARR Batch Nos*/
        public DataSet RetrieveUnpostARRBatchNosR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Calls RetrieveUnpostARRBatchNoR1V1. For a request with intRecordFrom 1 and
                // intRecordTo 50, both numbers are sent exactly as given, and intRecordCount
                // reports whatever the service counted.
                DataSet dsUnpostARRBatchNo = objListOfValuesServiceClient.RetrieveUnpostARRBatchNoR1V1(out intRecordCount, out stringStatus,
                                                                   out stringOutputResult, stringInfo,
                                                                 stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return dsUnpostARRBatchNo;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, invalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();

                return null;
            }
            catch (Exception e)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                // A CommunicationObjectFaultedException from a faulted channel reaches this
                // handler. The Abort above is the call that can end such a client without throwing
                // again.
                WriteLog(stringInfo, e);

                stringStatus = "FAILED ";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();

                return null;
            }
            finally
            {
                //Return Session Finally
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /*Retrieve Record Unpost AP Batch Nos*/
        public DataSet RetrieveUnpostAPIBatchNosR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Calls RetrieveUnpostAPIBatchNoR1V1; the operation used is the one named in the
                // method body, whatever the heading comment says.
                DataSet dsUnpostAPIBatchNo = objListOfValuesServiceClient.RetrieveUnpostAPIBatchNoR1V1(out intRecordCount, out stringStatus,
                                                                   out stringOutputResult, stringInfo,
                                                                 stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return dsUnpostAPIBatchNo;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, invalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                // Slot 2's text comes from Exception.ToString and grows with the stack depth and
                // inner exceptions, so anything storing it must allow for that length.
                stringOutputResult[2] = invalidOperationException.ToString();

                return null;
            }
            catch (Exception e)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, e);

                stringStatus = "FAILED ";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();

                return null;
            }
            finally
            {
                //Return Session Finally
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /*Retrieve Record Unpost APD Batch Nos*/
        public DataSet RetrieveUnpostAPDNBatchNosR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Calls RetrieveUnpostAPDNBatchNoR1V1 with the same input order as every lookup
                // here.
                DataSet dsUnpostAPDNBatchNo = objListOfValuesServiceClient.RetrieveUnpostAPDNBatchNoR1V1(out intRecordCount, out stringStatus,
                                                                   out stringOutputResult, stringInfo,
                                                                 stringExpression, intRecordFrom, intRecordTo);
                // If the call succeeds and this Close then fails, intRecordCount and
                // stringOutputResult keep what the service set, while the handler overwrites
                // stringStatus with "FAILED " and null is returned.
                objListOfValuesServiceClient.Close();

                return dsUnpostAPDNBatchNo;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, invalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();

                return null;
            }
            catch (Exception e)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, e);

                stringStatus = "FAILED ";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();

                return null;
            }
            finally
            {
                //Return Session Finally
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /*Retrieve Record Unpost APC Batch Nos*/
        public DataSet RetrieveUnpostAPCNBatchNosR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Calls RetrieveUnpostAPCNBatchNoR1V1. The result is held in a local so that Close
                // can run between the call and the return.
                DataSet dsUnpostAPCNBatchNo = objListOfValuesServiceClient.RetrieveUnpostAPCNBatchNoR1V1(out intRecordCount, out stringStatus,
                                                                   out stringOutputResult, stringInfo,
                                                                 stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return dsUnpostAPCNBatchNo;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                // Logging covers both InvalidOperationException from the client itself and any
                // raised while closing it, under the same stringInfo.
                WriteLog(stringInfo, invalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();

                return null;
            }
            catch (Exception e)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, e);

                stringStatus = "FAILED ";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();

                return null;
            }
            finally
            {
                //Return Session Finally
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /*Retrieve Record Unpost APP Batch Nos*/
        public DataSet RetrieveUnpostAPPBatchNosR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Calls RetrieveUnpostAPPBatchNoR1V1. On success this call is what assigns
                // stringStatus; outside it, only the handlers write the status.
                DataSet dsUnpostAPPBatchNo = objListOfValuesServiceClient.RetrieveUnpostAPPBatchNoR1V1(out intRecordCount, out stringStatus,
                                                                   out stringOutputResult, stringInfo,
                                                                 stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return dsUnpostAPPBatchNo;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, invalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();

                // The null here, together with "FAILED " in stringStatus, is how a caller detects
                // that the APP batch lookup did not complete.
                return null;
            }
            catch (Exception e)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, e);

                stringStatus = "FAILED ";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();

                return null;
            }
            finally
            {
                //Return Session Finally
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /*Retrieve Record Unpost GLR Batch Nos*/
        public DataSet RetrieveUnpostGLRBatchNosR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Calls RetrieveUnpostGLRBatchNoR1V1, following the same client sequence as the AR
                // and AP batch-number lookups.
                DataSet dsUnpostGLRBatchNo = objListOfValuesServiceClient.RetrieveUnpostGLRBatchNoR1V1(out intRecordCount, out stringStatus,
                                                                   out stringOutputResult, stringInfo,
                                                                 stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return dsUnpostGLRBatchNo;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                // Logged before the out strings are filled, so the log records the failure even if
                // filling them goes wrong.
                WriteLog(stringInfo, invalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();

                return null;
            }
            catch (Exception e)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, e);

                stringStatus = "FAILED ";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();

                return null;
            }
            finally
            {
                //Return Session Finally
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    // Closes a client left open on any other path; the State check skips a client
                    // the try or a handler has already ended.
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /*Retrieve Record Unpost GLP Batch Nos*/
        public DataSet RetrieveUnpostGLPBatchNosR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Calls RetrieveUnpostGLPBatchNoR1V1 and returns its DataSet only after the client
                // has closed without error.
                DataSet dsUnpostGLPBatchNo = objListOfValuesServiceClient.RetrieveUnpostGLPBatchNoR1V1(out intRecordCount, out stringStatus,
                                                                   out stringOutputResult, stringInfo,
                                                                 stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return dsUnpostGLPBatchNo;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, invalidOperationException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();

                return null;
            }
            catch (Exception e)
            {
                //Return Session For Exception
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                WriteLog(stringInfo, e);

                stringStatus = "FAILED ";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();

                // As in every lookup here, the failure ends with null, a three-part description in
                // stringOutputResult and "FAILED " in stringStatus.
                return null;
            }
            finally
            {
                //Return Session Finally
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
    }
}
