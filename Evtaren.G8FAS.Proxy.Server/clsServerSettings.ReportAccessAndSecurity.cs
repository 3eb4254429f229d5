/*
 * Wraps calls to a WCF service client so that application settings, access policies, UI tables and
 * security settings can be fetched without the caller handling service exceptions. Each method
 * builds a new client from stringProtocolConfig and objNetworkCredential into the shared field
 * objServerService. It then calls one service operation with the method's inputs followed by
 * stringInfo, closes the client and returns what came back. When the try throws, the client is
 * aborted, the exception goes to WriteLog, the status becomes "FAILED ", a three-slot array gets
 * the exception's type name, message and full text, and the result is null. A finally block closes
 * any client still not Closed, and ApplicationMasters differs by choosing its operation at run
 * time from an appSettings key built from stringInfo[0] and calling it through reflection on
 * objType.
 */
#region Namespaces
    using System;
    using System.Data;
    using Evtaren.G8FAS.Proxy.Server;
    using System.Reflection;
    using System.Configuration;
using Evtaren.G8FAS.ExceptionUtility;
#endregion

namespace Evtaren.G8FAS.Proxy.Server
{
    public partial class clsServerSettings : Evtaren.ExceptionManager.clsExceptionManager
    {
      #region ApplicationSettings

        /// <summary>
        /// Fetches application settings for the given application type and component list.
        /// Exceptions from the service call are logged and returned as status plus details instead
        /// of being thrown; the DataSet is then null.
        /// </summary>
        public DataSet ApplicationSettings_804(string stringApplicationType, string[] stringComponents, out string stringStatus, out string[] stringOutputResult)
        {
            // Allocated before the call so each catch block has three slots to fill: [0] the
            // exception's full type name, [1] its message, [2] its full ToString text with stack
            // trace. On success the service's own array replaces this one.
            stringOutputResult = new string[3];
            // Every step from building the client to closing it sits inside this try, so a failure
            // in the constructor, the request or Close becomes a FAILED result. The method itself
            // throws only if WriteLog, an Abort inside a catch, or the Close in the finally block
            // throws.
            try
            {
                // A new client is built on every call from the endpoint configuration named by
                // stringProtocolConfig, because a WCF client cannot be reopened once closed or
                // aborted. It is held in the field objServerService, which the catch and finally
                // blocks use.
                objServerService = new Evtaren.G8FAS.Proxy.Server.GSServerService.ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // stringInfo goes with every request and is also passed to WriteLog for each
                // failure. The service's status and details are passed through unchanged, so a
                // failure the service reports without throwing reaches the caller as the service
                // wrote it.
                DataSet dstApplicationSettings = objServerService.ApplicationSettings_804(out stringStatus, out stringOutputResult, stringApplicationType, stringComponents, stringInfo);
                // Closing on success releases the channel; the finally block then finds the state
                // Closed and does nothing more.
                objServerService.Close();
                // The DataSet is returned exactly as the service sent it. If the service returns
                // null without throwing, the caller gets null together with the service's own
                // status, so a null result alone does not show whether this class or the service
                // reported the failure.
                return dstApplicationSettings;
            }
            catch (System.ServiceModel.EndpointNotFoundException objEnpNotFound)
            {
                // Abort is used rather than Close because Close on a faulted channel throws, which
                // would replace the exception being handled. Abort leaves the client in the Closed
                // state, so the finally block skips it afterwards.
                objServerService.Abort();
                // Logging comes before the out values are filled in, so if WriteLog throws, the
                // caller receives that exception instead and never sees the FAILED status or the
                // three detail strings.
                WriteLog(stringInfo, objEnpNotFound);
                // The status carries a trailing space; callers matching it must keep the space.
                stringStatus = "FAILED ";
                // If the exception came from Close after a successful request, stringOutputResult
                // already holds the array the service returned, so these three writes go into that
                // array rather than the one allocated at the top of the method.
                stringOutputResult[0] = objEnpNotFound.GetType().FullName.ToString();
                stringOutputResult[1] = objEnpNotFound.Message.ToString();
                // ToString yields the type name, message, stack trace and the text of any inner
                // exception, so slot 2 is the only slot that keeps an inner cause.
                stringOutputResult[2] = objEnpNotFound.ToString();
                // Null is returned instead of rethrowing, so callers must check the status or the
                // null result. The exception survives only as the three strings in
                // stringOutputResult and the log entry.
                return (null);
            }
            catch (System.ServiceModel.FaultException objFaultExp)
            {
                // Covers SOAP faults sent back by the service; slot 1 then holds the fault's
                // reason text.
                objServerService.Abort();
                // FaultException<TDetail> derives from FaultException, so typed faults declared by
                // the service are handled here as well; the detail object itself is not kept, only
                // the three strings built from it.
                WriteLog(stringInfo, objFaultExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objFaultExp.GetType().FullName.ToString();
                stringOutputResult[1] = objFaultExp.Message.ToString();
                stringOutputResult[2] = objFaultExp.ToString();
                return (null);
            }
            catch (System.ServiceModel.CommunicationException objCommExp)
            {
                // EndpointNotFoundException and FaultException both derive from
                // CommunicationException, so their handlers must stay above this one or the
                // compiler rejects them. Every handler does the same work, so the order only
                // decides which block runs, not what the caller gets.
                objServerService.Abort();
                // Channel errors such as ProtocolException or CommunicationObjectFaultedException
                // arrive here, since they are CommunicationExceptions but neither of the two more
                // specific types handled above.
                WriteLog(stringInfo, objCommExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objCommExp.GetType().FullName.ToString();
                stringOutputResult[1] = objCommExp.Message.ToString();
                stringOutputResult[2] = objCommExp.ToString();
                return (null);
            }
            catch (System.NullReferenceException objNullExp)
            {
                // Handled exactly like the service errors above, so a caller can tell a local null
                // dereference from a remote failure only by the type name in slot 0 or the stack
                // trace in slot 2.
                objServerService.Abort();
                WriteLog(stringInfo, objNullExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objNullExp.GetType().FullName.ToString();
                stringOutputResult[1] = objNullExp.Message.ToString();
                stringOutputResult[2] = objNullExp.ToString();
                return (null);
            }
            catch (System.InvalidOperationException objInvOpe)
            {
                // When no endpoint configuration matches stringProtocolConfig, the client
                // constructor throws InvalidOperationException and control ends up here.
                if (objServerService != null)
                {
                    // If the constructor throws, the assignment never completes, so the field
                    // keeps whatever client an earlier call left there, or stays null if no call
                    // has assigned it yet. The check keeps Abort off a null reference in that
                    // second case.
                    objServerService.Abort();
                }
                WriteLog(stringInfo, objInvOpe);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvOpe.GetType().FullName.ToString();
                stringOutputResult[1] = objInvOpe.Message.ToString();
                stringOutputResult[2] = objInvOpe.ToString();
                return (null);
            }
            catch (Exception objExp)
            {
                // A System.TimeoutException from the request or from Close ends up here, because
                // it does not derive from CommunicationException; so does every other exception
                // type not named by the handlers above.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, objExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objExp.GetType().FullName.ToString();
                stringOutputResult[1] = objExp.Message.ToString();
                // For a wrapped exception, slot 1 holds only the outer message while slot 2 also
                // carries the inner exception's text, so a caller that shows only slot 1 can miss
                // the underlying cause.
                stringOutputResult[2] = objExp.ToString();
                return (null);
            }
            finally
            {
                // Runs on every exit. After Close on success or Abort in a catch the state is
                // already Closed, so this only acts when an exit leaves the client open or
                // unopened. The null check covers a field that was never assigned.
                if ((objServerService != null) && (objServerService.State != System.ServiceModel.CommunicationState.Closed))
                {
                    // An exception from this Close is not caught here; it propagates and discards
                    // any value already being returned.
                    objServerService.Close();
                }
            }
        }
        /// <summary>
        /// Same contract as ApplicationSettings_804, without a component list; calls the service's
        /// ReportApplicationSettings operation.
        /// </summary>
        public DataSet ReportApplicationSettings(string stringApplicationType, out string stringStatus, out string[] stringOutputResult)
        {
            // Has to be assigned before the try, because the catches index into it and an out
            // parameter must be definitely assigned before it can be read.
            stringOutputResult = new string[3];
            try
            {
                // The new client replaces the one any earlier call stored in objServerService. All
                // methods in this class share that field, so after each call it holds that call's
                // closed or aborted client until the next call overwrites it.
                objServerService = new Evtaren.G8FAS.Proxy.Server.GSServerService.ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // stringApplicationType is forwarded without any check, so a null or empty value
                // reaches the service unchanged, and any rejection comes back either as the
                // service's status and details or as a fault.
                DataSet dstApplicationSettings = objServerService.ReportApplicationSettings(out stringStatus, out stringOutputResult, stringApplicationType, stringInfo);
                // Close performs the channel shutdown and can itself throw, for example a
                // TimeoutException. The DataSet already received is then discarded, and the caller
                // gets null with a FAILED status from whichever catch matches.
                objServerService.Close();
                return dstApplicationSettings;
            }
            catch (System.ServiceModel.EndpointNotFoundException objEnpNotFound)
            {
                // EndpointNotFoundException is raised when the remote endpoint could not be found
                // or reached, so this block covers a wrong address in the endpoint configuration
                // as well as a service that is not listening.
                objServerService.Abort();
                WriteLog(stringInfo, objEnpNotFound);
                // Every catch in this class writes this same text, so the status says only that
                // the call failed; which handler ran shows only through slot 0.
                stringStatus = "FAILED ";
                stringOutputResult[0] = objEnpNotFound.GetType().FullName.ToString();
                stringOutputResult[1] = objEnpNotFound.Message.ToString();
                stringOutputResult[2] = objEnpNotFound.ToString();
                return (null);
            }
            catch (System.ServiceModel.FaultException objFaultExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objFaultExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objFaultExp.GetType().FullName.ToString();
                stringOutputResult[1] = objFaultExp.Message.ToString();
                stringOutputResult[2] = objFaultExp.ToString();
                return (null);
            }
            catch (System.ServiceModel.CommunicationException objCommExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objCommExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objCommExp.GetType().FullName.ToString();
                stringOutputResult[1] = objCommExp.Message.ToString();
                stringOutputResult[2] = objCommExp.ToString();
                return (null);
            }
            catch (System.NullReferenceException objNullExp)
            {
                // A NullReferenceException is caught here only when it escapes the try itself; one
                // raised by WriteLog or Abort inside another catch block is not handled by this or
                // any sibling catch.
                objServerService.Abort();
                WriteLog(stringInfo, objNullExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objNullExp.GetType().FullName.ToString();
                stringOutputResult[1] = objNullExp.Message.ToString();
                stringOutputResult[2] = objNullExp.ToString();
                return (null);
            }
            catch (System.InvalidOperationException objInvOpe)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, objInvOpe);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvOpe.GetType().FullName.ToString();
                stringOutputResult[1] = objInvOpe.Message.ToString();
                stringOutputResult[2] = objInvOpe.ToString();
                return (null);
            }
            catch (Exception objExp)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                // Because this catch takes Exception, nothing thrown inside the try can leave the
                // method; only exceptions from the catch blocks themselves or from the finally
                // block can reach the caller.
                WriteLog(stringInfo, objExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objExp.GetType().FullName.ToString();
                stringOutputResult[1] = objExp.Message.ToString();
                stringOutputResult[2] = objExp.ToString();
                return (null);
            }
            finally
            {
                // When construction failed, this test reads the earlier client still in the field;
                // an earlier call that completed normally left it Closed, so nothing further
                // happens.
                if ((objServerService != null) && (objServerService.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }
        /// <summary>
        /// Same contract as ReportApplicationSettings, addressed to the service's
        /// ReportApplicationSettings_804 operation.
        /// </summary>
        public DataSet ReportApplicationSettings_804(string stringApplicationType, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objServerService = new Evtaren.G8FAS.Proxy.Server.GSServerService.ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // Same inputs and argument order as ReportApplicationSettings; only the operation
                // reached on the service differs, so switching a caller between the two changes
                // nothing in the failure handling.
                DataSet dstApplicationSettings = objServerService.ReportApplicationSettings_804(out stringStatus, out stringOutputResult, stringApplicationType, stringInfo);
                objServerService.Close();
                // Reached only after Close succeeded, so a non-null DataSet here means both the
                // request and the channel shutdown completed.
                return dstApplicationSettings;
            }
            catch (System.ServiceModel.EndpointNotFoundException objEnpNotFound)
            {
                objServerService.Abort();
                // The stringInfo passed to WriteLog is the same value this call put on the
                // request, so each log entry carries the data the failed request was sending.
                WriteLog(stringInfo, objEnpNotFound);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objEnpNotFound.GetType().FullName.ToString();
                stringOutputResult[1] = objEnpNotFound.Message.ToString();
                stringOutputResult[2] = objEnpNotFound.ToString();
                return (null);
            }
            catch (System.ServiceModel.FaultException objFaultExp)
            {
                // A fault is a reply the service chose to send, so the channel itself carried it;
                // the client is still aborted, and the next call builds a new one regardless.
                objServerService.Abort();
                WriteLog(stringInfo, objFaultExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objFaultExp.GetType().FullName.ToString();
                stringOutputResult[1] = objFaultExp.Message.ToString();
                stringOutputResult[2] = objFaultExp.ToString();
                return (null);
            }
            catch (System.ServiceModel.CommunicationException objCommExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objCommExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objCommExp.GetType().FullName.ToString();
                stringOutputResult[1] = objCommExp.Message.ToString();
                stringOutputResult[2] = objCommExp.ToString();
                return (null);
            }
            catch (System.NullReferenceException objNullExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objNullExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objNullExp.GetType().FullName.ToString();
                stringOutputResult[1] = objNullExp.Message.ToString();
                stringOutputResult[2] = objNullExp.ToString();
                return (null);
            }
            catch (System.InvalidOperationException objInvOpe)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, objInvOpe);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvOpe.GetType().FullName.ToString();
                stringOutputResult[1] = objInvOpe.Message.ToString();
                stringOutputResult[2] = objInvOpe.ToString();
                return (null);
            }
            catch (Exception objExp)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, objExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objExp.GetType().FullName.ToString();
                stringOutputResult[1] = objExp.Message.ToString();
                stringOutputResult[2] = objExp.ToString();
                return (null);
            }
            finally
            {
                if ((objServerService != null) && (objServerService.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }
      #endregion
      #region ReportAccessPolicy

        /// <summary>
        /// Fetches access policies through the service's ReportAccessPolicy operation. stringInfo
        /// is the only input sent; null DataSet on failure.
        /// </summary>
        public DataSet ReportAccessPolices(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                // Every method in this class reads the same stringProtocolConfig and
                // objNetworkCredential fields, so all of them reach the endpoint those fields name
                // at the time of the call.
                objServerService = new Evtaren.G8FAS.Proxy.Server.GSServerService.ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // No argument besides stringInfo goes with this request, so two calls made with
                // the same stringInfo send identical requests.
                DataSet objReportAccessPolicesDataSet = objServerService.ReportAccessPolicy(out stringStatus, out stringOutputResult, stringInfo);
                objServerService.Close();
                return objReportAccessPolicesDataSet;
            }
            catch (System.ServiceModel.EndpointNotFoundException objEnpNotFound)
            {
                // Abort tears the channel down locally without any exchange with the service, so
                // it does not depend on the endpoint that just failed to answer.
                objServerService.Abort();
                WriteLog(stringInfo, objEnpNotFound);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objEnpNotFound.GetType().FullName.ToString();
                stringOutputResult[1] = objEnpNotFound.Message.ToString();
                stringOutputResult[2] = objEnpNotFound.ToString();
                return (null);
            }
            catch (System.ServiceModel.FaultException objFaultExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objFaultExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objFaultExp.GetType().FullName.ToString();
                stringOutputResult[1] = objFaultExp.Message.ToString();
                stringOutputResult[2] = objFaultExp.ToString();
                return (null);
            }
            catch (System.ServiceModel.CommunicationException objCommExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objCommExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objCommExp.GetType().FullName.ToString();
                stringOutputResult[1] = objCommExp.Message.ToString();
                stringOutputResult[2] = objCommExp.ToString();
                return (null);
            }
            catch (System.NullReferenceException objNullExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objNullExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objNullExp.GetType().FullName.ToString();
                stringOutputResult[1] = objNullExp.Message.ToString();
                stringOutputResult[2] = objNullExp.ToString();
                return (null);
            }
            catch (System.InvalidOperationException objInvOpe)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, objInvOpe);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvOpe.GetType().FullName.ToString();
                stringOutputResult[1] = objInvOpe.Message.ToString();
                stringOutputResult[2] = objInvOpe.ToString();
                return (null);
            }
            catch (Exception objExp)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, objExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objExp.GetType().FullName.ToString();
                stringOutputResult[1] = objExp.Message.ToString();
                stringOutputResult[2] = objExp.ToString();
                return (null);
            }
            finally
            {
                if ((objServerService != null) && (objServerService.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }

        /// <summary>
        /// Same contract as ReportAccessPolices, addressed to the service's ReportAccessPolicyR2V1
        /// operation.
        /// </summary>
        public DataSet ReportAccessPolicesR2V1(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objServerService = new Evtaren.G8FAS.Proxy.Server.GSServerService.ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The request shape matches ReportAccessPolicy exactly, stringInfo only, so
                // switching a caller between the two methods changes only the service operation
                // reached.
                DataSet objReportAccessPolicesDataSet = objServerService.ReportAccessPolicyR2V1(out stringStatus, out stringOutputResult, stringInfo);
                objServerService.Close();
                return objReportAccessPolicesDataSet;
            }
            catch (System.ServiceModel.EndpointNotFoundException objEnpNotFound)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objEnpNotFound);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objEnpNotFound.GetType().FullName.ToString();
                stringOutputResult[1] = objEnpNotFound.Message.ToString();
                stringOutputResult[2] = objEnpNotFound.ToString();
                return (null);
            }
            catch (System.ServiceModel.FaultException objFaultExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objFaultExp);
                stringStatus = "FAILED ";
                // For a typed fault, FullName is the generic form, FaultException`1 followed by
                // the assembly-qualified detail type in brackets, so a caller comparing slot 0
                // with a plain type name must allow for that suffix.
                stringOutputResult[0] = objFaultExp.GetType().FullName.ToString();
                stringOutputResult[1] = objFaultExp.Message.ToString();
                stringOutputResult[2] = objFaultExp.ToString();
                return (null);
            }
            catch (System.ServiceModel.CommunicationException objCommExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objCommExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objCommExp.GetType().FullName.ToString();
                stringOutputResult[1] = objCommExp.Message.ToString();
                stringOutputResult[2] = objCommExp.ToString();
                return (null);
            }
            catch (System.NullReferenceException objNullExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objNullExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objNullExp.GetType().FullName.ToString();
                stringOutputResult[1] = objNullExp.Message.ToString();
                stringOutputResult[2] = objNullExp.ToString();
                return (null);
            }
            catch (System.InvalidOperationException objInvOpe)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, objInvOpe);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvOpe.GetType().FullName.ToString();
                stringOutputResult[1] = objInvOpe.Message.ToString();
                stringOutputResult[2] = objInvOpe.ToString();
                return (null);
            }
            catch (Exception objExp)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                // Every exception type not named above is logged and reported with the same FAILED
                // status; only slot 0 and slot 2 reveal what was actually thrown.
                WriteLog(stringInfo, objExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objExp.GetType().FullName.ToString();
                stringOutputResult[1] = objExp.Message.ToString();
                stringOutputResult[2] = objExp.ToString();
                return (null);
            }
            finally
            {
                if ((objServerService != null) && (objServerService.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }
        
        /// <summary>
        /// Fetches document report access policies through the service's
        /// DocumentReportAccessPolicyR2V1 operation; null DataSet on failure.
        /// </summary>
        public DataSet DocumentReportAccessPolices(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objServerService = new Evtaren.G8FAS.Proxy.Server.GSServerService.ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The out values are assigned from the reply only if the request returns normally;
                // when it throws, stringOutputResult is still the three-slot array created above,
                // which is what the catches fill.
                DataSet objReportAccessPolicesDataSet = objServerService.DocumentReportAccessPolicyR2V1(out stringStatus, out stringOutputResult, stringInfo);
                objServerService.Close();
                return objReportAccessPolicesDataSet;
            }
            catch (System.ServiceModel.EndpointNotFoundException objEnpNotFound)
            {
                // Like the other handlers, this one assumes objServerService is set; it always is
                // after a first successful construction in this instance, because the field is
                // never reset to null.
                objServerService.Abort();
                WriteLog(stringInfo, objEnpNotFound);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objEnpNotFound.GetType().FullName.ToString();
                stringOutputResult[1] = objEnpNotFound.Message.ToString();
                stringOutputResult[2] = objEnpNotFound.ToString();
                return (null);
            }
            catch (System.ServiceModel.FaultException objFaultExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objFaultExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objFaultExp.GetType().FullName.ToString();
                stringOutputResult[1] = objFaultExp.Message.ToString();
                stringOutputResult[2] = objFaultExp.ToString();
                return (null);
            }
            catch (System.ServiceModel.CommunicationException objCommExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objCommExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objCommExp.GetType().FullName.ToString();
                stringOutputResult[1] = objCommExp.Message.ToString();
                stringOutputResult[2] = objCommExp.ToString();
                return (null);
            }
            catch (System.NullReferenceException objNullExp)
            {
                // The caller receives the same status text as for a remote fault, so code that
                // retries on FAILED will also retry a local null dereference.
                objServerService.Abort();
                WriteLog(stringInfo, objNullExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objNullExp.GetType().FullName.ToString();
                stringOutputResult[1] = objNullExp.Message.ToString();
                stringOutputResult[2] = objNullExp.ToString();
                return (null);
            }
            catch (System.InvalidOperationException objInvOpe)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, objInvOpe);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvOpe.GetType().FullName.ToString();
                stringOutputResult[1] = objInvOpe.Message.ToString();
                stringOutputResult[2] = objInvOpe.ToString();
                return (null);
            }
            catch (Exception objExp)
            {
                if (objServerService != null)
                {
                    // Aborting an already Closed client does no harm here, and it makes sure the
                    // finally block finds the state Closed and skips its Close.
                    objServerService.Abort();
                }
                WriteLog(stringInfo, objExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objExp.GetType().FullName.ToString();
                stringOutputResult[1] = objExp.Message.ToString();
                stringOutputResult[2] = objExp.ToString();
                return (null);
            }
            finally
            {
                if ((objServerService != null) && (objServerService.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }

        /// <summary>
        /// Calls the service's DocumentReportAccessPolicyR2V1 operation with stringInfo only; null
        /// DataSet on failure.
        /// </summary>
        public DataSet DocumentReportAccessPolicesR2V1(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objServerService = new Evtaren.G8FAS.Proxy.Server.GSServerService.ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                DataSet objReportAccessPolicesDataSet = objServerService.DocumentReportAccessPolicyR2V1(out stringStatus, out stringOutputResult, stringInfo);
                objServerService.Close();
                return objReportAccessPolicesDataSet;
            }
            catch (System.ServiceModel.EndpointNotFoundException objEnpNotFound)
            {
                // Slot 0 here reads System.ServiceModel.EndpointNotFoundException, the value a
                // caller can test to tell an unreachable endpoint from a fault the service sent.
                objServerService.Abort();
                WriteLog(stringInfo, objEnpNotFound);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objEnpNotFound.GetType().FullName.ToString();
                stringOutputResult[1] = objEnpNotFound.Message.ToString();
                stringOutputResult[2] = objEnpNotFound.ToString();
                return (null);
            }
            catch (System.ServiceModel.FaultException objFaultExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objFaultExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objFaultExp.GetType().FullName.ToString();
                stringOutputResult[1] = objFaultExp.Message.ToString();
                stringOutputResult[2] = objFaultExp.ToString();
                return (null);
            }
            catch (System.ServiceModel.CommunicationException objCommExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objCommExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objCommExp.GetType().FullName.ToString();
                stringOutputResult[1] = objCommExp.Message.ToString();
                stringOutputResult[2] = objCommExp.ToString();
                return (null);
            }
            catch (System.NullReferenceException objNullExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objNullExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objNullExp.GetType().FullName.ToString();
                stringOutputResult[1] = objNullExp.Message.ToString();
                stringOutputResult[2] = objNullExp.ToString();
                return (null);
            }
            catch (System.InvalidOperationException objInvOpe)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, objInvOpe);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvOpe.GetType().FullName.ToString();
                stringOutputResult[1] = objInvOpe.Message.ToString();
                stringOutputResult[2] = objInvOpe.ToString();
                return (null);
            }
            catch (Exception objExp)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, objExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objExp.GetType().FullName.ToString();
                stringOutputResult[1] = objExp.Message.ToString();
                stringOutputResult[2] = objExp.ToString();
                return (null);
            }
            finally
            {
                if ((objServerService != null) && (objServerService.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }

      #endregion
      #region Application Master

        /// <summary>
        /// Looks up the service operation by name in configuration and calls it through reflection,
        /// so the configuration alone decides which operation runs. The failure contract matches
        /// the other methods: status and details are returned, the DataSet is null.
        /// </summary>
        public DataSet ApplicationMasters(out string stringStatus, out string[] stringOutputResult)
        {
            // Three slots because the reflected operation takes out status, out details and
            // stringInfo. Invoke uses this same array for the inputs and, for the out parameters,
            // for the values written back.
            object[] objParameters = new object[3];
            stringOutputResult = new string[3];
            try
            {
                // The client is created before the configuration lookup, so even when no operation
                // name is configured a client exists, and the finally block closes it on that
                // early return.
                objServerService = new Evtaren.G8FAS.Proxy.Server.GSServerService.ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                string stringMethodToInvoke;
                // The operation name is read from appSettings under "ApplicationMasters" followed
                // by stringInfo[0]. For stringInfo[0] = "X" the key is "ApplicationMastersX". A
                // null or empty stringInfo makes this lookup throw, and that is reported through
                // the catches below.
                stringMethodToInvoke = System.Configuration.ConfigurationManager.AppSettings["ApplicationMasters" + stringInfo[0]];
                // Stays null if the invoked operation returns null, in which case the method
                // returns null while status and details still come from the service.
                object objInvokeResult = null;
                DataSet objApplicationMastersDataSet = null;
                // Only a missing key is caught by this check. A key that is present but names no
                // usable method passes here and fails later, through GetMethod or Invoke and then
                // the catches.
                if (stringMethodToInvoke != null)
                {
                    // Slot order must match the service signature used by the other methods in
                    // this class: out status, out details, then stringInfo. If the configured
                    // operation takes a different number of parameters, Invoke throws before any
                    // request is sent.
                    objParameters[0] = null;
                    // Slots 0 and 1 only reserve room for the two out values; slot 2 is the one
                    // real input.
                    objParameters[1] = null;
                    // The same stringInfo whose first element chose the configuration key is sent
                    // as the operation's argument, so that element both picks the operation and
                    // travels with the request.
                    objParameters[2] = stringInfo;
                    // GetMethod returns null when the configured name matches no public method on
                    // objType. The Invoke below then throws NullReferenceException, which is
                    // reported through the matching catch like any other failure.
                    objMethodInfo = objType.GetMethod(stringMethodToInvoke);
                    // Invoke writes the two out values back into slots 0 and 1 of objParameters,
                    // so status and details are read from the array afterwards, not from
                    // variables. An exception thrown inside the invoked operation arrives wrapped
                    // in TargetInvocationException. That type is not a CommunicationException, so
                    // the general catch handles it and slot 0 names the wrapper; the underlying
                    // cause appears only in the slot 2 text.
                    objInvokeResult = objMethodInfo.Invoke(objServerService, objParameters);
                    // The cast throws InvalidCastException if the configured operation returns
                    // something other than a DataSet, for example the DataSet[] that
                    // GetUIrelatedTables returns; the general catch then reports it.
                    if (objInvokeResult != null)
                        objApplicationMastersDataSet = (DataSet)objInvokeResult;
                    // If the service leaves the status null, ToString throws
                    // NullReferenceException here. The matching catch reports it into the
                    // three-slot array allocated above, because the assignment on the next line
                    // has not run yet.
                    stringStatus = objParameters[0].ToString();
                    // This replaces the three-slot array allocated above with whatever the service
                    // put in slot 1. Any catch block reached after this point writes into that
                    // array instead.
                    stringOutputResult = (string[])objParameters[1];
                    // Close runs only on this success branch; the else branch returns before
                    // reaching it and relies on the finally block instead.
                    objServerService.Close();
                }
                else
                {
                    // Only slot 1 is filled on this path; slots 0 and 2 stay null. The status here
                    // has no trailing space, while the catch blocks write "FAILED ". Callers
                    // comparing the exact string therefore see two spellings.
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    // The client was created but never opened. Its state is not Closed, so the
                    // finally block still closes it.
                    return (null);
                }
                // Only the if branch reaches this return, so a non-null result here means the
                // configured operation ran, returned a DataSet and the client closed.
                return objApplicationMastersDataSet;
            }
            catch (System.ServiceModel.EndpointNotFoundException objEnpNotFound)
            {
                objServerService.Abort();
                // WriteLog receives stringInfo, whose first element decided which configuration
                // key was read, alongside the exception.
                WriteLog(stringInfo, objEnpNotFound);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objEnpNotFound.GetType().FullName.ToString();
                stringOutputResult[1] = objEnpNotFound.Message.ToString();
                stringOutputResult[2] = objEnpNotFound.ToString();
                return (null);
            }
            catch (System.ServiceModel.FaultException objFaultExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objFaultExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objFaultExp.GetType().FullName.ToString();
                stringOutputResult[1] = objFaultExp.Message.ToString();
                stringOutputResult[2] = objFaultExp.ToString();
                return (null);
            }
            catch (System.ServiceModel.CommunicationException objCommExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objCommExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objCommExp.GetType().FullName.ToString();
                stringOutputResult[1] = objCommExp.Message.ToString();
                stringOutputResult[2] = objCommExp.ToString();
                return (null);
            }
            catch (System.NullReferenceException objNullExp)
            {
                // Reached when GetMethod found no match, when the service left the status null, or
                // when any other null is dereferenced in the try. Slot 0 does not tell these cases
                // apart; only the stack trace in slot 2 does.
                objServerService.Abort();
                WriteLog(stringInfo, objNullExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objNullExp.GetType().FullName.ToString();
                stringOutputResult[1] = objNullExp.Message.ToString();
                stringOutputResult[2] = objNullExp.ToString();
                return (null);
            }
            catch (System.InvalidOperationException objInvOpe)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, objInvOpe);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvOpe.GetType().FullName.ToString();
                stringOutputResult[1] = objInvOpe.Message.ToString();
                stringOutputResult[2] = objInvOpe.ToString();
                return (null);
            }
            catch (Exception objExp)
            {
                // Reflection and configuration errors land here: TargetParameterCountException,
                // TargetInvocationException, AmbiguousMatchException when the name matches more
                // than one public overload, and ConfigurationErrorsException from a broken
                // appSettings section. None of these is handled by the more specific catches
                // above.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, objExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objExp.GetType().FullName.ToString();
                stringOutputResult[1] = objExp.Message.ToString();
                stringOutputResult[2] = objExp.ToString();
                return (null);
            }
            finally
            {
                if ((objServerService != null) && (objServerService.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objServerService.Close();
                }
                objParameters = null;
            }
        }
      #endregion

      #region UIRelatedServiceTables

      /// <summary>
      /// Returns the service's DataSet array for the given module name and form ID. The array is
      /// null on failure, so check it before indexing.
      /// </summary>
      public DataSet[] GeUIRelatedTables(string  stringModuleName,string stringFormID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objServerService = new Evtaren.G8FAS.Proxy.Server.GSServerService.ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // stringModuleName and stringFormID are forwarded in that order ahead of
                // stringInfo. Swapping them still compiles, since both are strings, but the
                // service then receives each value in the other's place.
                DataSet[] objUIRelatedTablesDataSet = objServerService.GetUIrelatedTables(out stringStatus, out stringOutputResult, stringModuleName, stringFormID, stringInfo);
                objServerService.Close();
                // The catches always return null, never an empty array, so any non-null array,
                // even an empty one, means both the request and Close completed.
                return objUIRelatedTablesDataSet;
            }
            catch (System.ServiceModel.EndpointNotFoundException objEnpNotFound)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objEnpNotFound);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objEnpNotFound.GetType().FullName.ToString();
                stringOutputResult[1] = objEnpNotFound.Message.ToString();
                stringOutputResult[2] = objEnpNotFound.ToString();
                return (null);
            }
            catch (System.ServiceModel.FaultException objFaultExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objFaultExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objFaultExp.GetType().FullName.ToString();
                stringOutputResult[1] = objFaultExp.Message.ToString();
                stringOutputResult[2] = objFaultExp.ToString();
                return (null);
            }
            catch (System.ServiceModel.CommunicationException objCommExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objCommExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objCommExp.GetType().FullName.ToString();
                stringOutputResult[1] = objCommExp.Message.ToString();
                stringOutputResult[2] = objCommExp.ToString();
                return (null);
            }
            catch (System.NullReferenceException objNullExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objNullExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objNullExp.GetType().FullName.ToString();
                stringOutputResult[1] = objNullExp.Message.ToString();
                stringOutputResult[2] = objNullExp.ToString();
                return (null);
            }
            catch (System.InvalidOperationException objInvOpe)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, objInvOpe);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvOpe.GetType().FullName.ToString();
                stringOutputResult[1] = objInvOpe.Message.ToString();
                stringOutputResult[2] = objInvOpe.ToString();
                return (null);
            }
            catch (Exception objExp)
            {
                // After a failure the caller receives null, not an array of null entries, so a
                // check on the array itself must come before indexing.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, objExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objExp.GetType().FullName.ToString();
                stringOutputResult[1] = objExp.Message.ToString();
                stringOutputResult[2] = objExp.ToString();
                return (null);
            }
            finally
            {
                // Runs after the return value is already fixed, so it cannot change what the
                // caller receives; it can only replace it with an exception from Close.
                if ((objServerService != null) && (objServerService.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }

        /// <summary>
        /// Same contract as GeUIRelatedTables, addressed to the service's GetUIrelatedTablesR2V1
        /// operation.
        /// </summary>
        public DataSet[] GeUIRelatedTablesR2V1(string stringModuleName, string stringFormID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objServerService = new Evtaren.G8FAS.Proxy.Server.GSServerService.ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // Same arguments and order as GeUIRelatedTables, sent to the R2V1 operation; the
                // module name still comes before the form ID.
                DataSet[] objUIRelatedTablesDataSet = objServerService.GetUIrelatedTablesR2V1(out stringStatus, out stringOutputResult, stringModuleName, stringFormID, stringInfo);
                objServerService.Close();
                return objUIRelatedTablesDataSet;
            }
            catch (System.ServiceModel.EndpointNotFoundException objEnpNotFound)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objEnpNotFound);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objEnpNotFound.GetType().FullName.ToString();
                stringOutputResult[1] = objEnpNotFound.Message.ToString();
                stringOutputResult[2] = objEnpNotFound.ToString();
                return (null);
            }
            catch (System.ServiceModel.FaultException objFaultExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objFaultExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objFaultExp.GetType().FullName.ToString();
                stringOutputResult[1] = objFaultExp.Message.ToString();
                stringOutputResult[2] = objFaultExp.ToString();
                return (null);
            }
            catch (System.ServiceModel.CommunicationException objCommExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objCommExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objCommExp.GetType().FullName.ToString();
                stringOutputResult[1] = objCommExp.Message.ToString();
                stringOutputResult[2] = objCommExp.ToString();
                return (null);
            }
            catch (System.NullReferenceException objNullExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objNullExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objNullExp.GetType().FullName.ToString();
                stringOutputResult[1] = objNullExp.Message.ToString();
                stringOutputResult[2] = objNullExp.ToString();
                return (null);
            }
            catch (System.InvalidOperationException objInvOpe)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, objInvOpe);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvOpe.GetType().FullName.ToString();
                stringOutputResult[1] = objInvOpe.Message.ToString();
                stringOutputResult[2] = objInvOpe.ToString();
                return (null);
            }
            catch (Exception objExp)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, objExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objExp.GetType().FullName.ToString();
                stringOutputResult[1] = objExp.Message.ToString();
                stringOutputResult[2] = objExp.ToString();
                return (null);
            }
            finally
            {
                if ((objServerService != null) && (objServerService.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }

        #endregion
      #region SecuritySettings
      /// <summary>
      /// Returns a single DataTable of security settings for the given components rather than a
      /// DataSet. Null on failure, with status and details filled as in the other methods.
      /// </summary>
      public DataTable GetSecuritySettings(string[] stringComponents, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                // Each call pays the cost of creating a client from configuration, since no client
                // is reused between calls in this class.
                objServerService = new Evtaren.G8FAS.Proxy.Server.GSServerService.ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // stringComponents goes to the service as given; no null or empty check happens
                // here, so what such input produces is decided by the service.
                DataTable objGetSecuritySettings = objServerService.GetSecuritySettings(out stringStatus, out stringOutputResult, stringComponents, stringInfo);
                objServerService.Close();
                // Unlike the other methods, the table is not wrapped in a DataSet. If the table
                // already belongs to a DataSet, adding it to another one throws ArgumentException,
                // so a caller needing a DataSet should copy it first.
                return objGetSecuritySettings;
            }
            catch (System.ServiceModel.EndpointNotFoundException objEnpNotFound)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objEnpNotFound);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objEnpNotFound.GetType().FullName.ToString();
                stringOutputResult[1] = objEnpNotFound.Message.ToString();
                stringOutputResult[2] = objEnpNotFound.ToString();
                return (null);
            }
            catch (System.ServiceModel.FaultException objFaultExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objFaultExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objFaultExp.GetType().FullName.ToString();
                stringOutputResult[1] = objFaultExp.Message.ToString();
                stringOutputResult[2] = objFaultExp.ToString();
                return (null);
            }
            catch (System.ServiceModel.CommunicationException objCommExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objCommExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objCommExp.GetType().FullName.ToString();
                stringOutputResult[1] = objCommExp.Message.ToString();
                stringOutputResult[2] = objCommExp.ToString();
                return (null);
            }
            catch (System.NullReferenceException objNullExp)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objNullExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objNullExp.GetType().FullName.ToString();
                stringOutputResult[1] = objNullExp.Message.ToString();
                stringOutputResult[2] = objNullExp.ToString();
                return (null);
            }
            catch (System.InvalidOperationException objInvOpe)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, objInvOpe);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvOpe.GetType().FullName.ToString();
                stringOutputResult[1] = objInvOpe.Message.ToString();
                stringOutputResult[2] = objInvOpe.ToString();
                return (null);
            }
            catch (Exception objExp)
            {
                if (objServerService != null)
                {
                    // Any exception type the specific handlers miss still gets the same three-slot
                    // treatment, so the caller's contract holds whatever goes wrong inside the
                    // try.
                    objServerService.Abort();
                }
                WriteLog(stringInfo, objExp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = objExp.GetType().FullName.ToString();
                stringOutputResult[1] = objExp.Message.ToString();
                stringOutputResult[2] = objExp.ToString();
                return (null);
            }
            finally
            {
                // Only a client that was neither closed in the try nor aborted in a catch reaches
                // this Close, so the condition is normally false and this block does nothing.
                if ((objServerService != null) && (objServerService.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }
      #endregion
    }
}
