using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Windows.Forms;

namespace G8FAS.Tests
{
    // Holds the stand-in application server of stubs/AppServer open, with fresh data, at the
    // addresses of App.config while one test class runs.
    public class AppServerFixture : IDisposable
    {
        readonly List<ServiceHost> hosts;
        public readonly string FilesFolder = Path.Combine(Path.GetTempPath(), "AppServerFiles" + Guid.NewGuid().ToString("N"));

        public AppServerFixture()
        {
            // 8090: the port of the client endpoints of App.config
            hosts = Stubs.AppServer.Program.Start("8090", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppServer.xml"), FilesFolder);
        }

        public void Dispose()
        {
            Stubs.AppServer.Program.Stop(hosts);
            Directory.Delete(FilesFolder, true);
        }

        // The ten slots of the client library's CommonFunctions.ServiceSettings(form): application, business
        // unit, user, computer, domain, user, password, authentication type, form, department.
        public static string[] Info(string user, string form, string businessUnit = "BU01")
        {
            return new string[] { "G8FASR1V9", businessUnit, user, SystemInformation.ComputerName, SystemInformation.UserDomainName,
                                  user, null, "WINDOWS", form, "ACC" };
        }
    }
}
