/*
 * Forwards requests to a remote service through a ServerServiceClient that is built anew on each
 * call from the instance's stringProtocolConfig and objNetworkCredential and kept in the shared
 * objServerService field. Each public method sends its arguments, plus the instance's stringInfo
 * array, to one service operation and returns what that operation returns. On success it passes
 * the service's status and detail array back through its own out parameters unchanged. Caught
 * exceptions become a null return, a status of "FAILED " and a detail array of exception type,
 * message and full text, after the client is aborted and the error is written through WriteLog.
 * Because every method writes to the same client field, one instance should run only one of these
 * calls at a time.
 */
using System;
using System.Linq;
using System.Data;
using Evtaren.G8FAS.ExceptionUtility;
using Evtaren.G8FAS.Proxy.Server.GSServerService;
using System.ServiceModel;

namespace Evtaren.G8FAS.Proxy.Server
{
    public partial class clsServerSettings : Evtaren.ExceptionManager.clsExceptionManager
    {
        #region "Public Member Function"
        // *******************************************************************
        // * F U N C T I O N   -   GetServiceNames
        // *-----------------------------------------------------------------
        // * FUNCTION NAME :   GetServiceNames
        // * DESCRIPTION   :   DataTable containing Services Names avilable in DB Server
        // *                   for the given Module
        // * INPUT         :   stringModuleName,stringStatus,stringOutputResult
        // *                      stringModuleName - Module name
        // *                      stringStatus - Output Status of procedure execution
        // *                      stringOutputResult - Out Put result of procedure execution
        // * OUTPUT        :   Data Table Containing Services Names
        // * DATE          :   16 Oct 2006
        // *******************************************************************

        public DataTable GetServiceNames(string stringModuleName, out string stringStatus, out string[] stringOutputResult)
        {
            // The three-slot array is created before the try so the catch blocks have slots 0 to 2
            // to write into when the service call throws before handing back its own array. On
            // success the array returned by the service replaces this one.
            stringOutputResult = new string[3];
            try
            {
                // A new client is built for this call and stored in the shared objServerService
                // field, which the catch and finally blocks then read. If the constructor throws,
                // the field still holds whatever an earlier call or the field's declaration left
                // there.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // stringInfo travels with the request and is the same array WriteLog receives if
                // anything fails. On success stringStatus and stringOutputResult come straight
                // from the service, so their contents follow the service's conventions rather than
                // the "FAILED " convention used in the catch blocks below.
                DataTable DtService = objServerService.GetServiceName(out stringStatus, out stringOutputResult, stringModuleName, stringInfo);
                // Closing here moves the client to the Closed state, which lets the finally block
                // skip its own Close on the success path. The table is returned only after this
                // line, so a Close that throws sends control to the catch blocks and the method
                // returns null instead of the table.
                objServerService.Close();
                return DtService;
            }
            catch (EndpointNotFoundException Ex)
            {
                // Abort is used rather than Close because Close on a faulted channel would throw.
                objServerService.Abort();
                // The log call receives the same stringInfo array that went out with the request,
                // together with the caught exception.
                WriteLog(stringInfo, Ex);
                // The status ends in a trailing space. A caller must compare against "FAILED "
                // exactly or trim first: stringStatus.Trim() == "FAILED" matches, while
                // stringStatus == "FAILED" does not.
                stringStatus = "FAILED ";
                // Slot 0 holds the exception's full type name, for example
                // System.ServiceModel.EndpointNotFoundException in this block. Slot 1 holds the
                // bare message, and slot 2 holds Exception.ToString(), which adds inner exceptions
                // and the stack trace.
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                // Null is returned on every caught failure, so a caller must test the returned
                // table before reading rows from it.
                return null;
            }
            catch (FaultException Ex)
            {
                // EndpointNotFoundException and FaultException both derive from
                // CommunicationException, so their blocks must stay above the
                // CommunicationException block. C# rejects a catch clause that an earlier, broader
                // clause already covers.
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (CommunicationException Ex)
            {
                // This block takes the remaining communication failures that the two narrower
                // blocks above did not match, such as a ProtocolException or a
                // CommunicationObjectFaultedException.
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (NullReferenceException Ex)
            {
                // Each typed block repeats the same four steps: abort, log, set the status and
                // fill the three detail slots. Changing the failure contract therefore means
                // editing every block in every method of this class.
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (InvalidOperationException Ex)
            {
                // The null check lets this block run even when the failure happened before
                // objServerService was ever given a client.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (Exception Ex)
            {
                // This block catches anything not matched above. One example is a
                // System.TimeoutException from a call that ran past the binding's time limit,
                // which does not derive from CommunicationException.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            finally
            {
                // A client already shut by the Close in the try, or by Abort, is in the Closed
                // state and is skipped here. The null test comes first so that State is never read
                // on a null field.
                if ((objServerService != null) && (objServerService.State != CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }



        // *******************************************************************
        // * F U N C T I O N   -   GetBusiness_Units
        // *-----------------------------------------------------------------
        // * FUNCTION NAME :   GetBusiness_Units
        // * DESCRIPTION   :   DataTable containing Business Units
        // * OUTPUT        :   Data Table Containing Business Units
        // * DATE          :   21 Oct 2009
        // *******************************************************************

        public DataTable GetBusiness_Units(string stringModuleName, out string stringStatus, out string[] stringOutputResult)
        {
            // The detail array is made ready before the try, for the same reason as in
            // GetServiceNames, so the catch blocks can always index slots 0 to 2.
            stringOutputResult = new string[3];
            try
            {
                // A fresh client replaces whatever objServerService held before. Any caller still
                // using the previous client through this instance loses it at this point.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // On success the service's status and three-entry detail array are passed back to
                // the caller as they arrive. Only the catch blocks below write the "FAILED " form.
                DataTable DtBusinessUnits = objServerService.GetBusinessUnits(out stringStatus, out stringOutputResult, stringInfo);
                objServerService.Close();
                // The Close above has already run, so the finally block sees a Closed client and
                // does nothing more on this path.
                return DtBusinessUnits;
            }
            catch (EndpointNotFoundException Ex)
            {
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                // The caller sees a null table and a "FAILED " status. The exception itself is not
                // rethrown, so it is visible only through stringOutputResult and the log.
                return null;
            }
            catch (FaultException Ex)
            {
                // Faults returned by the service arrive here as FaultException and are handled
                // exactly like a connection failure. The fault's own details reach the caller only
                // through the message and ToString slots.
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (CommunicationException Ex)
            {
                // Abort tears the channel down without the closing handshake and leaves the client
                // in the Closed state that the finally block checks for.
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (NullReferenceException Ex)
            {
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (InvalidOperationException Ex)
            {
                // Abort is called only when the field holds a client, so an
                // InvalidOperationException raised with the field still null is logged rather than
                // replaced by a second exception.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (Exception Ex)
            {
                // Any other exception type reaches this block and produces the same null return
                // and "FAILED " status as the typed blocks above.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            finally
            {
                // The client is closed here only if neither the Close in the try nor an Abort has
                // already moved it to Closed.
                if ((objServerService != null) && (objServerService.State != CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }
        // *******************************************************************
        // * F U N C T I O N   -   UserGroupsListR1V1
        // *-----------------------------------------------------------------
        // * FUNCTION NAME :   UserGroupsListR1V1
        // * DESCRIPTION   :   Datatable - User Groups List
        // * INPUT         :   stringExpression	 - Empty string().
        // * OUTPUT        :   Datatable - User Groups List
        // * DATE          :   04-jul-2012  
        // *******************************************************************

        public DataTable UserGroupsListR1V1(string stringExpression, out string stringStatus, out string[] stringOutputResult)
        {
            // stringInfo must hold at least three entries, since entry 0 is read and rewritten and
            // entry 2 is sent as its own argument. Entry 0 must not be null, because the finally
            // block reads it again outside any catch.
            stringOutputResult = new string[3];
            DataTable DtUserGroupsList;
            int intRecordCount = 0;
            try
            {
                // The client is created before stringInfo is changed, and the same field-sharing
                // rule as the other methods applies. The suffix below affects only the request and
                // any log call made while it is in place.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The suffix appended here is stripped again in the finally block, so a value with
                // no "server" in it leaves this method as it came in. Only the user-group call sees
                // the suffixed value.
                if (!stringInfo[0].ToUpper().Contains("SERVER"))
                {
                    // The test goes through ToUpper, so "myserver", "MyServer" and "MYSERVER" all
                    // count as already suffixed. For example, "Admin" becomes "AdminServer", while
                    // "WebServer" is left as it is.
                    stringInfo[0] = stringInfo[0] + "Server";
                }
                // Entry 2 of stringInfo is sent twice, once as its own argument and once inside
                // the whole array. The literal "", 1 and 2 are fixed arguments of this request,
                // and the record count comes back through intRecordCount.
                DtUserGroupsList = objServerService.ListUserGroupsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo[2], stringExpression, "", 1, 2, stringInfo);
                objServerService.Close();
                return DtUserGroupsList;
            }
            catch (EndpointNotFoundException Ex)
			{ 
				objServerService.Abort(); 
				// WriteLog runs before the finally block, so the stringInfo it logs still carries
				// any "Server" suffix added above.
				WriteLog(stringInfo, Ex); 
				stringStatus = "FAILED ";
				stringOutputResult[0] = Ex.GetType().FullName.ToString();
				stringOutputResult[1] = Ex.Message.ToString();
				stringOutputResult[2] = Ex.ToString();            
				return null; 
			} 
			catch (FaultException Ex) 
			{ 
				objServerService.Abort(); 
				WriteLog(stringInfo, Ex); 
				// The same trailing-space status applies here, so caller comparisons must include
				// the space or trim it.
				stringStatus = "FAILED ";
				stringOutputResult[0] = Ex.GetType().FullName.ToString();
				stringOutputResult[1] = Ex.Message.ToString();
				stringOutputResult[2] = Ex.ToString();            
				return null;            
			}			 
			catch (CommunicationException Ex) 
			{ 
				objServerService.Abort(); 
				// This log call also runs before the suffix is removed, so a communication failure
				// is logged with the request's suffixed entry 0.
				WriteLog(stringInfo, Ex);
				stringStatus = "FAILED ";
				stringOutputResult[0] = Ex.GetType().FullName.ToString();
				stringOutputResult[1] = Ex.Message.ToString();
				stringOutputResult[2] = Ex.ToString();            
				return null;             
			}			 
			catch (NullReferenceException Ex) 
			{ 
				objServerService.Abort();
                // A NullReferenceException raised by the ToUpper test inside the try lands here.
                // The finally block then reads entry 0 again.
                WriteLog(stringInfo, Ex); 
				stringStatus = "FAILED ";
				stringOutputResult[0] = Ex.GetType().FullName.ToString();
				stringOutputResult[1] = Ex.Message.ToString();
				stringOutputResult[2] = Ex.ToString();            
				return null;
			}			 
			catch (InvalidOperationException Ex) 
			{ 
				if (objServerService != null)
				{
					objServerService.Abort();
				}
                // As in the other methods, the InvalidOperationException and general blocks guard
                // Abort with a null check on the shared field.
                WriteLog(stringInfo, Ex); 
				stringStatus = "FAILED ";
				stringOutputResult[0] = Ex.GetType().FullName.ToString();
				stringOutputResult[1] = Ex.Message.ToString();
				stringOutputResult[2] = Ex.ToString();            
				return null;            
			}			 
			catch (System.Exception Ex) 
			{ 
				if (objServerService != null)
				{
					objServerService.Abort();
				}
				// The general block also logs the suffixed stringInfo, because the finally block
				// that strips the suffix has not run yet.
				WriteLog(stringInfo, Ex); 
				stringStatus = "FAILED ";
				stringOutputResult[0] = Ex.GetType().FullName.ToString();
				stringOutputResult[1] = Ex.Message.ToString();
				stringOutputResult[2] = Ex.ToString();            
				return null;             
			} 
            finally
            {
                // The client is shut before stringInfo is restored. Both steps run on success and
                // on every caught failure.
                if ((objServerService != null) && (objServerService.State != CommunicationState.Closed))
                {
                    objServerService.Close();
                }
                // The restore test ignores case, but Replace is case-sensitive and removes every
                // "Server" in the string, not just the suffix. "AdminServer" returns to "Admin",
                // and "WebServer", which was never suffixed, also becomes "Web". "MYSERVER" passes
                // the test but stays unchanged.
                if (stringInfo[0].ToUpper().Contains("SERVER"))
                {
                    stringInfo[0] = stringInfo[0].Replace("Server", "");
                }
            }
        }

        


        // *******************************************************************
        // * F U N C T I O N   -   TransactionConfiguration
        // *-----------------------------------------------------------------
        // * FUNCTION NAME :   TransactionConfiguration
        // * DESCRIPTION   :   To Get Transaction Configuration
        // * INPUT         :   componentID,stringStatus,stringOutputResult
        // *                      componentID - Component name for which the transaction configuration is seeked
        // *                      stringStatus - Execution status
        // *                      stringOutputResult - Output information if stringStatus has any other state other than "TRUE"
        // * OUTPUT        :   Transaction Configuration
        // * DATE          :   16 Oct 2006
        // *******************************************************************

        public string[] GetTransactionConfiguration(string componentID, out string stringStatus, out string[] stringOutputResult)
        {
            // The initial six-slot array is overwritten with the service's array on success and is
            // not returned on failure, so its size has no effect on what the caller receives.
            string[] tranGroup = new string[6];
            // The detail array is created before the try so that the single catch block can fill
            // slots 0 to 2.
            stringOutputResult = new string[3];
            try
            {
                // A new client is built for this call and replaces the one in the shared field, as
                // in the methods above.
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // componentID and stringInfo go to the service, and the status and detail array
                // come back from it unchanged on success.
                tranGroup = objServerService.TransactionConfiguration(out stringStatus, out stringOutputResult, componentID, stringInfo);
                objServerService.Close();
                return tranGroup;
            }
            catch (Exception Ex)
            {
                // One catch handles every exception type here, with the same null-guarded Abort,
                // log call, "FAILED " status and three detail slots as the typed blocks in the
                // earlier methods. Callers therefore see the same failure contract.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            finally
            {
                // On success the Close in the try has left the client Closed, and after a failure
                // Abort has, so this Close runs only for a client left open some other way.
                if ((objServerService != null) && (objServerService.State != CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }

        // *******************************************************************
        // * F U N C T I O N   -    GetErrorMessage
        // *-----------------------------------------------------------------
        // * FUNCTION NAME :    GetErrorMessage
        // * DESCRIPTION   :    To Get Error Message
        // * INPUT         :    langId     -    Language in which the error has to be returned
        // *                      msgId      -    Error message number
        // *                      stringStatus -  Execution status
        // *                      stringOutputResult - Output information if stringStatus has any other state other than "TRUE"
        // * OUTPUT        :    Error Message
        // * DATE          :    16 Oct 2006	
        // *******************************************************************

        public string[] GetErrorMessage(string langId, string msgId, out string stringStatus, out string[] stringOutputResult)
        {
            // The detail array is made ready first, so the catch block can write into it even if
            // the service never returns one.
            stringOutputResult = new string[3];
            // Like the array in GetTransactionConfiguration, this initial six-slot array is
            // replaced by the service's array on success and never returned on failure.
            string[] errorMessage = new string[6];
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // langId and msgId are passed to the service unchanged, ahead of stringInfo, and
                // no check is made on their format here.
                errorMessage = objServerService.GetErrorMessage(out stringStatus, out stringOutputResult, langId, msgId, stringInfo);
                objServerService.Close();
                return errorMessage;
            }
            catch (Exception Ex)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                // The caller receives null rather than an empty message array, so a null test on
                // the result is needed before reading any message text.
                return null;
            }
            finally
            {
                // This is the same finally guard as the other methods, skipping a client already
                // in the Closed state.
                if ((objServerService != null) && (objServerService.State != CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }

        /// <summary>
        /// Sends nothing but stringInfo to the service and returns the array of strings it answers
        /// with. Failures follow the same null and "FAILED " contract as the rest of this class.
        /// </summary>
        public string[] GetGSFrameWorkVersions(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // The result starts as null, and only a successful call assigns it.
            string[] ArrObjFrameWorkVersion = null;
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // Status and detail come back from the service and are passed on unchanged when
                // the call succeeds.
                ArrObjFrameWorkVersion = objServerService.GetGSFrameWorkVersion(out stringStatus, out stringOutputResult, stringInfo);
                objServerService.Close();
                return ArrObjFrameWorkVersion;
            }
            catch (Exception Ex)
            {
                if (objServerService != null)
                {
                    // Abort is guarded by the null check because this single catch also takes
                    // failures raised before a client was stored.
                    objServerService.Abort();
                }
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            finally
            {
                if ((objServerService != null) && (objServerService.State != CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }


        /// <summary>
        /// Works like GetGSFrameWorkVersions, but calls a different service operation and sends
        /// stringBaseNo ahead of stringInfo.
        /// </summary>
        public string[] GetFrameWorkVersions(string stringBaseNo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string[] ArrObjFrameWorkVersion = null;
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // stringBaseNo is forwarded as given. Any null or empty handling is left to the
                // service.
                ArrObjFrameWorkVersion = objServerService.GetFrameWorkVersion(out stringStatus, out stringOutputResult, stringBaseNo, stringInfo);
                objServerService.Close();
                return ArrObjFrameWorkVersion;
            }
            catch (Exception Ex)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                // Null is returned for every caught exception, whatever its type.
                return null;
            }
            finally
            {
                if ((objServerService != null) && (objServerService.State != CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }


        // *******************************************************************
        // * F U N C T I O N   -    GetUserSettings
        // *-----------------------------------------------------------------
        // * FUNCTION NAME :    GetUserSettings
        // * DESCRIPTION   :    To Get User Settings
        // * INPUT         :    stringModuleName - Module name
        // *                      stringStatus -  Execution status
        // *                      stringOutputResult - Output information if stringStatus has any other state other than "TRUE"
        // * OUTPUT        :    Dataset Containing User Settings
        // * DATE          :    13 Apr 2008	
        // *******************************************************************
        public DataSet GetUserSettings(string stringModuleName, out string stringStatus, out string[] stringOutputResult)
        {
            // The detail array is created first so that every catch block below can fill slots 0
            // to 2.
            stringOutputResult = new string[3];
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The result is a DataSet, not a DataTable, so it may hold several tables. How
                // many it holds is decided by the service. The module name goes to the service
                // ahead of stringInfo.
                DataSet DsUserSettings = objServerService.GetUserSettings(out stringStatus, out stringOutputResult, stringModuleName, stringInfo);
                objServerService.Close();
                // The Close above has run before the return, so a Close that throws turns this
                // call into a null result handled by the catch blocks.
                return DsUserSettings;
            }
            catch (EndpointNotFoundException Ex)
            {
                // The same ordered chain of catch blocks as GetServiceNames follows, with the
                // narrower communication types placed ahead of CommunicationException.
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (FaultException Ex)
            {
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (CommunicationException Ex)
            {
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (NullReferenceException Ex)
            {
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (InvalidOperationException Ex)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                // The log entry carries stringInfo and the exception, the same as in every other
                // block of this chain.
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (System.Exception Ex)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            finally
            {
                // The guard skips a client that Close or Abort has already moved to Closed.
                if ((objServerService != null) && (objServerService.State != CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }


        // *******************************************************************
        // * F U N C T I O N   -    SetUserSettings
        // *-----------------------------------------------------------------
        // * FUNCTION NAME :    SetUserSettings
        // * DESCRIPTION   :    To Update User Settings
        // * INPUT         :    stringModuleName - Module name
        // *                      stringStatus -  Execution status
        // *                      stringOutputResult - Output information if stringStatus has any other state other than "TRUE"
        // * OUTPUT        :    Result of the update
        // * DATE          :    14 Apr 2008	
        // *******************************************************************	
        public string SetUserSettings(string stringModuleName, DataSet objDataset, string stringNode1, string stringNode2,
                                        string stringNode3, string stringNode4, out string stringStatus, out string[] stringOutputResult)
        {
            // The detail array exists before the try, so a failure before the service answers
            // still yields a three-slot result.
            stringOutputResult = new string[3];
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The DataSet and the four node strings are sent in the order shown, ahead of
                // stringInfo. The returned string is whatever the service reports, while a caught
                // exception gives null instead, so callers should rely on stringStatus to tell the
                // two apart.
                string stringResult = objServerService.SetUserSettings(out stringStatus, out stringOutputResult, stringModuleName, objDataset, stringNode1, stringNode2, stringNode3, stringNode4, stringInfo);
                objServerService.Close();
                return stringResult;
            }
            catch (EndpointNotFoundException Ex)
            {
                // Every catch block in this overload produces the same null return, "FAILED "
                // status and three detail slots, differing only in the exception type it takes.
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (FaultException Ex)
            {
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (CommunicationException Ex)
            {
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (NullReferenceException Ex)
            {
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (InvalidOperationException Ex)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (System.Exception Ex)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            finally
            {
                if ((objServerService != null) && (objServerService.State != CommunicationState.Closed))
                {
                    // This finally guard is identical to the one in the other methods of this
                    // class.
                    objServerService.Close();
                }
            }
        }


        /// <summary>
        /// This overload takes seven node strings and sends them to SetOperationUserSettings, a
        /// different service operation from the one used by the four-node form. The failure
        /// handling is the same.
        /// </summary>
        public string SetUserSettings(string stringModuleName, DataSet objDataset, string stringNode1, string stringNode2,
                                        string stringNode3, string stringNode4, string stringNode5, string stringNode6, string stringNode7,
                                        out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // All seven nodes, the module name and the DataSet are passed in order ahead of
                // stringInfo. The service's status and detail array come back unchanged on
                // success.
                string stringResult = objServerService.SetOperationUserSettings(out stringStatus, out stringOutputResult, stringModuleName, objDataset, stringNode1, stringNode2, stringNode3, stringNode4, stringNode5, stringNode6, stringNode7, stringInfo);
                objServerService.Close();
                return stringResult;
            }
            catch (EndpointNotFoundException Ex)
            {
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (FaultException Ex)
            {
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (CommunicationException Ex)
            {
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (NullReferenceException Ex)
            {
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (InvalidOperationException Ex)
            {
                // The null check on the shared field lets this block handle an
                // InvalidOperationException raised before any client was stored.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (System.Exception Ex)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            finally
            {
                if ((objServerService != null) && (objServerService.State != CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }

        /// <summary>
        /// This overload takes the nodes as an array and sends it as-is to SetUserSetting. The
        /// array's length and contents are not checked here.
        /// </summary>
        public string SetUserSettings(string stringModuleName, DataSet objDataset, string[] stringNodes, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The status and detail array are assigned by the service on success. Otherwise
                // the catch blocks below fill them.
                string stringResult = objServerService.SetUserSetting(out stringStatus, out stringOutputResult, stringModuleName, objDataset, stringNodes, stringInfo);
                objServerService.Close();
                return stringResult;
            }
            catch (EndpointNotFoundException Ex)
            {
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (FaultException Ex)
            {
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (CommunicationException Ex)
            {
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (NullReferenceException Ex)
            {
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (InvalidOperationException Ex)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                // Logging uses the instance's stringInfo rather than anything passed to this
                // method.
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (System.Exception Ex)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            finally
            {
                if ((objServerService != null) && (objServerService.State != CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }

        // *******************************************************************
        // * F U N C T I O N   -    SetUserSettingsR2V1
        // *-----------------------------------------------------------------
        // * FUNCTION NAME :    SetUserSettingsR2V1
        // * DESCRIPTION   :    To Update User Settings
        // * INPUT         :    stringModuleName - Module name
        // *                      stringStatus -  Execution status
        // *                      stringOutputResult - Output information if stringStatus has any other state other than "TRUE"
        // * OUTPUT        :    Result of the update
        // * DATE          :    14 Apr 2008	
        // *******************************************************************	
        public string SetUserSettingsR2V1(string stringModuleName, DataSet objDataset, string stringNode1, string stringNode2,
                                        string stringNode3, string stringNode4, out string stringStatus, out string[] stringOutputResult)
        {
            // This is the R2V1 form of the four-node update. It has the same shape as
            // SetUserSettings, but sends its request to the service's SetUserSettingsR2V1
            // operation.
            stringOutputResult = new string[3];
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // Argument order matches the four-node SetUserSettings: module name, DataSet, the
                // four nodes, then stringInfo.
                string stringResult = objServerService.SetUserSettingsR2V1(out stringStatus, out stringOutputResult, stringModuleName, objDataset, stringNode1, stringNode2, stringNode3, stringNode4, stringInfo);
                objServerService.Close();
                return stringResult;
            }
            catch (EndpointNotFoundException Ex)
            {
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (FaultException Ex)
            {
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (CommunicationException Ex)
            {
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (NullReferenceException Ex)
            {
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (InvalidOperationException Ex)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (System.Exception Ex)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            finally
            {
                // The client is closed only if it has not already reached the Closed state.
                if ((objServerService != null) && (objServerService.State != CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }


        // *******************************************************************
        // * F U N C T I O N   -    SetUserSettingsR2V1
        // *-----------------------------------------------------------------
        // * FUNCTION NAME :    SetUserSettingsR2V1
        // * DESCRIPTION   :    To Update User Settings
        // * INPUT         :    stringModuleName - Module name
        // *                      stringStatus -  Execution status
        // *                      stringOutputResult - Output information if stringStatus has any other state other than "TRUE"
        // * OUTPUT        :    Result of the update
        // * DATE          :    14 Apr 2008	
        // *******************************************************************	
        public string SetUserSettingsR2V1(string stringModuleName, DataSet objDataset, string[] stringNodes,
                                       out string stringStatus, out string[] stringOutputResult)
        {
            // This is the R2V1 array form. The nodes array is forwarded to SetUserSettingR2V1
            // without any length check.
            stringOutputResult = new string[3];
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // On success the service's result string, status and detail array all pass
                // straight through to the caller.
                string stringResult = objServerService.SetUserSettingR2V1(out stringStatus, out stringOutputResult, stringModuleName, objDataset, stringNodes, stringInfo);
                objServerService.Close();
                return stringResult;
            }
            catch (EndpointNotFoundException Ex)
            {
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (FaultException Ex)
            {
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (CommunicationException Ex)
            {
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (NullReferenceException Ex)
            {
                objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (InvalidOperationException Ex)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            catch (System.Exception Ex)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            finally
            {
                // This finally guard is identical to the one in the other methods of this class.
                if ((objServerService != null) && (objServerService.State != CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }  	

        // *******************************************************************
        // * F U N C T I O N   -    ListCollections
        // *-----------------------------------------------------------------
        // * FUNCTION NAME :    ListCollections
        // * DESCRIPTION   :    To List References for Collection assigned to User Settings
        // * INPUT         :   stringStatus -  Execution status
        // *                      stringOutputResult - Output information if stringStatus has any other state other than "TRUE"
        // * OUTPUT        :    Dataset Containing Reference Collections
        // * DATE          :    14 Apr 2008	
        // *******************************************************************	
        public DataSet ListCollections(out string stringStatus, out string[] stringOutputResult)
        {
            // The detail array is created before the try so the catch block can write into it.
            stringOutputResult = new string[3];
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // No Close runs in the try: the DataSet is returned straight from the call. It is
                // the finally block that closes the client on success, after the return value has
                // already been taken.
                return objServerService.ListReferenceCollections(out stringStatus, out stringOutputResult, stringInfo);
            }
            catch (Exception Ex)
            {
                // Any exception from the call is handled here with the same null-guarded Abort and
                // failure values used elsewhere in this class.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            finally
            {
                // On the success path this is the only Close, because the try returns without
                // closing. An exception thrown by this Close is not caught by the catch above, so
                // it leaves the method as an exception instead of a null result.
                if ((objServerService != null) && (objServerService.State != CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }

        // *******************************************************************
        // * F U N C T I O N   -    ListUserCustomers
        // *-----------------------------------------------------------------
        // * FUNCTION NAME :    ListUserCustomers
        // * DESCRIPTION   :    To List User Customers
        // * INPUT         :    stringUserID - User ID
        // *                      stringStatus -  Execution status
        // *                      stringOutputResult - Output information if stringStatus has any other state other than "TRUE"
        // * OUTPUT        :    Dataset Containing User Customers
        // * DATE          :    30 Sept 2009	
        // *******************************************************************	
        public DataSet ListUserCustomers(string stringUserID, string stringCustomerID, out string stringStatus, out string[] stringOutputResult)
        {
            // The detail array is made ready first so the catch can fill its three slots.
            stringOutputResult = new string[3];
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // The service's DataSet is kept in a local until Close has run. If Close throws,
                // the catch aborts the client and the method returns null.
                DataSet DsUserCustomer = objServerService.ListUserCustomer(out stringStatus, out stringOutputResult, null, null, stringInfo);
                objServerService.Close();
                return DsUserCustomer;
            }
            catch (Exception Ex)
            {
                // Because there is no finally block, the client is aborted only when this guard
                // finds one in the field.
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                // This method has no finally block; the Close in the try and this Abort are the
                // only places the client is shut.
                return null;
            }
        }


        // *******************************************************************
        // * F U N C T I O N   -    ListUserWareHouse
        // *-----------------------------------------------------------------
        // * FUNCTION NAME :    ListUserWareHouse
        // * DESCRIPTION   :    To List User Warehouses
        // * INPUT         :    stringUserID - User ID
        // *                      stringStatus -  Execution status
        // *                      stringOutputResult - Output information if stringStatus has any other state other than "TRUE"
        // * OUTPUT        :    Dataset Containing User Warehouses
        // * DATE          :    30 Sept 2009	
        // *******************************************************************	
        public DataSet ListUserWareHouse(string stringUserID, string stringWarehouseID, out string stringStatus, out string[] stringOutputResult)
        {
            // The detail array is created first, as in the other methods.
            stringOutputResult = new string[3];
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // As in ListUserCustomers there is no finally block. Success closes the client in
                // the try, and any exception, including one from that Close, goes to the single
                // catch, which aborts the client.
                DataSet DsUserWarehouse = objServerService.ListUserWarehouse(out stringStatus, out stringOutputResult, "%", "%", stringInfo);
                objServerService.Close();
                return DsUserWarehouse;
            }
            catch (Exception Ex)
            {
                if (objServerService != null)
                {
                    objServerService.Abort();
                }
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                // The caller gets null and a "FAILED " status, with the exception's type, message
                // and full text in the three detail slots.
                return null;
            }
        }

        // *******************************************************************
        // * F U N C T I O N   -   GetSyncStatus
        // *-----------------------------------------------------------------
        // * FUNCTION NAME :   GetSyncStatus
        // * DESCRIPTION   :   To Get Approxamate Fest Data Synchronized Date
        // * INPUT         :   stringStatus,stringOutputResult
        // *                      stringStatus - Execution status
        // *                      stringOutputResult - Output information if stringStatus has any other state other than "TRUE"
        // * OUTPUT        :   Sync Status
        // * DATE          :   28 Jan 2013
        // *******************************************************************

        public string[] GetSyncStatus(out string stringStatus, out string[] stringOutputResult)
        {
            // The initial three-slot array is replaced by the service's array on success and is
            // not returned on failure.
            string[] stringSyncStatus = new string[3];
            stringOutputResult = new string[3];
            try
            {
                objServerService = new ServerServiceClient(stringProtocolConfig, objNetworkCredential);
                // Only stringInfo is sent. The status and detail array come back from the service
                // unchanged when the call succeeds.
                stringSyncStatus = objServerService.GetSyncStatus(out stringStatus, out stringOutputResult, stringInfo);
                objServerService.Close();
                return stringSyncStatus;
            }
            catch (Exception Ex)
            {
                if (objServerService != null)
                {
                    // Abort runs only when the shared field holds a client.
                    objServerService.Abort();
                }
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = Ex.GetType().FullName.ToString();
                stringOutputResult[1] = Ex.Message.ToString();
                stringOutputResult[2] = Ex.ToString();
                return null;
            }
            finally
            {
                // After the Close in the try or an Abort the client is already Closed, so this
                // Close runs only for a client still open.
                if ((objServerService != null) && (objServerService.State != CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }
        #endregion

    }
}
