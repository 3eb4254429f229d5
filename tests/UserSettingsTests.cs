using System.Data;
using Evtaren.G8FAS.Proxy.Server;
using Xunit;

namespace G8FAS.Tests
{
    // Job 12: the grid column settings a user saves (CommonFunctions.UserSettings) come back with
    // the form's tables (GetUIRelatedTables) at the next opening.
    [Collection("AppServer")]
    public class UserSettingsTests : IClassFixture<AppServerFixture>
    {
        [Fact]
        public void SavedSettingsComeBackForTheUserOnly()
        {
            clsServerSettings admin = new clsServerSettings(AppServerFixture.Info("ADMIN", "FGL0101R1V1"));
            string status;
            string[] result;
            DataSet settings = new DataSet();
            settings.Tables.Add(admin.GeUIRelatedTablesR2V1("GLUserSettings", "FGL0101R1V1", out status, out result)[1].Tables["FGL0101R1V1Level1"].Copy());
            Assert.Equal(100, settings.Tables[0].Rows[0]["ColumnWidth"]);
            settings.Tables[0].Rows[0]["ColumnWidth"] = 160;

            Assert.Equal("SUCCESS", admin.SetUserSettingsR2V1("GLUserSettings", settings, new[] { "FGL0101R1V1Level1" }, out status, out result));
            Assert.Equal(160, admin.GeUIRelatedTablesR2V1("GLUserSettings", "FGL0101R1V1", out status, out result)[1].Tables["FGL0101R1V1Level1"].Rows[0]["ColumnWidth"]);
            Assert.Equal(100, new clsServerSettings(AppServerFixture.Info("CLERK", "FGL0101R1V1")).GeUIRelatedTablesR2V1("GLUserSettings", "FGL0101R1V1", out status, out result)[1].Tables["FGL0101R1V1Level1"].Rows[0]["ColumnWidth"]);
        }
    }
}
