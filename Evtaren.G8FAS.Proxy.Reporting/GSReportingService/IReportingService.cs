namespace Evtaren.G8FAS.Proxy.Reporting.GSReportingService {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GSReportingService.IReportingService")]
    public interface IReportingService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportingService/GetBIReport", ReplyAction="http://tempuri.org/IReportingService/GetBIReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/IReportingService/GetBIReportSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8LMS.BusinessLayer.Reporting")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/IReportingService/GetBIReportReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8LMS.BusinessLayer.Reporting")]
        System.Data.DataSet GetBIReport(out string stringStatus, out string[] stringOutputResult, string stringTableName, string[] stringInputs, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportingService/GetDocumentReport", ReplyAction="http://tempuri.org/IReportingService/GetDocumentReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/IReportingService/GetDocumentReportSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8LMS.BusinessLayer.Reporting")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/IReportingService/GetDocumentReportReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8LMS.BusinessLayer.Reporting")]
        string GetDocumentReport(out string stringStatus, out string[] stringOutputResult, string[] stringInputs, string[] stringInfo, string[] stringSettings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportingService/GetDocumentReportSOA", ReplyAction="http://tempuri.org/IReportingService/GetDocumentReportSOAResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/IReportingService/GetDocumentReportSOASenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8LMS.BusinessLayer.Reporting")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/IReportingService/GetDocumentReportSOAReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8LMS.BusinessLayer.Reporting")]
        string GetDocumentReportSOA(out string stringStatus, out string[] stringOutputResult, string[] stringInputs, string[] stringInfo, string[] stringSettings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportingService/GetDocumentReportPOSSummary", ReplyAction="http://tempuri.org/IReportingService/GetDocumentReportPOSSummaryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/IReportingService/GetDocumentReportPOSSummarySenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8LMS.BusinessLayer.Reporting")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/IReportingService/GetDocumentReportPOSSummaryReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8LMS.BusinessLayer.Reporting")]
        string GetDocumentReportPOSSummary(out string stringStatus, out string[] stringOutputResult, string[] stringInputs, string[] stringInfo, string[] stringSettings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportingService/GetDocumentReportGSTClaim", ReplyAction="http://tempuri.org/IReportingService/GetDocumentReportGSTClaimResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/IReportingService/GetDocumentReportGSTClaimSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8LMS.BusinessLayer.Reporting")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/IReportingService/GetDocumentReportGSTClaimReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8LMS.BusinessLayer.Reporting")]
        string GetDocumentReportGSTClaim(out string stringStatus, out string[] stringOutputResult, string[] stringInputs, string[] stringInfo, string[] stringSettings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportingService/GetTriggerReport", ReplyAction="http://tempuri.org/IReportingService/GetTriggerReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/IReportingService/GetTriggerReportSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8LMS.BusinessLayer.Reporting")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/IReportingService/GetTriggerReportReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8LMS.BusinessLayer.Reporting")]
        string GetTriggerReport(out string stringStatus, out string[] stringOutputResult, string stringReportName, string[] stringInputs, string[] stringInfo, string[] stringSettings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportingService/GetSystemReport", ReplyAction="http://tempuri.org/IReportingService/GetSystemReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/IReportingService/GetSystemReportSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8LMS.BusinessLayer.Reporting")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/IReportingService/GetSystemReportReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8LMS.BusinessLayer.Reporting")]
        string GetSystemReport(out string stringStatus, out string[] stringOutputResult, string stringReportName, string[] stringInputs, string[] stringInfo, string[] stringSettings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportingService/GetRTReport", ReplyAction="http://tempuri.org/IReportingService/GetRTReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/IReportingService/GetRTReportSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8LMS.BusinessLayer.Reporting")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/IReportingService/GetRTReportReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8LMS.BusinessLayer.Reporting")]
        string GetRTReport(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSetUserSettings, string[] stringArguments, string[] stringReportParameter, string[] stringSettings, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportingService/GetRTReportR2V1", ReplyAction="http://tempuri.org/IReportingService/GetRTReportR2V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/IReportingService/GetRTReportR2V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8LMS.BusinessLayer.Reporting")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/IReportingService/GetRTReportR2V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8LMS.BusinessLayer.Reporting")]
        string GetRTReportR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSetUserSettings, string[] stringArguments, string[] stringReportParameter, string[] stringSettings, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportingService/GetRTReport_ExcelEdit", ReplyAction="http://tempuri.org/IReportingService/GetRTReport_ExcelEditResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/IReportingService/GetRTReport_ExcelEditSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8LMS.BusinessLayer.Reporting")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/IReportingService/GetRTReport_ExcelEditReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8LMS.BusinessLayer.Reporting")]
        string GetRTReport_ExcelEdit(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSetUserSettings, string[] stringArguments, string[] stringReportParameter, string[] stringSettings, string stringEdit, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReportingService/ExportLOVToExcel", ReplyAction="http://tempuri.org/IReportingService/ExportLOVToExcelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/IReportingService/ExportLOVToExcelSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8LMS.BusinessLayer.Reporting")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/IReportingService/ExportLOVToExcelReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8LMS.BusinessLayer.Reporting")]
        string ExportLOVToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValues, string stringExportName, string stringFlag, string stringLevelName, string stringExpression, string[] stringInfo);
    }
}
