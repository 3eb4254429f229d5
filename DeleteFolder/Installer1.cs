/*
 * Clears a fixed list of application files out of one hard-coded folder as part of a setup run.
 * The installation framework finds the class through its RunInstaller attribute and calls its
 * overrides. Install deletes the files before the base install runs, while Uninstall deletes them
 * after the base uninstall. Both share DeleteFiles, which reads the folder from the stringPath
 * field. Commit and Rollback only defer to the base class.
 */
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Security.Permissions;

namespace DeleteFolder
{
    [RunInstaller(true)]
    public class Installer1 : Installer
    {
        /// <summary>
        /// Holds the container created in InitializeComponent; Dispose releases it.
        /// </summary>
        private IContainer components;

        // stringPath is used to delete files with in this path
        string stringPath = "C:\\Evtaren\\G8FASR1V9\\";
        
        /// <summary>
        /// The installation framework creates the class through this public parameterless
        /// constructor, so components is set up before any Install or Uninstall call.
        /// </summary>
        public Installer1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uninstall Previous Installation
        /// </summary>
        /// <param name="stateSaver"></param>
        [SecurityPermission(SecurityAction.Demand)]
        public override void Install(System.Collections.IDictionary stateSaver)
        {
            // Files are removed first, so base.Install and any nested installers it drives run
            // against a folder already cleared of the listed files; if a delete throws, for
            // example because a file is in use, Install exits before base.Install runs.
            DeleteFiles();
            base.Install(stateSaver);
        }
        
        /// <summary>
        /// Delete Files from stringPath
        /// </summary>
        private void DeleteFiles()
        {
            // Each path is built by plain concatenation, which relies on stringPath ending in a
            // backslash, so the folder plus a file name gives a path inside that folder; a missing
            // file is skipped, so repeated runs or a clean machine cause no error.
            if (File.Exists(stringPath + "G8FASR1V9.exe"))
            {
                System.IO.File.Delete(stringPath + "G8FASR1V9.exe");
            }
            if (File.Exists(stringPath + "G8FASR1V9.exe.config"))
            {
                System.IO.File.Delete(stringPath + "G8FASR1V9.exe.config");
            }
            if (File.Exists(stringPath + "G8FASClientLibrary.dll"))
            {
                System.IO.File.Delete(stringPath + "G8FASClientLibrary.dll");
            }
            if (File.Exists(stringPath + "GSUserControls.dll"))
            {
                System.IO.File.Delete(stringPath + "GSUserControls.dll");
            }
            if (File.Exists(stringPath + "G8FASValidationLibrary.dll"))
            {
                System.IO.File.Delete(stringPath + "G8FASValidationLibrary.dll");
            }
            // Every remaining check follows the same exists-then-delete pattern, and nothing
            // enumerates the folder, so a new shipped file is only removed if another pair like
            // this is added.
            if (File.Exists(stringPath + "Evtaren.G8FAS.Proxy.AccountsPayment.dll"))
            {
                System.IO.File.Delete(stringPath + "Evtaren.G8FAS.Proxy.AccountsPayment.dll");
            }
            if (File.Exists(stringPath + "Evtaren.G8FAS.Proxy.AccountsReceipt.dll"))
            {
                System.IO.File.Delete(stringPath + "Evtaren.G8FAS.Proxy.AccountsReceipt.dll");
            }
            if (File.Exists(stringPath + "Evtaren.G8FAS.Proxy.AccountsSetup.dll"))
            {
                System.IO.File.Delete(stringPath + "Evtaren.G8FAS.Proxy.AccountsSetup.dll");
            }
            if (File.Exists(stringPath + "Evtaren.G8FAS.Proxy.Admin.dll"))
            {
                System.IO.File.Delete(stringPath + "Evtaren.G8FAS.Proxy.Admin.dll");
            }
            if (File.Exists(stringPath + "Evtaren.G8FAS.Proxy.Collaboration.dll"))
            {
                System.IO.File.Delete(stringPath + "Evtaren.G8FAS.Proxy.Collaboration.dll");
            }
            if (File.Exists(stringPath + "Evtaren.G8FAS.Proxy.FileTransfer.dll"))
            {
                System.IO.File.Delete(stringPath + "Evtaren.G8FAS.Proxy.FileTransfer.dll");
            }
            if (File.Exists(stringPath + "Evtaren.G8FAS.Proxy.GenralLedger.dll"))
            {
                System.IO.File.Delete(stringPath + "Evtaren.G8FAS.Proxy.GenralLedger.dll");
            }
            if (File.Exists(stringPath + "Evtaren.G8FAS.Proxy.ListOfValues.dll"))
            {
                System.IO.File.Delete(stringPath + "Evtaren.G8FAS.Proxy.ListOfValues.dll");
            }
            if (File.Exists(stringPath + "Evtaren.G8FAS.Proxy.Reporting.dll"))
            {
                System.IO.File.Delete(stringPath + "Evtaren.G8FAS.Proxy.Reporting.dll");
            }
            if (File.Exists(stringPath + "Evtaren.G8FAS.Proxy.Server.dll"))
            {
                System.IO.File.Delete(stringPath + "Evtaren.G8FAS.Proxy.Server.dll");
            }
            if (File.Exists(stringPath + "Evtaren.G8FAS.Proxy.Validation.dll"))
            {
                System.IO.File.Delete(stringPath + "Evtaren.G8FAS.Proxy.Validation.dll");
            }
            if (File.Exists(stringPath + "Microsoft.Expression.Drawing.dll"))
            {
                System.IO.File.Delete(stringPath + "Microsoft.Expression.Drawing.dll");
            }
            if (File.Exists(stringPath + "Evtaren.GSGCSSInterface.Proxy.dll"))
            {
                System.IO.File.Delete(stringPath + "Evtaren.GSGCSSInterface.Proxy.dll");
            }
            if (File.Exists(stringPath + "Evtaren.GSGCSSInterface.Proxy.FileTransfer.dll"))
            {
                System.IO.File.Delete(stringPath + "Evtaren.GSGCSSInterface.Proxy.FileTransfer.dll");
            }
        }

        /// <summary>
        /// Commit and Rollback add no behaviour of their own; they only carry the same permission
        /// demand as Install and Uninstall.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand)]
        public override void Commit(System.Collections.IDictionary savedState)
        {
            base.Commit(savedState);
        }

        [SecurityPermission(SecurityAction.Demand)]
        public override void Rollback(System.Collections.IDictionary savedState)
        {
            base.Rollback(savedState);
        }

        [SecurityPermission(SecurityAction.Demand)]
        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            base.Uninstall(savedState);
            // The order is the reverse of Install: base.Uninstall runs while the files are still
            // in place, and if it throws, this deletion is skipped.
            DeleteFiles();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true, and only once
            // InitializeComponent has assigned the container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates an empty container; no child components are ever added to it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
