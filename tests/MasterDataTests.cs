using System.Data;
using System.Linq;
using Evtaren.G8FAS.Proxy.Collaboration;
using Xunit;

namespace G8FAS.Tests
{
    // Job 3: the common window on the Currencies form (FCL0101R1V1), through
    // CollaborationDataModification and the operations its Search/Manipulate settings name.
    [Collection("AppServer")]
    public class MasterDataTests : IClassFixture<AppServerFixture>
    {
        static DataSet Search(CollaborationDataModification currencies, string expression, int from, int to, out int total)
        {
            string status;
            string[] result;
            DataSet rows = currencies.SearchList(expression, from, to, out total, out status, out result);
            Assert.Equal("SUCCESS", status);
            return rows;
        }

        [Fact]
        public void ASavedRowComesBackInTheNextSearchAndAConditionFiltersAndPages()
        {
            CollaborationDataModification currencies = new CollaborationDataModification(AppServerFixture.Info("ADMIN", "FCL0101R1V1"));
            int total;
            string status;
            string[] result;

            // LoadData, then InsertNewRow and Save send the rows marked I
            DataSet screen = Search(currencies, " ", 1, 20, out total);
            DataRow row = screen.Tables["t1"].Rows.Add();
            row["ID"] = "CHF";
            row["NAME"] = "Swiss Franc";
            row["EXRATE"] = "0.9";
            row["DML_INDICATOR"] = "I";
            Assert.Equal("SUCCESS", currencies.DataManipulate(screen.GetChanges(), out status, out result));
            Assert.Equal("CHF", result[0]);

            // BtnSearch_Click's condition, sorted by a column header, rows 2 to 3
            DataSet page = Search(currencies, " AND (Upper(NAME) Like Upper('%o%'))---ID DESC", 2, 3, out total);
            Assert.Equal(3, total);
            Assert.Equal(new[] { "GBP", "EUR" }, page.Tables["t1"].Rows.Cast<DataRow>().Select(r => r["ID"].ToString()));
        }

        // A save is all or nothing: a new row whose id exists, or a changed row that is gone,
        // fails it with the server's message and leaves every row as it was.
        [Fact]
        public void ASaveWithAFailingRowChangesNothing()
        {
            CollaborationDataModification currencies = new CollaborationDataModification(AppServerFixture.Info("ADMIN", "FCL0101R1V1"));
            int total;
            string status;
            string[] result;
            DataSet screen = Search(currencies, " AND (ID = 'USD')", 1, 20, out total);
            screen.Tables["t1"].Rows[0]["NAME"] = "Dollar";
            screen.Tables["t1"].Rows[0]["DML_INDICATOR"] = "U";
            DataRow again = screen.Tables["t1"].Rows.Add("EUR", "Euro again", "1");
            again["DML_INDICATOR"] = "I";

            Assert.Equal("FAILED", currencies.DataManipulate(screen.GetChanges(), out status, out result));
            Assert.Equal("A record with this ID already exists.", result[1]);
            Assert.Equal("US Dollar", Search(currencies, " AND (ID = 'USD')", 1, 20, out total).Tables["t1"].Rows[0]["NAME"]);

            screen = Search(currencies, " AND (ID = 'USD')", 1, 20, out total);
            screen.Tables["t1"].Rows[0]["ID"] = "XXX";
            screen.Tables["t1"].Rows[0]["DML_INDICATOR"] = "D";
            Assert.Equal("FAILED", currencies.DataManipulate(screen.GetChanges(), out status, out result));
            Assert.Equal("Record not found.", result[1]);
        }
    }
}
