namespace Evtaren.G8FAS.Proxy.AccountsPayment.GSAccountsPaymentService
{
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    /// <summary>
    /// Client for the IAPService service endpoint
    /// </summary>
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class APServiceClient : ClientBase<IAPService>, IAPService
    {
        public APServiceClient()
        {
        }

        public APServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public APServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public APServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public APServiceClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public string DataManipulationAPInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationAPInvoiceR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public DataSet ListAPInvoiceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListAPInvoiceR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetAPInvoiceLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetAPInvoiceLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string GetAPInvoiceSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetAPInvoiceSequence(out stringStatus, stringInfo);
        }

        public string GetAPInvoiceSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetAPInvoiceSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetAPInvoiceDetailSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetAPInvoiceDetailSequence(out stringStatus, stringInfo);
        }

        public string GetAPInvoiceTaxSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetAPInvoiceTaxSequence(out stringStatus, stringInfo);
        }

        public string ConfirmAPInvoiceR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo)
        {
            return Channel.ConfirmAPInvoiceR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }

        public string UpdateHoldPaymentR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringHoldStatus, string[] stringInfo)
        {
            return Channel.UpdateHoldPaymentR1V1(out stringStatus, out stringOutputResult, stringID, stringHoldStatus, stringInfo);
        }

        public string DataManipulationAPInvoiceR1V3(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationAPInvoiceR1V3(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationAPInvoiceR1V4(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationAPInvoiceR1V4(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationAPInvoiceR1V7(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationAPInvoiceR1V7(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationAPCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationAPCreditNoteR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public DataSet ListAPCreditNoteR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListAPCreditNoteR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetAPCreditNoteLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetAPCreditNoteLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string GetAPCreditNoteSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetAPCreditNoteSequence(out stringStatus, stringInfo);
        }

        public string GetAPCreditNoteSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetAPCreditNoteSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetSupInvAPCreditNoteWthDateSequence(out string stringStatus, out string[] stringOutputResult, string stringDate, string[] stringInfo)
        {
            return Channel.GetSupInvAPCreditNoteWthDateSequence(out stringStatus, out stringOutputResult, stringDate, stringInfo);
        }

        public string GetSupInvAPCreditNoteSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetSupInvAPCreditNoteSequence(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetAPCreditNoteDetailSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetAPCreditNoteDetailSequence(out stringStatus, stringInfo);
        }

        public string GetAPCreditNoteTaxSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetAPCreditNoteTaxSequence(out stringStatus, stringInfo);
        }

        public string ConfirmAPCreditNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo)
        {
            return Channel.ConfirmAPCreditNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }

        public string DataManipulationAPCreditNoteR1V4(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationAPCreditNoteR1V4(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationAPCreditNoteR1V7(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationAPCreditNoteR1V7(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationAPDebitNoteR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationAPDebitNoteR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public DataSet ListAPDebitNoteR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListAPDebitNoteR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetAPDebitNoteLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetAPDebitNoteLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string GetAPDebitNoteSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetAPDebitNoteSequence(out stringStatus, stringInfo);
        }

        public string GetAPDebitNoteSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetAPDebitNoteSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetSupInvAPDebitNoteSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetSupInvAPDebitNoteSequence(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetSupInvAPDebitNoteWthDateSequence(out string stringStatus, out string[] stringOutputResult, string stringDate, string[] stringInfo)
        {
            return Channel.GetSupInvAPDebitNoteWthDateSequence(out stringStatus, out stringOutputResult, stringDate, stringInfo);
        }

        public string GetAPDebitNoteDetailSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetAPDebitNoteDetailSequence(out stringStatus, stringInfo);
        }

        public string GetAPDebitNoteTaxSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetAPDebitNoteTaxSequence(out stringStatus, stringInfo);
        }

        public string ConfirmAPDebitNoteR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo)
        {
            return Channel.ConfirmAPDebitNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }

        public string DataManipulationAPDebitNoteR1V4(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationAPDebitNoteR1V4(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationAPOpeningR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationAPOpeningR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public DataSet ListAPOpeningR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListAPOpeningR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetAPOpeningLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringSlO_Id, string[] stringInfo)
        {
            return Channel.GetAPOpeningLastRecordR1V1(out stringStatus, out stringOutputResult, stringSlO_Id, stringInfo);
        }

        public string GetAPOpeningSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetAPOpeningSequence(out stringStatus, stringInfo);
        }

        public string GetAPOpeningSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetAPOpeningSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetAPOpeningDetailSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetAPOpeningDetailSequence(out stringStatus, stringInfo);
        }

        public string PostingAPOpeningR1V1(out string stringStatus, out string[] stringOutputResult, string stringSLGLID, string stringSLID, string[] stringInfo)
        {
            return Channel.PostingAPOpeningR1V1(out stringStatus, out stringOutputResult, stringSLGLID, stringSLID, stringInfo);
        }

        public string UnPostingAPOpeningR1V1(out string stringStatus, out string[] stringOutputResult, string stringSLGLID, string stringSLID, string[] stringInfo)
        {
            return Channel.UnPostingAPOpeningR1V1(out stringStatus, out stringOutputResult, stringSLGLID, stringSLID, stringInfo);
        }

        public string ConfirmAPOpeningR1V1(out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringGLID, string stringProcessStatus, string[] stringInfo)
        {
            return Channel.ConfirmAPOpeningR1V1(out stringStatus, out stringOutputResult, stringSLID, stringGLID, stringProcessStatus, stringInfo);
        }

        public string DataManipulationAPPaymentR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationAPPaymentR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public DataSet ListAPPaymentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListAPPaymentR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetAPPaymentLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetAPPaymentLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string GetAPPaymentSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetAPPaymentSequence(out stringStatus, stringInfo);
        }

        public string GetAPPaymentSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetAPPaymentSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetAPPaymentAccountSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetAPPaymentAccountSequence(out stringStatus, stringInfo);
        }

        public string GetAPPaymentDetailSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetAPPaymentDetailSequence(out stringStatus, stringInfo);
        }

        public string ConfirmAPPaymentR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo)
        {
            return Channel.ConfirmAPPaymentR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }

        public DataSet ListAPPaymentEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListAPPaymentEnquiryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public string DataManipulationAPPaymentAdjustmentR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationAPPaymentAdjustmentR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public DataSet ListAPPaymentAdjustmentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListAPPaymentAdjustmentR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetAPPaymentAdjustmentLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetAPPaymentAdjustmentLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string GetAPPaymentAdjustmentSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetAPPaymentAdjustmentSequence(out stringStatus, stringInfo);
        }

        public string GetAPPaymentAdjustmentSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetAPPaymentAdjustmentSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetAPPaymentAdjustmentDetailSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetAPPaymentAdjustmentDetailSequence(out stringStatus, stringInfo);
        }

        public string ConfirmAPPaymentAdjustmentR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo)
        {
            return Channel.ConfirmAPPaymentAdjustmentR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }

        public string APPostingR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputs, string[] stringInfo)
        {
            return Channel.APPostingR1V1(out stringStatus, out stringOutputResult, stringInputs, stringInfo);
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
