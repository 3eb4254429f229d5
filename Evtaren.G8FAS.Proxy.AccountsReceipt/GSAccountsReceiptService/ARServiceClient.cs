namespace Evtaren.G8FAS.Proxy.AccountsReceipt.GSAccountsReceiptService
{
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    /// <summary>
    /// Client for the IARService service endpoint
    /// </summary>
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class ARServiceClient : ClientBase<IARService>, IARService
    {
        public ARServiceClient()
        {
        }

        public ARServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public ARServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ARServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ARServiceClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public string DataManipulationARCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationARCreditNoteR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public DataSet ListARCreditNoteR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListARCreditNoteR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetARCreditNoteLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetARCreditNoteLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string GetARCreditNoteSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetARCreditNoteSequence(out stringStatus, stringInfo);
        }

        public string GetARCreditNoteSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetARCreditNoteSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetSupInvARCreditNoteSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetSupInvARCreditNoteSequence(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetSupInvARCreditNoteWthDateSequence(out string stringStatus, out string[] stringOutputResult, string stringDate, string[] stringInfo)
        {
            return Channel.GetSupInvARCreditNoteWthDateSequence(out stringStatus, out stringOutputResult, stringDate, stringInfo);
        }

        public string GetARCreditNoteDetailSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetARCreditNoteDetailSequence(out stringStatus, stringInfo);
        }

        public string GetARCreditNoteTaxSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetARCreditNoteTaxSequence(out stringStatus, stringInfo);
        }

        public string ConfirmARCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo)
        {
            return Channel.ConfirmARCreditNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }

        public string DataManipulationARCreditNoteR1V4(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationARCreditNoteR1V4(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationARCreditNoteR1V7(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationARCreditNoteR1V7(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationARInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationARInvoiceR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public DataSet ListARInvoiceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListARInvoiceR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetARInvoiceLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetARInvoiceLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string GetARInvoiceSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetARInvoiceSequence(out stringStatus, stringInfo);
        }

        public string GetARInvoiceSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetARInvoiceSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetARInvoiceDetailSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetARInvoiceDetailSequence(out stringStatus, stringInfo);
        }

        public string GetARInvoiceTaxSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetARInvoiceTaxSequence(out stringStatus, stringInfo);
        }

        public string ConfirmARInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo)
        {
            return Channel.ConfirmARInvoiceR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }

        public string CopyDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTransDate, string stringType, string stringSupInvNo, string[] stringInfo)
        {
            return Channel.CopyDetailR1V1(out stringStatus, out stringOutputResult, stringID, stringTransDate, stringType, stringSupInvNo, stringInfo);
        }

        public string DataManipulationARInvoiceR1V4(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationARInvoiceR1V4(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationARInvoiceR1V6(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationARInvoiceR1V6(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationARInvoiceR1V7(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationARInvoiceR1V7(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationARDebitNoteR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationARDebitNoteR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public DataSet ListARDebitNoteR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListARDebitNoteR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetARDebitNoteLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetARDebitNoteLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string GetARDebitNoteSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetARDebitNoteSequence(out stringStatus, stringInfo);
        }

        public string GetARDebitNoteSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetARDebitNoteSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetSupInvARDebitNoteSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetSupInvARDebitNoteSequence(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetSupInvARDebitNoteWthDateSequence(out string stringStatus, out string[] stringOutputResult, string stringDate, string[] stringInfo)
        {
            return Channel.GetSupInvARDebitNoteWthDateSequence(out stringStatus, out stringOutputResult, stringDate, stringInfo);
        }

        public string GetARDebitNoteDetailSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetARDebitNoteDetailSequence(out stringStatus, stringInfo);
        }

        public string GetARDebitNoteTaxSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetARDebitNoteTaxSequence(out stringStatus, stringInfo);
        }

        public string ConfirmARDebitNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo)
        {
            return Channel.ConfirmARDebitNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }

        public string DataManipulationARDebitNoteR1V4(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationARDebitNoteR1V4(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationARReceiptR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationARReceiptR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public DataSet ListARReceiptR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListARReceiptR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetARReceiptLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetARReceiptLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string GetARReceiptSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetARReceiptSequence(out stringStatus, stringInfo);
        }

        public string GetARReceiptSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetARReceiptSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetARReceiptAccountSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetARReceiptAccountSequence(out stringStatus, stringInfo);
        }

        public string GetARReceiptDetailSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetARReceiptDetailSequence(out stringStatus, stringInfo);
        }

        public string ConfirmARReceiptR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo)
        {
            return Channel.ConfirmARReceiptR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }

        public DataSet ListARReceiptEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListARReceiptEnquiryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public string DataManipulationAROpeningR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationAROpeningR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public DataSet ListAROpeningR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListAROpeningR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetAROpeningLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringSlO_Id, string[] stringInfo)
        {
            return Channel.GetAROpeningLastRecordR1V1(out stringStatus, out stringOutputResult, stringSlO_Id, stringInfo);
        }

        public string GetAROpeningSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetAROpeningSequence(out stringStatus, stringInfo);
        }

        public string GetAROpeningSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetAROpeningSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetAROpeningDetailSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetAROpeningDetailSequence(out stringStatus, stringInfo);
        }

        public string PostingAROpeningR1V1(out string stringStatus, out string[] stringOutputResult, string stringSLGLID, string stringSLID, string[] stringInfo)
        {
            return Channel.PostingAROpeningR1V1(out stringStatus, out stringOutputResult, stringSLGLID, stringSLID, stringInfo);
        }

        public string UnPostingAROpeningR1V1(out string stringStatus, out string[] stringOutputResult, string stringSLGLID, string stringSLID, string[] stringInfo)
        {
            return Channel.UnPostingAROpeningR1V1(out stringStatus, out stringOutputResult, stringSLGLID, stringSLID, stringInfo);
        }

        public string ConfirmAROpeningR1V1(out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringGLID, string stringProcessStatus, string[] stringInfo)
        {
            return Channel.ConfirmAROpeningR1V1(out stringStatus, out stringOutputResult, stringSLID, stringGLID, stringProcessStatus, stringInfo);
        }

        public string DataManipulationARReceiptAdjustmentR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationARReceiptAdjustmentR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public DataSet ListARReceiptAdjustmentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListARReceiptAdjustmentR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetARReceiptAdjustmentLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetARReceiptAdjustmentLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string GetARReceiptAdjustmentSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetARReceiptAdjustmentSequence(out stringStatus, stringInfo);
        }

        public string GetARReceiptAdjustmentSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetARReceiptAdjustmentSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetARReceiptAdjustmentDetailSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetARReceiptAdjustmentDetailSequence(out stringStatus, stringInfo);
        }

        public string ConfirmARReceiptAdjustmentR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo)
        {
            return Channel.ConfirmARReceiptAdjustmentR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }

        public string ARPostingR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputs, string[] stringInfo)
        {
            return Channel.ARPostingR1V1(out stringStatus, out stringOutputResult, stringInputs, stringInfo);
        }

        public string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo)
        {
            return Channel.ExportSearchToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo);
        }

        public string ExportLastRecordToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValues, string stringExportName, string[] stringInfo)
        {
            return Channel.ExportLastRecordToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValues, stringExportName, stringInfo);
        }

        public DataSet CompomentDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.CompomentDefaultStructure(out stringStatus, out stringOutputResult, stringInfo);
        }
    }
}
