using System.Data;
using System.Linq;
using Evtaren.G8FAS.Proxy.ListOfValues;
using Evtaren.G8FAS.Proxy.Server;
using Xunit;

namespace G8FAS.Tests
{
    // Looking up and validating a field (the list of values, descriptions, exchange rate).
    [Collection("AppServer")]
    public class LookupTests : IClassFixture<AppServerFixture>
    {
        [Fact]
        public void AFilteredPagedValueListWithItsTotalAndAValidAndAnInvalidValue()
        {
            string[] info = AppServerFixture.Info("ADMIN", "FGL0101R1V1");
            int total;
            string status;
            string[] result;

            // the ListOfValues window: the master table named by the Namespace of objDatasetLOV's table
            DataSet masters = new clsListOfValues(info).ApplicationMasters(out status, out result);
            DataSet values = new clsListOfValues(info).LOVSearch("ID, NAME", masters.Tables["GeneralLedgers"].Namespace, " AND (Upper(NAME) Like Upper('%s%'))", 1, 2, out total, out status, out result);
            Assert.Equal(3, total);
            Assert.Equal(new[] { "ID", "NAME" }, values.Tables[0].Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { "Cash", "Payables" }, values.Tables[0].Rows.Cast<DataRow>().Select(r => r["NAME"].ToString()));

            // leaving the field (GSValidatation.RetriveData): the typed value is looked for in the
            // master the field's source names; a list the server does not know gives its message
            Assert.Single(new clsListOfValues(info).LOVSearch("ID, NAME", masters.Tables["Currencies"].Namespace, " AND (ID = Upper('eur'))", 0, 1, out total, out status, out result).Tables[0].Rows);
            Assert.Empty(new clsListOfValues(info).LOVSearch("ID, NAME", masters.Tables["Currencies"].Namespace, " AND (ID = Upper('XYZ'))", 0, 1, out total, out status, out result).Tables[0].Rows);
            Assert.Null(new clsListOfValues(info).LOVSearch("ID", "Suppliers", " AND (ID = Upper('S1'))", 0, 1, out total, out status, out result));
            Assert.Equal("Record not found.", result[1]);
        }

        // The other lists a field looks up: the reference list of "<form>.<field>" and the GL ids
        // that MultipleSelection offers.
        [Fact]
        public void AFieldsReferenceListAndTheGeneralLedgersOfTheMultipleSelection()
        {
            string[] info = AppServerFixture.Info("ADMIN", "FGL0101R1V1");
            int total;
            string status;
            string[] result;
            DataTable types = new clsServerSettings(info).LOVSearch("FGL0101R1V1.GR_TYPE", out status, out result);
            Assert.Equal(new[] { "CASH", "BANK" }, types.Rows.Cast<DataRow>().Select(r => r["ID"].ToString()));

            // MultipleSelection searches them by GL_ID or name and hands GL_ID on to the receipt's lines
            DataSet ledgers = new clsListOfValues(info).ReteriveGeneralLedgersR1V1(" AND (Upper(GL_ID) Like Upper('4%') OR Upper(NAME) Like Upper('4%'))", 1, 20, out total, out status, out result);
            Assert.Equal(new[] { "4000", "4100" }, ledgers.Tables[0].Rows.Cast<DataRow>().Select(r => r["GL_ID"].ToString()).OrderBy(id => id));
        }
    }
}
