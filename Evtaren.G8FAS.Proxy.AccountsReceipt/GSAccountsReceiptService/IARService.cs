namespace Evtaren.G8FAS.Proxy.AccountsReceipt.GSAccountsReceiptService {
    using System.Data;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="ARService", ConfigurationName="GSAccountsReceiptService.IARService")]
    public interface IARService {
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/DataManipulationARCreditNoteR1V1", ReplyAction="ARService/IARService/DataManipulationARCreditNoteR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/DataManipulationARCreditNoteR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/DataManipulationARCreditNoteR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string DataManipulationARCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/ListARCreditNoteR1V1", ReplyAction="ARService/IARService/ListARCreditNoteR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/ListARCreditNoteR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/ListARCreditNoteR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        System.Data.DataSet ListARCreditNoteR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetARCreditNoteLastRecordR1V1", ReplyAction="ARService/IARService/GetARCreditNoteLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetARCreditNoteLastRecordR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetARCreditNoteLastRecordR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        System.Data.DataSet GetARCreditNoteLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetARCreditNoteSequence", ReplyAction="ARService/IARService/GetARCreditNoteSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetARCreditNoteSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetARCreditNoteSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetARCreditNoteSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetARCreditNoteSequence1", ReplyAction="ARService/IARService/GetARCreditNoteSequence1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetARCreditNoteSequence1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetARCreditNoteSequence1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetARCreditNoteSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetSupInvARCreditNoteSequence", ReplyAction="ARService/IARService/GetSupInvARCreditNoteSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetSupInvARCreditNoteSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetSupInvARCreditNoteSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetSupInvARCreditNoteSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetSupInvARCreditNoteWthDateSequence", ReplyAction="ARService/IARService/GetSupInvARCreditNoteWthDateSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetSupInvARCreditNoteWthDateSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetSupInvARCreditNoteWthDateSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetSupInvARCreditNoteWthDateSequence(out string stringStatus, out string[] stringOutputResult, string stringDate, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetARCreditNoteDetailSequence", ReplyAction="ARService/IARService/GetARCreditNoteDetailSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetARCreditNoteDetailSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetARCreditNoteDetailSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetARCreditNoteDetailSequence(out string stringStatus, string[] stringInfo);

        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetARCreditNoteTaxSequence", ReplyAction="ARService/IARService/GetARCreditNoteTaxSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetARCreditNoteTaxSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetARCreditNoteTaxSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetARCreditNoteTaxSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/ConfirmARCreditNoteR1V1", ReplyAction="ARService/IARService/ConfirmARCreditNoteR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/ConfirmARCreditNoteR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/ConfirmARCreditNoteR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string ConfirmARCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/DataManipulationARCreditNoteR1V4", ReplyAction="ARService/IARService/DataManipulationARCreditNoteR1V4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/DataManipulationARCreditNoteR1V4SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/DataManipulationARCreditNoteR1V4ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string DataManipulationARCreditNoteR1V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/DataManipulationARCreditNoteR1V7", ReplyAction="ARService/IARService/DataManipulationARCreditNoteR1V7Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/DataManipulationARCreditNoteR1V7SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/DataManipulationARCreditNoteR1V7ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string DataManipulationARCreditNoteR1V7(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/DataManipulationARInvoiceR1V1", ReplyAction="ARService/IARService/DataManipulationARInvoiceR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/DataManipulationARInvoiceR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/DataManipulationARInvoiceR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string DataManipulationARInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/ListARInvoiceR1V1", ReplyAction="ARService/IARService/ListARInvoiceR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/ListARInvoiceR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/ListARInvoiceR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        System.Data.DataSet ListARInvoiceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetARInvoiceLastRecordR1V1", ReplyAction="ARService/IARService/GetARInvoiceLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetARInvoiceLastRecordR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetARInvoiceLastRecordR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        System.Data.DataSet GetARInvoiceLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetARInvoiceSequence", ReplyAction="ARService/IARService/GetARInvoiceSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetARInvoiceSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetARInvoiceSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetARInvoiceSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetARInvoiceSequence1", ReplyAction="ARService/IARService/GetARInvoiceSequence1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetARInvoiceSequence1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetARInvoiceSequence1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetARInvoiceSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetARInvoiceDetailSequence", ReplyAction="ARService/IARService/GetARInvoiceDetailSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetARInvoiceDetailSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetARInvoiceDetailSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetARInvoiceDetailSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetARInvoiceTaxSequence", ReplyAction="ARService/IARService/GetARInvoiceTaxSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetARInvoiceTaxSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetARInvoiceTaxSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetARInvoiceTaxSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/ConfirmARInvoiceR1V1", ReplyAction="ARService/IARService/ConfirmARInvoiceR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/ConfirmARInvoiceR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/ConfirmARInvoiceR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string ConfirmARInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/CopyDetailR1V1", ReplyAction="ARService/IARService/CopyDetailR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/CopyDetailR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/CopyDetailR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string CopyDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTransDate, string stringType, string stringSupInvNo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/DataManipulationARInvoiceR1V4", ReplyAction="ARService/IARService/DataManipulationARInvoiceR1V4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/DataManipulationARInvoiceR1V4ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/DataManipulationARInvoiceR1V4SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string DataManipulationARInvoiceR1V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/DataManipulationARInvoiceR1V6", ReplyAction="ARService/IARService/DataManipulationARInvoiceR1V6Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/DataManipulationARInvoiceR1V6SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/DataManipulationARInvoiceR1V6ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string DataManipulationARInvoiceR1V6(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/DataManipulationARInvoiceR1V7", ReplyAction="ARService/IARService/DataManipulationARInvoiceR1V7Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/DataManipulationARInvoiceR1V7SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/DataManipulationARInvoiceR1V7ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string DataManipulationARInvoiceR1V7(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/DataManipulationARDebitNoteR1V1", ReplyAction="ARService/IARService/DataManipulationARDebitNoteR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/DataManipulationARDebitNoteR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/DataManipulationARDebitNoteR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string DataManipulationARDebitNoteR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/ListARDebitNoteR1V1", ReplyAction="ARService/IARService/ListARDebitNoteR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/ListARDebitNoteR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/ListARDebitNoteR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        System.Data.DataSet ListARDebitNoteR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetARDebitNoteLastRecordR1V1", ReplyAction="ARService/IARService/GetARDebitNoteLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetARDebitNoteLastRecordR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetARDebitNoteLastRecordR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        System.Data.DataSet GetARDebitNoteLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetARDebitNoteSequence", ReplyAction="ARService/IARService/GetARDebitNoteSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetARDebitNoteSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetARDebitNoteSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetARDebitNoteSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetARDebitNoteSequence1", ReplyAction="ARService/IARService/GetARDebitNoteSequence1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetARDebitNoteSequence1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetARDebitNoteSequence1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetARDebitNoteSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetSupInvARDebitNoteSequence", ReplyAction="ARService/IARService/GetSupInvARDebitNoteSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetSupInvARDebitNoteSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetSupInvARDebitNoteSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetSupInvARDebitNoteSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetSupInvARDebitNoteWthDateSequence", ReplyAction="ARService/IARService/GetSupInvARDebitNoteWthDateSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetSupInvARDebitNoteWthDateSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetSupInvARDebitNoteWthDateSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetSupInvARDebitNoteWthDateSequence(out string stringStatus, out string[] stringOutputResult, string stringDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetARDebitNoteDetailSequence", ReplyAction="ARService/IARService/GetARDebitNoteDetailSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetARDebitNoteDetailSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetARDebitNoteDetailSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetARDebitNoteDetailSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetARDebitNoteTaxSequence", ReplyAction="ARService/IARService/GetARDebitNoteTaxSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetARDebitNoteTaxSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetARDebitNoteTaxSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetARDebitNoteTaxSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/ConfirmARDebitNoteR1V1", ReplyAction="ARService/IARService/ConfirmARDebitNoteR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/ConfirmARDebitNoteR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/ConfirmARDebitNoteR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string ConfirmARDebitNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/DataManipulationARDebitNoteR1V4", ReplyAction="ARService/IARService/DataManipulationARDebitNoteR1V4Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/DataManipulationARDebitNoteR1V4ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/DataManipulationARDebitNoteR1V4SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string DataManipulationARDebitNoteR1V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/DataManipulationARReceiptR1V1", ReplyAction="ARService/IARService/DataManipulationARReceiptR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/DataManipulationARReceiptR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/DataManipulationARReceiptR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string DataManipulationARReceiptR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/ListARReceiptR1V1", ReplyAction="ARService/IARService/ListARReceiptR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/ListARReceiptR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/ListARReceiptR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        System.Data.DataSet ListARReceiptR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetARReceiptLastRecordR1V1", ReplyAction="ARService/IARService/GetARReceiptLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetARReceiptLastRecordR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetARReceiptLastRecordR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        System.Data.DataSet GetARReceiptLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetARReceiptSequence", ReplyAction="ARService/IARService/GetARReceiptSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetARReceiptSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetARReceiptSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetARReceiptSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetARReceiptSequence1", ReplyAction="ARService/IARService/GetARReceiptSequence1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetARReceiptSequence1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetARReceiptSequence1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetARReceiptSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetARReceiptAccountSequence", ReplyAction="ARService/IARService/GetARReceiptAccountSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetARReceiptAccountSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetARReceiptAccountSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetARReceiptAccountSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetARReceiptDetailSequence", ReplyAction="ARService/IARService/GetARReceiptDetailSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetARReceiptDetailSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetARReceiptDetailSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetARReceiptDetailSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/ConfirmARReceiptR1V1", ReplyAction="ARService/IARService/ConfirmARReceiptR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/ConfirmARReceiptR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/ConfirmARReceiptR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string ConfirmARReceiptR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/ListARReceiptEnquiryR1V1", ReplyAction="ARService/IARService/ListARReceiptEnquiryR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/ListARReceiptEnquiryR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/ListARReceiptEnquiryR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        System.Data.DataSet ListARReceiptEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/DataManipulationAROpeningR1V1", ReplyAction="ARService/IARService/DataManipulationAROpeningR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/DataManipulationAROpeningR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/DataManipulationAROpeningR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string DataManipulationAROpeningR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/ListAROpeningR1V1", ReplyAction="ARService/IARService/ListAROpeningR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/ListAROpeningR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/ListAROpeningR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        System.Data.DataSet ListAROpeningR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetAROpeningLastRecordR1V1", ReplyAction="ARService/IARService/GetAROpeningLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetAROpeningLastRecordR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetAROpeningLastRecordR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        System.Data.DataSet GetAROpeningLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringSlO_Id, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetAROpeningSequence", ReplyAction="ARService/IARService/GetAROpeningSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetAROpeningSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetAROpeningSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetAROpeningSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetAROpeningSequence1", ReplyAction="ARService/IARService/GetAROpeningSequence1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetAROpeningSequence1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetAROpeningSequence1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetAROpeningSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetAROpeningDetailSequence", ReplyAction="ARService/IARService/GetAROpeningDetailSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetAROpeningDetailSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetAROpeningDetailSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetAROpeningDetailSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/PostingAROpeningR1V1", ReplyAction="ARService/IARService/PostingAROpeningR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/PostingAROpeningR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/PostingAROpeningR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string PostingAROpeningR1V1(out string stringStatus, out string[] stringOutputResult, string stringSLGLID, string stringSLID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/UnPostingAROpeningR1V1", ReplyAction="ARService/IARService/UnPostingAROpeningR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/UnPostingAROpeningR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/UnPostingAROpeningR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string UnPostingAROpeningR1V1(out string stringStatus, out string[] stringOutputResult, string stringSLGLID, string stringSLID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/ConfirmAROpeningR1V1", ReplyAction="ARService/IARService/ConfirmAROpeningR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/ConfirmAROpeningR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/ConfirmAROpeningR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string ConfirmAROpeningR1V1(out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringGLID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/DataManipulationARReceiptAdjustmentR1V1", ReplyAction="ARService/IARService/DataManipulationARReceiptAdjustmentR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/DataManipulationARReceiptAdjustmentR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/DataManipulationARReceiptAdjustmentR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string DataManipulationARReceiptAdjustmentR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/ListARReceiptAdjustmentR1V1", ReplyAction="ARService/IARService/ListARReceiptAdjustmentR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/ListARReceiptAdjustmentR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/ListARReceiptAdjustmentR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        System.Data.DataSet ListARReceiptAdjustmentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetARReceiptAdjustmentLastRecordR1V1", ReplyAction="ARService/IARService/GetARReceiptAdjustmentLastRecordR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetARReceiptAdjustmentLastRecordR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetARReceiptAdjustmentLastRecordR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        System.Data.DataSet GetARReceiptAdjustmentLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetARReceiptAdjustmentSequence", ReplyAction="ARService/IARService/GetARReceiptAdjustmentSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetARReceiptAdjustmentSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetARReceiptAdjustmentSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetARReceiptAdjustmentSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetARReceiptAdjustmentSequence1", ReplyAction="ARService/IARService/GetARReceiptAdjustmentSequence1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetARReceiptAdjustmentSequence1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetARReceiptAdjustmentSequence1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetARReceiptAdjustmentSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/GetARReceiptAdjustmentDetailSequence", ReplyAction="ARService/IARService/GetARReceiptAdjustmentDetailSequenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/GetARReceiptAdjustmentDetailSequenceReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/GetARReceiptAdjustmentDetailSequenceSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string GetARReceiptAdjustmentDetailSequence(out string stringStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/ConfirmARReceiptAdjustmentR1V1", ReplyAction="ARService/IARService/ConfirmARReceiptAdjustmentR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/ConfirmARReceiptAdjustmentR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/ConfirmARReceiptAdjustmentR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string ConfirmARReceiptAdjustmentR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/ARPostingR1V1", ReplyAction="ARService/IARService/ARPostingR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/ARPostingR1V1ReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/ARPostingR1V1SenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string ARPostingR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputs, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/ExportSearchToExcel", ReplyAction="ARService/IARService/ExportSearchToExcelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/ExportSearchToExcelReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/ExportSearchToExcelSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/ExportLastRecordToExcel", ReplyAction="ARService/IARService/ExportLastRecordToExcelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/ExportLastRecordToExcelReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/ExportLastRecordToExcelSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        string ExportLastRecordToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValues, string stringExportName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="ARService/IARService/CompomentDefaultStructure", ReplyAction="ARService/IARService/CompomentDefaultStructureResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFaultDetail), Action="ARService/IARService/CompomentDefaultStructureSenderFaultDetailFault", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFaultDetail), Action="ARService/IARService/CompomentDefaultStructureReceiverFaultDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.G8FAS.BusinessLayer.AR")]
        System.Data.DataSet CompomentDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
    }
}
