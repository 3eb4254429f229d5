namespace Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="GLService", ConfigurationName="GSGenralLedger.IGLService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IGLService {
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/DataManipulationGLPaymentR1V1", ReplyAction="GLService/IGLService/DataManipulationGLPaymentR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/DataManipulationGLPaymentR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/DataManipulationGLPaymentR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string DataManipulationGLPaymentR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/ListGLPaymentR1V1", ReplyAction="GLService/IGLService/ListGLPaymentR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/ListGLPaymentR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/ListGLPaymentR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        System.Data.DataSet ListGLPaymentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetGLPaymentLastRecordR1V1", ReplyAction="GLService/IGLService/GetGLPaymentLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetGLPaymentLastRecordR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetGLPaymentLastRecordR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        System.Data.DataSet GetGLPaymentLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringGp_Id, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetGLPaymentSequence", ReplyAction="GLService/IGLService/GetGLPaymentSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetGLPaymentSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetGLPaymentSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string GetGLPaymentSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetGLPaymentSequence1", ReplyAction="GLService/IGLService/GetGLPaymentSequence1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetGLPaymentSequence1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetGLPaymentSequence1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string GetGLPaymentSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetGLPaymentDetailSequence", ReplyAction="GLService/IGLService/GetGLPaymentDetailSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetGLPaymentDetailSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetGLPaymentDetailSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string GetGLPaymentDetailSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetGLPaymentTaxSequence", ReplyAction="GLService/IGLService/GetGLPaymentTaxSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetGLPaymentTaxSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetGLPaymentTaxSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string GetGLPaymentTaxSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/ConfirmGLPaymentR1V1", ReplyAction="GLService/IGLService/ConfirmGLPaymentR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/ConfirmGLPaymentR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/ConfirmGLPaymentR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string ConfirmGLPaymentR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/DataManipulationPettyCashR1V1", ReplyAction="GLService/IGLService/DataManipulationPettyCashR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/DataManipulationPettyCashR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/DataManipulationPettyCashR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string DataManipulationPettyCashR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/ListPettyCashR1V1", ReplyAction="GLService/IGLService/ListPettyCashR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/ListPettyCashR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/ListPettyCashR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        System.Data.DataSet ListPettyCashR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetPettyCashLastRecordR1V1", ReplyAction="GLService/IGLService/GetPettyCashLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetPettyCashLastRecordR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetPettyCashLastRecordR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        System.Data.DataSet GetPettyCashLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringPcs_id, string stringTrans_type, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetPettyCashSequence", ReplyAction="GLService/IGLService/GetPettyCashSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetPettyCashSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetPettyCashSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string GetPettyCashSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetPettyCashSequence1", ReplyAction="GLService/IGLService/GetPettyCashSequence1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetPettyCashSequence1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetPettyCashSequence1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string GetPettyCashSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetPettyCashDetailSequence", ReplyAction="GLService/IGLService/GetPettyCashDetailSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetPettyCashDetailSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetPettyCashDetailSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string GetPettyCashDetailSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/ConfirmPettyCashR1V1", ReplyAction="GLService/IGLService/ConfirmPettyCashR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/ConfirmPettyCashR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/ConfirmPettyCashR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string ConfirmPettyCashR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/DataManipulationGLJournalR1V1", ReplyAction="GLService/IGLService/DataManipulationGLJournalR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/DataManipulationGLJournalR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/DataManipulationGLJournalR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string DataManipulationGLJournalR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/ListGLJournalR1V1", ReplyAction="GLService/IGLService/ListGLJournalR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/ListGLJournalR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/ListGLJournalR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        System.Data.DataSet ListGLJournalR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetGLJournalLastRecordR1V1", ReplyAction="GLService/IGLService/GetGLJournalLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetGLJournalLastRecordR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetGLJournalLastRecordR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        System.Data.DataSet GetGLJournalLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringJor_id, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetGLJournalSequence", ReplyAction="GLService/IGLService/GetGLJournalSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetGLJournalSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetGLJournalSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string GetGLJournalSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetGLJournalSequence1", ReplyAction="GLService/IGLService/GetGLJournalSequence1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetGLJournalSequence1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetGLJournalSequence1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string GetGLJournalSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetGLJournalDetailSequence", ReplyAction="GLService/IGLService/GetGLJournalDetailSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetGLJournalDetailSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetGLJournalDetailSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string GetGLJournalDetailSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetGLJournalTaxSequence", ReplyAction="GLService/IGLService/GetGLJournalTaxSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetGLJournalTaxSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetGLJournalTaxSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string GetGLJournalTaxSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/ConfirmJournalR1V1", ReplyAction="GLService/IGLService/ConfirmJournalR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/ConfirmJournalR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/ConfirmJournalR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string ConfirmJournalR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/CopyJournalR1V1", ReplyAction="GLService/IGLService/CopyJournalR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/CopyJournalR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/CopyJournalR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string CopyJournalR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTransDate, string stringFlag, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/DataManipulationGLJournalR1V4", ReplyAction="GLService/IGLService/DataManipulationGLJournalR1V4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/DataManipulationGLJournalR1V4SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/DataManipulationGLJournalR1V4ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string DataManipulationGLJournalR1V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/DataManipulationGLAnalysisR1V1", ReplyAction="GLService/IGLService/DataManipulationGLAnalysisR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/DataManipulationGLAnalysisR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/DataManipulationGLAnalysisR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string DataManipulationGLAnalysisR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/ListGLAnalysisR1V1", ReplyAction="GLService/IGLService/ListGLAnalysisR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/ListGLAnalysisR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/ListGLAnalysisR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        System.Data.DataSet ListGLAnalysisR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetGLAnalysisLastRecordR1V1", ReplyAction="GLService/IGLService/GetGLAnalysisLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetGLAnalysisLastRecordR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetGLAnalysisLastRecordR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        System.Data.DataSet GetGLAnalysisLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/DataManipulationBankReconR1V1", ReplyAction="GLService/IGLService/DataManipulationBankReconR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/DataManipulationBankReconR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/DataManipulationBankReconR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string DataManipulationBankReconR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/ListBankReconR1V1", ReplyAction="GLService/IGLService/ListBankReconR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/ListBankReconR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/ListBankReconR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        System.Data.DataSet ListBankReconR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetBankReconLastRecordR1V1", ReplyAction="GLService/IGLService/GetBankReconLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetBankReconLastRecordR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetBankReconLastRecordR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        System.Data.DataSet GetBankReconLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetBankReconSequence", ReplyAction="GLService/IGLService/GetBankReconSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetBankReconSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetBankReconSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string GetBankReconSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetBankReconSequence1", ReplyAction="GLService/IGLService/GetBankReconSequence1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetBankReconSequence1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetBankReconSequence1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string GetBankReconSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetBankReconDetailSequence", ReplyAction="GLService/IGLService/GetBankReconDetailSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetBankReconDetailSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetBankReconDetailSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string GetBankReconDetailSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/ConfirmBankReconR1V1", ReplyAction="GLService/IGLService/ConfirmBankReconR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/ConfirmBankReconR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/ConfirmBankReconR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string ConfirmBankReconR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/InsertBankReconDetailR1V1", ReplyAction="GLService/IGLService/InsertBankReconDetailR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/InsertBankReconDetailR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/InsertBankReconDetailR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string InsertBankReconDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringBankReconID, string stringBankID, string stringPeriodID, string stringCurrency, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/UpdateBankReconDetailR1V1", ReplyAction="GLService/IGLService/UpdateBankReconDetailR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/UpdateBankReconDetailR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/UpdateBankReconDetailR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string UpdateBankReconDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringBankReconID, string stringBankReconDetailID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/MoveBankReconDetailR1V1", ReplyAction="GLService/IGLService/MoveBankReconDetailR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/MoveBankReconDetailR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/MoveBankReconDetailR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string MoveBankReconDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringBankReconID, string stringBankReconDetailID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/ListBankReconDetailR1V1", ReplyAction="GLService/IGLService/ListBankReconDetailR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/ListBankReconDetailR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/ListBankReconDetailR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        System.Data.DataSet ListBankReconDetailR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/DataManipulationGLCreditDebitNoteR1V1", ReplyAction="GLService/IGLService/DataManipulationGLCreditDebitNoteR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/DataManipulationGLCreditDebitNoteR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/DataManipulationGLCreditDebitNoteR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string DataManipulationGLCreditDebitNoteR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/ListGLCreditDebitNoteR1V1", ReplyAction="GLService/IGLService/ListGLCreditDebitNoteR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/ListGLCreditDebitNoteR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/ListGLCreditDebitNoteR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        System.Data.DataSet ListGLCreditDebitNoteR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetGLCreditDebitNoteLastRecordR1V1", ReplyAction="GLService/IGLService/GetGLCreditDebitNoteLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetGLCreditDebitNoteLastRecordR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetGLCreditDebitNoteLastRecordR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        System.Data.DataSet GetGLCreditDebitNoteLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetGLCreditDebitNoteSequence", ReplyAction="GLService/IGLService/GetGLCreditDebitNoteSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetGLCreditDebitNoteSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetGLCreditDebitNoteSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string GetGLCreditDebitNoteSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetGLCreditDebitNoteSequence1", ReplyAction="GLService/IGLService/GetGLCreditDebitNoteSequence1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetGLCreditDebitNoteSequence1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetGLCreditDebitNoteSequence1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string GetGLCreditDebitNoteSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetGLCreditDebitNoteDetailSequence", ReplyAction="GLService/IGLService/GetGLCreditDebitNoteDetailSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetGLCreditDebitNoteDetailSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetGLCreditDebitNoteDetailSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string GetGLCreditDebitNoteDetailSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/DataManipulationGLReceiptR1V1", ReplyAction="GLService/IGLService/DataManipulationGLReceiptR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/DataManipulationGLReceiptR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/DataManipulationGLReceiptR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string DataManipulationGLReceiptR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/ListGLReceiptR1V1", ReplyAction="GLService/IGLService/ListGLReceiptR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/ListGLReceiptR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/ListGLReceiptR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        System.Data.DataSet ListGLReceiptR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetGLReceiptLastRecordR1V1", ReplyAction="GLService/IGLService/GetGLReceiptLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetGLReceiptLastRecordR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetGLReceiptLastRecordR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        System.Data.DataSet GetGLReceiptLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringGr_Id, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetGLReceiptSequence", ReplyAction="GLService/IGLService/GetGLReceiptSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetGLReceiptSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetGLReceiptSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string GetGLReceiptSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetGLReceiptSequence1", ReplyAction="GLService/IGLService/GetGLReceiptSequence1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetGLReceiptSequence1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetGLReceiptSequence1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string GetGLReceiptSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetGLReceiptDetailSequence", ReplyAction="GLService/IGLService/GetGLReceiptDetailSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetGLReceiptDetailSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetGLReceiptDetailSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string GetGLReceiptDetailSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetGLReceiptTaxSequence", ReplyAction="GLService/IGLService/GetGLReceiptTaxSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetGLReceiptTaxSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetGLReceiptTaxSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string GetGLReceiptTaxSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/ConfirmGLReceiptR1V1", ReplyAction="GLService/IGLService/ConfirmGLReceiptR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/ConfirmGLReceiptR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/ConfirmGLReceiptR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string ConfirmGLReceiptR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/DataManipulationLedgerOpeningR1V1", ReplyAction="GLService/IGLService/DataManipulationLedgerOpeningR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/DataManipulationLedgerOpeningR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/DataManipulationLedgerOpeningR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string DataManipulationLedgerOpeningR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/ListLedgerOpeningR1V1", ReplyAction="GLService/IGLService/ListLedgerOpeningR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/ListLedgerOpeningR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/ListLedgerOpeningR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        System.Data.DataSet ListLedgerOpeningR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetLedgerOpeningLastRecordR1V1", ReplyAction="GLService/IGLService/GetLedgerOpeningLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetLedgerOpeningLastRecordR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetLedgerOpeningLastRecordR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        System.Data.DataSet GetLedgerOpeningLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringGl_Id, string stringFiscal_year, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/PostingLedgerOpeningR1V1", ReplyAction="GLService/IGLService/PostingLedgerOpeningR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/PostingLedgerOpeningR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/PostingLedgerOpeningR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string PostingLedgerOpeningR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/UnPostingLedgerOpeningR1V1", ReplyAction="GLService/IGLService/UnPostingLedgerOpeningR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/UnPostingLedgerOpeningR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/UnPostingLedgerOpeningR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string UnPostingLedgerOpeningR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GetLedgerOpeningTotal", ReplyAction="GLService/IGLService/GetLedgerOpeningTotalResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GetLedgerOpeningTotalSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GetLedgerOpeningTotalReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string GetLedgerOpeningTotal(out double doubleDebitamt, out double doubleCreditamt, out double doubleLocaldebitamt, out double doubleLocalcreditamt, out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/GLPostingR1V1", ReplyAction="GLService/IGLService/GLPostingR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/GLPostingR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/GLPostingR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string GLPostingR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputs, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/ListGeneralLedgerEnquiryR1V1", ReplyAction="GLService/IGLService/ListGeneralLedgerEnquiryR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/ListGeneralLedgerEnquiryR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/ListGeneralLedgerEnquiryR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        System.Data.DataSet ListGeneralLedgerEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/ExportSearchToExcel", ReplyAction="GLService/IGLService/ExportSearchToExcelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/ExportSearchToExcelReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/ExportSearchToExcelSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/ExportLastRecordToExcel", ReplyAction="GLService/IGLService/ExportLastRecordToExcelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/ExportLastRecordToExcelReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/ExportLastRecordToExcelSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string ExportLastRecordToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValues, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/ExportCommonWindowToExcel", ReplyAction="GLService/IGLService/ExportCommonWindowToExcelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/ExportCommonWindowToExcelReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/ExportCommonWindowToExcelSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        string ExportCommonWindowToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="GLService/IGLService/CompomentDefaultStructure", ReplyAction="GLService/IGLService/CompomentDefaultStructureResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.ReceiverFaultDetail), Action="GLService/IGLService/CompomentDefaultStructureReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        [System.ServiceModel.FaultContractAttribute(typeof(Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger.SenderFaultDetail), Action="GLService/IGLService/CompomentDefaultStructureSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.GL")]
        System.Data.DataSet CompomentDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
    }
}
