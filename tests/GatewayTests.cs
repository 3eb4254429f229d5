using System.Data;
using Evtaren.G8FAS.Proxy.Server;
using Xunit;

namespace G8FAS.Tests
{
    // The gateway's calls, against the stand-in application server.
    [Collection("AppServer")]
    public class GatewayTests : IClassFixture<AppServerFixture>
    {
        [Fact]
        public void AButtonMapsToItsFormAndAChangedPasswordIsTheOneThatSignsIn()
        {
            string status;
            string[] result;
            clsServerSettings server = new clsServerSettings(AppServerFixture.Info("CLERK", "FLM0101R1V9", "BU02"));
            server.ValidateLogin("CLERK", "Clerk#1", out status, out result);

            // CommonFunctions.RetriveComponentID: the "version" table of the application settings
            DataSet settings = server.ApplicationSettings_804("windows", null, out status, out result);
            Assert.Equal("FGL0101R1V1_GLReceipts", settings.Tables["version"].Select("objectId = 'btnGLReceipts'")[0]["argument2"]);

            // the ChangePassword window, then Log Out and sign in again
            Assert.Equal("SUCCESS", server.ChangePassword("CLERK", "Clerk#2", out status, out result));
            server.CloseConnection(out status, out result);
            Assert.Equal("FAILED", server.ValidateLogin("CLERK", "Clerk#1", out status, out result));
            Assert.Equal("SUCCESS", server.ValidateLogin("CLERK", "Clerk#2", out status, out result));
        }

        // The module panels' access comes from the user's groups; a signed-out user is no longer
        // verified (the program then closes) and cannot change a password.
        [Fact]
        public void AccessFollowsTheUsersGroupsAndSigningOutEndsTheSession()
        {
            string status;
            string[] result;
            clsServerSettings server = new clsServerSettings(AppServerFixture.Info("ADMIN", "FLM0101R1V9"));
            server.ValidateLogin("ADMIN", "Admin#1", out status, out result);
            DataTable access = server.GetSecuritySettings(new[] { "FGL0101R1V1", "FAD1302R1V9" }, out status, out result);
            Assert.Equal(2, access.Select("access = 'Enabled'").Length);
            Assert.Equal("Disabled", new clsServerSettings(AppServerFixture.Info("CLERK", "FLM0101R1V9")).GetSecuritySettings(new[] { "FGL0101R1V1" }, out status, out result).Rows[0]["access"]);

            Assert.True(server.VerifyConnection(out status, out result));
            Assert.True(server.CloseConnection(out status, out result));
            Assert.False(server.VerifyConnection(out status, out result));
            Assert.Equal("SUCCESS", status);
            Assert.Equal("Not an authenticated user", result[1]);
            Assert.Equal("FAILED", server.ChangePassword("ADMIN", "x", out status, out result));
        }
    }
}
