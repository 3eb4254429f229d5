#region Header Section
// Project           : G-SERVICES G8FAS ADMIN
// Solution Name     : G-Services-G8FAS
// Project Name      : Evtaren.G8FAS.Proxy.Admin
// File Name         : AdminDataModification.cs
// Created Date      : Thu 27, Jul 2017
// Description       : This library holds the proxy method for initiating calls to services and interpret the results from services according to requested operation (DataSet Manipulation - Insert, Update & Delete Query).
// Version           : 2017.07

//=============================================================================
#endregion

using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Net;
using System.Configuration;
using System.Data;
using System.Reflection;
using System.ServiceModel.Security;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.Timers;
using System.Xml.Serialization;
using System.IO.IsolatedStorage;
using System.Management;
using System.IO;

using Evtaren.ExceptionManager;

using Evtaren.G8FAS.Proxy.Admin.GSAdminService;

namespace Evtaren.G8FAS.Proxy.Admin
{
    /// <summary>
    /// Class for manipulate DataSet (Insert, Update & Delete Query)
    /// </summary>
    public class AdminDataModification : clsExceptionManager
    {
        #region Class Variable Declaration

        /// <summary>
        /// String variable to specify the protocol of the service in string format.
        /// </summary>
        private string stringProtocol = string.Empty;

        /// <summary>
        /// String variable to specify the details of protocol configuration.
        /// </summary>
        private string stringProtocolConfig = string.Empty;

        /// <summary>
        /// AdminServiceClient variable to specify the client of the service.
        /// </summary>
        private AdminServiceClient objAdminServiceClient = null;

        /// <summary>
        /// NetworkCredential variable to specify the Windows credentials given to each service client.
        /// </summary>
        private NetworkCredential objNetworkCredential = null;

        /// <summary>
        /// Type variable to specify the type of the service.
        /// </summary>
        private Type objType = null;

        /// <summary>
        /// MethodInfo variable to specify the object to contain information to dynamically invoke the method from service.
        /// </summary>
        private MethodInfo objMethodInfo = null;

        /// <summary>
        /// String variable to specify the details of service info containing (application name, BE id, user id, computer, domain, impersonation user, password, authentication type, form id, department).
        /// </summary>
        private string[] stringInfo = null;

        #endregion

        #region Class Constructor and Destructor

        /// <summary>
        /// Class default/overloaded constructor
        /// </summary>
        /// <param name="stringServiceInfo">String array parameter with name stringInfo to indicate details of service info containing (application name, BE id, user id, computer, domain, impersonation user, password, authentication type, form id, department).</param>
        public AdminDataModification(string[] stringServiceInfo)
        {
            try
            {
                // The binding configuration name is built from the "Protocol" setting. For
                // example, "BasicHttp" gives "BasicHttpBinding_IAdminService", which must match an
                // endpoint name in the client configuration.
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IAdminService";
                stringInfo = stringServiceInfo;

                // Only protocols other than "BasicHttp" take Windows credentials. Entries 5 and 6
                // of the service info are used as user name and password.
                if (stringProtocol != "BasicHttp")
                {
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }

                // The service client type is kept so that each call can look up, by name, the
                // service method chosen in configuration.
                objType = typeof(AdminServiceClient);
            }
            catch (Exception Ex)
            {
                // Any failure here is only logged. The instance is still created, and later calls
                // use whatever fields were set before the failure.
                WriteLog(stringInfo, Ex);
            }
        }

        /// <summary>
        /// Class destructor
        /// </summary>
        ~AdminDataModification()
        {
            // Clearing these references does not close or abort a client; each call closes its own
            // client in its finally block.
            stringProtocol = null;
            stringProtocolConfig = null;
            objAdminServiceClient = null;
            objType = null;
            objMethodInfo = null;
        }

        #endregion

        #region Class Data Manipulate

        /// <summary>
        /// Class method for invoke the service method for DataSet Manipulation
        /// </summary>
        /// <param name="objDataSet">DataSet parameter containing all information for the current action (Insert, Update & Delete)</param>
        /// <param name="stringStatus">Parameter with name stringStatus to indicate the status of the proccessed result from service (SUCCESS or FAILED).</param>
        /// <param name="stringOutputResult">Parameter with name stringOutputResult to indicate the detail of the proccessed result from service</param>
        /// <returns>String holding the status resulted from service.</returns>
        public string DataManipulate(DataSet objDataSet, out string stringStatus, out string[] stringOutputResult)
        {
            // The argument array must match the configured service method's parameters in order:
            // slot 0 status (out), slot 1 output result (out), slot 2 the DataSet, slot 3 the
            // service info. After Invoke, reflection writes the out values back into slots 0 and
            // 1.
            object[] objInfo = new object[] { null, null, null, null };
            // The output result always has three entries: [0] exception type name, [1] message,
            // [2] full exception text. On success the service's own array replaces it.
            stringOutputResult = new string[3];
            string stringMethodName = string.Empty;

            try
            {
                // Every call stores its new client in the shared field that the catch and finally
                // blocks use, so overlapping calls on one instance would act on each other's
                // client.
                objAdminServiceClient = new AdminServiceClient(stringProtocolConfig, objNetworkCredential);
                // The service info needs at least nine entries, because entry 8 picks the
                // configuration key. For example, a suffix "V2" reads the key "ManipulateV2".
                stringMethodName = ConfigurationManager.AppSettings["Manipulate"+stringInfo[8]].ToString();

                if (stringMethodName != null)
                {
                    objInfo[0] = null;
                    objInfo[1] = null;
                    objInfo[2] = objDataSet;
                    objInfo[3] = stringInfo;

                    // The configured name must identify a single public method on the service
                    // client. If no method has that name, or the name is overloaded, the failure
                    // is logged and reported as FAILED.
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objMethodInfo.Invoke(objAdminServiceClient, objInfo);

                    // The status comes from out slot 0, not from Invoke's return value. The method
                    // returns this same status text.
                    stringStatus = objInfo[0].ToString();
                    stringOutputResult = (string[])objInfo[1];

                    // After this Close the state is Closed, so the finally block does not close
                    // the client a second time.
                    objAdminServiceClient.Close();

                    return stringStatus;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";

                    return null;
                }
            }
            catch (Exception ex)
            {
                // Abort tears the channel down at once and also works on a faulted channel, where
                // Close would throw.
                if (objAdminServiceClient != null)
                {
                    objAdminServiceClient.Abort();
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
                // After Close or Abort the state is already Closed, so this only closes a client
                // left open by an early return.
                if (objAdminServiceClient != null && objAdminServiceClient.State != CommunicationState.Closed)
                {
                    objAdminServiceClient.Close();
                }

                stringMethodName = null;
                objInfo = null;
            }
        }

        #endregion

        #region Class Search List

        /// <summary>
        /// Class method for invoke the service method for Search
        /// </summary>
        /// <param name="stringExpression">String parameter containing the search expression.</param>
        /// <param name="intRecordFrom">Int variable to indicate the starting offset row of the record requested.</param>
        /// <param name="intRecordTo">Int variable to indicate the ending offset row of the record requested.</param>
        /// <param name="intRecordCount">Int variable to indicate the count record requested.</param>
        /// <param name="stringStatus">Parameter with name stringStatus to indicate the status of the proccessed result from service (SUCCESS or FAILED).</param>
        /// <param name="stringOutputResult">Parameter with name stringOutputResult to indicate the detail of the proccessed result from service</param>
        /// <returns>DataSet to hold query-result resulted from service XML.</returns>
        public DataSet SearchList(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSetMiddleware = null;
            // Slot layout: 0 record count, 1 status, 2 output result (all out), then 3 expression,
            // 4 first row, 5 last row, 6 service info.
            object[] objInfo = new object[] { null, null, null, null, null, null, null }; ;
            intRecordCount = 0;
            stringOutputResult = new string[3];
            object objDataSetResult;
            string stringMethodName = string.Empty;

            try
            {
                objAdminServiceClient = new AdminServiceClient(stringProtocolConfig, objNetworkCredential);
                // The key prefix is "Search". With suffix "V2" the key is "SearchV2".
                stringMethodName = ConfigurationManager.AppSettings["Search"+stringInfo[8]].ToString();

                if (stringMethodName != null)
                {
                    objInfo[0] = null;
                    objInfo[1] = null;
                    objInfo[2] = null;
                    objInfo[3] = stringExpression;
                    objInfo[4] = intRecordFrom;
                    objInfo[5] = intRecordTo;
                    objInfo[6] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    // Invoke returns the service method's own return value, the result DataSet.
                    // When that is null, the method returns null even when the call succeeds.
                    objDataSetResult = objMethodInfo.Invoke(objAdminServiceClient, objInfo);

                    if (objDataSetResult != null)
                    {
                        objDataSetMiddleware = (DataSet)objDataSetResult;
                    }

                    // The record count comes back as an object and is parsed from its text. A
                    // value that is not numeric throws, and the call is then reported as FAILED.
                    intRecordCount = int.Parse(objInfo[0].ToString());
                    stringStatus = objInfo[1].ToString();
                    stringOutputResult = (string[])objInfo[2];

                    objAdminServiceClient.Close();

                    return objDataSetMiddleware;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";

                    return null;
                }
            }
            catch (InvalidOperationException objInvalidOpException)
            {
                if (objAdminServiceClient != null)
                {
                    objAdminServiceClient.Abort();
                }
                WriteLog(stringInfo, objInvalidOpException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvalidOpException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOpException.Message.ToString();
                stringOutputResult[2] = objInvalidOpException.ToString();

                return null;
            }
            catch (Exception ex)
            {
                if (objAdminServiceClient != null)
                {
                    objAdminServiceClient.Abort();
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
                if (objAdminServiceClient != null && objAdminServiceClient.State != CommunicationState.Closed)
                {
                    objAdminServiceClient.Close();
                }

                stringMethodName = null;
                objInfo = null;
                objDataSetMiddleware = null;
                objDataSetResult = null;
            }
        }

        /// <summary>
        /// Class method for invoke the service method for Search 1
        /// </summary>
        /// <param name="stringID">String variable to indicate the ID.</param>
        /// <param name="stringExpression">String parameter containing the search expression.</param>
        /// <param name="intRecordFrom">Int variable to indicate the starting offset row of the record requested.</param>
        /// <param name="intRecordTo">Int variable to indicate the ending offset row of the record requested.</param>
        /// <param name="intRecordCount">Int variable to indicate the count record requested.</param>
        /// <param name="stringStatus">Parameter with name stringStatus to indicate the status of the proccessed result from service (SUCCESS or FAILED).</param>
        /// <param name="stringOutputResult">Parameter with name stringOutputResult to indicate the detail of the proccessed result from service</param>
        /// <returns>DataSet to hold query-result resulted from service XML.</returns>
        public DataSet SearchList1(string stringID, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSetMiddleware = null;
            // Slot layout: 0 record count, 1 status, 2 output result (all out), then 3 ID, 4
            // expression, 5 first row, 6 last row, 7 service info.
            object[] objInfo = new object[] { null, null, null, null, null, null, null, null }; ;
            intRecordCount = 0;
            stringOutputResult = new string[3];
            object objDataSetResult;
            string stringMethodName = string.Empty;

            try
            {
                objAdminServiceClient = new AdminServiceClient(stringProtocolConfig, objNetworkCredential);
                // The key prefix is "Search1", which is separate from the "Search" key used by
                // SearchList.
                stringMethodName = ConfigurationManager.AppSettings["Search1" + stringInfo[8]].ToString();

                if (stringMethodName != null)
                {
                    objInfo[0] = null;
                    objInfo[1] = null;
                    objInfo[2] = null;
                    objInfo[3] = stringID;
                    objInfo[4] = stringExpression;
                    objInfo[5] = intRecordFrom;
                    objInfo[6] = intRecordTo;
                    objInfo[7] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objDataSetResult = objMethodInfo.Invoke(objAdminServiceClient, objInfo);

                    if (objDataSetResult != null)
                    {
                        objDataSetMiddleware = (DataSet)objDataSetResult;
                    }

                    // The same parsing rule as SearchList applies: the count text must be numeric.
                    intRecordCount = int.Parse(objInfo[0].ToString());
                    stringStatus = objInfo[1].ToString();
                    stringOutputResult = (string[])objInfo[2];

                    objAdminServiceClient.Close();

                    return objDataSetMiddleware;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";

                    return null;
                }
            }
            catch (InvalidOperationException objInvalidOpException)
            {
                if (objAdminServiceClient != null)
                {
                    objAdminServiceClient.Abort();
                }
                WriteLog(stringInfo, objInvalidOpException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvalidOpException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOpException.Message.ToString();
                stringOutputResult[2] = objInvalidOpException.ToString();

                return null;
            }
            catch (Exception ex)
            {
                if (objAdminServiceClient != null)
                {
                    objAdminServiceClient.Abort();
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
                if (objAdminServiceClient != null && objAdminServiceClient.State != CommunicationState.Closed)
                {
                    objAdminServiceClient.Close();
                }

                stringMethodName = null;
                objInfo = null;
                objDataSetMiddleware = null;
                objDataSetResult = null;
            }
        }

        #endregion

        #region Class Last Record

        /// <summary>
        /// Class method for invoke the service method for Last Record
        /// </summary>
        /// <param name="stringID">String variable to indicate the ID.</param>
        /// <param name="stringTRNTID">String variable to indicate the transaction code.</param>
        /// <param name="stringStatus">Parameter with name stringStatus to indicate the status of the proccessed result from service (SUCCESS or FAILED).</param>
        /// <param name="stringOutputResult">Parameter with name stringOutputResult to indicate the detail of the proccessed result from service</param>
        /// <returns>DataSet to hold query-result resulted from service XML.</returns>
        public DataSet LastRecord(string stringID, string stringTRNTID, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSetMiddleware = null;
            // Slot layout: 0 status, 1 output result (both out), then 2 ID, 3 transaction code, 4
            // service info.
            object[] objInfo = new object[] { null, null, null, null, null }; ;
            stringOutputResult = new string[3];
            object objDataSetResult;
            string stringMethodName = string.Empty;

            try
            {
                objAdminServiceClient = new AdminServiceClient(stringProtocolConfig, objNetworkCredential);
                // All four LastRecord overloads read the same "LastRecord" key. The configured
                // method's parameter count must match this overload's five slots; any other count
                // makes Invoke throw, which is reported as FAILED.
                stringMethodName = ConfigurationManager.AppSettings["LastRecord"+stringInfo[8]].ToString();

                if (stringMethodName != null)
                {
                    objInfo[0] = null;
                    objInfo[1] = null;
                    objInfo[2] = stringID;
                    objInfo[3] = stringTRNTID;
                    objInfo[4] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objDataSetResult = objMethodInfo.Invoke(objAdminServiceClient, objInfo);

                    if (objDataSetResult != null)
                    {
                        objDataSetMiddleware = (DataSet)objDataSetResult;
                    }

                    stringStatus = objInfo[0].ToString();
                    stringOutputResult = (string[])objInfo[1];

                    objAdminServiceClient.Close();

                    return objDataSetMiddleware;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";

                    return null;
                }
            }
            catch (InvalidOperationException objInvalidOpException)
            {
                if (objAdminServiceClient != null)
                {
                    objAdminServiceClient.Abort();
                }
                WriteLog(stringInfo, objInvalidOpException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvalidOpException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOpException.Message.ToString();
                stringOutputResult[2] = objInvalidOpException.ToString();

                return null;
            }
            catch (Exception ex)
            {
                if (objAdminServiceClient != null)
                {
                    objAdminServiceClient.Abort();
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
                if (objAdminServiceClient != null && objAdminServiceClient.State != CommunicationState.Closed)
                {
                    objAdminServiceClient.Close();
                }

                stringMethodName = null;
                objInfo = null;
                objDataSetMiddleware = null;
                objDataSetResult = null;
            }
        }

        /// <summary>
        /// Class method for invoke the service method for Last Record 1
        /// </summary>
        /// <param name="stringID">String variable to indicate the ID.</param>
        /// <param name="stringTRNTID">String variable to indicate the transaction code.</param>
        /// <param name="stringTrans_type_Id">String variable to indicate the transaction type ID.</param>
        /// <param name="stringStatus">Parameter with name stringStatus to indicate the status of the proccessed result from service (SUCCESS or FAILED).</param>
        /// <param name="stringOutputResult">Parameter with name stringOutputResult to indicate the detail of the proccessed result from service</param>
        /// <returns>DataSet to hold query-result resulted from service XML.</returns>
        public DataSet LastRecord(string stringID, string stringTRNTID, string stringTrans_type_Id, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSetMiddleware = null;
            // Slot layout: 0 status, 1 output result (both out), then 2 ID, 3 transaction code, 4
            // transaction type ID, 5 service info.
            object[] objInfo = new object[] { null, null, null, null, null, null }; ;
            stringOutputResult = new string[3];
            object objDataSetResult;
            string stringMethodName = string.Empty;

            try
            {
                objAdminServiceClient = new AdminServiceClient(stringProtocolConfig, objNetworkCredential);
                // This reads the same key as the other overloads, so the configured method must
                // take six parameters here.
                stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();

                if (stringMethodName != null)
                {
                    objInfo[0] = null;
                    objInfo[1] = null;
                    objInfo[2] = stringID;
                    objInfo[3] = stringTRNTID;
                    objInfo[4] = stringTrans_type_Id;
                    objInfo[5] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objDataSetResult = objMethodInfo.Invoke(objAdminServiceClient, objInfo);

                    if (objDataSetResult != null)
                    {
                        objDataSetMiddleware = (DataSet)objDataSetResult;
                    }

                    stringStatus = objInfo[0].ToString();
                    stringOutputResult = (string[])objInfo[1];

                    objAdminServiceClient.Close();

                    return objDataSetMiddleware;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";

                    return null;
                }
            }
            catch (InvalidOperationException objInvalidOpException)
            {
                if (objAdminServiceClient != null)
                {
                    objAdminServiceClient.Abort();
                }
                WriteLog(stringInfo, objInvalidOpException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvalidOpException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOpException.Message.ToString();
                stringOutputResult[2] = objInvalidOpException.ToString();

                return null;
            }
            catch (Exception ex)
            {
                if (objAdminServiceClient != null)
                {
                    objAdminServiceClient.Abort();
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
                if (objAdminServiceClient != null && objAdminServiceClient.State != CommunicationState.Closed)
                {
                    objAdminServiceClient.Close();
                }

                stringMethodName = null;
                objInfo = null;
                objDataSetMiddleware = null;
                objDataSetResult = null;
            }
        }

        /// <summary>
        /// Class method for invoke the service method for Last Record 2
        /// </summary>
        /// <param name="stringID">String variable to indicate the ID.</param>
        /// <param name="stringStatus">Parameter with name stringStatus to indicate the status of the proccessed result from service (SUCCESS or FAILED).</param>
        /// <param name="stringOutputResult">Parameter with name stringOutputResult to indicate the detail of the proccessed result from service</param>
        /// <returns>DataSet to hold query-result resulted from service XML.</returns>
        public DataSet LastRecord(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSetMiddleware = null;
            // Slot layout: 0 status, 1 output result (both out), then 2 ID, 3 service info. The
            // configured method must take four parameters.
            object[] objInfo = new object[] { null, null, null, null }; ;
            stringOutputResult = new string[3];
            object objDataSetResult;
            string stringMethodName = string.Empty;

            try
            {
                objAdminServiceClient = new AdminServiceClient(stringProtocolConfig, objNetworkCredential);
                stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();

                if (stringMethodName != null)
                {
                    objInfo[0] = null;
                    objInfo[1] = null;
                    objInfo[2] = stringID;
                    objInfo[3] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objDataSetResult = objMethodInfo.Invoke(objAdminServiceClient, objInfo);

                    if (objDataSetResult != null)
                    {
                        objDataSetMiddleware = (DataSet)objDataSetResult;
                    }

                    stringStatus = objInfo[0].ToString();
                    stringOutputResult = (string[])objInfo[1];

                    objAdminServiceClient.Close();

                    return objDataSetMiddleware;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";

                    return null;
                }
            }
            catch (InvalidOperationException objInvalidOpException)
            {
                if (objAdminServiceClient != null)
                {
                    objAdminServiceClient.Abort();
                }
                WriteLog(stringInfo, objInvalidOpException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvalidOpException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOpException.Message.ToString();
                stringOutputResult[2] = objInvalidOpException.ToString();

                return null;
            }
            catch (Exception ex)
            {
                if (objAdminServiceClient != null)
                {
                    objAdminServiceClient.Abort();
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
                if (objAdminServiceClient != null && objAdminServiceClient.State != CommunicationState.Closed)
                {
                    objAdminServiceClient.Close();
                }

                stringMethodName = null;
                objInfo = null;
                objDataSetMiddleware = null;
                objDataSetResult = null;
            }
        }

        /// <summary>
        /// Class method for invoke the service method for Last Record 3
        /// </summary>
        /// <param name="stringStatus">Parameter with name stringStatus to indicate the status of the proccessed result from service (SUCCESS or FAILED).</param>
        /// <param name="stringOutputResult">Parameter with name stringOutputResult to indicate the detail of the proccessed result from service</param>
        /// <returns>DataSet to hold query-result resulted from service XML.</returns>
        public DataSet LastRecord(out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSetMiddleware = null;
            // Slot layout: 0 status, 1 output result (both out), 2 service info. The configured
            // method must take three parameters.
            object[] objInfo = new object[] { null, null, null }; ;
            stringOutputResult = new string[3];
            object objDataSetResult;
            string stringMethodName = string.Empty;

            try
            {
                objAdminServiceClient = new AdminServiceClient(stringProtocolConfig, objNetworkCredential);
                stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();

                if (stringMethodName != null)
                {
                    objInfo[0] = null;
                    objInfo[1] = null;
                    objInfo[2] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objDataSetResult = objMethodInfo.Invoke(objAdminServiceClient, objInfo);

                    if (objDataSetResult != null)
                    {
                        objDataSetMiddleware = (DataSet)objDataSetResult;
                    }

                    stringStatus = objInfo[0].ToString();
                    stringOutputResult = (string[])objInfo[1];

                    objAdminServiceClient.Close();

                    return objDataSetMiddleware;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";

                    return null;
                }
            }
            catch (InvalidOperationException objInvalidOpException)
            {
                if (objAdminServiceClient != null)
                {
                    objAdminServiceClient.Abort();
                }
                WriteLog(stringInfo, objInvalidOpException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvalidOpException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOpException.Message.ToString();
                stringOutputResult[2] = objInvalidOpException.ToString();

                return null;
            }
            catch (Exception ex)
            {
                if (objAdminServiceClient != null)
                {
                    objAdminServiceClient.Abort();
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
                if (objAdminServiceClient != null && objAdminServiceClient.State != CommunicationState.Closed)
                {
                    objAdminServiceClient.Close();
                }

                stringMethodName = null;
                objInfo = null;
                objDataSetMiddleware = null;
                objDataSetResult = null;
            }
        }

        #endregion

        #region Class Component Default Structure

        /// <summary>
        /// Class method for invoke the service method for Component Default Structure
        /// </summary>
        /// <param name="stringStatus">Parameter with name stringStatus to indicate the status of the proccessed result from service (SUCCESS or FAILED).</param>
        /// <param name="stringOutputResult">Parameter with name stringOutputResult to indicate the detail of the proccessed result from service</param>
        /// <returns>DataSet to hold query-result resulted from service XML.</returns>
        public DataSet AdminDefaultStructure(out string stringStatus, out string[] stringOutputResult)
        {
            // No configuration key is read here. The service call is fixed, so the service info
            // suffix does not affect it.
            DataSet ds = new DataSet();
            stringOutputResult = new string[3];

            try
            {
                objAdminServiceClient = new AdminServiceClient(stringProtocolConfig, objNetworkCredential);
                // The status and output result come straight from the service through its out
                // parameters.
                ds = objAdminServiceClient.CompomentDefaultStructure(out stringStatus, out stringOutputResult, stringInfo);

                objAdminServiceClient.Close();

                return ds;
            }
            catch (InvalidOperationException objInvalidOpException)
            {
                if (objAdminServiceClient != null)
                {
                    objAdminServiceClient.Abort();
                }
                WriteLog(stringInfo, objInvalidOpException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objInvalidOpException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOpException.Message.ToString();
                stringOutputResult[2] = objInvalidOpException.ToString();

                return null;
            }
            catch (Exception ex)
            {
                if (objAdminServiceClient != null)
                {
                    objAdminServiceClient.Abort();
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
                if (objAdminServiceClient != null && objAdminServiceClient.State != CommunicationState.Closed)
                {
                    objAdminServiceClient.Close();
                }

                ds = null;
            }
        }

        #endregion

        #region Excel

        /// <summary>
        /// Class method searched data into excel
        /// </summary>
        /// <param name="stringValue">String variable to indicate the value to search.</param>
        /// <param name="stringStatus">Parameter with name stringStatus to indicate the status of the proccessed result from service (SUCCESS or FAILED).</param>
        /// <param name="stringOutputResult">Parameter with name stringOutputResult to indicate the detail of the proccessed result from service</param>
        /// <returns>String holding the path of the exported file resulted from service.</returns>
        public string ExportSearchDataToExcel(string stringValue, string stringOrderBy, string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // The configured search method name is sent to the service as text, and the service
            // runs the search and writes the file. No reflection is used on this side.
            string stringMethodName = string.Empty;

            try
            {
                objAdminServiceClient = new AdminServiceClient(stringProtocolConfig, objNetworkCredential);
                stringMethodName = ConfigurationManager.AppSettings["Search"+stringInfo[8]].ToString();

                if (stringMethodName != null)
                {
                    // The client is not closed on this path; the finally block closes it.
                    return objAdminServiceClient.ExportSearchToExcel(out stringStatus, out stringOutputResult, stringMethodName, stringValue, stringOrderBy, stringExportName, stringInfo);
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";

                    return null;
                }
            }
            catch (Exception ex)
            {
                if (objAdminServiceClient != null)
                {
                    objAdminServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                return null;
            }
            finally
            {
                if (objAdminServiceClient != null && objAdminServiceClient.State != CommunicationState.Closed)
                {
                    objAdminServiceClient.Close();
                }

                stringMethodName = null;
            }
        }

        /// <summary>
        /// Class method last record data into excel
        /// </summary>
        /// <param name="stringValue">String array variable to indicate the values to search.</param>
        /// <param name="stringStatus">Parameter with name stringStatus to indicate the status of the proccessed result from service (SUCCESS or FAILED).</param>
        /// <param name="stringOutputResult">Parameter with name stringOutputResult to indicate the detail of the proccessed result from service</param>
        /// <returns>String holding the path of the exported file resulted from service.</returns>
        public string ExportLastRecordToExcel(string[] stringValue, string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string stringMethodName = string.Empty;

            try
            {
                objAdminServiceClient = new AdminServiceClient(stringProtocolConfig, objNetworkCredential);
                // The "LastRecord" key is read and its name is sent to the service, which runs the
                // method itself.
                stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]].ToString();

                if (stringMethodName != null)
                {
                    // As with the search export, the finally block closes the client.
                    return objAdminServiceClient.ExportLastRecordToExcel(out stringStatus, out stringOutputResult, stringMethodName, stringValue, stringExportName, stringInfo);
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";

                    return null;
                }
            }
            catch (Exception ex)
            {
                if (objAdminServiceClient != null)
                {
                    objAdminServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                return null;
            }
            finally
            {
                if (objAdminServiceClient != null && objAdminServiceClient.State != CommunicationState.Closed)
                {
                    objAdminServiceClient.Close();
                }

                stringMethodName = null;
            }
        }

        #endregion
    }
}
