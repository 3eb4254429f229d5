#region Header Section
// Project           : G-SERVICES G8FAS ADMIN
// Solution Name     : G-Services-G8FAS
// Project Name      : Evtaren.G8FAS.Proxy.Admin
// File Name         : clsAccountRules.cs
// Created Date      : Sun 30, Jul 2017
// Description       : This library holds the proxy method for initiating calls to services and interpret the results from services of Account Rule
// Version           : 2017.07

//=============================================================================
#endregion

using System;
using System.Linq;
using System.ServiceModel;
using System.Net;
using System.Configuration;
using System.Data;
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
    /// Class for help manipulate account rule data
    /// </summary>
    public class clsAccountRules : clsExceptionManager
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
        /// String variable to specify the details of service info containing (application name, BE id, user id, computer, domain, impersonation user, password, authentication type, form id, department).
        /// </summary>
        private string[] stringInfo = null;

        #endregion

        #region Class Constructor and Destructor

        /// <summary>
        /// Class default/overloaded constructor
        /// </summary>
        /// <param name="stringServiceInfo">String array parameter with name stringInfo to indicate details of service info containing (application name, BE id, user id, computer, domain, impersonation user, password, authentication type, form id, department).</param>
        public clsAccountRules(string[] stringServiceInfo)
        {
            try
            {
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                // The binding name follows the same rule: the "Protocol" value plus
                // "Binding_IAdminService".
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IAdminService";
                stringInfo = stringServiceInfo;

                if (stringProtocol != "BasicHttp")
                {
                    // Entries 5 and 6 of the service info are used as Windows user name and
                    // password for protocols other than "BasicHttp".
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch (Exception Ex)
            {
                WriteLog(stringInfo, Ex);
            }
        }

        /// <summary>
        /// Class destructor
        /// </summary>
        ~clsAccountRules()
        {
            stringProtocol = null;
            stringProtocolConfig = null;
            objAdminServiceClient = null;
        }

        #endregion        

        #region method

        /// <summary>
        /// Retrieve validate posting rule for R1 V1
        /// </summary>
        /// <param name="stringStatus">Parameter with name stringStatus to indicate the status of the proccessed result from service (SUCCESS or FAILED).</param>
        /// <param name="stringOutputResult">Parameter with name stringOutputResult to indicate the detail of the proccessed result from service</param>
        /// <returns></returns>
        public string RetrieveValidatePostingsR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string stringResult = string.Empty;

            try
            {
                objAdminServiceClient = new AdminServiceClient(stringProtocolConfig, objNetworkCredential);
                // This is a direct service call with no configuration lookup, so entry 8 of the
                // service info is not read here.
                stringResult = objAdminServiceClient.RetrieveValidatePostingR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objAdminServiceClient.Close();

                return stringResult;
            }
            catch (Exception ex)
            {
                // Abort works on a faulted channel, where Close would throw.
                if (objAdminServiceClient != null)
                {
                    objAdminServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);

                // On failure only the status is set here. The exception is logged, but its details
                // are not copied into the output result.
                stringStatus = "FAILED ";

                return null;
            }
            finally
            {
                // After Close or Abort the state is Closed, so this only acts when the client is
                // still open.
                if (objAdminServiceClient != null && objAdminServiceClient.State != CommunicationState.Closed)
                {
                    objAdminServiceClient.Close();
                }

                stringResult = null;
            }
        }

        #endregion
    }
}
