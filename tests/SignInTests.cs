using System.Data;
using System.IO;
using Evtaren.G8FAS.Proxy.Admin;
using Evtaren.G8FAS.Proxy.ListOfValues;
using Evtaren.G8FAS.Proxy.Server;
using Xunit;

namespace G8FAS.Tests
{
    // The login window's calls, against the stand-in application server.
    [Collection("AppServer")]
    public class SignInTests : IClassFixture<AppServerFixture>
    {
        [Fact]
        public void AKnownUserSignsInAndAWrongPasswordGetsTheMessageTheLoginWindowShows()
        {
            string status;
            string[] result;
            string[] info = AppServerFixture.Info(null, "FLM0102R1V9");

            // Page_Loaded: the title comes from the server's application name
            Assert.Equal("G8FAS Accounts (stand-in)", new clsListOfValues(info).ReteriveServerApplicationNameR1V1(out status, out result));
            Assert.Equal("SUCCESS", status);

            // BtnOk_Click reads the return value as the status and keeps slots 0..2
            clsServerSettings server = new clsServerSettings(info);
            Assert.Equal("SUCCESS", server.ValidateLogin("ADMIN", "Admin#1", out status, out result));
            Assert.Equal(new[] { "ADMIN", "Admin#1", "Y" }, result);

            Assert.Equal("FAILED", server.ValidateLogin("ADMIN", "admin#1", out status, out result));
            Assert.Equal("Invalid Password.", result[1]);
        }

        // After sign-in: SelectBusinessUnit lists the user's units with the default, and the
        // application settings follow the unit chosen; an unknown user gets its own message.
        [Fact]
        public void TheSettingsFollowTheBusinessUnitChosenFromTheUsersUnits()
        {
            string status;
            string[] result;
            clsServerSettings server = new clsServerSettings(AppServerFixture.Info("ADMIN", "FLM0102R1V9", null));
            Assert.Equal("FAILED", server.ValidateLogin("NOBODY", "Admin#1", out status, out result));
            Assert.Equal("Invalid User ID.", result[1]);
            server.ValidateLogin("ADMIN", "Admin#1", out status, out result);

            DataTable units = server.GetBusiness_Units(null, out status, out result);
            Assert.Equal(new object[] { "BU01", "BU02" }, new[] { units.Rows[0]["bu_id"], units.Rows[1]["bu_id"] });
            Assert.Equal("BU01", units.Rows[0]["default"]);

            server = new clsServerSettings(AppServerFixture.Info("ADMIN", "FLM0102R1V9", "BU02"));
            Assert.True(server.VerifyConnection(out status, out result));
            DataSet settings = server.ApplicationSettings_804("windows", null, out status, out result);
            Assert.Equal("SUCCESS", status);
            DataRow defaults = settings.Tables["Default Settings"].Rows[0];
            Assert.Equal("BU02", defaults["User_Business"]);
            Assert.Equal("North Branch", defaults["BO_Name"]);
            Assert.Equal("GL", defaults["defaultApplication"]);
            Assert.Equal("dd/MM/yyyy", settings.Tables["DateTimeFormatSettings"].Rows[0]["shortDatePattern"]);
            // CommonFunctions.WMSSettingTable reads these two, or the sign-in shows an error
            Assert.Equal(new object[] { "CUS", "NA" }, settings.Tables["WMS Settings"].Rows[0].ItemArray);
        }

        // CommonFunctions.RetrieveRules at sign-in: the rules record (AccountsConfiguration, by the
        // LastRecordFAD4002R1V1 setting) and the posting rules (t2) with the account periods (t4).
        [Fact]
        public void TheSignInLoadsTheAccountsRulesAndPeriods()
        {
            string status;
            string[] result;
            new clsServerSettings(AppServerFixture.Info("ADMIN", "FLM0102R1V9")).ValidateLogin("ADMIN", "Admin#1", out status, out result);

            DataSet record = new AdminDataModification(AppServerFixture.Info("ADMIN", "FAD4002R1V1")).LastRecord("", "", out status, out result);
            Assert.Equal("SUCCESS", status);
            Assert.Equal("N", record.Tables[0].Rows[0]["DEP_ID_FLAG"]);

            DataSet rules = new DataSet();
            rules.ReadXml(new StringReader(new clsAccountRules(AppServerFixture.Info("ADMIN", "FLM0102R1V9")).RetrieveValidatePostingsR1V1(out status, out result)));
            Assert.Equal("Y", rules.Tables["t2"].Rows[0]["REFERENCE_7"]);
            Assert.Equal("OPEN", rules.Tables["t4"].Select("START_DATE <= '2026-11-20' AND END_DATE >= '2026-11-20'")[0]["GL_STATUS"]);
        }
    }
}
