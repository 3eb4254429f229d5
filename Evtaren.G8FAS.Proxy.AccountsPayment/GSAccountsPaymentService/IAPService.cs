namespace Evtaren.G8FAS.Proxy.AccountsPayment.GSAccountsPaymentService {
    using System.Data;
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="APService", ConfigurationName="GSAccountsPaymentService.IAPService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IAPService {
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/DataManipulationAPInvoiceR1V1", ReplyAction="APService/IAPService/DataManipulationAPInvoiceR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/DataManipulationAPInvoiceR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/DataManipulationAPInvoiceR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string DataManipulationAPInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/ListAPInvoiceR1V1", ReplyAction="APService/IAPService/ListAPInvoiceR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/ListAPInvoiceR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/ListAPInvoiceR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        System.Data.DataSet ListAPInvoiceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPInvoiceLastRecordR1V1", ReplyAction="APService/IAPService/GetAPInvoiceLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPInvoiceLastRecordR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPInvoiceLastRecordR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        System.Data.DataSet GetAPInvoiceLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPInvoiceSequence", ReplyAction="APService/IAPService/GetAPInvoiceSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPInvoiceSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPInvoiceSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetAPInvoiceSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPInvoiceSequence1", ReplyAction="APService/IAPService/GetAPInvoiceSequence1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPInvoiceSequence1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPInvoiceSequence1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetAPInvoiceSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPInvoiceDetailSequence", ReplyAction="APService/IAPService/GetAPInvoiceDetailSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPInvoiceDetailSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPInvoiceDetailSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetAPInvoiceDetailSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPInvoiceTaxSequence", ReplyAction="APService/IAPService/GetAPInvoiceTaxSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPInvoiceTaxSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPInvoiceTaxSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetAPInvoiceTaxSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/ConfirmAPInvoiceR1V1", ReplyAction="APService/IAPService/ConfirmAPInvoiceR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/ConfirmAPInvoiceR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/ConfirmAPInvoiceR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string ConfirmAPInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/UpdateHoldPaymentR1V1", ReplyAction="APService/IAPService/UpdateHoldPaymentR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/UpdateHoldPaymentR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/UpdateHoldPaymentR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string UpdateHoldPaymentR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringHoldStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/DataManipulationAPInvoiceR1V3", ReplyAction="APService/IAPService/DataManipulationAPInvoiceR1V3Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/DataManipulationAPInvoiceR1V3SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/DataManipulationAPInvoiceR1V3ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string DataManipulationAPInvoiceR1V3(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/DataManipulationAPInvoiceR1V4", ReplyAction="APService/IAPService/DataManipulationAPInvoiceR1V4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/DataManipulationAPInvoiceR1V4ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/DataManipulationAPInvoiceR1V4SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string DataManipulationAPInvoiceR1V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/DataManipulationAPInvoiceR1V7", ReplyAction="APService/IAPService/DataManipulationAPInvoiceR1V7Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/DataManipulationAPInvoiceR1V7ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/DataManipulationAPInvoiceR1V7SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string DataManipulationAPInvoiceR1V7(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/DataManipulationAPCreditNoteR1V1", ReplyAction="APService/IAPService/DataManipulationAPCreditNoteR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/DataManipulationAPCreditNoteR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/DataManipulationAPCreditNoteR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string DataManipulationAPCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/ListAPCreditNoteR1V1", ReplyAction="APService/IAPService/ListAPCreditNoteR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/ListAPCreditNoteR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/ListAPCreditNoteR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        System.Data.DataSet ListAPCreditNoteR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPCreditNoteLastRecordR1V1", ReplyAction="APService/IAPService/GetAPCreditNoteLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPCreditNoteLastRecordR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPCreditNoteLastRecordR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        System.Data.DataSet GetAPCreditNoteLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPCreditNoteSequence", ReplyAction="APService/IAPService/GetAPCreditNoteSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPCreditNoteSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPCreditNoteSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetAPCreditNoteSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPCreditNoteSequence1", ReplyAction="APService/IAPService/GetAPCreditNoteSequence1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPCreditNoteSequence1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPCreditNoteSequence1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetAPCreditNoteSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetSupInvAPCreditNoteWthDateSequence", ReplyAction="APService/IAPService/GetSupInvAPCreditNoteWthDateSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetSupInvAPCreditNoteWthDateSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetSupInvAPCreditNoteWthDateSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetSupInvAPCreditNoteWthDateSequence(out string stringStatus, out string[] stringOutputResult, string stringDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetSupInvAPCreditNoteSequence", ReplyAction="APService/IAPService/GetSupInvAPCreditNoteSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetSupInvAPCreditNoteSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetSupInvAPCreditNoteSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetSupInvAPCreditNoteSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPCreditNoteDetailSequence", ReplyAction="APService/IAPService/GetAPCreditNoteDetailSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPCreditNoteDetailSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPCreditNoteDetailSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetAPCreditNoteDetailSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPCreditNoteTaxSequence", ReplyAction="APService/IAPService/GetAPCreditNoteTaxSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPCreditNoteTaxSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPCreditNoteTaxSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetAPCreditNoteTaxSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/ConfirmAPCreditNoteR1V1", ReplyAction="APService/IAPService/ConfirmAPCreditNoteR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/ConfirmAPCreditNoteR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/ConfirmAPCreditNoteR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string ConfirmAPCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/DataManipulationAPCreditNoteR1V4", ReplyAction="APService/IAPService/DataManipulationAPCreditNoteR1V4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/DataManipulationAPCreditNoteR1V4SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/DataManipulationAPCreditNoteR1V4ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string DataManipulationAPCreditNoteR1V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/DataManipulationAPCreditNoteR1V7", ReplyAction="APService/IAPService/DataManipulationAPCreditNoteR1V7Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/DataManipulationAPCreditNoteR1V7ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/DataManipulationAPCreditNoteR1V7SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string DataManipulationAPCreditNoteR1V7(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/DataManipulationAPDebitNoteR1V1", ReplyAction="APService/IAPService/DataManipulationAPDebitNoteR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/DataManipulationAPDebitNoteR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/DataManipulationAPDebitNoteR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string DataManipulationAPDebitNoteR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/ListAPDebitNoteR1V1", ReplyAction="APService/IAPService/ListAPDebitNoteR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/ListAPDebitNoteR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/ListAPDebitNoteR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        System.Data.DataSet ListAPDebitNoteR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPDebitNoteLastRecordR1V1", ReplyAction="APService/IAPService/GetAPDebitNoteLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPDebitNoteLastRecordR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPDebitNoteLastRecordR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        System.Data.DataSet GetAPDebitNoteLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPDebitNoteSequence", ReplyAction="APService/IAPService/GetAPDebitNoteSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPDebitNoteSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPDebitNoteSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetAPDebitNoteSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPDebitNoteSequence1", ReplyAction="APService/IAPService/GetAPDebitNoteSequence1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPDebitNoteSequence1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPDebitNoteSequence1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetAPDebitNoteSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetSupInvAPDebitNoteSequence", ReplyAction="APService/IAPService/GetSupInvAPDebitNoteSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetSupInvAPDebitNoteSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetSupInvAPDebitNoteSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetSupInvAPDebitNoteSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetSupInvAPDebitNoteWthDateSequence", ReplyAction="APService/IAPService/GetSupInvAPDebitNoteWthDateSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetSupInvAPDebitNoteWthDateSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetSupInvAPDebitNoteWthDateSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetSupInvAPDebitNoteWthDateSequence(out string stringStatus, out string[] stringOutputResult, string stringDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPDebitNoteDetailSequence", ReplyAction="APService/IAPService/GetAPDebitNoteDetailSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPDebitNoteDetailSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPDebitNoteDetailSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetAPDebitNoteDetailSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPDebitNoteTaxSequence", ReplyAction="APService/IAPService/GetAPDebitNoteTaxSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPDebitNoteTaxSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPDebitNoteTaxSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetAPDebitNoteTaxSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/ConfirmAPDebitNoteR1V1", ReplyAction="APService/IAPService/ConfirmAPDebitNoteR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/ConfirmAPDebitNoteR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/ConfirmAPDebitNoteR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string ConfirmAPDebitNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/DataManipulationAPDebitNoteR1V4", ReplyAction="APService/IAPService/DataManipulationAPDebitNoteR1V4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/DataManipulationAPDebitNoteR1V4ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/DataManipulationAPDebitNoteR1V4SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string DataManipulationAPDebitNoteR1V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/DataManipulationAPOpeningR1V1", ReplyAction="APService/IAPService/DataManipulationAPOpeningR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/DataManipulationAPOpeningR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/DataManipulationAPOpeningR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string DataManipulationAPOpeningR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/ListAPOpeningR1V1", ReplyAction="APService/IAPService/ListAPOpeningR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/ListAPOpeningR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/ListAPOpeningR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        System.Data.DataSet ListAPOpeningR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPOpeningLastRecordR1V1", ReplyAction="APService/IAPService/GetAPOpeningLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPOpeningLastRecordR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPOpeningLastRecordR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        System.Data.DataSet GetAPOpeningLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringSlO_Id, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPOpeningSequence", ReplyAction="APService/IAPService/GetAPOpeningSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPOpeningSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPOpeningSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetAPOpeningSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPOpeningSequence1", ReplyAction="APService/IAPService/GetAPOpeningSequence1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPOpeningSequence1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPOpeningSequence1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetAPOpeningSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPOpeningDetailSequence", ReplyAction="APService/IAPService/GetAPOpeningDetailSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPOpeningDetailSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPOpeningDetailSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetAPOpeningDetailSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/PostingAPOpeningR1V1", ReplyAction="APService/IAPService/PostingAPOpeningR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/PostingAPOpeningR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/PostingAPOpeningR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string PostingAPOpeningR1V1(out string stringStatus, out string[] stringOutputResult, string stringSLGLID, string stringSLID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/UnPostingAPOpeningR1V1", ReplyAction="APService/IAPService/UnPostingAPOpeningR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/UnPostingAPOpeningR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/UnPostingAPOpeningR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string UnPostingAPOpeningR1V1(out string stringStatus, out string[] stringOutputResult, string stringSLGLID, string stringSLID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/ConfirmAPOpeningR1V1", ReplyAction="APService/IAPService/ConfirmAPOpeningR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/ConfirmAPOpeningR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/ConfirmAPOpeningR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string ConfirmAPOpeningR1V1(out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringGLID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/DataManipulationAPPaymentR1V1", ReplyAction="APService/IAPService/DataManipulationAPPaymentR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/DataManipulationAPPaymentR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/DataManipulationAPPaymentR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string DataManipulationAPPaymentR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/ListAPPaymentR1V1", ReplyAction="APService/IAPService/ListAPPaymentR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/ListAPPaymentR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/ListAPPaymentR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        System.Data.DataSet ListAPPaymentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPPaymentLastRecordR1V1", ReplyAction="APService/IAPService/GetAPPaymentLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPPaymentLastRecordR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPPaymentLastRecordR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        System.Data.DataSet GetAPPaymentLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPPaymentSequence", ReplyAction="APService/IAPService/GetAPPaymentSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPPaymentSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPPaymentSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetAPPaymentSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPPaymentSequence1", ReplyAction="APService/IAPService/GetAPPaymentSequence1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPPaymentSequence1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPPaymentSequence1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetAPPaymentSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPPaymentAccountSequence", ReplyAction="APService/IAPService/GetAPPaymentAccountSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPPaymentAccountSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPPaymentAccountSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetAPPaymentAccountSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPPaymentDetailSequence", ReplyAction="APService/IAPService/GetAPPaymentDetailSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPPaymentDetailSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPPaymentDetailSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetAPPaymentDetailSequence(out string stringStatus, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/ConfirmAPPaymentR1V1", ReplyAction="APService/IAPService/ConfirmAPPaymentR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/ConfirmAPPaymentR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/ConfirmAPPaymentR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string ConfirmAPPaymentR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/ListAPPaymentEnquiryR1V1", ReplyAction="APService/IAPService/ListAPPaymentEnquiryR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/ListAPPaymentEnquiryR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/ListAPPaymentEnquiryR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        System.Data.DataSet ListAPPaymentEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/DataManipulationAPPaymentAdjustmentR1V1", ReplyAction="APService/IAPService/DataManipulationAPPaymentAdjustmentR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/DataManipulationAPPaymentAdjustmentR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/DataManipulationAPPaymentAdjustmentR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string DataManipulationAPPaymentAdjustmentR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/ListAPPaymentAdjustmentR1V1", ReplyAction="APService/IAPService/ListAPPaymentAdjustmentR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/ListAPPaymentAdjustmentR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/ListAPPaymentAdjustmentR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        System.Data.DataSet ListAPPaymentAdjustmentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPPaymentAdjustmentLastRecordR1V1", ReplyAction="APService/IAPService/GetAPPaymentAdjustmentLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPPaymentAdjustmentLastRecordR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPPaymentAdjustmentLastRecordR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        System.Data.DataSet GetAPPaymentAdjustmentLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPPaymentAdjustmentSequence", ReplyAction="APService/IAPService/GetAPPaymentAdjustmentSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPPaymentAdjustmentSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPPaymentAdjustmentSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetAPPaymentAdjustmentSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPPaymentAdjustmentSequence1", ReplyAction="APService/IAPService/GetAPPaymentAdjustmentSequence1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPPaymentAdjustmentSequence1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPPaymentAdjustmentSequence1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetAPPaymentAdjustmentSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/GetAPPaymentAdjustmentDetailSequence", ReplyAction="APService/IAPService/GetAPPaymentAdjustmentDetailSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/GetAPPaymentAdjustmentDetailSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/GetAPPaymentAdjustmentDetailSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string GetAPPaymentAdjustmentDetailSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/ConfirmAPPaymentAdjustmentR1V1", ReplyAction="APService/IAPService/ConfirmAPPaymentAdjustmentR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/ConfirmAPPaymentAdjustmentR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/ConfirmAPPaymentAdjustmentR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string ConfirmAPPaymentAdjustmentR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/APPostingR1V1", ReplyAction="APService/IAPService/APPostingR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/APPostingR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/APPostingR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string APPostingR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputs, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/ExportSearchToExcel", ReplyAction="APService/IAPService/ExportSearchToExcelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/ExportSearchToExcelReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/ExportSearchToExcelSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/ExportLastRecordToExcel", ReplyAction="APService/IAPService/ExportLastRecordToExcelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/ExportLastRecordToExcelReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/ExportLastRecordToExcelSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        string ExportLastRecordToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValues, string stringExportName, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="APService/IAPService/CompomentDefaultStructure", ReplyAction="APService/IAPService/CompomentDefaultStructureResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="APService/IAPService/CompomentDefaultStructureSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="APService/IAPService/CompomentDefaultStructureReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AP")]
        System.Data.DataSet CompomentDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
    }
}
