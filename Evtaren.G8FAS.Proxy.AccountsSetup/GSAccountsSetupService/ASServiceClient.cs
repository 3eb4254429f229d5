namespace Evtaren.G8FAS.Proxy.AccountsSetup.GSAccountsSetupService
{
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    /// <summary>
    /// Client for the IASService service endpoint
    /// </summary>
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class ASServiceClient : ClientBase<IASService>, IASService
    {
        public ASServiceClient()
        {
        }

        public ASServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public ASServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ASServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ASServiceClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public string DataManipulationAccountBatchR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationAccountBatchR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public DataSet ListAccountBatchR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListAccountBatchR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetAccountBatchLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetAccountBatchLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string GetManualBatchIncrementR1V1(out string stringStatus, out string[] stringOutputResult, string stringACCType, string stringDate, string[] stringInfo)
        {
            return Channel.GetManualBatchIncrementR1V1(out stringStatus, out stringOutputResult, stringACCType, stringDate, stringInfo);
        }

        public string DataManipulationAccountBatchSetupR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationAccountBatchSetupR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public DataSet ListAccountBatchSetupR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListAccountBatchSetupR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetAccountBatchSetupLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringFiscalYear, string[] stringInfo)
        {
            return Channel.GetAccountBatchSetupLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringFiscalYear, stringInfo);
        }

        public string DataManipulationAccountBudgetR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationAccountBudgetR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public DataSet ListAccountBudgetR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListAccountBudgetR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetAccountBudgetLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringGl_Id, string stringPeriod, string[] stringInfo)
        {
            return Channel.GetAccountBudgetLastRecordR1V1(out stringStatus, out stringOutputResult, stringGl_Id, stringPeriod, stringInfo);
        }

        public string DataManipulationAccountClassR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationAccountClassR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public DataSet ListAccountClassR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListAccountClassR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetAccountClassLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetAccountClassLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationAccountPeriodR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationAccountPeriodR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public DataSet ListAccountPeriodR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListAccountPeriodR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetAccountPeriodLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetAccountPeriodLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string UpdateAccountsPeriodR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringType, string stringProcessStatus, string[] stringInfo)
        {
            return Channel.UpdateAccountsPeriodR1V1(out stringStatus, out stringOutputResult, stringID, stringType, stringProcessStatus, stringInfo);
        }

        public string DataManipulationAccountPostingR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationAccountPostingR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public DataSet ListAccountPostingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListAccountPostingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetAccountPostingLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetAccountPostingLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationAccountSetupR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationAccountSetupR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public DataSet ListAccountSetupR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListAccountSetupR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetAccountSetupLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetAccountSetupLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationSubLedgerR1V7(out string stringStatus, out string[] stringOutputResult, DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationSubLedgerR1V7(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public string YearClosingR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringFromYear, string stringToYear)
        {
            return Channel.YearClosingR1V1(out stringStatus, out stringOutputResult, stringInfo, stringFromYear, stringToYear);
        }

        public string DataManipulationBankR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationBankR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public DataSet ListBankR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListBankR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetBankLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetBankLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationBankR1V7(out string stringStatus, out string[] stringOutputResult, DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationBankR1V7(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public string DataManipulationGeneralLedgerR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationGeneralLedgerR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public DataSet ListGeneralLedgerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListGeneralLedgerR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetGeneralLedgerLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetGeneralLedgerLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationTaxCaseR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationTaxCaseR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public DataSet ListTaxCaseR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListTaxCaseR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetTaxCaseLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringTat_id, string stringId, string[] stringInfo)
        {
            return Channel.GetTaxCaseLastRecordR1V1(out stringStatus, out stringOutputResult, stringTat_id, stringId, stringInfo);
        }

        public string DataManipulationSubLedgerR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationSubLedgerR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public DataSet ListSubLedgerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListSubLedgerR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetSubLedgerLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringSLID, string stringGLID, string[] stringInfo)
        {
            return Channel.GetSubLedgerLastRecordR1V1(out stringStatus, out stringOutputResult, stringSLID, stringGLID, stringInfo);
        }

        public DataSet ListGeneralLedgerPLSetupR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListGeneralLedgerPLSetupR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ListAccountClassPLSetupR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListAccountClassPLSetupR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public string DataManipulationPLSetupR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationPLSetupR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public DataSet ListGeneralLedgerBalanceSheetR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListGeneralLedgerBalanceSheetR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ListAccountClassBalanceSheetR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListAccountClassBalanceSheetR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public string DataManipulationServiceGLMappingR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataSet, string[] stringInfo)
        {
            return Channel.DataManipulationServiceGLMappingR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        public DataSet ListServiceGLMappingR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListServiceGLMappingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetServiceGLMappingLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetServiceGLMappingLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string GetServiceGLMappingSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetServiceGLMappingSequence(out stringStatus, stringInfo);
        }

        public string GetServiceGLMappingSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetServiceGLMappingSequence1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string UnPostBatchGLR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputs, string[] stringInfo)
        {
            return Channel.UnPostBatchGLR1V1(out stringStatus, out stringOutputResult, stringInputs, stringInfo);
        }

        public string UnPostBatchAPR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputs, string[] stringInfo)
        {
            return Channel.UnPostBatchAPR1V1(out stringStatus, out stringOutputResult, stringInputs, stringInfo);
        }

        public string UnPostBatchARR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInputs, string[] stringInfo)
        {
            return Channel.UnPostBatchARR1V1(out stringStatus, out stringOutputResult, stringInputs, stringInfo);
        }

        public string GetBankReconFlagR1V1(out string stringStatus, out string[] stringOutputResult, string stringFromID, string stringToID, string[] stringInfo)
        {
            return Channel.GetBankReconFlagR1V1(out stringStatus, out stringOutputResult, stringFromID, stringToID, stringInfo);
        }

        public DataSet ListBillingPostedLogsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListBillingPostedLogsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetBillingPostedLogsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetBillingPostedLogsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo)
        {
            return Channel.ExportSearchToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo);
        }

        public string ExportCommonWindowToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo)
        {
            return Channel.ExportCommonWindowToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo);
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
