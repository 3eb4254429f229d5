/*
 * Wraps a generated WCF collaboration client so each public call opens a new client and picks the
 * service operation to run. Most calls get the operation name from appSettings, using a key suffix
 * taken from the caller's info array, and invoke it by reflection; the export calls pass that name
 * to a typed client method. The operation's out parameters come back through the reflection
 * argument array and are copied into the caller's status and three-slot result array. On success
 * each call closes the client. On failure it aborts the client, logs through the inherited
 * WriteLog, and reports failure through status and result slots instead of throwing.
 */
using System;
using System.Configuration;
using System.Reflection;
using System.Net;
using System.Data;
using System.ServiceModel;
using System.Security.Principal;

using Evtaren.G8FAS.Proxy.Collaboration.GSCollaborationService; //service reference is the namespace here

namespace Evtaren.G8FAS.Proxy.Collaboration
{
	/// <summary>
	/// Holds one client at a time in a field that each call replaces, and forwards the
	/// constructor's info array unchanged to every service operation and to the log.
	/// </summary>
	public class CollaborationDataModification : Evtaren.ExceptionManager.clsExceptionManager
	{
		string stringProtocol = null;
		string stringProtocolConfig = null;
		
		CollaborationServiceClient objCollaborationServiceClient = null;
		/// <summary>
		/// Stays null when the protocol is BasicHttp, and null is then what each client constructor
		/// receives.
		/// </summary>
		NetworkCredential objCredentials = null;
		Type objType = null;
		MethodInfo objMethodInfo = null;

		/// <summary>
		/// Caller-supplied info array: slot 8 gives the configuration key suffix for most calls,
		/// slot 0 for the default-structure call, and slots 5 and 6 feed the credentials.
		/// </summary>
		string[] stringInfo = null;

		public CollaborationDataModification(string[] stringServiceInfo)
		{			
			// Failures here are logged, not thrown, so the instance is still returned with only
			// the fields set before the failure; a missing Protocol key makes AppSettings return
			// null and ToString throw.
			try
			{
				stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
				// Endpoint configuration name for every client, e.g. a Protocol of "NetTcp" gives
				// "NetTcpBinding_ICollaborationService".
				stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_ICollaborationService";
				stringInfo = stringServiceInfo;
				
				if (stringProtocol != "BasicHttp")
				{
					// Slot 5 is passed as the user name and slot 6 as the password.
					objCredentials = new NetworkCredential(stringInfo[5], stringInfo[6]);
				}
				// Reflection target for every Invoke below; it is set last, so any earlier failure
				// in this block leaves it null.
				objType = typeof(CollaborationServiceClient);
			}
			catch(Exception p_objException)
			{	
				//Exception Manager
				WriteLog(stringInfo, p_objException);	
			}
		}

		/// <summary>
		/// Only drops references; it neither closes nor aborts a client still held in the field.
		/// </summary>
		~CollaborationDataModification()
		{
			stringProtocol = null;
			stringProtocolConfig = null;
			objCollaborationServiceClient = null;
			objType = null;
			objMethodInfo = null;
		}

		/// <summary>
		/// Sends a DataSet to the operation named by the setting "Manipulate" plus stringInfo[8]
		/// and returns the status that operation writes to its first out parameter.
		/// </summary>
		public string DataManipulate(DataSet objDataSet, out string stringStatus, out string[] stringOutputResult)
		{
			// Slots 0 and 1 stand for the operation's out parameters (status, result array) and
			// start null so Invoke can write them back; slots 2 and 3 carry the DataSet and the
			// info array.
			object[] objParams = new object[4];
			stringOutputResult = new string[3];
			string metodName = null;
			
			try
			{				
				// A new client per call, because a WCF client that was closed or aborted cannot be
				// reopened.
				objCollaborationServiceClient = new CollaborationServiceClient(stringProtocolConfig, objCredentials);
				metodName = ConfigurationManager.AppSettings["Manipulate" + stringInfo[8]].ToString();
				if (metodName != null)
				{
					objParams[0] = null;
					objParams[1] = null;
					objParams[2] = objDataSet;
					objParams[3] = stringInfo;
					// GetMethod matches by name alone, so the configured name must identify a
					// single public method on the client, and that method's parameter count must
					// equal the array length or Invoke throws.
					objMethodInfo = objType.GetMethod (metodName);
					// The operation's own return value is discarded; the result is read from the
					// out slots that Invoke wrote back into objParams.
					objMethodInfo.Invoke (objCollaborationServiceClient, objParams);
					// ToString needs the operation to have set its status out parameter; a null
					// slot 0 ends in the catch path.
					stringStatus = objParams[0].ToString ();
					stringOutputResult = (string[])objParams[1];
					// After this Close the state is Closed, so the finally block does not close a
					// second time.
					objCollaborationServiceClient.Close();
					return stringStatus;					
				}
				else
				{
					// Only slot 1 of the result array is filled on this path; slots 0 and 2 stay
					// null.
					stringStatus = "FAILED";
					stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
					return null;
				}
			}
			catch(Exception p_objException)
			{	
				// Abort rather than Close after a failure, since Close on a faulted channel
				// throws; Abort also leaves the state Closed, which the finally block checks.
				if (objCollaborationServiceClient != null)
				{
					objCollaborationServiceClient.Abort();
				}

				//Exception Manager
				WriteLog(stringInfo, p_objException);
				// The status here is "FAILED " with a trailing space, while the configuration
				// branch sets "FAILED" without one, so callers comparing the text see two values.
				stringStatus = "FAILED ";
				// Slot 0 gets the exception's type name, slot 1 its message, slot 2 the full text
				// including the stack trace.
				stringOutputResult[0] = p_objException.GetType ().FullName.ToString();
				stringOutputResult[1] = p_objException.Message.ToString();
				stringOutputResult[2] = p_objException.ToString();
				return null;
			}
			finally
			{				
				// Closes any client still open on a path that skipped both Close and Abort;
				// clients already closed or aborted are skipped because both end in the Closed
				// state.
				if(objCollaborationServiceClient != null && objCollaborationServiceClient.State != CommunicationState.Closed)
				{
					objCollaborationServiceClient.Close();					
				}
				metodName = null;
				objParams = null;
			}
		}

		/// <summary>
		/// Runs the paged search operation named by "Search" plus stringInfo[8] and returns its
		/// DataSet, with the total count, status and result array taken from the operation's out
		/// parameters.
		/// </summary>
		public DataSet SearchList(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
		{
			DataSet p_objDataSet = null;
			object[] objParams = null;
			intRecordCount = 0;
			stringOutputResult = new string[3];
			
			object objResult = null;
			string metodName = null;

			try
			{
				objCollaborationServiceClient = new CollaborationServiceClient(stringProtocolConfig, objCredentials);
				metodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]].ToString();
				if(metodName != null)
				{
					// Slots 0 to 2 receive count, status and result array; slots 3 to 6 carry the
					// expression, the record range and the info array.
					objParams = new object[7];
					objParams[0] = null;
					objParams[1] = null;
					objParams[2] = null;
					objParams[3] = stringExpression;
					objParams[4] = intRecordFrom; 
					objParams[5] = intRecordTo;
					objParams[6] = stringInfo;

					objMethodInfo = objType.GetMethod (metodName);
					objResult = objMethodInfo.Invoke (objCollaborationServiceClient, objParams);

					if (objResult != null)
					{
						p_objDataSet = (DataSet)objResult;
						// The count is read only when a DataSet came back; a null result leaves
						// intRecordCount at 0 but still passes back status and result array. A
						// null slot 0 here ends in the catch path through ToString.
						intRecordCount = int.Parse(objParams[0].ToString());
					}

					stringStatus = objParams[1].ToString ();
					stringOutputResult = (string[])objParams[2];
					objCollaborationServiceClient.Close();
					return p_objDataSet;
				}
				else
				{
					stringStatus = "FAILED";
					stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
					return null;
				}
			}
			catch(InvalidOperationException p_objException)
			{	
				if (objCollaborationServiceClient != null)
				{
					objCollaborationServiceClient.Abort();
				}
				
				//Exception Manager
				WriteLog(stringInfo, p_objException);
				stringStatus = "FAILED ";
				stringOutputResult[0] = p_objException.GetType ().FullName.ToString();
				stringOutputResult[1] = p_objException.Message.ToString();
				stringOutputResult[2] = p_objException.ToString();
				return null;
			}
			catch(Exception p_objException)
			{	
				if (objCollaborationServiceClient != null)
				{
					objCollaborationServiceClient.Abort();
				}
				
				//Exception Manager
				WriteLog(stringInfo, p_objException);
				stringStatus = "FAILED ";
				stringOutputResult[0] = p_objException.GetType ().FullName.ToString();
				stringOutputResult[1] = p_objException.Message.ToString();
				stringOutputResult[2] = p_objException.ToString();
				return null;
			}
			finally
			{
				if(objCollaborationServiceClient != null && objCollaborationServiceClient.State != CommunicationState.Closed)
				{
					objCollaborationServiceClient.Close();					
				}
				metodName = null;
				objParams = null;
				// Clearing the local does not change what the caller gets, because the return
				// value was taken before finally ran.
				p_objDataSet = null;
				objResult = null;
			}
		}

		/// <summary>
		/// Same as SearchList, except that an expression containing "---" is split into two search
		/// terms and sent as an eight-argument call.
		/// </summary>
		public DataSet SearchList1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
		{
			DataSet p_objDataSet = null;
			object[] objParams = null;
			object objResult = null;
			string metodName = null;
			string[] stringSplitExpresssion = null;
			intRecordCount = 0;
			stringOutputResult = new string[3];

			try
			{
				objCollaborationServiceClient = new CollaborationServiceClient(stringProtocolConfig, objCredentials);
				metodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]].ToString();
				if(metodName != null)
				{
					if(stringExpression.Contains("---"))
					{
						// Empty pieces are dropped: "a---b" gives ["a","b"]; "a---" gives ["a"],
						// leaving slot 4 null; "---b" gives ["b"], which lands in slot 3;
						// "a---b---c" sends only the first two pieces; an expression of only
						// separators gives an empty array, and indexing [0] ends in the catch
						// path.
						stringSplitExpresssion = stringExpression.Split(new string[] { "---"}, StringSplitOptions.RemoveEmptyEntries);
						
						// The eight-slot layout puts the second term at slot 4 and moves the range
						// and the info array up one slot.
						objParams = new object[8];
						objParams[0] = null;
						objParams[1] = null;
						objParams[2] = null;
						objParams[3] = stringSplitExpresssion[0]; 
						if(stringSplitExpresssion.Length>1)
							objParams[4] = stringSplitExpresssion[1];
						else
							objParams[4] = null;
						objParams[5] = intRecordFrom; 
						objParams[6] = intRecordTo; 
						objParams[7] = stringInfo;
					}
					else
					{
						// Without the separator, the layout is the seven-slot one that SearchList
						// uses.
						objParams = new object[7];
						objParams[0] = null;
						objParams[1] = null;
						objParams[2] = null;
						objParams[3] = stringExpression; 						
						objParams[4] = intRecordFrom; 
						objParams[5] = intRecordTo; 
						objParams[6] = stringInfo;
					}					

					// The same "Search" key as SearchList picks the method, so its parameter count
					// must fit whichever layout was built above.
					objMethodInfo = objType.GetMethod (metodName);
					objResult = objMethodInfo.Invoke (objCollaborationServiceClient, objParams);

					if (objResult != null)
					{
						p_objDataSet = (DataSet)objResult;
						intRecordCount = int.Parse(objParams[0].ToString());
					}

					stringStatus = objParams[1].ToString ();
					stringOutputResult = (string[])objParams[2];
					objCollaborationServiceClient.Close();
					return p_objDataSet;
				}
				else
				{
					stringStatus = "FAILED";
					stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
					return null;
				}
			}
			catch(InvalidOperationException p_objException)
			{	
				if (objCollaborationServiceClient != null)
				{
					objCollaborationServiceClient.Abort();
				}
				
				//Exception Manager
				WriteLog(stringInfo, p_objException);
				stringStatus = "FAILED ";
				stringOutputResult[0] = p_objException.GetType ().FullName.ToString();
				stringOutputResult[1] = p_objException.Message.ToString();
				stringOutputResult[2] = p_objException.ToString();
				return null;
			}
			catch(Exception p_objException)
			{	
				if (objCollaborationServiceClient != null)
				{
					objCollaborationServiceClient.Abort();
				}
				
				//Exception Manager
				WriteLog(stringInfo, p_objException);
				stringStatus = "FAILED ";
				stringOutputResult[0] = p_objException.GetType ().FullName.ToString();
				stringOutputResult[1] = p_objException.Message.ToString();
				stringOutputResult[2] = p_objException.ToString();
				return null;
			}
			finally
			{
				if(objCollaborationServiceClient != null && objCollaborationServiceClient.State != CommunicationState.Closed)
				{
					objCollaborationServiceClient.Close();					
				}
				metodName = null;
				objParams = null;
				p_objDataSet = null;
				objResult = null;
			}
		}

		/// <summary>
		/// Paged search with an ordering clause at slot 4, using the same eight-slot shape as
		/// SearchList1's split form and the same "Search" key.
		/// </summary>
		public DataSet SearchListSort(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
		{
			DataSet p_objDataSet = null;
			object[] objParams = null;
			intRecordCount = 0;
			stringOutputResult = new string[3];
			
			object objResult = null;
			string metodName = null;
		
			try
			{
				objCollaborationServiceClient = new CollaborationServiceClient(stringProtocolConfig, objCredentials);
				metodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]].ToString();
				if(metodName != null)
				{
					objParams = new object[8];
					objParams[0] = null;
					objParams[1] = null;
					objParams[2] = null;
					objParams[3] = stringExpression;
					objParams[4] = stringOrderby;  
					objParams[5] = intRecordFrom; 
					objParams[6] = intRecordTo;
					objParams[7] = stringInfo;

					objMethodInfo = objType.GetMethod (metodName);
					objResult = objMethodInfo.Invoke (objCollaborationServiceClient, objParams);

					if (objResult != null)
					{
						p_objDataSet = (DataSet)objResult;
						intRecordCount = int.Parse(objParams[0].ToString());
					}

					stringStatus = objParams[1].ToString ();
					stringOutputResult = (string[])objParams[2];
					objCollaborationServiceClient.Close();
					return p_objDataSet;
				}
				else
				{
					stringStatus = "FAILED";
					stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
					return null;
				}
			}
			catch(InvalidOperationException p_objException)
			{	
				if (objCollaborationServiceClient != null)
				{
					objCollaborationServiceClient.Abort();
				}
				
				//Exception Manager
				WriteLog(stringInfo, p_objException);
				stringStatus = "FAILED ";
				stringOutputResult[0] = p_objException.GetType ().FullName.ToString();
				stringOutputResult[1] = p_objException.Message.ToString();
				stringOutputResult[2] = p_objException.ToString();
				return null;
			}
			catch(Exception p_objException)
			{	
				if (objCollaborationServiceClient != null)
				{
					objCollaborationServiceClient.Abort();
				}
				
				//Exception Manager
				WriteLog(stringInfo, p_objException);
				stringStatus = "FAILED ";
				stringOutputResult[0] = p_objException.GetType ().FullName.ToString();
				stringOutputResult[1] = p_objException.Message.ToString();
				stringOutputResult[2] = p_objException.ToString();
				return null;
			}
			finally
			{
				if(objCollaborationServiceClient != null && objCollaborationServiceClient.State != CommunicationState.Closed)
				{
					objCollaborationServiceClient.Close();					
				}
				metodName = null;
				objParams = null;
				p_objDataSet = null;
				objResult = null;
			}
		}

		/// <summary>
		/// Fetches the record for one ID through the operation named by "LastRecord" plus
		/// stringInfo[8]; slots 0 and 1 receive status and result array, slot 2 holds the ID and
		/// slot 3 the info array.
		/// </summary>
		public DataSet LastRecord(string stringID, out string stringStatus, out string[] stringOutputResult)
		{
			DataSet p_objDataSet = null;
			object[] objParams = new object[4];
			stringOutputResult = new string[3];
			object objResult = null;
			string metodName = null;

			try
			{
				objCollaborationServiceClient = new CollaborationServiceClient(stringProtocolConfig, objCredentials);
				metodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();
				if (metodName != null)
				{
					objParams[0] = null;
					objParams[1] = null;
					objParams[2] = stringID;
					objParams[3] = stringInfo;
					
					objMethodInfo = objType.GetMethod (metodName);
					objResult = objMethodInfo.Invoke (objCollaborationServiceClient, objParams);

					// A null result is returned as null, while status and result array are still
					// passed back.
					if (objResult != null)
					{
						p_objDataSet = (DataSet)objResult;
					}

					stringStatus = objParams[0].ToString ();
					stringOutputResult = (string[])objParams[1];
					objCollaborationServiceClient.Close();
					return p_objDataSet;
				}
				else
				{
					stringStatus = "FAILED";
					stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
					return null;
				}
			}
			catch(InvalidOperationException p_objException)
			{	
				if (objCollaborationServiceClient != null)
				{
					objCollaborationServiceClient.Abort();
				}
				
				//Exception Manager
				WriteLog(stringInfo, p_objException);
				stringStatus = "FAILED ";
				stringOutputResult[0] = p_objException.GetType ().FullName.ToString();
				stringOutputResult[1] = p_objException.Message.ToString();
				stringOutputResult[2] = p_objException.ToString();
				return null;
			}
			catch(Exception p_objException)
			{	
				if (objCollaborationServiceClient != null)
				{
					objCollaborationServiceClient.Abort();
				}
				
				//Exception Manager
				WriteLog(stringInfo, p_objException);
				stringStatus = "FAILED ";
				stringOutputResult[0] = p_objException.GetType ().FullName.ToString();
				stringOutputResult[1] = p_objException.Message.ToString();
				stringOutputResult[2] = p_objException.ToString();
				return null;
			}
			finally
			{
				if(objCollaborationServiceClient != null && objCollaborationServiceClient.State != CommunicationState.Closed)
				{
					objCollaborationServiceClient.Close();					
				}
				metodName = null;
				objParams = null;
				p_objDataSet = null;
				objResult = null;
			}
		}

		/// <summary>
		/// Two-ID form: the second ID sits at slot 3 and the info array moves to slot 4, giving
		/// five arguments for the same configured key.
		/// </summary>
		public DataSet LastRecord(string stringID, string stringID1, out string stringStatus, out string[] stringOutputResult)
		{
			DataSet p_objDataSet = null;
			object[] objParams = new object[5];
			stringOutputResult = new string[3];
			object objResult = null;
			string metodName = null;

			try
			{
				objCollaborationServiceClient = new CollaborationServiceClient(stringProtocolConfig, objCredentials);
				metodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();
				if(metodName != null)
				{
					objParams[0] = null;
					objParams[1] = null;
					objParams[2] = stringID;
					objParams[3] = stringID1;
					objParams[4] = stringInfo;
					
					objMethodInfo = objType.GetMethod (metodName);
					objResult = objMethodInfo.Invoke (objCollaborationServiceClient, objParams);

					if (objResult != null)
					{
						p_objDataSet = (DataSet)objResult;
					}

					stringStatus = objParams[0].ToString ();
					stringOutputResult = (string[])objParams[1];
					objCollaborationServiceClient.Close();
					return p_objDataSet;
				}
				else
				{
					stringStatus = "FAILED";
					stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
					return null;
				}
			}
			catch(InvalidOperationException p_objException)
			{	
				if (objCollaborationServiceClient != null)
				{
					objCollaborationServiceClient.Abort();
				}
				
				//Exception Manager
				WriteLog(stringInfo, p_objException);
				stringStatus = "FAILED ";
				stringOutputResult[0] = p_objException.GetType ().FullName.ToString();
				stringOutputResult[1] = p_objException.Message.ToString();
				stringOutputResult[2] = p_objException.ToString();
				return null;
			}
			catch(Exception p_objException)
			{	
				if (objCollaborationServiceClient != null)
				{
					objCollaborationServiceClient.Abort();
				}
				
				//Exception Manager
				WriteLog(stringInfo, p_objException);
				stringStatus = "FAILED ";
				stringOutputResult[0] = p_objException.GetType ().FullName.ToString();
				stringOutputResult[1] = p_objException.Message.ToString();
				stringOutputResult[2] = p_objException.ToString();
				return null;
			}
			finally
			{
				if(objCollaborationServiceClient != null && objCollaborationServiceClient.State != CommunicationState.Closed)
				{
					objCollaborationServiceClient.Close();					
				}
				metodName = null;
				objParams = null;
				p_objDataSet = null;
				objResult = null;
			}
		}

		/// <summary>
		/// Asks the service for a default DataSet; unlike the other calls, the key suffix comes
		/// from stringInfo[0], so the key is "DefaultCollaboration" plus that value.
		/// </summary>
		public DataSet CollaborationDefaultStructure(out string stringStatus, out string[] stringOutputResult)
		{
			DataSet p_objDataSet = null;
			// Three slots: status and result array come out, and the info array goes in.
			object[] objParams = new object[3];
			stringOutputResult = new string[3];
			object objResult = null;
			string metodName = null;

			try
			{
				objCollaborationServiceClient = new CollaborationServiceClient(stringProtocolConfig, objCredentials);
				metodName = ConfigurationManager.AppSettings["DefaultCollaboration" + stringInfo[0]].ToString();
				if(metodName != null)
				{
					objParams[0] = null;
					objParams[1] = null;
					objParams[2] = stringInfo;

					objMethodInfo = objType.GetMethod (metodName);
					objResult = objMethodInfo.Invoke (objCollaborationServiceClient, objParams);

					if (objResult != null)
					{
						p_objDataSet = (DataSet)objResult;
					}

					stringStatus = objParams[0].ToString ();
					stringOutputResult = (string[])objParams[1];
					objCollaborationServiceClient.Close();
					return p_objDataSet;
				}
				else
				{
					stringStatus = "FAILED";
					stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
					return null;
				}
			}			
			catch(Exception p_objException)
			{	
				if (objCollaborationServiceClient != null)
				{
					objCollaborationServiceClient.Abort();
				}
				
				//Exception Manager
				WriteLog(stringInfo, p_objException);
				stringStatus = "FAILED ";
				stringOutputResult[0] = p_objException.GetType ().FullName.ToString();
				stringOutputResult[1] = p_objException.Message.ToString();
				stringOutputResult[2] = p_objException.ToString();
				return null;
			}
			finally
			{
				if(objCollaborationServiceClient != null && objCollaborationServiceClient.State != CommunicationState.Closed)
				{
					objCollaborationServiceClient.Close();					
				}
				metodName = null;
				objParams = null;
			}
		}

		/// <summary>
		/// Calls the typed export operation instead of using reflection, passing it the configured
		/// operation name; the service writes status and result array straight into the caller's
		/// out parameters.
		/// </summary>
		public string ExportSearchDataToExcel(string stringValue, string stringOrderBy, string stringExportName, out string stringStatus, out string[] stringOutputResult)
		{
			stringOutputResult = new string[3];
			string metodName = null;
			
			try
			{
				objCollaborationServiceClient = new CollaborationServiceClient(stringProtocolConfig, objCredentials);
				metodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]].ToString();
				if (metodName != null)
				{
					// Close is not called before returning; the finally block closes the client
					// because its state is still open.
					return objCollaborationServiceClient.ExportSearchToExcel(out stringStatus, out stringOutputResult, metodName, stringValue, stringOrderBy, stringExportName, stringInfo);
				}
				else
				{
					stringStatus = "FAILED";
					stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
					return null;
				}
			}
			catch(Exception p_objException)
			{	
				if (objCollaborationServiceClient != null)				
				{				
					objCollaborationServiceClient.Abort();				
				}				
				//Exception Manager
				WriteLog(stringInfo, p_objException);
				// The status on this path has no trailing space, matching the configuration
				// branch.
				stringStatus = "FAILED";
				stringOutputResult[0] = p_objException.GetType ().FullName.ToString();
				stringOutputResult[1] = p_objException.Message.ToString();
				stringOutputResult[2] = p_objException.ToString();
				return null;
			}
			finally
			{
				if(objCollaborationServiceClient != null && objCollaborationServiceClient.State != CommunicationState.Closed)
				{
					objCollaborationServiceClient.Close();										
				}			
				metodName = null;
			}
		}

		/// <summary>
		/// Same as ExportSearchDataToExcel, but it calls the common-window export operation, still
		/// naming the method found under the "Search" key.
		/// </summary>
		public string ExportCommonWindowDataToExcel(string stringValue, string stringOrderBy, string stringExportName, out string stringStatus, out string[] stringOutputResult)
		{
			stringOutputResult = new string[3];
			string metodName = null;
			
			try
			{
				objCollaborationServiceClient = new CollaborationServiceClient(stringProtocolConfig, objCredentials);
				metodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]].ToString();
				if (metodName != null)
				{
					return objCollaborationServiceClient.ExportCommonWindowToExcel(out stringStatus, out stringOutputResult, metodName, stringValue, stringOrderBy, stringExportName, stringInfo);
				}
				else
				{
					stringStatus = "FAILED";
					stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
					return null;
				}
			}
			catch(Exception p_objException)
			{	
				if (objCollaborationServiceClient != null)				
				{				
					objCollaborationServiceClient.Abort();				
				}				
				//Exception Manager
				WriteLog(stringInfo, p_objException);
				stringStatus = "FAILED";
				stringOutputResult[0] = p_objException.GetType ().FullName.ToString();
				stringOutputResult[1] = p_objException.Message.ToString();
				stringOutputResult[2] = p_objException.ToString();
				return null;
			}
			finally
			{
				if(objCollaborationServiceClient != null && objCollaborationServiceClient.State != CommunicationState.Closed)
				{
					objCollaborationServiceClient.Close();					
				}
				metodName = null;
			}
		}

		/// <summary>
		/// Exports last-record data: the operation name comes from the "LastRecord" key and the
		/// values go to the service as a string array.
		/// </summary>
		public string ExportLastRecordToExcel(string[] stringValue, string stringExportName, out string stringStatus, out string[] stringOutputResult)
		{
			stringOutputResult = new string[3];
			string metodName = null;
			
			try
			{
				objCollaborationServiceClient = new CollaborationServiceClient(stringProtocolConfig, objCredentials);
				metodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();
				if (metodName != null)
				{
					return objCollaborationServiceClient.ExportLastRecordToExcel(out stringStatus, out stringOutputResult, metodName, stringValue, stringExportName, stringInfo);
				}
				else
				{
					stringStatus = "FAILED";
					stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
					return null;
				}
			}
			catch(Exception p_objException)
			{	
				if (objCollaborationServiceClient != null)				
				{				
					objCollaborationServiceClient.Abort();				
				}				
				//Exception Manager
				WriteLog(stringInfo, p_objException);
				stringStatus = "FAILED";
				stringOutputResult[0] = p_objException.GetType ().FullName.ToString();
				stringOutputResult[1] = p_objException.Message.ToString();
				stringOutputResult[2] = p_objException.ToString();
				return null;
			}
			finally
			{
				if(objCollaborationServiceClient != null && objCollaborationServiceClient.State != CommunicationState.Closed)
				{
					objCollaborationServiceClient.Close();					
				}
				metodName = null;
			}
		}
	}
}
