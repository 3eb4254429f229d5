using System;
using System.IO;
using Evtaren.G8FAS.Proxy.Server;
using Xunit;

namespace G8FAS.Tests
{
    // CommonFunctions.ShowException logs through clsServerSettings.WriteLog, and
    // GSErrorMessage shows the server's text of a message id.
    [Collection("AppServer")]
    public class ErrorReportTests : IClassFixture<AppServerFixture>
    {
        [Fact]
        public void TheErrorIsLoggedAndAMessageIdGivesItsText()
        {
            string user = "user" + Guid.NewGuid().ToString("N");
            string[] info = AppServerFixture.Info(user, "FGL0101R1V1");
            clsServerSettings server = new clsServerSettings(info);
            try
            {
                throw new InvalidOperationException("receipt " + user);
            }
            catch (InvalidOperationException error)
            {
                server.WriteLog(info, error);
            }
            string log = File.ReadAllText(ExceptionLogTests.TodaysLog());
            Assert.Contains("receipt " + user, log.Substring(log.IndexOf("LoginuserID                :" + user, StringComparison.Ordinal)));

            string status;
            string[] result;
            // the message ShowException picks for an InvalidOperationException; the record's slots:
            // [2] window title, [3] type (only ERROR is shown with the exception), [5] text
            string[] message = server.GetErrorMessage("EN", "SYS_MSG_00131", out status, out result);
            Assert.Equal(new[] { "Error", "ERROR", "The operation is not valid at this point." }, new[] { message[2], message[3], message[5] });
            Assert.Null(server.GetErrorMessage("EN", "SYS_MSG_UNKNOWN", out status, out result));
            Assert.Equal("FAILED", status);
        }
    }
}
