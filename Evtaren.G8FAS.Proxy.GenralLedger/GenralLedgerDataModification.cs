#region Header Section
// Project           : G-SERVICES G8FAS GENRAL LEDGER
// Solution Name     : G-Services-G8FAS
// Project Name      : Evtaren.G8FAS.Proxy.GenralLedger
// File Name         : GenralLedgerDataModification.cs
// Description       : This library holds the proxy method for initiating calls to services and interpret the results from services according to requested operation (DataSet Manipulation, Search, Last Record, Default Structure & Excel Export).

//=============================================================================
#endregion

using System;
using System.Configuration;
using System.Data;
using System.Reflection;
using System.ServiceModel;

using Evtaren.ExceptionManager;

using Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger;

namespace Evtaren.G8FAS.Proxy.GenralLedger
{
    /// <summary>
    /// Class for the general ledger service calls whose operation is chosen by the form's settings
    /// </summary>
    public class GenralLedgerDataModification : clsExceptionManager
    {
        #region Class Variable Declaration

        /// <summary>
        /// String variable to specify the details of protocol configuration.
        /// </summary>
        private string stringProtocolConfig = string.Empty;

        /// <summary>
        /// GLServiceClient variable to specify the client of the service.
        /// </summary>
        private GLServiceClient objGLServiceClient = null;

        /// <summary>
        /// Type variable to specify the type of the service.
        /// </summary>
        private Type objType = null;

        /// <summary>
        /// MethodInfo variable to specify the object to contain information to dynamically invoke the method from service.
        /// </summary>
        private MethodInfo objMethodInfo = null;

        /// <summary>
        /// String variable to specify the details of service info; entry 8 is the form id that picks the configuration keys.
        /// </summary>
        private string[] stringInfo = null;

        #endregion

        #region Class Constructor

        /// <summary>
        /// Class default/overloaded constructor
        /// </summary>
        /// <param name="stringServiceInfo">String array parameter with name stringInfo to indicate details of service info.</param>
        public GenralLedgerDataModification(string[] stringServiceInfo)
        {
            try
            {
                // "BasicHttp" gives the endpoint name "BasicHttpBinding_IGLService".
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IGLService";
                stringInfo = stringServiceInfo;
                objType = typeof(GLServiceClient);
            }
            catch (Exception Ex)
            {
                WriteLog(stringInfo, Ex);
            }
        }

        #endregion

        #region Class Data Manipulate

        /// <summary>
        /// Class method for invoke the service method for DataSet Manipulation; the method is named by the key "Manipulate" + form id.
        /// </summary>
        /// <param name="objDataSet">DataSet parameter containing all information for the current action (Insert, Update & Delete)</param>
        /// <param name="stringStatus">Parameter with name stringStatus to indicate the status of the proccessed result from service (SUCCESS or FAILED).</param>
        /// <param name="stringOutputResult">Parameter with name stringOutputResult to indicate the detail of the proccessed result from service</param>
        /// <returns>String holding the status resulted from service.</returns>
        public string DataManipulate(DataSet objDataSet, out string stringStatus, out string[] stringOutputResult)
        {
            // Slot layout: 0 status, 1 output result (both out), then 2 the DataSet, 3 service info.
            object[] objInfo = new object[] { null, null, null, null };
            stringOutputResult = new string[3];
            string stringMethodName = string.Empty;

            try
            {
                objGLServiceClient = new GLServiceClient(stringProtocolConfig);
                stringMethodName = ConfigurationManager.AppSettings["Manipulate" + stringInfo[8]];

                if (stringMethodName != null)
                {
                    objInfo[2] = objDataSet;
                    objInfo[3] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objMethodInfo.Invoke(objGLServiceClient, objInfo);

                    stringStatus = objInfo[0].ToString();
                    stringOutputResult = (string[])objInfo[1];

                    objGLServiceClient.Close();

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
                if (objGLServiceClient != null)
                {
                    objGLServiceClient.Abort();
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
                if (objGLServiceClient != null && objGLServiceClient.State != CommunicationState.Closed)
                {
                    objGLServiceClient.Close();
                }

                stringMethodName = null;
                objInfo = null;
            }
        }

        #endregion

        #region Class Search List

        /// <summary>
        /// Class method for invoke the service method for Search; the method is named by the key "Search" + form id.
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
            object[] objInfo = new object[] { null, null, null, null, null, null, null };
            intRecordCount = 0;
            stringOutputResult = new string[3];
            object objDataSetResult;
            string stringMethodName = string.Empty;

            try
            {
                objGLServiceClient = new GLServiceClient(stringProtocolConfig);
                stringMethodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]];

                if (stringMethodName != null)
                {
                    objInfo[3] = stringExpression;
                    objInfo[4] = intRecordFrom;
                    objInfo[5] = intRecordTo;
                    objInfo[6] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objDataSetResult = objMethodInfo.Invoke(objGLServiceClient, objInfo);

                    if (objDataSetResult != null)
                    {
                        objDataSetMiddleware = (DataSet)objDataSetResult;
                    }

                    intRecordCount = int.Parse(objInfo[0].ToString());
                    stringStatus = objInfo[1].ToString();
                    stringOutputResult = (string[])objInfo[2];

                    objGLServiceClient.Close();

                    return objDataSetMiddleware;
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
                if (objGLServiceClient != null)
                {
                    objGLServiceClient.Abort();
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
                if (objGLServiceClient != null && objGLServiceClient.State != CommunicationState.Closed)
                {
                    objGLServiceClient.Close();
                }

                stringMethodName = null;
                objInfo = null;
            }
        }

        #endregion

        #region Class Last Record

        /// <summary>
        /// Class method for invoke the service method for Last Record; the method is named by the key "LastRecord" + form id.
        /// </summary>
        /// <param name="stringID">String variable to indicate the ID.</param>
        /// <param name="stringStatus">Parameter with name stringStatus to indicate the status of the proccessed result from service (SUCCESS or FAILED).</param>
        /// <param name="stringOutputResult">Parameter with name stringOutputResult to indicate the detail of the proccessed result from service</param>
        /// <returns>DataSet to hold query-result resulted from service XML.</returns>
        public DataSet LastRecord(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSetMiddleware = null;
            // Slot layout: 0 status, 1 output result (both out), then 2 ID, 3 service info.
            object[] objInfo = new object[] { null, null, null, null };
            stringOutputResult = new string[3];
            object objDataSetResult;
            string stringMethodName = string.Empty;

            try
            {
                objGLServiceClient = new GLServiceClient(stringProtocolConfig);
                stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];

                if (stringMethodName != null)
                {
                    objInfo[2] = stringID;
                    objInfo[3] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objDataSetResult = objMethodInfo.Invoke(objGLServiceClient, objInfo);

                    if (objDataSetResult != null)
                    {
                        objDataSetMiddleware = (DataSet)objDataSetResult;
                    }

                    stringStatus = objInfo[0].ToString();
                    stringOutputResult = (string[])objInfo[1];

                    objGLServiceClient.Close();

                    return objDataSetMiddleware;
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
                if (objGLServiceClient != null)
                {
                    objGLServiceClient.Abort();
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
                if (objGLServiceClient != null && objGLServiceClient.State != CommunicationState.Closed)
                {
                    objGLServiceClient.Close();
                }

                stringMethodName = null;
                objInfo = null;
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
        public DataSet GLDefaultStructure(out string stringStatus, out string[] stringOutputResult)
        {
            DataSet ds = null;
            stringOutputResult = new string[3];

            try
            {
                objGLServiceClient = new GLServiceClient(stringProtocolConfig);
                ds = objGLServiceClient.CompomentDefaultStructure(out stringStatus, out stringOutputResult, stringInfo);

                objGLServiceClient.Close();

                return ds;
            }
            catch (Exception ex)
            {
                if (objGLServiceClient != null)
                {
                    objGLServiceClient.Abort();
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
                if (objGLServiceClient != null && objGLServiceClient.State != CommunicationState.Closed)
                {
                    objGLServiceClient.Close();
                }

                ds = null;
            }
        }

        #endregion

        #region Excel

        /// <summary>
        /// Class method searched data into excel; the service runs the search method named by the key "Search" + form id.
        /// </summary>
        /// <param name="stringValue">String variable to indicate the value to search.</param>
        /// <param name="stringOrderBy">String variable to indicate the sort order.</param>
        /// <param name="stringExportName">String variable to indicate the name of the export.</param>
        /// <param name="stringStatus">Parameter with name stringStatus to indicate the status of the proccessed result from service (SUCCESS or FAILED).</param>
        /// <param name="stringOutputResult">Parameter with name stringOutputResult to indicate the detail of the proccessed result from service</param>
        /// <returns>String holding the path of the exported file resulted from service.</returns>
        public string ExportSearchDataToExcel(string stringValue, string stringOrderBy, string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string stringMethodName = string.Empty;

            try
            {
                objGLServiceClient = new GLServiceClient(stringProtocolConfig);
                stringMethodName = ConfigurationManager.AppSettings["Search" + stringInfo[8]];

                if (stringMethodName != null)
                {
                    return objGLServiceClient.ExportSearchToExcel(out stringStatus, out stringOutputResult, stringMethodName, stringValue, stringOrderBy, stringExportName, stringInfo);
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
                if (objGLServiceClient != null)
                {
                    objGLServiceClient.Abort();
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
                if (objGLServiceClient != null && objGLServiceClient.State != CommunicationState.Closed)
                {
                    objGLServiceClient.Close();
                }

                stringMethodName = null;
            }
        }

        /// <summary>
        /// Class method last record data into excel; the service runs the method named by the key "LastRecord" + form id.
        /// </summary>
        /// <param name="stringValue">String array variable to indicate the values to search.</param>
        /// <param name="stringExportName">String variable to indicate the name of the export.</param>
        /// <param name="stringStatus">Parameter with name stringStatus to indicate the status of the proccessed result from service (SUCCESS or FAILED).</param>
        /// <param name="stringOutputResult">Parameter with name stringOutputResult to indicate the detail of the proccessed result from service</param>
        /// <returns>String holding the path of the exported file resulted from service.</returns>
        public string ExportLastRecordToExcel(string[] stringValue, string stringExportName, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string stringMethodName = string.Empty;

            try
            {
                objGLServiceClient = new GLServiceClient(stringProtocolConfig);
                stringMethodName = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];

                if (stringMethodName != null)
                {
                    return objGLServiceClient.ExportLastRecordToExcel(out stringStatus, out stringOutputResult, stringMethodName, stringValue, stringExportName, stringInfo);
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
                if (objGLServiceClient != null)
                {
                    objGLServiceClient.Abort();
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
                if (objGLServiceClient != null && objGLServiceClient.State != CommunicationState.Closed)
                {
                    objGLServiceClient.Close();
                }

                stringMethodName = null;
            }
        }

        #endregion
    }
}
