// Stand-in for the application server, which is not part of this project: the operations of
// IAdminService (Evtaren.G8FAS.Proxy.Admin) that the program calls, with the contract's names and actions.
using System.Data;
using System.IO;
using System.ServiceModel;

namespace Stubs.AppServer
{
    /// <summary>
    /// Admin operations mostly pass straight to the Data helpers. The two lists name the ErrorLog
    /// and AuditTrail tables. The two record calls load forms FAD4002R1V1 and FAD4003R1V1 by their
    /// first id argument, and the rules call never passes stringBetrntID on.
    /// RetrieveValidatePostingR1V1 instead builds its answer here: it copies two Data tables into a
    /// new data set, since a DataTable can belong to only one DataSet at a time. It renames the
    /// copies and writes the set to XML together with its schema.
    /// </summary>
    [ServiceContract(Namespace="AdminService")]
    public interface IAdminService
    {
        [OperationContract(Action="AdminService/IAdminService/CompomentDefaultStructure", ReplyAction="AdminService/IAdminService/CompomentDefaultStructureResponse")]
        DataSet CompomentDefaultStructure(out string status, out string[] outputResult, string[] stringInfo);
        [OperationContract(Action="AdminService/IAdminService/ListGSLogsR1V1", ReplyAction="AdminService/IAdminService/ListGSLogsR1V1Response")]
        DataSet ListGSLogsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        [OperationContract(Action="AdminService/IAdminService/ListAuditTrialR1V1", ReplyAction="AdminService/IAdminService/ListAuditTrialR1V1Response")]
        DataSet ListAuditTrialR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        [OperationContract(Action="AdminService/IAdminService/ExportSearchToExcel", ReplyAction="AdminService/IAdminService/ExportSearchToExcelResponse")]
        string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
        [OperationContract(Action="AdminService/IAdminService/GetAccountsRulesLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetAccountsRulesLastRecordR1V1Response")]
        DataSet GetAccountsRulesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBetrntBetrnID, string stringBetrntID, string[] stringInfo);
        [OperationContract(Action="AdminService/IAdminService/GetAccountsCtrlVariablesLastRecordR1V1", ReplyAction="AdminService/IAdminService/GetAccountsCtrlVariablesLastRecordR1V1Response")]
        DataSet GetAccountsCtrlVariablesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        [OperationContract(Action="AdminService/IAdminService/RetrieveValidatePostingR1V1", ReplyAction="AdminService/IAdminService/RetrieveValidatePostingR1V1Response")]
        string RetrieveValidatePostingR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
    }

    public class AdminService : IAdminService
    {
        public DataSet CompomentDefaultStructure(out string status, out string[] outputResult, string[] stringInfo)
        {
            return Data.Structure(Data.Slot(stringInfo, 8), stringInfo, out status, out outputResult);
        }

        // the error log
        public DataSet ListGSLogsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Data.List("ErrorLog", stringExpression, intRecordFrom, intRecordTo, out intRecordCount, out stringStatus, out stringOutputResult);
        }

        // the audit log; every save adds its rows
        public DataSet ListAuditTrialR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Data.List("AuditTrail", stringExpression, intRecordFrom, intRecordTo, out intRecordCount, out stringStatus, out stringOutputResult);
        }

        public string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo)
        {
            return Data.Export(this, stringFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo, out stringStatus, out stringOutputResult);
        }

        // the accounts rules record (form FAD4002R1V1), the last one when no id is given
        public DataSet GetAccountsRulesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBetrntBetrnID, string stringBetrntID, string[] stringInfo)
        {
            return Data.Record("FAD4002R1V1", stringBetrntBetrnID, stringInfo, out stringStatus, out stringOutputResult);
        }

        // the account control record (form FAD4003R1V1): the default GL accounts, tax,
        // department and fiscal year of new documents; the last one when no id is given
        public DataSet GetAccountsCtrlVariablesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Data.Record("FAD4003R1V1", stringID, stringInfo, out stringStatus, out stringOutputResult);
        }

        // What postings are checked against, as the XML (with its schema) of a data set: the
        // accounts rules as t2 and the account periods with their GL/AP/AR status as t4.
        public string RetrieveValidatePostingR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            DataSet rules = new DataSet("ValidatePostings");
            foreach (string[] table in new[] { new[] { "AccountsRules", "t2" }, new[] { "AccountPeriods", "t4" } })
            {
                DataTable copy = Data.Table(table[0]).Copy();
                copy.TableName = table[1];
                rules.Tables.Add(copy);
            }
            StringWriter xml = new StringWriter();
            rules.WriteXml(xml, XmlWriteMode.WriteSchema);
            Data.Ok(out stringStatus, out stringOutputResult);
            return xml.ToString();
        }
    }
}
