/*
 * Wraps a set of remote service operations, each as a method that builds a fresh
 * ServerServiceClient from the stored protocol configuration and network credential, forwards its
 * arguments plus stringInfo, closes the client and hands back the server's result along with a
 * status and a three-slot output array. All the methods keep their client in the one field
 * objServerService, so each call replaces the client that an earlier call left there. When a call
 * throws, a catch block aborts the client, logs through WriteLog, sets a failure status and fills
 * the output array with the exception's type name, a message and the exception's full text. It
 * then returns null or false instead of rethrowing. Every method except CloseConnection ends with
 * a finally block that closes the client if it is not already Closed.
 */
#region NameSpaces

using System;
using System.Data;
using System.ServiceModel;
using Evtaren.G8FAS.ExceptionUtility;
using Evtaren.G8FAS.Proxy.Server.GSServerService;

#endregion NameSpaces
namespace Evtaren.G8FAS.Proxy.Server
{
    public partial class clsServerSettings : Evtaren.ExceptionManager.clsExceptionManager
    {
        #region API Methods
        #region ReteriveADNServiceProfile

        /// <summary>
        /// Fetches one page of rows for stringID and stringExpression and returns the server's
        /// DataSet as received. intRecordFrom and intRecordTo are passed on without any range check
        /// here, so how they bound the page is up to the server. On any caught exception it returns
        /// null, intTotalRecord stays 0 and stringStatus holds the failure text, so callers should
        /// test the result or the status before reading the DataSet.
        /// </summary>
        public DataSet ReteriveADNServiceProfile(string stringID, string stringExpression, int intRecordFrom, int intRecordTo,
        out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // Out parameters must be assigned on every path, and no catch block below sets
            // intTotalRecord, so this 0 is what a failed call reports. The three-slot array gives
            // the catch blocks somewhere to write slots 0 to 2.
            intTotalRecord = 0; stringOutputResult = new string[3];
            try
            {
                // A fresh client is built for every call from the stored binding configuration and
                // credential. It is kept in the shared field, replacing any client an earlier
                // method left there, and the catch and finally blocks below reach it through that
                // field.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The generated proxy takes the out parameters first, then the inputs, then
                // stringInfo. The server fills intTotalRecord, stringStatus and
                // stringOutputResult, so on success the caller sees the server's own status and
                // output array, not the one created above.
                DataSet dstADNServiceProfile = objServerService.ReteriveADNServiceProfile(out intTotalRecord, out stringStatus, out stringOutputResult,
                    stringID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                // Closing here moves the client to the Closed state, so on the success path the
                // finally block's state check skips a second Close.
                objServerService.Close();

                return dstADNServiceProfile;
            }
            catch (EndpointNotFoundException expEndpointNotFoundException)
            {
                // EndpointNotFoundException derives from CommunicationException, so this block
                // must stay above the CommunicationException one; C# rejects a catch for a derived
                // type placed after its base. Abort tears the channel down at once instead of
                // closing it gracefully, and it also leaves the state Closed.
                objServerService.Abort();
                WriteLog(stringInfo, expEndpointNotFoundException);
                // The status text keeps its trailing space, so a caller comparing stringStatus to
                // a failure value must match it exactly or trim it first.
                stringStatus = "FAILED ";
                // Slot 0 gets the full type name, for example
                // System.ServiceModel.EndpointNotFoundException. Slot 1 gets the short message,
                // and slot 2 the full ToString text, which adds the stack trace and any inner
                // exceptions.
                stringOutputResult[0] = expEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = expEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = expEndpointNotFoundException.ToString();
                // Returning null rather than rethrowing means the caller learns of the failure
                // only through the null result and the out values.
                return null;
            }
            catch (FaultException expFaultException)
            {
                // FaultException also derives from CommunicationException and is the base of the
                // generic FaultException<TDetail>. Faults returned by the service operation, typed
                // or not, therefore end here rather than in the CommunicationException block.
                objServerService.Abort();
                WriteLog(stringInfo, expFaultException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = expFaultException.Message.ToString();
                stringOutputResult[2] = expFaultException.ToString();
                return null;
            }
            catch (CommunicationException expCommunicationException)
            {
                // Reached by communication errors that are neither of the two types above, such as
                // a SecurityNegotiationException, which also derives from CommunicationException.
                objServerService.Abort();
                WriteLog(stringInfo, expCommunicationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = expCommunicationException.Message.ToString();
                stringOutputResult[2] = expCommunicationException.ToString();
                return null;
            }
            catch (NullReferenceException expNullreferenceException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expNullreferenceException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expNullreferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = expNullreferenceException.Message.ToString();
                stringOutputResult[2] = expNullreferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException expInvalidOperationException)
            {
                // ObjectDisposedException derives from InvalidOperationException, so an operation
                // on a client that was already disposed ends up here. The null check lets this
                // block run even when the field holds no client.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, expInvalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = expInvalidOperationException.Message.ToString();
                stringOutputResult[2] = expInvalidOperationException.ToString();
                return null;
            }
            catch (Exception expException)
            {
                // The last catch takes everything the typed blocks miss; a TimeoutException, for
                // one, is not a CommunicationException and so lands here. Because it catches
                // Exception, no exception from the try block leaves this method uncaught.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, expException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expException.GetType().FullName.ToString();
                stringOutputResult[1] = expException.Message.ToString();
                stringOutputResult[2] = expException.ToString();
                return null;
            }
            finally
            {
                // Abort and Close both leave the client Closed, so on the paths above this check
                // usually finds nothing to do. It closes the client only when a path leaves it
                // open, and it skips a null field.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }
        #endregion ReteriveADNServiceProfile
        #region ReteriveULDNO
        /// <summary>
        /// Fetches one page of rows for a ULD id, customer and warehouse by calling the service
        /// operation ReteriveUldNo, whose casing differs from this method's name. Like
        /// ReteriveADNServiceProfile, it returns null on any caught exception, with intTotalRecord
        /// left at 0.
        /// </summary>
        public DataSet ReteriveULDNO(string stringULD_ID, string stringCustomer, string stringWarehouse, int intRecordFrom, 
            int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned first because every catch below returns without touching intTotalRecord,
            // and the compiler requires it to be assigned before any return.
            intTotalRecord = 0; stringOutputResult = new string[3];
            try
            {
                // Each call opens its own client; nothing is reused from an earlier call, even
                // though the field may still hold one.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);

                // The three filters and the paging bounds are forwarded in the order the proxy
                // declares them. Swapping stringCustomer and stringWarehouse, both strings, would
                // still compile, so the order has to be kept aligned with the proxy by hand.
                DataSet dstUldNo = objServerService.ReteriveUldNo(out intTotalRecord, out stringStatus, out stringOutputResult,
                    stringULD_ID,  stringCustomer,  stringWarehouse,  intRecordFrom, intRecordTo, stringInfo);
                objServerService.Close();

                return dstUldNo;
            }
            catch (EndpointNotFoundException expEndpointNotFoundException)
            {
                // Raised when no endpoint answers at the configured address, before any data is
                // exchanged.
                objServerService.Abort();
                WriteLog(stringInfo, expEndpointNotFoundException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = expEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = expEndpointNotFoundException.ToString();
                return null;
            }
            catch (FaultException expFaultException)
            {
                // Slot 1 receives the fault's Message, which for a FaultException is the fault
                // reason text carried back from the service.
                objServerService.Abort();
                WriteLog(stringInfo, expFaultException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = expFaultException.Message.ToString();
                stringOutputResult[2] = expFaultException.ToString();
                return null;
            }
            catch (CommunicationException expCommunicationException)
            {
                // Covers the remaining CommunicationException types, for example a
                // CommunicationObjectFaultedException when the channel has faulted. Catching it
                // here keeps those errors out of the general block.
                objServerService.Abort();
                WriteLog(stringInfo, expCommunicationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = expCommunicationException.Message.ToString();
                stringOutputResult[2] = expCommunicationException.ToString();
                return null;
            }
            catch (NullReferenceException expNullreferenceException)
            {
                // Its position among the communication blocks does not matter, since
                // NullReferenceException and CommunicationException do not derive from each other;
                // it only has to stay above the Exception block.
                objServerService.Abort();
                WriteLog(stringInfo, expNullreferenceException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expNullreferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = expNullreferenceException.Message.ToString();
                stringOutputResult[2] = expNullreferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException expInvalidOperationException)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, expInvalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = expInvalidOperationException.Message.ToString();
                stringOutputResult[2] = expInvalidOperationException.ToString();
                return null;
            }
            catch (Exception expException)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, expException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expException.GetType().FullName.ToString();
                stringOutputResult[1] = expException.Message.ToString();
                stringOutputResult[2] = expException.ToString();
                return null;
            }
            finally
            {
                // Runs after every return above, success or failure. The state check avoids
                // calling Close on a client that was already closed or aborted.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }
        #endregion ReteriveULDNO
        #region ReteriveReleaseUldNo
        /// <summary>
        /// Same shape as ReteriveULDNO, with the same parameters, but it calls ReteriveReleaseUldNo
        /// on the service. A failed call yields null with intTotalRecord at 0.
        /// </summary>
        public DataSet ReteriveReleaseUldNo(string stringULD_ID, string stringCustomer, string stringWarehouse, int intRecordFrom,
            int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // Three slots match the indexes 0, 1 and 2 that every catch block writes; a shorter
            // array would throw IndexOutOfRangeException inside the catch.
            intTotalRecord = 0; stringOutputResult = new string[3];
            try
            {
                // The client is created inside the try, so a failure in the constructor itself,
                // for example an endpoint configuration name that does not exist, is caught by the
                // blocks below.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);

                // On success, the server's stringOutputResult replaces the local array, so its
                // length and contents are whatever the service sends.
                DataSet dstUldNo = objServerService.ReteriveReleaseUldNo(out intTotalRecord, out stringStatus, out stringOutputResult,
                    stringULD_ID, stringCustomer, stringWarehouse, intRecordFrom, intRecordTo, stringInfo);
                objServerService.Close();

                return dstUldNo;
            }
            catch (EndpointNotFoundException expEndpointNotFoundException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expEndpointNotFoundException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = expEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = expEndpointNotFoundException.ToString();
                return null;
            }
            catch (FaultException expFaultException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expFaultException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = expFaultException.Message.ToString();
                stringOutputResult[2] = expFaultException.ToString();
                return null;
            }
            catch (CommunicationException expCommunicationException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expCommunicationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = expCommunicationException.Message.ToString();
                stringOutputResult[2] = expCommunicationException.ToString();
                return null;
            }
            catch (NullReferenceException expNullreferenceException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expNullreferenceException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expNullreferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = expNullreferenceException.Message.ToString();
                stringOutputResult[2] = expNullreferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException expInvalidOperationException)
            {
                // A constructor failure caused by a missing endpoint configuration name is an
                // InvalidOperationException and lands here; the null check guards the field before
                // Abort.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, expInvalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = expInvalidOperationException.Message.ToString();
                stringOutputResult[2] = expInvalidOperationException.ToString();
                return null;
            }
            catch (Exception expException)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, expException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expException.GetType().FullName.ToString();
                stringOutputResult[1] = expException.Message.ToString();
                stringOutputResult[2] = expException.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }
        #endregion ReteriveReleaseUldNo
        #region ReteriveRequestUldNo
        /// <summary>
        /// Same flow as ReteriveReleaseUldNo except that it calls the service's
        /// ReteriveRequestUldNo. Each wrapper repeats the same catch chain, so a change to the
        /// error handling in one has to be copied to the others by hand.
        /// </summary>
        public DataSet ReteriveRequestUldNo(string stringULD_ID, string stringCustomer, string stringWarehouse, int intRecordFrom,
            int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            intTotalRecord = 0; stringOutputResult = new string[3];
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);

                DataSet dstUldNo = objServerService.ReteriveRequestUldNo(out intTotalRecord, out stringStatus, out stringOutputResult,
                    stringULD_ID, stringCustomer, stringWarehouse, intRecordFrom, intRecordTo, stringInfo);
                // If Close throws here, for instance because the channel faulted after the reply,
                // the DataSet already received is dropped and the catch chain returns null
                // instead.
                objServerService.Close();

                return dstUldNo;
            }
            catch (EndpointNotFoundException expEndpointNotFoundException)
            {
                // Typed catch blocks are tried top to bottom and the first matching type wins. An
                // EndpointNotFoundException therefore never reaches the CommunicationException
                // block, even though it is one.
                objServerService.Abort();
                WriteLog(stringInfo, expEndpointNotFoundException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = expEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = expEndpointNotFoundException.ToString();
                return null;
            }
            catch (FaultException expFaultException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expFaultException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = expFaultException.Message.ToString();
                stringOutputResult[2] = expFaultException.ToString();
                return null;
            }
            catch (CommunicationException expCommunicationException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expCommunicationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = expCommunicationException.Message.ToString();
                stringOutputResult[2] = expCommunicationException.ToString();
                return null;
            }
            catch (NullReferenceException expNullreferenceException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expNullreferenceException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expNullreferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = expNullreferenceException.Message.ToString();
                stringOutputResult[2] = expNullreferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException expInvalidOperationException)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, expInvalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = expInvalidOperationException.Message.ToString();
                stringOutputResult[2] = expInvalidOperationException.ToString();
                return null;
            }
            catch (Exception expException)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, expException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expException.GetType().FullName.ToString();
                stringOutputResult[1] = expException.Message.ToString();
                stringOutputResult[2] = expException.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }
        #endregion ReteriveRequestUldNo
        #region ReteriveToLocation
        /// <summary>
        /// Fetches one page of rows filtered by ULD type, ULD category, warehouse and an
        /// expression, calling ReteriveToLocation on the service. Its error handling and out values
        /// follow the same pattern as the other paged wrappers.
        /// </summary>
        public DataSet ReteriveToLocation(string stringULD_Type, string stringULDCategory, string stringWarehouse, string stringExpression,
            int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            intTotalRecord = 0; stringOutputResult = new string[3];
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);

                // Four string filters precede the paging bounds here, one more than in the ULD
                // number wrappers; all are forwarded untouched.
                DataSet dstToLocation = objServerService.ReteriveToLocation(out intTotalRecord, out stringStatus, out stringOutputResult,
                    stringULD_Type, stringULDCategory, stringWarehouse, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objServerService.Close();

                return dstToLocation;
            }
            catch (EndpointNotFoundException expEndpointNotFoundException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expEndpointNotFoundException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = expEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = expEndpointNotFoundException.ToString();
                return null;
            }
            catch (FaultException expFaultException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expFaultException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = expFaultException.Message.ToString();
                stringOutputResult[2] = expFaultException.ToString();
                return null;
            }
            catch (CommunicationException expCommunicationException)
            {
                // The three-slot fill is what a caller reads to show or log the error. Slot 0 lets
                // code branch on the exception type by name without holding the exception object.
                objServerService.Abort();
                WriteLog(stringInfo, expCommunicationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = expCommunicationException.Message.ToString();
                stringOutputResult[2] = expCommunicationException.ToString();
                return null;
            }
            catch (NullReferenceException expNullreferenceException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expNullreferenceException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expNullreferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = expNullreferenceException.Message.ToString();
                stringOutputResult[2] = expNullreferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException expInvalidOperationException)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, expInvalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = expInvalidOperationException.Message.ToString();
                stringOutputResult[2] = expInvalidOperationException.ToString();
                return null;
            }
            catch (Exception expException)
            {
                // Slot 2 uses ToString on the exception, so for an exception with an
                // InnerException the inner detail appears there too, while slot 1 carries only the
                // outer message.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, expException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expException.GetType().FullName.ToString();
                stringOutputResult[1] = expException.Message.ToString();
                stringOutputResult[2] = expException.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }
        #endregion ReteriveToLocation
        #region ReteriveIntroPoints
        /// <summary>
        /// Asks for one page of entry points for a warehouse and location. Unlike the other
        /// wrappers, its catch blocks set the status to "FAILED" without a trailing space, and all
        /// but the last, general one put a fixed text in slot 1 instead of the exception message.
        /// </summary>
        public DataSet ReteriveIntroPoints(string stringWarehouseID, string stringLocation, int intRecordFrom, int intRecordTo,
        out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // Initialised like the others, although every catch block in this method replaces the
            // output array with a new one before filling it.
            intTotalRecord = 0; stringOutputResult = new string[3];
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                DataSet dstIntroPoints = objServerService.ReteriveIntroPoints(out intTotalRecord, out stringStatus, out stringOutputResult,
                    stringWarehouseID, stringLocation, intRecordFrom, intRecordTo, stringInfo);
                objServerService.Close();
                return dstIntroPoints;
            }
            catch (EndpointNotFoundException expEndpointNotFoundException)
            {
                // Here the status is set before logging, the reverse of the other methods. The
                // order has no effect on the result, because WriteLog does not receive
                // stringStatus.
                objServerService.Abort();
                stringStatus = "FAILED";
                WriteLog(stringInfo, expEndpointNotFoundException);
                // A new array is allocated in each catch, so the slots filled below do not depend
                // on what the service call did to stringOutputResult before it threw.
                stringOutputResult = new string[3];
                stringOutputResult[0] = expEndpointNotFoundException.GetType().FullName.ToString();
                // Slot 1 carries this fixed text for an unreachable endpoint; the exception's own
                // message is still available inside the full text in slot 2.
                stringOutputResult[1] = "Could not able to access the server you are requesting, please verify the service Provider/website that you are accessing is correct";
                stringOutputResult[2] = expEndpointNotFoundException.ToString();
                return null;
            }
            catch (FaultException expFaultException)
            {
                objServerService.Abort();
                stringStatus = "FAILED";
                WriteLog(stringInfo, expFaultException);
                stringOutputResult = new string[3];
                stringOutputResult[0] = expFaultException.GetType().FullName.ToString();
                // The fault reason sent by the service reaches the caller here only through the
                // full text in slot 2.
                stringOutputResult[1] = "the server is in faulted state, so please retry once.. or verify that configuration is correct";
                stringOutputResult[2] = expFaultException.ToString();
                return null;
            }
            catch (CommunicationException expCommunicationException)
            {
                // With the message replaced by fixed text, telling a faulted channel apart from
                // another communication error needs the type name in slot 0 or the full text in
                // slot 2.
                objServerService.Abort();
                stringStatus = "FAILED";
                WriteLog(stringInfo, expCommunicationException);
                stringOutputResult = new string[3];
                stringOutputResult[0] = expCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = "Could not able to communicate to the server";
                stringOutputResult[2] = expCommunicationException.ToString();
                return null;
            }
            catch (NullReferenceException expNullreferenceException)
            {
                objServerService.Abort();
                stringStatus = "FAILED";
                WriteLog(stringInfo, expNullreferenceException);
                stringOutputResult = new string[3];
                stringOutputResult[0] = expNullreferenceException.GetType().FullName.ToString();
                // The fixed text in slot 1 is the same wherever in the try block the
                // NullReferenceException came from, so the stack trace in slot 2 is what shows its
                // origin.
                stringOutputResult[1] = "could reterive the application settings value from server";
                stringOutputResult[2] = expNullreferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException expInvalidOperationException)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                stringStatus = "FAILED";
                WriteLog(stringInfo, expInvalidOperationException);
                stringOutputResult = new string[3];
                stringOutputResult[0] = expInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = "Could not able to reterive the Default Application from server";
                stringOutputResult[2] = expInvalidOperationException.ToString();
                return null;
            }
            catch (Exception expException)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                stringStatus = "FAILED";
                WriteLog(stringInfo, expException);
                stringOutputResult = new string[3];
                stringOutputResult[0] = expException.GetType().FullName.ToString();
                stringOutputResult[1] = expException.Message.ToString();
                stringOutputResult[2] = expException.ToString();
                return null;
            }
            finally
            {
                // On the normal paths above, the client has already been closed or aborted, so
                // this check skips the Close.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }
        #endregion ReteriveIntroPoints
        #region Login
        /// <summary>
        /// Sends the user id and password to the service's ValidateLogin and returns the string it
        /// gives back. Callers receive null both when the server returns null and when an exception
        /// is caught.
        /// </summary>
        public string ValidateLogin(string stringUserID, string stringPassword, out string stringStatus, out string[] stringOutputResult)
        {
            // Only the output array is set in advance; stringStatus is assigned either by the
            // service call or by each catch block, which satisfies the out rule on every path.
            stringOutputResult = new string[3];
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The password goes to the service as given, with no change in this method.
                string stringUserName = objServerService.ValidateLogin(out stringStatus, out stringOutputResult, stringUserID, stringPassword, stringInfo);

                // Close is skipped when the server returns null. The client then stays open until
                // the finally block, whose state check finds it not Closed and closes it there, so
                // a null result still ends with the client closed.
                if (stringUserName != null)
                {
                    objServerService.Close();
                }
                return stringUserName;
            }
            catch (System.ServiceModel.Security.SecurityNegotiationException expSecurityNegotiationException)
            {
                // Raised when negotiating the security context with the service fails. It derives
                // from CommunicationException, but this method has no CommunicationException
                // block, so its only ordering need is to stay above the general catch.
                objServerService.Abort();
                WriteLog(stringInfo, expSecurityNegotiationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expSecurityNegotiationException.GetType().FullName.ToString();
                stringOutputResult[1] = expSecurityNegotiationException.Message.ToString();
                stringOutputResult[2] = expSecurityNegotiationException.ToString();
                return null;
            }
            catch (System.ServiceModel.Security.SecurityAccessDeniedException expSecurityAccessDeniedException)
            {
                // SecurityAccessDeniedException signals that the service's security checks refused
                // the caller; its message goes to slot 1 like any other.
                objServerService.Abort();
                WriteLog(stringInfo, expSecurityAccessDeniedException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expSecurityAccessDeniedException.GetType().FullName.ToString();
                stringOutputResult[1] = expSecurityAccessDeniedException.Message.ToString();
                stringOutputResult[2] = expSecurityAccessDeniedException.ToString();
                return null;
            }
            catch (Exception expException)
            {
                // With no typed catches for them in this method, endpoint, fault, communication
                // and timeout errors all fall to this single block. The output has the same form,
                // with the exception's own type name in slot 0.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, expException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expException.GetType().FullName.ToString();
                stringOutputResult[1] = expException.Message.ToString();
                stringOutputResult[2] = expException.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }
        #endregion Login
        #region Change Password
        /// <summary>
        /// Sends the user id and new password to the service's ChangePassword and returns its
        /// result string. It uses the same catch set as ValidateLogin: two security exception
        /// types, then a general block.
        /// </summary>
        public string ChangePassword(string stringUserID, string stringNewPassword, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The string the service returns is the method's return value, separate from
                // stringStatus, which is an out parameter filled by the same call.
                string stringChangePasswordStatus = objServerService.ChangePassword(out stringStatus, out stringOutputResult, stringUserID, stringNewPassword, stringInfo);

                // As in ValidateLogin, a null result skips this Close and leaves closing to the
                // finally block.
                if (stringChangePasswordStatus != null)
                {
                    objServerService.Close();
                }
                return stringChangePasswordStatus;
            }

            catch (System.ServiceModel.Security.SecurityNegotiationException expSecurityNegotiationException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expSecurityNegotiationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expSecurityNegotiationException.GetType().FullName.ToString();
                stringOutputResult[1] = expSecurityNegotiationException.Message.ToString();
                stringOutputResult[2] = expSecurityNegotiationException.ToString();
                return null;
            }
            catch (System.ServiceModel.Security.SecurityAccessDeniedException expSecurityAccessDeniedException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expSecurityAccessDeniedException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expSecurityAccessDeniedException.GetType().FullName.ToString();
                stringOutputResult[1] = expSecurityAccessDeniedException.Message.ToString();
                stringOutputResult[2] = expSecurityAccessDeniedException.ToString();
                return null;
            }
            catch (Exception expException)
            {
                // Returning null here makes a thrown error look the same as a null result from the
                // server to a caller that checks only the return value; the type name in slot 0
                // and stringStatus are what tell them apart.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, expException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expException.GetType().FullName.ToString();
                stringOutputResult[1] = expException.Message.ToString();
                stringOutputResult[2] = expException.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }
        #endregion Change Password
        #region Verify Connection
        /// <summary>
        /// Calls the service's VerifyConnection and returns its bool. Every catch block returns the
        /// local flag, which stays false unless the service call itself completed before the
        /// exception.
        /// </summary>
        public bool VerifyConnection(out string stringStatus, out string[] stringOutputResult)
        {
            // Declared outside the try so that every catch block can return it.
            bool boolVerifyConnectionStatus = false;
            stringOutputResult = new string[3];
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                boolVerifyConnectionStatus = objServerService.VerifyConnection(out stringStatus, out stringOutputResult, stringInfo);

                // An exception from this Close is caught below after the flag has been set, so in
                // that case the catch returns whatever the server answered, true included.
                objServerService.Close();
                return boolVerifyConnectionStatus;
            }
            catch (EndpointNotFoundException expEndpointNotFoundException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expEndpointNotFoundException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = expEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = expEndpointNotFoundException.ToString();
                // Failure is reported through the out values; the returned flag alone does not
                // separate a server answer of false from a caught exception.
                return boolVerifyConnectionStatus;
            }
            catch (FaultException expFaultException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expFaultException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = expFaultException.Message.ToString();
                stringOutputResult[2] = expFaultException.ToString();
                return boolVerifyConnectionStatus;
            }
            catch (CommunicationException expCommunicationException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expCommunicationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = expCommunicationException.Message.ToString();
                stringOutputResult[2] = expCommunicationException.ToString();
                return boolVerifyConnectionStatus;
            }
            catch (NullReferenceException expNullreferenceException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expNullreferenceException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expNullreferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = expNullreferenceException.Message.ToString();
                stringOutputResult[2] = expNullreferenceException.ToString();
                return boolVerifyConnectionStatus;
            }
            catch (InvalidOperationException expInvalidOperationException)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, expInvalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = expInvalidOperationException.Message.ToString();
                stringOutputResult[2] = expInvalidOperationException.ToString();
                return boolVerifyConnectionStatus;
            }
            catch (Exception expException)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, expException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expException.GetType().FullName.ToString();
                stringOutputResult[1] = expException.Message.ToString();
                stringOutputResult[2] = expException.ToString();
                return boolVerifyConnectionStatus;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }
        #endregion Verify Connection
        #region Close Connection
        /// <summary>
        /// Calls the service's CloseConnection operation and returns the bool it gives back. It
        /// returns false on any caught exception, unless the flag was already set before the
        /// exception.
        /// </summary>
        public bool CloseConnection(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            bool boolCloseConnectionStatus = false;
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                boolCloseConnectionStatus = objServerService.CloseConnection(out stringStatus, out stringOutputResult, stringInfo);
                // This method has no finally block, so this Close and the Abort calls in the catch
                // blocks are the only places the client is shut down.
                objServerService.Close();
                return boolCloseConnectionStatus;
            }
            catch (EndpointNotFoundException expEndpointNotFoundException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expEndpointNotFoundException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = expEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = expEndpointNotFoundException.ToString();
                return boolCloseConnectionStatus;
            }
            catch (FaultException expFaultException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expFaultException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = expFaultException.Message.ToString();
                stringOutputResult[2] = expFaultException.ToString();
                return boolCloseConnectionStatus;
            }
            catch (CommunicationException expCommunicationException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expCommunicationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = expCommunicationException.Message.ToString();
                stringOutputResult[2] = expCommunicationException.ToString();
                return boolCloseConnectionStatus;
            }
            catch (NullReferenceException expNullreferenceException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expNullreferenceException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expNullreferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = expNullreferenceException.Message.ToString();
                stringOutputResult[2] = expNullreferenceException.ToString();
                return boolCloseConnectionStatus;
            }
            catch (InvalidOperationException expInvalidOperationException)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, expInvalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = expInvalidOperationException.Message.ToString();
                stringOutputResult[2] = expInvalidOperationException.ToString();
                return boolCloseConnectionStatus;
            }
            catch (Exception expException)
            {
                // As the last catch, this one also receives non-communication exceptions from the
                // Close above, such as a TimeoutException.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, expException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expException.GetType().FullName.ToString();
                stringOutputResult[1] = expException.Message.ToString();
                stringOutputResult[2] = expException.ToString();
                return boolCloseConnectionStatus;
            }
        }
        #endregion Close Connection
        #region ApplicationSettings
        /// <summary>
        /// Sends an application type and an array of components to the service's
        /// ApplicationSettings and returns the DataSet it produces, or null on any caught
        /// exception.
        /// </summary>
        public DataSet ApplicationSettings(string stringApplicationType,
                                            string[] stringComponents,
                                            out string stringStatus, out string[] stringOutputResult)
        {
            // There is no record count here, so only the output array needs an early value;
            // stringStatus is left to the call or the catch blocks.
            stringOutputResult = new string[3];
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // stringComponents is handed to the proxy as received; this method neither copies
                // nor checks it.
                DataSet dstApplicationSettings =
                    objServerService.ApplicationSettings(out stringStatus,
                                                                out stringOutputResult,
                                                                    stringApplicationType,
                                                                        stringComponents,
                                                                            stringInfo);
                objServerService.Close();
                return dstApplicationSettings;
            }
            catch (EndpointNotFoundException expEndpointNotFoundException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expEndpointNotFoundException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = expEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = expEndpointNotFoundException.ToString();
                return null;
            }
            catch (FaultException expFaultException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expFaultException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = expFaultException.Message.ToString();
                stringOutputResult[2] = expFaultException.ToString();
                return null;
            }
            catch (CommunicationException expCommunicationException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expCommunicationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = expCommunicationException.Message.ToString();
                stringOutputResult[2] = expCommunicationException.ToString();
                return null;
            }
            catch (NullReferenceException expNullreferenceException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expNullreferenceException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expNullreferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = expNullreferenceException.Message.ToString();
                stringOutputResult[2] = expNullreferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException expInvalidOperationException)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, expInvalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = expInvalidOperationException.Message.ToString();
                stringOutputResult[2] = expInvalidOperationException.ToString();
                return null;
            }
            catch (Exception expException)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, expException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expException.GetType().FullName.ToString();
                stringOutputResult[1] = expException.Message.ToString();
                stringOutputResult[2] = expException.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }
        #endregion ApplicationSettings
        #region ApplicationSettings_803
        /// <summary>
        /// Same as ApplicationSettings but calls the service operation ApplicationSettings_803 with
        /// the same inputs. Only the operation invoked differs, so the two have to be kept in step
        /// when the catch chain changes.
        /// </summary>
        public DataSet ApplicationSettings_803(string stringApplicationType,
                                            string[] stringComponents,
                                            out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The DataSet from ApplicationSettings_803 is returned as received; nothing in
                // this method inspects its tables.
                DataSet dstApplicationSettings_803 =
                    objServerService.ApplicationSettings_803(out stringStatus,
                                                                out stringOutputResult,
                                                                    stringApplicationType,
                                                                        stringComponents,
                                                                            stringInfo);
                objServerService.Close();
                return dstApplicationSettings_803;
            }
            catch (EndpointNotFoundException expEndpointNotFoundException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expEndpointNotFoundException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expEndpointNotFoundException.GetType().FullName.ToString();
                stringOutputResult[1] = expEndpointNotFoundException.Message.ToString();
                stringOutputResult[2] = expEndpointNotFoundException.ToString();
                return null;
            }
            catch (FaultException expFaultException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expFaultException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expFaultException.GetType().FullName.ToString();
                stringOutputResult[1] = expFaultException.Message.ToString();
                stringOutputResult[2] = expFaultException.ToString();
                return null;
            }
            catch (CommunicationException expCommunicationException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expCommunicationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expCommunicationException.GetType().FullName.ToString();
                stringOutputResult[1] = expCommunicationException.Message.ToString();
                stringOutputResult[2] = expCommunicationException.ToString();
                return null;
            }
            catch (NullReferenceException expNullreferenceException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, expNullreferenceException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expNullreferenceException.GetType().FullName.ToString();
                stringOutputResult[1] = expNullreferenceException.Message.ToString();
                stringOutputResult[2] = expNullreferenceException.ToString();
                return null;
            }
            catch (InvalidOperationException expInvalidOperationException)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, expInvalidOperationException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = expInvalidOperationException.Message.ToString();
                stringOutputResult[2] = expInvalidOperationException.ToString();
                return null;
            }
            catch (Exception expException)
            {
                // Catching Exception last keeps the typed blocks above reachable; placed earlier,
                // it would make them unreachable, and C# would reject them.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, expException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = expException.GetType().FullName.ToString();
                stringOutputResult[1] = expException.Message.ToString();
                stringOutputResult[2] = expException.ToString();
                return null;
            }
            finally
            {
                // Closing in finally covers any path that leaves the client open, as in the other
                // wrappers except CloseConnection.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                {
                    objServerService.Close();
                }
            }
        }
        #endregion ApplicationSettings_803
        #endregion API Methods
    }

}
