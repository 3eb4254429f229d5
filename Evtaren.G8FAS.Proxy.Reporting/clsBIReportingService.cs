/*
 * Wraps a WCF reporting service client. The constructor reads the protocol setting to choose a
 * named endpoint binding and, unless it is BasicHttp, builds network credentials from the caller's
 * info array. GetBIReport opens a new client per call, forwards the table name, inputs and that
 * same array, and returns the DataSet. On failure it logs, aborts the client and returns null,
 * reporting the error through the status and output parameters instead of throwing.
 */
using System;
using System.Data;
using System.Configuration;
using Evtaren.ExceptionManager;
using System.ServiceModel;
using System.Net;
using System.Security.Principal;
using Evtaren.G8FAS.Proxy.Reporting.GSReportingService;

namespace Evtaren.G8FAS.Proxy.Reporting
{
    public class clsBIReportingService : clsExceptionManager
    {
        string stringProtocol;
        string stringProtocolConfig;
        GSReportingService.ReportingServiceClient objReportservice;
        string[] stringInfo;
        NetworkCredential objNetworkCredential;

        #region "Constructor"
        public clsBIReportingService(string[] stringServiceInfo)
        {
            try
            {
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                // The setting "NetTcp", for example, selects the endpoint configuration
                // "NetTcpBinding_IReportingService".
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IReportingService";
                stringInfo = stringServiceInfo;

                // Non-BasicHttp protocols need the info array to hold at least seven entries,
                // reading the user name and password from indexes 5 and 6; for BasicHttp the
                // credential stays null.
                if (stringProtocol != "BasicHttp") {
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown, so fields after the failing step stay unset.
                WriteLog(stringInfo, ex);
            }
        }


        ~clsBIReportingService()
        {
            GC.Collect();
        }

        public DataSet GetBIReport(string stringTableName, string[] stringInputs, out string stringStatus, out string[] stringOutputResult)
        {
            // Allocated up front so the catch block has three slots to fill.
            stringOutputResult = new string[3];
            DataSet dsResult;

            try
            {
                objReportservice = new ReportingServiceClient(stringProtocolConfig, objNetworkCredential);
                dsResult = objReportservice.GetBIReport(out stringStatus, out stringOutputResult, stringTableName, stringInputs, stringInfo);
                // The service's own status stands; SUCCESS only when it reports none.
                if (stringStatus == null) stringStatus = "SUCCESS";
                return dsResult;
            }
            catch (Exception ex)
            {
                if (objReportservice != null)
                {
                    // Abort leaves the client Closed, so the finally block skips Close.
                    objReportservice.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                // Slots hold the exception type name, its message and its full text.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objReportservice != null)
                {
                    if (objReportservice.State != CommunicationState.Closed)
                    {
                        objReportservice.Close();
                    }
                }
                dsResult = null;
                GC.Collect(1, GCCollectionMode.Forced);
            }           
        }

        #endregion  
    }
}
