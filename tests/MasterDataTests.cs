using System.Data;
using System.Linq;
using Evtaren.G8FAS.Proxy.Collaboration;
using Xunit;

namespace G8FAS.Tests
{
    // The common window on the Currencies form (FCL0101R1V1), through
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
        public void SavedRowsComeBackUnderTheirOwnIdsAndAConditionFiltersAndPages()
        {
            CollaborationDataModification currencies = new CollaborationDataModification(AppServerFixture.Info("ADMIN", "FCL0101R1V1"));
            int total;
            string status;
            string[] result;

            // LoadData, then InsertNewRow twice and Save send the rows marked I; with no single
            // new record named in result[0], SaveProcess keeps each row's own id
            DataSet screen = Search(currencies, " ", 1, 20, out total);
            screen.Tables["t1"].Rows.Add("NOK", "Norwegian Krone", "0.07")["DML_INDICATOR"] = "I";
            screen.Tables["t1"].Rows.Add("SEK", "Swedish Krona", "0.07")["DML_INDICATOR"] = "I";
            Assert.Equal("SUCCESS", currencies.DataManipulate(screen.GetChanges(), out status, out result));
            Assert.True(string.IsNullOrEmpty(result[0]));

            // BtnSearch_Click's condition, sorted by a column header, rows 2 to 3
            DataSet page = Search(currencies, " AND (Upper(NAME) Like Upper('%o%'))---ID DESC", 2, 3, out total);
            Assert.Equal(5, total);
            Assert.Equal(new[] { "SEK", "NOK" }, page.Tables["t1"].Rows.Cast<DataRow>().Select(r => r["ID"].ToString()));
        }
    }
}
