namespace Evtaren.G8FAS.Proxy.Collaboration.GSCollaborationService {
    using System.Data;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GSCollaborationService.ICollaborationService")]
    public interface ICollaborationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetServicesLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetServicesLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetServicesLastRecordR1V1ReceiverFaultDetailFault" +
            "", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetServicesLastRecordR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetServicesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationServiceTypeR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationServiceTypeR1V1Response" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationServiceTypeR1V1SenderFaultDetailFa" +
            "ult", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationServiceTypeR1V1ReceiverFaultDeta" +
            "ilFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationServiceTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListServiceTypeR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListServiceTypeR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListServiceTypeR1V1ReceiverFaultDetailFau" +
            "lt", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListServiceTypeR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListServiceTypeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetServiceTypeLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetServiceTypeLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetServiceTypeLastRecordR1V1ReceiverFaultDetailF" +
            "ault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetServiceTypeLastRecordR1V1SenderFaultDetailF" +
            "ault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetServiceTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationServiceGroupsR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationServiceGroupsR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationServiceGroupsR1V1SenderFaultDeta" +
            "ilFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationServiceGroupsR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationServiceGroupsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListServiceGroupsR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListServiceGroupsR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListServiceGroupsR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListServiceGroupsR1V1ReceiverFaultDetailFaul" +
            "t", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListServiceGroupsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetServiceGroupsLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetServiceGroupsLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetServiceGroupsLastRecordR1V1SenderFaultDetailF" +
            "ault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetServiceGroupsLastRecordR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetServiceGroupsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationSalesMenR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationSalesMenR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationSalesMenR1V1SenderFaultDetailFa" +
            "ult", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationSalesMenR1V1ReceiverFaultDeta" +
            "ilFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationSalesMenR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListSalesMenR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListSalesMenR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListSalesMenR1V1ReceiverFaultDetailFaul" +
            "t", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListSalesMenR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListSalesMenR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetSalesMenLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetSalesMenLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetSalesMenLastRecordR1V1ReceiverFaultDetail" +
            "Fault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetSalesMenLastRecordR1V1SenderFaultDetailFa" +
            "ult", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetSalesMenLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationStockCodeR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationStockCodeR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationStockCodeR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationStockCodeR1V1SenderFaultDeta" +
            "ilFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationStockCodeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListStockCodeR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListStockCodeR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListStockCodeR1V1ReceiverFaultDetailFault" +
            "", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListStockCodeR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListStockCodeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetStockCodeLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetStockCodeLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetStockCodeLastRecordR1V1ReceiverFaultDeta" +
            "ilFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetStockCodeLastRecordR1V1SenderFaultDeta" +
            "ilFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetStockCodeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationSupplierR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationSupplierR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationSupplierR1V1ReceiverFaultDe" +
            "tailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationSupplierR1V1SenderFaultDetai" +
            "lFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationSupplierR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListSupplierR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListSupplierR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListSupplierR1V1ReceiverFaultDetailFaul" +
            "t", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListSupplierR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListSupplierR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetSupplierLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetSupplierLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetSupplierLastRecordR1V1ReceiverFaultDetai" +
            "lFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetSupplierLastRecordR1V1SenderFaultDetail" +
            "Fault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetSupplierLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationSupplierR1V7", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationSupplierR1V7Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationSupplierR1V7SenderFaultDeta" +
            "ilFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationSupplierR1V7ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationSupplierR1V7(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationSupplierProductR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationSupplierProductR1V1Response" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationSupplierProductR1V1Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationSupplierProductR1V1SenderFault" +
            "DetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationSupplierProductR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListSupplierProductR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListSupplierProductR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListSupplierProductR1V1SenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListSupplierProductR1V1ReceiverFaultDetai" +
            "lFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListSupplierProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetSupplierProductLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetSupplierProductLastRecordR1V1Response" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetSupplierProductLastRecordR1V1Receive" +
            "rFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetSupplierProductLastRecordR1V1SenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetSupplierProductLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBEI_ID, string stringBesup_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetSupplierProductsDefaultValues", ReplyAction="http://tempuri.org/ICollaborationService/GetSupplierProductsDefaultValuesResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetSupplierProductsDefaultValuesSenderFaul" +
            "tDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetSupplierProductsDefaultValuesReceiverF" +
            "aultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetSupplierProductsDefaultValues(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationSupplierTypeR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationSupplierTypeR1V1Response" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationSupplierTypeR1V1Receive" +
            "rFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationSupplierTypeR1V1SenderFault" +
            "DetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationSupplierTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListSupplierTypeR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListSupplierTypeR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListSupplierTypeR1V1SenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListSupplierTypeR1V1ReceiverFaultDetai" +
            "lFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListSupplierTypeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetSupplierTypeLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetSupplierTypeLastRecordR1V1Response" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetSupplierTypeLastRecordR1V1SenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetSupplierTypeLastRecordR1V1ReceiverFaul" +
            "tDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetSupplierTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationTaxTypeR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationTaxTypeR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationTaxTypeR1V1ReceiverFau" +
            "ltDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationTaxTypeR1V1SenderFaultDetai" +
            "lFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationTaxTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListTaxTypeR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListTaxTypeR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListTaxTypeR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListTaxTypeR1V1ReceiverFaultDetailFaul" +
            "t", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListTaxTypeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetTaxTypeLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetTaxTypeLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetTaxTypeLastRecordR1V1SenderFaultDetai" +
            "lFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetTaxTypeLastRecordR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetTaxTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationUOMR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationUOMR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationUOMR1V1ReceiverFaultDe" +
            "tailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationUOMR1V1SenderFaultDetai" +
            "lFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationUOMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListUOMR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListUOMR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListUOMR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListUOMR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListUOMR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetUOMLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetUOMLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetUOMLastRecordR1V1ReceiverFaultDetail" +
            "Fault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetUOMLastRecordR1V1SenderFaultDetailFau" +
            "lt", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetUOMLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationWareHouseR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationWareHouseR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationWareHouseR1V1SenderFaultDeta" +
            "ilFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationWareHouseR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationWareHouseR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetWareHouseLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetWareHouseLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetWareHouseLastRecordR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetWareHouseLastRecordR1V1SenderFaultDet" +
            "ailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetWareHouseLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListWareHouseR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListWareHouseR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListWareHouseR1V1ReceiverFaultDetail" +
            "Fault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListWareHouseR1V1SenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListWareHouseR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationTaxTypeDetailsR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationTaxTypeDetailsR1V1Response" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationTaxTypeDetailsR1V1Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationTaxTypeDetailsR1V1SenderFault" +
            "DetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationTaxTypeDetailsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListTaxTypeDetailsR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListTaxTypeDetailsR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListTaxTypeDetailsR1V1SenderFaultDetailFa" +
            "ult", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListTaxTypeDetailsR1V1ReceiverFaultDeta" +
            "ilFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListTaxTypeDetailsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetTaxTypeDetailsLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetTaxTypeDetailsLastRecordR1V1Response" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetTaxTypeDetailsLastRecordR1V1Receive" +
            "rFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetTaxTypeDetailsLastRecordR1V1SenderFault" +
            "DetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetTaxTypeDetailsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationTaxExchangeRateR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationTaxExchangeRateR1V1Response" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationTaxExchangeRateR1V1Sende" +
            "rFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationTaxExchangeRateR1V1Receiv" +
            "erFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationTaxExchangeRateR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListTaxExchangeRateR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListTaxExchangeRateR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListTaxExchangeRateR1V1SenderFaultDetai" +
            "lFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListTaxExchangeRateR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListTaxExchangeRateR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetTaxExchangeRateLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetTaxExchangeRateLastRecordR1V1Response" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetTaxExchangeRateLastRecordR1V1Recei" +
            "verFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetTaxExchangeRateLastRecordR1V1SenderFaul" +
            "tDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetTaxExchangeRateLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ExportSearchToExcel", ReplyAction="http://tempuri.org/ICollaborationService/ExportSearchToExcelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ExportSearchToExcelReceiverFaultDetail" +
            "Fault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ExportSearchToExcelSenderFaultDetailFault" +
            "", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ExportCommonWindowToExcel", ReplyAction="http://tempuri.org/ICollaborationService/ExportCommonWindowToExcelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ExportCommonWindowToExcelSenderFaultDetailFa" +
            "ult", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ExportCommonWindowToExcelReceiverFaultDe" +
            "tailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string ExportCommonWindowToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ExportLastRecordToExcel", ReplyAction="http://tempuri.org/ICollaborationService/ExportLastRecordToExcelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ExportLastRecordToExcelSenderFaultDetailF" +
            "ault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ExportLastRecordToExcelReceiverFaultDe" +
            "tailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string ExportLastRecordToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValues, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/CompomentDefaultStructureR1V1", ReplyAction="http://tempuri.org/ICollaborationService/CompomentDefaultStructureR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/CompomentDefaultStructureR1V1Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/CompomentDefaultStructureR1V1SenderFault" +
            "DetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet CompomentDefaultStructureR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/CompomentDefaultStructure1R1V1", ReplyAction="http://tempuri.org/ICollaborationService/CompomentDefaultStructure1R1V1Response" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/CompomentDefaultStructure1R1V1SenderFaul" +
            "tDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/CompomentDefaultStructure1R1V1Receive" +
            "rFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet CompomentDefaultStructure1R1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationBrandsR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationBrandsR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationBrandsR1V1SenderFaultDetai" +
            "lFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationBrandsR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationBrandsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListBrandsR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListBrandsR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListBrandsR1V1ReceiverFaultDetailFault" +
            "", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListBrandsR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListBrandsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetBrandsLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetBrandsLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetBrandsLastRecordR1V1ReceiverFaultDetailF" +
            "ault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetBrandsLastRecordR1V1SenderFaultDetail" +
            "Fault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetBrandsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationCategory1R1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationCategory1R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCategory1R1V1ReceiverFau" +
            "ltDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCategory1R1V1SenderFaultDet" +
            "ailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationCategory1R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListCategory1R1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListCategory1R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCategory1R1V1SenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCategory1R1V1ReceiverFaultDetai" +
            "lFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListCategory1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetCategory1LastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetCategory1LastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCategory1LastRecordR1V1SenderFaultDetailF" +
            "ault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCategory1LastRecordR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetCategory1LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationCategory2R1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationCategory2R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCategory2R1V1ReceiverFau" +
            "ltDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCategory2R1V1SenderFaultDet" +
            "ailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationCategory2R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListCategory2R1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListCategory2R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCategory2R1V1SenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCategory2R1V1ReceiverFaultDetai" +
            "lFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListCategory2R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetCategory2LastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetCategory2LastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCategory2LastRecordR1V1SenderFaultDetailF" +
            "ault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCategory2LastRecordR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetCategory2LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationCategory3R1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationCategory3R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCategory3R1V1ReceiverFau" +
            "ltDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCategory3R1V1SenderFaultDet" +
            "ailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationCategory3R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListCategory3R1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListCategory3R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCategory3R1V1SenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCategory3R1V1ReceiverFaultDetai" +
            "lFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListCategory3R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetCategory3LastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetCategory3LastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCategory3LastRecordR1V1SenderFaultDetailF" +
            "ault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCategory3LastRecordR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetCategory3LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationCategory4R1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationCategory4R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCategory4R1V1ReceiverFau" +
            "ltDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCategory4R1V1SenderFaultDet" +
            "ailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationCategory4R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListCategory4R1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListCategory4R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCategory4R1V1SenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCategory4R1V1ReceiverFaultDetai" +
            "lFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListCategory4R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetCategory4LastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetCategory4LastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCategory4LastRecordR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCategory4LastRecordR1V1SenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetCategory4LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationCategory5R1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationCategory5R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCategory5R1V1SenderFaultDet" +
            "ailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCategory5R1V1ReceiverFau" +
            "ltDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationCategory5R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListCategory5R1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListCategory5R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCategory5R1V1SenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCategory5R1V1ReceiverFaultDetai" +
            "lFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListCategory5R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetCategory5LastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetCategory5LastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCategory5LastRecordR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCategory5LastRecordR1V1SenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetCategory5LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationCategory6R1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationCategory6R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCategory6R1V1SenderFaultDet" +
            "ailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCategory6R1V1ReceiverFau" +
            "ltDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationCategory6R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListCategory6R1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListCategory6R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCategory6R1V1ReceiverFaultDetail" +
            "Fault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCategory6R1V1SenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListCategory6R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetCategory6LastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetCategory6LastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCategory6LastRecordR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCategory6LastRecordR1V1SenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetCategory6LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationCategory7R1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationCategory7R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCategory7R1V1SenderFaultDet" +
            "ailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCategory7R1V1ReceiverFau" +
            "ltDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationCategory7R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListCategory7R1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListCategory7R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCategory7R1V1SenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCategory7R1V1ReceiverFaultDetai" +
            "lFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListCategory7R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetCategory7LastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetCategory7LastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCategory7LastRecordR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCategory7LastRecordR1V1SenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetCategory7LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationCategory8R1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationCategory8R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCategory8R1V1ReceiverFau" +
            "ltDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCategory8R1V1SenderFaultDet" +
            "ailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationCategory8R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListCategory8R1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListCategory8R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCategory8R1V1ReceiverFaultDetail" +
            "Fault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCategory8R1V1SenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListCategory8R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetCategory8LastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetCategory8LastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCategory8LastRecordR1V1SenderFaultDetailF" +
            "ault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCategory8LastRecordR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetCategory8LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationCategory9R1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationCategory9R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCategory9R1V1SenderFaultDet" +
            "ailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCategory9R1V1ReceiverFau" +
            "ltDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationCategory9R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListCategory9R1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListCategory9R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCategory9R1V1ReceiverFaultDetail" +
            "Fault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCategory9R1V1SenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListCategory9R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetCategory9LastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetCategory9LastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCategory9LastRecordR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCategory9LastRecordR1V1SenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetCategory9LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationCategory10R1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationCategory10R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCategory10R1V1ReceiverFau" +
            "ltDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCategory10R1V1SenderFaul" +
            "tDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationCategory10R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListCategory10R1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListCategory10R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCategory10R1V1ReceiverFaultDeta" +
            "ilFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCategory10R1V1SenderFaultDetai" +
            "lFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListCategory10R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetCategory10LastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetCategory10LastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCategory10LastRecordR1V1SenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCategory10LastRecordR1V1Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetCategory10LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationCategory11R1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationCategory11R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCategory11R1V1SenderFaul" +
            "tDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCategory11R1V1Receive" +
            "rFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationCategory11R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListCategory11R1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListCategory11R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCategory11R1V1SenderFaultDetai" +
            "lFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCategory11R1V1ReceiverFaultDeta" +
            "ilFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListCategory11R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetCategory11LastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetCategory11LastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCategory11LastRecordR1V1SenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCategory11LastRecordR1V1Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetCategory11LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationCategory12R1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationCategory12R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCategory12R1V1SenderFaul" +
            "tDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCategory12R1V1Receive" +
            "rFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationCategory12R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListCategory12R1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListCategory12R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCategory12R1V1ReceiverFaultDeta" +
            "ilFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCategory12R1V1SenderFaultDetai" +
            "lFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListCategory12R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetCategory12LastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetCategory12LastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCategory12LastRecordR1V1Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCategory12LastRecordR1V1SenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetCategory12LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationColorR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationColorR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationColorR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationColorR1V1SenderFaultDeta" +
            "ilFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationColorR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListColorR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListColorR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListColorR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListColorR1V1ReceiverFaultDetailFaul" +
            "t", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListColorR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetColorLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetColorLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetColorLastRecordR1V1SenderFaultDetail" +
            "Fault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetColorLastRecordR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetColorLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationConsigneeR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationConsigneeR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationConsigneeR1V1ReceiverF" +
            "aultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationConsigneeR1V1SenderFaultDe" +
            "tailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationConsigneeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListConsigneeR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListConsigneeR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListConsigneeR1V1ReceiverFaultDeta" +
            "ilFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListConsigneeR1V1SenderFaultDetai" +
            "lFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListConsigneeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetConsigneeLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetConsigneeLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetConsigneeLastRecordR1V1ReceiverFaul" +
            "tDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetConsigneeLastRecordR1V1SenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetConsigneeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationCounterSalesAmountsR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationCounterSalesAmountsR1V1Response" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCounterSalesAmountsR1V1R" +
            "eceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCounterSalesAmountsR1V1Send" +
            "erFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationCounterSalesAmountsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListCounterSalesAmountsR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListCounterSalesAmountsR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCounterSalesAmountsR1V1SenderFaultDe" +
            "tailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCounterSalesAmountsR1V1ReceiverF" +
            "aultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListCounterSalesAmountsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetCounterSalesAmountsLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetCounterSalesAmountsLastRecordR1V1Response" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCounterSalesAmountsLastRecordR1V1Rece" +
            "iverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCounterSalesAmountsLastRecordR1V1Sender" +
            "FaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetCounterSalesAmountsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringTransDate, string stringLocID, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationCreditTermsR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationCreditTermsR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCreditTermsR1V1Receiv" +
            "erFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCreditTermsR1V1SenderF" +
            "aultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationCreditTermsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListCreditTermsR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListCreditTermsR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCreditTermsR1V1ReceiverFaultDeta" +
            "ilFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCreditTermsR1V1SenderFaultDetai" +
            "lFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListCreditTermsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetCreditTermsLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetCreditTermsLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCreditTermsLastRecordR1V1SenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCreditTermsLastRecordR1V1Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetCreditTermsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationCountryLocationR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationCountryLocationR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCountryLocationR1V1Recei" +
            "verFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCountryLocationR1V1Send" +
            "erFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationCountryLocationR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListCountryR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListCountryR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCountryR1V1SenderFaultDetailFault" +
            "", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCountryR1V1ReceiverFaultDetail" +
            "Fault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListCountryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetCountryLocationLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetCountryLocationLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCountryLocationLastRecordR1V1SenderFaul" +
            "tDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCountryLocationLastRecordR1V1Receive" +
            "rFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetCountryLocationLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationCurrencyR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationCurrencyR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCurrencyR1V1SenderFaultDet" +
            "ailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCurrencyR1V1Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationCurrencyR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListCurrencyR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListCurrencyR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCurrencyR1V1SenderFaultDetailFault" +
            "", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCurrencyR1V1ReceiverFaultDetail" +
            "Fault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListCurrencyR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetCurrencyLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetCurrencyLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCurrencyLastRecordR1V1ReceiverFaul" +
            "tDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCurrencyLastRecordR1V1SenderFaultDet" +
            "ailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetCurrencyLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListCurrency1R1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListCurrency1R1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCurrency1R1V1SenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCurrency1R1V1ReceiverFaultDetai" +
            "lFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListCurrency1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationCustomerR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationCustomerR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCustomerR1V1SenderFaultDe" +
            "tailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCustomerR1V1Receive" +
            "rFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationCustomerR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListCustomerR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListCustomerR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCustomerR1V1SenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCustomerR1V1ReceiverFaultDetai" +
            "lFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListCustomerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetCustomerLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetCustomerLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCustomerLastRecordR1V1SenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCustomerLastRecordR1V1Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetCustomerLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationCustomerConsigneeR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationCustomerConsigneeR1V1Response" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCustomerConsigneeR1V1Rec" +
            "eiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCustomerConsigneeR1V1Sen" +
            "derFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationCustomerConsigneeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListCustomerConsigneeR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListCustomerConsigneeR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCustomerConsigneeR1V1SenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCustomerConsigneeR1V1Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListCustomerConsigneeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetCustomerConsigneeLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetCustomerConsigneeLastRecordR1V1Response" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCustomerConsigneeLastRecordR1V1Sende" +
            "rFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCustomerConsigneeLastRecordR1V1Recei" +
            "verFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetCustomerConsigneeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBecus_ID, string stringBeo_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetCustomerConsigneeDefaultValues", ReplyAction="http://tempuri.org/ICollaborationService/GetCustomerConsigneeDefaultValuesResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCustomerConsigneeDefaultValuesSender" +
            "FaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCustomerConsigneeDefaultValuesReceiv" +
            "erFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetCustomerConsigneeDefaultValues(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationCustomerItemR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationCustomerItemR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCustomerItemR1V1SenderFau" +
            "ltDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCustomerItemR1V1Receiv" +
            "erFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationCustomerItemR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListCustomerItemR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListCustomerItemR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCustomerItemR1V1SenderFaultDetai" +
            "lFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCustomerItemR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListCustomerItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetCustomerItemLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetCustomerItemLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCustomerItemLastRecordR1V1Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCustomerItemLastRecordR1V1SenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetCustomerItemLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBEI_ID, string stringBecus_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetCustomerItemDefaultValues", ReplyAction="http://tempuri.org/ICollaborationService/GetCustomerItemDefaultValuesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCustomerItemDefaultValuesSenderFaul" +
            "tDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCustomerItemDefaultValuesReceiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetCustomerItemDefaultValues(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationCustomerPriceBooksR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationCustomerPriceBooksR1V1Response" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCustomerPriceBooksR1V1Sender" +
            "FaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCustomerPriceBooksR1V1Recei" +
            "verFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationCustomerPriceBooksR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListCustomerPriceBooksR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListCustomerPriceBooksR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCustomerPriceBooksR1V1ReceiverFaul" +
            "tDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCustomerPriceBooksR1V1SenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListCustomerPriceBooksR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetCustomerPriceBooksLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetCustomerPriceBooksLastRecordR1V1Response" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCustomerPriceBooksLastRecordR1V1Rece" +
            "iverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCustomerPriceBooksLastRecordR1V1Sender" +
            "FaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetCustomerPriceBooksLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProjectID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationCustomerTypeR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationCustomerTypeR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCustomerTypeR1V1Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationCustomerTypeR1V1SenderFau" +
            "ltDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationCustomerTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListCustomerTypesR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListCustomerTypesR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCustomerTypesR1V1SenderFaultDetai" +
            "lFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListCustomerTypesR1V1ReceiverFaultDeta" +
            "ilFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListCustomerTypesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetCustomerTypeLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetCustomerTypeLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCustomerTypeLastRecordR1V1SenderFau" +
            "ltDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetCustomerTypeLastRecordR1V1Receive" +
            "rFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetCustomerTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationDepartmentR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationDepartmentR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationDepartmentR1V1Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationDepartmentR1V1SenderFau" +
            "ltDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationDepartmentR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListDepartmentR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListDepartmentR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListDepartmentR1V1SenderFaultDetailFa" +
            "ult", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListDepartmentR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListDepartmentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetDepartmentLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetDepartmentLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetDepartmentLastRecordR1V1SenderFault" +
            "DetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetDepartmentLastRecordR1V1Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetDepartmentLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationExchangeRateR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationExchangeRateR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationExchangeRateR1V1Recei" +
            "verFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationExchangeRateR1V1Send" +
            "erFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationExchangeRateR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListExchangeRateR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListExchangeRateR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListExchangeRateR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListExchangeRateR1V1SenderFaultDe" +
            "tailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListExchangeRateR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetExchangeRateLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetExchangeRateLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetExchangeRateLastRecordR1V1Receive" +
            "rFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetExchangeRateLastRecordR1V1SenderFault" +
            "DetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetExchangeRateLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationItemsR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationItemsR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationItemsR1V1SenderFaultDeta" +
            "ilFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationItemsR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationItemsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListItemsR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListItemsR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListItemsR1V1ReceiverFaultDetail" +
            "Fault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListItemsR1V1SenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListItemsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetItemsLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetItemsLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetItemsLastRecordR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetItemsLastRecordR1V1SenderFaultDeta" +
            "ilFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetItemsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationItemTypeR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationItemTypeR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationItemTypeR1V1ReceiverF" +
            "aultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationItemTypeR1V1SenderFault" +
            "DetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationItemTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListItemTypeR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListItemTypeR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListItemTypeR1V1SenderFaultDetailF" +
            "ault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListItemTypeR1V1ReceiverFaultDe" +
            "tailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListItemTypeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetItemTypeLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetItemTypeLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetItemTypeLastRecordR1V1SenderFault" +
            "DetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetItemTypeLastRecordR1V1Receive" +
            "rFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetItemTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationLocationR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationLocationR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationLocationR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationLocationR1V1SenderFault" +
            "DetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationLocationR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListLocationR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListLocationR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListLocationR1V1SenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListLocationR1V1ReceiverFaultDetai" +
            "lFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListLocationR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetLocationLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetLocationLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetLocationLastRecordR1V1SenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetLocationLastRecordR1V1Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetLocationLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationLocationCategoryR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationLocationCategoryR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationLocationCategoryR1V1Rece" +
            "iverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationLocationCategoryR1V1Sende" +
            "rFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationLocationCategoryR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListLocationCategoryR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListLocationCategoryR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListLocationCategoryR1V1SenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListLocationCategoryR1V1Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListLocationCategoryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetLocationCategoryLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetLocationCategoryLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetLocationCategoryLastRecordR1V1Sende" +
            "rFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetLocationCategoryLastRecordR1V1Recei" +
            "verFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetLocationCategoryLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationLocationTypeR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationLocationTypeR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationLocationTypeR1V1Receiv" +
            "erFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationLocationTypeR1V1SenderF" +
            "aultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationLocationTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListLocationTypeR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListLocationTypeR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListLocationTypeR1V1ReceiverFaultDe" +
            "tailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListLocationTypeR1V1SenderFaultDe" +
            "tailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListLocationTypeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetLocationTypeLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetLocationTypeLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetLocationTypeLastRecordR1V1Receiv" +
            "erFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetLocationTypeLastRecordR1V1SenderFa" +
            "ultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetLocationTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationPaymentTypesR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationPaymentTypesR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationPaymentTypesR1V1Recei" +
            "verFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationPaymentTypesR1V1Sende" +
            "rFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationPaymentTypesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListPaymentTypesR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListPaymentTypesR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListPaymentTypesR1V1SenderFaultDet" +
            "ailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListPaymentTypesR1V1ReceiverFault" +
            "DetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListPaymentTypesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetPaymentTypesLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetPaymentTypesLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetPaymentTypesLastRecordR1V1Receiv" +
            "erFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetPaymentTypesLastRecordR1V1SenderFau" +
            "ltDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetPaymentTypesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/POSProductListR1V1", ReplyAction="http://tempuri.org/ICollaborationService/POSProductListR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/POSProductListR1V1ReceiverFaultDet" +
            "ailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/POSProductListR1V1SenderFaultDetai" +
            "lFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet POSProductListR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationPriceBooksR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationPriceBooksR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationPriceBooksR1V1Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationPriceBooksR1V1Sender" +
            "FaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationPriceBooksR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListPriceBooksR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListPriceBooksR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListPriceBooksR1V1ReceiverFaultDetail" +
            "Fault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListPriceBooksR1V1SenderFaultDetai" +
            "lFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListPriceBooksR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetPriceBooksLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetPriceBooksLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetPriceBooksLastRecordR1V1Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetPriceBooksLastRecordR1V1SenderFaul" +
            "tDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetPriceBooksLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationProductPriceBooksR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationProductPriceBooksR1V1Response" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationProductPriceBooksR1V1" +
            "ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationProductPriceBooksR1V1Sen" +
            "derFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationProductPriceBooksR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListProductPriceBooksR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListProductPriceBooksR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListProductPriceBooksR1V1SenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListProductPriceBooksR1V1Receive" +
            "rFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListProductPriceBooksR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetProductPriceBooksLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetProductPriceBooksLastRecordR1V1Response" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetProductPriceBooksLastRecordR1V1Re" +
            "ceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetProductPriceBooksLastRecordR1V1Sen" +
            "derFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetProductPriceBooksLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationProductRevisionsR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationProductRevisionsR1V1Response" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationProductRevisionsR1V1Send" +
            "erFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationProductRevisionsR1V1Rece" +
            "iverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationProductRevisionsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListProductRevisionsR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListProductRevisionsR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListProductRevisionsR1V1ReceiverFaul" +
            "tDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListProductRevisionsR1V1SenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListProductRevisionsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetProductRevisionsLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetProductRevisionsLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetProductRevisionsLastRecordR1V1Rece" +
            "iverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetProductRevisionsLastRecordR1V1Sender" +
            "FaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetProductRevisionsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBEI_ID, string stringBEREV_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetProductRevisionsDefaultValues", ReplyAction="http://tempuri.org/ICollaborationService/GetProductRevisionsDefaultValuesResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetProductRevisionsDefaultValuesSend" +
            "erFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetProductRevisionsDefaultValuesRece" +
            "iverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetProductRevisionsDefaultValues(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationProductUOMR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationProductUOMR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationProductUOMR1V1SenderFault" +
            "DetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationProductUOMR1V1Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationProductUOMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListProductUOMR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListProductUOMR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListProductUOMR1V1SenderFaultDetailFa" +
            "ult", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListProductUOMR1V1ReceiverFaultDeta" +
            "ilFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListProductUOMR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetProductUOMLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetProductUOMLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetProductUOMLastRecordR1V1Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetProductUOMLastRecordR1V1SenderFaul" +
            "tDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetProductUOMLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBEI_ID, string stringBaseUOM_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetProductUOMDefaultValues", ReplyAction="http://tempuri.org/ICollaborationService/GetProductUOMDefaultValuesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetProductUOMDefaultValuesReceiverFa" +
            "ultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetProductUOMDefaultValuesSenderFault" +
            "DetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetProductUOMDefaultValues(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationProjectsR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationProjectsR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationProjectsR1V1SenderFaultDe" +
            "tailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationProjectsR1V1Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationProjectsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListProjectsR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListProjectsR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListProjectsR1V1ReceiverFaultDetai" +
            "lFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListProjectsR1V1SenderFaultDetai" +
            "lFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListProjectsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetProjectsLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetProjectsLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetProjectsLastRecordR1V1SenderFaultDet" +
            "ailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetProjectsLastRecordR1V1ReceiverFau" +
            "ltDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetProjectsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationReportSetupR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationReportSetupR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationReportSetupR1V1SenderFault" +
            "DetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationReportSetupR1V1Receive" +
            "rFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationReportSetupR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListReportSetupR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListReportSetupR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListReportSetupR1V1SenderFaultDetail" +
            "Fault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListReportSetupR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListReportSetupR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetReportSetupLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetReportSetupLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetReportSetupLastRecordR1V1SenderFaul" +
            "tDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetReportSetupLastRecordR1V1Receive" +
            "rFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetReportSetupLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationRetailItemR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationRetailItemR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationRetailItemR1V1Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationRetailItemR1V1SenderFau" +
            "ltDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationRetailItemR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListRetailItemR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListRetailItemR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListRetailItemR1V1SenderFaultDetailF" +
            "ault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListRetailItemR1V1ReceiverFaultD" +
            "etailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListRetailItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetRetailItemLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetRetailItemLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetRetailItemLastRecordR1V1SenderFaul" +
            "tDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetRetailItemLastRecordR1V1Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetRetailItemLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationRevisionR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationRevisionR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationRevisionR1V1SenderFault" +
            "DetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationRevisionR1V1Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationRevisionR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListRevisionR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListRevisionR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListRevisionR1V1SenderFaultDetailFau" +
            "lt", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListRevisionR1V1ReceiverFaultDeta" +
            "ilFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListRevisionR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/GetRevisionLastRecordR1V1", ReplyAction="http://tempuri.org/ICollaborationService/GetRevisionLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/GetRevisionLastRecordR1V1SenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/GetRevisionLastRecordR1V1Receiver" +
            "FaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet GetRevisionLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/DataManipulationServicesR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationServicesR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationServicesR1V1SenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/DataManipulationServicesR1V1Receive" +
            "rFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        string DataManipulationServicesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICollaborationService/ListServicesR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListServicesR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="http://tempuri.org/ICollaborationService/ListServicesR1V1ReceiverFaultDeta" +
            "ilFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="http://tempuri.org/ICollaborationService/ListServicesR1V1SenderFaultDetai" +
            "lFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.Collaboration")]
        System.Data.DataSet ListServicesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
    }
}
