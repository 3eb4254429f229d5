namespace Evtaren.G8FAS.Proxy.Server.GSServerService
{
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Diagnostics;
    using System.Net;
    using System.Security.Principal;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    /// <summary>
    /// Client for the server service endpoint
    /// </summary>
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class ServerServiceClient : ClientBase<IServerService>, IServerService
    {
        public ServerServiceClient()
        {
        }

        public ServerServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public ServerServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ServerServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ServerServiceClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Client for the named endpoint that impersonates with the given Windows credential when one is set.
        /// </summary>
        public ServerServiceClient(string endpointConfigurationName, NetworkCredential credential)
            : base(endpointConfigurationName)
        {
            if (credential != null)
            {
                ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                ClientCredentials.Windows.ClientCredential = credential;
            }
        }

        public bool CreateNewGSSystemsR1V1(out string stringStatus, out string[] stringOutputResult, string stringUserId, string stringPassword, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo)
        {
            return Channel.CreateNewGSSystemsR1V1(out stringStatus, out stringOutputResult, stringUserId, stringPassword, stringCreatedAt, stringCreatedBy, stringModifiedBy, stringModifiedAt, stringInfo);
        }

        public bool EditGSSystemsR1V1(out string stringStatus, out string[] stringOutputResult, string stringUserId, string stringPassword, string stringModifiedBy, string stringModifiedAt, string[] stringInfo)
        {
            return Channel.EditGSSystemsR1V1(out stringStatus, out stringOutputResult, stringUserId, stringPassword, stringModifiedBy, stringModifiedAt, stringInfo);
        }

        public bool DeleteGSSystemsR1V1(out string stringStatus, out string[] stringOutputResult, string stringUserId, string stringModifiedBy, string stringModifiedAt, string[] stringInfo)
        {
            return Channel.DeleteGSSystemsR1V1(out stringStatus, out stringOutputResult, stringUserId, stringModifiedBy, stringModifiedAt, stringInfo);
        }

        public bool ActivateDeletedGSSystemsR1V1(out string stringStatus, out string[] stringOutputResult, string stringUserId, string stringModifiedBy, string stringModifiedAt, string[] stringInfo)
        {
            return Channel.ActivateDeletedGSSystemsR1V1(out stringStatus, out stringOutputResult, stringUserId, stringModifiedBy, stringModifiedAt, stringInfo);
        }

        public string UpdateGateWayStatusGSSystemsR1V1(out string[] stringOutputResult, string stringUserId, string[] stringInfo)
        {
            return Channel.UpdateGateWayStatusGSSystemsR1V1(out stringOutputResult, stringUserId, stringInfo);
        }

        public DataTable ListGSSystems1R1V1(out string stringStatus, out string[] stringOutputResult, string stringDelmark, string[] stringInfo)
        {
            return Channel.ListGSSystems1R1V1(out stringStatus, out stringOutputResult, stringDelmark, stringInfo);
        }

        public DataTable ListFirstRecordGSSystemsR1V1(out string stringStatus, out string[] stringOutputResult, string stringDelmark, string[] stringInfo)
        {
            return Channel.ListFirstRecordGSSystemsR1V1(out stringStatus, out stringOutputResult, stringDelmark, stringInfo);
        }

        public string ListGSSystems2R1V1(out string stringStatus, out string[] stringOutputResult, string stringUserId, string stringPassword, string stringDelmark, string[] stringInfo)
        {
            return Channel.ListGSSystems2R1V1(out stringStatus, out stringOutputResult, stringUserId, stringPassword, stringDelmark, stringInfo);
        }

        public string GetIDGSSystemsR1V1(out string stringStatus, out string[] stringOutputResult, string stringPassword, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetIDGSSystemsR1V1(out stringStatus, out stringOutputResult, stringPassword, stringDelmark, stringInfo);
        }

        public string GetDescriptionGSSystemsR1V1(out string stringStatus, out string[] stringOutputResult, string stringUserId, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetDescriptionGSSystemsR1V1(out stringStatus, out stringOutputResult, stringUserId, stringDelmark, stringInfo);
        }

        public bool DataManipulationReportR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationReportR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public bool DeleteReportR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentId, string stringReportID, string stringModifiedBy, string stringModifiedAt, string[] stringInfo)
        {
            return Channel.DeleteReportR1V1(out stringStatus, out stringOutputResult, stringComponentId, stringReportID, stringModifiedBy, stringModifiedAt, stringInfo);
        }

        public bool ActivateDeletedReportR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentId, string stringReportID, string stringModifiedBy, string stringModifiedAt, string[] stringInfo)
        {
            return Channel.ActivateDeletedReportR1V1(out stringStatus, out stringOutputResult, stringComponentId, stringReportID, stringModifiedBy, stringModifiedAt, stringInfo);
        }

        public string UpdateGateWayStatusReportR1V1(out string[] stringOutputResult, string stringComponentId, string stringReportID, string[] stringInfo)
        {
            return Channel.UpdateGateWayStatusReportR1V1(out stringOutputResult, stringComponentId, stringReportID, stringInfo);
        }

        public DataTable ListReport1R1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentId, string[] stringInfo)
        {
            return Channel.ListReport1R1V1(out stringStatus, out stringOutputResult, stringComponentId, stringInfo);
        }

        public string ListReport2R1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentId, string stringReportID, string stringDelmark, string[] stringInfo)
        {
            return Channel.ListReport2R1V1(out stringStatus, out stringOutputResult, stringComponentId, stringReportID, stringDelmark, stringInfo);
        }

        public string GetDescriptionReportR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentId, string stringId, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetDescriptionReportR1V1(out stringStatus, out stringOutputResult, stringComponentId, stringId, stringDelmark, stringInfo);
        }

        public DataTable ListSchedulerArgR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListSchedulerArgR1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public string GetDescriptionSchedulerArgR1V1(out string stringStatus, out string[] stringOutputResult, string stringId, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetDescriptionSchedulerArgR1V1(out stringStatus, out stringOutputResult, stringId, stringDelmark, stringInfo);
        }

        public bool DataManipulationReportingToolR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationReportingToolR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListReportingToolR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListReportingToolR1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringShort, intFrom, intTo, stringInfo);
        }

        public bool DataManipulationReportingToolArgR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationReportingToolArgR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListReportingToolArgR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListReportingToolArgR1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringShort, intFrom, intTo, stringInfo);
        }

        public string GetApplicationPathR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetApplicationPathR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetLogPathR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetLogPathR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DecryptionAppPathR1V1(out string stringStatus, out string[] stringOutputResult, string stringInput, string[] stringInfo)
        {
            return Channel.DecryptionAppPathR1V1(out stringStatus, out stringOutputResult, stringInput, stringInfo);
        }

        public string EncryptionAppPathR1V1(out string stringStatus, out string[] stringOutputResult, string stringInput, string[] stringInfo)
        {
            return Channel.EncryptionAppPathR1V1(out stringStatus, out stringOutputResult, stringInput, stringInfo);
        }

        public DataSet ListServerInfoAppPathR1V1(out string stringStatus, out string[] stringOutputResult, string stringFormId, string[] stringInfo)
        {
            return Channel.ListServerInfoAppPathR1V1(out stringStatus, out stringOutputResult, stringFormId, stringInfo);
        }

        public DataTable ListDirectoryInfoAppPathR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.ListDirectoryInfoAppPathR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public bool CreateNewComponentVersionR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentId, string stringObjectId, string stringLanguageId, string stringArgument1, string stringArgument2, string stringArgument3, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo)
        {
            return Channel.CreateNewComponentVersionR1V1(out stringStatus, out stringOutputResult, stringComponentId, stringObjectId, stringLanguageId, stringArgument1, stringArgument2, stringArgument3, stringCreatedAt, stringCreatedBy, stringModifiedBy, stringModifiedAt, stringInfo);
        }

        public bool EditComponentVersionR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentId, string stringObjectId, string stringLanguageId, string stringArgument1, string stringArgument2, string stringArgument3, string stringModifiedBy, string stringModifiedAt, string[] stringInfo)
        {
            return Channel.EditComponentVersionR1V1(out stringStatus, out stringOutputResult, stringComponentId, stringObjectId, stringLanguageId, stringArgument1, stringArgument2, stringArgument3, stringModifiedBy, stringModifiedAt, stringInfo);
        }

        public bool DeleteComponentVersionR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentId, string stringObjectId, string stringLanguageId, string stringModifiedBy, string stringModifiedAt, string[] stringInfo)
        {
            return Channel.DeleteComponentVersionR1V1(out stringStatus, out stringOutputResult, stringComponentId, stringObjectId, stringLanguageId, stringModifiedBy, stringModifiedAt, stringInfo);
        }

        public DataTable ListComponentVersion2R1V1(out string stringStatus, out string[] stringOutputResult, string stringDelmark, string[] stringInfo)
        {
            return Channel.ListComponentVersion2R1V1(out stringStatus, out stringOutputResult, stringDelmark, stringInfo);
        }

        public DataTable ListFirstRecordComponentVersionR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentId, string stringObjectID, string stringLanguageID, string[] stringInfo)
        {
            return Channel.ListFirstRecordComponentVersionR1V1(out stringStatus, out stringOutputResult, stringComponentId, stringObjectID, stringLanguageID, stringInfo);
        }

        public bool CreateNewCustomDateFormatR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringShortDatePattern, string stringTimePattern, string stringDateSeparator, string stringTimeSeparator, string stringAMSymbol, string stringPMSymbol, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo)
        {
            return Channel.CreateNewCustomDateFormatR1V1(out stringStatus, out stringOutputResult, stringID, stringShortDatePattern, stringTimePattern, stringDateSeparator, stringTimeSeparator, stringAMSymbol, stringPMSymbol, stringCreatedAt, stringCreatedBy, stringModifiedBy, stringModifiedAt, stringInfo);
        }

        public bool EditCustomDateFormatR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringShortDatePattern, string stringTimePattern, string stringDateSeparator, string stringTimeSeparator, string stringAMSymbol, string stringPMSymbol, string stringModifiedBy, string stringModifiedAt, string[] stringInfo)
        {
            return Channel.EditCustomDateFormatR1V1(out stringStatus, out stringOutputResult, stringID, stringShortDatePattern, stringTimePattern, stringDateSeparator, stringTimeSeparator, stringAMSymbol, stringPMSymbol, stringModifiedBy, stringModifiedAt, stringInfo);
        }

        public bool DeleteCustomDateFormatR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringModifiedBy, string stringModifiedAt, string[] stringInfo)
        {
            return Channel.DeleteCustomDateFormatR1V1(out stringStatus, out stringOutputResult, stringID, stringModifiedBy, stringModifiedAt, stringInfo);
        }

        public bool ActivateDeletedCustomDateFormatR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringModifiedBy, string stringModifiedAt, string[] stringInfo)
        {
            return Channel.ActivateDeletedCustomDateFormatR1V1(out stringStatus, out stringOutputResult, stringID, stringModifiedBy, stringModifiedAt, stringInfo);
        }

        public string UpdateGateWayStatusCustomDateFormatR1V1(out string[] stringOutputResult, string stringRegionID, string[] stringInfo)
        {
            return Channel.UpdateGateWayStatusCustomDateFormatR1V1(out stringOutputResult, stringRegionID, stringInfo);
        }

        public string ListCustomDateFormat1R1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringDelmark, string[] stringInfo)
        {
            return Channel.ListCustomDateFormat1R1V1(out stringStatus, out stringOutputResult, stringID, stringDelmark, stringInfo);
        }

        public DataTable ListCustomDateFormat2R1V1(out string stringStatus, out string[] stringOutputResult, string stringDelmark, string[] stringInfo)
        {
            return Channel.ListCustomDateFormat2R1V1(out stringStatus, out stringOutputResult, stringDelmark, stringInfo);
        }

        public string GetIDCustomDateFormatR1V1(out string stringStatus, out string[] stringOutputResult, string stringShortDatePattern, string stringTimePattern, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetIDCustomDateFormatR1V1(out stringStatus, out stringOutputResult, stringShortDatePattern, stringTimePattern, stringDelmark, stringInfo);
        }

        public string GetDescriptionCustomDateFormatR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetDescriptionCustomDateFormatR1V1(out stringStatus, out stringOutputResult, stringID, stringDelmark, stringInfo);
        }

        public bool CheckGatewayStatusCustomDateFormatR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringDelmark, string[] stringInfo)
        {
            return Channel.CheckGatewayStatusCustomDateFormatR1V1(out stringStatus, out stringOutputResult, stringID, stringDelmark, stringInfo);
        }

        public string GetSequenceIDCustomDateFormatR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetSequenceIDCustomDateFormatR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public bool ValidateLicenseManagersR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.ValidateLicenseManagersR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public bool ValidateLicenseManagerKeyR1V1(out string stringStatus, out string[] stringOutputResult, string stringKey, string[] stringInfo)
        {
            return Channel.ValidateLicenseManagerKeyR1V1(out stringStatus, out stringOutputResult, stringKey, stringInfo);
        }

        public bool DataManipulationComponentDictionaryR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string stringLanguageId, string stringComponent, string[] stringInfo)
        {
            return Channel.DataManipulationComponentDictionaryR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringLanguageId, stringComponent, stringInfo);
        }

        public DataTable ListComponentDictionaryR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringLanguageId, string stringComponent, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListComponentDictionaryR1V1(out intTotal, out stringStatus, out stringOutputResult, stringLanguageId, stringComponent, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public string GetLevelDescriptionR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponent, string stringKey, string[] stringInfo)
        {
            return Channel.GetLevelDescriptionR1V1(out stringStatus, out stringOutputResult, stringComponent, stringKey, stringInfo);
        }

        public bool DataManipulationApplicationVariablesR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationApplicationVariablesR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListApplicationVariables1R1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.ListApplicationVariables1R1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public DataTable ListApplicationVariablesR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListApplicationVariablesR1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public string GetLanguageSystemVariablesR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetLanguageSystemVariablesR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public bool DataManipulationUserSettingR1V1(out string stringStatus, out string[] stringOutputResult, string stringServiceId, string stringTableName, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationUserSettingR1V1(out stringStatus, out stringOutputResult, stringServiceId, stringTableName, objDataTableToSave, stringInfo);
        }

        public DataTable ListUserSettingR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringServiceId, string stringComponentId, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListUserSettingR1V1(out intTotal, out stringStatus, out stringOutputResult, stringServiceId, stringComponentId, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public string GetIDUserSettingR1V1(out string stringStatus, out string[] stringOutputResult, string stringServiceId, string stringComponentId, string stringID, string[] stringInfo)
        {
            return Channel.GetIDUserSettingR1V1(out stringStatus, out stringOutputResult, stringServiceId, stringComponentId, stringID, stringInfo);
        }

        public bool DataManipulationUserSettingR2V1(out string stringStatus, out string[] stringOutputResult, string stringServiceId, string stringComponentId, string stringTableName, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationUserSettingR2V1(out stringStatus, out stringOutputResult, stringServiceId, stringComponentId, stringTableName, objDataTableToSave, stringInfo);
        }

        public DataTable ListUserSettingR2V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringServiceId, string stringComponentId, string stringTableName, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListUserSettingR2V1(out intTotal, out stringStatus, out stringOutputResult, stringServiceId, stringComponentId, stringTableName, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public bool DataManipulationAuditTrailR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationAuditTrailR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListAuditTrailR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListAuditTrailR1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public string GetDescriptionAuditTrailR1V1(out string stringStatus, out string[] stringOutputResult, string stringFormId, string stringLevelId, string stringAction, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetDescriptionAuditTrailR1V1(out stringStatus, out stringOutputResult, stringFormId, stringLevelId, stringAction, stringDelmark, stringInfo);
        }

        public bool DataManipulationApprovalR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationApprovalR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListApprovalR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListApprovalR1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public bool DataManipulationTechLogR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentID, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationTechLogR1V1(out stringStatus, out stringOutputResult, stringComponentID, objDataTableToSave, stringInfo);
        }

        public DataTable ListTechLogR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringComponentID, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListTechLogR1V1(out intTotal, out stringStatus, out stringOutputResult, stringComponentID, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public bool DataManipulationLOVUserSettingsR1V1(out string stringStatus, out string[] stringOutputResult, string stringTableName, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationLOVUserSettingsR1V1(out stringStatus, out stringOutputResult, stringTableName, objDataTableToSave, stringInfo);
        }

        public DataTable ListLOVUserSettingsR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringTableName, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListLOVUserSettingsR1V1(out intTotal, out stringStatus, out stringOutputResult, stringTableName, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public DataTable LOVTableNamesR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.LOVTableNamesR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public bool DataManipulationSchedulerR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationSchedulerR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListSchedulerR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListSchedulerR1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public string GetDescriptionSchedulerR1V1(out string stringStatus, out string[] stringOutputResult, string stringId, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetDescriptionSchedulerR1V1(out stringStatus, out stringOutputResult, stringId, stringDelmark, stringInfo);
        }

        public bool DataManipulationSchedulerArgR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationSchedulerArgR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListApplicationDAPR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringAppID, string stringAppType, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListApplicationDAPR1V1(out intTotal, out stringStatus, out stringOutputResult, stringAppID, stringAppType, stringExpression, stringShort, intFrom, intTo, stringInfo);
        }

        public DataTable ListApplicationAccessPolicyLOV(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListApplicationAccessPolicyLOV(out intTotal, out stringStatus, out stringOutputResult, stringExpression, intFrom, intTo, stringInfo);
        }

        public bool DataManipulationBUDataAccessPolicyR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationBUDataAccessPolicyR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListBUnitDataAccessPolicyR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringUserID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListBUnitDataAccessPolicyR1V1(out intTotal, out stringStatus, out stringOutputResult, stringUserID, stringExpression, stringShort, intFrom, intTo, stringInfo);
        }

        public DataTable ListBusinessUnitDAPR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringBusinessUbitID, string stringBusinessUbitName, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListBusinessUnitDAPR1V1(out intTotal, out stringStatus, out stringOutputResult, stringBusinessUbitID, stringBusinessUbitName, stringExpression, stringShort, intFrom, intTo, stringInfo);
        }

        public DataTable ListBUDataAccessPolicyLOV(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListBUDataAccessPolicyLOV(out intTotal, out stringStatus, out stringOutputResult, stringExpression, intFrom, intTo, stringInfo);
        }

        public bool DataManipulationCusDataAccessPolicyR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationCusDataAccessPolicyR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListCusDataAccessPolicyR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringUserID, string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListCusDataAccessPolicyR1V1(out intTotal, out stringStatus, out stringOutputResult, stringUserID, stringAppID, stringBUID, stringExpression, stringShort, intFrom, intTo, stringInfo);
        }

        public DataTable ListCusDataAccessPolicyLOV(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListCusDataAccessPolicyLOV(out intTotal, out stringStatus, out stringOutputResult, stringExpression, intFrom, intTo, stringInfo);
        }

        public DataTable ListCustomerDAPR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringCustomerName, string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListCustomerDAPR1V1(out intTotal, out stringStatus, out stringOutputResult, stringCustomerID, stringCustomerName, stringAppID, stringBUID, stringExpression, stringShort, intFrom, intTo, stringInfo);
        }

        public DataTable ListCustomerR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListCustomerR1V1(out intTotal, out stringStatus, out stringOutputResult, stringAppID, stringBUID, stringExpression, stringShort, intFrom, intTo, stringInfo);
        }

        public bool DataManipulationWarDataAccessPolicyR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationWarDataAccessPolicyR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListWarDataAccessPolicyR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringUserID, string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListWarDataAccessPolicyR1V1(out intTotal, out stringStatus, out stringOutputResult, stringUserID, stringAppID, stringBUID, stringExpression, stringShort, intFrom, intTo, stringInfo);
        }

        public DataTable ListWarDataAccessPolicyLOV(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListWarDataAccessPolicyLOV(out intTotal, out stringStatus, out stringOutputResult, stringExpression, intFrom, intTo, stringInfo);
        }

        public DataTable ListWarehouseDAPR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringWarehouseID, string stringWarehouseName, string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListWarehouseDAPR1V1(out intTotal, out stringStatus, out stringOutputResult, stringWarehouseID, stringWarehouseName, stringAppID, stringBUID, stringExpression, stringShort, intFrom, intTo, stringInfo);
        }

        public DataTable ListWarehouseR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListWarehouseR1V1(out intTotal, out stringStatus, out stringOutputResult, stringAppID, stringBUID, stringExpression, stringShort, intFrom, intTo, stringInfo);
        }

        public bool DataManipulationTriggerComponentR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationTriggerComponentR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListTriggerComponentR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringShorting, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListTriggerComponentR1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringShorting, intFrom, intTo, stringInfo);
        }

        public bool DataManipulationTriggerR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string stringComponent, string[] stringInfo)
        {
            return Channel.DataManipulationTriggerR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringComponent, stringInfo);
        }

        public string GetComponentDescriptionR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponent, string[] stringInfo)
        {
            return Channel.GetComponentDescriptionR1V1(out stringStatus, out stringOutputResult, stringComponent, stringInfo);
        }

        public DataTable ListTriggerR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringComponent, string stringExpression, string stringShorting, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListTriggerR1V1(out intTotal, out stringStatus, out stringOutputResult, stringComponent, stringExpression, stringShorting, intFrom, intTo, stringInfo);
        }

        public string GetIDGsTriggerR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponent, string stringTriggerName, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetIDGsTriggerR1V1(out stringStatus, out stringOutputResult, stringComponent, stringTriggerName, stringDelmark, stringInfo);
        }

        public string GetDescriptionGsTriggerR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponent, string stringTriggerId, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetDescriptionGsTriggerR1V1(out stringStatus, out stringOutputResult, stringComponent, stringTriggerId, stringDelmark, stringInfo);
        }

        public string ListEventViewerR1V1(out string stringStatus, out string[] stringOutputResult, string stringDate, string[] stringInfo)
        {
            return Channel.ListEventViewerR1V1(out stringStatus, out stringOutputResult, stringDate, stringInfo);
        }

        public bool CreateNewLicenseManagersR1V1(out string stringStatus, out string[] stringOutputResult, string stringlicenseTo, string stringType, string stringNumberOfBO, string stringNumberofUsers, string stringLicenseKey, string stringAgreement, string stringProcessStatus, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo)
        {
            return Channel.CreateNewLicenseManagersR1V1(out stringStatus, out stringOutputResult, stringlicenseTo, stringType, stringNumberOfBO, stringNumberofUsers, stringLicenseKey, stringAgreement, stringProcessStatus, stringCreatedAt, stringCreatedBy, stringModifiedBy, stringModifiedAt, stringInfo);
        }

        public bool EditLicenseManagers1R1V1(out string stringStatus, out string[] stringOutputResult, string stringlicenseTo, string stringNewlicenseTo, string stringType, string stringNumberOfBO, string stringNumberofUsers, string stringLicenseKey, string stringAgreement, string stringProcessStatus, string stringModifiedBy, string stringModifiedAt, string[] stringInfo)
        {
            return Channel.EditLicenseManagers1R1V1(out stringStatus, out stringOutputResult, stringlicenseTo, stringNewlicenseTo, stringType, stringNumberOfBO, stringNumberofUsers, stringLicenseKey, stringAgreement, stringProcessStatus, stringModifiedBy, stringModifiedAt, stringInfo);
        }

        public bool EditLicenseManagers2R1V1(out string stringStatus, out string[] stringOutputResult, string stringlicenseTo, string stringProcessStatus, string stringModifiedBy, string stringModifiedAt, string[] stringInfo)
        {
            return Channel.EditLicenseManagers2R1V1(out stringStatus, out stringOutputResult, stringlicenseTo, stringProcessStatus, stringModifiedBy, stringModifiedAt, stringInfo);
        }

        public DataTable ListLicenseManagers1R1V1(out string stringStatus, out string[] stringOutputResult, string stringDelmark, string[] stringInfo)
        {
            return Channel.ListLicenseManagers1R1V1(out stringStatus, out stringOutputResult, stringDelmark, stringInfo);
        }

        public string GetIDSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string stringSequenceID, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetIDSequenceR1V1(out stringStatus, out stringOutputResult, stringSequenceID, stringDelmark, stringInfo);
        }

        public bool DataManipulationListReferenceGroupsR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationListReferenceGroupsR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListListReferenceGroups1R1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListListReferenceGroups1R1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public string GetIDListReferenceGroupsR1V1(out string stringStatus, out string[] stringOutputResult, string stringGroupName, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetIDListReferenceGroupsR1V1(out stringStatus, out stringOutputResult, stringGroupName, stringDelmark, stringInfo);
        }

        public string GetDescriptionListReferenceGroupsR1V1(out string stringStatus, out string[] stringOutputResult, string stringGroupId, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetDescriptionListReferenceGroupsR1V1(out stringStatus, out stringOutputResult, stringGroupId, stringDelmark, stringInfo);
        }

        public bool DataManipulationReferenceR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationReferenceR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListReference1R1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListReference1R1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public string GetIDReferenceR1V1(out string stringStatus, out string[] stringOutputResult, string stringGroupId, string stringRefferenceId, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetIDReferenceR1V1(out stringStatus, out stringOutputResult, stringGroupId, stringRefferenceId, stringDelmark, stringInfo);
        }

        public string GetDescriptionReferenceR1V1(out string stringStatus, out string[] stringOutputResult, string stringGroupId, string stringRefferenceId, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetDescriptionReferenceR1V1(out stringStatus, out stringOutputResult, stringGroupId, stringRefferenceId, stringDelmark, stringInfo);
        }

        public bool DataManipulationSystemAccessPolicyR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationSystemAccessPolicyR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListSystemAccessPolicy1R1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringGroupId, string stringServiceId, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListSystemAccessPolicy1R1V1(out intTotal, out stringStatus, out stringOutputResult, stringGroupId, stringServiceId, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public bool DataManipulationSystemAccessPolicyR2V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationSystemAccessPolicyR2V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListSystemAccessPolicyR2V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringGroupId, string stringServiceId, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListSystemAccessPolicyR2V1(out intTotal, out stringStatus, out stringOutputResult, stringGroupId, stringServiceId, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public bool DataManipulationGSSecurityR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationGSSecurityR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListGSSecurity1R1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListGSSecurity1R1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringShort, intFrom, intTo, stringInfo);
        }

        public DataTable ExportListR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ExportListR1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringShort, intFrom, intTo, stringInfo);
        }

        public string GetNameGSSecurityR1V1(out string stringStatus, out string[] stringOutputResult, string stringUserId, string stringAccountEnabled, string[] stringInfo)
        {
            return Channel.GetNameGSSecurityR1V1(out stringStatus, out stringOutputResult, stringUserId, stringAccountEnabled, stringInfo);
        }

        public int NumberOfUser(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.NumberOfUser(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string UpdateGateWayStatusSyncR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.UpdateGateWayStatusSyncR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public bool DataManipulationUserGroupsR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationUserGroupsR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListUserGroupsR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringUserId, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListUserGroupsR1V1(out intTotal, out stringStatus, out stringOutputResult, stringUserId, stringExpression, stringShort, intFrom, intTo, stringInfo);
        }

        public DataTable ListDAPUserGroupR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringGroupId, string stringGroupName, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListDAPUserGroupR1V1(out intTotal, out stringStatus, out stringOutputResult, stringGroupId, stringGroupName, stringExpression, stringShort, intFrom, intTo, stringInfo);
        }

        public bool DataManipulationApplicationsR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationApplicationsR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListApplicationsR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListApplicationsR1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public string GetIDApplicationsR1V1(out string stringStatus, out string[] stringOutputResult, string stringAppName, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetIDApplicationsR1V1(out stringStatus, out stringOutputResult, stringAppName, stringDelmark, stringInfo);
        }

        public string GetDescriptionApplicationsR1V1(out string stringStatus, out string[] stringOutputResult, string stringApplicationId, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetDescriptionApplicationsR1V1(out stringStatus, out stringOutputResult, stringApplicationId, stringDelmark, stringInfo);
        }

        public bool DataManipulationApplicationAccessPolicyR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationApplicationAccessPolicyR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListApplicationAccessPolicyR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringAppID, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListApplicationAccessPolicyR1V1(out intTotal, out stringStatus, out stringOutputResult, stringAppID, stringExpression, stringShort, intFrom, intTo, stringInfo);
        }

        public string GetLanguageFontNameLanguagesR1V1(out string stringStatus, out string[] stringOutputResult, string stringLanguageId, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetLanguageFontNameLanguagesR1V1(out stringStatus, out stringOutputResult, stringLanguageId, stringDelmark, stringInfo);
        }

        public bool DataManipulationTimeZoneR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationTimeZoneR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListGSTimeZoneR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListGSTimeZoneR1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public string GetDescriptionGSTimeZoneR1V1(out string stringStatus, out string[] stringOutputResult, string stringCurrencyID, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetDescriptionGSTimeZoneR1V1(out stringStatus, out stringOutputResult, stringCurrencyID, stringDelmark, stringInfo);
        }

        public bool DataManipulationBusinessUnitsR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationBusinessUnitsR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public string UpdateGateWayStatusBusinessUnitsR1V1(out string[] stringOutputResult, string stringBusinessUnitId, string[] stringInfo)
        {
            return Channel.UpdateGateWayStatusBusinessUnitsR1V1(out stringOutputResult, stringBusinessUnitId, stringInfo);
        }

        public DataTable ListBusinessUnitsR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringShorting, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListBusinessUnitsR1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringShorting, intFrom, intTo, stringInfo);
        }

        public DataTable ListBusinessUnitsR1V2(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.ListBusinessUnitsR1V2(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetIDBusinessUnitsR1V1(out string stringStatus, out string[] stringOutputResult, string stringBusinessUnitName, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetIDBusinessUnitsR1V1(out stringStatus, out stringOutputResult, stringBusinessUnitName, stringDelmark, stringInfo);
        }

        public string GetDescriptionBusinessUnitsR1V1(out string stringStatus, out string[] stringOutputResult, string stringBusinessUnitId, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetDescriptionBusinessUnitsR1V1(out stringStatus, out stringOutputResult, stringBusinessUnitId, stringDelmark, stringInfo);
        }

        public bool DataManipulationBusinessOrganizationR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationBusinessOrganizationR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public string UpdateGateWayStatusBusinessOrganizationR1V1(out string[] stringOutputResult, string stringBusinessOrgId, string[] stringInfo)
        {
            return Channel.UpdateGateWayStatusBusinessOrganizationR1V1(out stringOutputResult, stringBusinessOrgId, stringInfo);
        }

        public DataTable ListBusinessOrganizationR1V1(out string stringStatus, out string[] stringOutputResult, string stringDelMark, string[] stringInfo)
        {
            return Channel.ListBusinessOrganizationR1V1(out stringStatus, out stringOutputResult, stringDelMark, stringInfo);
        }

        public bool DataManipulationSystemServicesR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationSystemServicesR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListSystemServicesR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListSystemServicesR1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public string GetIDSystemServicesR1V1(out string stringStatus, out string[] stringOutputResult, string serviceDescription, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetIDSystemServicesR1V1(out stringStatus, out stringOutputResult, serviceDescription, stringDelmark, stringInfo);
        }

        public string GetDescriptionSystemServicesR1V1(out string stringStatus, out string[] stringOutputResult, string serviceId, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetDescriptionSystemServicesR1V1(out stringStatus, out stringOutputResult, serviceId, stringDelmark, stringInfo);
        }

        public bool DataManipulationSystemServicesR2V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationSystemServicesR2V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public bool DataManipulationServerComponentsR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationServerComponentsR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListServerComponents1R1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListServerComponents1R1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public string GetIDServerComponents1R1V1(out string stringStatus, out string[] stringOutputResult, string stringServiceId, string stringDescryption, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetIDServerComponents1R1V1(out stringStatus, out stringOutputResult, stringServiceId, stringDescryption, stringDelmark, stringInfo);
        }

        public string GetIDServerComponents2R1V1(out string stringStatus, out string[] stringOutputResult, string stringDescryption, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetIDServerComponents2R1V1(out stringStatus, out stringOutputResult, stringDescryption, stringDelmark, stringInfo);
        }

        public string GetDescriptionServerComponentsR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentId, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetDescriptionServerComponentsR1V1(out stringStatus, out stringOutputResult, stringComponentId, stringDelmark, stringInfo);
        }

        public string GetTitleServerComponentsR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentId, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetTitleServerComponentsR1V1(out stringStatus, out stringOutputResult, stringComponentId, stringDelmark, stringInfo);
        }

        public string GetServiceIDServerComponentsR1V1(out string stringStatus, out string[] stringOutputResult, string stringComponentId, string[] stringInfo)
        {
            return Channel.GetServiceIDServerComponentsR1V1(out stringStatus, out stringOutputResult, stringComponentId, stringInfo);
        }

        public bool DataManipulationServerComponentsR2V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationServerComponentsR2V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public bool DataManipulationSequenceR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationSequenceR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListSequenceR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListSequenceR1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public DataTable ListDocumentsR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListDocumentsR1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public string GetIDDocumentsR1V1(out string stringStatus, out string[] stringOutputResult, string stringDocumentType, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetIDDocumentsR1V1(out stringStatus, out stringOutputResult, stringDocumentType, stringDelmark, stringInfo);
        }

        public bool DataManipulationMessagesR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string stringLanguage, string[] stringInfo)
        {
            return Channel.DataManipulationMessagesR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringLanguage, stringInfo);
        }

        public DataTable SearchMessagesR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringLanguageId, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.SearchMessagesR1V1(out intTotal, out stringStatus, out stringOutputResult, stringLanguageId, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public bool VerifyLanguage(out string stringStatus, out string[] stringOutputResult, string stringLanguageId, string[] stringInfo)
        {
            return Channel.VerifyLanguage(out stringStatus, out stringOutputResult, stringLanguageId, stringInfo);
        }

        public string GetMessagesDescriptionR1V1(out string stringStatus, out string[] stringOutputResult, string stringId, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetMessagesDescriptionR1V1(out stringStatus, out stringOutputResult, stringId, stringDelmark, stringInfo);
        }

        public bool DataManipulationRegionR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationRegionR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListRegion1R1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListRegion1R1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public string GetIDRegionR1V1(out string stringStatus, out string[] stringOutputResult, string stringRegionName, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetIDRegionR1V1(out stringStatus, out stringOutputResult, stringRegionName, stringDelmark, stringInfo);
        }

        public string GetDescriptionRegionR1V1(out string stringStatus, out string[] stringOutputResult, string stringRegionId, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetDescriptionRegionR1V1(out stringStatus, out stringOutputResult, stringRegionId, stringDelmark, stringInfo);
        }

        public bool DataManipulationCountrysR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationCountrysR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public string UpdateGateWayStatusCountrysR1V1(out string[] stringOutputResult, string stringCountryId, string[] stringInfo)
        {
            return Channel.UpdateGateWayStatusCountrysR1V1(out stringOutputResult, stringCountryId, stringInfo);
        }

        public DataTable ListCountrys1R1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListCountrys1R1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public DataTable ListCountryMasterR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.ListCountryMasterR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string GetIDCountrysR1V1(out string stringStatus, out string[] stringOutputResult, string stringRegionId, string stringCountryName, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetIDCountrysR1V1(out stringStatus, out stringOutputResult, stringRegionId, stringCountryName, stringDelmark, stringInfo);
        }

        public string GetDescriptionCountrys1R1V1(out string stringStatus, out string[] stringOutputResult, string stringRegionId, string stringCountryID, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetDescriptionCountrys1R1V1(out stringStatus, out stringOutputResult, stringRegionId, stringCountryID, stringDelmark, stringInfo);
        }

        public string GetDescriptionCountrys2R1V1(out string stringStatus, out string[] stringOutputResult, string stringCountryID, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetDescriptionCountrys2R1V1(out stringStatus, out stringOutputResult, stringCountryID, stringDelmark, stringInfo);
        }

        public bool DataManipulationCurrencyR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationCurrencyR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListCurrencyR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListCurrencyR1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public string UpdateGateWayStatusCurrencyR1V1(out string[] stringOutputResult, string stringSequenceId, string[] stringInfo)
        {
            return Channel.UpdateGateWayStatusCurrencyR1V1(out stringOutputResult, stringSequenceId, stringInfo);
        }

        public string GetIDCurrencyR1V1(out string stringStatus, out string[] stringOutputResult, string stringCurrencyName, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetIDCurrencyR1V1(out stringStatus, out stringOutputResult, stringCurrencyName, stringDelmark, stringInfo);
        }

        public string GetDescriptionCurrency1R1V1(out string stringStatus, out string[] stringOutputResult, string stringCurrencyID, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetDescriptionCurrency1R1V1(out stringStatus, out stringOutputResult, stringCurrencyID, stringDelmark, stringInfo);
        }

        public string GetCurrencyValueCurrency1R1V1(out string stringStatus, out string[] stringOutputResult, string stringCurrencyID, string stringDelmark, string strignColumnName, string[] stringInfo)
        {
            return Channel.GetCurrencyValueCurrency1R1V1(out stringStatus, out stringOutputResult, stringCurrencyID, stringDelmark, strignColumnName, stringInfo);
        }

        public bool DataManipulationLanguagesR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationLanguagesR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListLanguages1R1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListLanguages1R1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public DataTable ListFirstRecordLanguagesR1V1(out string stringStatus, out string[] stringOutputResult, string stringDelmark, string[] stringInfo)
        {
            return Channel.ListFirstRecordLanguagesR1V1(out stringStatus, out stringOutputResult, stringDelmark, stringInfo);
        }

        public string GetIDLanguagesR1V1(out string stringStatus, out string[] stringOutputResult, string stringLanguageName, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetIDLanguagesR1V1(out stringStatus, out stringOutputResult, stringLanguageName, stringDelmark, stringInfo);
        }

        public string GetDescriptionLanguages1R1V1(out string stringStatus, out string[] stringOutputResult, string stringLanguageId, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetDescriptionLanguages1R1V1(out stringStatus, out stringOutputResult, stringLanguageId, stringDelmark, stringInfo);
        }

        public DataSet ReteriveeAPCreditJobNo(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveeAPCreditJobNo(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveAPCreditInvoiceNo(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveAPCreditInvoiceNo(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveAPCreditServices(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringSupplierID, string stringAPInvoiceID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveAPCreditServices(out intTotalRecord, out stringStatus, out stringOutputResult, stringSupplierID, stringAPInvoiceID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveARCreditServices(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringARInvoiceID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveARCreditServices(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringARInvoiceID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveDepartment(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveDepartment(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveContract(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveContract(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveContryLocation(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveContryLocation(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveBillingMethod(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveBillingMethod(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveCopyContract(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveCopyContract(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveAPServiceProfile(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringID, string stringSupplier, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveAPServiceProfile(out intTotalRecord, out stringStatus, out stringOutputResult, stringID, stringSupplier, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveAPInvoiceProfile(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringID, string stringSupplier, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveAPInvoiceProfile(out intTotalRecord, out stringStatus, out stringOutputResult, stringID, stringSupplier, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveADNServiceProfile(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveADNServiceProfile(out intTotalRecord, out stringStatus, out stringOutputResult, stringID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReterivePIProduct(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWareHouse, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReterivePIProduct(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringWareHouse, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public string SaveTaskInfo(out string stringStatus, out string[] stringOutputResult, string[] mailInputs, string[] stringInfo)
        {
            return Channel.SaveTaskInfo(out stringStatus, out stringOutputResult, mailInputs, stringInfo);
        }

        public string UpdateTaskInfo(out string stringStatus, out string[] stringOutputResult, string[] mailInputs, string[] stringInfo)
        {
            return Channel.UpdateTaskInfo(out stringStatus, out stringOutputResult, mailInputs, stringInfo);
        }

        public DataSet TaskInfoLists(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.TaskInfoLists(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DeleteTaskInfo(out string stringStatus, out string[] stringOutputResult, string taskID, string[] stringInfo)
        {
            return Channel.DeleteTaskInfo(out stringStatus, out stringOutputResult, taskID, stringInfo);
        }

        public string UpdateTaskInfoDelMark(out string stringStatus, out string[] stringOutputResult, string mailInputs, string[] stringInfo)
        {
            return Channel.UpdateTaskInfoDelMark(out stringStatus, out stringOutputResult, mailInputs, stringInfo);
        }

        public string GetTaskSEquence(out string stringStatus, string[] stringInfo)
        {
            return Channel.GetTaskSEquence(out stringStatus, stringInfo);
        }

        public DataSet RetriveApplicationProducts(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, DataSet objDs, string stringCustomer, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.RetriveApplicationProducts(out intTotalRecord, out stringStatus, out stringOutputResult, objDs, stringCustomer, stringValue, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataTable SelectedData(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.SelectedData(out stringStatus, out stringOutputResult, stringInfo);
        }

        public bool DataManipulationGroupsR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationGroupsR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataTable ListGroups1R1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringShorting, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListGroups1R1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringShorting, intFrom, intTo, stringInfo);
        }

        public string GetIDGroupsR1V1(out string stringStatus, out string[] stringOutputResult, string stringGroupName, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetIDGroupsR1V1(out stringStatus, out stringOutputResult, stringGroupName, stringDelmark, stringInfo);
        }

        public string GetDescriptionGroupsR1V1(out string stringStatus, out string[] stringOutputResult, string stringGroupID, string stringDelmark, string[] stringInfo)
        {
            return Channel.GetDescriptionGroupsR1V1(out stringStatus, out stringOutputResult, stringGroupID, stringDelmark, stringInfo);
        }

        public bool DataManipulationDictionariesR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string stringLanguageId, string[] stringInfo)
        {
            return Channel.DataManipulationDictionariesR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringLanguageId, stringInfo);
        }

        public DataTable ListDictionariesR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringLanguageId, string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.ListDictionariesR1V1(out intTotal, out stringStatus, out stringOutputResult, stringLanguageId, stringExpression, stringSort, intFrom, intTo, stringInfo);
        }

        public bool DataManipulationDocumentsR1V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableToSave, string[] stringInfo)
        {
            return Channel.DataManipulationDocumentsR1V1(out stringStatus, out stringOutputResult, objDataTableToSave, stringInfo);
        }

        public DataSet ApplicationCustomers(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ApplicationCustomers(out intTotalRecord, out stringStatus, out stringOutputResult, stringValue, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ApplicationProducts(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ApplicationProducts(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringValue, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ApplicationCustomerConsignee(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringConsignee, string stringCondition, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ApplicationCustomerConsignee(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringConsignee, stringCondition, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveHubProduct(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveHubProduct(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringValue, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveReleaseProduct(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveReleaseProduct(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringValue, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ApplicationWarehouse(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ApplicationWarehouse(out intTotalRecord, out stringStatus, out stringOutputResult, stringValue, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveStockCountJobOrder(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.ReteriveStockCountJobOrder(out stringStatus, out stringOutputResult, stringInfo);
        }

        public DataSet ReteriveGrnJobOrder(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringValue, string stringCustomer, string stringSuppler, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveGrnJobOrder(out intTotalRecord, out stringStatus, out stringOutputResult, stringValue, stringCustomer, stringSuppler, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveLoadingJobOrders(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringValue, string stringCustomer, string stringSuppler, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveLoadingJobOrders(out intTotalRecord, out stringStatus, out stringOutputResult, stringValue, stringCustomer, stringSuppler, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReterivePackingJobOrder(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReterivePackingJobOrder(out intTotalRecord, out stringStatus, out stringOutputResult, stringValue, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveLoadingServicePoint(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringWoID, string stringValue, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveLoadingServicePoint(out intTotalRecord, out stringStatus, out stringOutputResult, stringWoID, stringValue, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveADNJobOrder(out string stringStatus, out string[] stringOutputResult, string stringCustomer, string[] stringInfo)
        {
            return Channel.ReteriveADNJobOrder(out stringStatus, out stringOutputResult, stringCustomer, stringInfo);
        }

        public DataSet ReterivePickOrder(out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringJobNo, string[] stringInfo)
        {
            return Channel.ReterivePickOrder(out stringStatus, out stringOutputResult, stringCustomer, stringJobNo, stringInfo);
        }

        public DataSet ListReferenceCollections(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.ListReferenceCollections(out stringStatus, out stringOutputResult, stringInfo);
        }

        public DataSet ReteriveDOReturnOrders(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveDOReturnOrders(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveDOReturnProducts(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveDOReturnProducts(out intTotalRecord, out stringStatus, out stringOutputResult, stringID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveUldNo(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringUL_ID, string stringBecus_ID, string stringBedc_ID, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveUldNo(out intTotalRecord, out stringStatus, out stringOutputResult, stringUL_ID, stringBecus_ID, stringBedc_ID, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveReleaseUldNo(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringUL_ID, string stringBecus_ID, string stringBedc_ID, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveReleaseUldNo(out intTotalRecord, out stringStatus, out stringOutputResult, stringUL_ID, stringBecus_ID, stringBedc_ID, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveRequestUldNo(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringUL_ID, string stringBecus_ID, string stringBedc_ID, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveRequestUldNo(out intTotalRecord, out stringStatus, out stringOutputResult, stringUL_ID, stringBecus_ID, stringBedc_ID, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveToLocation(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringULD_Type, string stringULDCategory, string stringWarehouse, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveToLocation(out intTotalRecord, out stringStatus, out stringOutputResult, stringULD_Type, stringULDCategory, stringWarehouse, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveIntroPoints(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringWarehouseID, string stringLocationID, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveIntroPoints(out intTotalRecord, out stringStatus, out stringOutputResult, stringWarehouseID, stringLocationID, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveServiceID(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveServiceID(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveQuotationServiceID(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringQuotationID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveQuotationServiceID(out intTotalRecord, out stringStatus, out stringOutputResult, stringQuotationID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveServicePriceService(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringQuotationID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveServicePriceService(out intTotalRecord, out stringStatus, out stringOutputResult, stringQuotationID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveSemiAutoJobNo(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveSemiAutoJobNo(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveARCreditInvoiceNo(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveARCreditInvoiceNo(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveARCreditJobNo(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveARCreditJobNo(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveAPInvoiceJobNo(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringSPID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveAPInvoiceJobNo(out intTotalRecord, out stringStatus, out stringOutputResult, stringSPID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public string ValidateLogin(out string stringStatus, out string[] stringOutputResult, string stringUser, string stringPassword, string[] stringInfo)
        {
            return Channel.ValidateLogin(out stringStatus, out stringOutputResult, stringUser, stringPassword, stringInfo);
        }

        public string ValidateServerLogin(out string stringStatus, out string[] stringOutputResult, string stringUser, string stringPassword, string stringApplication, string[] stringInfo)
        {
            return Channel.ValidateServerLogin(out stringStatus, out stringOutputResult, stringUser, stringPassword, stringApplication, stringInfo);
        }

        public string ChangePassword(out string stringStatus, out string[] stringOutputResult, string stringUser, string stringPassword, string[] stringInfo)
        {
            return Channel.ChangePassword(out stringStatus, out stringOutputResult, stringUser, stringPassword, stringInfo);
        }

        public bool VerifyConnection(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.VerifyConnection(out stringStatus, out stringOutputResult, stringInfo);
        }

        public bool CloseConnection(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.CloseConnection(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string[] GetErrorMessage(out string stringStatus, out string[] stringOutputResult, string stringLanguageID, string stringMessageID, string[] stringInfo)
        {
            return Channel.GetErrorMessage(out stringStatus, out stringOutputResult, stringLanguageID, stringMessageID, stringInfo);
        }

        public string[] GetGSFrameWorkVersion(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetGSFrameWorkVersion(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string[] GetGSServerVersion(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetGSServerVersion(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string[] GetFrameWorkVersion(out string stringStatus, out string[] stringOutputResult, string stringBaseVersion, string[] stringInfo)
        {
            return Channel.GetFrameWorkVersion(out stringStatus, out stringOutputResult, stringBaseVersion, stringInfo);
        }

        public string[] TransactionConfiguration(out string stringStatus, out string[] stringOutputResult, string componentId, string[] stringInfo)
        {
            return Channel.TransactionConfiguration(out stringStatus, out stringOutputResult, componentId, stringInfo);
        }

        public DataSet GetUserLists(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetUserLists(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string[] BIReportConfiguration(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.BIReportConfiguration(out stringStatus, out stringOutputResult, stringInfo);
        }

        public bool UpdateSyncStatus(out string stringStatus, out string[] stringOutputResult, string stringSyncStatus, string stringProcess, string[] stringInfo)
        {
            return Channel.UpdateSyncStatus(out stringStatus, out stringOutputResult, stringSyncStatus, stringProcess, stringInfo);
        }

        public string[] GetSyncStatus(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetSyncStatus(out stringStatus, out stringOutputResult, stringInfo);
        }

        public DataSet GetRepotingToolsTableNameList(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringApplicationID, string stringCondition, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.GetRepotingToolsTableNameList(out intTotalRecord, out stringStatus, out stringOutputResult, stringApplicationID, stringCondition, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet GetRepotingToolsColumnNameList(out string stringStatus, out string[] stringOutputResult, string stringApplicationID, string stringTableName, string[] stringInfo)
        {
            return Channel.GetRepotingToolsColumnNameList(out stringStatus, out stringOutputResult, stringApplicationID, stringTableName, stringInfo);
        }

        public DataSet LoadPackagesNames(out string stringStatus, out string[] stringOutputResult, string stringName, string stringExpression, string[] stringInfo)
        {
            return Channel.LoadPackagesNames(out stringStatus, out stringOutputResult, stringName, stringExpression, stringInfo);
        }

        public DataSet LoadFunctionssNames(out string stringStatus, out string[] stringOutputResult, string stringApplicationID, string stringObjectName, string[] stringInfo)
        {
            return Channel.LoadFunctionssNames(out stringStatus, out stringOutputResult, stringApplicationID, stringObjectName, stringInfo);
        }

        public DataSet LoadArgumentsNames(out string stringStatus, out string[] stringOutputResult, string stringApplicationID, string stringReportID, string stringPackageName, string stringObjectName, string[] stringInfo)
        {
            return Channel.LoadArgumentsNames(out stringStatus, out stringOutputResult, stringApplicationID, stringReportID, stringPackageName, stringObjectName, stringInfo);
        }

        public DataSet GenerateDocumentStructure(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableAgu, string stringApplicationID, string stringReportID, string stringPackageName, string[] stringInfo)
        {
            return Channel.GenerateDocumentStructure(out stringStatus, out stringOutputResult, objDataTableAgu, stringApplicationID, stringReportID, stringPackageName, stringInfo);
        }

        public DataSet GenerateBIStructure(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableAgu, string stringApplicationID, string stringReportID, string stringPackageName, string[] stringInfo)
        {
            return Channel.GenerateBIStructure(out stringStatus, out stringOutputResult, objDataTableAgu, stringApplicationID, stringReportID, stringPackageName, stringInfo);
        }

        public DataSet ReteriveWarehouseRecipt(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringContractID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveWarehouseRecipt(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringContractID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveSampleJobOrders(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveSampleJobOrders(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveSampleOthersJobOrder(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveSampleOthersJobOrder(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveQuotationProducts(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringGRNID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveQuotationProducts(out intTotalRecord, out stringStatus, out stringOutputResult, stringGRNID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ReteriveSumOfProducts(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string stringSupplierID, string stringWarehouseID, string stringBatchNo, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ReteriveSumOfProducts(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringSupplierID, stringWarehouseID, stringBatchNo, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ListMachineJobOrdersR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringCondition, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListMachineJobOrdersR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCondition, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ListMachineTruckJobOrdersR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringID, string stringServicePoID, string stringCondition, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.ListMachineTruckJobOrdersR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringID, stringServicePoID, stringCondition, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataSet ApplicationSettings_803(out string stringStatus, out string[] stringOutputResult, string stringApplicationType, string[] stringComponents, string[] stringInfo)
        {
            return Channel.ApplicationSettings_803(out stringStatus, out stringOutputResult, stringApplicationType, stringComponents, stringInfo);
        }

        public DataSet ApplicationSettings_804(out string stringStatus, out string[] stringOutputResult, string stringApplicationType, string[] stringComponents, string[] stringInfo)
        {
            return Channel.ApplicationSettings_804(out stringStatus, out stringOutputResult, stringApplicationType, stringComponents, stringInfo);
        }

        public DataSet ApplicationSettings_GCS(out string stringStatus, out string[] stringOutputResult, string stringApplicationType, string[] stringComponents, string[] stringInfo)
        {
            return Channel.ApplicationSettings_GCS(out stringStatus, out stringOutputResult, stringApplicationType, stringComponents, stringInfo);
        }

        public DataSet MobileApplicationSettings(out string stringStatus, out string[] stringOutputResult, string stringApplicationType, string[] stringInfo)
        {
            return Channel.MobileApplicationSettings(out stringStatus, out stringOutputResult, stringApplicationType, stringInfo);
        }

        public DataSet MobileApplicationSettings_804(out string stringStatus, out string[] stringOutputResult, string stringApplicationType, string[] stringInfo)
        {
            return Channel.MobileApplicationSettings_804(out stringStatus, out stringOutputResult, stringApplicationType, stringInfo);
        }

        public DataSet MobileApplicationSettings_804_1(string stringApplicationType, string[] stringInfo, ref string stringStatus, ref string[] stringOutputResult)
        {
            return Channel.MobileApplicationSettings_804_1(stringApplicationType, stringInfo, ref stringStatus, ref stringOutputResult);
        }

        public DataSet ReportApplicationSettings(out string stringStatus, out string[] stringOutputResult, string stringApplicationType, string[] stringInfo)
        {
            return Channel.ReportApplicationSettings(out stringStatus, out stringOutputResult, stringApplicationType, stringInfo);
        }

        public DataSet ReportApplicationSettings_804(out string stringStatus, out string[] stringOutputResult, string stringApplicationType, string[] stringInfo)
        {
            return Channel.ReportApplicationSettings_804(out stringStatus, out stringOutputResult, stringApplicationType, stringInfo);
        }

        public DataSet ReportAccessPolicy(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.ReportAccessPolicy(out stringStatus, out stringOutputResult, stringInfo);
        }

        public DataSet ReportAccessPolicyR2V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.ReportAccessPolicyR2V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public DataSet DocumentReportAccessPolicy(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.DocumentReportAccessPolicy(out stringStatus, out stringOutputResult, stringInfo);
        }

        public DataSet DocumentReportAccessPolicyR2V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.DocumentReportAccessPolicyR2V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public DataSet ApplicationMastersR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.ApplicationMastersR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public DataSet ApplicationMastersR1V2(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.ApplicationMastersR1V2(out stringStatus, out stringOutputResult, stringInfo);
        }

        public DataSet ApplicationMastersR1V4(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.ApplicationMastersR1V4(out stringStatus, out stringOutputResult, stringInfo);
        }

        public DataSet ApplicationMastersR1V6(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.ApplicationMastersR1V6(out stringStatus, out stringOutputResult, stringInfo);
        }

        public DataSet LOVSearch(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringColumnName, string stringTableName, string stringCondition, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Channel.LOVSearch(out intTotalRecord, out stringStatus, out stringOutputResult, stringColumnName, stringTableName, stringCondition, intRecordFrom, intRecordTo, stringInfo);
        }

        public DataTable ListReferenceSearch(out string stringStatus, out string[] stringOutputResult, string stringGroupID, string[] stringInfo)
        {
            return Channel.ListReferenceSearch(out stringStatus, out stringOutputResult, stringGroupID, stringInfo);
        }

        public DataTable GetServiceName(out string stringStatus, out string[] stringOutputResult, string stringModuleName, string[] stringInfo)
        {
            return Channel.GetServiceName(out stringStatus, out stringOutputResult, stringModuleName, stringInfo);
        }

        public DataTable GetBusinessUnits(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.GetBusinessUnits(out stringStatus, out stringOutputResult, stringInfo);
        }

        public DataTable GetDateTimeFormat(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Channel.GetDateTimeFormat(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        public DataSet GetUserSettings(out string stringStatus, out string[] stringOutputResult, string stringModuleName, string[] stringInfo)
        {
            return Channel.GetUserSettings(out stringStatus, out stringOutputResult, stringModuleName, stringInfo);
        }

        public string SetUserSettings(out string stringStatus, out string[] stringOutputResult, string stringModuleName, DataSet objDataSet, string stringNode1, string stringNode2, string stringNode3, string stringNode4, string[] stringInfo)
        {
            return Channel.SetUserSettings(out stringStatus, out stringOutputResult, stringModuleName, objDataSet, stringNode1, stringNode2, stringNode3, stringNode4, stringInfo);
        }

        public string SetUserSettingsR2V1(out string stringStatus, out string[] stringOutputResult, string stringModuleName, DataSet objDataSet, string stringNode1, string stringNode2, string stringNode3, string stringNode4, string[] stringInfo)
        {
            return Channel.SetUserSettingsR2V1(out stringStatus, out stringOutputResult, stringModuleName, objDataSet, stringNode1, stringNode2, stringNode3, stringNode4, stringInfo);
        }

        public string SetOperationUserSettings(out string stringStatus, out string[] stringOutputResult, string stringModuleName, DataSet objDataSet, string stringNode1, string stringNode2, string stringNode3, string stringNode4, string stringNode5, string stringNode6, string stringNode7, string[] stringInfo)
        {
            return Channel.SetOperationUserSettings(out stringStatus, out stringOutputResult, stringModuleName, objDataSet, stringNode1, stringNode2, stringNode3, stringNode4, stringNode5, stringNode6, stringNode7, stringInfo);
        }

        public string SetUserSetting(out string stringStatus, out string[] stringOutputResult, string stringModuleName, DataSet objDataSet, string[] stringNodes, string[] stringInfo)
        {
            return Channel.SetUserSetting(out stringStatus, out stringOutputResult, stringModuleName, objDataSet, stringNodes, stringInfo);
        }

        public string SetUserSettingR2V1(out string stringStatus, out string[] stringOutputResult, string stringModuleName, DataSet objDataSet, string[] stringNodes, string[] stringInfo)
        {
            return Channel.SetUserSettingR2V1(out stringStatus, out stringOutputResult, stringModuleName, objDataSet, stringNodes, stringInfo);
        }

        public string SetLOVUserSettingR2V1(out string stringStatus, out string[] stringOutputResult, DataTable objDataTableNewSetting, string stringNode, string[] stringInfo)
        {
            return Channel.SetLOVUserSettingR2V1(out stringStatus, out stringOutputResult, objDataTableNewSetting, stringNode, stringInfo);
        }

        public string DataManipulationBusinessUnitR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.DataManipulationBusinessUnitR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DeleteBusinessUnitR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.DeleteBusinessUnitR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DataManipulationBusinessUnitR2V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.DataManipulationBusinessUnitR2V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DataManipulationCurrencies(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.DataManipulationCurrencies(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DeleteCurrencies(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.DeleteCurrencies(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DataManipulationSequences(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.DataManipulationSequences(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DeleteSequences(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.DeleteSequences(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DataManipulationBeSequences(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.DataManipulationBeSequences(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DeleteBeSequences(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.DeleteBeSequences(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DataManipulationGroup(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.DataManipulationGroup(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DeleteGroup(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.DeleteGroup(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DataManipulationReferences(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.DataManipulationReferences(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DeleteReferences(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.DeleteReferences(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DataManipulationUser(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.DataManipulationUser(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DeleteUser(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.DeleteUser(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DataManipulationUserCustomer(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.DataManipulationUserCustomer(out stringStatus, out stringOutputResult, stringInfo);
        }

        public DataSet ListUserCustomer(out string stringStatus, out string[] stringOutputResult, string stringUserID, string stringCustomerID, string[] stringInfo)
        {
            return Channel.ListUserCustomer(out stringStatus, out stringOutputResult, stringUserID, stringCustomerID, stringInfo);
        }

        public string DataManipulationUserWareHouse(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.DataManipulationUserWareHouse(out stringStatus, out stringOutputResult, stringInfo);
        }

        public DataSet ListUserWarehouse(out string stringStatus, out string[] stringOutputResult, string stringUserID, string stringWarehouseID, string[] stringInfo)
        {
            return Channel.ListUserWarehouse(out stringStatus, out stringOutputResult, stringUserID, stringWarehouseID, stringInfo);
        }

        public string DataManipulationRegions(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.DataManipulationRegions(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DeleteRegions(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.DeleteRegions(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DataManipulationCountries(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.DataManipulationCountries(out stringStatus, out stringOutputResult, stringInfo);
        }

        public string DeleteCountries(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Channel.DeleteCountries(out stringStatus, out stringOutputResult, stringInfo);
        }

        public DataSet[] GetUIrelatedTablesR2V1(out string stringStatus, out string[] stringOutputResult, string stringModuleName, string stringComponentID, string[] stringInfo)
        {
            return Channel.GetUIrelatedTablesR2V1(out stringStatus, out stringOutputResult, stringModuleName, stringComponentID, stringInfo);
        }

        public DataSet[] GetUIrelatedTables(out string stringStatus, out string[] stringOutputResult, string stringModuleName, string stringComponentID, string[] stringInfo)
        {
            return Channel.GetUIrelatedTables(out stringStatus, out stringOutputResult, stringModuleName, stringComponentID, stringInfo);
        }

        public DataTable GetSecuritySettings(out string stringStatus, out string[] stringOutputResult, string[] stringComponents, string[] stringInfo)
        {
            return Channel.GetSecuritySettings(out stringStatus, out stringOutputResult, stringComponents, stringInfo);
        }

        public DataTable GetReportingToolsSettings(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringClientExpression, int intFrom, int intTo, string[] stringInfo)
        {
            return Channel.GetReportingToolsSettings(out intTotal, out stringStatus, out stringOutputResult, stringClientExpression, intFrom, intTo, stringInfo);
        }

        public DataSet ApplicationSettings(out string stringStatus, out string[] stringOutputResult, string stringApplicationType, string[] stringComponents, string[] stringInfo)
        {
            return Channel.ApplicationSettings(out stringStatus, out stringOutputResult, stringApplicationType, stringComponents, stringInfo);
        }
    }
}
