namespace Evtaren.G8FAS.Proxy.GenralLedger.GSGenralLedger
{
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    /// <summary>
    /// Client for the IGLService service endpoint
    /// </summary>
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class GLServiceClient : ClientBase<IGLService>, IGLService
    {
        public GLServiceClient()
        {
        }

        public GLServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public GLServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public GLServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public GLServiceClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public string DataManipulationGLPaymentR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationGLPaymentR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public DataSet ListGLPaymentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListGLPaymentR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetGLPaymentLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringGp_Id, string[] stringInfo)
        {
            return Channel.GetGLPaymentLastRecordR1V1(out stringStatus, out stringOutputResult, stringGp_Id, stringInfo);
        }

        public string GetGLPaymentSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetGLPaymentSequence(out stringStatus, stringInfo);
        }

        public string GetGLPaymentSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetGLPaymentSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetGLPaymentDetailSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetGLPaymentDetailSequence(out stringStatus, stringInfo);
        }

        public string GetGLPaymentTaxSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetGLPaymentTaxSequence(out stringStatus, stringInfo);
        }

        public string ConfirmGLPaymentR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo)
        {
            return Channel.ConfirmGLPaymentR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }

        public string DataManipulationPettyCashR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationPettyCashR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public DataSet ListPettyCashR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListPettyCashR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetPettyCashLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringPcs_id, string stringTrans_type, string[] stringInfo)
        {
            return Channel.GetPettyCashLastRecordR1V1(out stringStatus, out stringOutputResult, stringPcs_id, stringTrans_type, stringInfo);
        }

        public string GetPettyCashSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetPettyCashSequence(out stringStatus, stringInfo);
        }

        public string GetPettyCashSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetPettyCashSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetPettyCashDetailSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetPettyCashDetailSequence(out stringStatus, stringInfo);
        }

        public string ConfirmPettyCashR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo)
        {
            return Channel.ConfirmPettyCashR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }

        public string DataManipulationGLJournalR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationGLJournalR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public DataSet ListGLJournalR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListGLJournalR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetGLJournalLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringJor_id, string[] stringInfo)
        {
            return Channel.GetGLJournalLastRecordR1V1(out stringStatus, out stringOutputResult, stringJor_id, stringInfo);
        }

        public string GetGLJournalSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetGLJournalSequence(out stringStatus, stringInfo);
        }

        public string GetGLJournalSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetGLJournalSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetGLJournalDetailSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetGLJournalDetailSequence(out stringStatus, stringInfo);
        }

        public string GetGLJournalTaxSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetGLJournalTaxSequence(out stringStatus, stringInfo);
        }

        public string ConfirmJournalR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo)
        {
            return Channel.ConfirmJournalR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }

        public string CopyJournalR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTransDate, string stringFlag, string[] stringInfo)
        {
            return Channel.CopyJournalR1V1(out stringStatus, out stringOutputResult, stringID, stringTransDate, stringFlag, stringInfo);
        }

        public string DataManipulationGLJournalR1V4(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationGLJournalR1V4(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationGLAnalysisR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationGLAnalysisR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public DataSet ListGLAnalysisR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListGLAnalysisR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetGLAnalysisLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetGLAnalysisLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationBankReconR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationBankReconR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public DataSet ListBankReconR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListBankReconR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetBankReconLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetBankReconLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string GetBankReconSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetBankReconSequence(out stringStatus, stringInfo);
        }

        public string GetBankReconSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetBankReconSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetBankReconDetailSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetBankReconDetailSequence(out stringStatus, stringInfo);
        }

        public string ConfirmBankReconR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo)
        {
            return Channel.ConfirmBankReconR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }

        public string InsertBankReconDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringBankReconID, string stringBankID, string stringPeriodID, string stringCurrency, string[] stringInfo)
        {
            return Channel.InsertBankReconDetailR1V1(out stringStatus, out stringOutputResult, stringBankReconID, stringBankID, stringPeriodID, stringCurrency, stringInfo);
        }

        public string UpdateBankReconDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringBankReconID, string stringBankReconDetailID, string[] stringInfo)
        {
            return Channel.UpdateBankReconDetailR1V1(out stringStatus, out stringOutputResult, stringBankReconID, stringBankReconDetailID, stringInfo);
        }

        public string MoveBankReconDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringBankReconID, string stringBankReconDetailID, string[] stringInfo)
        {
            return Channel.MoveBankReconDetailR1V1(out stringStatus, out stringOutputResult, stringBankReconID, stringBankReconDetailID, stringInfo);
        }

        public DataSet ListBankReconDetailR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListBankReconDetailR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public string DataManipulationGLCreditDebitNoteR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationGLCreditDebitNoteR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public DataSet ListGLCreditDebitNoteR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListGLCreditDebitNoteR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetGLCreditDebitNoteLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetGLCreditDebitNoteLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string GetGLCreditDebitNoteSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetGLCreditDebitNoteSequence(out stringStatus, stringInfo);
        }

        public string GetGLCreditDebitNoteSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetGLCreditDebitNoteSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetGLCreditDebitNoteDetailSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetGLCreditDebitNoteDetailSequence(out stringStatus, stringInfo);
        }

        public string DataManipulationGLReceiptR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationGLReceiptR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public DataSet ListGLReceiptR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListGLReceiptR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetGLReceiptLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringGr_Id, string[] stringInfo)
        {
            return Channel.GetGLReceiptLastRecordR1V1(out stringStatus, out stringOutputResult, stringGr_Id, stringInfo);
        }

        public string GetGLReceiptSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetGLReceiptSequence(out stringStatus, stringInfo);
        }

        public string GetGLReceiptSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetGLReceiptSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetGLReceiptDetailSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetGLReceiptDetailSequence(out stringStatus, stringInfo);
        }

        public string GetGLReceiptTaxSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetGLReceiptTaxSequence(out stringStatus, stringInfo);
        }

        public string ConfirmGLReceiptR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo)
        {
            return Channel.ConfirmGLReceiptR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
        }

        public string DataManipulationLedgerOpeningR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationLedgerOpeningR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public DataSet ListLedgerOpeningR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListLedgerOpeningR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetLedgerOpeningLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringGl_Id, string stringFiscal_year, string[] stringInfo)
        {
            return Channel.GetLedgerOpeningLastRecordR1V1(out stringStatus, out stringOutputResult, stringGl_Id, stringFiscal_year, stringInfo);
        }

        public string PostingLedgerOpeningR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.PostingLedgerOpeningR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string UnPostingLedgerOpeningR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.UnPostingLedgerOpeningR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string GetLedgerOpeningTotal(out double doubleDebitamt, out double doubleCreditamt, out double doubleLocaldebitamt, out double doubleLocalcreditamt, out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringInfo)
        {
            return Channel.GetLedgerOpeningTotal(out doubleDebitamt, out doubleCreditamt, out doubleLocaldebitamt, out doubleLocalcreditamt, out stringStatus, out stringOutputResult, stringExpression, stringInfo);
        }

        public string GLPostingR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputs, string[] stringInfo)
        {
            return Channel.GLPostingR1V1(out stringStatus, out stringOutputResult, stringInputs, stringInfo);
        }

        public DataSet ListGeneralLedgerEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListGeneralLedgerEnquiryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo)
        {
            return Channel.ExportSearchToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo);
        }

        public string ExportLastRecordToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValues, string stringExportName, string[] stringInfo)
        {
            return Channel.ExportLastRecordToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValues, stringExportName, stringInfo);
        }

        public string ExportCommonWindowToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringExportName, string[] stringInfo)
        {
            return Channel.ExportCommonWindowToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringExportName, stringInfo);
        }

        public DataSet CompomentDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.CompomentDefaultStructure(out stringStatus, out stringOutputResult, stringInfo);
        }
    }
}
