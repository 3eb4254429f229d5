/*
 * Wraps a series of remote lookups on a ServerServiceClient, each returning a DataSet together
 * with a status and a detail array as out values. Every method builds a new client from the
 * stringProtocolConfig and objNetworkCredential members, sends its filter strings, a record span
 * where it takes one, and the stringInfo field, then closes the client and passes the service's
 * results back unchanged. All of them store the client in the one objServerService field, which
 * their catch handlers and finally block read back, so each call replaces the client the previous
 * call left there. Exceptions from the call are not rethrown: six catch clauses, ordered from the
 * most derived type to Exception, abort the client, log through the base class and report null
 * with "FAILED " and three strings taken from the exception.
 */
#region Using Directives

using System;
using System.Data;
using System.Security;
using System.ServiceModel;
using Evtaren.G8FAS.Proxy.Server.GSServerService;
using Evtaren.G8FAS.ExceptionUtility;
#endregion Using Directives
namespace Evtaren.G8FAS.Proxy.Server
{
    public partial class clsServerSettings : Evtaren.ExceptionManager.clsExceptionManager
    {
        #region Release Management

        /// <summary>
        /// Asks the service for one page of hub products. On success the DataSet, total, status and
        /// detail array all come from the service. On any exception the method logs it, returns
        /// null and fills the outs as the handlers below show. intRecordFrom and intRecordTo are
        /// passed on unchecked, so the service decides what a reversed or out-of-range span
        /// returns.
        /// </summary>
        public DataSet ReteriveHub_Product(string stringCustomer, string stringValue
          , int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // This array exists before the call so the handlers have three slots to write into. On
            // a normal return the proxy's out argument replaces it with the array the service
            // sent, so from then on its length is whatever the service chose.
            stringOutputResult = new string[3] { "", "", "" };
            // The handlers never touch the total, so every failure reports 0 from this line.
            // stringStatus gets no default, so each handler must assign it or the method will not
            // compile.
            intTotalRecord = 0;
            // Construction, the remote call and Close all sit under this one try, so a failure at
            // any of the three reaches the same handlers, and which handler runs depends only on
            // the exception's type, matched from the top down, not on the step that threw.
            try
            {
                // A new client is built on every call because a WCF client that has been closed or
                // aborted cannot be opened again. It is kept in a field that the handlers and the
                // finally block read.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The proxy method takes its out values first and stringInfo last, so its argument
                // order differs from this method's. stringCustomer and stringValue are both
                // strings, so swapping them still compiles.
                DataSet dataSetResult = objServerService.ReteriveHubProduct(out intTotalRecord,
                    out stringStatus, out stringOutputResult
                    , stringCustomer, stringValue, intRecordFrom, intRecordTo
                    , stringInfo);
                // Close sits inside the try so that a failure while closing is caught as well. If
                // Close throws after a good reply, the fetched data set is dropped and the caller
                // gets null and "FAILED ".
                objServerService.Close();
                // The value is captured here and the finally block then runs; Close above has
                // already left the client Closed, so the finally test is false and nothing more
                // happens. The data set, total and status go back exactly as the service sent
                // them, with no check for an empty result.
                return dataSetResult;
            }//try
            catch (EndpointNotFoundException endpointNotFoundExceptionObject)
            {
                // Abort is used here, not Close. After a failed call the channel may be Faulted,
                // and Close on a Faulted channel throws from inside this handler. Abort ends the
                // client without throwing and leaves its state Closed, which the finally block
                // checks.
                objServerService.Abort();
                // WriteLog comes from ExceptionManager and receives the same stringInfo that the
                // request carried.
                base.WriteLog(stringInfo, endpointNotFoundExceptionObject);
                // Callers see a failure as this exact text, trailing space included, together with
                // a null DataSet and a total of 0. A comparison against "FAILED" without the space
                // will not match.
                stringStatus = "FAILED ";
                // On failure the slots are: 0 for the exception's full type name, 1 for its
                // message, 2 for its full text with the stack trace. Every handler in this class
                // uses the same layout, so callers can read a slot by its index.
                stringOutputResult[0] = endpointNotFoundExceptionObject.GetType().FullName.ToString();
                // Slot 1 carries only the Message text, with no type name, inner exception or
                // stack trace, which makes it the shortest of the three slots.
                stringOutputResult[1] = endpointNotFoundExceptionObject.Message.ToString();
                // Exception.ToString gives the type name, the message, any inner exceptions and
                // the stack trace, so slot 2 repeats slots 0 and 1 and adds the rest; in this
                // handler slot 0 reads System.ServiceModel.EndpointNotFoundException.
                stringOutputResult[2] = endpointNotFoundExceptionObject.ToString();
                // A return inside a catch block still runs the finally block before control
                // reaches the caller, so the client's state is tested once more there.
                return null;
            }//EndpointNotFoundException
            catch (FaultException faultExceptionObject)
            {
                // A FaultException is an error the service sent back in its reply, so the
                // connection itself answered. It must be handled before CommunicationException
                // because it derives from that type.
                objServerService.Abort();
                // Calling through base binds to the inherited WriteLog, so an override of WriteLog
                // declared in this class would be skipped by every handler here.
                base.WriteLog(stringInfo, faultExceptionObject);
                stringStatus = "FAILED ";
                // A typed fault, FaultException<TDetail>, is caught here as well because it
                // derives from FaultException; GetType then returns the closed generic type, so
                // slot 0 holds that generic name with its type argument rather than plain
                // System.ServiceModel.FaultException.
                stringOutputResult[0] = faultExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = faultExceptionObject.Message.ToString();
                stringOutputResult[2] = faultExceptionObject.ToString();
                return null;
            }//FaultException
            catch (CommunicationException communicationExceptionObject)
            {
                // CommunicationException is the base type of both EndpointNotFoundException and
                // FaultException, so those two handlers must stay above this one. Moving this
                // handler higher makes the later ones unreachable, and the compiler rejects that.
                objServerService.Abort();
                // CommunicationException subtypes that the two clauses above do not match, such as
                // ProtocolException, ServerTooBusyException, CommunicationObjectFaultedException
                // and CommunicationObjectAbortedException, end up in this handler.
                base.WriteLog(stringInfo, communicationExceptionObject);
                stringStatus = "FAILED ";
                // GetType reads the runtime type, so slot 0 names the exact subtype, for example
                // System.ServiceModel.ProtocolException, and not the CommunicationException that
                // this clause declares.
                stringOutputResult[0] = communicationExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = communicationExceptionObject.Message.ToString();
                stringOutputResult[2] = communicationExceptionObject.ToString();
                return null;
            }//CommunicationException
            catch (NullReferenceException nullReferenceExceptionObject)
            {
                // NullReferenceException and InvalidOperationException are unrelated to the WCF
                // exception types above, so their place among the handlers does not change which
                // handler runs.
                objServerService.Abort();
                // An exception thrown by WriteLog inside a handler is not caught by the sibling
                // catch clauses of the same try; it leaves the method once the finally block has
                // run, and the caller gets that exception instead of a null result.
                base.WriteLog(stringInfo, nullReferenceExceptionObject);
                stringStatus = "FAILED ";
                // The slots are written into whatever array stringOutputResult refers to at this
                // moment, which is still the three-slot default if the proxy never assigned its
                // out argument before throwing.
                stringOutputResult[0] = nullReferenceExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = nullReferenceExceptionObject.Message.ToString();
                stringOutputResult[2] = nullReferenceExceptionObject.ToString();
                return null;
            }//NullReferenceException
            catch (InvalidOperationException invalidOperationException)
            {
                // This handler also receives ObjectDisposedException, because that type derives
                // from InvalidOperationException.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                // Abort comes before WriteLog in every handler, so the client is already ended
                // when logging runs, even if the log call then throws.
                base.WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }//InvalidOperationException
            catch (Exception exceptionObject)
            {
                // This catches whatever the earlier handlers miss, including TimeoutException,
                // which does not derive from CommunicationException. Any new, more specific
                // handler must go above this one.
                if (objServerService != null)
                {
                    // As in the handler above, the null test skips only Abort when the field holds
                    // no client, while the log entry and the failure report still go ahead.
                    objServerService.Abort();
                }
                base.WriteLog(stringInfo, exceptionObject);
                stringStatus = "FAILED ";
                // A TimeoutException, which reaches this clause, puts System.TimeoutException in
                // slot 0.
                stringOutputResult[0] = exceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = exceptionObject.Message.ToString();
                stringOutputResult[2] = exceptionObject.ToString();
                // This is the last catch clause, so any exception thrown in the try is handled by
                // the time control gets here; only an exception raised inside a handler or in the
                // finally block can reach the caller.
                return null;
            }//Exception
            finally
            {
                // The Close in the try and the Abort in each handler both leave the state Closed,
                // so this only acts on a client left in some other state. The null test covers the
                // field never having been assigned.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    // If this Close throws, that exception leaves the method in place of the
                    // return value or of any exception already on its way out.
                    objServerService.Close();
                }
            }
        }//ReteriveHub_Product 

        /// <summary>
        /// Follows the same flow as ReteriveHub_Product but is backed by ReteriveReleaseProduct. A
        /// failure gives null, a total of 0, "FAILED " and the three-slot detail array.
        /// </summary>
        public DataSet ReteriveRelease_Products(string stringCustomer, string stringValue
           , int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3] { "", "", "" };
            // If Close throws after a good reply, the handler runs with intTotalRecord already
            // holding the service's total and no handler resets it, so in that case the failure
            // comes back with the service's count instead of 0.
            intTotalRecord = 0;
            try
            {
                // If this constructor throws, the assignment never happens and objServerService
                // keeps whatever client an earlier call on this instance left there, so the
                // handler's Abort and the finally test act on that earlier client.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // stringCustomer goes before stringValue here too. Both are strings, so reversing
                // them compiles and sends each value in the other's place.
                DataSet dataSetResult = objServerService.ReteriveReleaseProduct(out intTotalRecord,
                    out stringStatus, out stringOutputResult
                    , stringCustomer, stringValue, intRecordFrom, intRecordTo
                    , stringInfo);
                // A failure while closing still lands in the handlers below and discards the data
                // set already received.
                objServerService.Close();
                // Reaching this return means both the call and Close succeeded, so stringStatus
                // holds the service's own value rather than "FAILED ".
                return dataSetResult;
            }//try
            catch (EndpointNotFoundException endpointNotFoundExceptionObject)
            {
                // When the endpoint cannot be reached the channel may never have opened; Abort
                // still moves a client in the Created or Opening state to Closed, so the finally
                // test is false afterwards.
                objServerService.Abort();
                base.WriteLog(stringInfo, endpointNotFoundExceptionObject);
                // The status is the seven-character text "FAILED ", six letters and a trailing
                // space, and it is the same for every kind of failure; the slots are what tell one
                // failure from another.
                stringStatus = "FAILED ";
                stringOutputResult[0] = endpointNotFoundExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = endpointNotFoundExceptionObject.Message.ToString();
                stringOutputResult[2] = endpointNotFoundExceptionObject.ToString();
                return null;
            }//EndpointNotFoundException
            catch (FaultException faultExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, faultExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = faultExceptionObject.GetType().FullName.ToString();
                // FaultException.Message returns the reason text the service put into the fault,
                // so slot 1 here carries the service's own wording rather than a local transport
                // message.
                stringOutputResult[1] = faultExceptionObject.Message.ToString();
                stringOutputResult[2] = faultExceptionObject.ToString();
                return null;
            }//FaultException
            catch (CommunicationException communicationExceptionObject)
            {
                objServerService.Abort();
                // WriteLog gets the exception object itself, not the three strings, so what the
                // log records is decided by the base class and may differ from the slots.
                base.WriteLog(stringInfo, communicationExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = communicationExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = communicationExceptionObject.Message.ToString();
                stringOutputResult[2] = communicationExceptionObject.ToString();
                return null;
            }//CommunicationException
            catch (NullReferenceException nullReferenceExceptionObject)
            {
                // A NullReferenceException raised anywhere in the try lands here whatever step
                // raised it; the type alone does not say which, but the stack trace in slot 2
                // shows where it was thrown.
                objServerService.Abort();
                base.WriteLog(stringInfo, nullReferenceExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = nullReferenceExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = nullReferenceExceptionObject.Message.ToString();
                stringOutputResult[2] = nullReferenceExceptionObject.ToString();
                return null;
            }//NullReferenceException
            catch (InvalidOperationException invalidOperationException)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                base.WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }//InvalidOperationException
            catch (Exception exceptionObject)
            {
                // Failures unrelated to the transport, such as an ArgumentException or
                // FormatException from inside the try, reach this clause and are reported with the
                // same status text as a lost connection.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                base.WriteLog(stringInfo, exceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = exceptionObject.Message.ToString();
                stringOutputResult[2] = exceptionObject.ToString();
                return null;
            }//Exception
            finally
            {
                // This test is true only when neither the Close in the try nor the Abort in a
                // handler brought the client to Closed; after a normal return or a handler that
                // finished, it is false.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }//ReteriveRelease_Products 


        #endregion Release Management

        #region MulMach
        /// <summary>
        /// Lists machine job orders through ListMachineJobOrdersR1V1, filtered by stringCondition
        /// and limited to the given record span. It reports failures the same way as the methods
        /// above.
        /// </summary>
        public DataSet ReteriveMachineReciptJobOrders(string stringCondition,
            int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // Each call gets its own fresh array, so a caller holding the array from an earlier
            // call does not see it change.
            stringOutputResult = new string[3] { "", "", "" };
            intTotalRecord = 0;
            try
            {
                // stringCondition goes to the proxy as given; nothing on this side checks or
                // escapes it, so an empty string or null is handed over unchanged.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The proxy signature starts with the three out values, then stringCondition, the
                // span and stringInfo.
                DataSet dataSetResult = objServerService.ListMachineJobOrdersR1V1(
                out intTotalRecord, out stringStatus, out stringOutputResult, stringCondition,
                intRecordFrom, intRecordTo, stringInfo);
                // If Close fails here, stringStatus already holds the service's reply and the
                // handler then overwrites it with "FAILED ", so the caller never sees the status
                // the service sent in that case.
                objServerService.Close();
                // The status text from the service comes back next to the data set without being
                // read here, so judging it is left to the caller.
                return dataSetResult;
            }//try
            catch (EndpointNotFoundException endpointNotFoundExceptionObject)
            {
                objServerService.Abort();
                // WriteLog is called once per failed call, because only one of the six catch
                // clauses runs for any exception.
                base.WriteLog(stringInfo, endpointNotFoundExceptionObject);
                stringStatus = "FAILED ";
                // Any inner exception, such as the transport error beneath an endpoint failure,
                // appears only in slot 2, because the type name and Message in slots 0 and 1
                // describe the outer exception alone.
                stringOutputResult[0] = endpointNotFoundExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = endpointNotFoundExceptionObject.Message.ToString();
                stringOutputResult[2] = endpointNotFoundExceptionObject.ToString();
                return null;
            }//EndpointNotFoundException
            catch (FaultException faultExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, faultExceptionObject);
                // The status is identical whether the service raised a fault or the connection
                // broke; only slot 0, FaultException here against EndpointNotFoundException or
                // CommunicationException in the clauses around it, tells the two apart.
                stringStatus = "FAILED ";
                stringOutputResult[0] = faultExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = faultExceptionObject.Message.ToString();
                stringOutputResult[2] = faultExceptionObject.ToString();
                return null;
            }//FaultException
            catch (CommunicationException communicationExceptionObject)
            {
                // Abort tears the channel down at once, without the shutdown exchange that Close
                // performs, so it does not wait on a connection that has just failed.
                objServerService.Abort();
                base.WriteLog(stringInfo, communicationExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = communicationExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = communicationExceptionObject.Message.ToString();
                stringOutputResult[2] = communicationExceptionObject.ToString();
                return null;
            }//CommunicationException
            catch (NullReferenceException nullReferenceExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, nullReferenceExceptionObject);
                stringStatus = "FAILED ";
                // In this handler slot 0 reads System.NullReferenceException.
                stringOutputResult[0] = nullReferenceExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = nullReferenceExceptionObject.Message.ToString();
                stringOutputResult[2] = nullReferenceExceptionObject.ToString();
                return null;
            }//NullReferenceException
            catch (InvalidOperationException invalidOperationException)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                base.WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                // An ObjectDisposedException caught by this clause puts
                // System.ObjectDisposedException in slot 0, since GetType reports the runtime type
                // rather than the type the clause names.
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }//InvalidOperationException
            catch (Exception exceptionObject)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                base.WriteLog(stringInfo, exceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = exceptionObject.Message.ToString();
                stringOutputResult[2] = exceptionObject.ToString();
                return null;
            }//Exception
            finally
            {
                // Closed is the only state this test passes over; Created, Opening, Opened,
                // Closing and Faulted all lead to the Close below.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }//ReteriveMachineReciptJobOrders        

        /// <summary>
        /// Backed by ListMachineTruckJobOrdersR1V1. stringID, stringServicePoID and stringCondition
        /// are all strings and must keep this order, because a swap still compiles.
        /// </summary>
        public DataSet ReteriveMachineReciptProduct(string stringID, string stringServicePoID, string stringCondition,
            int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3] { "", "", "" };
            intTotalRecord = 0;
            try
            {
                // Every client in this class is built from the same two members, so a change to
                // stringProtocolConfig or objNetworkCredential takes effect on the next call of
                // any of these methods, not on a client that already exists.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The arguments keep the order stringID, stringServicePoID, stringCondition, then
                // the span and stringInfo.
                DataSet dataSetResult = objServerService.ListMachineTruckJobOrdersR1V1(
                    out intTotalRecord, out stringStatus, out stringOutputResult,
                    stringID, stringServicePoID, stringCondition, intRecordFrom,
                    intRecordTo, stringInfo);
                objServerService.Close();
                // This return is the only one that can give a non-null result; every catch clause
                // below returns null.
                return dataSetResult;
            }//try
            catch (EndpointNotFoundException endpointNotFoundExceptionObject)
            {
                objServerService.Abort();
                // Logging happens before the out values are written, so the entry is made even if
                // the caller never looks at the status or the slots.
                base.WriteLog(stringInfo, endpointNotFoundExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = endpointNotFoundExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = endpointNotFoundExceptionObject.Message.ToString();
                stringOutputResult[2] = endpointNotFoundExceptionObject.ToString();
                return null;
            }//EndpointNotFoundException
            catch (FaultException faultExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, faultExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = faultExceptionObject.GetType().FullName.ToString();
                // The stack trace in slot 2 is the one recorded where the proxy raised the
                // exception on this side of the connection.
                stringOutputResult[1] = faultExceptionObject.Message.ToString();
                stringOutputResult[2] = faultExceptionObject.ToString();
                return null;
            }//FaultException
            catch (CommunicationException communicationExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, communicationExceptionObject);
                stringStatus = "FAILED ";
                // Nothing here retries; a caller that wants another attempt after a communication
                // failure calls the method again, which builds a new client.
                stringOutputResult[0] = communicationExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = communicationExceptionObject.Message.ToString();
                stringOutputResult[2] = communicationExceptionObject.ToString();
                return null;
            }//CommunicationException
            catch (NullReferenceException nullReferenceExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, nullReferenceExceptionObject);
                stringStatus = "FAILED ";
                // The DataSet is null from this handler as from all the others, so the kind of
                // failure can only be read from the slots.
                stringOutputResult[0] = nullReferenceExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = nullReferenceExceptionObject.Message.ToString();
                stringOutputResult[2] = nullReferenceExceptionObject.ToString();
                return null;
            }//NullReferenceException
            catch (InvalidOperationException invalidOperationException)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                base.WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }//InvalidOperationException
            catch (Exception exceptionObject)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                base.WriteLog(stringInfo, exceptionObject);
                stringStatus = "FAILED ";
                // Catching Exception also takes failures that have nothing to do with the call,
                // such as OutOfMemoryException, and turns them into the same null and "FAILED "
                // result.
                stringOutputResult[0] = exceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = exceptionObject.Message.ToString();
                stringOutputResult[2] = exceptionObject.ToString();
                return null;
            }//Exception
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    // The field is not cleared after this Close, so it keeps this call's closed
                    // client until the next call of any method here replaces it.
                    objServerService.Close();
                }
            }
        }//ReteriveMachineReciptProduct
        #endregion MulMach

        #region InventoryLocation
        /// <summary>
        /// Shares its name with the remote operation it calls and sends one filter string plus the
        /// record span.
        /// </summary>
        public DataSet ApplicationWarehouse(
            string stringValue, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3] { "", "", "" };
            intTotalRecord = 0;
            try
            {
                // This method and the proxy operation share the name ApplicationWarehouse; calling
                // this one turns a failure into a null result, while calling
                // objServerService.ApplicationWarehouse directly lets the exception through.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The outs come first in the proxy call, followed by stringValue, the span and
                // stringInfo.
                DataSet dataSetResult = objServerService.ApplicationWarehouse(out intTotalRecord
                    , out stringStatus, out stringOutputResult, stringValue,
                    intRecordFrom, intRecordTo, stringInfo);
                // The DataSet is already a local object by the time Close runs, so closing the
                // client here does not affect the rows the caller receives.
                objServerService.Close();
                // Span values such as 1 and 50 reach the service exactly as given; this method
                // does no arithmetic on them and never compares intTotalRecord with them.
                return dataSetResult;
            }//try
            catch (EndpointNotFoundException endpointNotFoundExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, endpointNotFoundExceptionObject);
                // As in every handler, the status is set before returning, so all three out
                // parameters are assigned on every path that ends in a return.
                stringStatus = "FAILED ";
                stringOutputResult[0] = endpointNotFoundExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = endpointNotFoundExceptionObject.Message.ToString();
                stringOutputResult[2] = endpointNotFoundExceptionObject.ToString();
                return null;
            }//EndpointNotFoundException
            catch (FaultException faultExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, faultExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = faultExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = faultExceptionObject.Message.ToString();
                stringOutputResult[2] = faultExceptionObject.ToString();
                return null;
            }//FaultException
            catch (CommunicationException communicationExceptionObject)
            {
                objServerService.Abort();
                // After logging, the method returns normally, so code above the caller learns of
                // the failure only if the caller passes the status or slots on.
                base.WriteLog(stringInfo, communicationExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = communicationExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = communicationExceptionObject.Message.ToString();
                stringOutputResult[2] = communicationExceptionObject.ToString();
                return null;
            }//CommunicationException
            catch (NullReferenceException nullReferenceExceptionObject)
            {
                objServerService.Abort();
                // For a NullReferenceException, slot 1 holds the framework's standard message,
                // which names no variable, so slot 2's stack trace is the part that locates it.
                base.WriteLog(stringInfo, nullReferenceExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = nullReferenceExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = nullReferenceExceptionObject.Message.ToString();
                stringOutputResult[2] = nullReferenceExceptionObject.ToString();
                return null;
            }//NullReferenceException
            catch (InvalidOperationException invalidOperationException)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                base.WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }//InvalidOperationException
            catch (Exception exceptionObject)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                // Whichever clause runs, the caller receives the same shape of answer: null,
                // "FAILED " and three strings, differing only in what those strings say.
                base.WriteLog(stringInfo, exceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = exceptionObject.Message.ToString();
                stringOutputResult[2] = exceptionObject.ToString();
                return null;
            }//Exception
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }//ApplicationWarehouse  
        #endregion InventoryLocation 

        #region Stock Count Job Order
        /// <summary>
        /// No record span is sent and no total comes back, so the only outs are the status and the
        /// detail array.
        /// </summary>
        public DataSet ReteriveStockCountJobOrders(out string stringStatus, out string[] stringOutputResult)
        {
            // Unlike the paged methods, there is no total to default here. stringStatus is still
            // set only by the call or by a handler.
            stringOutputResult = new string[3] { "", "", "" };
            try
            {
                // The same construction as in the paged methods, so the same two members configure
                // this request as every other one here.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The only input sent is stringInfo.
                DataSet dataSetResult = objServerService.ReteriveStockCountJobOrder(
                out stringStatus, out stringOutputResult, stringInfo);
                // Here the service's reply supplies only the status and the detail array; any
                // count of records has to be taken from the rows of the returned DataSet.
                objServerService.Close();
                // A reply with no rows still comes back as a DataSet, not as null, unless the
                // service itself sends null; this method passes either through as it is.
                return dataSetResult;
            }//try
            catch (EndpointNotFoundException endpointNotFoundExceptionObject)
            {
                // An unreachable endpoint here gives the same result as in the paged methods minus
                // the total, since this method has no total to report.
                objServerService.Abort();
                base.WriteLog(stringInfo, endpointNotFoundExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = endpointNotFoundExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = endpointNotFoundExceptionObject.Message.ToString();
                stringOutputResult[2] = endpointNotFoundExceptionObject.ToString();
                return null;
            }//EndpointNotFoundException
            catch (FaultException faultExceptionObject)
            {
                objServerService.Abort();
                // No caller-supplied value is sent with this request, so the only input the
                // service saw is stringInfo, which is also what the log entry is given.
                base.WriteLog(stringInfo, faultExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = faultExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = faultExceptionObject.Message.ToString();
                stringOutputResult[2] = faultExceptionObject.ToString();
                return null;
            }//FaultException
            catch (CommunicationException communicationExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, communicationExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = communicationExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = communicationExceptionObject.Message.ToString();
                stringOutputResult[2] = communicationExceptionObject.ToString();
                return null;
            }//CommunicationException
            catch (NullReferenceException nullReferenceExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, nullReferenceExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = nullReferenceExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = nullReferenceExceptionObject.Message.ToString();
                stringOutputResult[2] = nullReferenceExceptionObject.ToString();
                return null;
            }//NullReferenceException
            catch (InvalidOperationException invalidOperationException)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                base.WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }//InvalidOperationException
            catch (Exception exceptionObject)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                base.WriteLog(stringInfo, exceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = exceptionObject.Message.ToString();
                stringOutputResult[2] = exceptionObject.ToString();
                // Even for a failure from outside WCF, the client is ended first, then logged,
                // then reported, the same order as every other clause.
                return null;
            }//Exception
            finally
            {
                // This block also runs after the successful return above, where it finds the
                // client Closed and does nothing.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }//ReteriveStockCountJobOrders   
        #endregion Stock Count Job Order

        #region GRN
        /// <summary>
        /// Takes the same parameters as ReteriveLoadingJobOrders: value, customer, supplier, in
        /// that order. All three are strings, so a swap still compiles and sends each filter in
        /// another's place.
        /// </summary>
        public DataSet ReteriveGrnJobOrders(string stringValue, string stringCurtomer, string stringSupplier,
        int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3] { "", "", "" };
            intTotalRecord = 0;
            try
            {
                // stringCurtomer is passed on under that spelling; the proxy takes its arguments
                // by position, so the parameter's name on this side has no effect on what is sent.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The three filter strings are passed on in the order they arrive, ahead of the
                // span and stringInfo.
                DataSet dataSetResult = objServerService.ReteriveGrnJobOrder(
                out intTotalRecord, out stringStatus,
                out stringOutputResult, stringValue, stringCurtomer, stringSupplier, intRecordFrom, intRecordTo,
                stringInfo);
                // After the reply, the total, status and slots already hold the service's values;
                // only Close stands between them and the caller.
                objServerService.Close();
                // The caller gets the data set the service built; this method adds or removes no
                // table, row or column.
                return dataSetResult;
            }//try
            catch (EndpointNotFoundException endpointNotFoundExceptionObject)
            {
                // Abort ends the client without the closing exchange, which a connection that was
                // never made could not answer anyway.
                objServerService.Abort();
                base.WriteLog(stringInfo, endpointNotFoundExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = endpointNotFoundExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = endpointNotFoundExceptionObject.Message.ToString();
                stringOutputResult[2] = endpointNotFoundExceptionObject.ToString();
                return null;
            }//EndpointNotFoundException
            catch (FaultException faultExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, faultExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = faultExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = faultExceptionObject.Message.ToString();
                stringOutputResult[2] = faultExceptionObject.ToString();
                return null;
            }//FaultException
            catch (CommunicationException communicationExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, communicationExceptionObject);
                // "FAILED " overwrites any status the service already sent, which is the case when
                // the failure comes from Close after a reply.
                stringStatus = "FAILED ";
                stringOutputResult[0] = communicationExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = communicationExceptionObject.Message.ToString();
                stringOutputResult[2] = communicationExceptionObject.ToString();
                return null;
            }//CommunicationException
            catch (NullReferenceException nullReferenceExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, nullReferenceExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = nullReferenceExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = nullReferenceExceptionObject.Message.ToString();
                stringOutputResult[2] = nullReferenceExceptionObject.ToString();
                return null;
            }//NullReferenceException
            catch (InvalidOperationException invalidOperationException)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                base.WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }//InvalidOperationException
            catch (Exception exceptionObject)
            {
                if (objServerService != null)
                {
                    // Abort comes first here too, so a client left half-open by an unexpected
                    // failure is ended before the log call.
                    objServerService.Abort();
                }
                base.WriteLog(stringInfo, exceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = exceptionObject.Message.ToString();
                stringOutputResult[2] = exceptionObject.ToString();
                return null;
            }//Exception
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }//ReteriveGrnJobOrders   
        #endregion GRN 

        #region Loading 
        /// <summary>
        /// Takes the same parameters and follows the same flow as ReteriveGrnJobOrders but is
        /// backed by ReteriveLoadingJobOrders. The order rule for the three filter strings applies
        /// here too.
        /// </summary>
        public DataSet ReteriveLoadingJobOrders(string stringValue, string stringCurtomer, string stringSupplier,
        int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3] { "", "", "" };
            intTotalRecord = 0;
            try
            {
                // Building the client inside the try means a construction failure caused by the
                // two configuration members is reported as a null result rather than thrown to the
                // caller.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // value, customer and supplier go in this order, ahead of the span and stringInfo.
                DataSet dataSetResult = objServerService.ReteriveLoadingJobOrders(
                out intTotalRecord, out stringStatus,
                out stringOutputResult, stringValue, stringCurtomer, stringSupplier, intRecordFrom, intRecordTo,
                stringInfo);
                objServerService.Close();
                // The total, status and detail array that accompany this data set were all set
                // through the proxy's out arguments in the call above; nothing between that call
                // and this return changes them.
                return dataSetResult;
            }//try
            catch (EndpointNotFoundException endpointNotFoundExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, endpointNotFoundExceptionObject);
                // A caller can test for failure either by a null data set or by this status; both
                // are set together in each handler.
                stringStatus = "FAILED ";
                stringOutputResult[0] = endpointNotFoundExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = endpointNotFoundExceptionObject.Message.ToString();
                stringOutputResult[2] = endpointNotFoundExceptionObject.ToString();
                return null;
            }//EndpointNotFoundException
            catch (FaultException faultExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, faultExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = faultExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = faultExceptionObject.Message.ToString();
                stringOutputResult[2] = faultExceptionObject.ToString();
                return null;
            }//FaultException
            catch (CommunicationException communicationExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, communicationExceptionObject);
                stringStatus = "FAILED ";
                // For a communication failure that wraps a socket error, slot 0 names the outer
                // WCF type, and the socket error shows only in slot 2's text.
                stringOutputResult[0] = communicationExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = communicationExceptionObject.Message.ToString();
                stringOutputResult[2] = communicationExceptionObject.ToString();
                return null;
            }//CommunicationException
            catch (NullReferenceException nullReferenceExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, nullReferenceExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = nullReferenceExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = nullReferenceExceptionObject.Message.ToString();
                stringOutputResult[2] = nullReferenceExceptionObject.ToString();
                return null;
            }//NullReferenceException
            catch (InvalidOperationException invalidOperationException)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                base.WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }//InvalidOperationException
            catch (Exception exceptionObject)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                base.WriteLog(stringInfo, exceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = exceptionObject.Message.ToString();
                stringOutputResult[2] = exceptionObject.ToString();
                return null;
            }//Exception
            finally
            {
                // The client stays in the field after this block in whatever state it ended, and
                // the next call of any method here overwrites it.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }//ReteriveLoadingJobOrders   
        #endregion Loading 

        #region Packing
        /// <summary>
        /// Sends one filter string and the record span to ReterivePackingJobOrder and reports
        /// failures like the methods above.
        /// </summary>
        public DataSet ReterivePackingJobOrders(string stringValue,
        int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // The three empty strings are placeholders only until the proxy call assigns its out
            // argument or a handler overwrites all three slots, so a caller does not see them
            // after a failure.
            stringOutputResult = new string[3] { "", "", "" };
            intTotalRecord = 0;
            try
            {
                // A fresh client per call also means a failure in one lookup leaves no broken
                // client behind for the next, since the next call stores a new client before using
                // it.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // stringValue is the only filter, followed by the span and stringInfo.
                DataSet dataSetResult = objServerService.ReterivePackingJobOrder(
                out intTotalRecord, out stringStatus,
                out stringOutputResult, stringValue, intRecordFrom, intRecordTo,
                stringInfo);
                objServerService.Close();
                // The data set is handed to the caller and not disposed here, so its lifetime is
                // the caller's; paging through more rows means calling again with a new span, as
                // this side keeps no position between calls.
                return dataSetResult;
            }//try
            catch (EndpointNotFoundException endpointNotFoundExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, endpointNotFoundExceptionObject);
                // The status text is the same constant in each of these lookups, so one comparison
                // in calling code covers every one of them.
                stringStatus = "FAILED ";
                stringOutputResult[0] = endpointNotFoundExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = endpointNotFoundExceptionObject.Message.ToString();
                stringOutputResult[2] = endpointNotFoundExceptionObject.ToString();
                return null;
            }//EndpointNotFoundException
            catch (FaultException faultExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, faultExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = faultExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = faultExceptionObject.Message.ToString();
                stringOutputResult[2] = faultExceptionObject.ToString();
                return null;
            }//FaultException
            catch (CommunicationException communicationExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, communicationExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = communicationExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = communicationExceptionObject.Message.ToString();
                stringOutputResult[2] = communicationExceptionObject.ToString();
                return null;
            }//CommunicationException
            catch (NullReferenceException nullReferenceExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, nullReferenceExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = nullReferenceExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = nullReferenceExceptionObject.Message.ToString();
                stringOutputResult[2] = nullReferenceExceptionObject.ToString();
                return null;
            }//NullReferenceException
            catch (InvalidOperationException invalidOperationException)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                base.WriteLog(stringInfo, invalidOperationException);
                // Seen from the caller, this handler's result is identical to the others except
                // for the three slots.
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }//InvalidOperationException
            catch (Exception exceptionObject)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                base.WriteLog(stringInfo, exceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = exceptionObject.Message.ToString();
                stringOutputResult[2] = exceptionObject.ToString();
                return null;
            }//Exception
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }//ReterivePackingJobOrders 
        #endregion Packing 

        #region LoadingServicePoints
        /// <summary>
        /// stringWoID is sent before stringValue. Both are strings, so reversing them still
        /// compiles.
        /// </summary>
        public DataSet ReteriveLoadingServicePoints(string stringWoID, string stringValue,
            int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3] { "", "", "" };
            intTotalRecord = 0;
            // The defaults above are assigned outside the try, so they are in place before any
            // handler can run and write into the array.
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The order is stringWoID, stringValue, then the span and stringInfo.
                DataSet dataSetResult = objServerService.ReteriveLoadingServicePoint(
                out intTotalRecord, out stringStatus, out stringOutputResult,
                stringWoID, stringValue, intRecordFrom, intRecordTo,
                stringInfo);
                objServerService.Close();
                // A data set is returned here even when it holds no rows for the given stringWoID;
                // this method does not treat an empty answer as a failure.
                return dataSetResult;
            }//try
            catch (EndpointNotFoundException endpointNotFoundExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, endpointNotFoundExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = endpointNotFoundExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = endpointNotFoundExceptionObject.Message.ToString();
                stringOutputResult[2] = endpointNotFoundExceptionObject.ToString();
                return null;
            }//EndpointNotFoundException
            catch (FaultException faultExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, faultExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = faultExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = faultExceptionObject.Message.ToString();
                stringOutputResult[2] = faultExceptionObject.ToString();
                return null;
            }//FaultException
            catch (CommunicationException communicationExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, communicationExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = communicationExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = communicationExceptionObject.Message.ToString();
                stringOutputResult[2] = communicationExceptionObject.ToString();
                return null;
            }//CommunicationException
            catch (NullReferenceException nullReferenceExceptionObject)
            {
                objServerService.Abort();
                // Each handler calls WriteLog once and only after Abort, so one failed call
                // produces a single WriteLog call from this method.
                base.WriteLog(stringInfo, nullReferenceExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = nullReferenceExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = nullReferenceExceptionObject.Message.ToString();
                stringOutputResult[2] = nullReferenceExceptionObject.ToString();
                return null;
            }//NullReferenceException
            catch (InvalidOperationException invalidOperationException)
            {
                // This null test guards only the Abort; WriteLog and the slot writes below run
                // whether or not a client was present.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                base.WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }//InvalidOperationException
            catch (Exception exceptionObject)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                base.WriteLog(stringInfo, exceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = exceptionObject.Message.ToString();
                stringOutputResult[2] = exceptionObject.ToString();
                // Every path through the try and each of its handlers ends in a return, so control
                // never falls past the finally block.
                return null;
            }//Exception
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }//ReteriveLoadingServicePoints  
        #endregion LoadingServicePoints 

        #region PI
        /// <summary>
        /// Backed by the remote ReterivePIProduct. stringCustomer, stringWarehouse and
        /// stringExpression are all strings and must keep this order, because a swap still
        /// compiles.
        /// </summary>
        public DataSet ReterivePIProduct(string stringCustomer, string stringWarehouse
            , string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord,
            out string stringStatus, out string[] stringOutputResult)
        {
            // These two defaults are set in the reverse order from the other methods, which makes
            // no difference because both come before the try.
            intTotalRecord = 0;
            stringOutputResult = new string[3] { "", "", "" };
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The order is customer, warehouse, expression, then the span and stringInfo.
                DataSet dataSetResult = objServerService.ReterivePIProduct(
                out intTotalRecord, out stringStatus, out stringOutputResult,
                stringCustomer, stringWarehouse, stringExpression, intRecordFrom, intRecordTo,
                stringInfo);
                // The ReterivePIProduct call above is made on the client object, not a recursive
                // call to this method, even though both share the name.
                objServerService.Close();
                // stringExpression reaches the service as given; whatever it contains is not
                // parsed or checked on this side.
                return dataSetResult;
            }//try
            catch (EndpointNotFoundException endpointNotFoundExceptionObject)
            {
                // Abort here acts on the client built at the top of this call whenever the failure
                // came from the proxy call or from Close, since the constructor had already stored
                // it.
                objServerService.Abort();
                base.WriteLog(stringInfo, endpointNotFoundExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = endpointNotFoundExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = endpointNotFoundExceptionObject.Message.ToString();
                stringOutputResult[2] = endpointNotFoundExceptionObject.ToString();
                return null;
            }//EndpointNotFoundException
            catch (FaultException faultExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, faultExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = faultExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = faultExceptionObject.Message.ToString();
                stringOutputResult[2] = faultExceptionObject.ToString();
                return null;
            }//FaultException
            catch (CommunicationException communicationExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, communicationExceptionObject);
                stringStatus = "FAILED ";
                // A communication failure in this lookup reports the same way as in every other
                // one; the caller learns which operation failed only from its own call site and
                // from the stack trace in slot 2.
                stringOutputResult[0] = communicationExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = communicationExceptionObject.Message.ToString();
                stringOutputResult[2] = communicationExceptionObject.ToString();
                return null;
            }//CommunicationException
            catch (NullReferenceException nullReferenceExceptionObject)
            {
                objServerService.Abort();
                base.WriteLog(stringInfo, nullReferenceExceptionObject);
                stringStatus = "FAILED ";
                stringOutputResult[0] = nullReferenceExceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = nullReferenceExceptionObject.Message.ToString();
                stringOutputResult[2] = nullReferenceExceptionObject.ToString();
                return null;
            }//NullReferenceException
            catch (InvalidOperationException invalidOperationException)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                base.WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = invalidOperationException.Message.ToString();
                stringOutputResult[2] = invalidOperationException.ToString();
                return null;
            }//InvalidOperationException
            catch (Exception exceptionObject)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                base.WriteLog(stringInfo, exceptionObject);
                stringStatus = "FAILED ";
                // In this general handler the type name in slot 0 is the only short way to tell,
                // say, a TimeoutException from an ArgumentException, since both produce the same
                // status and null result.
                stringOutputResult[0] = exceptionObject.GetType().FullName.ToString();
                stringOutputResult[1] = exceptionObject.Message.ToString();
                stringOutputResult[2] = exceptionObject.ToString();
                return null;
            }//Exception
            finally
            {
                // This test runs on every path, after the try's return or a handler's return has
                // already fixed the result.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }//ReterivePIProduct   
        #endregion PI 
    }//clsServerSettings
}
