/*
 * Reads the ledger form's first-level grid settings table, widens a column from 100 to 160 and
 * swaps two list positions. It then saves the table for ADMIN and reads it back. A read made as
 * CLERK still shows the width of 100.
 */
using System.Data;
using Evtaren.G8FAS.Proxy.Server;
using Xunit;

namespace G8FAS.Tests
{
    // The grid column settings a user saves (CommonFunctions.UserSettings, which numbers
    // the columns C001, C002, ... in the order shown) come back with the form's tables
    // (GetUIRelatedTables) at the next opening.
    [Collection("AppServer")]
    public class UserSettingsTests : IClassFixture<AppServerFixture>
    {
        [Fact]
        public void SavedSettingsComeBackForTheUserOnly()
        {
            clsServerSettings admin = new clsServerSettings(AppServerFixture.Info("ADMIN", "FGL0101R1V1"));
            string status;
            string[] result;
            DataSet settings = Level1(admin, "FGL0101R1V1");
            Assert.Equal(100, settings.Tables[0].Rows[0]["ColumnWidth"]);
            settings.Tables[0].Rows[0]["ColumnWidth"] = 160;
            settings.Tables[0].Rows[0]["ListViewPosition"] = "C002";
            settings.Tables[0].Rows[1]["ListViewPosition"] = "C001";

            Assert.Equal("SUCCESS", admin.SetUserSettingsR2V1("GLUserSettings", settings, new[] { "FGL0101R1V1Level1" }, out status, out result));
            DataRow saved = Level1(admin, "FGL0101R1V1").Tables[0].Rows[0];
            Assert.Equal(new object[] { 160, "C002" }, new[] { saved["ColumnWidth"], saved["ListViewPosition"] });
            Assert.Equal(100, Level1(new clsServerSettings(AppServerFixture.Info("CLERK", "FGL0101R1V1")), "FGL0101R1V1").Tables[0].Rows[0]["ColumnWidth"]);
        }

        static DataSet Level1(clsServerSettings server, string form)
        {
            string status;
            string[] result;
            DataSet settings = new DataSet();
            // Copy is needed because a DataTable can belong to only one DataSet. Adding the
            // returned table itself while it is still inside the second DataSet the server
            // returned would throw.
            settings.Tables.Add(server.GeUIRelatedTablesR2V1(null, form, out status, out result)[1].Tables[form + "Level1"].Copy());
            return settings;
        }
    }
}
