/*
 * Wraps eleven remote lookups, one per public method, and every method has the same shape. Each
 * builds a new ServerServiceClient from the class fields stringProtocolConfig and
 * objNetworkCredential and stores it in the shared field objServerService. It then forwards its
 * filters, record range and the field stringInfo to the matching proxy operation, and closes the
 * client. On success the caller gets the proxy's DataSet, total count, status and result array as
 * they came back. On an exception the client is aborted, the failure is passed to WriteLog, and
 * the caller gets null, the status "FAILED " and a three-slot description of the exception. Each
 * call overwrites objServerService, so calls on one instance must not overlap.
 */
#region Using Directives

using System;
using System.Data;
using System.ServiceModel;
using Evtaren.G8FAS.Proxy.Server.GSServerService;

#endregion


namespace Evtaren.G8FAS.Proxy.Server
{
    /// <summary>
    /// This class handles retrieving settings data through the server service.
    /// </summary>
    public partial class clsServerSettings : Evtaren.ExceptionManager.clsExceptionManager
    {
        #region Methods
        #region ReteriveARCreditServices
        /// <summary>
        /// This method handles reterived AR credit service data  from database
        /// </summary>
        /// <param name="stringCustomerID">specifies customer id.</param>
        /// <param name="stringARInvoiceID">specifies AR invoice id.</param>
        /// <param name="stringExpression">specifies expression of reterived record for selecting criteria.</param>
        /// <param name="intRecordFrom">specifies starting record.</param>
        /// <param name="intRecordTo">specifies ending record.</param>
        /// <param name="intTotalRecord">specifies total record of reterived record.</param>
        /// <param name="stringStatus">specifies status of processing.</param>
        /// <param name="stringOutputResult">specifies result data of processing.</param>
        /// <returns>
        /// return dataset. 
        /// </returns>
        public DataSet ReteriveARCreditServices(string stringCustomerID ,string stringARInvoiceID,  
                                                  string stringExpression, int intRecordFrom,  
                                                  int intRecordTo, out int intTotalRecord,out string stringStatus,
                                                  out string[] stringOutputResult
                                               )
        {
            // The total is preset to 0 because C# requires every out parameter to be assigned on
            // each return path, and none of the catch blocks below assign it. A successful call
            // replaces it with the count the service reports.
            intTotalRecord = 0;
            // A fresh three-slot array is allocated before anything can fail. The catch blocks
            // then have slots 0, 1 and 2 to write into even when the failure comes from the client
            // constructor rather than from the call.
            stringOutputResult = new string[3];
            // Declared without a value and assigned only by the service call. The finally block
            // clears it after the return value has already been taken.
            DataSet dstServiceData;
            
            // Client creation, the call and Close all sit in one try, so a failure at any of these
            // steps reaches the same handlers and the same finally block. There is no retry: one
            // failed attempt returns null.
            try
            {
                // A new client is built on every call and is closed or aborted before the method
                // returns, so no channel outlives a single lookup. The first argument is the
                // endpoint configuration name, the second the Windows credential, if one is kept.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);

                // The proxy takes its three out parameters first, then the customer and AR invoice
                // IDs, the selection expression, the record range and the field stringInfo. The
                // range is passed through unchecked; for example, 1 and 20 are sent as 1 and 20,
                // and this method does not interpret them.
                dstServiceData = objServerService.ReteriveARCreditServices(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringARInvoiceID,
                                                     stringExpression, intRecordFrom, intRecordTo, stringInfo
                                                  );
                // Close runs inside the try, before the return. If Close itself throws, the
                // exception lands in a handler below, and the method returns null and FAILED even
                // though the data had already arrived.
                objServerService.Close();
                // The DataSet goes back as the proxy produced it. Whatever stringStatus the
                // service set, including a failure it reports itself, is passed to the caller
                // without being checked here.
                return dstServiceData;
            }
            catch (EndpointNotFoundException endPointNotFoundException)
            {
                // EndpointNotFoundException derives from CommunicationException, so its catch must
                // come first; C# rejects a catch for a derived type placed after one for its base.
                // Abort tears the channel down at once and leaves it in the Closed state without
                // attempting an orderly shutdown.
                objServerService.Abort();
                // The same stringInfo that was sent with the request is written to the log along
                // with the exception.
                WriteLog(stringInfo, endPointNotFoundException);
                // Callers must match this exact text, including its trailing space. For example,
                // Equals with "FAILED" would not match, while StartsWith or a trimmed comparison
                // would.
                stringStatus = @"FAILED ";
                // Slot 0 gets the exception's full type name, here
                // System.ServiceModel.EndpointNotFoundException. The extra ToString on a string
                // returns the same string.
                stringOutputResult[0] = endPointNotFoundException.GetType().FullName.ToString();
                // Slot 1 holds the message alone, without the type name or stack trace.
                stringOutputResult[1] = endPointNotFoundException.Message.ToString();
                // Slot 2 holds the full ToString output, which includes the type, the message, any
                // inner exceptions and the stack trace.
                stringOutputResult[2] = endPointNotFoundException.ToString();
                // Null is the failure signal for the DataSet. intTotalRecord keeps the 0 set at
                // the top unless the proxy assigned it before throwing.
                return null;
            }
            catch (FaultException faultException)
            {
                // FaultException also derives from CommunicationException and has to precede that
                // handler. It covers errors the service sent back as SOAP faults, and typed
                // FaultException<T> subclasses land here too.
                objServerService.Abort();
                WriteLog(stringInfo, faultException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = faultException.GetType().FullName.ToString();
                stringOutputResult[1] = faultException.Message.ToString();
                stringOutputResult[2] = faultException.ToString();
                return null;
            }
            catch (CommunicationException communicationException)
            {
                // Reached by communication errors that the two handlers above did not take, such
                // as a CommunicationObjectFaultedException from a channel that is already faulted.
                objServerService.Abort();
                WriteLog(stringInfo, communicationException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = communicationException.GetType().FullName.ToString();
                stringOutputResult[1] = communicationException.Message.ToString();
                stringOutputResult[2] = communicationException.ToString();
                return null;
            }
            catch (NullReferenceException nullReferenceException)
            {
                // A NullReferenceException from client setup or from the call gets the same
                // treatment as a communication error: abort, log, mark FAILED and return null.
                objServerService.Abort();
                WriteLog(stringInfo, nullReferenceException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = nullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = nullReferenceException.Message.ToString();
                stringOutputResult[2] = nullReferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // objServerService is tested for null here because the field is assigned only
                // after the constructor returns. If construction fails on an instance that has
                // never held a client, the field is still null.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception exception)
            {
                // This handler takes every remaining exception type, including
                // System.TimeoutException, which is not a CommunicationException. Such failures
                // still come back as a FAILED result with null instead of propagating.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, exception);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                // The finally block runs after each return above. On success the try has already
                // closed the client, and after a catch Abort has left it Closed, so this Close
                // runs only if some path left the client open.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
                // Clearing the local does not affect the caller. The return expression was
                // evaluated before finally ran, so the DataSet reference has already been handed
                // back.
                dstServiceData = null;
            }
        }
        #endregion

        #region ReteriveQuotationServiceID
        /// <summary>
        /// This method handles reterived quotation service id data  from database
        /// </summary>
        /// <param name="stringQuotationID">specifies quotation id.</param>
        /// <param name="stringExpression">specifies expression of reterived record for selecting criteria.</param>
        /// <param name="intRecordFrom">specifies starting record.</param>
        /// <param name="intRecordTo">specifies ending record.</param>
        /// <param name="intTotalRecord">specifies total record of reterived record.</param>
        /// <param name="stringStatus">specifies status of processing.</param>
        /// <param name="stringOutputResult">specifies result data of processing.</param>
        /// <returns>
        /// return dataset. 
        /// </returns>
        public DataSet ReteriveQuotationServiceID(string stringQuotationID,
                                               string stringExpression, int intRecordFrom,
                                               int intRecordTo, out int intTotalRecord, out string stringStatus,
                                               out string[] stringOutputResult
                                            )
        {
            // Assigned first because every out parameter needs a value on each return path, and
            // the failure handlers below leave the count untouched.
            intTotalRecord = 0;
            // The array starts three long. On success it is replaced by whatever array the service
            // returns, and this method does not check that array's length.
            stringOutputResult = new string[3];
            // Holds the service result only between the call and the return.
            DataSet dstServiceData;

            // The whole round trip is guarded by one try, so no exception from the client or the
            // call is left for the caller to handle directly.
            try
            {
                // Each call replaces the shared objServerService field with a new client. A client
                // left in the field by an earlier call is not reused, whatever state it is in.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);

                // A single filter value, stringQuotationID, comes before the common expression,
                // range and stringInfo arguments. It is not checked for null or empty here, so
                // such values reach the service as given.
                dstServiceData = objServerService.ReteriveQuotationServiceID(out intTotalRecord, out stringStatus, out stringOutputResult, stringQuotationID,
                                                     stringExpression, intRecordFrom, intRecordTo, stringInfo
                                                  );
                // On a normal call the client is closed before the result is returned, so the
                // finally block finds it Closed and leaves it alone.
                objServerService.Close();
                // A null DataSet returned by the service itself looks the same as the failure
                // paths here. Only stringStatus tells the two apart.
                return dstServiceData;
            }
            catch (EndpointNotFoundException endPointNotFoundException)
            {
                // Raised when nothing answers at the configured address. The aborted client stays
                // in objServerService until the next call replaces it.
                objServerService.Abort();
                WriteLog(stringInfo, endPointNotFoundException);
                // The failure marker overwrites whatever status the proxy may have set.
                stringStatus = @"FAILED ";
                // In this handler slot 0 reads System.ServiceModel.EndpointNotFoundException.
                // Every handler in this class fills the three slots in the same order: type name,
                // message, full text.
                stringOutputResult[0] = endPointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = endPointNotFoundException.Message.ToString();
                stringOutputResult[2] = endPointNotFoundException.ToString();
                return null;
            }
            catch (FaultException faultException)
            {
                // Typed faults declared by the service contract arrive as FaultException<T>, a
                // subclass of FaultException. They are caught here rather than by the
                // CommunicationException handler.
                objServerService.Abort();
                WriteLog(stringInfo, faultException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = faultException.GetType().FullName.ToString();
                stringOutputResult[1] = faultException.Message.ToString();
                stringOutputResult[2] = faultException.ToString();
                return null;
            }
            catch (CommunicationException communicationException)
            {
                // Handles the rest of the CommunicationException family that the two handlers
                // above did not match.
                objServerService.Abort();
                WriteLog(stringInfo, communicationException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = communicationException.GetType().FullName.ToString();
                stringOutputResult[1] = communicationException.Message.ToString();
                stringOutputResult[2] = communicationException.ToString();
                return null;
            }
            catch (NullReferenceException nullReferenceException)
            {
                // WriteLog runs before the outputs are filled, so the failure is recorded even
                // though the caller sees only null and FAILED.
                objServerService.Abort();
                WriteLog(stringInfo, nullReferenceException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = nullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = nullReferenceException.Message.ToString();
                stringOutputResult[2] = nullReferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // The client constructor can throw InvalidOperationException, for example when no
                // endpoint configuration matches stringProtocolConfig. At that point
                // objServerService may be unset, which is why it is null-checked.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception exception)
            {
                // Any exception type not listed above ends here with the same three outputs.
                // Failures of the round trip therefore reach the caller as a FAILED result rather
                // than as an exception.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, exception);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                // The State check keeps Close from running on a client that the try already closed
                // or a catch already aborted; both leave it in CommunicationState.Closed.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
                // Nulling the local here has no effect on the value already returned.
                dstServiceData = null;
            }
        }
        #endregion

        #region ReteriveServicePriceServiceID
        /// <summary>
        /// This method handles reterived service price service id data from database
        /// </summary>
        /// <param name="stringQuotationID">specifies quotation id.</param>
        /// <param name="stringExpression">specifies expression of reterived record for selecting criteria.</param>
        /// <param name="intRecordFrom">specifies starting record.</param>
        /// <param name="intRecordTo">specifies ending record.</param>
        /// <param name="intTotalRecord">specifies total record of reterived record.</param>
        /// <param name="stringStatus">specifies status of processing.</param>
        /// <param name="stringOutputResult">specifies result data of processing.</param>
        /// <returns>
        /// return dataset. 
        /// </returns>
        public DataSet ReteriveServicePriceServiceID(string stringQuotationID,
                                               string stringExpression, int intRecordFrom,
                                               int intRecordTo, out int intTotalRecord, out string stringStatus,
                                               out string[] stringOutputResult
                                            )
        {
            // The out count starts at 0. A failed call returns with that value unless the proxy
            // set it before throwing.
            intTotalRecord = 0;
            // Gives the handlers a three-slot array for type name, message and full exception
            // text.
            stringOutputResult = new string[3];
            DataSet dstServiceData;

            try
            {
                // The endpoint configuration name and credential are read from the shared fields
                // at the moment of the call. Changing either field affects the next lookup, not
                // one already in progress.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);

                // This wrapper is named ReteriveServicePriceServiceID, but the proxy operation it
                // calls is ReteriveServicePriceService. Its one filter, stringQuotationID, is
                // forwarded as the first input after the out parameters.
                dstServiceData = objServerService.ReteriveServicePriceService(out intTotalRecord, out stringStatus, out stringOutputResult, stringQuotationID,
                                                     stringExpression, intRecordFrom, intRecordTo, stringInfo
                                                  );
                // Close performs the orderly channel shutdown. If it fails, the exception is
                // handled below and the method returns null even though data arrived.
                objServerService.Close();
                // Returns the DataSet unchanged, together with the service's own count, status and
                // result array.
                return dstServiceData;
            }
            catch (EndpointNotFoundException endPointNotFoundException)
            {
                // Abort drops the client without an orderly exchange with a remote side that was
                // never reached.
                objServerService.Abort();
                WriteLog(stringInfo, endPointNotFoundException);
                // The trailing space in "FAILED " is part of the value every handler assigns.
                // Comparisons must match it exactly or trim first.
                stringStatus = @"FAILED ";
                stringOutputResult[0] = endPointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = endPointNotFoundException.Message.ToString();
                stringOutputResult[2] = endPointNotFoundException.ToString();
                return null;
            }
            catch (FaultException faultException)
            {
                // A SOAP fault means the service was reached and replied with an error. The client
                // is still aborted, and a fresh one is built on the next call.
                objServerService.Abort();
                WriteLog(stringInfo, faultException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = faultException.GetType().FullName.ToString();
                stringOutputResult[1] = faultException.Message.ToString();
                stringOutputResult[2] = faultException.ToString();
                return null;
            }
            catch (CommunicationException communicationException)
            {
                // Other CommunicationException types get the same outputs as the more specific
                // handlers above.
                objServerService.Abort();
                WriteLog(stringInfo, communicationException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = communicationException.GetType().FullName.ToString();
                stringOutputResult[1] = communicationException.Message.ToString();
                stringOutputResult[2] = communicationException.ToString();
                return null;
            }
            catch (NullReferenceException nullReferenceException)
            {
                // Handled with the same abort, log and three-slot output as the communication
                // errors.
                objServerService.Abort();
                WriteLog(stringInfo, nullReferenceException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = nullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = nullReferenceException.Message.ToString();
                stringOutputResult[2] = nullReferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // objServerService can be null here if the constructor threw before any client was
                // ever stored in the field, so Abort is guarded.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception exception)
            {
                // The catch-all keeps this lookup's failure contract: null DataSet, "FAILED "
                // status and a filled three-slot array.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, exception);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                // Skips Close when the client already reached CommunicationState.Closed through
                // Close in the try or Abort in a catch.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
                // The returned reference was captured before finally ran, so clearing the local
                // leaves the caller's result intact.
                dstServiceData = null;
            }
        }
        #endregion

        #region ReteriveServiceID
        /// <summary>
        /// This method handles reterived service id data from database
        /// </summary>
        /// <param name="stringExpression">specifies expression of reterived record for selecting criteria.</param>
        /// <param name="intRecordFrom">specifies starting record.</param>
        /// <param name="intRecordTo">specifies ending record.</param>
        /// <param name="intTotalRecord">specifies total record of reterived record.</param>
        /// <param name="stringStatus">specifies status of processing.</param>
        /// <param name="stringOutputResult">specifies result data of processing.</param>
        /// <returns>
        /// return dataset. 
        /// </returns>
        public DataSet ReteriveServiceID(
                                               string stringExpression, int intRecordFrom,
                                               int intRecordTo, out int intTotalRecord, out string stringStatus,
                                               out string[] stringOutputResult
                                            )
        {
            // Preset to 0 so the out parameter is assigned on the failure paths, where no handler
            // sets it.
            intTotalRecord = 0;
            // Three slots are allocated up front for the handlers to fill on failure.
            stringOutputResult = new string[3];
            DataSet dstServiceData;

            try
            {
                // A new client is built for this lookup alone and is not shared with any other
                // call.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);

                // No ID filter here: only the expression, record range and stringInfo follow the
                // out parameters, so selection depends on stringExpression and the range alone.
                dstServiceData = objServerService.ReteriveServiceID(out intTotalRecord, out stringStatus, out stringOutputResult,
                                                    stringExpression, intRecordFrom, intRecordTo, stringInfo
                                                  );
                // The client is closed before returning. A failure during Close turns the whole
                // call into a FAILED result.
                objServerService.Close();
                // The service's DataSet is returned as is, with no check on its tables or row
                // count.
                return dstServiceData;
            }
            catch (EndpointNotFoundException endPointNotFoundException)
            {
                // Abort here also sets the client's state to Closed, which the finally block
                // checks.
                objServerService.Abort();
                WriteLog(stringInfo, endPointNotFoundException);
                // The same failure text is used in every handler, so callers can test one value
                // for all failure kinds.
                stringStatus = @"FAILED ";
                stringOutputResult[0] = endPointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = endPointNotFoundException.Message.ToString();
                stringOutputResult[2] = endPointNotFoundException.ToString();
                return null;
            }
            catch (FaultException faultException)
            {
                // Service-side faults are logged and reported through the same three slots as
                // transport errors.
                objServerService.Abort();
                WriteLog(stringInfo, faultException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = faultException.GetType().FullName.ToString();
                stringOutputResult[1] = faultException.Message.ToString();
                stringOutputResult[2] = faultException.ToString();
                return null;
            }
            catch (CommunicationException communicationException)
            {
                // Remaining communication errors, including faulted-channel errors, are handled
                // here.
                objServerService.Abort();
                WriteLog(stringInfo, communicationException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = communicationException.GetType().FullName.ToString();
                stringOutputResult[1] = communicationException.Message.ToString();
                stringOutputResult[2] = communicationException.ToString();
                return null;
            }
            catch (NullReferenceException nullReferenceException)
            {
                // Same abort-log-report sequence as the handlers above.
                objServerService.Abort();
                WriteLog(stringInfo, nullReferenceException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = nullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = nullReferenceException.Message.ToString();
                stringOutputResult[2] = nullReferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Guarded because the field is assigned only after the constructor returns, so it
                // may still be null.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception exception)
            {
                // Catches whatever the more specific handlers did not, so the method always ends
                // with a status and a result array.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, exception);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                // Close is attempted only on a client that is still open; a client in any other
                // state than Closed goes through Close here.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
                // Clearing the local after the return value has been taken does not change what
                // the caller receives.
                dstServiceData = null;
            }
        }
        #endregion

        #region ReteriveDepartment
        /// <summary>
        /// This method handles reterived department data from database
        /// </summary>
        /// <param name="stringExpression">specifies expression of reterived record for selecting criteria.</param>
        /// <param name="intRecordFrom">specifies starting record.</param>
        /// <param name="intRecordTo">specifies ending record.</param>
        /// <param name="intTotalRecord">specifies total record of reterived record.</param>
        /// <param name="stringStatus">specifies status of processing.</param>
        /// <param name="stringOutputResult">specifies result data of processing.</param>
        /// <returns>
        /// return dataset. 
        /// </returns>
        public DataSet ReteriveDepartment(
                                               string stringExpression, int intRecordFrom,
                                               int intRecordTo, out int intTotalRecord, out string stringStatus,
                                               out string[] stringOutputResult
                                            )
        {
            // The caller's count starts at 0 and is replaced only by a successful service reply.
            intTotalRecord = 0;
            // A new three-slot array is allocated on every call, so no array is shared between
            // calls.
            stringOutputResult = new string[3];
            DataSet dstServiceData;

            try
            {
                // The previous client in objServerService is replaced without being closed here;
                // each earlier call already closed or aborted its own client.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);

                // Department lookups take no ID filter. The expression, record range and
                // stringInfo are the only inputs forwarded after the out parameters.
                dstServiceData = objServerService.ReteriveDepartment(out intTotalRecord, out stringStatus, out stringOutputResult,
                                                    stringExpression, intRecordFrom, intRecordTo, stringInfo
                                                  );
                // Orderly shutdown of this call's client before the data is handed back.
                objServerService.Close();
                // On success, count, status and result array are whatever the service sent.
                return dstServiceData;
            }
            catch (EndpointNotFoundException endPointNotFoundException)
            {
                // The endpoint could not be reached, so the client is aborted rather than closed.
                objServerService.Abort();
                WriteLog(stringInfo, endPointNotFoundException);
                // The status becomes "FAILED " with its trailing space, replacing any value the
                // proxy may have assigned.
                stringStatus = @"FAILED ";
                stringOutputResult[0] = endPointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = endPointNotFoundException.Message.ToString();
                stringOutputResult[2] = endPointNotFoundException.ToString();
                return null;
            }
            catch (FaultException faultException)
            {
                // SOAP faults from the service are reported with their type name in slot 0, for
                // example System.ServiceModel.FaultException.
                objServerService.Abort();
                WriteLog(stringInfo, faultException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = faultException.GetType().FullName.ToString();
                stringOutputResult[1] = faultException.Message.ToString();
                stringOutputResult[2] = faultException.ToString();
                return null;
            }
            catch (CommunicationException communicationException)
            {
                // Communication errors not matched by the two handlers above are handled here.
                objServerService.Abort();
                WriteLog(stringInfo, communicationException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = communicationException.GetType().FullName.ToString();
                stringOutputResult[1] = communicationException.Message.ToString();
                stringOutputResult[2] = communicationException.ToString();
                return null;
            }
            catch (NullReferenceException nullReferenceException)
            {
                // Reported the same way as the communication errors above.
                objServerService.Abort();
                WriteLog(stringInfo, nullReferenceException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = nullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = nullReferenceException.Message.ToString();
                stringOutputResult[2] = nullReferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // A null field here means no client was ever stored on this instance, so there is
                // nothing to abort.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception exception)
            {
                // The last catch, so every other exception type ends as a FAILED result.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, exception);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                // Runs after every return above. By then the client is normally Closed already and
                // is left alone.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
                // Has no effect on the value already returned to the caller.
                dstServiceData = null;
            }
        }
        #endregion

        #region ReteriveContract
        /// <summary>
        /// This method handles reterived contract data from database
        /// </summary>
        /// <param name="stringCustomerID">specifies customer id.</param>
        /// <param name="stringExpression">specifies expression of reterived record for selecting criteria.</param>
        /// <param name="intRecordFrom">specifies starting record.</param>
        /// <param name="intRecordTo">specifies ending record.</param>
        /// <param name="intTotalRecord">specifies total record of reterived record.</param>
        /// <param name="stringStatus">specifies status of processing.</param>
        /// <param name="stringOutputResult">specifies result data of processing.</param>
        /// <returns>
        /// return dataset. 
        /// </returns>
        public DataSet ReteriveContract(string stringCustomerID,
                                               string stringExpression, int intRecordFrom,
                                               int intRecordTo, out int intTotalRecord, out string stringStatus,
                                               out string[] stringOutputResult
                                            )
        {
            // Assigned first so the out parameter has a value on every path, including the
            // handlers, which leave it at 0.
            intTotalRecord = 0;
            // Prepared before the try so the handlers can fill all three slots.
            stringOutputResult = new string[3];
            DataSet dstServiceData;

            try
            {
                // Uses the endpoint configuration name and credential held in the class fields at
                // the time of the call.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);

                // The customer ID is the only filter ahead of the common expression, range and
                // stringInfo arguments. It is sent as given, with no check for null or empty.
                dstServiceData = objServerService.ReteriveContract(out intTotalRecord, out stringStatus, out stringOutputResult,
                                                    stringCustomerID, stringExpression, intRecordFrom, intRecordTo, stringInfo
                                                  );
                // Closing before the return means a Close failure is reported as FAILED with a
                // null DataSet.
                objServerService.Close();
                // Returns the contract DataSet from the service unchanged.
                return dstServiceData;
            }
            catch (EndpointNotFoundException endPointNotFoundException)
            {
                // Aborted because the endpoint was never reached and an orderly close cannot
                // complete.
                objServerService.Abort();
                WriteLog(stringInfo, endPointNotFoundException);
                // The failure marker with its trailing space, identical to every other handler.
                stringStatus = @"FAILED ";
                stringOutputResult[0] = endPointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = endPointNotFoundException.Message.ToString();
                stringOutputResult[2] = endPointNotFoundException.ToString();
                return null;
            }
            catch (FaultException faultException)
            {
                // Typed and untyped SOAP faults from the service both land here before the broader
                // CommunicationException handler.
                objServerService.Abort();
                WriteLog(stringInfo, faultException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = faultException.GetType().FullName.ToString();
                stringOutputResult[1] = faultException.Message.ToString();
                stringOutputResult[2] = faultException.ToString();
                return null;
            }
            catch (CommunicationException communicationException)
            {
                // Handles the remaining CommunicationException types.
                objServerService.Abort();
                WriteLog(stringInfo, communicationException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = communicationException.GetType().FullName.ToString();
                stringOutputResult[1] = communicationException.Message.ToString();
                stringOutputResult[2] = communicationException.ToString();
                return null;
            }
            catch (NullReferenceException nullReferenceException)
            {
                // Same abort, log and output steps as the handlers above.
                objServerService.Abort();
                WriteLog(stringInfo, nullReferenceException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = nullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = nullReferenceException.Message.ToString();
                stringOutputResult[2] = nullReferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // The null check covers a constructor failure on an instance that has never held a
                // client.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception exception)
            {
                // Catch-all for every other exception type, which keeps the FAILED contract for
                // callers.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, exception);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                // Close is skipped for a client already Closed by the try or by Abort in a catch.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
                // The caller's reference was taken before this line ran.
                dstServiceData = null;
            }
        }
        #endregion

        #region ReteriveContryLocation
        /// <summary>
        /// This method handles reterived contry location data from database
        /// </summary>
        /// <param name="stringExpression">specifies expression of reterived record for selecting criteria.</param>
        /// <param name="intRecordFrom">specifies starting record.</param>
        /// <param name="intRecordTo">specifies ending record.</param>
        /// <param name="intTotalRecord">specifies total record of reterived record.</param>
        /// <param name="stringStatus">specifies status of processing.</param>
        /// <param name="stringOutputResult">specifies result data of processing.</param>
        /// <returns>
        /// return dataset. 
        /// </returns>
        public DataSet ReteriveContryLocation(
                                               string stringExpression, int intRecordFrom,
                                               int intRecordTo, out int intTotalRecord, out string stringStatus,
                                               out string[] stringOutputResult
                                            )
        {
            // 0 until the service reports a total. The handlers below leave this value in place.
            intTotalRecord = 0;
            // Slots 0, 1 and 2 receive the exception's type name, message and full text on
            // failure.
            stringOutputResult = new string[3];
            DataSet dstServiceData;

            try
            {
                // A new client per lookup, stored in the shared field that the handlers and the
                // finally block read.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);

                // The proxy operation keeps the spelling ReteriveContryLocation. It takes no ID
                // filter, only the expression, range and stringInfo after the out parameters.
                dstServiceData = objServerService.ReteriveContryLocation(out intTotalRecord, out stringStatus, out stringOutputResult,
                                                   stringExpression, intRecordFrom, intRecordTo, stringInfo
                                                 );
                // Closed before returning, so the finally block has nothing left to do on success.
                objServerService.Close();
                // The DataSet is returned exactly as the service produced it.
                return dstServiceData;
            }
            catch (EndpointNotFoundException endPointNotFoundException)
            {
                // The channel is dropped at once, since no endpoint answered.
                objServerService.Abort();
                WriteLog(stringInfo, endPointNotFoundException);
                // The caller sees this status instead of anything the proxy set before failing.
                stringStatus = @"FAILED ";
                stringOutputResult[0] = endPointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = endPointNotFoundException.Message.ToString();
                stringOutputResult[2] = endPointNotFoundException.ToString();
                return null;
            }
            catch (FaultException faultException)
            {
                // A reply in the form of a SOAP fault is logged and reported like any other
                // failure.
                objServerService.Abort();
                WriteLog(stringInfo, faultException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = faultException.GetType().FullName.ToString();
                stringOutputResult[1] = faultException.Message.ToString();
                stringOutputResult[2] = faultException.ToString();
                return null;
            }
            catch (CommunicationException communicationException)
            {
                // The broader CommunicationException catch, placed after its two subclasses as C#
                // requires.
                objServerService.Abort();
                WriteLog(stringInfo, communicationException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = communicationException.GetType().FullName.ToString();
                stringOutputResult[1] = communicationException.Message.ToString();
                stringOutputResult[2] = communicationException.ToString();
                return null;
            }
            catch (NullReferenceException nullReferenceException)
            {
                // Handled like the communication errors: abort, log, FAILED, null.
                objServerService.Abort();
                WriteLog(stringInfo, nullReferenceException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = nullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = nullReferenceException.Message.ToString();
                stringOutputResult[2] = nullReferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Guarded against a client that was never stored because the constructor threw.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception exception)
            {
                // Last handler, so no exception type is left unhandled by this method.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, exception);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                // Runs after the try's return or a handler's return. It only acts on a client
                // still open.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
                // Clearing the local here does not reach the caller.
                dstServiceData = null;
            }
        }
        #endregion

        #region ReteriveBillingMethod
        /// <summary>
        /// This method handles reterived billing method data from database
        /// </summary>
        /// <param name="stringExpression">specifies expression of reterived record for selecting criteria.</param>
        /// <param name="intRecordFrom">specifies starting record.</param>
        /// <param name="intRecordTo">specifies ending record.</param>
        /// <param name="intTotalRecord">specifies total record of reterived record.</param>
        /// <param name="stringStatus">specifies status of processing.</param>
        /// <param name="stringOutputResult">specifies result data of processing.</param>
        /// <returns>
        /// return dataset. 
        /// </returns>
        public DataSet ReteriveBillingMethod(
                                               string stringExpression, int intRecordFrom,
                                               int intRecordTo, out int intTotalRecord, out string stringStatus,
                                               out string[] stringOutputResult
                                            )
        {
            // Starts at 0. A successful call overwrites it with the service's total.
            intTotalRecord = 0;
            // Three slots are allocated per call for the failure description.
            stringOutputResult = new string[3];
            DataSet dstServiceData;

            try
            {
                // The client built here lives only for this call: it is closed on success and
                // aborted on failure.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);

                // Billing methods are selected only by stringExpression and the record range,
                // which are passed unchecked along with stringInfo.
                dstServiceData = objServerService.ReteriveBillingMethod(out intTotalRecord, out stringStatus, out stringOutputResult,
                                                    stringExpression, intRecordFrom, intRecordTo, stringInfo
                                                  );
                // Orderly close on success. An exception here sends control to the handlers and
                // the caller gets null.
                objServerService.Close();
                // Hands back the service's DataSet, count, status and result array unchanged.
                return dstServiceData;
            }
            catch (EndpointNotFoundException endPointNotFoundException)
            {
                // The client is aborted because the service could not be reached.
                objServerService.Abort();
                WriteLog(stringInfo, endPointNotFoundException);
                // The failure marker includes a trailing space, which callers must allow for.
                stringStatus = @"FAILED ";
                stringOutputResult[0] = endPointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = endPointNotFoundException.Message.ToString();
                stringOutputResult[2] = endPointNotFoundException.ToString();
                return null;
            }
            catch (FaultException faultException)
            {
                // FaultException and its typed subclasses, sent back by the service, are handled
                // here.
                objServerService.Abort();
                WriteLog(stringInfo, faultException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = faultException.GetType().FullName.ToString();
                stringOutputResult[1] = faultException.Message.ToString();
                stringOutputResult[2] = faultException.ToString();
                return null;
            }
            catch (CommunicationException communicationException)
            {
                // Any other CommunicationException lands here.
                objServerService.Abort();
                WriteLog(stringInfo, communicationException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = communicationException.GetType().FullName.ToString();
                stringOutputResult[1] = communicationException.Message.ToString();
                stringOutputResult[2] = communicationException.ToString();
                return null;
            }
            catch (NullReferenceException nullReferenceException)
            {
                // Same handling as the handlers above it.
                objServerService.Abort();
                WriteLog(stringInfo, nullReferenceException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = nullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = nullReferenceException.Message.ToString();
                stringOutputResult[2] = nullReferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // objServerService is null only if no client has ever been stored in it on this
                // instance.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception exception)
            {
                // Any exception not matched above is reported in the same three slots.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, exception);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                // The client's state is checked so that Close is not repeated after Close or
                // Abort.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
                // The value returned to the caller was already captured.
                dstServiceData = null;
            }
        }
        #endregion

        #region ReteriveCopyContract
        /// <summary>
        /// This method handles reterived copy contract data from database
        /// </summary>
        /// <param name="stringCustomerID">specifies cusomer id.</param>
        /// <param name="stringExpression">specifies expression of reterived record for selecting criteria.</param>
        /// <param name="intRecordFrom">specifies starting record.</param>
        /// <param name="intRecordTo">specifies ending record.</param>
        /// <param name="intTotalRecord">specifies total record of reterived record.</param>
        /// <param name="stringStatus">specifies status of processing.</param>
        /// <param name="stringOutputResult">specifies result data of processing.</param>
        /// <returns>
        /// return dataset. 
        /// </returns>
        public DataSet ReteriveCopyContract(string stringCustomerID,
                                                string stringExpression, int intRecordFrom,
                                                int intRecordTo, out int intTotalRecord, out string stringStatus,
                                                out string[] stringOutputResult
                                             )
        {
            // Preset so the out parameter is assigned on failure paths, where no handler sets it.
            intTotalRecord = 0;
            // Fresh array for each call, so results from different calls never share storage.
            stringOutputResult = new string[3];
            DataSet dstServiceData;

            try
            {
                // Replaces whatever client objServerService held from the previous call.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);

                // Takes the same argument shape as ReteriveContract: customer ID, then expression,
                // range and stringInfo after the three out parameters.
                dstServiceData = objServerService.ReteriveCopyContract(out intTotalRecord, out stringStatus, out stringOutputResult,
                                                    stringCustomerID, stringExpression, intRecordFrom, intRecordTo, stringInfo
                                                  );
                // A Close failure here is caught below and reported as FAILED with a null DataSet.
                objServerService.Close();
                // Returns the copy-contract DataSet exactly as received.
                return dstServiceData;
            }
            catch (EndpointNotFoundException endPointNotFoundException)
            {
                // No endpoint answered, so the client is dropped without a graceful close.
                objServerService.Abort();
                WriteLog(stringInfo, endPointNotFoundException);
                // Every handler sets the same marker, "FAILED " with a trailing space.
                stringStatus = @"FAILED ";
                stringOutputResult[0] = endPointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = endPointNotFoundException.Message.ToString();
                stringOutputResult[2] = endPointNotFoundException.ToString();
                return null;
            }
            catch (FaultException faultException)
            {
                // Errors returned by the service as SOAP faults are handled here.
                objServerService.Abort();
                WriteLog(stringInfo, faultException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = faultException.GetType().FullName.ToString();
                stringOutputResult[1] = faultException.Message.ToString();
                stringOutputResult[2] = faultException.ToString();
                return null;
            }
            catch (CommunicationException communicationException)
            {
                // Remaining communication errors share the same output format.
                objServerService.Abort();
                WriteLog(stringInfo, communicationException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = communicationException.GetType().FullName.ToString();
                stringOutputResult[1] = communicationException.Message.ToString();
                stringOutputResult[2] = communicationException.ToString();
                return null;
            }
            catch (NullReferenceException nullReferenceException)
            {
                // Abort, log and report as in the handlers above.
                objServerService.Abort();
                WriteLog(stringInfo, nullReferenceException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = nullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = nullReferenceException.Message.ToString();
                stringOutputResult[2] = nullReferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // The null test covers a constructor failure before any client was stored.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception exception)
            {
                // Every exception type the handlers above miss ends here.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, exception);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                // After a Close in the try or an Abort in a catch the state is Closed, and this
                // block does nothing.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
                // Does not change the reference already returned.
                dstServiceData = null;
            }
        }
        #endregion

        #region ReteriveAPServiceProfile
        /// <summary>
        /// This method handles reterived AP Service Profile data from database
        /// </summary>
        /// <param name="stringID">specifies service id.</param>
        /// <param name="stringSupplier">specifies supplier.</param>
        /// <param name="stringExpression">specifies expression of reterived record for selecting criteria.</param>
        /// <param name="intRecordFrom">specifies starting record.</param>
        /// <param name="intRecordTo">specifies ending record.</param>
        /// <param name="intTotalRecord">specifies total record of reterived record.</param>
        /// <param name="stringStatus">specifies status of processing.</param>
        /// <param name="stringOutputResult">specifies result data of processing.</param>
        /// <returns>
        /// return dataset. 
        /// </returns>
        public DataSet ReteriveAPServiceProfile(string stringID,string stringSupplier,
                                                string stringExpression, int intRecordFrom,
                                                int intRecordTo, out int intTotalRecord, out string stringStatus,
                                                out string[] stringOutputResult
                                             )
        {
            // The count stays 0 on failure unless the proxy assigned it before throwing.
            intTotalRecord = 0;
            // Three slots: exception type name, message and full text.
            stringOutputResult = new string[3];
            DataSet dstServiceData;

            try
            {
                // Built from the configuration name and credential currently held in the class
                // fields.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);

                // Two filters, stringID and then stringSupplier, come before the common
                // expression, range and stringInfo. Neither is checked here, so empty or null
                // values go to the service as given.
                dstServiceData = objServerService.ReteriveAPServiceProfile(out intTotalRecord, out stringStatus, out stringOutputResult,
                                                    stringID, stringSupplier, stringExpression, intRecordFrom, intRecordTo, stringInfo
                                                  );
                // Closed before the data is returned. A failure during Close gives a FAILED
                // result.
                objServerService.Close();
                // The AP service profile DataSet is passed through unchanged.
                return dstServiceData;
            }
            catch (EndpointNotFoundException endPointNotFoundException)
            {
                // Aborted because the endpoint could not be reached.
                objServerService.Abort();
                WriteLog(stringInfo, endPointNotFoundException);
                // The status text keeps its trailing space, as in every handler.
                stringStatus = @"FAILED ";
                stringOutputResult[0] = endPointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = endPointNotFoundException.Message.ToString();
                stringOutputResult[2] = endPointNotFoundException.ToString();
                return null;
            }
            catch (FaultException faultException)
            {
                // SOAP faults, including typed ones, are reported here with their full type name
                // in slot 0.
                objServerService.Abort();
                WriteLog(stringInfo, faultException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = faultException.GetType().FullName.ToString();
                stringOutputResult[1] = faultException.Message.ToString();
                stringOutputResult[2] = faultException.ToString();
                return null;
            }
            catch (CommunicationException communicationException)
            {
                // Catches the remaining CommunicationException types.
                objServerService.Abort();
                WriteLog(stringInfo, communicationException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = communicationException.GetType().FullName.ToString();
                stringOutputResult[1] = communicationException.Message.ToString();
                stringOutputResult[2] = communicationException.ToString();
                return null;
            }
            catch (NullReferenceException nullReferenceException)
            {
                // Same treatment as the handlers above.
                objServerService.Abort();
                WriteLog(stringInfo, nullReferenceException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = nullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = nullReferenceException.Message.ToString();
                stringOutputResult[2] = nullReferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // A null field means construction failed before any client was stored on this
                // instance.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception exception)
            {
                // The catch-all that turns any remaining exception into the FAILED result.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, exception);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                // Close runs only on a client that is not already Closed.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
                // The return value was fixed before the finally block ran.
                dstServiceData = null;
            }
        }
        #endregion

        #region ReteriveAPInvoiceProfile
        /// <summary>
        /// This method handles reterived AP Invoice Profile data from database
        /// </summary>
        /// <param name="stringID">specifies id.</param>
        /// <param name="stringSupplier">specifies supplier.</param>
        /// <param name="stringExpression">specifies expression of reterived record for selecting criteria.</param>
        /// <param name="intRecordFrom">specifies starting record.</param>
        /// <param name="intRecordTo">specifies ending record.</param>
        /// <param name="intTotalRecord">specifies total record of reterived record.</param>
        /// <param name="stringStatus">specifies status of processing.</param>
        /// <param name="stringOutputResult">specifies result data of processing.</param>
        /// <returns>
        /// return dataset. 
        /// </returns>
        public DataSet ReteriveAPInvoiceProfile(string stringID, string stringSupplier,
                                                string stringExpression, int intRecordFrom,
                                                int intRecordTo, out int intTotalRecord, out string stringStatus,
                                                out string[] stringOutputResult
                                             )
        {
            // Assigned 0 first; on success the service's count replaces it.
            intTotalRecord = 0;
            // Allocated before the try so every handler has three slots to fill.
            stringOutputResult = new string[3];
            DataSet dstServiceData;

            try
            {
                // A fresh client for this call only. The field is overwritten again by the next
                // lookup on this instance.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);

                // Same argument shape as ReteriveAPServiceProfile: stringID and stringSupplier,
                // then expression, range and stringInfo, after the three out parameters.
                dstServiceData = objServerService.ReteriveAPInvoiceProfile(out intTotalRecord, out stringStatus, out stringOutputResult,
                                                    stringID, stringSupplier, stringExpression, intRecordFrom, intRecordTo, stringInfo
                                                  );
                // The orderly close happens inside the try, so its failure is handled like any
                // other.
                objServerService.Close();
                // Returns the AP invoice profile DataSet as the service produced it.
                return dstServiceData;
            }
            catch (EndpointNotFoundException endPointNotFoundException)
            {
                // The unreachable endpoint leaves the client unusable, so it is aborted.
                objServerService.Abort();
                WriteLog(stringInfo, endPointNotFoundException);
                // The same "FAILED " marker, trailing space included, as every other handler in
                // the class.
                stringStatus = @"FAILED ";
                stringOutputResult[0] = endPointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = endPointNotFoundException.Message.ToString();
                stringOutputResult[2] = endPointNotFoundException.ToString();
                return null;
            }
            catch (FaultException faultException)
            {
                // Service-side faults come back through the same three-slot report.
                objServerService.Abort();
                WriteLog(stringInfo, faultException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = faultException.GetType().FullName.ToString();
                stringOutputResult[1] = faultException.Message.ToString();
                stringOutputResult[2] = faultException.ToString();
                return null;
            }
            catch (CommunicationException communicationException)
            {
                // Any other communication error ends here.
                objServerService.Abort();
                WriteLog(stringInfo, communicationException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = communicationException.GetType().FullName.ToString();
                stringOutputResult[1] = communicationException.Message.ToString();
                stringOutputResult[2] = communicationException.ToString();
                return null;
            }
            catch (NullReferenceException nullReferenceException)
            {
                // Handled like the communication errors above.
                objServerService.Abort();
                WriteLog(stringInfo, nullReferenceException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = nullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = nullReferenceException.Message.ToString();
                stringOutputResult[2] = nullReferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Guarded because the constructor may have thrown before any client was stored.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }
            catch (Exception exception)
            {
                // The final handler, so the method returns a FAILED result for any exception type.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, exception);
                stringStatus = @"FAILED ";
                stringOutputResult[0] = exception.GetType().FullName.ToString();
                stringOutputResult[1] = exception.Message.ToString();
                stringOutputResult[2] = exception.ToString();
                return null;
            }
            finally
            {
                // On every exit the client is normally Closed already, so this Close runs only if
                // something left it open.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
                // Clearing the local does not change the DataSet already handed back to the
                // caller.
                dstServiceData = null;
            }
        }
        #endregion
        #endregion
    }
}
