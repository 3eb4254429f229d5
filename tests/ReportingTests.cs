using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using Evtaren.G8FAS.Proxy.Admin;
using Evtaren.G8FAS.Proxy.ListOfValues;
using Evtaren.G8FAS.Proxy.Reporting;
using Evtaren.G8FAS.Proxy.Server;
using Xunit;

namespace G8FAS.Tests
{
    // The reporting tool and the document report. The stand-in writes the report
    // from the parameters; clsReportingService downloads it under ReportDirectory and opens it.
    [Collection("AppServer")]
    public class ReportingTests : IClassFixture<AppServerFixture>
    {
        // the report file clsReportingService saved under <ReportDirectory>\G8Reports\<user>\<date>\<time>\
        static string[] Downloaded(string report, DateTime since)
        {
            string file = Directory.GetFiles(ConfigurationManager.AppSettings["ReportDirectory"], "*" + report + "_*", SearchOption.AllDirectories)
                .Where(f => File.GetLastWriteTime(f) >= since).OrderBy(File.GetLastWriteTime).Last();
            return File.ReadAllLines(file);
        }

        // GetStringReportParam: company, address, formats, copyright, report id, format, name, then name-->value
        static string[] Parameters(string report, string format, string name, string parameter)
        {
            return new[] { "Head Office", "1 Harbour Road", "dd/MM/yyyy", "###,##0.00", "###,##0.000", "###,##0.000", "Copyright (c) Accounts", report, format, name, parameter };
        }

        [Fact]
        public void TheReportListAndAReportMadeFromItsParametersUnderReportDirectory()
        {
            DateTime start = DateTime.Now.AddSeconds(-1);
            clsListOfValues lov = new clsListOfValues(AppServerFixture.Info("ADMIN", "FAD1302R1V9"));
            int total;
            string status, found;
            string[] result;

            // LoadData with the type filter of SearchConditionRptLoad; ChangeScreen; ShowExcelSettings
            DataTable reports = lov.GetReportingToolsSettingsR1V1("and( type Like 'EXCEL')", 1, 20, out total, out status, out result);
            Assert.Equal(new[] { "RGL0102R1V1", "RAR0101R1V1" }, reports.Rows.Cast<DataRow>().Select(r => r["reportId"].ToString()));
            Assert.Equal("Status", lov.GetReportingToolArgumentsTableR1V1("RGL0102R1V1", out status, out result).Rows[0]["displayName"]);
            DataSet columns = lov.GetReportUserSettingsTableR2V1("RGL0102R1V1", "REPORTINGTOOLS", out found, out status, out result);
            // they go into t1 of the screen's structure, where the user keeps two of them (GetColumnNames)
            DataTable t1 = new AdminDataModification(AppServerFixture.Info("ADMIN", "FAD1302R1V9")).AdminDefaultStructure(out status, out result).Tables["t1"];
            columns.Tables[0].TableName = "t1";
            t1.Merge(columns.Tables[0], true, MissingSchemaAction.Ignore);
            foreach (DataRow column in t1.Select("COLUMNNAME NOT IN ('GR_ID', 'PROCESS_STATUS')"))
            {
                column["VISIBILITY"] = "N";
            }

            // BtnReport_Click for a report that is not of type REPORT
            new clsReportingService(AppServerFixture.Info("ADMIN", "RGL0102R1V1")).GetRTReports_ExcelEdit(columns, null,
                Parameters("RGL0102R1V1", "REPORTING TOOL", "GL Receipt Register", "Status-->OPEN"),
                new[] { string.Join(", ", t1.Select("VISIBILITY = 'Y'").Select(r => r["COLUMNNAME"])), "AND(PROCESS_STATUS Like 'OPEN')", "GR_ID" }, "", out status, out result);
            // opening it needs Excel: on a machine without it the report is there and the screen says so
            Assert.True(status == "SUCCESS" || result[1] == "Ms Excel not installed", status + " " + result[1]);
            string[] lines = Downloaded("RGL0102R1V1", start);
            Assert.Equal(new[] { "GL Receipt Register", "Head Office", "1 Harbour Road", "Status-->OPEN", "", "GR_ID\tPROCESS_STATUS", "GR2\tOPEN" }, lines);
        }

        // A report of type REPORT selects its rows by its arguments, in seqNo order.
        [Fact]
        public void AReportsArgumentsSelectItsRows()
        {
            DateTime start = DateTime.Now.AddSeconds(-1);
            string status;
            string[] result;
            new clsReportingService(AppServerFixture.Info("ADMIN", "RGL0101R1V1")).GetRTReportsR1V1(null, new[] { "4000", null },
                Parameters("RGL0101R1V1", "WORDFORWINDOW", "GL Ledger Listing", "P_GL_ID-->4000"), null, out status, out result);
            string report = string.Join("\n", Downloaded("RGL0101R1V1", start));
            Assert.Contains(@"4000\tab GR2\tab 2026-11-20", report);
            Assert.DoesNotContain("1000", report);
        }

        [Fact]
        public void AUserGetsTheDocumentReportsOfTheirGroupsAndTheReportOfTheRecord()
        {
            DateTime start = DateTime.Now.AddSeconds(-1);
            string status;
            string[] result;
            DataSet reports = new clsServerSettings(AppServerFixture.Info("ADMIN", "FGL0101R1V1")).DocumentReportAccessPolices(out status, out result);
            Assert.Equal(new[] { "GL Receipt Voucher", "GL Receipt Advice" }, reports.Tables[0].Rows.Cast<DataRow>().Select(r => r["title"].ToString()));
            Assert.Equal("GL Receipt Copy", new clsServerSettings(AppServerFixture.Info("CLERK", "FGL0101R1V1")).DocumentReportAccessPolices(out status, out result).Tables[0].Rows[0]["title"]);

            // DocumentReport.GenerateReport for the receipt GR1 shown on the GL receipts screen
            new clsReportingService(AppServerFixture.Info("ADMIN", "FGL0101R1V1")).GetDocumenrReports(new[] { "BU01", "GR1" },
                new[] { "Head Office", "1 Harbour Road", "dd/MM/yyyy", "###,##0.00", "###,##0.000", "###,##0.000", "Copyright (c) Accounts", "DGL01010001R1V1", "EXCEL", "GL Receipt Voucher" },
                out status, out result);
            // opening it needs Excel: on a machine without it the report is there and the screen says so
            Assert.True(status == "SUCCESS" || result[1] == "Ms Excel not installed", status + " " + result[1]);
            string[] lines = Downloaded("DGL01010001R1V1", start);
            Assert.Equal("GL Receipt Voucher", lines[0]);
            Assert.StartsWith("GR1\t2026-11-02\tBANK\t1100", lines.Last());
        }
    }
}
