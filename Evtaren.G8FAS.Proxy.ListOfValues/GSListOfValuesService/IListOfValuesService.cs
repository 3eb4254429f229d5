namespace Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GSListOfValuesService.IListOfValuesService")]
    public interface IListOfValuesService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/SetLOVUserSettingR2V1", ReplyAction="http://tempuri.org/IListOfValuesService/SetLOVUserSettingR2V1Response")]
        string SetLOVUserSettingR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTableNewSetting, string stringNode, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveBUNameR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveBUNameR1V1Response")]
        string ReteriveBUNameR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/GetReportingToolsAccessSettings", ReplyAction="http://tempuri.org/IListOfValuesService/GetReportingToolsAccessSettingsResponse")]
        string GetReportingToolsAccessSettings(out string stringStatus, out string[] stringOutputResult, string stringClientExpression, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveGeneralLedgerR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveGeneralLedgerR1V1Response")]
        System.Data.DataSet ReteriveGeneralLedgerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveSubLedgerR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveSubLedgerR1V1Response")]
        System.Data.DataSet ReteriveSubLedgerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringGLID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveARAccountsBatchesR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveARAccountsBatchesR1V1Response")]
        System.Data.DataSet ReteriveARAccountsBatchesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveAPAccountsBatchesR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveAPAccountsBatchesR1V1Response")]
        System.Data.DataSet ReteriveAPAccountsBatchesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveGLAccountsBatchesR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveGLAccountsBatchesR1V1Response")]
        System.Data.DataSet ReteriveGLAccountsBatchesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveARInvoiceR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveARInvoiceR1V1Response")]
        System.Data.DataSet ReteriveARInvoiceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveAccountsClassR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveAccountsClassR1V1Response")]
        System.Data.DataSet ReteriveAccountsClassR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveMasterGLR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveMasterGLR1V1Response")]
        System.Data.DataSet ReteriveMasterGLR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveARInvoiceProductR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveARInvoiceProductR1V1Response")]
        System.Data.DataSet ReteriveARInvoiceProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringARInvoiceID, string stringSLID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveAPInvoiceProductR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveAPInvoiceProductR1V1Response")]
        System.Data.DataSet ReteriveAPInvoiceProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringAPInvoiceID, string stringSLID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveAPInvoiceR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveAPInvoiceR1V1Response")]
        System.Data.DataSet ReteriveAPInvoiceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/APPendingItemR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/APPendingItemR1V1Response")]
        System.Data.DataSet APPendingItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLGLID, string stringSLID, string stringFiscalYear, string stringCurrency, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ARPendingItemR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ARPendingItemR1V1Response")]
        System.Data.DataSet ARPendingItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLGLID, string stringSLID, string stringFiscalYear, string stringCurrency, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveAPInvoiceServiceR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveAPInvoiceServiceR1V1Response")]
        System.Data.DataSet ReteriveAPInvoiceServiceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringAPIID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveARInvoiceServiceR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveARInvoiceServiceR1V1Response")]
        System.Data.DataSet ReteriveARInvoiceServiceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringARIID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveReceiptARInvoiceNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveReceiptARInvoiceNoR1V1Response")]
        System.Data.DataSet ReteriveReceiptARInvoiceNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringGLID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveARDebitNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveARDebitNoR1V1Response")]
        System.Data.DataSet ReteriveARDebitNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringGLID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveARCreditNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveARCreditNoR1V1Response")]
        System.Data.DataSet ReteriveARCreditNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringGLID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveAROpeningNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveAROpeningNoR1V1Response")]
        System.Data.DataSet ReteriveAROpeningNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringGLID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveReceiptAPInvoiceNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveReceiptAPInvoiceNoR1V1Response")]
        System.Data.DataSet ReteriveReceiptAPInvoiceNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringGLID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveAPDebitNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveAPDebitNoR1V1Response")]
        System.Data.DataSet ReteriveAPDebitNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringGLID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveAPCreditNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveAPCreditNoR1V1Response")]
        System.Data.DataSet ReteriveAPCreditNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringGLID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveAPOpeningNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveAPOpeningNoR1V1Response")]
        System.Data.DataSet ReteriveAPOpeningNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringGLID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveBankReconR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveBankReconR1V1Response")]
        System.Data.DataSet ReteriveBankReconR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveAccountPeriodR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveAccountPeriodR1V1Response")]
        System.Data.DataSet ReteriveAccountPeriodR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringFiscalYear, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveAPPaymentAdjustmentR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveAPPaymentAdjustmentR1V1Response")]
        System.Data.DataSet ReteriveAPPaymentAdjustmentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringGLID, string stringSLID, string stringAppDate, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveARReceiptAdjustmentR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveARReceiptAdjustmentR1V1Response")]
        System.Data.DataSet ReteriveARReceiptAdjustmentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringGLID, string stringSLID, string stringArrDate, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ARAdjustmentPendingItemR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ARAdjustmentPendingItemR1V1Response")]
        System.Data.DataSet ARAdjustmentPendingItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLGLID, string stringSLID, string stringFiscalYear, string stringCurrency, string stringARAdjustmentID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/APAdjustmentPendingItemR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/APAdjustmentPendingItemR1V1Response")]
        System.Data.DataSet APAdjustmentPendingItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLGLID, string stringSLID, string stringFiscalYear, string stringCurrency, string stringAPAdjustmentID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveARReceiptNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveARReceiptNoR1V1Response")]
        System.Data.DataSet ReteriveARReceiptNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringGLID, string stringReceiptNo, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveAPPaymentNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveAPPaymentNoR1V1Response")]
        System.Data.DataSet ReteriveAPPaymentNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringGLID, string stringPaymentNo, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostARInvoiceR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostARInvoiceR1V1Response")]
        System.Data.DataSet RetrieveUnpostARInvoiceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostARDebitR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostARDebitR1V1Response")]
        System.Data.DataSet RetrieveUnpostARDebitR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostARCreditR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostARCreditR1V1Response")]
        System.Data.DataSet RetrieveUnpostARCreditR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostARReceiptR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostARReceiptR1V1Response")]
        System.Data.DataSet RetrieveUnpostARReceiptR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostAPInvoiceR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostAPInvoiceR1V1Response")]
        System.Data.DataSet RetrieveUnpostAPInvoiceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostAPDebitR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostAPDebitR1V1Response")]
        System.Data.DataSet RetrieveUnpostAPDebitR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostAPCreditR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostAPCreditR1V1Response")]
        System.Data.DataSet RetrieveUnpostAPCreditR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostAPPaymentR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostAPPaymentR1V1Response")]
        System.Data.DataSet RetrieveUnpostAPPaymentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostGLReceiptR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostGLReceiptR1V1Response")]
        System.Data.DataSet RetrieveUnpostGLReceiptR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostGLPaymentR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostGLPaymentR1V1Response")]
        System.Data.DataSet RetrieveUnpostGLPaymentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostJournalR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostJournalR1V1Response")]
        System.Data.DataSet RetrieveUnpostJournalR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostPettyCashR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostPettyCashR1V1Response")]
        System.Data.DataSet RetrieveUnpostPettyCashR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostARIBatchNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostARIBatchNoR1V1Response")]
        System.Data.DataSet RetrieveUnpostARIBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostARDNBatchNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostARDNBatchNoR1V1Response")]
        System.Data.DataSet RetrieveUnpostARDNBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostARCNBatchNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostARCNBatchNoR1V1Response")]
        System.Data.DataSet RetrieveUnpostARCNBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostARRBatchNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostARRBatchNoR1V1Response")]
        System.Data.DataSet RetrieveUnpostARRBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostAPIBatchNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostAPIBatchNoR1V1Response")]
        System.Data.DataSet RetrieveUnpostAPIBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostAPDNBatchNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostAPDNBatchNoR1V1Response")]
        System.Data.DataSet RetrieveUnpostAPDNBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostAPCNBatchNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostAPCNBatchNoR1V1Response")]
        System.Data.DataSet RetrieveUnpostAPCNBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostAPPBatchNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostAPPBatchNoR1V1Response")]
        System.Data.DataSet RetrieveUnpostAPPBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostGLRBatchNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostGLRBatchNoR1V1Response")]
        System.Data.DataSet RetrieveUnpostGLRBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostGLPBatchNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostGLPBatchNoR1V1Response")]
        System.Data.DataSet RetrieveUnpostGLPBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostJournalBatchNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostJournalBatchNoR1V1Response")]
        System.Data.DataSet RetrieveUnpostJournalBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostPCSBatchNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostPCSBatchNoR1V1Response")]
        System.Data.DataSet RetrieveUnpostPCSBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ARPendingItemR1V2", ReplyAction="http://tempuri.org/IListOfValuesService/ARPendingItemR1V2Response")]
        System.Data.DataSet ARPendingItemR1V2(out int intRecordCount, out decimal decimalTotalBalAmt, out string stringStatus, out string[] stringOutputResult, string stringSLGLID, string stringSLID, string stringFiscalYear, string stringCurrency, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/APPendingItemR1V2", ReplyAction="http://tempuri.org/IListOfValuesService/APPendingItemR1V2Response")]
        System.Data.DataSet APPendingItemR1V2(out int intRecordCount, out decimal decimalTotalBalAmt, out string stringStatus, out string[] stringOutputResult, string stringSLGLID, string stringSLID, string stringFiscalYear, string stringCurrency, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostARAdjustmentR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostARAdjustmentR1V1Response")]
        System.Data.DataSet RetrieveUnpostARAdjustmentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostAPAdjustmentR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostAPAdjustmentR1V1Response")]
        System.Data.DataSet RetrieveUnpostAPAdjustmentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostARAdjustmentBatchNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostARAdjustmentBatchNoR1V1Response")]
        System.Data.DataSet RetrieveUnpostARAdjustmentBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveUnpostAPAdjustmentBatchNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveUnpostAPAdjustmentBatchNoR1V1Response")]
        System.Data.DataSet RetrieveUnpostAPAdjustmentBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintARInvoiceNoListsR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintARInvoiceNoListsR1V1Response")]
        System.Data.DataSet RetrieveBatchPrintARInvoiceNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintARCreditNoListsR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintARCreditNoListsR1V1Response")]
        System.Data.DataSet RetrieveBatchPrintARCreditNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintARDebitNoListsR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintARDebitNoListsR1V1Response")]
        System.Data.DataSet RetrieveBatchPrintARDebitNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintAPInvoiceNoListsR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintAPInvoiceNoListsR1V1Response")]
        System.Data.DataSet RetrieveBatchPrintAPInvoiceNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintAPCreditNoListsR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintAPCreditNoListsR1V1Response")]
        System.Data.DataSet RetrieveBatchPrintAPCreditNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintAPDebitNoListsR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintAPDebitNoListsR1V1Response")]
        System.Data.DataSet RetrieveBatchPrintAPDebitNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintARReceiptNoListsR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintARReceiptNoListsR1V1Response")]
        System.Data.DataSet RetrieveBatchPrintARReceiptNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintGLReceiptNoListsR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintGLReceiptNoListsR1V1Response")]
        System.Data.DataSet RetrieveBatchPrintGLReceiptNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintAPPaymentNoListsR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintAPPaymentNoListsR1V1Response")]
        System.Data.DataSet RetrieveBatchPrintAPPaymentNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveSubLedgerIDR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveSubLedgerIDR1V1Response")]
        System.Data.DataSet ReteriveSubLedgerIDR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintGLPaymentNoListsR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintGLPaymentNoListsR1V1Response")]
        System.Data.DataSet RetrieveBatchPrintGLPaymentNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintGLJournalNoListsR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintGLJournalNoListsR1V1Response")]
        System.Data.DataSet RetrieveBatchPrintGLJournalNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintGLPettyCashNoListsR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintGLPettyCashNoListsR1V1Response")]
        System.Data.DataSet RetrieveBatchPrintGLPettyCashNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintAPPaymentAdjListsR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintAPPaymentAdjListsR1V1Response")]
        System.Data.DataSet RetrieveBatchPrintAPPaymentAdjListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintARReceiptAdjListsR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveBatchPrintARReceiptAdjListsR1V1Response")]
        System.Data.DataSet RetrieveBatchPrintARReceiptAdjListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveAccountSetupRptListR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveAccountSetupRptListR1V1Response")]
        System.Data.DataSet RetrieveAccountSetupRptListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveRTAccountPeriodR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveRTAccountPeriodR1V1Response")]
        System.Data.DataSet ReteriveRTAccountPeriodR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringFiscalYear, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveAPILOVEmptyR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveAPILOVEmptyR1V1Response")]
        System.Data.DataSet RetrieveAPILOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveAPOpeningLOVEmptyR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveAPOpeningLOVEmptyR1V1Response")]
        System.Data.DataSet RetrieveAPOpeningLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveAPPaymentLOVEmptyR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveAPPaymentLOVEmptyR1V1Response")]
        System.Data.DataSet RetrieveAPPaymentLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveAPPaymentAdjustLOVEmptyR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveAPPaymentAdjustLOVEmptyR1V1Response")]
        System.Data.DataSet RetrieveAPPaymentAdjustLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveAPDNLOVEmptyR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveAPDNLOVEmptyR1V1Response")]
        System.Data.DataSet RetrieveAPDNLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveAPCNLOVEmptyR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveAPCNLOVEmptyR1V1Response")]
        System.Data.DataSet RetrieveAPCNLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveARILOVEmptyR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveARILOVEmptyR1V1Response")]
        System.Data.DataSet RetrieveARILOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveARDNLOVEmptyR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveARDNLOVEmptyR1V1Response")]
        System.Data.DataSet RetrieveARDNLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveARReceiptLOVEmptyR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveARReceiptLOVEmptyR1V1Response")]
        System.Data.DataSet RetrieveARReceiptLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveARReceiptAdjustLOVEmptyR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveARReceiptAdjustLOVEmptyR1V1Response")]
        System.Data.DataSet RetrieveARReceiptAdjustLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveGLReceiptLOVEmptyR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveGLReceiptLOVEmptyR1V1Response")]
        System.Data.DataSet RetrieveGLReceiptLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveBankReconLOVEmptyR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveBankReconLOVEmptyR1V1Response")]
        System.Data.DataSet RetrieveBankReconLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveAccountsLOVEmptyR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveAccountsLOVEmptyR1V1Response")]
        System.Data.DataSet RetrieveAccountsLOVEmptyR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveMIGTableNameR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveMIGTableNameR1V1Response")]
        System.Data.DataSet ReteriveMIGTableNameR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveOutJobNoBLR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveOutJobNoBLR1V1Response")]
        System.Data.DataSet ReteriveOutJobNoBLR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveInJobNoBLR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveInJobNoBLR1V1Response")]
        System.Data.DataSet ReteriveInJobNoBLR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveMasterNoBLR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveMasterNoBLR1V1Response")]
        System.Data.DataSet ReteriveMasterNoBLR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveHouseNoBLR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveHouseNoBLR1V1Response")]
        System.Data.DataSet ReteriveHouseNoBLR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringPol, string stringPod, string stringEtaDate, string stringEtdDate, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveBookingNoBLR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveBookingNoBLR1V1Response")]
        System.Data.DataSet ReteriveBookingNoBLR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveASNRulesR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveASNRulesR1V1Response")]
        System.Data.DataSet ReteriveASNRulesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveADNRulesR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveADNRulesR1V1Response")]
        System.Data.DataSet ReteriveADNRulesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveGRNRulesR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveGRNRulesR1V1Response")]
        System.Data.DataSet ReteriveGRNRulesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReterivePutawayRulesR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReterivePutawayRulesR1V1Response")]
        System.Data.DataSet ReterivePutawayRulesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReterivePickingRulesR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReterivePickingRulesR1V1Response")]
        System.Data.DataSet ReterivePickingRulesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveJobOrderWarehousesR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveJobOrderWarehousesR1V1Response")]
        System.Data.DataSet ReteriveJobOrderWarehousesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobNo, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveConversionLocProByISNR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveConversionLocProByISNR1V1Response")]
        System.Data.DataSet ReteriveConversionLocProByISNR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReterivePickLocationR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReterivePickLocationR1V1Response")]
        System.Data.DataSet ReterivePickLocationR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveStockTransferLocationR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveStockTransferLocationR1V1Response")]
        System.Data.DataSet ReteriveStockTransferLocationR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveFromTransferLocationR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveFromTransferLocationR1V1Response")]
        System.Data.DataSet ReteriveFromTransferLocationR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReterivePortServicePointR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReterivePortServicePointR1V1Response")]
        System.Data.DataSet ReterivePortServicePointR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveFwdServiceProviderR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveFwdServiceProviderR1V1Response")]
        System.Data.DataSet ReteriveFwdServiceProviderR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveCarrierServiceProviderR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveCarrierServiceProviderR1V1Response")]
        System.Data.DataSet ReteriveCarrierServiceProviderR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveDistrictR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveDistrictR1V1Response")]
        System.Data.DataSet ReteriveDistrictR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveAllocationJobNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveAllocationJobNoR1V1Response")]
        System.Data.DataSet ReteriveAllocationJobNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringTruckNo, string stringDriver, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveARInvoiceNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveARInvoiceNoR1V1Response")]
        System.Data.DataSet ReteriveARInvoiceNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCusID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveGeneralLedgerRptLovR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveGeneralLedgerRptLovR1V1Response")]
        System.Data.DataSet ReteriveGeneralLedgerRptLovR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/GetPackbypackJobOrder", ReplyAction="http://tempuri.org/IListOfValuesService/GetPackbypackJobOrderResponse")]
        System.Data.DataSet GetPackbypackJobOrder(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomerId, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveContractWarehouseDCR1V6", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveContractWarehouseDCR1V6Response")]
        System.Data.DataSet ReteriveContractWarehouseDCR1V6(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringQuatationId, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReterivePickLocationR1V6", ReplyAction="http://tempuri.org/IListOfValuesService/ReterivePickLocationR1V6Response")]
        System.Data.DataSet ReterivePickLocationR1V6(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveReportTemplatesR1V6", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveReportTemplatesR1V6Response")]
        System.Data.DataSet ReteriveReportTemplatesR1V6(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveReportTemplateItemsR1V6", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveReportTemplateItemsR1V6Response")]
        System.Data.DataSet ReteriveReportTemplateItemsR1V6(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringReportId, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveSumOfGrpProductsR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveSumOfGrpProductsR1V1Response")]
        System.Data.DataSet ReteriveSumOfGrpProductsR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringSupplierID, string stringWarehouseID, string stringBatchNo, string StringBetrntBetrnId, string StringBetrntId, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/LOVSearch", ReplyAction="http://tempuri.org/IListOfValuesService/LOVSearchResponse")]
        System.Data.DataSet LOVSearch(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringColumnName, string stringTableName, string stringCondition, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ListReferenceSearch", ReplyAction="http://tempuri.org/IListOfValuesService/ListReferenceSearchResponse")]
        System.Data.DataTable ListReferenceSearch(out string stringStatus, out string[] stringOutputResult, string stringGroupID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ListReferenceSearch1", ReplyAction="http://tempuri.org/IListOfValuesService/ListReferenceSearch1Response")]
        System.Data.DataTable ListReferenceSearch1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringGroupID, string[] stringInfo, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveWarehouseReciptR1V6", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveWarehouseReciptR1V6Response")]
        System.Data.DataSet ReteriveWarehouseReciptR1V6(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringContractID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveSampleJobOrdersR1V6", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveSampleJobOrdersR1V6Response")]
        System.Data.DataSet ReteriveSampleJobOrdersR1V6(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveSampleOthersJobOrderR1V6", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveSampleOthersJobOrderR1V6Response")]
        System.Data.DataSet ReteriveSampleOthersJobOrderR1V6(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveQuotationProductsR1V6", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveQuotationProductsR1V6Response")]
        System.Data.DataSet ReteriveQuotationProductsR1V6(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveSumOfProductsR1V6", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveSumOfProductsR1V6Response")]
        System.Data.DataSet ReteriveSumOfProductsR1V6(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringSupplierID, string stringWarehouseID, string stringBatchNo, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveUldNoR1V4", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveUldNoR1V4Response")]
        System.Data.DataSet ReteriveUldNoR1V4(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringUL_ID, string stringBecus_ID, string stringBedc_ID, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveReleaseUldNoR1V4", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveReleaseUldNoR1V4Response")]
        System.Data.DataSet ReteriveReleaseUldNoR1V4(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringUL_ID, string stringBecus_ID, string stringBedc_ID, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveRequestUldNoR1V4", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveRequestUldNoR1V4Response")]
        System.Data.DataSet ReteriveRequestUldNoR1V4(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringUL_ID, string stringBecus_ID, string stringBedc_ID, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveToLocationR1V4", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveToLocationR1V4Response")]
        System.Data.DataSet ReteriveToLocationR1V4(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringULD_Type, string stringULDCategory, string stringWarehouse, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveIntroPointsR1V4", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveIntroPointsR1V4Response")]
        System.Data.DataSet ReteriveIntroPointsR1V4(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringWarehouseID, string stringLocationID, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveServiceIDR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveServiceIDR1V1Response")]
        System.Data.DataSet ReteriveServiceIDR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveQuotationServiceIDR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveQuotationServiceIDR1V1Response")]
        System.Data.DataSet ReteriveQuotationServiceIDR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringQuotationID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveServicePriceServiceR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveServicePriceServiceR1V1Response")]
        System.Data.DataSet ReteriveServicePriceServiceR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringQuotationID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveSemiAutoJobNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveSemiAutoJobNoR1V1Response")]
        System.Data.DataSet ReteriveSemiAutoJobNoR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveARCreditInvoiceNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveARCreditInvoiceNoR1V1Response")]
        System.Data.DataSet ReteriveARCreditInvoiceNoR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveARCreditJobNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveARCreditJobNoR1V1Response")]
        System.Data.DataSet ReteriveARCreditJobNoR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveAPInvoiceJobNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveAPInvoiceJobNoR1V1Response")]
        System.Data.DataSet ReteriveAPInvoiceJobNoR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringSPID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveeAPCreditJobNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveeAPCreditJobNoR1V1Response")]
        System.Data.DataSet ReteriveeAPCreditJobNoR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveAPCreditInvoiceNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveAPCreditInvoiceNoR1V1Response")]
        System.Data.DataSet ReteriveAPCreditInvoiceNoR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveAPCreditServicesR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveAPCreditServicesR1V1Response")]
        System.Data.DataSet ReteriveAPCreditServicesR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringSupplierID, string stringAPInvoiceID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveARCreditServicesR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveARCreditServicesR1V1Response")]
        System.Data.DataSet ReteriveARCreditServicesR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringARInvoiceID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveDepartmentR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveDepartmentR1V1Response")]
        System.Data.DataSet ReteriveDepartmentR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveContractR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveContractR1V1Response")]
        System.Data.DataSet ReteriveContractR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveContryLocationR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveContryLocationR1V1Response")]
        System.Data.DataSet ReteriveContryLocationR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveBillingMethodR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveBillingMethodR1V1Response")]
        System.Data.DataSet ReteriveBillingMethodR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveCopyContractR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveCopyContractR1V1Response")]
        System.Data.DataSet ReteriveCopyContractR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveAPServiceProfileR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveAPServiceProfileR1V1Response")]
        System.Data.DataSet ReteriveAPServiceProfileR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringID, string stringSupplier, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveAPInvoiceProfileR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveAPInvoiceProfileR1V1Response")]
        System.Data.DataSet ReteriveAPInvoiceProfileR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringID, string stringSupplier, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveADNServiceProfileR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveADNServiceProfileR1V1Response")]
        System.Data.DataSet ReteriveADNServiceProfileR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ListMachineTruckJobOrdersR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ListMachineTruckJobOrdersR1V1Response")]
        System.Data.DataSet ListMachineTruckJobOrdersR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringID, string stringServicePoID, string stringCondition, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ListMachineJobOrdersR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ListMachineJobOrdersR1V1Response")]
        System.Data.DataSet ListMachineJobOrdersR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCondition, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ApplicationCustomersR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ApplicationCustomersR1V1Response")]
        System.Data.DataSet ApplicationCustomersR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ApplicationWarehouseR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ApplicationWarehouseR1V1Response")]
        System.Data.DataSet ApplicationWarehouseR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ApplicationWarehouse1R1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ApplicationWarehouse1R1V1Response")]
        System.Data.DataSet ApplicationWarehouse1R1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ApplicationProductsR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ApplicationProductsR1V1Response")]
        System.Data.DataSet ApplicationProductsR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ApplicationCustomerConsigneeR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ApplicationCustomerConsigneeR1V1Response")]
        System.Data.DataSet ApplicationCustomerConsigneeR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringConsignee, string stringCondition, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveHubProductR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveHubProductR1V1Response")]
        System.Data.DataSet ReteriveHubProductR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveReleaseProductR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveReleaseProductR1V1Response")]
        System.Data.DataSet ReteriveReleaseProductR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveStockCountJobOrderR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveStockCountJobOrderR1V1Response")]
        System.Data.DataSet ReteriveStockCountJobOrderR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveGrnJobOrderR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveGrnJobOrderR1V1Response")]
        System.Data.DataSet ReteriveGrnJobOrderR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringValue, string stringCustomer, string stringSuppler, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveLoadingJobOrdersR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveLoadingJobOrdersR1V1Response")]
        System.Data.DataSet ReteriveLoadingJobOrdersR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringValue, string stringCustomer, string stringSuppler, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReterivePackingJobOrderR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReterivePackingJobOrderR1V1Response")]
        System.Data.DataSet ReterivePackingJobOrderR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveLoadingServicePointR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveLoadingServicePointR1V1Response")]
        System.Data.DataSet ReteriveLoadingServicePointR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringWoID, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReterivePIProductR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReterivePIProductR1V1Response")]
        System.Data.DataSet ReterivePIProductR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWareHouse, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveADNJobOrderR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveADNJobOrderR1V1Response")]
        System.Data.DataSet ReteriveADNJobOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringCustomer, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReterivePickOrderR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReterivePickOrderR1V1Response")]
        System.Data.DataSet ReterivePickOrderR1V1(out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringJobNo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveDOReturnOrdersR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveDOReturnOrdersR1V1Response")]
        System.Data.DataSet ReteriveDOReturnOrdersR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveDOReturnProductsR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveDOReturnProductsR1V1Response")]
        System.Data.DataSet ReteriveDOReturnProductsR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ApplicationMastersR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ApplicationMastersR1V1Response")]
        System.Data.DataSet ApplicationMastersR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ApplicationMastersGCSR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ApplicationMastersGCSR1V1Response")]
        System.Data.DataSet ApplicationMastersGCSR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ApplicationMastersR1V2", ReplyAction="http://tempuri.org/IListOfValuesService/ApplicationMastersR1V2Response")]
        System.Data.DataSet ApplicationMastersR1V2(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ApplicationMastersR1V4", ReplyAction="http://tempuri.org/IListOfValuesService/ApplicationMastersR1V4Response")]
        System.Data.DataSet ApplicationMastersR1V4(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ApplicationMastersR1V6", ReplyAction="http://tempuri.org/IListOfValuesService/ApplicationMastersR1V6Response")]
        System.Data.DataSet ApplicationMastersR1V6(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveARCreditServicesR1V9", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveARCreditServicesR1V9Response")]
        System.Data.DataSet ReteriveARCreditServicesR1V9(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringARInvoiceID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveJobContainerNoR1V10", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveJobContainerNoR1V10Response")]
        System.Data.DataSet ReteriveJobContainerNoR1V10(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobNo, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveShipperCustomerR1V10", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveShipperCustomerR1V10Response")]
        System.Data.DataSet ReteriveShipperCustomerR1V10(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveConsigneeCustomerR1V10", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveConsigneeCustomerR1V10Response")]
        System.Data.DataSet ReteriveConsigneeCustomerR1V10(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveNotifyCustomerR1V10", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveNotifyCustomerR1V10Response")]
        System.Data.DataSet ReteriveNotifyCustomerR1V10(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveDeliveryagentCustomerR1V10", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveDeliveryagentCustomerR1V10Response")]
        System.Data.DataSet ReteriveDeliveryagentCustomerR1V10(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReterivePriceBookR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReterivePriceBookR1V1Response")]
        System.Data.DataSet ReterivePriceBookR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveProductPriceBookR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveProductPriceBookR1V1Response")]
        System.Data.DataSet ReteriveProductPriceBookR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveProjectR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveProjectR1V1Response")]
        System.Data.DataSet ReteriveProjectR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveCustomerPriceBookR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveCustomerPriceBookR1V1Response")]
        System.Data.DataSet ReteriveCustomerPriceBookR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveSalesMenR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveSalesMenR1V1Response")]
        System.Data.DataSet ReteriveSalesMenR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveOrderNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveOrderNoR1V1Response")]
        System.Data.DataSet ReteriveOrderNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveGRNPONoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveGRNPONoR1V1Response")]
        System.Data.DataSet ReteriveGRNPONoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveSemiAutoOrdersR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveSemiAutoOrdersR1V1Response")]
        System.Data.DataSet ReteriveSemiAutoOrdersR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveTransferNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveTransferNoR1V1Response")]
        System.Data.DataSet ReteriveTransferNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveReplenishNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveReplenishNoR1V1Response")]
        System.Data.DataSet ReteriveReplenishNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveGRNNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveGRNNoR1V1Response")]
        System.Data.DataSet ReteriveGRNNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveAPGRNNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveAPGRNNoR1V1Response")]
        System.Data.DataSet ReteriveAPGRNNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveAPInvoiceGRNCostingR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveAPInvoiceGRNCostingR1V1Response")]
        System.Data.DataSet ReteriveAPInvoiceGRNCostingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/SupplierProductR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/SupplierProductR1V1Response")]
        System.Data.DataSet SupplierProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveMasterTableListR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveMasterTableListR1V1Response")]
        System.Data.DataSet ReteriveMasterTableListR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveCusRetInvoiceNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveCusRetInvoiceNoR1V1Response")]
        System.Data.DataSet ReteriveCusRetInvoiceNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveSupRetInvoiceNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveSupRetInvoiceNoR1V1Response")]
        System.Data.DataSet ReteriveSupRetInvoiceNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveARInvoiceItemR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveARInvoiceItemR1V1Response")]
        System.Data.DataSet ReteriveARInvoiceItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringARItemID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveAPInvoiceItemR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveAPInvoiceItemR1V1Response")]
        System.Data.DataSet ReteriveAPInvoiceItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringAPItemID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveARCreditOrderNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveARCreditOrderNoR1V1Response")]
        System.Data.DataSet ReteriveARCreditOrderNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveReceiveBatchNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveReceiveBatchNoR1V1Response")]
        System.Data.DataSet ReteriveReceiveBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveSendBatchNoR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveSendBatchNoR1V1Response")]
        System.Data.DataSet ReteriveSendBatchNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveBillingSupplierR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveBillingSupplierR1V1Response")]
        System.Data.DataSet ReteriveBillingSupplierR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveServerUsersDefaultR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveServerUsersDefaultR1V1Response")]
        System.Data.DataSet ReteriveServerUsersDefaultR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveServerUsersDefaultR2V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveServerUsersDefaultR2V1Response")]
        System.Data.DataSet ReteriveServerUsersDefaultR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveRegionR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveRegionR1V1Response")]
        System.Data.DataSet ReteriveRegionR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveServerTechLogR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveServerTechLogR1V1Response")]
        System.Data.DataSet ReteriveServerTechLogR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ServerDefaultDateTime", ReplyAction="http://tempuri.org/IListOfValuesService/ServerDefaultDateTimeResponse")]
        bool ServerDefaultDateTime(out string stringNowTime, out string stringUtcTime, out string stringTimeZone, out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ServerThisMthStartEndDateR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ServerThisMthStartEndDateR1V1Response")]
        string ServerThisMthStartEndDateR1V1(out string stringStartDate, out string stringEndDate, out string stringYear, out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveEndOfMonthR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveEndOfMonthR1V1Response")]
        string RetrieveEndOfMonthR1V1(out string stringStatus, out string[] stringOutputResult, int intMonth, int intYear, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/RetrieveStartOfMonthR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveStartOfMonthR1V1Response")]
        string RetrieveStartOfMonthR1V1(out string stringStatus, out string[] stringOutputResult, int intMonth, int intYear, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/GetServiceNameR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/GetServiceNameR1V1Response")]
        System.Data.DataSet GetServiceNameR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveServerAppNameR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveServerAppNameR1V1Response")]
        string ReteriveServerAppNameR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/DownloadExportFileFromServer", ReplyAction="http://tempuri.org/IListOfValuesService/DownloadExportFileFromServerResponse")]
        byte[] DownloadExportFileFromServer(out string stringStatus, out string[] stringOutputResult, string stringConfigKey, string stringFilenameWthExtension, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/GetReportUserSettingTableR2V1", ReplyAction="http://tempuri.org/IListOfValuesService/GetReportUserSettingTableR2V1Response")]
        System.Data.DataSet GetReportUserSettingTableR2V1(out string stringAvailability, out string stringStatus, out string[] stringOutputResult, string stringXMLName, string stringModuleName, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/GetReportingToolArgumentTableR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/GetReportingToolArgumentTableR1V1Response")]
        System.Data.DataTable GetReportingToolArgumentTableR1V1(out string stringStatus, out string[] stringOutputResult, string stringReportId, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/GetReportingToolsSettings", ReplyAction="http://tempuri.org/IListOfValuesService/GetReportingToolsSettingsResponse")]
        System.Data.DataTable GetReportingToolsSettings(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringClientExpression, int intFrom, int intTo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IListOfValuesService/ReteriveUsersDesignationEmailR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveUsersDesignationEmailR1V1Response")]
        string ReteriveUsersDesignationEmailR1V1(out string stringStatus, out string[] stringOutputResult, string stringUserID, string[] stringInfo);
    }
}
