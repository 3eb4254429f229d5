#pragma warning disable 1591

namespace Evtaren.G8FAS.Proxy.Admin.GSAdminService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="AdminService", ConfigurationName="GSAdminService.IAdminService")]
    public interface IAdminService {
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListGSLogsR1V1", ReplyAction="AdminService/IAdminService/ListGSLogsR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/ListGSLogsR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/ListGSLogsR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin" +
            "")]
        System.Data.DataSet ListGSLogsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationBusinessDivisionR1V1", ReplyAction="AdminService/IAdminService/DataManipulationBusinessDivisionR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/DataManipulationBusinessDivisionR1V1ReceiverFaultDetail" +
            "Fault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/DataManipulationBusinessDivisionR1V1SenderFaultDetail" +
            "Fault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        string DataManipulationBusinessDivisionR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListBusinessDivisionR1V1", ReplyAction="AdminService/IAdminService/ListBusinessDivisionR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/ListBusinessDivisionR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/ListBusinessDivisionR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin" +
            "")]
        System.Data.DataSet ListBusinessDivisionR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetBusinessDivisionLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetBusinessDivisionLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/GetBusinessDivisionLastRecordR1V1SenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/GetBusinessDivisionLastRecordR1V1ReceiverFaultDetailF" +
            "ault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        System.Data.DataSet GetBusinessDivisionLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationAccountsRulesR1V1", ReplyAction="AdminService/IAdminService/DataManipulationAccountsRulesR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/DataManipulationAccountsRulesR1V1ReceiverFaultDetailFa" +
            "ult", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/DataManipulationAccountsRulesR1V1SenderFaultDetailF" +
            "ault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        string DataManipulationAccountsRulesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListAccountsRulesR1V1", ReplyAction="AdminService/IAdminService/ListAccountsRulesR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/ListAccountsRulesR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/ListAccountsRulesR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        System.Data.DataSet ListAccountsRulesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetAccountsRulesLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetAccountsRulesLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/GetAccountsRulesLastRecordR1V1SenderFaultDetailFault" +
            "", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/GetAccountsRulesLastRecordR1V1ReceiverFaultDetailFau" +
            "lt", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        System.Data.DataSet GetAccountsRulesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBetrntBetrnID, string stringBetrntID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/RetrieveValidatePostingR1V1", ReplyAction="AdminService/IAdminService/RetrieveValidatePostingR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/RetrieveValidatePostingR1V1SenderFaultDetailFault" +
            "", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/RetrieveValidatePostingR1V1ReceiverFaultDetailFaul" +
            "t", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        string RetrieveValidatePostingR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationAccountsCtrlVariablesR1V1", ReplyAction="AdminService/IAdminService/DataManipulationAccountsCtrlVariablesR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/DataManipulationAccountsCtrlVariablesR1V1ReceiverF" +
            "aultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/DataManipulationAccountsCtrlVariablesR1V1SenderFaul" +
            "tDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        string DataManipulationAccountsCtrlVariablesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListAccountsCtrlVariablesR1V1", ReplyAction="AdminService/IAdminService/ListAccountsCtrlVariablesR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/ListAccountsCtrlVariablesR1V1ReceiverFaultDetailFa" +
            "ult", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/ListAccountsCtrlVariablesR1V1SenderFaultDetailF" +
            "ault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        System.Data.DataSet ListAccountsCtrlVariablesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetAccountsCtrlVariablesLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetAccountsCtrlVariablesLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/GetAccountsCtrlVariablesLastRecordR1V1ReceiverFaul" +
            "tDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/GetAccountsCtrlVariablesLastRecordR1V1SenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        System.Data.DataSet GetAccountsCtrlVariablesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetAccountsCtrlVariablesSequence", ReplyAction="AdminService/IAdminService/GetAccountsCtrlVariablesSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/GetAccountsCtrlVariablesSequenceSenderFaultDetail" +
            "Fault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/GetAccountsCtrlVariablesSequenceReceiverFaultDet" +
            "ailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        string GetAccountsCtrlVariablesSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationAccountsCtrlVariablesR1V4", ReplyAction="AdminService/IAdminService/DataManipulationAccountsCtrlVariablesR1V4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/DataManipulationAccountsCtrlVariablesR1V4SenderFaul" +
            "tDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/DataManipulationAccountsCtrlVariablesR1V4Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        string DataManipulationAccountsCtrlVariablesR1V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationAccountsCtrlVariablesR1V5", ReplyAction="AdminService/IAdminService/DataManipulationAccountsCtrlVariablesR1V5Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/DataManipulationAccountsCtrlVariablesR1V5Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/DataManipulationAccountsCtrlVariablesR1V5SenderFaul" +
            "tDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        string DataManipulationAccountsCtrlVariablesR1V5(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationAuditTrialR1V1", ReplyAction="AdminService/IAdminService/DataManipulationAuditTrialR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/DataManipulationAuditTrialR1V1ReceiverFaultDetai" +
            "lFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/DataManipulationAuditTrialR1V1SenderFaultDetail" +
            "Fault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        string DataManipulationAuditTrialR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListAuditTrialR1V1", ReplyAction="AdminService/IAdminService/ListAuditTrialR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/ListAuditTrialR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/ListAuditTrialR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        System.Data.DataSet ListAuditTrialR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListAuditTrial1R1V1", ReplyAction="AdminService/IAdminService/ListAuditTrial1R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/ListAuditTrial1R1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/ListAuditTrial1R1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin" +
            "")]
        System.Data.DataSet ListAuditTrial1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetAuditTrialLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetAuditTrialLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/GetAuditTrialLastRecordR1V1SenderFaultDetailFault" +
            "", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/GetAuditTrialLastRecordR1V1ReceiverFaultDetailFau" +
            "lt", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        System.Data.DataSet GetAuditTrialLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListAuditTrialDetailR1V1", ReplyAction="AdminService/IAdminService/ListAuditTrialDetailR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/ListAuditTrialDetailR1V1ReceiverFaultDetailFault" +
            "", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/ListAuditTrialDetailR1V1SenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        System.Data.DataSet ListAuditTrialDetailR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListCountryR1V1", ReplyAction="AdminService/IAdminService/ListCountryR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/ListCountryR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/ListCountryR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        System.Data.DataSet ListCountryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationCtyLocDistR1V1", ReplyAction="AdminService/IAdminService/DataManipulationCtyLocDistR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/DataManipulationCtyLocDistR1V1SenderFaultDetail" +
            "Fault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/DataManipulationCtyLocDistR1V1ReceiverFaultDet" +
            "ailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        string DataManipulationCtyLocDistR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListCtyLocDistR1V1", ReplyAction="AdminService/IAdminService/ListCtyLocDistR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/ListCtyLocDistR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/ListCtyLocDistR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        System.Data.DataSet ListCtyLocDistR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetCtyLocDistLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetCtyLocDistLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/GetCtyLocDistLastRecordR1V1ReceiverFaultDetailFaul" +
            "t", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/GetCtyLocDistLastRecordR1V1SenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        System.Data.DataSet GetCtyLocDistLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationDataMigratorR1V1", ReplyAction="AdminService/IAdminService/DataManipulationDataMigratorR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/DataManipulationDataMigratorR1V1SenderFaultDetail" +
            "Fault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/DataManipulationDataMigratorR1V1ReceiverFaultDet" +
            "ailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        string DataManipulationDataMigratorR1V1(out string stringStatus, out string[] stringOutputResult, string stringTableName, string stringCommitFlag, string stringDeleteFlag, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/SendToDBDataMigratorR1V1", ReplyAction="AdminService/IAdminService/SendToDBDataMigratorR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/SendToDBDataMigratorR1V1SenderFaultDetailFault" +
            "", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/SendToDBDataMigratorR1V1ReceiverFaultDetailFaul" +
            "t", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        string SendToDBDataMigratorR1V1(out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult, string stringTableName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/RetrieveTableDataR1V1", ReplyAction="AdminService/IAdminService/RetrieveTableDataR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/RetrieveTableDataR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/RetrieveTableDataR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        System.Data.DataSet RetrieveTableDataR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringTableName, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/UpdateAllRowDataMigratorR1V1", ReplyAction="AdminService/IAdminService/UpdateAllRowDataMigratorR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/UpdateAllRowDataMigratorR1V1ReceiverFaultDetailFa" +
            "ult", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/UpdateAllRowDataMigratorR1V1SenderFaultDetailFa" +
            "ult", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        string UpdateAllRowDataMigratorR1V1(out string stringStatus, out string[] stringOutputResult, string stringTableName, string stringExpression, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DeleteAllRowDataMigratorR1V1", ReplyAction="AdminService/IAdminService/DeleteAllRowDataMigratorR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/DeleteAllRowDataMigratorR1V1SenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/DeleteAllRowDataMigratorR1V1ReceiverFaultDetailF" +
            "ault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        string DeleteAllRowDataMigratorR1V1(out string stringStatus, out string[] stringOutputResult, string stringTableName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationSequenceR1V1", ReplyAction="AdminService/IAdminService/DataManipulationSequenceR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/DataManipulationSequenceR1V1ReceiverFaultDetai" +
            "lFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/DataManipulationSequenceR1V1SenderFaultDetail" +
            "Fault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        string DataManipulationSequenceR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListSequenceR1V1", ReplyAction="AdminService/IAdminService/ListSequenceR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/ListSequenceR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/ListSequenceR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin" +
            "")]
        System.Data.DataSet ListSequenceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetSequenceLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetSequenceLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/GetSequenceLastRecordR1V1ReceiverFaultDetailFau" +
            "lt", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/GetSequenceLastRecordR1V1SenderFaultDetailFau" +
            "lt", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        System.Data.DataSet GetSequenceLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/DataManipulationTransactionConfiguratorR1V1", ReplyAction="AdminService/IAdminService/DataManipulationTransactionConfiguratorR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/DataManipulationTransactionConfiguratorR1V1Receive" +
            "rFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/DataManipulationTransactionConfiguratorR1V1SenderFaul" +
            "tDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        string DataManipulationTransactionConfiguratorR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListTransactionConfiguratorR1V1", ReplyAction="AdminService/IAdminService/ListTransactionConfiguratorR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/ListTransactionConfiguratorR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/ListTransactionConfiguratorR1V1SenderFaultDet" +
            "ailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        System.Data.DataSet ListTransactionConfiguratorR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetTransactionConfiguratorLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetTransactionConfiguratorLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/GetTransactionConfiguratorLastRecordR1V1SenderFault" +
            "DetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/GetTransactionConfiguratorLastRecordR1V1Recei" +
            "verFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        System.Data.DataSet GetTransactionConfiguratorLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/BillingMasterSyncR1V1", ReplyAction="AdminService/IAdminService/BillingMasterSyncR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/BillingMasterSyncR1V1ReceiverFaultDetailFault" +
            "", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/BillingMasterSyncR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin" +
            "")]
        System.Data.DataSet BillingMasterSyncR1V1(out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/BillingRunR1V1", ReplyAction="AdminService/IAdminService/BillingRunR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/BillingRunR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/BillingRunR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin" +
            "")]
        System.Data.DataSet BillingRunR1V1(out string stringStatus, out string[] stringOutputResult, string stringPostDate, string stringExpression, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ListTransactionDataR1V1", ReplyAction="AdminService/IAdminService/ListTransactionDataR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/ListTransactionDataR1V1ReceiverFaultDetailFault" +
            "", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/ListTransactionDataR1V1SenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        System.Data.DataSet ListTransactionDataR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringTransDate, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/BillingMasterSyncR2V1", ReplyAction="AdminService/IAdminService/BillingMasterSyncR2V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/BillingMasterSyncR2V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/BillingMasterSyncR2V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        System.Data.DataSet BillingMasterSyncR2V1(out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/BillingRunR2V1", ReplyAction="AdminService/IAdminService/BillingRunR2V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/BillingRunR2V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/BillingRunR2V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        System.Data.DataSet BillingRunR2V1(out string stringStatus, out string[] stringOutputResult, string stringPostDate, string stringExpression, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/BillingRunR3V1", ReplyAction="AdminService/IAdminService/BillingRunR3V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/BillingRunR3V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/BillingRunR3V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin" +
            "")]
        System.Data.DataSet BillingRunR3V1(out string stringStatus, out string[] stringOutputResult, string stringPostDate, string stringExpression, System.Data.DataSet objDataset, string stringType, string stringSelectAllFlag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ExportSearchToExcel", ReplyAction="AdminService/IAdminService/ExportSearchToExcelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/ExportSearchToExcelSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/ExportSearchToExcelReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/ExportLastRecordToExcel", ReplyAction="AdminService/IAdminService/ExportLastRecordToExcelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/ExportLastRecordToExcelSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/ExportLastRecordToExcelReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        string ExportLastRecordToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValues, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/GetAdminEmptyDataTable", ReplyAction="AdminService/IAdminService/GetAdminEmptyDataTableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/GetAdminEmptyDataTableSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/GetAdminEmptyDataTableReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        System.Data.DataSet GetAdminEmptyDataTable(out string status, out string[] outputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="AdminService/IAdminService/CompomentDefaultStructure", ReplyAction="AdminService/IAdminService/CompomentDefaultStructureResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="AdminService/IAdminService/CompomentDefaultStructureSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="AdminService/IAdminService/CompomentDefaultStructureReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Admin")]
        System.Data.DataSet CompomentDefaultStructure(out string status, out string[] outputResult, string[] stringInfo);
    }
}

#pragma warning restore 1591
