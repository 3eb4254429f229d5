namespace Evtaren.G8FAS.Proxy.Reporting.GSReportingService
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Net;
    using System.Security.Principal;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    /// <summary>
    /// Client for the reporting service endpoint
    /// </summary>
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class ReportingServiceClient : ClientBase<IReportingService>, IReportingService
    {
        public ReportingServiceClient()
        {
        }

        public ReportingServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public ReportingServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ReportingServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ReportingServiceClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Client for the named endpoint that impersonates with the given Windows credential when one is set.
        /// </summary>
        public ReportingServiceClient(string endpointConfigurationName, NetworkCredential credential)
            : base(endpointConfigurationName)
        {
            if (credential != null)
            {
                ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                ClientCredentials.Windows.ClientCredential = credential;
            }
        }

        public System.Data.DataSet GetBIReport(out string stringStatus, out string[] stringOutputResult, string stringTableName, string[] stringInputs, string[] stringInfo)
        {
            return Channel.GetBIReport(out stringStatus, out stringOutputResult, stringTableName, stringInputs, stringInfo);
        }

        public string GetDocumentReport(out string stringStatus, out string[] stringOutputResult, string[] stringInputs, string[] stringInfo, string[] stringSettings)
        {
            return Channel.GetDocumentReport(out stringStatus, out stringOutputResult, stringInputs, stringInfo, stringSettings);
        }

        public string GetDocumentReportSOA(out string stringStatus, out string[] stringOutputResult, string[] stringInputs, string[] stringInfo, string[] stringSettings)
        {
            return Channel.GetDocumentReportSOA(out stringStatus, out stringOutputResult, stringInputs, stringInfo, stringSettings);
        }

        public string GetDocumentReportPOSSummary(out string stringStatus, out string[] stringOutputResult, string[] stringInputs, string[] stringInfo, string[] stringSettings)
        {
            return Channel.GetDocumentReportPOSSummary(out stringStatus, out stringOutputResult, stringInputs, stringInfo, stringSettings);
        }

        public string GetDocumentReportGSTClaim(out string stringStatus, out string[] stringOutputResult, string[] stringInputs, string[] stringInfo, string[] stringSettings)
        {
            return Channel.GetDocumentReportGSTClaim(out stringStatus, out stringOutputResult, stringInputs, stringInfo, stringSettings);
        }

        public string GetTriggerReport(out string stringStatus, out string[] stringOutputResult, string stringReportName, string[] stringInputs, string[] stringInfo, string[] stringSettings)
        {
            return Channel.GetTriggerReport(out stringStatus, out stringOutputResult, stringReportName, stringInputs, stringInfo, stringSettings);
        }

        public string GetSystemReport(out string stringStatus, out string[] stringOutputResult, string stringReportName, string[] stringInputs, string[] stringInfo, string[] stringSettings)
        {
            return Channel.GetSystemReport(out stringStatus, out stringOutputResult, stringReportName, stringInputs, stringInfo, stringSettings);
        }

        public string GetRTReport(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSetUserSettings, string[] stringArguments, string[] stringReportParameter, string[] stringSettings, string[] stringInfo)
        {
            return Channel.GetRTReport(out stringStatus, out stringOutputResult, objDataSetUserSettings, stringArguments, stringReportParameter, stringSettings, stringInfo);
        }

        public string GetRTReportR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSetUserSettings, string[] stringArguments, string[] stringReportParameter, string[] stringSettings, string[] stringInfo)
        {
            return Channel.GetRTReportR2V1(out stringStatus, out stringOutputResult, objDataSetUserSettings, stringArguments, stringReportParameter, stringSettings, stringInfo);
        }

        public string GetRTReport_ExcelEdit(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSetUserSettings, string[] stringArguments, string[] stringReportParameter, string[] stringSettings, string stringEdit, string[] stringInfo)
        {
            return Channel.GetRTReport_ExcelEdit(out stringStatus, out stringOutputResult, objDataSetUserSettings, stringArguments, stringReportParameter, stringSettings, stringEdit, stringInfo);
        }

        public string ExportLOVToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValues, string stringExportName, string stringFlag, string stringLevelName, string stringExpression, string[] stringInfo)
        {
            return Channel.ExportLOVToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValues, stringExportName, stringFlag, stringLevelName, stringExpression, stringInfo);
        }
    }
}
