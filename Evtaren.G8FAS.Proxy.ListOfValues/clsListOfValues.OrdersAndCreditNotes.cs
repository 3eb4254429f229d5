/*
 * Each public method makes one request to a remote list-of-values service through a WCF client and
 * returns the DataSet it sends back, with the service's status text and a three-slot detail array
 * as out values. All ten follow one sequence: allocate the array, build a fresh
 * ListOfValuesServiceClient from stringProtocolConfig and objCredential into the shared field
 * objListOfValuesServiceClient, call the matching operation with stringInfo appended, close, and
 * return. Any exception from that try block is caught, the client aborted, the error logged
 * through the inherited WriteLog and reported as "FAILED " with a null return. Each finally closes
 * a still-open client and forces a generation-1 collection.
 */
#pragma warning disable 1591

namespace Evtaren.G8FAS.Proxy.ListOfValues {
    
    
    public partial class clsListOfValues : Evtaren.ExceptionManager.clsExceptionManager
    {

        #region ListOfValues

        /// <summary>
        /// Fetches the job-order list for stringCustomer through a new service client. On success
        /// it returns the service's DataSet and leaves stringStatus and stringOutputResult as the
        /// service set them. Any exception from the try block is logged, stringStatus becomes
        /// "FAILED ", stringOutputResult gets the exception details, and null is returned.
        /// </summary>
        public System.Data.DataSet ReteriveADNJobOrderR1V1(string stringCustomer, out string stringStatus, out string[] stringOutputResult)
        {
            // Created before the call so the catch blocks have three slots to write into: [0] the
            // exception type's full name, [1] its message, [2] its full ToString text. On success
            // the service's own out array replaces this one. If the call succeeds and Close then
            // fails, the catch block writes into the service's array instead.
            stringOutputResult = new string[3];
            // Assigned only inside the try. The compiler accepts this because its only read is the
            // return right after the assignment, and the finally only writes to it.
            System.Data.DataSet ReteriveADNJobOrderR1V1Result;

            // The catch order below is required. EndpointNotFoundException and FaultException both
            // derive from CommunicationException, so they must come before it or the compiler
            // rejects the later handler. Every handler does the same work, so the order only
            // decides which block runs, not the outcome.
            try
            {
                // A new client is built on each call from the endpoint configuration named by
                // stringProtocolConfig, because a WCF client that has been closed or aborted
                // cannot be opened again.
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                
                // In the service signature the out arguments come first, then the inputs, then
                // stringInfo. The same stringInfo is passed to WriteLog in every catch block.
                ReteriveADNJobOrderR1V1Result = this.objListOfValuesServiceClient.ReteriveADNJobOrderR1V1(out stringStatus, out stringOutputResult, stringCustomer, stringInfo);
                
                // Closing inside the try means a failure during close goes to the same catch
                // blocks. Once closed, State is Closed and the finally block does nothing more to
                // the client.
                objListOfValuesServiceClient.Close();

                // Returns the DataSet exactly as the service sent it, possibly with no rows. No
                // table or row checks are made here, so callers inspect stringStatus and the
                // tables themselves.
                return ReteriveADNJobOrderR1V1Result;
            }
            #region Catches

            catch (System.ServiceModel.EndpointNotFoundException objExceptionEndpointNotFoundException)
            {
                // Abort rather than Close, because after a failure the channel may be Faulted and
                // Close would throw again. Abort leaves State as Closed, so the finally block
                // skips its own Close.
                objListOfValuesServiceClient.Abort();

                // Logged through the base exception manager with the same stringInfo the request
                // carried.
                base.WriteLog(stringInfo, objExceptionEndpointNotFoundException);

                // The trailing space is part of the value, so any caller comparing stringStatus
                // must match "FAILED " exactly. It has to be assigned on this path because the
                // service call may not have completed and set it.
                stringStatus = "FAILED ";

                // For this handler, slot [0] reads
                // "System.ServiceModel.EndpointNotFoundException". Slot [2] holds the full text
                // including the stack trace.
                stringOutputResult[0] = objExceptionEndpointNotFoundException.GetType().FullName.ToString();
                // Slot [1] holds only the message text, with no type name or stack trace, which
                // makes it the shortest of the three slots.
                stringOutputResult[1] = objExceptionEndpointNotFoundException.Message.ToString();
                // Inner exceptions are part of ToString's output as well, so a wrapped transport
                // error shows up in slot [2] even when slot [1] gives only the outer message.
                stringOutputResult[2] = objExceptionEndpointNotFoundException.ToString();

                // In every catch block a null return comes together with stringStatus "FAILED ".
                return null;
            }
            catch (System.ServiceModel.FaultException objExceptionFaultException)
            {
                // Typed faults (FaultException<T>) derive from FaultException and are handled here
                // too.
                objListOfValuesServiceClient.Abort();

                // base.WriteLog binds directly to the clsExceptionManager member, so a member with
                // the same name declared in this class would not be used here.
                base.WriteLog(stringInfo, objExceptionFaultException);

                stringStatus = "FAILED ";

                // For a typed FaultException<TDetail>, FullName is the constructed generic name
                // with the detail type in brackets, not plain System.ServiceModel.FaultException.
                // Code comparing slot [0] as text has to allow for that.
                stringOutputResult[0] = objExceptionFaultException.GetType().FullName.ToString();
                // For a fault, Message is the reason text the service placed in the fault, so slot
                // [1] carries the service's own explanation and not a client-side one.
                stringOutputResult[1] = objExceptionFaultException.Message.ToString();
                stringOutputResult[2] = objExceptionFaultException.ToString();

                // A return inside a catch still runs the finally first, so the state check and the
                // forced collection both happen before the caller sees null.
                return null;
            }
            catch (System.ServiceModel.CommunicationException objExceptionCommunicationException)
            {
                // This block receives the remaining WCF communication failures. Examples are
                // CommunicationObjectFaultedException when Close meets a faulted channel, and
                // ProtocolException or ServerTooBusyException raised during the exchange.
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionCommunicationException);

                stringStatus = "FAILED ";

                // FullName names the exact subtype, so slot [0] tells a faulted-object error apart
                // from a protocol error even though both run this same block.
                stringOutputResult[0] = objExceptionCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionCommunicationException.Message.ToString();
                stringOutputResult[2] = objExceptionCommunicationException.ToString();

                return null;
            }
            catch (System.NullReferenceException objExceptionNullReferenceException)
            {
                // NullReferenceException and InvalidOperationException do not derive from
                // CommunicationException, so these two handlers could swap places with each other
                // without changing which block runs.
                objListOfValuesServiceClient.Abort();

                // A null dereference anywhere in the try, including inside the proxy's own code,
                // is reported through the out values here and is not thrown on to the caller.
                base.WriteLog(stringInfo, objExceptionNullReferenceException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionNullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionNullReferenceException.Message.ToString();
                stringOutputResult[2] = objExceptionNullReferenceException.ToString();

                return null;
            }
            catch (System.InvalidOperationException objExceptionInvalidOperationException)
            {
                // WCF raises InvalidOperationException, among other cases, when no endpoint
                // configuration matches stringProtocolConfig.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                // If the client constructor is what threw, no new client was stored. The null test
                // and Abort above then act on whatever client the field already held, or on
                // nothing for a first call on this instance.
                base.WriteLog(stringInfo, objExceptionInvalidOperationException);

                stringStatus = "FAILED ";

                // ObjectDisposedException derives from InvalidOperationException and also lands
                // here, so slot [0] records which of the two actually arrived.
                stringOutputResult[0] = objExceptionInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objExceptionInvalidOperationException.ToString();

                return null;
            }
            catch (System.Exception objException)
            {
                // This catch-all must stay last. Anything not matched above, such as a
                // TimeoutException (which is not a CommunicationException), still ends as a
                // "FAILED " result with a null return instead of reaching the caller.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                // Every one of the six handlers logs with the same stringInfo, so log entries for
                // all failure types share one context value.
                base.WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";

                // For a timeout, slot [0] would read System.TimeoutException. This slot is the
                // only place the caller learns the exact type, because stringStatus is identical
                // for every failure.
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            #endregion
            finally
            {
                //When the channel is broken, it throws an exception when we try to close.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    // A client already closed in the try block or aborted in a catch block has
                    // State Closed and is skipped here.
                    objListOfValuesServiceClient.Close();
                }

                // Clearing this local does not change what the caller receives, because the return
                // value was already taken in the try or catch block before finally runs. It only
                // drops this method's own reference before the collection below.
                ReteriveADNJobOrderR1V1Result = null;
                // Forces an immediate collection of generations 0 and 1 on every call, success or
                // failure, so each lookup pays that cost.
                System.GC.Collect(1, System.GCCollectionMode.Forced);
            }
        }

        /// <summary>
        /// Same pattern as ReteriveADNJobOrderR1V1, with stringJobNo added after stringCustomer. It
        /// is not paged, so there is no total count.
        /// </summary>
        public System.Data.DataSet ReterivePickOrderR1V1(string stringCustomer, string stringJobNo, out string stringStatus, out string[] stringOutputResult)
        {
            // A fresh array on every call keeps one request's error details from showing up in
            // another request's output.
            stringOutputResult = new string[3];
            // Holds the result only between the service call and the return. The finally sets it
            // to null on every path.
            System.Data.DataSet ReterivePickOrderR1V1Result;

            // stringCustomer and stringJobNo reach the service without trimming or a null check,
            // so an empty or null value is sent exactly as given.
            try
            {
                // Every method of this class assigns this same field, so this line replaces the
                // client left by the previous call. If the constructor throws, the assignment does
                // not happen, and the catch blocks act on that older client instead.
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                // Inputs go to the service in the order stringCustomer, stringJobNo, stringInfo,
                // after the two out arguments.
                ReterivePickOrderR1V1Result= this.objListOfValuesServiceClient.ReterivePickOrderR1V1(out stringStatus, out stringOutputResult, stringCustomer, stringJobNo, stringInfo);

                // If Close throws, control goes to a catch block before the return below. A
                // pick-order DataSet that was already received is then dropped, and the caller
                // gets null with "FAILED ".
                objListOfValuesServiceClient.Close();

                // stringStatus and stringOutputResult now hold whatever the service reply wrote
                // into them, and the DataSet goes back unmodified.
                return ReterivePickOrderR1V1Result;
            }
            #region Catches

            catch (System.ServiceModel.EndpointNotFoundException objExceptionEndpointNotFoundException)
            {
                // WCF raises EndpointNotFoundException when nothing could be reached at the
                // configured address, so no pick-order data was received on this path.
                objListOfValuesServiceClient.Abort();

                // Logging comes before the out values are filled, so WriteLog receives the
                // exception object itself and not the text copied into the array.
                base.WriteLog(stringInfo, objExceptionEndpointNotFoundException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = objExceptionEndpointNotFoundException.ToString();

                return null;
            }
            catch (System.ServiceModel.FaultException objExceptionFaultException)
            {
                // A FaultException means the service answered with a SOAP fault, so the request
                // did reach it. The client is still aborted and not reused.
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionFaultException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionFaultException.Message.ToString();
                stringOutputResult[2] = objExceptionFaultException.ToString();

                return null;
            }
            catch (System.ServiceModel.CommunicationException objExceptionCommunicationException)
            {
                // Abort drops the channel at once without the close handshake. The next call never
                // reuses this client, because it builds its own.
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionCommunicationException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionCommunicationException.Message.ToString();
                stringOutputResult[2] = objExceptionCommunicationException.ToString();

                return null;
            }
            catch (System.NullReferenceException objExceptionNullReferenceException)
            {
                // As in the other lookups, a null dereference inside the try becomes a "FAILED "
                // result and is not rethrown.
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionNullReferenceException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionNullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionNullReferenceException.Message.ToString();
                stringOutputResult[2] = objExceptionNullReferenceException.ToString();

                return null;
            }
            catch (System.InvalidOperationException objExceptionInvalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                // The same log call as in the other handlers. Only the exception type differs from
                // block to block.
                base.WriteLog(stringInfo, objExceptionInvalidOperationException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objExceptionInvalidOperationException.ToString();

                return null;
            }
            catch (System.Exception objException)
            {
                // Reached by anything the five handlers above did not match. The null test lets it
                // run even when no client was ever stored on this instance.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            #endregion
            finally
            {
                //When the channel is broken, it throws an exception when we try to close.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    // The catch blocks cover only the try block, so an exception thrown by this
                    // Close is not turned into a "FAILED " result and leaves the method instead.
                    objListOfValuesServiceClient.Close();
                }

                // Only this local is cleared. The field objListOfValuesServiceClient keeps
                // pointing at the closed or aborted client until the next call replaces it.
                ReterivePickOrderR1V1Result = null;
                // GCCollectionMode.Forced makes the collection run immediately instead of leaving
                // its timing to the runtime.
                System.GC.Collect(1, System.GCCollectionMode.Forced);
            }
        }

        /// <summary>
        /// Paged lookup of return orders for stringCustomer. stringExpression, intRecordFrom and
        /// intRecordTo are passed to the service unchanged, with no range check here. The service
        /// reports the overall match count in intTotalRecord. Failures are handled as in
        /// ReteriveADNJobOrderR1V1.
        /// </summary>
        public System.Data.DataSet ReteriveDOReturnOrderR1V1(string stringCustomer, string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // The catch blocks never assign this out parameter, so it is set here. If the call
            // succeeds but Close then fails, the service's count stays here even though null is
            // returned.
            intTotalRecord = 0;
            // Allocated right after intTotalRecord, so every out parameter has a value before any
            // step that can throw.
            stringOutputResult = new string[3];
            System.Data.DataSet ReteriveDOReturnOrderR1V1Result;

            // stringExpression, intRecordFrom and intRecordTo enter the try unchecked. Whatever
            // pair the caller chooses, such as 21 and 40, goes to the service as given, and so
            // does a reversed or negative pair.
            try
            {
                // A client is built for every page request, so paging through five pages of the
                // same query means five clients, five closes and five forced collections.
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                // The wrapper name is singular but the service operation is
                // ReteriveDOReturnOrdersR1V1. intTotalRecord is the first out argument in the
                // service signature.
                ReteriveDOReturnOrderR1V1Result = this.objListOfValuesServiceClient.ReteriveDOReturnOrdersR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, intRecordFrom, intRecordTo, stringInfo);

                // Closing before the return keeps the channel open only for this single request.
                objListOfValuesServiceClient.Close();

                // On success intTotalRecord holds the service's count and the DataSet holds the
                // rows it sent. The wrapper does not compare the two.
                return ReteriveDOReturnOrderR1V1Result;
            }
            #region Catches

            catch (System.ServiceModel.EndpointNotFoundException objExceptionEndpointNotFoundException)
            {
                // The wrapper keeps no paging state, so retrying after this failure just means
                // calling again with the same range.
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionEndpointNotFoundException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = objExceptionEndpointNotFoundException.ToString();

                return null;
            }
            catch (System.ServiceModel.FaultException objExceptionFaultException)
            {
                // Typed and untyped faults from the return-order operation both stop here, before
                // the broader CommunicationException handler below.
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionFaultException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionFaultException.Message.ToString();
                stringOutputResult[2] = objExceptionFaultException.ToString();

                return null;
            }
            catch (System.ServiceModel.CommunicationException objExceptionCommunicationException)
            {
                // Any CommunicationException subtype not matched above, such as
                // CommunicationObjectAbortedException, is handled by this block.
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionCommunicationException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionCommunicationException.Message.ToString();
                stringOutputResult[2] = objExceptionCommunicationException.ToString();

                return null;
            }
            catch (System.NullReferenceException objExceptionNullReferenceException)
            {
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionNullReferenceException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionNullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionNullReferenceException.Message.ToString();
                stringOutputResult[2] = objExceptionNullReferenceException.ToString();

                return null;
            }
            catch (System.InvalidOperationException objExceptionInvalidOperationException)
            {
                // If no client was ever stored on this instance, the null test skips Abort and the
                // method still reaches the status and array assignments.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionInvalidOperationException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objExceptionInvalidOperationException.ToString();

                return null;
            }
            catch (System.Exception objException)
            {
                // This handler is last and catches System.Exception, so it stops anything the try
                // block throws that the five handlers above did not match.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            #endregion
            finally
            {
                //When the channel is broken, it throws an exception when we try to close.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    // The State test is what keeps this Close from running a second time on a
                    // client that was already closed in the try.
                    objListOfValuesServiceClient.Close();
                }

                ReteriveDOReturnOrderR1V1Result = null;
                // The collection runs after the return value has been handed back, and the caller
                // still references that DataSet, so the returned page is not collected.
                System.GC.Collect(1, System.GCCollectionMode.Forced);
            }
        }

        /// <summary>
        /// Paged product lookup keyed by stringID, following the same failure handling and paging
        /// rules as ReteriveDOReturnOrderR1V1.
        /// </summary>
        public System.Data.DataSet ReteriveDOReturnProductR1V1(string stringID, string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // Set here because the catch blocks never assign it.
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            System.Data.DataSet ReteriveDOReturnProductR1V1Result;

            // stringID goes to the service unchecked, in the position the customer value holds in
            // the order lookups.
            try
            {
                // The same stringProtocolConfig and objCredential fields feed every method here,
                // so all ten lookups use one endpoint configuration name and one credential
                // object.
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                // Calls the plural service operation ReteriveDOReturnProductsR1V1. stringID is the
                // first input after the out arguments.
                ReteriveDOReturnProductR1V1Result = this.objListOfValuesServiceClient.ReteriveDOReturnProductsR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringID, stringExpression, intRecordFrom, intRecordTo, stringInfo);

                objListOfValuesServiceClient.Close();

                // The returned DataSet and intTotalRecord come from the same service reply, so
                // they describe the same request.
                return ReteriveDOReturnProductR1V1Result;
            }
            #region Catches

            catch (System.ServiceModel.EndpointNotFoundException objExceptionEndpointNotFoundException)
            {
                objListOfValuesServiceClient.Abort();

                // The product lookup is logged with the same stringInfo as every other operation,
                // so the log entry alone does not show which of the ten methods failed; the stack
                // trace in the exception does.
                base.WriteLog(stringInfo, objExceptionEndpointNotFoundException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = objExceptionEndpointNotFoundException.ToString();

                return null;
            }
            catch (System.ServiceModel.FaultException objExceptionFaultException)
            {
                // Faults are aborted and not closed because a channel that delivered a fault may
                // already be in the Faulted state.
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionFaultException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionFaultException.Message.ToString();
                stringOutputResult[2] = objExceptionFaultException.ToString();

                return null;
            }
            catch (System.ServiceModel.CommunicationException objExceptionCommunicationException)
            {
                // Anything reaching here is a WCF-level failure that was not an unreachable
                // endpoint or a service fault.
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionCommunicationException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionCommunicationException.Message.ToString();
                stringOutputResult[2] = objExceptionCommunicationException.ToString();

                return null;
            }
            catch (System.NullReferenceException objExceptionNullReferenceException)
            {
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionNullReferenceException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionNullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionNullReferenceException.Message.ToString();
                stringOutputResult[2] = objExceptionNullReferenceException.ToString();

                return null;
            }
            catch (System.InvalidOperationException objExceptionInvalidOperationException)
            {
                // InvalidOperationException can also come from using a client whose state does not
                // allow the call, and it ends as "FAILED " just like transport errors.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionInvalidOperationException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objExceptionInvalidOperationException.ToString();

                return null;
            }
            catch (System.Exception objException)
            {
                // The three slots are filled the same way here as in the specific handlers, so
                // callers can read them without knowing which block ran.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            #endregion
            finally
            {
                //When the channel is broken, it throws an exception when we try to close.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    // This Close is skipped for any client whose State is Closed, which includes a
                    // client that was aborted in one of the catch blocks.
                    objListOfValuesServiceClient.Close();
                }

                ReteriveDOReturnProductR1V1Result = null;
                // Runs after each product page, whether it succeeded or failed.
                System.GC.Collect(1, System.GCCollectionMode.Forced);
            }
        }

        /// <summary>
        /// Paged job-number lookup for stringCustomerID. The range and expression are passed
        /// through unchanged, and the count comes back in intTotalRecord.
        /// </summary>
        public System.Data.DataSet ReteriveSemiAutoJobNoR1V1(string stringCustomerID, string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // Set here because the catch blocks never assign it.
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            System.Data.DataSet ReteriveSemiAutoJobNoR1V1Result;

            // The arguments are positional: the service signature puts them after the three out
            // arguments. Swapping intRecordFrom and intRecordTo at the call would still compile
            // and send a reversed range.
            try
            {
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                // On success the reply writes all three out arguments, replacing the 0 and the
                // fresh array set above.
                ReteriveSemiAutoJobNoR1V1Result = this.objListOfValuesServiceClient.ReteriveSemiAutoJobNoR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringExpression, intRecordFrom, intRecordTo, stringInfo);

                // Close runs only after the reply has been fully received, since the service call
                // above returns only after that.
                objListOfValuesServiceClient.Close();

                // A null stringCustomerID or empty stringExpression is not caught here, so
                // whatever the service returns for it is what the caller gets.
                return ReteriveSemiAutoJobNoR1V1Result;
            }
            #region Catches

            catch (System.ServiceModel.EndpointNotFoundException objExceptionEndpointNotFoundException)
            {
                objListOfValuesServiceClient.Abort();

                // The job-number lookup writes to the same log as the others. Only the exception
                // and stringInfo are passed, not the customer or range.
                base.WriteLog(stringInfo, objExceptionEndpointNotFoundException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = objExceptionEndpointNotFoundException.ToString();

                return null;
            }
            catch (System.ServiceModel.FaultException objExceptionFaultException)
            {
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionFaultException);

                // Every failure sets the same status text, so a caller branching on stringStatus
                // cannot tell an unreachable endpoint from a service fault; slot [0] can.
                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionFaultException.Message.ToString();
                stringOutputResult[2] = objExceptionFaultException.ToString();

                return null;
            }
            catch (System.ServiceModel.CommunicationException objExceptionCommunicationException)
            {
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionCommunicationException);

                stringStatus = "FAILED ";

                // For a communication error, slot [0] holds the exact WCF type that arrived here.
                stringOutputResult[0] = objExceptionCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionCommunicationException.Message.ToString();
                stringOutputResult[2] = objExceptionCommunicationException.ToString();

                return null;
            }
            catch (System.NullReferenceException objExceptionNullReferenceException)
            {
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionNullReferenceException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionNullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionNullReferenceException.Message.ToString();
                stringOutputResult[2] = objExceptionNullReferenceException.ToString();

                return null;
            }
            catch (System.InvalidOperationException objExceptionInvalidOperationException)
            {
                // The null test matters on this path because the constructor itself may be what
                // threw.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionInvalidOperationException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objExceptionInvalidOperationException.ToString();

                return null;
            }
            catch (System.Exception objException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";

                // Slot [0] here can be any exception type, because this block is the last one.
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            #endregion
            finally
            {
                //When the channel is broken, it throws an exception when we try to close.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    // Reached only when the client is still open after the try and catch blocks
                    // have finished.
                    objListOfValuesServiceClient.Close();
                }

                ReteriveSemiAutoJobNoR1V1Result = null;
                // The forced collection runs on every job-number request, including ones that
                // failed.
                System.GC.Collect(1, System.GCCollectionMode.Forced);
            }
        }

        /// <summary>
        /// Paged receivable credit invoice-number lookup for stringCustomerID, with the same paging
        /// and failure rules as the other paged methods.
        /// </summary>
        public System.Data.DataSet ReteriveARCreditInvoiceNoR1V1(string stringCustomerID, string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // Set here because the catch blocks never assign it.
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            System.Data.DataSet ReteriveARCreditInvoiceNoR1V1Result;

            try
            {
                // The receivable credit lookup builds its own client and does not share one with
                // the job-number lookup, even though both live in the same field.
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                // The service's count comes back in intTotalRecord, ahead of stringStatus and
                // stringOutputResult in the argument order.
                ReteriveARCreditInvoiceNoR1V1Result = this.objListOfValuesServiceClient.ReteriveARCreditInvoiceNoR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringExpression, intRecordFrom, intRecordTo, stringInfo);

                // A failure in Close here loses an invoice page that was already received, and the
                // caller gets null.
                objListOfValuesServiceClient.Close();

                return ReteriveARCreditInvoiceNoR1V1Result;
            }
            #region Catches

            catch (System.ServiceModel.EndpointNotFoundException objExceptionEndpointNotFoundException)
            {
                objListOfValuesServiceClient.Abort();

                // The service endpoint was not reached, so the out count keeps the 0 set at the
                // top.
                base.WriteLog(stringInfo, objExceptionEndpointNotFoundException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = objExceptionEndpointNotFoundException.ToString();

                return null;
            }
            catch (System.ServiceModel.FaultException objExceptionFaultException)
            {
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionFaultException);

                // A service fault is reported with the same status as a transport error. Only slot
                // [0] and slot [1] tell them apart.
                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionFaultException.Message.ToString();
                stringOutputResult[2] = objExceptionFaultException.ToString();

                return null;
            }
            catch (System.ServiceModel.CommunicationException objExceptionCommunicationException)
            {
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionCommunicationException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionCommunicationException.Message.ToString();
                stringOutputResult[2] = objExceptionCommunicationException.ToString();

                return null;
            }
            catch (System.NullReferenceException objExceptionNullReferenceException)
            {
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionNullReferenceException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionNullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionNullReferenceException.Message.ToString();
                stringOutputResult[2] = objExceptionNullReferenceException.ToString();

                return null;
            }
            catch (System.InvalidOperationException objExceptionInvalidOperationException)
            {
                // Unlike the handlers above, this one tests for null before calling Abort.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionInvalidOperationException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objExceptionInvalidOperationException.ToString();

                return null;
            }
            catch (System.Exception objException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";

                // Slot [0] names the caught type for anything unmatched by the earlier handlers.
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            #endregion
            finally
            {
                //When the channel is broken, it throws an exception when we try to close.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    // The client is open here only if no earlier step closed or aborted it.
                    objListOfValuesServiceClient.Close();
                }

                ReteriveARCreditInvoiceNoR1V1Result = null;
                // Each credit-invoice request, successful or not, pays for one forced generation-1
                // collection.
                System.GC.Collect(1, System.GCCollectionMode.Forced);
            }
        }

        /// <summary>
        /// Paged receivable credit job-number lookup for stringCustomerID, with the same paging and
        /// failure rules as the other paged methods.
        /// </summary>
        public System.Data.DataSet ReteriveARCreditJobNoR1V1(string stringCustomerID, string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // Set here because the catch blocks never assign it.
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            System.Data.DataSet ReteriveARCreditJobNoR1V1Result;

            try
            {
                // Shared field again: after this line, any earlier client reference held by this
                // instance is gone.
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                // The argument order matches the receivable credit invoice lookup exactly; only
                // the service operation differs.
                ReteriveARCreditJobNoR1V1Result = this.objListOfValuesServiceClient.ReteriveARCreditJobNoR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringExpression, intRecordFrom, intRecordTo, stringInfo);

                // Closing inside the try means a close failure becomes a "FAILED " result rather
                // than an exception for the caller.
                objListOfValuesServiceClient.Close();

                return ReteriveARCreditJobNoR1V1Result;
            }
            #region Catches

            catch (System.ServiceModel.EndpointNotFoundException objExceptionEndpointNotFoundException)
            {
                objListOfValuesServiceClient.Abort();

                // Log entry first, out values second, on every failure path.
                base.WriteLog(stringInfo, objExceptionEndpointNotFoundException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = objExceptionEndpointNotFoundException.ToString();

                return null;
            }
            catch (System.ServiceModel.FaultException objExceptionFaultException)
            {
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionFaultException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionFaultException.Message.ToString();
                stringOutputResult[2] = objExceptionFaultException.ToString();

                return null;
            }
            catch (System.ServiceModel.CommunicationException objExceptionCommunicationException)
            {
                // Abort discards the channel without waiting on the service.
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionCommunicationException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionCommunicationException.Message.ToString();
                stringOutputResult[2] = objExceptionCommunicationException.ToString();

                return null;
            }
            catch (System.NullReferenceException objExceptionNullReferenceException)
            {
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionNullReferenceException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionNullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionNullReferenceException.Message.ToString();
                stringOutputResult[2] = objExceptionNullReferenceException.ToString();

                return null;
            }
            catch (System.InvalidOperationException objExceptionInvalidOperationException)
            {
                // The null check lets this handler run safely when the client field was never set.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionInvalidOperationException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objExceptionInvalidOperationException.ToString();

                return null;
            }
            catch (System.Exception objException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";

                // Slot [0] receives the full type name, which includes its namespace.
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            #endregion
            finally
            {
                //When the channel is broken, it throws an exception when we try to close.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    // Skipped for a client already in the Closed state.
                    objListOfValuesServiceClient.Close();
                }

                ReteriveARCreditJobNoR1V1Result = null;
                System.GC.Collect(1, System.GCCollectionMode.Forced);
            }
        }

        /// <summary>
        /// Paged payable invoice job-number lookup keyed by stringSPID, with the same paging and
        /// failure rules as the other paged methods.
        /// </summary>
        public System.Data.DataSet ReteriveAPInvoiceJobNoR1V1(string stringSPID, string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // Set here because the catch blocks never assign it.
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            System.Data.DataSet ReteriveAPInvoiceJobNoR1V1Result;

            try
            {
                // As in every method, the client is rebuilt from the endpoint configuration name
                // before the call.
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                // stringSPID takes the place the customer ID holds in the receivable methods.
                ReteriveAPInvoiceJobNoR1V1Result = this.objListOfValuesServiceClient.ReteriveAPInvoiceJobNoR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringSPID, stringExpression, intRecordFrom, intRecordTo, stringInfo);

                // If Close succeeds, State becomes Closed and the finally leaves the client alone.
                objListOfValuesServiceClient.Close();

                // The DataSet returned is the payable invoice job-number page exactly as the
                // service produced it.
                return ReteriveAPInvoiceJobNoR1V1Result;
            }
            #region Catches

            catch (System.ServiceModel.EndpointNotFoundException objExceptionEndpointNotFoundException)
            {
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionEndpointNotFoundException);

                // The payable lookups report failure with the same "FAILED " value as the
                // receivable ones.
                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = objExceptionEndpointNotFoundException.ToString();

                return null;
            }
            catch (System.ServiceModel.FaultException objExceptionFaultException)
            {
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionFaultException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionFaultException.Message.ToString();
                stringOutputResult[2] = objExceptionFaultException.ToString();

                return null;
            }
            catch (System.ServiceModel.CommunicationException objExceptionCommunicationException)
            {
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionCommunicationException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionCommunicationException.Message.ToString();
                stringOutputResult[2] = objExceptionCommunicationException.ToString();

                return null;
            }
            catch (System.NullReferenceException objExceptionNullReferenceException)
            {
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionNullReferenceException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionNullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionNullReferenceException.Message.ToString();
                stringOutputResult[2] = objExceptionNullReferenceException.ToString();

                return null;
            }
            catch (System.InvalidOperationException objExceptionInvalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionInvalidOperationException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objExceptionInvalidOperationException.ToString();

                return null;
            }
            catch (System.Exception objException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                // Logged with stringInfo, like every other failure in this class.
                base.WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            #endregion
            finally
            {
                //When the channel is broken, it throws an exception when we try to close.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    // This Close is outside the catch blocks, so its exceptions are not logged by
                    // WriteLog.
                    objListOfValuesServiceClient.Close();
                }

                ReteriveAPInvoiceJobNoR1V1Result = null;
                System.GC.Collect(1, System.GCCollectionMode.Forced);
            }
        }

        /// <summary>
        /// Paged payable credit job-number lookup with no party filter. Only stringExpression and
        /// the record range reach the service.
        /// </summary>
        public System.Data.DataSet ReteriveeAPCreditJobNoR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // Set here because the catch blocks never assign it.
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            System.Data.DataSet ReteriveeAPCreditJobNoR1V1Result;

            try
            {
                // This lookup takes no party value, so the only filters the caller controls are
                // stringExpression and the range.
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                // Without a party argument, stringExpression is the first input after the out
                // arguments.
                ReteriveeAPCreditJobNoR1V1Result = this.objListOfValuesServiceClient.ReteriveeAPCreditJobNoR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);

                objListOfValuesServiceClient.Close();

                // Returns the page and leaves intTotalRecord set from the reply.
                return ReteriveeAPCreditJobNoR1V1Result;
            }
            #region Catches

            catch (System.ServiceModel.EndpointNotFoundException objExceptionEndpointNotFoundException)
            {
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionEndpointNotFoundException);

                // The same trailing-space status as every other handler.
                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = objExceptionEndpointNotFoundException.ToString();

                return null;
            }
            catch (System.ServiceModel.FaultException objExceptionFaultException)
            {
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionFaultException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionFaultException.Message.ToString();
                stringOutputResult[2] = objExceptionFaultException.ToString();

                return null;
            }
            catch (System.ServiceModel.CommunicationException objExceptionCommunicationException)
            {
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionCommunicationException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionCommunicationException.Message.ToString();
                stringOutputResult[2] = objExceptionCommunicationException.ToString();

                return null;
            }
            catch (System.NullReferenceException objExceptionNullReferenceException)
            {
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionNullReferenceException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionNullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionNullReferenceException.Message.ToString();
                stringOutputResult[2] = objExceptionNullReferenceException.ToString();

                return null;
            }
            catch (System.InvalidOperationException objExceptionInvalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionInvalidOperationException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objExceptionInvalidOperationException.ToString();

                return null;
            }
            catch (System.Exception objException)
            {
                // Any exception the earlier handlers did not match still aborts the client and
                // reports failure here.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            #endregion
            finally
            {
                //When the channel is broken, it throws an exception when we try to close.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

                ReteriveeAPCreditJobNoR1V1Result = null;
                // The collection runs on every payable credit request, whatever its result.
                System.GC.Collect(1, System.GCCollectionMode.Forced);
            }
        }

        /// <summary>
        /// Paged payable credit invoice-number lookup with no party filter. Only stringExpression
        /// and the record range reach the service.
        /// </summary>
        public System.Data.DataSet ReteriveAPCreditInvoiceNoR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // Set here because the catch blocks never assign it.
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            System.Data.DataSet ReteriveAPCreditInvoiceNoR1V1Result;

            try
            {
                // Built from the same endpoint configuration and credential as the other nine
                // lookups.
                objListOfValuesServiceClient = new Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                // Without a party argument, stringExpression is the first input after the out
                // arguments.
                ReteriveAPCreditInvoiceNoR1V1Result = this.objListOfValuesServiceClient.ReteriveAPCreditInvoiceNoR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);

                // On success the client is closed here and the finally skips it.
                objListOfValuesServiceClient.Close();

                // The credit invoice page is returned as the service sent it.
                return ReteriveAPCreditInvoiceNoR1V1Result;
            }
            #region Catches

            catch (System.ServiceModel.EndpointNotFoundException objExceptionEndpointNotFoundException)
            {
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionEndpointNotFoundException);

                // After an unreachable endpoint, the caller sees null, "FAILED " and a count of 0.
                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = objExceptionEndpointNotFoundException.ToString();

                return null;
            }
            catch (System.ServiceModel.FaultException objExceptionFaultException)
            {
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionFaultException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionFaultException.Message.ToString();
                stringOutputResult[2] = objExceptionFaultException.ToString();

                return null;
            }
            catch (System.ServiceModel.CommunicationException objExceptionCommunicationException)
            {
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionCommunicationException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionCommunicationException.Message.ToString();
                stringOutputResult[2] = objExceptionCommunicationException.ToString();

                return null;
            }
            catch (System.NullReferenceException objExceptionNullReferenceException)
            {
                objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionNullReferenceException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionNullReferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionNullReferenceException.Message.ToString();
                stringOutputResult[2] = objExceptionNullReferenceException.ToString();

                return null;
            }
            catch (System.InvalidOperationException objExceptionInvalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objExceptionInvalidOperationException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objExceptionInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objExceptionInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objExceptionInvalidOperationException.ToString();

                return null;
            }
            catch (System.Exception objException)
            {
                // The last handler still aborts and logs, so even an unexpected type leaves no
                // open channel behind.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();

                base.WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";

                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            #endregion
            finally
            {
                //When the channel is broken, it throws an exception when we try to close.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    // Runs only when the client is neither closed nor aborted when the finally
                    // starts.
                    objListOfValuesServiceClient.Close();
                }

                ReteriveAPCreditInvoiceNoR1V1Result = null;
                // This final forced collection ends the last of the ten lookups and follows the
                // same pattern as the others.
                System.GC.Collect(1, System.GCCollectionMode.Forced);
            }
        }

        #endregion
    }
}

#pragma warning restore
