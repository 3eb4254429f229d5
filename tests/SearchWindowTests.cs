/*
 * Runs the search window's reflected SearchList call against the admin, payment, receipt and
 * ledger data modification objects, and checks the status, total and rows it returns. The
 * SearchList helper packs six arguments, invokes the method and reads the total and status back
 * from the argument array. The ledger test also exports the same condition to a file and downloads
 * it through the file transfer service to check its row order.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Evtaren.G8FAS.Proxy.AccountsPayment;
using Evtaren.G8FAS.Proxy.AccountsReceipt;
using Evtaren.G8FAS.Proxy.Admin;
using Evtaren.G8FAS.Proxy.FileTransfer;
using Evtaren.G8FAS.Proxy.GenralLedger;
using Xunit;

namespace G8FAS.Tests
{
    // The Search window, which calls SearchList by reflection on the DataModification
    // object clsNavigation gives it, and exports what it lists.
    [Collection("AppServer")]
    public class SearchWindowTests : IClassFixture<AppServerFixture>
    {
        // Search.xaml.cs: GetMethod("SearchList", DeclaredOnly | Instance | Public) and Invoke
        static DataSet SearchList(object search, string expression, out int total, out string status)
        {
            // Invoke writes out-parameter results back into this array, so it must be kept in a
            // variable. Only slots 3 and 4 are read afterwards.
            object[] arguments = { expression, 1, 20, null, null, null };
            DataSet rows = (DataSet)search.GetType().GetMethod("SearchList", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public).Invoke(search, arguments);
            total = (int)arguments[3];
            status = (string)arguments[4];
            return rows;
        }

        [Fact]
        public void TheGLEnquiryListsTheRowsTheConditionSelectsAndExportsThem()
        {
            string[] info = AppServerFixture.Info("ADMIN", "FGL0401R1V1");
            GenralLedgerDataModification enquiry = new GenralLedgerDataModification(info);
            int total;
            string status;
            string[] result;

            // The expression joins a condition and a sort with "---". The condition keeps GL_IDs
            // that start with 1 and the sort is ascending, so the rows come back as 1000 then
            // 1100.
            DataSet rows = SearchList(enquiry, "AND (GL_ID Like '1%')---GL_ID ASC", out total, out status);
            Assert.Equal("SUCCESS", status);
            Assert.Equal(2, total);
            Assert.Equal(new[] { "1000", "1100" }, rows.Tables[0].Rows.Cast<DataRow>().Select(r => r["GL_ID"].ToString()));

            // ExportExcell, then the file comes down through the file transfer service
            string file = enquiry.ExportSearchDataToExcel("AND (GL_ID Like '1%')", "GL_ID DESC", "GL Enquiry", out status, out result);
            Assert.Equal("SUCCESS", status);
            long length;
            Stream content;
            new clsFileTransfer().FileDownLoad("ADMIN", null, "WINDOWS", file, out length, out content);
            string[] lines = new StreamReader(content).ReadToEnd().Split(new[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries);
            Assert.EndsWith(".xls", result[1]);
            // The downloaded text is split on CRLF, and its first two lines are skipped. The first
            // tab-separated field is taken from each remaining line, so the DESC sort gives 1100
            // before 1000.
            Assert.Equal(new[] { "1100", "1000" }, lines.Skip(2).Select(l => l.Split('\t')[0]));
        }

        // Each search form that clsNavigation opens reaches the list its Search setting names.
        [Theory]
        [InlineData("FAD4001R1V1", "MESSAGE", "Invalid Password.")]
        [InlineData("FAD0801R1V1", "TRANSACTION", "GR1")]
        [InlineData("FAP0301R1V1", "APP_ID", "AP1")]
        [InlineData("FAR0501R1V1", "ARR_ID", "AR1")]
        [InlineData("FGL0101R1V1", "GR_ID", "GR1")]
        public void EachSearchFormListsItsRows(string form, string column, string first)
        {
            string[] info = AppServerFixture.Info("ADMIN", form);
            // The form code's prefix picks the class: FAD is admin, FAP is payment, FAR is
            // receipt, and anything else is ledger. The cast to object gives the nested
            // conditional a single type.
            object search = form.StartsWith("FAD") ? new AdminDataModification(info) : form.StartsWith("FAP") ? new AccountsPaymentDataModification(info)
                : form.StartsWith("FAR") ? (object)new AccountsReceiptDataModification(info) : new GenralLedgerDataModification(info);
            int total;
            string status;
            // With a one-space expression, the test expects the total to equal the row count of
            // the first table.
            DataSet rows = SearchList(search, " ", out total, out status);
            Assert.Equal("SUCCESS", status);
            Assert.Equal(first, rows.Tables[0].Rows[0][column]);
            Assert.Equal(rows.Tables[0].Rows.Count, total);
        }
    }
}
