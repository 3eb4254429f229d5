/*
 * Wraps calls to the GSServerService service for reporting-tool settings, user lists, the task
 * sequence and task records. Every method builds a fresh ServerServiceClient from the shared
 * stringProtocolConfig and objNetworkCredential fields and stores it in the shared
 * objServerService field. It then forwards its arguments plus stringInfo, closes the client and
 * returns the service's result. On an exception the client is aborted if it exists, the error goes
 * to WriteLog with stringInfo, the status becomes "FAILED " and null is returned. Where a string
 * array out parameter exists, its three slots then hold the exception's full type name, message
 * and full ToString text.
 */
using System;
using System.Data;

namespace Evtaren.G8FAS.Proxy.Server
{
    public partial class clsServerSettings : Evtaren.ExceptionManager.clsExceptionManager
    {
        /// <summary>
        /// Fetches one page of reporting-tool settings: stringExpression, intRecordFrom and
        /// intRecordTo go to the service unchanged, and intTotalRecord receives the service's
        /// overall record count.
        /// </summary>
        public DataTable GetReportingToolsSettingsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // Stays null unless the service call returns, so every failure path yields null.
            DataTable dtTable = null;
            // Pre-allocated so that catch blocks which index slots 0 to 2 without reallocating
            // still have a three-slot array if the failure happens before the service assigns its
            // own.
            stringOutputResult = new string[3];
            // Set first so that a failure before the service call reports zero records instead of
            // leaving the out value unassigned.
            intTotalRecord = 0;
            #region Run Operation
            try
            {
                // A new client is created on every call and replaces whatever objServerService
                // held, so the catch and finally blocks below act on the client made here.
                objServerService = new GSServerService.ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The proxy takes its out parameters first, then the inputs, then stringInfo; the
                // service's stringOutputResult array replaces the pre-allocated one.
                dtTable = objServerService.GetReportingToolsSettings(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                // Closing before returning releases the channel on the success path; the finally
                // block then sees the Closed state and does nothing.
                objServerService.Close();
                return dtTable;
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                // EndpointNotFoundException and FaultException derive from CommunicationException,
                // so they must be caught before it; C# rejects a catch for a derived type placed
                // after its base.
                objServerService.Abort();
                WriteLog(stringInfo, ex);
                // The status keeps a trailing space, so callers comparing against it must use
                // "FAILED " exactly.
                stringStatus = "FAILED ";
                stringOutputResult = new string[3];
                // Slot layout used by every catch here: 0 is the full exception type name, 1 the
                // message, 2 the complete text with stack trace.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.FaultException ex)
            {
                objServerService.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult = new string[3];
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                // Catches every other CommunicationException not matched by the two more specific
                // handlers above.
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
                objServerService.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult = new string[3];
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (InvalidOperationException ex)
            {
                // The null check covers the case where the client constructor itself threw, for
                // example because of a bad stringProtocolConfig, leaving objServerService unset.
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
                // Fallback for any exception type not matched by the handlers above.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult = new string[3];
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // Abort leaves a WCF client in the Closed state, so Close here runs only when the
                // client ended in some other state.
                if (objServerService != null)
                {
                    if (objServerService.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objServerService.Close();
                    }

                }
            }
            #endregion
        }
        /// <summary>
        /// Method get user list
        /// </summary>
        /// <returns></returns>
        public DataSet GetUserLists(out string stringStatus, out string[] stringOutputResult)
        {
            // Same pre-allocation as above: the catch writes into slots 0 to 2 without creating a
            // new array.
            stringOutputResult = new string[3];
            #region Run Operation
            try
            {
                objServerService = new GSServerService.ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The returned DataSet and both out values come straight from the service; this
                // method adds nothing to them.
                DataSet dst = objServerService.GetUserLists(out stringStatus, out stringOutputResult, stringInfo);
                 // Close before returning so the finally block finds the client already Closed.
                 objServerService.Close();
                 return dst;
            }
            catch (Exception ex)
            {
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
                if (objServerService != null)
                {
                    if (objServerService.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objServerService.Close();
                    }

                }
            }
            #endregion
        }
        /// <summary>
        /// Method get task sequence do now
        /// </summary>
        /// <returns></returns>
        public String GetTaskSequence(out String stringStatus)
        {
            #region Run Operation
            try
            {
                objServerService = new GSServerService.ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // Failure is reported only through stringStatus and a null return, since this
                // method has no details array for the exception.
                string stringTaskSeq = objServerService.GetTaskSEquence(out stringStatus, stringInfo);
                objServerService.Close();
                return stringTaskSeq;
            }
            catch (Exception ex)
            {
                if (objServerService != null)
                {
                    // Abort is the only cleanup on failure here, as there is no finally block; on
                    // success the explicit Close above releases the channel.
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);
                // Callers cannot tell a local failure from a null sequence value except by this
                // status.
                stringStatus = "FAILED ";
                return null;
            }
            #endregion
        }
        /// <summary>
        /// Method get task information
        /// </summary>
        /// <returns></returns>
        public DataSet GetTaskInfoLists(out String stringStatus, out String[] stringOutputResult)
        {
            // Ensures the catch has a three-slot array to write the exception details into.
            stringOutputResult = new string[3];
            #region Run Operation
            try
            {
                objServerService = new GSServerService.ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The service operation is named TaskInfoLists; the DataSet and both out values
                // are passed through unchanged.
                DataSet dst = objServerService.TaskInfoLists(out stringStatus, out stringOutputResult, stringInfo);
                objServerService.Close();
                return dst;
            }
            catch (Exception ex)
            {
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
                if (objServerService != null)
                {
                    if (objServerService.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objServerService.Close();
                    }

                }
            }
            #endregion 
        }
        /// <summary>
        /// Method insert task info
        /// </summary>
        /// <param name="stringTaskInputs"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public String SaveTaskInfo(String[] stringTaskInputs, out String stringStatus, out String[] stringOutputResult)
        {
            // Ensures a three-slot array for the catch even if the failure happens before the
            // service call.
            stringOutputResult = new string[3];
            #region Run Operation
            try
            {
                objServerService = new GSServerService.ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // stringTaskInputs is sent as-is; the string returned by the service is handed
                // back to the caller, and null means a local failure.
                string stringTaskID = objServerService.SaveTaskInfo(out stringStatus, out stringOutputResult, stringTaskInputs, stringInfo);
                objServerService.Close();
                return stringTaskID;
            }
            catch (Exception ex)
            {
                if (objServerService != null)
                {
                    // There is no finally block here, so cleanup is Close on success and Abort on
                    // failure.
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            #endregion
        }
        /// <summary>
        /// Method update task info
        /// </summary>
        /// <param name="stringTaskInputs"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public String UpdateTaskInfo(String[] stringTaskInputs, out String stringStatus, out String[] stringOutputResult)
        {
            // Pre-allocated for the catch, as in SaveTaskInfo.
            stringOutputResult = new string[3];
            #region Run Operation
            try
            {
                objServerService = new GSServerService.ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // Same call shape as SaveTaskInfo but against the service's UpdateTaskInfo
                // operation; the returned string comes from the service.
                string stringTaskID = objServerService.UpdateTaskInfo(out stringStatus, out stringOutputResult, stringTaskInputs, stringInfo);
                objServerService.Close();
                return stringTaskID;
            }
            catch (Exception ex)
            {
                if (objServerService != null)
                {
                    // Aborting instead of closing avoids waiting on a channel that may already be
                    // faulted.
                    objServerService.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            #endregion
        }
        /// <summary>
        /// Method delete task info
        /// </summary>
        /// <param name="stringTaskID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public String DeleteTaskInfo(String stringTaskID, out String stringStatus, out String[] stringOutputResult)
        {
            // Pre-allocated so the catch can fill the exception details.
            stringOutputResult = new string[3];
            #region Run Operation
            try
            {
                objServerService = new GSServerService.ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // Only the single stringTaskID is sent to the service, plus stringInfo; its result
                // string is returned unchanged.
                string stringResult = objServerService.DeleteTaskInfo(out stringStatus, out stringOutputResult, stringTaskID, stringInfo);
                objServerService.Close();
                return stringResult;
            }
            catch (Exception ex)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                // Logged with stringInfo like every other failure in this class before the out
                // values are filled.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            #endregion
        }
    }
}
