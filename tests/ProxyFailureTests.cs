using System;
using System.IO;
using System.Windows.Forms;
using Evtaren.G8FAS.Proxy.ListOfValues;
using Evtaren.G8FAS.Proxy.Server;
using Evtaren.G8FAS.Proxy.Validation;
using Xunit;

namespace G8FAS.Tests
{
    // With nothing listening on the endpoints of App.config, a proxy call hands its caller the
    // failure form the screens test for, and logs the error through the Admin proxy's clsExceptionManager.
    [Collection("AppServer")]
    public class ProxyFailureTests
    {
        // The ten slots in the order of the client library's CommonFunctions.ServiceSettings().
        static string[] ServiceSettings(string user)
        {
            return new string[] { "G8FAS", "BE01", user, SystemInformation.ComputerName, SystemInformation.UserDomainName,
                                  null, null, "Windows", "FLM0102R1V9", "ACCOUNTS" };
        }

        [Theory]
        [InlineData("Server")]
        [InlineData("ListOfValues")]
        [InlineData("Validation")]
        public void ACallWithNoServerReturnsNullFailedAndTheErrorAndLogsIt(string proxy)
        {
            string user = "user" + Guid.NewGuid().ToString("N");
            string[] info = ServiceSettings(user);
            string[] result = new Call().Run(proxy, info, out string status, out object value);

            Assert.Null(value);
            Assert.Equal("FAILED ", status);
            // the endpoint of App.config was found and called: nothing answers at its address
            Assert.Equal("System.ServiceModel.EndpointNotFoundException", result[0]);
            Assert.StartsWith(result[0] + ": " + result[1], result[2]);

            string log = File.ReadAllText(ExceptionLogTests.TodaysLog());
            int entry = log.IndexOf("LoginuserID                :" + user, StringComparison.Ordinal);
            Assert.True(entry >= 0, "no log entry for " + user);
            Assert.Contains("Error               : " + result[0], log.Substring(entry));
            Assert.Contains(result[1], log.Substring(entry));
        }

        // With a Protocol that App.config names no endpoint for, the first call of an instance
        // still hands back the failure form, with the configuration error.
        [Theory]
        [InlineData("Server")]
        [InlineData("ListOfValues")]
        [InlineData("Validation")]
        public void ACallWithNoEndpointForTheProtocolReturnsNullFailedAndTheError(string proxy)
        {
            AppDomainSetup setup = AppDomain.CurrentDomain.SetupInformation;
            string config = Path.Combine(Path.GetTempPath(), "NetTcp" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, File.ReadAllText(setup.ConfigurationFile).Replace("key=\"Protocol\" value=\"BasicHttp\"", "key=\"Protocol\" value=\"NetTcp\""));
            setup.ConfigurationFile = config;
            AppDomain domain = AppDomain.CreateDomain("NetTcp", null, setup);
            try
            {
                Call call = (Call)domain.CreateInstanceAndUnwrap(typeof(Call).Assembly.FullName, typeof(Call).FullName);
                string[] result = call.Run(proxy, ServiceSettings("user" + Guid.NewGuid().ToString("N")), out string status, out object value);

                Assert.Null(value);
                Assert.Equal("FAILED ", status);
                Assert.Equal("System.InvalidOperationException", result[0]);
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }

        // One call of the named proxy, made in the application domain the object lives in.
        public class Call : MarshalByRefObject
        {
            public string[] Run(string proxy, string[] info, out string status, out object value)
            {
                string[] result;
                if (proxy == "Server")
                    value = new clsServerSettings(info).ValidateLogin("admin", "secret", out status, out result);
                else if (proxy == "ListOfValues")
                    value = new clsListOfValues(info).ReteriveServerApplicationNameR1V1(out status, out result);
                else
                    value = new clsValidation(info).ValidateCurrency("USD", out status, out result);
                return result;
            }
        }
    }
}
