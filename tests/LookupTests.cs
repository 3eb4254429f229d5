using System.Data;
using System.Linq;
using Evtaren.G8FAS.Proxy.ListOfValues;
using Evtaren.G8FAS.Proxy.Server;
using Evtaren.G8FAS.Proxy.Validation;
using Xunit;

namespace G8FAS.Tests
{
    // Job 9: looking up and validating a field (the list of values, descriptions, exchange rate).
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

            // clsValidationManager.ForeignKeyValidation for BECUR_ID
            clsValidation validation = new clsValidation(info);
            Assert.Equal("Euro", validation.ValidateCurrency("EUR", out status, out result));
            Assert.Null(validation.ValidateCurrency("XYZ", out status, out result));
            Assert.Equal("FAILED", status);
            Assert.Equal("Invalid ID.", result[1]);
            // the rate of a currency in the business unit's own (BU01: GBP)
            Assert.Equal("0.79", validation.ReteriveExrate("USD", out status, out result));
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

            DataSet ledgers = new clsListOfValues(info).ReteriveGeneralLedgersR1V1("AND (TYPE = 'INCOME')", 1, 20, out total, out status, out result);
            Assert.Equal(new[] { "4000", "4100" }, ledgers.Tables[0].Rows.Cast<DataRow>().Select(r => r["ID"].ToString()));
        }
    }
}
