namespace Evtaren.G8FAS.Proxy.Admin.GSAdminService
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Net;
    using System.Security.Principal;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    /// <summary>
    /// Client for the admin service endpoint
    /// </summary>
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class AdminServiceClient : ClientBase<IAdminService>, IAdminService
    {
        public AdminServiceClient()
        {
        }

        public AdminServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public AdminServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public AdminServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public AdminServiceClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Client for the named endpoint that impersonates with the given Windows credential when one is set.
        /// </summary>
        public AdminServiceClient(string endpointConfigurationName, NetworkCredential credential)
            : base(endpointConfigurationName)
        {
            if (credential != null)
            {
                ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                ClientCredentials.Windows.ClientCredential = credential;
            }
        }

        public System.Data.DataSet ListGSLogsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListGSLogsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public string DataManipulationBusinessDivisionR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationBusinessDivisionR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public System.Data.DataSet ListBusinessDivisionR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListBusinessDivisionR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetBusinessDivisionLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetBusinessDivisionLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationAccountsRulesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationAccountsRulesR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public System.Data.DataSet ListAccountsRulesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListAccountsRulesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetAccountsRulesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBetrntBetrnID, string stringBetrntID, string[] stringInfo)
        {
            return Channel.GetAccountsRulesLastRecordR1V1(out stringStatus, out stringOutputResult, stringBetrntBetrnID, stringBetrntID, stringInfo);
        }

        public string RetrieveValidatePostingR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.RetrieveValidatePostingR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DataManipulationAccountsCtrlVariablesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationAccountsCtrlVariablesR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public System.Data.DataSet ListAccountsCtrlVariablesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListAccountsCtrlVariablesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetAccountsCtrlVariablesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetAccountsCtrlVariablesLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string GetAccountsCtrlVariablesSequence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetAccountsCtrlVariablesSequence(out stringStatus, stringInfo);
        }

        public string DataManipulationAccountsCtrlVariablesR1V4(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationAccountsCtrlVariablesR1V4(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationAccountsCtrlVariablesR1V5(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationAccountsCtrlVariablesR1V5(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public string DataManipulationAuditTrialR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationAuditTrialR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public System.Data.DataSet ListAuditTrialR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListAuditTrialR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ListAuditTrial1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListAuditTrial1R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetAuditTrialLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetAuditTrialLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public System.Data.DataSet ListAuditTrialDetailR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListAuditTrialDetailR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet ListCountryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListCountryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public string DataManipulationCtyLocDistR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationCtyLocDistR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public System.Data.DataSet ListCtyLocDistR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListCtyLocDistR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetCtyLocDistLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetCtyLocDistLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationDataMigratorR1V1(out string stringStatus, out string[] stringOutputResult, string stringTableName, string stringCommitFlag, string stringDeleteFlag, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationDataMigratorR1V1(out stringStatus, out stringOutputResult, stringTableName, stringCommitFlag, stringDeleteFlag, objDataset, stringInfo);
        }

        public string SendToDBDataMigratorR1V1(out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult, string stringTableName, string[] stringInfo)
        {
            return Channel.SendToDBDataMigratorR1V1(out stringProcessStatus, out stringStatus, out stringOutputResult, stringTableName, stringInfo);
        }

        public System.Data.DataSet RetrieveTableDataR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringTableName, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.RetrieveTableDataR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringTableName, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public string UpdateAllRowDataMigratorR1V1(out string stringStatus, out string[] stringOutputResult, string stringTableName, string stringExpression, string[] stringInfo)
        {
            return Channel.UpdateAllRowDataMigratorR1V1(out stringStatus, out stringOutputResult, stringTableName, stringExpression, stringInfo);
        }

        public string DeleteAllRowDataMigratorR1V1(out string stringStatus, out string[] stringOutputResult, string stringTableName, string[] stringInfo)
        {
            return Channel.DeleteAllRowDataMigratorR1V1(out stringStatus, out stringOutputResult, stringTableName, stringInfo);
        }

        public string DataManipulationSequenceR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationSequenceR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public System.Data.DataSet ListSequenceR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListSequenceR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetSequenceLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetSequenceLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public string DataManipulationTransactionConfiguratorR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return Channel.DataManipulationTransactionConfiguratorR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }

        public System.Data.DataSet ListTransactionConfiguratorR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListTransactionConfiguratorR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetTransactionConfiguratorLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetTransactionConfiguratorLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public System.Data.DataSet BillingMasterSyncR1V1(out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringInfo)
        {
            return Channel.BillingMasterSyncR1V1(out stringStatus, out stringOutputResult, stringExpression, stringInfo);
        }

        public System.Data.DataSet BillingRunR1V1(out string stringStatus, out string[] stringOutputResult, string stringPostDate, string stringExpression, string[] stringInfo)
        {
            return Channel.BillingRunR1V1(out stringStatus, out stringOutputResult, stringPostDate, stringExpression, stringInfo);
        }

        public System.Data.DataSet ListTransactionDataR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringTransDate, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListTransactionDataR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringTransDate, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet BillingMasterSyncR2V1(out string stringStatus, out string[] stringOutputResult, string stringExpression, string[] stringInfo)
        {
            return Channel.BillingMasterSyncR2V1(out stringStatus, out stringOutputResult, stringExpression, stringInfo);
        }

        public System.Data.DataSet BillingRunR2V1(out string stringStatus, out string[] stringOutputResult, string stringPostDate, string stringExpression, string[] stringInfo)
        {
            return Channel.BillingRunR2V1(out stringStatus, out stringOutputResult, stringPostDate, stringExpression, stringInfo);
        }

        public System.Data.DataSet BillingRunR3V1(out string stringStatus, out string[] stringOutputResult, string stringPostDate, string stringExpression, System.Data.DataSet objDataset, string stringType, string stringSelectAllFlag, string[] stringInfo)
        {
            return Channel.BillingRunR3V1(out stringStatus, out stringOutputResult, stringPostDate, stringExpression, objDataset, stringType, stringSelectAllFlag, stringInfo);
        }

        public string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo)
        {
            return Channel.ExportSearchToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo);
        }

        public string ExportLastRecordToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValues, string stringExportName, string[] stringInfo)
        {
            return Channel.ExportLastRecordToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValues, stringExportName, stringInfo);
        }

        public System.Data.DataSet GetAdminEmptyDataTable(out string status, out string[] outputResult, string[] stringInfo)
        {
            return Channel.GetAdminEmptyDataTable(out status, out outputResult, stringInfo);
        }

        public System.Data.DataSet CompomentDefaultStructure(out string status, out string[] outputResult, string[] stringInfo)
        {
            return Channel.CompomentDefaultStructure(out status, out outputResult, stringInfo);
        }
    }
}
