// Stand-in for the application server, which is not part of this project: the operations of
// IListOfValuesService (Evtaren.G8FAS.Proxy.ListOfValues) that the program calls, with the contract's names and actions.
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;

namespace Stubs.AppServer
{
    [ServiceContract]
    public interface IListOfValuesService
    {
        [OperationContract(Action="http://tempuri.org/IListOfValuesService/ReteriveServerAppNameR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveServerAppNameR1V1Response")]
        string ReteriveServerAppNameR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/IListOfValuesService/ServerDefaultDateTime", ReplyAction="http://tempuri.org/IListOfValuesService/ServerDefaultDateTimeResponse")]
        bool ServerDefaultDateTime(out string stringNowTime, out string stringUtcTime, out string stringTimeZone, out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/IListOfValuesService/ApplicationMastersR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ApplicationMastersR1V1Response")]
        DataSet ApplicationMastersR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/IListOfValuesService/LOVSearch", ReplyAction="http://tempuri.org/IListOfValuesService/LOVSearchResponse")]
        DataSet LOVSearch(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringColumnName, string stringTableName, string stringCondition, int intRecordFrom, int intRecordTo, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/IListOfValuesService/ReteriveGeneralLedgerR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/ReteriveGeneralLedgerR1V1Response")]
        DataSet ReteriveGeneralLedgerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
        [OperationContract(Action="http://tempuri.org/IListOfValuesService/GetReportingToolsSettings", ReplyAction="http://tempuri.org/IListOfValuesService/GetReportingToolsSettingsResponse")]
        DataTable GetReportingToolsSettings(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringClientExpression, int intFrom, int intTo, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/IListOfValuesService/GetReportingToolArgumentTableR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/GetReportingToolArgumentTableR1V1Response")]
        DataTable GetReportingToolArgumentTableR1V1(out string stringStatus, out string[] stringOutputResult, string stringReportId, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/IListOfValuesService/GetReportUserSettingTableR2V1", ReplyAction="http://tempuri.org/IListOfValuesService/GetReportUserSettingTableR2V1Response")]
        DataSet GetReportUserSettingTableR2V1(out string stringAvailability, out string stringStatus, out string[] stringOutputResult, string stringXMLName, string stringModuleName, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/IListOfValuesService/GetReportingToolsAccessSettings", ReplyAction="http://tempuri.org/IListOfValuesService/GetReportingToolsAccessSettingsResponse")]
        string GetReportingToolsAccessSettings(out string stringStatus, out string[] stringOutputResult, string stringClientExpression, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/IListOfValuesService/RetrieveAccountSetupRptListR1V1", ReplyAction="http://tempuri.org/IListOfValuesService/RetrieveAccountSetupRptListR1V1Response")]
        DataSet RetrieveAccountSetupRptListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo);
    }

    public class ListOfValuesService : IListOfValuesService
    {
        public string ReteriveServerAppNameR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            Data.Ok(out stringStatus, out stringOutputResult);
            return Data.Table("Settings").Rows[0]["APP_NAME"].ToString();
        }

        // The server's local time, its UTC time and its offset from UTC as hours:minutes:seconds.
        public bool ServerDefaultDateTime(out string stringNowTime, out string stringUtcTime, out string stringTimeZone, out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            DateTime now = DateTime.Now;
            TimeSpan offset = TimeZoneInfo.Local.GetUtcOffset(now);
            stringNowTime = now.ToString("yyyy-MM-dd HH:mm:ss");
            stringUtcTime = now.ToUniversalTime().ToString("yyyy-MM-dd HH:mm:ss");
            stringTimeZone = (offset < TimeSpan.Zero ? "-" : "") + offset.ToString(@"hh\:mm\:ss");
            Data.Ok(out stringStatus, out stringOutputResult);
            return true;
        }

        // The master tables the lists of values are filled from; each table's Namespace names
        // the table that LOVSearch searches.
        public DataSet ApplicationMastersR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            DataSet masters = new DataSet();
            foreach (string name in Data.Table("Settings").Rows[0]["MASTERS"].ToString().Split(','))
            {
                DataTable table = Data.Table(name).Copy();
                table.Namespace = name;
                masters.Tables.Add(table);
            }
            // the list references of every field, under the name the screens look them up by
            DataTable references = Data.Table("ListReferences").Copy();
            references.TableName = "ListReference";
            references.Namespace = "ListReferences";
            masters.Tables.Add(references);
            Data.Ok(out stringStatus, out stringOutputResult);
            return masters;
        }

        // The named columns (comma-separated) of a master table, filtered and paged.
        public DataSet LOVSearch(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringColumnName, string stringTableName, string stringCondition, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            DataTable table = Data.Table(stringTableName ?? "");
            if (table == null)
            {
                intTotalRecord = 0;
                Data.Fail("SYS_ERR_NOT_FOUND", stringInfo, out stringStatus, out stringOutputResult);
                return null;
            }
            DataTable page = Data.Page(table, stringCondition, intRecordFrom, intRecordTo, out intTotalRecord, table.TableName);
            DataSet values = new DataSet();
            values.Tables.Add(string.IsNullOrWhiteSpace(stringColumnName) ? page : page.DefaultView.ToTable(table.TableName, false, stringColumnName.Split(',').Select(c => c.Trim()).ToArray()));
            Data.Ok(out stringStatus, out stringOutputResult);
            return values;
        }

        // The general ledgers with their id also as GL_ID, the column the lists of ledgers filter
        // on and hand on to the rows they fill.
        public DataSet ReteriveGeneralLedgerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo)
        {
            DataTable ledgers = Data.Table("GeneralLedgers").Copy();
            ledgers.Columns.Add("GL_ID", typeof(string), "ID");
            DataSet page = new DataSet();
            page.Tables.Add(Data.Page(ledgers, stringExpression, intRecordFrom, intRecordTo, out intRecordCount, "t1"));
            Data.Ok(out stringStatus, out stringOutputResult);
            return page;
        }

        public DataTable GetReportingToolsSettings(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringClientExpression, int intFrom, int intTo, string[] stringInfo)
        {
            DataTable reports = Data.Page(Data.Table("ReportingTools"), stringClientExpression, intFrom, intTo, out intTotal, "ReportingTools");
            Data.Ok(out stringStatus, out stringOutputResult);
            return reports;
        }

        public DataTable GetReportingToolArgumentTableR1V1(out string stringStatus, out string[] stringOutputResult, string stringReportId, string[] stringInfo)
        {
            int total;
            if (Data.Find("ReportingTools", "reportId", stringReportId) == null)
            {
                Data.Fail("SYS_ERR_NOT_FOUND", stringInfo, out stringStatus, out stringOutputResult);
                return null;
            }
            DataTable arguments = Data.Page(Data.Table("ReportArguments"), "reportId = '" + Data.EscapeQuotes(stringReportId) + "'---ListViewPosition ASC", 1, int.MaxValue, out total, "ReportArguments");
            Data.Ok(out stringStatus, out stringOutputResult);
            return arguments;
        }

        // The columns of the table a report reads, as the rows of its column settings.
        public DataSet GetReportUserSettingTableR2V1(out string stringAvailability, out string stringStatus, out string[] stringOutputResult, string stringXMLName, string stringModuleName, string[] stringInfo)
        {
            DataRow report = Data.Find("ReportingTools", "reportId", stringXMLName);
            if (report == null)
            {
                stringAvailability = "NOT FOUND";
                Data.Fail("SYS_ERR_NOT_FOUND", stringInfo, out stringStatus, out stringOutputResult);
                return null;
            }
            DataSet settings = new DataSet();
            DataTable columns = Data.Table("ReportColumns").Clone();
            columns.TableName = stringXMLName + "Level1";
            settings.Tables.Add(columns);
            foreach (DataColumn column in Data.Table(report["TABLE_NAME"].ToString()).Columns)
            {
                columns.Rows.Add(column.ColumnName, column.ColumnName.Replace('_', ' '), "Y", "", column.Ordinal + 1);
            }
            stringAvailability = "FOUND";
            Data.Ok(out stringStatus, out stringOutputResult);
            return settings;
        }

        // The access row of the user's groups that meets the condition (a report's componentId and
        // its edit access): its componentId, or FAILED and the message that editing is disabled.
        public string GetReportingToolsAccessSettings(out string stringStatus, out string[] stringOutputResult, string stringClientExpression, string[] stringInfo)
        {
            DataRow access = Data.Rows(Data.Table("SystemAccess"), "(" + stringClientExpression + ") AND " + Data.InList("groupId", Data.Groups(stringInfo))).FirstOrDefault();
            if (access == null)
            {
                Data.Fail("SYS_MSG_RT_EDIT_DISABLED", stringInfo, out stringStatus, out stringOutputResult);
                return null;
            }
            Data.Ok(out stringStatus, out stringOutputResult);
            stringOutputResult[1] = "";
            return access["componentId"].ToString();
        }

        // The fiscal years of the accounts setup that meet the condition, with the server's date.
        public DataSet RetrieveAccountSetupRptListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo)
        {
            DataSet years = Data.List("AccountSetups", stringExpression, intRecordFrom, intRecordTo, out intRecordCount, out stringStatus, out stringOutputResult);
            years.Tables[0].Columns.Add("SYSDATE").DefaultValue = "";
            foreach (DataRow year in years.Tables[0].Rows)
            {
                year["SYSDATE"] = DateTime.Now.ToString("yyyy-MM-dd");
            }
            years.AcceptChanges();
            return years;
        }
    }
}
