namespace Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService {
    using System.Data;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ListOfValuesServiceClient : System.ServiceModel.ClientBase<Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.IListOfValuesService>, Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService.IListOfValuesService {
        
        public ListOfValuesServiceClient() {
        }
        
        public ListOfValuesServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ListOfValuesServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ListOfValuesServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ListOfValuesServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Client for the named endpoint that impersonates with the given Windows credential when one is set.
        /// </summary>
        public ListOfValuesServiceClient(string endpointConfigurationName, System.Net.NetworkCredential credential) : 
                base(endpointConfigurationName) {
            if (credential != null) {
                this.ClientCredentials.Windows.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;
                this.ClientCredentials.Windows.ClientCredential = credential;
            }
        }
        
        public string SetLOVUserSettingR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableNewSetting, string stringNode, string[] stringInfo) {
            return base.Channel.SetLOVUserSettingR2V1(out stringStatus, out stringOutputResult, objDataTableNewSetting, stringNode, stringInfo);
        }
        
        public string ReteriveBUNameR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ReteriveBUNameR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetReportingToolsAccessSettings(out string stringStatus, out string[] stringOutputResult, string stringClientExpression, string[] stringInfo) {
            return base.Channel.GetReportingToolsAccessSettings(out stringStatus, out stringOutputResult, stringClientExpression, stringInfo);
        }
        
        public System.Data.DataSet ReteriveGeneralLedgerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveGeneralLedgerR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveSubLedgerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringGLID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveSubLedgerR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringGLID, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveARAccountsBatchesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveARAccountsBatchesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveAPAccountsBatchesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveAPAccountsBatchesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveGLAccountsBatchesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveGLAccountsBatchesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveARInvoiceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveARInvoiceR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLID, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveAccountsClassR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveAccountsClassR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveMasterGLR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveMasterGLR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveARInvoiceProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringARInvoiceID, string stringSLID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveARInvoiceProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringARInvoiceID, stringSLID, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveAPInvoiceProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringAPInvoiceID, string stringSLID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveAPInvoiceProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringAPInvoiceID, stringSLID, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveAPInvoiceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveAPInvoiceR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLID, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet APPendingItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLGLID, string stringSLID, string stringFiscalYear, string stringCurrency, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.APPendingItemR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLGLID, stringSLID, stringFiscalYear, stringCurrency, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ARPendingItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLGLID, string stringSLID, string stringFiscalYear, string stringCurrency, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ARPendingItemR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLGLID, stringSLID, stringFiscalYear, stringCurrency, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveAPInvoiceServiceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringAPIID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveAPInvoiceServiceR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringAPIID, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveARInvoiceServiceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringARIID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveARInvoiceServiceR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringARIID, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveReceiptARInvoiceNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringGLID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveReceiptARInvoiceNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLID, stringGLID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveARDebitNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringGLID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveARDebitNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLID, stringGLID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveARCreditNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringGLID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveARCreditNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLID, stringGLID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveAROpeningNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringGLID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveAROpeningNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLID, stringGLID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveReceiptAPInvoiceNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringGLID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveReceiptAPInvoiceNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLID, stringGLID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveAPDebitNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringGLID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveAPDebitNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLID, stringGLID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveAPCreditNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringGLID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveAPCreditNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLID, stringGLID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveAPOpeningNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringGLID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveAPOpeningNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLID, stringGLID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveBankReconR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveBankReconR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveAccountPeriodR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringFiscalYear, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveAccountPeriodR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringFiscalYear, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveAPPaymentAdjustmentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringGLID, string stringSLID, string stringAppDate, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveAPPaymentAdjustmentR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringGLID, stringSLID, stringAppDate, stringExpression, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveARReceiptAdjustmentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringGLID, string stringSLID, string stringArrDate, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveARReceiptAdjustmentR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringGLID, stringSLID, stringArrDate, stringExpression, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ARAdjustmentPendingItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLGLID, string stringSLID, string stringFiscalYear, string stringCurrency, string stringARAdjustmentID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ARAdjustmentPendingItemR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLGLID, stringSLID, stringFiscalYear, stringCurrency, stringARAdjustmentID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet APAdjustmentPendingItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLGLID, string stringSLID, string stringFiscalYear, string stringCurrency, string stringAPAdjustmentID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.APAdjustmentPendingItemR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLGLID, stringSLID, stringFiscalYear, stringCurrency, stringAPAdjustmentID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveARReceiptNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringGLID, string stringReceiptNo, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveARReceiptNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLID, stringGLID, stringReceiptNo, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveAPPaymentNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringGLID, string stringPaymentNo, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveAPPaymentNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSLID, stringGLID, stringPaymentNo, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet RetrieveUnpostARInvoiceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostARInvoiceR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostARDebitR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostARDebitR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostARCreditR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostARCreditR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostARReceiptR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostARReceiptR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostAPInvoiceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostAPInvoiceR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostAPDebitR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostAPDebitR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostAPCreditR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostAPCreditR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostAPPaymentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostAPPaymentR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostGLReceiptR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostGLReceiptR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostGLPaymentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostGLPaymentR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostJournalR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostJournalR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostPettyCashR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostPettyCashR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostARIBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostARIBatchNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostARDNBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostARDNBatchNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostARCNBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostARCNBatchNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostARRBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostARRBatchNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostAPIBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostAPIBatchNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostAPDNBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostAPDNBatchNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostAPCNBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostAPCNBatchNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostAPPBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostAPPBatchNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostGLRBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostGLRBatchNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostGLPBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostGLPBatchNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostJournalBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostJournalBatchNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostPCSBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostPCSBatchNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ARPendingItemR1V2(out int intRecordCount, out decimal decimalTotalBalAmt, out string stringStatus, out string[] stringOutputResult, string stringSLGLID, string stringSLID, string stringFiscalYear, string stringCurrency, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ARPendingItemR1V2(out intRecordCount, out decimalTotalBalAmt, out stringStatus, out stringOutputResult, stringSLGLID, stringSLID, stringFiscalYear, stringCurrency, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet APPendingItemR1V2(out int intRecordCount, out decimal decimalTotalBalAmt, out string stringStatus, out string[] stringOutputResult, string stringSLGLID, string stringSLID, string stringFiscalYear, string stringCurrency, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.APPendingItemR1V2(out intRecordCount, out decimalTotalBalAmt, out stringStatus, out stringOutputResult, stringSLGLID, stringSLID, stringFiscalYear, stringCurrency, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet RetrieveUnpostARAdjustmentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostARAdjustmentR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostAPAdjustmentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostAPAdjustmentR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostARAdjustmentBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostARAdjustmentBatchNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveUnpostAPAdjustmentBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveUnpostAPAdjustmentBatchNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBatchPrintARInvoiceNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBatchPrintARInvoiceNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBatchPrintARCreditNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBatchPrintARCreditNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBatchPrintARDebitNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBatchPrintARDebitNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBatchPrintAPInvoiceNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBatchPrintAPInvoiceNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBatchPrintAPCreditNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBatchPrintAPCreditNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBatchPrintAPDebitNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBatchPrintAPDebitNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBatchPrintARReceiptNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBatchPrintARReceiptNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBatchPrintGLReceiptNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBatchPrintGLReceiptNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBatchPrintAPPaymentNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBatchPrintAPPaymentNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveSubLedgerIDR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveSubLedgerIDR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet RetrieveBatchPrintGLPaymentNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBatchPrintGLPaymentNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBatchPrintGLJournalNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBatchPrintGLJournalNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBatchPrintGLPettyCashNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBatchPrintGLPettyCashNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBatchPrintAPPaymentAdjListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBatchPrintAPPaymentAdjListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveBatchPrintARReceiptAdjListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveBatchPrintARReceiptAdjListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveAccountSetupRptListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveAccountSetupRptListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveRTAccountPeriodR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringFiscalYear, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveRTAccountPeriodR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringFiscalYear, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet RetrieveAPILOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.RetrieveAPILOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet RetrieveAPOpeningLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.RetrieveAPOpeningLOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet RetrieveAPPaymentLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.RetrieveAPPaymentLOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet RetrieveAPPaymentAdjustLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.RetrieveAPPaymentAdjustLOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet RetrieveAPDNLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.RetrieveAPDNLOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet RetrieveAPCNLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.RetrieveAPCNLOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet RetrieveARILOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.RetrieveARILOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet RetrieveARDNLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.RetrieveARDNLOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet RetrieveARReceiptLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.RetrieveARReceiptLOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet RetrieveARReceiptAdjustLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.RetrieveARReceiptAdjustLOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet RetrieveGLReceiptLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.RetrieveGLReceiptLOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet RetrieveBankReconLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.RetrieveBankReconLOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet RetrieveAccountsLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.RetrieveAccountsLOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet ReteriveMIGTableNameR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveMIGTableNameR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveOutJobNoBLR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveOutJobNoBLR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveInJobNoBLR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveInJobNoBLR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveMasterNoBLR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveMasterNoBLR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveHouseNoBLR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringPol, string stringPod, string stringEtaDate, string stringEtdDate, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveHouseNoBLR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringPol, stringPod, stringEtaDate, stringEtdDate, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveBookingNoBLR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveBookingNoBLR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveASNRulesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveASNRulesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveADNRulesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveADNRulesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveGRNRulesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveGRNRulesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePutawayRulesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePutawayRulesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePickingRulesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePickingRulesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveJobOrderWarehousesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobNo, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveJobOrderWarehousesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobNo, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveConversionLocProByISNR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveConversionLocProByISNR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, stringInfo, stringExpression, intRecordFrom, 
                    intRecordTo);
        }
        
        public System.Data.DataSet ReterivePickLocationR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePickLocationR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveStockTransferLocationR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveStockTransferLocationR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveFromTransferLocationR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveFromTransferLocationR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReterivePortServicePointR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePortServicePointR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveFwdServiceProviderR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveFwdServiceProviderR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveCarrierServiceProviderR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveCarrierServiceProviderR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveDistrictR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveDistrictR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveAllocationJobNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringTruckNo, string stringDriver, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveAllocationJobNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringTruckNo, stringDriver, stringInfo, stringExpression, intRecordFrom, 
                    intRecordTo);
        }
        
        public System.Data.DataSet ReteriveARInvoiceNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCusID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveARInvoiceNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCusID, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveGeneralLedgerRptLovR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveGeneralLedgerRptLovR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet GetPackbypackJobOrder(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomerId, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.GetPackbypackJobOrder(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomerId, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveContractWarehouseDCR1V6(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringQuatationId, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveContractWarehouseDCR1V6(out intRecordCount, out stringStatus, out stringOutputResult, stringQuatationId, stringInfo, stringExpression, intRecordFrom, 
                    intRecordTo);
        }
        
        public System.Data.DataSet ReterivePickLocationR1V6(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePickLocationR1V6(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveReportTemplatesR1V6(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveReportTemplatesR1V6(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveReportTemplateItemsR1V6(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringReportId, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveReportTemplateItemsR1V6(out intRecordCount, out stringStatus, out stringOutputResult, stringReportId, stringInfo, stringExpression, intRecordFrom, 
                    intRecordTo);
        }
        
        public System.Data.DataSet ReteriveSumOfGrpProductsR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringSupplierID, string stringWarehouseID, string stringBatchNo, string StringBetrntBetrnId, string StringBetrntId, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveSumOfGrpProductsR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringSupplierID, stringWarehouseID, stringBatchNo, StringBetrntBetrnId, StringBetrntId, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet LOVSearch(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringColumnName, string stringTableName, string stringCondition, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.LOVSearch(out intTotalRecord, out stringStatus, out stringOutputResult, stringColumnName, stringTableName, stringCondition, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataTable ListReferenceSearch(out string stringStatus, out string[] stringOutputResult, string stringGroupID, string[] stringInfo) {
            return base.Channel.ListReferenceSearch(out stringStatus, out stringOutputResult, stringGroupID, stringInfo);
        }
        
        public System.Data.DataTable ListReferenceSearch1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringGroupID, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ListReferenceSearch1(out intTotalRecord, out stringStatus, out stringOutputResult, stringGroupID, stringInfo, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveWarehouseReciptR1V6(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringContractID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveWarehouseReciptR1V6(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringContractID, stringExpression, intRecordFrom, intRecordTo, 
                    stringInfo);
        }
        
        public System.Data.DataSet ReteriveSampleJobOrdersR1V6(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveSampleJobOrdersR1V6(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveSampleOthersJobOrderR1V6(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveSampleOthersJobOrderR1V6(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveQuotationProductsR1V6(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveQuotationProductsR1V6(out intTotalRecord, out stringStatus, out stringOutputResult, stringGRNID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveSumOfProductsR1V6(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringSupplierID, string stringWarehouseID, string stringBatchNo, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveSumOfProductsR1V6(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringSupplierID, stringWarehouseID, stringBatchNo, 
                    stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveUldNoR1V4(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringUL_ID, string stringBecus_ID, string stringBedc_ID, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveUldNoR1V4(out intTotalRecord, out stringStatus, out stringOutputResult, stringUL_ID, stringBecus_ID, stringBedc_ID, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveReleaseUldNoR1V4(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringUL_ID, string stringBecus_ID, string stringBedc_ID, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveReleaseUldNoR1V4(out intTotalRecord, out stringStatus, out stringOutputResult, stringUL_ID, stringBecus_ID, stringBedc_ID, intRecordFrom, intRecordTo, 
                    stringInfo);
        }
        
        public System.Data.DataSet ReteriveRequestUldNoR1V4(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringUL_ID, string stringBecus_ID, string stringBedc_ID, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveRequestUldNoR1V4(out intTotalRecord, out stringStatus, out stringOutputResult, stringUL_ID, stringBecus_ID, stringBedc_ID, intRecordFrom, intRecordTo, 
                    stringInfo);
        }
        
        public System.Data.DataSet ReteriveToLocationR1V4(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringULD_Type, string stringULDCategory, string stringWarehouse, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveToLocationR1V4(out intTotalRecord, out stringStatus, out stringOutputResult, stringULD_Type, stringULDCategory, stringWarehouse, stringExpression, 
                    intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveIntroPointsR1V4(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringWarehouseID, string stringLocationID, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveIntroPointsR1V4(out intTotalRecord, out stringStatus, out stringOutputResult, stringWarehouseID, stringLocationID, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveServiceIDR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveServiceIDR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveQuotationServiceIDR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringQuotationID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveQuotationServiceIDR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringQuotationID, stringExpression, intRecordFrom, intRecordTo, 
                    stringInfo);
        }
        
        public System.Data.DataSet ReteriveServicePriceServiceR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringQuotationID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveServicePriceServiceR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringQuotationID, stringExpression, intRecordFrom, intRecordTo, 
                    stringInfo);
        }
        
        public System.Data.DataSet ReteriveSemiAutoJobNoR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveSemiAutoJobNoR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveARCreditInvoiceNoR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveARCreditInvoiceNoR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringExpression, intRecordFrom, intRecordTo, 
                    stringInfo);
        }
        
        public System.Data.DataSet ReteriveARCreditJobNoR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveARCreditJobNoR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveAPInvoiceJobNoR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringSPID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveAPInvoiceJobNoR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringSPID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveeAPCreditJobNoR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveeAPCreditJobNoR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveAPCreditInvoiceNoR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveAPCreditInvoiceNoR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveAPCreditServicesR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringSupplierID, string stringAPInvoiceID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveAPCreditServicesR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringSupplierID, stringAPInvoiceID, stringExpression, intRecordFrom, 
                    intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveARCreditServicesR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringARInvoiceID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveARCreditServicesR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringARInvoiceID, stringExpression, intRecordFrom, 
                    intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveDepartmentR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveDepartmentR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveContractR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveContractR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveContryLocationR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveContryLocationR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveBillingMethodR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveBillingMethodR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveCopyContractR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveCopyContractR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveAPServiceProfileR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringID, string stringSupplier, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveAPServiceProfileR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringID, stringSupplier, stringExpression, intRecordFrom, intRecordTo, 
                    stringInfo);
        }
        
        public System.Data.DataSet ReteriveAPInvoiceProfileR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringID, string stringSupplier, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveAPInvoiceProfileR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringID, stringSupplier, stringExpression, intRecordFrom, intRecordTo, 
                    stringInfo);
        }
        
        public System.Data.DataSet ReteriveADNServiceProfileR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveADNServiceProfileR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListMachineTruckJobOrdersR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringID, string stringServicePoID, string stringCondition, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListMachineTruckJobOrdersR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringID, stringServicePoID, stringCondition, intRecordFrom, intRecordTo, 
                    stringInfo);
        }
        
        public System.Data.DataSet ListMachineJobOrdersR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCondition, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListMachineJobOrdersR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCondition, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ApplicationCustomersR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ApplicationCustomersR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringValue, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ApplicationWarehouseR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ApplicationWarehouseR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringValue, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ApplicationWarehouse1R1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ApplicationWarehouse1R1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringValue, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ApplicationProductsR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ApplicationProductsR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringValue, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ApplicationCustomerConsigneeR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringConsignee, string stringCondition, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ApplicationCustomerConsigneeR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringConsignee, stringCondition, intRecordFrom, 
                    intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveHubProductR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveHubProductR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringValue, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveReleaseProductR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveReleaseProductR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringValue, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveStockCountJobOrderR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ReteriveStockCountJobOrderR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet ReteriveGrnJobOrderR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringValue, string stringCustomer, string stringSuppler, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveGrnJobOrderR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringValue, stringCustomer, stringSuppler, intRecordFrom, intRecordTo, 
                    stringInfo);
        }
        
        public System.Data.DataSet ReteriveLoadingJobOrdersR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringValue, string stringCustomer, string stringSuppler, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveLoadingJobOrdersR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringValue, stringCustomer, stringSuppler, intRecordFrom, intRecordTo, 
                    stringInfo);
        }
        
        public System.Data.DataSet ReterivePackingJobOrderR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReterivePackingJobOrderR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringValue, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveLoadingServicePointR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringWoID, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveLoadingServicePointR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringWoID, stringValue, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReterivePIProductR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWareHouse, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReterivePIProductR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringWareHouse, stringExpression, intRecordFrom, intRecordTo, 
                    stringInfo);
        }
        
        public System.Data.DataSet ReteriveADNJobOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringCustomer, string[] stringInfo) {
            return base.Channel.ReteriveADNJobOrderR1V1(out stringStatus, out stringOutputResult, stringCustomer, stringInfo);
        }
        
        public System.Data.DataSet ReterivePickOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringJobNo, string[] stringInfo) {
            return base.Channel.ReterivePickOrderR1V1(out stringStatus, out stringOutputResult, stringCustomer, stringJobNo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveDOReturnOrdersR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveDOReturnOrdersR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveDOReturnProductsR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveDOReturnProductsR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ApplicationMastersR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ApplicationMastersR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet ApplicationMastersGCSR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ApplicationMastersGCSR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet ApplicationMastersR1V2(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ApplicationMastersR1V2(out stringStatus, out stringOutputResult, stringInfo);
        }

        public System.Data.DataSet ApplicationMastersR1V4(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ApplicationMastersR1V4(out stringStatus, out stringOutputResult, stringInfo);
        }

        public System.Data.DataSet ApplicationMastersR1V6(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ApplicationMastersR1V6(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet ReteriveARCreditServicesR1V9(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringARInvoiceID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveARCreditServicesR1V9(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringARInvoiceID, stringExpression, intRecordFrom, 
                    intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ReteriveJobContainerNoR1V10(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobNo, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveJobContainerNoR1V10(out intRecordCount, out stringStatus, out stringOutputResult, stringJobNo, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveShipperCustomerR1V10(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveShipperCustomerR1V10(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveConsigneeCustomerR1V10(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveConsigneeCustomerR1V10(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveNotifyCustomerR1V10(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveNotifyCustomerR1V10(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveDeliveryagentCustomerR1V10(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveDeliveryagentCustomerR1V10(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReterivePriceBookR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReterivePriceBookR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveProductPriceBookR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveProductPriceBookR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveProjectR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveProjectR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveCustomerPriceBookR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveCustomerPriceBookR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveSalesMenR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveSalesMenR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveOrderNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveOrderNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveGRNPONoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveGRNPONoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveSemiAutoOrdersR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveSemiAutoOrdersR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveTransferNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveTransferNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveReplenishNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveReplenishNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveGRNNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveGRNNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveAPGRNNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveAPGRNNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveAPInvoiceGRNCostingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveAPInvoiceGRNCostingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet SupplierProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.SupplierProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSupplier, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveMasterTableListR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ReteriveMasterTableListR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public System.Data.DataSet ReteriveCusRetInvoiceNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveCusRetInvoiceNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveSupRetInvoiceNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveSupRetInvoiceNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveARInvoiceItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringARItemID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveARInvoiceItemR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringARItemID, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveAPInvoiceItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringAPItemID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveAPInvoiceItemR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringAPItemID, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveARCreditOrderNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveARCreditOrderNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveReceiveBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveReceiveBatchNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveSendBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveSendBatchNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveBillingSupplierR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveBillingSupplierR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveServerUsersDefaultR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ReteriveServerUsersDefaultR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public System.Data.DataSet ReteriveServerUsersDefaultR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveServerUsersDefaultR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveRegionR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveRegionR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }

        public System.Data.DataSet ReteriveServerTechLogR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, int intFrom, int intTo, string[] stringInfo) {
            return base.Channel.ReteriveServerTechLogR1V1(out intTotal, out stringStatus, out stringOutputResult, intFrom, intTo, stringInfo);
        }

        public bool ServerDefaultDateTime(out string stringNowTime, out string stringUtcTime, out string stringTimeZone, out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ServerDefaultDateTime(out stringNowTime, out stringUtcTime, out stringTimeZone, out stringStatus, out stringOutputResult, stringInfo);
        }

        public string ServerThisMthStartEndDateR1V1(out string stringStartDate, out string stringEndDate, out string stringYear, out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ServerThisMthStartEndDateR1V1(out stringStartDate, out stringEndDate, out stringYear, out stringStatus, out stringOutputResult, stringInfo);
        }

        public string RetrieveEndOfMonthR1V1(out string stringStatus, out string[] stringOutputResult, int intMonth, int intYear, string[] stringInfo) {
            return base.Channel.RetrieveEndOfMonthR1V1(out stringStatus, out stringOutputResult, intMonth, intYear, stringInfo);
        }
        
        public string RetrieveStartOfMonthR1V1(out string stringStatus, out string[] stringOutputResult, int intMonth, int intYear, string[] stringInfo) {
            return base.Channel.RetrieveStartOfMonthR1V1(out stringStatus, out stringOutputResult, intMonth, intYear, stringInfo);
        }

        public System.Data.DataSet GetServiceNameR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetServiceNameR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string ReteriveServerAppNameR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ReteriveServerAppNameR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public byte[] DownloadExportFileFromServer(out string stringStatus, out string[] stringOutputResult, string stringConfigKey, string stringFilenameWthExtension, string[] stringInfo) {
            return base.Channel.DownloadExportFileFromServer(out stringStatus, out stringOutputResult, stringConfigKey, stringFilenameWthExtension, stringInfo);
        }
        
        public System.Data.DataSet GetReportUserSettingTableR2V1(out string stringAvailability, out string stringStatus, out string[] stringOutputResult, string stringXMLName, string stringModuleName, string[] stringInfo) {
            return base.Channel.GetReportUserSettingTableR2V1(out stringAvailability, out stringStatus, out stringOutputResult, stringXMLName, stringModuleName, stringInfo);
        }
        
        public System.Data.DataTable GetReportingToolArgumentTableR1V1(out string stringStatus, out string[] stringOutputResult, string stringReportId, string[] stringInfo) {
            return base.Channel.GetReportingToolArgumentTableR1V1(out stringStatus, out stringOutputResult, stringReportId, stringInfo);
        }
        
        public System.Data.DataTable GetReportingToolsSettings(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringClientExpression, int intFrom, int intTo, string[] stringInfo) {
            return base.Channel.GetReportingToolsSettings(out intTotal, out stringStatus, out stringOutputResult, stringClientExpression, intFrom, intTo, stringInfo);
        }
        
        public string ReteriveUsersDesignationEmailR1V1(out string stringStatus, out string[] stringOutputResult, string stringUserID, string[] stringInfo) {
            return base.Channel.ReteriveUsersDesignationEmailR1V1(out stringStatus, out stringOutputResult, stringUserID, stringInfo);
        }
    }
}
