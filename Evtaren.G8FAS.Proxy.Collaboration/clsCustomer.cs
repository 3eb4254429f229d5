/*
 * Calls the customer operations of the collaboration service through a typed WCF client, creating
 * a new client per call. The constructor names the endpoint configuration from the Protocol
 * setting and builds credentials from the info array unless the protocol is BasicHttp. Each call
 * then creates a client, forwards the info array and closes the client on success. On failure it
 * aborts the client, logs through the inherited WriteLog and returns null, with the exception
 * described in the three-slot result array. The operation names are fixed in code and are not
 * looked up in configuration.
 */
using System;
using System.Configuration;
using System.ServiceModel;
using System.Data;
using System.Net;
using System.Security.Principal;

using Evtaren.G8FAS.Proxy.Collaboration.GSCollaborationService;  //service reference is the namespace here

namespace Evtaren.G8FAS.Proxy.Collaboration
{
	public class clsCustomer: Evtaren.ExceptionManager.clsExceptionManager
	{
		string stringProtocol = null;
		string stringProtocolConfig = null;
		CollaborationServiceClient objCollaborationServiceClient = null;
		string[] stringInfo = null;
		/// <summary>
		/// Null under BasicHttp; otherwise slot 5 of the info array is the user name and slot 6 the
		/// password.
		/// </summary>
		NetworkCredential objNetworkCredential = null;

		public clsCustomer(string[] stringServiceInfo)
		{	
			// Errors such as a missing Protocol setting or an info array too short for slots 5 and
			// 6 are logged, not thrown.
			try
			{
				stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
				stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_ICollaborationService";
				stringInfo = stringServiceInfo;

				if (stringProtocol != "BasicHttp")
				{
					objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
				}				
			}
			catch(Exception p_objException)
			{	
				//Exception Manager
				WriteLog(stringInfo, p_objException);	
			}
		}

		/// <summary>
		/// Only clears references; an open client is neither closed nor aborted here.
		/// </summary>
		~clsCustomer()
		{
			stringProtocol = null;
			stringProtocolConfig = null;
			objCollaborationServiceClient = null;
		}

		/// <summary>
		/// Returns the string the customer manipulation operation yields, while the service writes
		/// status and result array.
		/// </summary>
		public string DataManipulate(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
		{
			string stringRslt = string.Empty;			
			stringOutputResult = new string[3];  
		
			try
			{
				objCollaborationServiceClient = new CollaborationServiceClient(stringProtocolConfig, objNetworkCredential);				
				// The service's out values replace the three-slot array allocated above, so on
				// success the array's shape is whatever the service returns.
				stringRslt = objCollaborationServiceClient.DataManipulationCustomerR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);  
				objCollaborationServiceClient.Close();
				return stringRslt;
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
				// Skipped after a successful Close or an Abort, since both leave the state Closed.
				if(objCollaborationServiceClient != null && objCollaborationServiceClient.State != CommunicationState.Closed)
				{
					objCollaborationServiceClient.Close();					
				}
				stringRslt = null;
			}
		}

		public DataSet SearchList(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
		{
			// This empty DataSet is replaced by the service result, or dropped when the catch path
			// returns null.
			DataSet objDataSet = new DataSet();
			stringOutputResult = new string[3];
			intRecordCount = 0;

			try
			{
				objCollaborationServiceClient = new CollaborationServiceClient(stringProtocolConfig, objNetworkCredential);
				objDataSet = objCollaborationServiceClient.ListCustomerR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);  
				objCollaborationServiceClient.Close();
				return objDataSet;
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
				// Clearing the local does not change the value already returned.
				objDataSet = null;
			}
		}

		/// <summary>
		/// Loads the latest customer record for the given ID; on failure it returns null with the
		/// exception in the result slots.
		/// </summary>
		public DataSet LastRecord(string stringID, out string stringStatus, out string[] stringOutputResult)
		{
			DataSet objDataSet = new DataSet();
			stringOutputResult = new string[3];
			
			try
			{
				objCollaborationServiceClient = new CollaborationServiceClient(stringProtocolConfig, objNetworkCredential);
				objDataSet = objCollaborationServiceClient.GetCustomerLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);  
				objCollaborationServiceClient.Close();
				return objDataSet;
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
				objDataSet = null;
			}
		}

	}
}
