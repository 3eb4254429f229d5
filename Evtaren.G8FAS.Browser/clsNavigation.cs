/*
 * Routes the user from a window to a module view or to a form. NavigateToModule takes the gateway
 * window held in CommonFunctions.objWindowGateway, or builds one whose class is picked from the
 * suffix of the application name. It then shows one of the gateway's named module grids, sets the
 * title label and closes the calling window. FormNavigations turns a button-style component name
 * into a form ID and opens a Search window, a form class found by reflection, or (through
 * FormNavigations1) a CommonWindow. All three read and reset shared static state in
 * CommonFunctions and make the gateway the owner of any window they open.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Evtaren.G8FAS.ClientLibrary;

namespace Evtaren.G8FAS.Browser
{
    /// <summary>
    /// Has no fields, so any instance behaves the same; FormNavigations passes a fresh one to
    /// Search.
    /// </summary>
    class clsNavigation
    {
        /// <summary>
        /// stringModuleName is a button name such as "btnServiceAR", and objWindow is the window
        /// the click came from. The steps run in a fixed order: resolve the gateway window, look up
        /// its grids and title label, switch to the chosen module, close the caller, show or raise
        /// the gateway, then load localization. A name that matches no case leaves every grid as it
        /// was, but the caller is still closed and the gateway is still shown.
        /// </summary>
        public void NavigateToModule(string stringModuleName, Window objWindow)
        {
            // The search expression is cleared on every module switch, so a filter from the
            // previous module never carries over.
            CommonFunctions.stringSrchExpression = "";
            Window objWindowIntermediate = null;
            Object objControl;
            Grid gridAR = null, gridCollaboration = null, gridAccountsSetup = null, gridGL = null, gridReporting = null;
            Grid gridAP = null, gridAdmin = null;
            MethodInfo objMethod;
            Label objLabel = null;
            Type objType = null;
            try
            {
                try
                {
                    // When no gateway exists yet, a new gateway window is built here and shown
                    // with Show further down. When one exists, it is reused and only raised.
                    if (CommonFunctions.objWindowGateway == null)
                    {
                        // The suffixes are tested in order and the first match wins. For example,
                        // "FASR1V8" loads the R1V8 gateway, while a name with any other ending,
                        // such as "FASR1V3", falls through to the R1V1 gateway. If Type.GetType
                        // returns null, objWindowIntermediate stays null, the FindName call below
                        // throws, and the exception goes to ShowException.
                        if (CommonFunctions.stringApplicationName.EndsWith("R1V10"))
                        {
                            objType = Type.GetType("Evtaren.G8FAS.Browser.FLM0101R1V10_Gateway");
                            if (objType != null)
                            {
                                objWindowIntermediate = (Window)Activator.CreateInstance(objType);
                            }
                        }
                        else if (CommonFunctions.stringApplicationName.EndsWith("R1V8"))
                        {
                            objType = Type.GetType("Evtaren.G8FAS.Browser.FLM0101R1V8_Gateway");
                            if (objType != null)
                            {
                                objWindowIntermediate = (Window)Activator.CreateInstance(objType);
                            }
                        }
                        else if (CommonFunctions.stringApplicationName.EndsWith("R1V6"))
                        {
                            objType = Type.GetType("Evtaren.G8FAS.Browser.FLM0101R1V6_Gateway");
                            if (objType != null)
                            {
                                objWindowIntermediate = (Window)Activator.CreateInstance(objType);
                            }
                        }
                        else if (CommonFunctions.stringApplicationName.EndsWith("R1V5"))
                        {
                            objType = Type.GetType("Evtaren.G8FAS.Browser.FLM0101R1V5_Gateway");
                            if (objType != null)
                            {
                                objWindowIntermediate = (Window)Activator.CreateInstance(objType);
                            }
                        }
                        else if (CommonFunctions.stringApplicationName.EndsWith("R1V4"))
                        {
                            objType = Type.GetType("Evtaren.G8FAS.Browser.FLM0101R1V4_Gateway");
                            if (objType != null)
                            {
                                objWindowIntermediate = (Window)Activator.CreateInstance(objType);
                            }
                        }
                        else if (CommonFunctions.stringApplicationName.EndsWith("R1V2"))
                        {
                            objType = Type.GetType("Evtaren.G8FAS.Browser.FLM0101R1V2_Gateway");
                            if (objType != null)
                            {
                                objWindowIntermediate = (Window)Activator.CreateInstance(objType);
                            }
                        }
                        else
                        {
                            objType = Type.GetType("Evtaren.G8FAS.Browser.FLM0101R1V1_Gateway");
                            if (objType != null)
                            {
                                objWindowIntermediate = (Window)Activator.CreateInstance(objType);
                            }
                        }
                    }
                    else
                    {
                        // The gateway's type is kept so that OperationNavigation can be found
                        // later by reflection.
                        objType = CommonFunctions.objWindowGateway.GetType();
                        objWindowIntermediate = CommonFunctions.objWindowGateway;
                    }
                    // Each grid is looked up by its XAML name and cast with "as", so a missing
                    // element or one of another type leaves that variable null. Every later use is
                    // guarded by a null check, so a gateway layout without some of these grids
                    // still works.
                    objControl = objWindowIntermediate.FindName("grdAR");
                    if (objControl != null)
                    {
                        gridAR = objControl as Grid;
                    }
                    objControl = objWindowIntermediate.FindName("grdCollaboration");
                    if (objControl != null)
                    {
                        gridCollaboration = objControl as Grid;
                    }
                    objControl = objWindowIntermediate.FindName("grdAccountsSetup");
                    if (objControl != null)
                    {
                        gridAccountsSetup = objControl as Grid;
                    }
                    objControl = objWindowIntermediate.FindName("grdGL");
                    if (objControl != null)
                    {
                        gridGL = objControl as Grid;
                    }
                    objControl = objWindowIntermediate.FindName("grdReporting");
                    if (objControl != null)
                    {
                        gridReporting = objControl as Grid;
                    }
                    objControl = objWindowIntermediate.FindName("grdAP");
                    if (objControl != null)
                    {
                        gridAP = objControl as Grid;
                    }
                    objControl = objWindowIntermediate.FindName("grdAdmin");
                    if (objControl != null)
                    {
                        gridAdmin = objControl as Grid;
                    }
                    objControl = objWindowIntermediate.FindName("lblTitle");
                    if (objControl != null)
                    {
                        objLabel = objControl as Label;
                    }
                    // Each case makes at most one grid visible and collapses the rest.
                    // GetServiceConfig receives the grid that is about to be shown, which may be
                    // null.
                    switch (stringModuleName)
                    {
                        case "btnServiceCollaboration":
                            // The service configuration for the module is applied to its grid
                            // before the grid is made visible.
                            CommonFunctions.GetServiceConfig("COLLABORATION", gridCollaboration);
                            if (gridAR != null)
                                gridAR.Visibility = Visibility.Collapsed;
                            if (gridCollaboration != null)
                                gridCollaboration.Visibility = Visibility.Visible;
                            if (gridGL != null)
                                gridGL.Visibility = Visibility.Collapsed;
                            if (gridAP != null)
                                gridAP.Visibility = Visibility.Collapsed;
                            if (gridReporting != null)
                                gridReporting.Visibility = Visibility.Collapsed;
                            if (gridAdmin != null)
                                gridAdmin.Visibility = Visibility.Collapsed;
                            if (gridAccountsSetup != null)
                                gridAccountsSetup.Visibility = Visibility.Collapsed;

                            if (objLabel != null)
                                objLabel.Content = "Collaboration";
                            break;

                        // Home reuses the AR grid as its visible panel and, unlike most other
                        // cases, calls no GetServiceConfig.
                        case "btnHome":
                            {
                                if (gridAR != null)
                                    gridAR.Visibility = Visibility.Visible;
                                if (gridCollaboration != null)
                                    gridCollaboration.Visibility = Visibility.Collapsed;
                                if (gridGL != null)
                                    gridGL.Visibility = Visibility.Collapsed;
                                if (gridReporting != null)
                                    gridReporting.Visibility = Visibility.Collapsed;
                                if (gridAP != null)
                                    gridAP.Visibility = Visibility.Collapsed;
                                if (gridAdmin != null)
                                    gridAdmin.Visibility = Visibility.Collapsed;
                                if (gridAccountsSetup != null)
                                    gridAccountsSetup.Visibility = Visibility.Collapsed;
                                if (objLabel != null)
                                    objLabel.Content = "Collaboration";
                                // DeclaredOnly limits the lookup to a public instance
                                // OperationNavigation declared on the gateway's own class, not one
                                // it inherits. If there is none, the call is skipped with no
                                // error. Only the Home and AR cases make this call.
                                objMethod = objType.GetMethod("OperationNavigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
                                if (objMethod != null)
                                    objMethod.Invoke(objWindowIntermediate, null);
                                break;
                            }

                        // AR is the only module switch that both applies its service configuration
                        // and invokes OperationNavigation.
                        case "btnServiceAR":
                            CommonFunctions.GetServiceConfig("AR", gridAR);
                            if (gridAR != null)
                                gridAR.Visibility = Visibility.Visible;
                            if (gridCollaboration != null)
                                gridCollaboration.Visibility = Visibility.Collapsed;
                            if (gridGL != null)
                                gridGL.Visibility = Visibility.Collapsed;
                            if (gridReporting != null)
                                gridReporting.Visibility = Visibility.Collapsed;
                            if (gridAP != null)
                                gridAP.Visibility = Visibility.Collapsed;
                            if (gridAdmin != null)
                                gridAdmin.Visibility = Visibility.Collapsed;
                            if (gridAccountsSetup != null)
                                gridAccountsSetup.Visibility = Visibility.Collapsed;
                            if (objLabel != null)
                                objLabel.Content = "AR";
                            objMethod = objType.GetMethod("OperationNavigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
                            if (objMethod != null)
                                objMethod.Invoke(objWindowIntermediate, null);
                            break;

                        // GL, AP, Admin and Account Setup behave alike: they configure their own
                        // grid, show it, hide the others, set the label, and call no
                        // OperationNavigation.
                        case "btnServiceGL":
                            CommonFunctions.GetServiceConfig("GL", gridGL);
                            if (gridAR != null)
                                gridAR.Visibility = Visibility.Collapsed;
                            if (gridCollaboration != null)
                                gridCollaboration.Visibility = Visibility.Collapsed;
                            if (gridGL != null)
                                gridGL.Visibility = Visibility.Visible;
                            if (gridAP != null)
                                gridAP.Visibility = Visibility.Collapsed;
                            if (gridReporting != null)
                                gridReporting.Visibility = Visibility.Collapsed;
                            if (gridAdmin != null)
                                gridAdmin.Visibility = Visibility.Collapsed;
                            if (gridAccountsSetup != null)
                                gridAccountsSetup.Visibility = Visibility.Collapsed;
                            if (objLabel != null)
                                objLabel.Content = "GL";
                            break;

                        case "btnServiceAP":
                            CommonFunctions.GetServiceConfig("AP", gridAP);
                            if (gridAR != null)
                                gridAR.Visibility = Visibility.Collapsed;
                            if (gridCollaboration != null)
                                gridCollaboration.Visibility = Visibility.Collapsed;
                            if (gridGL != null)
                                gridGL.Visibility = Visibility.Collapsed;
                            if (gridAP != null)
                                gridAP.Visibility = Visibility.Visible;
                            if (gridReporting != null)
                                gridReporting.Visibility = Visibility.Collapsed;
                            if (gridAdmin != null)
                                gridAdmin.Visibility = Visibility.Collapsed;
                            if (gridAccountsSetup != null)
                                gridAccountsSetup.Visibility = Visibility.Collapsed;
                            if (objLabel != null)
                                objLabel.Content = "AP";
                            break;

                        // Reporting changes no grids. It opens a reporting form through
                        // FormNavigations and leaves the gateway layout as it is.
                        case "btnServiceReporting":
                            // An "N" value for ShowRTScreenFirst opens "btnBIReports". A missing
                            // key or any other value opens "btnComponentReportingToolFAS", which
                            // FormNavigations strips of "Component" before looking it up.
                            if (System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("ShowRTScreenFirst"))
                            {
                                if (System.Configuration.ConfigurationManager.AppSettings["ShowRTScreenFirst"].ToString() == "N")
                                {
                                    FormNavigations("btnBIReports", objWindow);
                                }
                                else
                                    FormNavigations("btnComponentReportingToolFAS", objWindow);
                            }
                            else
                                FormNavigations("btnComponentReportingToolFAS", objWindow);
                            break;

                        case "btnServiceAdmin":
                            CommonFunctions.GetServiceConfig("ADMIN", gridAdmin);
                            if (gridAR != null)
                                gridAR.Visibility = Visibility.Collapsed;
                            if (gridCollaboration != null)
                                gridCollaboration.Visibility = Visibility.Collapsed;
                            if (gridGL != null)
                                gridGL.Visibility = Visibility.Collapsed;
                            if (gridAP != null)
                                gridAP.Visibility = Visibility.Collapsed;
                            if (gridReporting != null)
                                gridReporting.Visibility = Visibility.Collapsed;
                            if (gridAdmin != null)
                                gridAdmin.Visibility = Visibility.Visible;
                            if (gridAccountsSetup != null)
                                gridAccountsSetup.Visibility = Visibility.Collapsed;
                            if (objLabel != null)
                                objLabel.Content = "Admin";
                            break;

                        case "btnServiceAccountSetup":
                            CommonFunctions.GetServiceConfig("ACCOUNTSSETUP", gridAccountsSetup);
                            if (gridCollaboration != null)
                                gridCollaboration.Visibility = Visibility.Collapsed;
                            if (gridAccountsSetup != null)
                                gridAccountsSetup.Visibility = Visibility.Visible;
                            if (gridAR != null)
                                gridAR.Visibility = Visibility.Collapsed;
                            if (gridGL != null)
                                gridGL.Visibility = Visibility.Collapsed;
                            if (gridAP != null)
                                gridAP.Visibility = Visibility.Collapsed;
                            if (gridReporting != null)
                                gridReporting.Visibility = Visibility.Collapsed;
                            if (gridAdmin != null)
                                gridAdmin.Visibility = Visibility.Collapsed;
                            if (objLabel != null)
                                objLabel.Content = "Account Setup";
                            break;
                    }
                    // The caller is closed unless it is the gateway itself. With no gateway yet,
                    // objWindowGateway is null, so the caller is closed and the newly built
                    // gateway takes its place.
                    if (CommonFunctions.objWindowGateway != objWindow)
                    {
                        objWindow.Close();
                    }

                    // A new gateway only needs Show. An existing one is raised instead: Topmost is
                    // set to true and then back to false, which brings it to the front without
                    // leaving it pinned above other windows.
                    if (CommonFunctions.objWindowGateway == null)
                    {
                        objWindowIntermediate.Show();
                    }
                    else
                    {
                        objWindowIntermediate.Topmost = true;
                        objWindowIntermediate.BringIntoView();
                        objWindowIntermediate.Focus();
                        objWindowIntermediate.Topmost = false;
                    }
                    // The reporting case opened a separate form and did not change the gateway, so
                    // localization of the gateway is skipped for it.
                    if (stringModuleName != "btnServiceReporting")
                    {
                        CommonFunctions.LoadLocalization(objWindowIntermediate);
                    }
                }
                catch (Exception objException)
                {
                    // Any failure, including a gateway type that cannot be created, is reported
                    // through ShowException and not rethrown to the caller.
                    CommonFunctions.ShowException(objException);
                }
            }
            finally
            {
                objWindowIntermediate = null;
                gridAccountsSetup = null;
                gridAdmin = null;
                gridReporting = null;
                gridAP = null;
                gridGL = null;
                gridCollaboration = null;
                gridAR = null;
                objType = null;
            }
        }

        /// <summary>
        /// Opens the form that belongs to a component button name. The name is normalised, mapped
        /// to a form ID through RetriveComponentID, and then sent down one of three paths: a Search
        /// window for fixed enquiry IDs, a form class found by reflection, or the common window.
        /// Nothing happens unless VerifyConnection succeeds. The cursor is always reset, and shared
        /// values are cleared in the finally block.
        /// </summary>
        public void FormNavigations(string stringRelatedComponent, Window objWindow)
        {
            String stringFormID = "";
            Type objType;
            Object objControl;
            Search objSearch;
            string strKey;
            bool AlreadyOpen = false;
            try
            {
                try
                {
                    if (CommonFunctions.VerifyConnection())
                    {
                        // Selection state left by an earlier form is cleared, so the new form
                        // starts with no dataset, customer or warehouse selected.
                        CommonFunctions.objDatasetTosave = null;
                        CommonFunctions.stringSelectedCustomerID = null;
                        CommonFunctions.stringSelectedWarehouseID = null;
                        objWindow.Cursor = Cursors.Wait;

                        // Both tokens are removed wherever they appear in the name. For example,
                        // "btnComponentReportingToolFAS" becomes "btnReportingToolFAS", and
                        // "btnX_Copy" becomes "btnX". A copied button therefore maps to the same
                        // form ID as the original.
                        if (stringRelatedComponent.Contains("Component"))
                            stringRelatedComponent = stringRelatedComponent.Replace("Component", "");
                        if (stringRelatedComponent.Contains("_Copy"))
                            stringRelatedComponent = stringRelatedComponent.Replace("_Copy", "");

                        stringFormID = CommonFunctions.RetriveComponentID(stringRelatedComponent);

                        // These prefixes mark enquiry and log screens, which open in a generic
                        // Search window instead of their own form class. The same list is repeated
                        // in the finally block, and the two lists must stay in step.
                        if (stringFormID.StartsWith("FCL1201R1V1") || stringFormID.StartsWith("FGL0401") || stringFormID.StartsWith("FAD4001") || stringFormID.StartsWith("FAD0801") || stringFormID.StartsWith("FAP0301") || stringFormID.StartsWith("FAR0501"))
                        {
                            CommonFunctions.stringSrchExpression = null;
                            // The key is the text before the first underscore, for example
                            // "FGL0401R1V1_A" gives "FGL0401R1V1". An ID with no underscore is
                            // used whole.
                            strKey = stringFormID.Split('_')[0].ToString();
                            // The UI-related tables are loaded for the key before the Search
                            // window is created.
                            CommonFunctions.GetUIRelatedTables(strKey);

                            objSearch = new Search(strKey, new clsNavigation());

                            // The three-letter prefix of the key chooses the service proxy the
                            // Search window queries, and each proxy gets the service settings for
                            // that key. An FCL1201R1V1 ID takes the Collaboration branch.
                            if (strKey.StartsWith("FCL"))//Collaboration Module
                            {
                                objSearch._ObjectToSearch = new Evtaren.G8FAS.Proxy.Collaboration.CollaborationDataModification(CommonFunctions.ServiceSettings(strKey));
                            }
                            else if (strKey.StartsWith("FGL"))//GL Module
                            {
                                objSearch._ObjectToSearch = new Evtaren.G8FAS.Proxy.GenralLedger.GenralLedgerDataModification(CommonFunctions.ServiceSettings(strKey));
                            }
                            else if (strKey.StartsWith("FAD"))// AD Module
                            {
                                objSearch._ObjectToSearch = new Evtaren.G8FAS.Proxy.Admin.AdminDataModification(CommonFunctions.ServiceSettings(strKey));
                            }
                            else if (strKey.StartsWith("FAP"))// AP Module
                            {
                                objSearch._ObjectToSearch = new Evtaren.G8FAS.Proxy.AccountsPayment.AccountsPaymentDataModification(CommonFunctions.ServiceSettings(strKey));
                            }
                            else if (strKey.StartsWith("FAR"))// AR Module
                            {
                                objSearch._ObjectToSearch = new Evtaren.G8FAS.Proxy.AccountsReceipt.AccountsReceiptDataModification(CommonFunctions.ServiceSettings(strKey));
                            }

                            objSearch._StringComponentName = strKey;
                            // The title and the shared sort column are set per enquiry. An
                            // FCL1201R1V1 ID matches none of these branches, so its title and
                            // CommonFunctions.stringSort keep whatever values they already had.
                            if (stringFormID.StartsWith("FGL0401"))
                            {
                                objSearch._stringTitle = "GL Enquiry";
                                CommonFunctions.stringSort = "GL_ID";
                            }
                            else if (stringFormID.StartsWith("FAD4001"))
                            {
                                objSearch._stringTitle = "Error Log";
                                CommonFunctions.stringSort = "ID";
                            }
                            else if (stringFormID.StartsWith("FAD0801"))
                            {
                                objSearch._stringTitle = "Audit Log";
                                CommonFunctions.stringSort = "TRANSACTION";
                            }
                            else if (stringFormID.StartsWith("FAP0301"))
                            {
                                objSearch._stringTitle = "AP Payment Enquiry";
                                CommonFunctions.stringSort = "APP_ID";
                            }
                            else if (stringFormID.StartsWith("FAR0501"))
                            {
                                objSearch._stringTitle = "AR Receipt Enquiry";
                                CommonFunctions.stringSort = "ARR_ID";
                            }

                            // The calling window is closed and the gateway, when there is one,
                            // is activated.
                            if (CommonFunctions.objWindowGateway != objWindow)
                            {
                                objWindow.Close();
                                if (CommonFunctions.objWindowGateway != null)
                                    CommonFunctions.objWindowGateway.Activate();
                            }
                            // The Search window is owned by the gateway, so it stays above the
                            // gateway and is minimised and closed along with it. If there is no
                            // gateway, the Owner is null.
                            objSearch.Owner = CommonFunctions.objWindowGateway;
                            objSearch.Show();
                        }
                        else
                        {
                            strKey = stringFormID.Split('_')[0].ToString();
                            // The full form ID, including any suffix after the underscore, is used
                            // as the class name in this assembly. A null result opens a
                            // master-data form in the common window and no form otherwise, with no
                            // error shown.
                            objType = Type.GetType("Evtaren.G8FAS.Browser." + stringFormID);
                            if (objType != null)
                            {
                                // AlreadyOpen is true only when the gateway exists, already owns
                                // at least one window, and is itself the caller. In that case no
                                // second form is opened from the gateway.
                                if (CommonFunctions.objWindowGateway != null && CommonFunctions.objWindowGateway.OwnedWindows.Count > 0 && CommonFunctions.objWindowGateway == objWindow)
                                {
                                    AlreadyOpen = true;
                                }
                                if (!AlreadyOpen)
                                {
                                    // A caller other than the gateway is focused and closed, and
                                    // then the gateway is activated, so the new form appears over
                                    // the gateway.
                                    if (CommonFunctions.objWindowGateway != objWindow)
                                    {
                                        objWindow.Focus();
                                        objWindow.Close();
                                        if (CommonFunctions.objWindowGateway != null)
                                            CommonFunctions.objWindowGateway.Activate();
                                    }
                                    // The class is created through its parameterless constructor.
                                    // If the instance is not a Window, nothing is shown.
                                    objControl = Activator.CreateInstance(objType);
                                    if (objControl is Window)
                                    {
                                        (objControl as Window).Owner = CommonFunctions.objWindowGateway;
                                        (objControl as Window).ShowInTaskbar = false;
                                        (objControl as Window).Show();
                                        (objControl as Window).BringIntoView();
                                    }
                                }
                            }
                            // A master-data form (the ids CommonWindow serves) has no class of
                            // its own and opens in the common window.
                            else if (strKey.StartsWith("FCL") || strKey.StartsWith("FAS"))
                            {
                                // The original component name and the trimmed key are passed on.
                                // FormNavigations1 checks the connection again and clears
                                // selection state a second time.
                                FormNavigations1(stringRelatedComponent, strKey, objWindow);
                            }
                            objControl = null;
                        }
                        // Clears any Topmost flag left on the gateway, so the newly opened form
                        // can sit above it.
                        if (CommonFunctions.objWindowGateway != null)
                        {
                            CommonFunctions.objWindowGateway.Topmost = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are shown to the user and swallowed, so the caller's flow continues.
                    // The finally block below still resets the cursor.
                    CommonFunctions.ShowException(ex);
                    ex = null;
                    objType = null;
                    objControl = null;
                }
            }
            finally
            {
                // Runs even when VerifyConnection failed or threw. In those cases stringFormID is
                // still "", none of the prefixes match, and ClearValues runs.
                objWindow.Cursor = Cursors.Arrow;
                // Values are kept for the Search-window IDs because the Search window that was
                // just opened depends on shared state set above, such as stringSort and the loaded
                // UI tables. For every other ID, ClearValues resets that state.
                if (!stringFormID.StartsWith("FCL1201R1V1") && !stringFormID.StartsWith("FGL0401") && !stringFormID.StartsWith("FAD0801") && !stringFormID.StartsWith("FAD4001") && !stringFormID.StartsWith("FAP0301") && !stringFormID.StartsWith("FAR0501"))
                {
                    CommonFunctions.ClearValues();
                }
                stringFormID = null;
                objType = null;
                objControl = null;
            }
        }
        /// <summary>
        /// Opens a master-data form by its ID in a CommonWindow, using the same connection check,
        /// the same rule that skips opening when a window is already open, and the same closing of
        /// the caller as FormNavigations.
        /// </summary>
        public void FormNavigations1(string stringRelatedComponent, string stringFormID, Window objWindow)
        {
            CommonWindow objCommonWindow = null;
            try
            {
                // If the connection check fails, nothing opens, but the finally block still resets
                // the cursor and calls ClearValues.
                if (CommonFunctions.VerifyConnection())
                {
                    CommonFunctions.objDatasetTosave = null;
                    CommonFunctions.stringSelectedCustomerID = null;
                    CommonFunctions.stringSelectedWarehouseID = null;
                    objWindow.Cursor = Cursors.Wait;

                    bool AlreadyOpen = false;
                    // This is the same one-window-at-a-time rule as in FormNavigations: a gateway
                    // that is the caller and already owns a window opens nothing further.
                    if (CommonFunctions.objWindowGateway != null && CommonFunctions.objWindowGateway.OwnedWindows.Count > 0 && CommonFunctions.objWindowGateway == objWindow)
                    {
                        AlreadyOpen = true;
                    }
                    if (!AlreadyOpen)
                    {
                        if (CommonFunctions.objWindowGateway != objWindow)
                        {
                            objWindow.Focus();
                            objWindow.Close();
                            if (CommonFunctions.objWindowGateway != null)
                                CommonFunctions.objWindowGateway.Activate();
                        }
                        // CommonWindow receives only the form ID. stringRelatedComponent is
                        // accepted as a parameter but is not used in this method.
                        objCommonWindow = new CommonWindow(stringFormID);
                        // Ownership by the gateway keeps the common window above the gateway. With
                        // ShowInTaskbar set to false, the window has no taskbar entry of its own.
                        objCommonWindow.Owner = CommonFunctions.objWindowGateway;
                        objCommonWindow.ShowInTaskbar = false;
                        objCommonWindow.Show();
                        objCommonWindow.BringIntoView();
                    }
                    if (CommonFunctions.objWindowGateway != null)
                    {
                        CommonFunctions.objWindowGateway.Topmost = false;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                objCommonWindow = null;
            }
            finally
            {
                objWindow.Cursor = Cursors.Arrow;
                // Unlike FormNavigations, this method clears shared values unconditionally,
                // whether the window opened, was skipped, or failed.
                CommonFunctions.ClearValues();
                objCommonWindow = null;
            }
        }
    }
}
