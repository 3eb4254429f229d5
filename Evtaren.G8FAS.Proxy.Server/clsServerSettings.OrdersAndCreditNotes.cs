/*
 * Wraps a set of remote lookups (order, return, job number, invoice number and credit data) so
 * that each is one method returning a DataSet, with a status string and a three-string error array
 * through out parameters and, for the paged lookups, a total record count. Each method builds a
 * new ServerServiceClient from the class's protocol config and network credential and stores it in
 * the shared objServerService field. It then forwards the caller's arguments plus stringInfo to
 * the matching service operation and closes the client. On any exception the client is aborted,
 * the error is logged through WriteLog, the status becomes "FAILED ", the array receives the
 * exception's type name, message and full text, and null is returned. Because every method
 * reassigns the same field, calls on one instance must not overlap.
 */
using System;
using System.Data;
using System.ServiceModel;
using Evtaren.G8FAS.Proxy.Server.GSServerService;

namespace Evtaren.G8FAS.Proxy.Server
{
    public partial class clsServerSettings : Evtaren.ExceptionManager.clsExceptionManager
    {
        #region AD01
        /// <summary>
        /// Method to reterieve customer ADN order
        /// </summary>
        /// <param name="stringCustomer">String as customer id</param>
        /// <param name="stringStatus">String as service status</param>
        /// <param name="stringOutputResult">String array as service error description</param>
        /// <returns>Dataset of ADN order</returns>
        public DataSet ReteriveADNJobOrder(string stringCustomer,
                                           out string stringStatus,
                                           out string[] stringOutputResult)
        {
            // The array is created before the try so each catch block has an array to write into.
            // The compiler also requires it, since an out parameter must be assigned before the
            // catch blocks can write to its elements.
            stringOutputResult = new string[3];
            // Building the client, the call and the normal Close all sit in one try, so a failure
            // at any of these steps ends in the same logging and the same "FAILED " result.
            try
            {
                // A fresh client is made on every call and kept in the shared field, which the
                // catch and finally blocks read afterwards to shut it down.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // On success the status and error array are whatever the service sent, passed
                // through unchanged.
                DataSet result = objServerService.ReteriveADNJobOrder(out stringStatus, out stringOutputResult, stringCustomer, stringInfo);
                // Close can itself throw. If it does, the catch blocks below handle it, and the
                // DataSet already fetched is dropped in favour of null.
                objServerService.Close();
                // This return still runs the finally block, which finds the client Closed and does
                // nothing more.
                return result;
            }
            catch (EndpointNotFoundException ex)
            {
                // Abort is used rather than Close after a failure, because Close on a faulted WCF
                // channel throws again, while Abort tears the channel down at once.
                objServerService.Abort();
                // The exception is logged together with stringInfo, the same value sent to the
                // service, before the caller's outputs are filled.
                WriteLog(stringInfo, ex);

                // The status literal carries a trailing space, so callers comparing against it
                // must use the exact text "FAILED ".
                stringStatus = "FAILED ";
                // Slot 0 gets the exception's full type name, slot 1 its message, and slot 2 its
                // full text with stack trace. For an unreachable endpoint, for example, slot 0
                // reads System.ServiceModel.EndpointNotFoundException.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (FaultException ex)
            {
                // FaultException, like EndpointNotFoundException, derives from
                // CommunicationException, so both catches must stay above the
                // CommunicationException one. Placed below it they would be unreachable, and the
                // compiler rejects them.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (CommunicationException ex)
            {
                // Takes any other CommunicationException subtype that the two more specific
                // handlers above did not catch.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (NullReferenceException ex)
            {
                // Every handler gives the caller the same outcome, a null DataSet, "FAILED " and
                // the filled array; only the caught type differs.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (InvalidOperationException ex)
            {
                // This handler and the general one below check the field for null before aborting.
                // They can run when the constructor itself throws, for instance an
                // InvalidOperationException when the named endpoint configuration is not found.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // The general catch must remain last; any exception type not handled above lands
                // here with the same logging and outputs.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // The finally block runs after every return above. The state check skips a client
                // already shut by the Close in the try or by Abort in a catch, and closes any
                // client still open.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }
        #endregion AD01

        #region PK01
        /// <summary>
        /// Method to reterieve customer pick order
        /// </summary>
        /// <param name="stringCustomer">String as customer id</param>
        /// <param name="stringJobNo">String as customer job no</param>
        /// <param name="stringStatus">String as service status</param>
        /// <param name="stringOutputResult">String array as service error description</param>
        /// <returns>Dataset of pick order</returns>
        public DataSet ReterivePickOrder(string stringCustomer,
                                         string stringJobNo,
                                         out string stringStatus,
                                         out string[] stringOutputResult)
        {
            // The pick order lookup returns no record count, so the error array is the only output
            // that needs a value before the try.
            stringOutputResult = new string[3];
            try
            {
                // Each call replaces objServerService with its own client. A second call on the
                // same instance while this one runs would overwrite the field that the catch and
                // finally blocks depend on.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The customer id and job number are sent as given, followed by stringInfo. On
                // success the status and error array are the service's own values.
                DataSet result = objServerService.ReterivePickOrder(out stringStatus, out stringOutputResult, stringCustomer, stringJobNo, stringInfo);
                // A normal Close leaves the client Closed, which the finally check relies on to
                // avoid closing it twice.
                objServerService.Close();
                return result;
            }
            catch (EndpointNotFoundException ex)
            {
                // No handler rethrows. The caller learns of a failure only through the null
                // result, the status and the array contents.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                // The status is set explicitly in every handler because the service call, which
                // would have set it, did not complete.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (FaultException ex)
            {
                // A FaultException carries an error reported by the service itself, and its
                // message lands in slot 1 like that of any other exception.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (CommunicationException ex)
            {
                // Abort is called here without a null check. It relies on the field having been
                // assigned by the constructor above before a communication error could occur.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (NullReferenceException ex)
            {
                // A null reference raised anywhere in the try, including inside the proxy, is
                // turned into the same "FAILED " outcome instead of reaching the caller.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (InvalidOperationException ex)
            {
                // The null guard matters here because an InvalidOperationException can come from
                // the client constructor, before a new client was stored.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // This is the last resort for this method. Whatever was thrown, the caller
                // receives null and a filled three-slot array.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // The check against Closed keeps the finally block from acting on a client that
                // Abort or the normal Close already shut.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }
        #endregion PK01

        #region DOR2
        /// <summary>
        /// Method to reterieve customer delivery return order
        /// </summary>
        /// <param name="stringCustomer">String as customer id</param>
        /// <param name="intTotalRecord">Int as argument towards total number of record</param>
        /// <param name="stringStatus">String as service status</param>
        /// <param name="stringOutputResult">String array as service error description</param>
        /// <param name="stringExpression">String as search input</param>
        /// <param name="intRecordFrom">Int as searching start record</param>
        /// <param name="intRecordTo">Int as searching end record</param>
        /// <returns>Dataset of delivery return order</returns>
        public DataSet ReteriveDOReturnOrder(string stringCustomer, 
                                             string stringExpression, int intRecordFrom, int intRecordTo,
                                             out int intTotalRecord,
                                             out string stringStatus,
                                             out string[] stringOutputResult)
        {
            // The count starts at 0 because no catch block assigns it. After a failure the caller
            // gets a count of 0 with a null DataSet, so the status or the null result, not the
            // count, tells a failure from an empty page.
            intTotalRecord = 0;
            // The error array is allocated here for the catch blocks; on success it is replaced by
            // the array the service returns.
            stringOutputResult = new string[3];
            // The service operation called below has a plural name, unlike this method; the
            // arguments are passed through positionally.
            try
            {
                // The client is built from the same protocol config and credential fields as every
                // other lookup in this class.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // Customer id, search text and the from and to record positions reach the service
                // unchanged; intRecordFrom 1 and intRecordTo 20, for example, arrive as 1 and 20.
                // The total count comes back through the first out argument.
                DataSet result = objServerService.ReteriveDOReturnOrders(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                // If this Close throws, the catch blocks return null even though the service call
                // itself succeeded.
                objServerService.Close();
                return result;
            }           
            catch (EndpointNotFoundException ex)
            {
                // Aborting releases the channel so a later call can build a new client in the
                // shared field.
                objServerService.Abort();
                // Logging happens before the outputs are filled, so a failure inside WriteLog
                // would skip them and propagate to the caller.
                WriteLog(stringInfo, ex);

                // The count is not touched in the handlers and stays at the 0 set before the try.
                stringStatus = "FAILED ";
                // The type name in slot 0 lets a caller distinguish, for example, a service fault
                // from a lost connection without parsing the message.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (FaultException ex)
            {
                // Service-side faults for this paged lookup end up here and not in the broader
                // CommunicationException handler below.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (CommunicationException ex)
            {
                // The broader communication handler must follow the two more specific ones.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (NullReferenceException ex)
            {
                // A NullReferenceException is handled like a communication error, with the same
                // logging and outputs.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (InvalidOperationException ex)
            {
                // The null guard covers a constructor failure when the field was never set.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // The catch-all keeps the paged lookup from ever throwing to its caller.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // A client left in any state other than Closed is closed here, whichever path
                // ended the method.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }

        /// <summary>
        /// Method to reterieve customer delivery return products
        /// </summary>
        /// <param name="stringID">String as customer entry id</param>
        /// <param name="intTotalRecord">Int as argument towards total number of record</param>
        /// <param name="stringStatus">String as service status</param>
        /// <param name="stringOutputResult">String array as service error description</param>
        /// <param name="stringExpression">String as search input</param>
        /// <param name="intRecordFrom">Int as searching start record</param>
        /// <param name="intRecordTo">Int as searching end record</param>
        /// <returns>Dataset of delivery return products</returns>
        public DataSet ReteriveDOReturnProduct(string stringID, 
                                               string stringExpression, int intRecordFrom, int intRecordTo,
                                               out int intTotalRecord,
                                               out string stringStatus,
                                               out string[] stringOutputResult)
        {
            // As in the other paged lookups, the count must be assigned before the try, because
            // the handlers return without setting it.
            intTotalRecord = 0;
            // The three slots must exist up front, since the handlers write to indexes 0 to 2
            // directly.
            stringOutputResult = new string[3];
            try
            {
                // A new client replaces any earlier one in objServerService for the length of this
                // call.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The first string argument here is an entry id, not a customer id, followed by
                // the search text and record range; all are forwarded as given with stringInfo
                // last.
                DataSet result = objServerService.ReteriveDOReturnProducts(out intTotalRecord, out stringStatus, out stringOutputResult, stringID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                // Closing inside the try means an error during Close is logged and reported like
                // any other failure.
                objServerService.Close();
                return result;
            }
            catch (EndpointNotFoundException ex)
            {
                // The endpoint handler aborts the client built above before logging the error.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                // The status and array are filled the same way as in every other lookup, so
                // callers can share one error display.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (FaultException ex)
            {
                // A fault returned by the product lookup is logged and its text copied into the
                // three slots.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (CommunicationException ex)
            {
                // Any communication failure not matched above is handled here with the same
                // result.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (NullReferenceException ex)
            {
                // This handler aborts without a null check, just as the three handlers above it
                // do.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (InvalidOperationException ex)
            {
                // The null check protects the Abort call when the failure came before a client was
                // stored.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // Exceptions of any other type end here, so ReteriveDOReturnProduct returns null
                // instead of throwing.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // Skipped when the client is already Closed; otherwise it gives the channel a
                // normal shutdown.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }
        #endregion DOR2

        #region SAJ02
        /// <summary>
        /// Method to reterieve semi auto job no
        /// </summary>
        /// <param name="stringCustomerID">String as ID</param>
        /// <param name="stringExpression">String as search input</param>
        /// <param name="intRecordFrom">Int as start record index</param>
        /// <param name="intRecordTo">Int as end record index</param>
        /// <param name="intTotalRecord">Int as total no of record</param>
        /// <param name="stringStatus">String as service execution status</param>
        /// <param name="stringOutputResult">String array as service error message</param>
        /// <returns>Dataset of semi auto job no</returns>
        public DataSet ReteriveSemiAutoJobNo(string stringCustomerID, 
                                             string stringExpression, int intRecordFrom, int intRecordTo,
                                             out int intTotalRecord,
                                             out string stringStatus,
                                             out string[] stringOutputResult)
        {
            // The count defaults to 0 for every failure path, since none of the handlers below set
            // it.
            intTotalRecord = 0;
            // The array allocated here is what the handlers fill when the service call fails
            // before returning its own.
            stringOutputResult = new string[3];
            try
            {
                // The per-call client is stored in the shared field, so this lookup must not run
                // at the same time as another on the same instance.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // Paging values go to the service unchecked. Customer id and search text are both
                // strings and depend on position.
                DataSet result = objServerService.ReteriveSemiAutoJobNo(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                // After this Close succeeds the client is Closed, and the finally block leaves it
                // alone.
                objServerService.Close();
                return result;
            }
            catch (EndpointNotFoundException ex)
            {
                // Aborting first ensures the channel is released even if logging then fails.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                // The trailing space is part of the status value returned for every failure.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (FaultException ex)
            {
                // Service faults for this job number lookup are turned into the same three-slot
                // description.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (CommunicationException ex)
            {
                // This handler catches the remaining communication errors after the two subtypes
                // above.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (NullReferenceException ex)
            {
                // A null reference during the call or the Close ends here with the standard
                // failure outputs.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (InvalidOperationException ex)
            {
                // The client may still be null at this point if the constructor threw, so it is
                // checked before Abort.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // Any exception left over is logged and reported; nothing escapes this method.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // The finally block closes the client only if it is still open after the try or
                // catch.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }
        #endregion SAJ02

        #region COS03
        /// <summary>
        /// Method to reterieve AR credit note invoice no
        /// </summary>
        /// <param name="stringCustomerID">String as ID</param>
        /// <param name="stringExpression">String as search input</param>
        /// <param name="intRecordFrom">Int as start record index</param>
        /// <param name="intRecordTo">Int as end record index</param>
        /// <param name="intTotalRecord">Int as total no of record</param>
        /// <param name="stringStatus">String as service execution status</param>
        /// <param name="stringOutputResult">String array as service error message</param>
        /// <returns>Dataset of AR credit note invoice no</returns>
        public DataSet ReteriveARCreditInvoiceNo(string stringCustomerID, 
                                                 string stringExpression, int intRecordFrom, int intRecordTo,
                                                 out int intTotalRecord,
                                                 out string stringStatus,
                                                 out string[] stringOutputResult)
        {
            // The total record count must have a value on every path; here it is 0 unless the
            // service call sets it.
            intTotalRecord = 0;
            // The handlers rely on this array having exactly three slots.
            stringOutputResult = new string[3];
            try
            {
                // The client is created from the class's shared protocol config and credential and
                // kept in objServerService.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The customer id, search text and record range go to the credit invoice number
                // operation as given, with stringInfo last.
                DataSet result = objServerService.ReteriveARCreditInvoiceNo(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                // A successful Close hands the DataSet back. A failing Close sends control to the
                // handlers and returns null instead.
                objServerService.Close();
                return result;
            }
            catch (EndpointNotFoundException ex)
            {
                // After an endpoint failure the client is aborted, since it cannot be closed
                // normally.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                // A failed lookup is reported only through these outputs and the null return.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (FaultException ex)
            {
                // Faults raised by the service for this lookup are logged under stringInfo.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (CommunicationException ex)
            {
                // Follows the two narrower handlers, as the compiler requires for this base type.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (NullReferenceException ex)
            {
                // The null reference case gives the same outputs as the communication cases.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (InvalidOperationException ex)
            {
                // Aborting is skipped only when the field is null.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // Any other exception type is caught here and logged.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // Closes the client in the finally block when it has not reached the Closed state.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }
        #endregion COS03

        #region COS04
        /// <summary>
        /// Method to reterieve AR credit note job no
        /// </summary>
        /// <param name="stringCustomerID">String as ID</param>
        /// <param name="stringExpression">String as search input</param>
        /// <param name="intRecordFrom">Int as start record index</param>
        /// <param name="intRecordTo">Int as end record index</param>
        /// <param name="intTotalRecord">Int as total no of record</param>
        /// <param name="stringStatus">String as service execution status</param>
        /// <param name="stringOutputResult">String array as service error message</param>
        /// <returns>Dataset of of AR credit note job no</returns>
        public DataSet ReteriveARCreditJobNo(string stringCustomerID, 
                                             string stringExpression, int intRecordFrom, int intRecordTo,
                                             out int intTotalRecord,
                                             out string stringStatus,
                                             out string[] stringOutputResult)
        {
            // The count must be set here since the handlers leave it untouched; a failed call
            // reports 0 records.
            intTotalRecord = 0;
            // Three slots are allocated for the type name, message and full text that the handlers
            // write.
            stringOutputResult = new string[3];
            try
            {
                // The shared field now points to this call's client until the next call replaces
                // it.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // Same argument order as the credit invoice number lookup, sent to the credit job
                // number operation.
                DataSet result = objServerService.ReteriveARCreditJobNo(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                // Close runs inside the try so that its failure is logged and reported.
                objServerService.Close();
                return result;
            }
            catch (EndpointNotFoundException ex)
            {
                // The endpoint failure path aborts, logs, then fills the outputs.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                // Every failure sets the same status text, including its trailing space.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (FaultException ex)
            {
                // A service fault is handled before the general communication handler.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (CommunicationException ex)
            {
                // Remaining communication errors share the same handling.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (NullReferenceException ex)
            {
                // Null references are caught and reported in the same three slots.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (InvalidOperationException ex)
            {
                // The null check guards Abort for failures raised before the client existed.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // The catch-all makes sure this lookup returns null rather than throwing.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // Closes only a client that neither the try nor a catch has already shut.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }
        #endregion COS04

        #region AIS01
        /// <summary>
        /// Method to reterieve AP invoice job no
        /// </summary>
        /// <param name="stringSPID">String as ID</param>
        /// <param name="stringExpression">String as search input</param>
        /// <param name="intRecordFrom">Int as start record index</param>
        /// <param name="intRecordTo">Int as end record index</param>
        /// <param name="intTotalRecord">Int as total no of record</param>
        /// <param name="stringStatus">String as service execution status</param>
        /// <param name="stringOutputResult">String array as service error message</param>
        /// <returns>Dataset of AP invoice job no</returns>
        public DataSet ReteriveAPInvoiceJobNo(string stringSPID, string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // The record count starts at 0 and stays 0 on any failure.
            intTotalRecord = 0;
            // The array allocated here is filled by the handlers and replaced by the service's
            // array on success.
            stringOutputResult = new string[3];
            try
            {
                // Each call gets its own client, built from the same config name and credential.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The first argument here is stringSPID, passed as given, followed by the search
                // text, the record range and stringInfo.
                DataSet result = objServerService.ReteriveAPInvoiceJobNo(out intTotalRecord, out stringStatus, out stringOutputResult, stringSPID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                // A normal Close ends the successful path before the result is returned.
                objServerService.Close();
                return result;
            }
            catch (EndpointNotFoundException ex)
            {
                // The channel is aborted rather than closed after the endpoint could not be
                // reached.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                // The status and array describe the failure to the caller in place of an
                // exception.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (FaultException ex)
            {
                // Faults reported by the service for AP invoice job numbers end here.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (CommunicationException ex)
            {
                // This handler must stay below the fault and endpoint handlers.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (NullReferenceException ex)
            {
                // A null reference gets the same failure outputs as the other handlers.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (InvalidOperationException ex)
            {
                // The client is checked for null before Abort, since it may never have been
                // created.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // Any remaining exception is logged and turned into the standard failure outputs.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // The finally block closes the client if it was left open.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }
        #endregion AIS01

        #region COS08
        /// <summary>
        /// Method to reterieve AP credit note job no
        /// </summary>
        /// <param name="stringExpression">String as search input</param>
        /// <param name="intRecordFrom">Int as start record index</param>
        /// <param name="intRecordTo">Int as end record index</param>
        /// <param name="intTotalRecord">Int as total no of record</param>
        /// <param name="stringStatus">String as service execution status</param>
        /// <param name="stringOutputResult">String array as service error message</param>
        /// <returns>Dataset of AP credit note job no</returns>
        public DataSet ReteriveeAPCreditJobNo(string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // This lookup takes no id at all, only the search text and record range; the count
            // again starts at 0 for the failure paths.
            intTotalRecord = 0;
            // The catch blocks write into this array unless the service has already replaced it.
            stringOutputResult = new string[3];
            try
            {
                // The per-call client is stored in objServerService for the handlers to use.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The service operation name is spelled as it stands and is matched exactly, with
                // the search text and range forwarded unchanged.
                DataSet result = objServerService.ReteriveeAPCreditJobNo(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                // A Close that throws sends control to the handlers, and null is returned.
                objServerService.Close();
                return result;
            }
            catch (EndpointNotFoundException ex)
            {
                // Endpoint failures abort the client and are logged under stringInfo.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                // The same status text is returned as in every other lookup.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (FaultException ex)
            {
                // A service fault for this lookup is copied into the array like any other
                // exception.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (CommunicationException ex)
            {
                // Catches communication errors of any other subtype.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (NullReferenceException ex)
            {
                // Handles a null reference from the call or the Close.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (InvalidOperationException ex)
            {
                // The client is aborted only when the field holds one.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // The final handler for any unmatched exception.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // Shuts a client that is still open when the method exits.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }
        #endregion COS08

        #region COS07
        /// <summary>
        /// Method to reterieve AP credit note invoice no
        /// </summary>
        /// <param name="stringExpression">String as search input</param>
        /// <param name="intRecordFrom">Int as start record index</param>
        /// <param name="intRecordTo">Int as end record index</param>
        /// <param name="intTotalRecord">Int as total no of record</param>
        /// <param name="stringStatus">String as service execution status</param>
        /// <param name="stringOutputResult">String array as service error message</param>
        /// <returns>Dataset of AP credit note invoice no</returns>
        public DataSet ReteriveAPCreditInvoiceNo(string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // As in the AP credit job lookup, only the search text and range are sent, and the
            // count defaults to 0.
            intTotalRecord = 0;
            // The error array is prepared before the call so the handlers can write to it.
            stringOutputResult = new string[3];
            try
            {
                // The client is built and stored in the shared field before the call.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // Search text, record range and stringInfo are passed to the AP credit invoice
                // number operation in that order.
                DataSet result = objServerService.ReteriveAPCreditInvoiceNo(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                // On success the client is closed here and the result returned.
                objServerService.Close();
                return result;
            }
            catch (EndpointNotFoundException ex)
            {
                // Abort releases a channel whose endpoint could not be reached.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                // The failure is reported through the status and array, never rethrown.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (FaultException ex)
            {
                // Service faults for this lookup are logged and described in the array.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (CommunicationException ex)
            {
                // Handles the remaining communication failures below the narrower handlers.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (NullReferenceException ex)
            {
                // Null references get the same handling as the other failures.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (InvalidOperationException ex)
            {
                // Guards Abort when the client was never assigned.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // The catch-all ends every other failure with null.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // Closes the client on exit if it is not already Closed.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }
        #endregion COS07
    
        #region DCW10
        /// <summary>
        /// Method to reteriev AP Credit Services
        /// </summary>
        /// <param name="stringSupplierID">String as ID</param>
        /// <param name="stringExpression">String as search input</param>
        /// <param name="intRecordFrom">Int as start record index</param>
        /// <param name="intRecordTo">Int as end record index</param>
        /// <param name="intTotalRecord">Int as total no of record</param>
        /// <param name="stringStatus">String as service execution status</param>
        /// <param name="stringOutputResult">String array as service error message</param>
        /// <returns>Dataset of AP Credit Services</returns>
        public DataSet ReteriveAPCreditServices(string stringSupplierID, string stringAPInvoiceID, string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // The count is assigned before the try, as every paged lookup in this class does,
            // because the handlers return without setting it.
            intTotalRecord = 0;
            // The three-slot array must exist before a handler writes to it.
            stringOutputResult = new string[3];
            try
            {
                // A new client is built for this call and kept in objServerService.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // This lookup sends two ids, the supplier id and then the AP invoice id, before
                // the search text and record range; swapping the two strings would still compile,
                // so their order must match the service's.
                DataSet result = objServerService.ReteriveAPCreditServices(out intTotalRecord, out stringStatus, out stringOutputResult, stringSupplierID, stringAPInvoiceID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                // Closing here makes any Close failure follow the handler path and return null.
                objServerService.Close();
                return result;
            }
            catch (EndpointNotFoundException ex)
            {
                // The endpoint failure handler aborts the client before logging.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                // The status text with its trailing space marks the failure for the caller.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (FaultException ex)
            {
                // A fault raised by the service for this lookup is logged and described.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (CommunicationException ex)
            {
                // Covers the communication errors not taken by the handlers above.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (NullReferenceException ex)
            {
                // A null reference during the call is reported like any other failure.
                objServerService.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (InvalidOperationException ex)
            {
                // The null check protects Abort if the constructor failed.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // Any remaining exception is caught here, so this method returns null rather than
                // throwing.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // The finally block closes the client if the try or a catch left it open.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }
        #endregion DCW10
    }
}
