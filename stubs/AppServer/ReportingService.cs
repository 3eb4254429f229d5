// Stand-in for the application server, which is not part of this project: the operations of
// IReportingService (Evtaren.G8FAS.Proxy.Reporting) that the program calls, with the contract's names and actions.
// A report is a file written under FilesFolder\Reports; the program then downloads it through
// the file transfer service (result[0] its name there, result[1] its file name).
using System.Data;
using System.Linq;
using System.ServiceModel;

namespace Stubs.AppServer
{
    [ServiceContract]
    public interface IReportingService
    {
        [OperationContract(Action="http://tempuri.org/IReportingService/GetRTReport", ReplyAction="http://tempuri.org/IReportingService/GetRTReportResponse")]
        string GetRTReport(out string stringStatus, out string[] stringOutputResult, DataSet objDataSetUserSettings, string[] stringArguments, string[] stringReportParameter, string[] stringSettings, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/IReportingService/GetRTReport_ExcelEdit", ReplyAction="http://tempuri.org/IReportingService/GetRTReport_ExcelEditResponse")]
        string GetRTReport_ExcelEdit(out string stringStatus, out string[] stringOutputResult, DataSet objDataSetUserSettings, string[] stringArguments, string[] stringReportParameter, string[] stringSettings, string stringEdit, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/IReportingService/GetDocumentReport", ReplyAction="http://tempuri.org/IReportingService/GetDocumentReportResponse")]
        string GetDocumentReport(out string stringStatus, out string[] stringOutputResult, string[] stringInputs, string[] stringInfo, string[] stringSettings);
    }

    public class ReportingService : IReportingService
    {
        // A report of the reporting tool. The parameters are the company name and address,
        // formats, copyright, report id [7], format [8], report name [9] and then "name-->value"
        // entries; the arguments are the values of the report's REPORT arguments in seqNo order,
        // each selecting the rows whose column equals it.
        public string GetRTReport(out string stringStatus, out string[] stringOutputResult, DataSet objDataSetUserSettings, string[] stringArguments, string[] stringReportParameter, string[] stringSettings, string[] stringInfo)
        {
            DataRow report = Data.Find("ReportingTools", "reportId", Data.Slot(stringReportParameter, 7) ?? Data.Slot(stringInfo, 8));
            if (report == null)
            {
                return Data.Fail("SYS_ERR_NOT_FOUND", stringInfo, out stringStatus, out stringOutputResult);
            }
            string filter = "";
            DataRow[] arguments = Data.Table("ReportArguments").Select("reportId = '" + Data.EscapeQuotes(report["reportId"].ToString()) + "' AND type = 'REPORT' AND seqNo <> ''", "seqNo ASC");
            for (int i = 0; i < arguments.Length && stringArguments != null && i < stringArguments.Length; i++)
            {
                if (stringArguments[i] != null && arguments[i]["columnName"].ToString() != "BE_ID")
                {
                    filter += (filter.Length > 0 ? " AND " : "") + arguments[i]["columnName"] + " = '" + Data.EscapeQuotes(stringArguments[i]) + "'";
                }
            }
            return Write(report, stringReportParameter, filter, null, stringInfo, out stringStatus, out stringOutputResult);
        }

        // An editable sheet: stringSettings holds the columns (comma-separated), the condition and
        // the sort order.
        public string GetRTReport_ExcelEdit(out string stringStatus, out string[] stringOutputResult, DataSet objDataSetUserSettings, string[] stringArguments, string[] stringReportParameter, string[] stringSettings, string stringEdit, string[] stringInfo)
        {
            DataRow report = Data.Find("ReportingTools", "reportId", Data.Slot(stringReportParameter, 7) ?? Data.Slot(stringInfo, 8));
            if (report == null)
            {
                return Data.Fail("SYS_ERR_NOT_FOUND", stringInfo, out stringStatus, out stringOutputResult);
            }
            string sort = Data.Slot(stringSettings, 2);
            return Write(report, stringReportParameter, Data.Slot(stringSettings, 1) + (string.IsNullOrWhiteSpace(sort) ? "" : "---" + sort), Data.Slot(stringSettings, 0), stringInfo, out stringStatus, out stringOutputResult);
        }

        static string Write(DataRow report, string[] parameters, string expression, string columns, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataTable source = Data.Table(report["TABLE_NAME"].ToString());
            DataTable rows = source.Clone();
            foreach (DataRow row in Data.Rows(source, expression))
            {
                rows.ImportRow(row);
            }
            if (!string.IsNullOrWhiteSpace(columns))
            {
                rows = rows.DefaultView.ToTable(rows.TableName, false, columns.Split(',').Select(c => c.Trim()).ToArray());
            }
            string[] lines = new[] { report["reportName"].ToString(), Data.Slot(parameters, 0), Data.Slot(parameters, 1) }.Concat((parameters ?? new string[0]).Skip(10)).ToArray();
            return Data.WriteReport(report["reportId"].ToString(), Data.Slot(parameters, 8), lines, rows, out stringStatus, out stringOutputResult);
        }

        // A document report of a record: stringInputs holds the business unit and the record's
        // id; stringSettings the company name [0] and address [1], the report id [7], the format
        // [8] and the title (last).
        public string GetDocumentReport(out string stringStatus, out string[] stringOutputResult, string[] stringInputs, string[] stringInfo, string[] stringSettings)
        {
            DataRow report = Data.Find("DocumentReports", "componentId", Data.Slot(stringSettings, 7));
            if (report == null)
            {
                return Data.Fail("SYS_ERR_NOT_FOUND", stringInfo, out stringStatus, out stringOutputResult);
            }
            DataTable source = Data.Table(report["TABLE_NAME"].ToString());
            DataTable rows = source.Clone();
            string id = Data.Slot(stringInputs, 1);
            foreach (DataRow row in id == null ? source.Select() : source.Select(source.Columns[0].ColumnName + " = '" + Data.EscapeQuotes(id) + "'"))
            {
                rows.ImportRow(row);
            }
            if (id != null && rows.Rows.Count == 0)
            {
                return Data.Fail("SYS_ERR_NOT_FOUND", stringInfo, out stringStatus, out stringOutputResult);
            }
            string[] lines = { report["title"].ToString(), Data.Slot(stringSettings, 0), Data.Slot(stringSettings, 1) };
            return Data.WriteReport(report["componentId"].ToString(), Data.Slot(stringSettings, 8), lines, rows, out stringStatus, out stringOutputResult);
        }
    }
}
