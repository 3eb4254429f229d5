/*
 * Builds the ten-slot settings arrays that the service proxies here are constructed with, and
 * fills the static caches of localization, user-settings, default-structure and system-access data
 * from the server. ApplicationSettings starts a session. It clears those caches, creates
 * objDatasetAppDefault, verifies the connection, loads objDatasetSAP, and copies its Default
 * Settings row into static fields, value converters and command gestures. The Get... methods then
 * fetch per-form data on demand and skip the server call when a cache already holds the component.
 * They share the static objServerSettings proxy and create it lazily, because ApplicationSettings
 * sets it to null on every exit. Errors are shown through ShowErrorMessage, ShowException or a
 * message box rather than thrown, and server replies come back through the shared stringStatus and
 * stringResult fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Evtaren.G8FAS.Proxy;
using Evtaren.G8FAS.Proxy.Server;
using Evtaren.UserControls;
using System.Configuration;

namespace Evtaren.G8FAS.ClientLibrary
{    
    public partial class CommonFunctions
    {
        /// <summary>
        /// Loads the tables a form needs the first time its component ID is seen. The ID's prefix
        /// picks a module proxy, and that module's default structure is cached in
        /// objDatasetAppDefault. GeUIRelatedTablesR2V1 then returns two datasets: index 0 is merged
        /// into objDatasetLocalization and index 1 into objDatasetUserSettings. For example,
        /// "FAP0101" starts with "FAP", so APDefaultStructure is called and "APUserSettings" is
        /// sent as the settings name. An ID that matches no prefix leaves boolStatus false, and
        /// nothing is fetched.
        /// </summary>
        public static void GetUIRelatedTables(string stringComponentID)
        {
            DataSet[] arrDataset = null;
            DataSet objSchema = null;
            // Stays null for the FRE and FBI prefixes and for unmatched IDs; a null name later
            // skips the user-settings merge.
            string stringModuleName = null;
            // Set to true once a branch allows the UI tables to be requested; it stays false after
            // a failed schema fetch in most branches.
            bool boolStatus = false;

            Evtaren.G8FAS.Proxy.Collaboration.CollaborationDataModification objCollaboration = null;
            Evtaren.G8FAS.Proxy.Admin.AdminDataModification objAdmin = null;
            Evtaren.G8FAS.Proxy.AccountsPayment.AccountsPaymentDataModification objAccountsPayment = null;
            Evtaren.G8FAS.Proxy.AccountsReceipt.AccountsReceiptDataModification objAccountsReceipt = null;
            Evtaren.G8FAS.Proxy.AccountsSetup.AccountsSetupDataModification objAccountsSetup = null;
            Evtaren.G8FAS.Proxy.GenralLedger.GenralLedgerDataModification objGeneralLedger = null;

            try
            {                      
                // A table named after the component marks it as loaded, so repeat calls do
                // nothing. A null cache counts as not loaded. If the returned localization data
                // holds no table with that name, every call for this ID fetches again.
                if (objDatasetLocalization == null || !objDatasetLocalization.Tables.Contains(stringComponentID))
                {
                    // The prefixes are distinct, so at most one branch runs; the module proxy gets
                    // ServiceSettings(stringComponentID) so slot 8 carries this ID.
                    if (stringComponentID.StartsWith("FCL"))
                    {
                        stringModuleName = "CollaborationUserSettings";
                        objCollaboration = new Evtaren.G8FAS.Proxy.Collaboration.CollaborationDataModification(ServiceSettings(stringComponentID));
                        // stringStatus and stringResult are shared fields, not locals, so this
                        // call overwrites whatever an earlier call left in them.
                        objSchema = objCollaboration.CollaborationDefaultStructure(out stringStatus, out stringResult);
                        if (stringStatus == "SUCCESS" && objSchema != null && objSchema.Tables.Count > 0)
                        {
                            // The first schema cached for an ID is kept. A later fetch for the
                            // same ID is dropped, because Dictionary.Add would throw on a
                            // duplicate key. ApplicationSettings creates this dictionary; if it is
                            // null here, ContainsKey throws and the catch shows it.
                            if (!objDatasetAppDefault.ContainsKey(stringComponentID))
                            {
                                objDatasetAppDefault.Add(stringComponentID, objSchema);
                            }
                            boolStatus = true;
                        }
                        else
                        {
                            // On failure boolStatus stays false, so no UI tables are requested for
                            // this component and the next call retries.
                            ShowErrorMessage(stringResult);
                        }
                    }
                    else if (stringComponentID.StartsWith("FAD") || stringComponentID.StartsWith("FST"))
                    {
                        stringModuleName = "AdminUserSettings";
                        objAdmin = new Evtaren.G8FAS.Proxy.Admin.AdminDataModification(ServiceSettings(stringComponentID));
                        objSchema = objAdmin.AdminDefaultStructure(out stringStatus, out stringResult);
                        if (stringStatus == "SUCCESS" && objSchema != null && objSchema.Tables.Count > 0)
                        {
                            if (!objDatasetAppDefault.ContainsKey(stringComponentID))
                            {
                                objDatasetAppDefault.Add(stringComponentID, objSchema);
                            }
                            boolStatus = true;
                        }
                        else
                        {
                            // Unlike the other module branches, a failed admin schema fetch also
                            // sets boolStatus and shows no message. The UI tables are then
                            // requested without a cached default structure.
                            boolStatus = true;
                        }
                    }
                    else if (stringComponentID.StartsWith("FAP"))
                    {
                        stringModuleName = "APUserSettings";
                        objAccountsPayment = new Proxy.AccountsPayment.AccountsPaymentDataModification(ServiceSettings(stringComponentID));
                        objSchema = objAccountsPayment.APDefaultStructure(out stringStatus, out stringResult);
                        if (stringStatus == "SUCCESS" && objSchema != null && objSchema.Tables.Count > 0)
                        {
                            if (!objDatasetAppDefault.ContainsKey(stringComponentID))
                            {
                                objDatasetAppDefault.Add(stringComponentID, objSchema);
                            }
                            boolStatus = true;
                        }
                        else
                        {
                            ShowErrorMessage(stringResult);
                        }
                    }
                    else if (stringComponentID.StartsWith("FAR"))
                    {
                        stringModuleName = "ARUserSettings";
                        objAccountsReceipt = new Evtaren.G8FAS.Proxy.AccountsReceipt.AccountsReceiptDataModification(ServiceSettings(stringComponentID));
                        objSchema = objAccountsReceipt.ARDefaultStructure(out stringStatus, out stringResult);
                        if (stringStatus == "SUCCESS" && objSchema != null && objSchema.Tables.Count > 0)
                        {
                            if (!objDatasetAppDefault.ContainsKey(stringComponentID))
                            {
                                objDatasetAppDefault.Add(stringComponentID, objSchema);
                            }
                            boolStatus = true;
                        }
                        else
                        {
                            ShowErrorMessage(stringResult);
                        }
                    }
                    else if (stringComponentID.StartsWith("FAS"))
                    {
                        stringModuleName = "AccountsSetupUserSettings";
                        objAccountsSetup = new Evtaren.G8FAS.Proxy.AccountsSetup.AccountsSetupDataModification(ServiceSettings(stringComponentID));
                        objSchema = objAccountsSetup.ASDefaultStructure(out stringStatus, out stringResult);
                        if (stringStatus == "SUCCESS" && objSchema != null && objSchema.Tables.Count > 0)
                        {
                            if (!objDatasetAppDefault.ContainsKey(stringComponentID))
                            {
                                objDatasetAppDefault.Add(stringComponentID, objSchema);
                            }
                            boolStatus = true;
                        }
                        else
                        {
                            ShowErrorMessage(stringResult);
                        }
                    }
                    else if (stringComponentID.StartsWith("FGL"))
                    {
                        stringModuleName = "GLUserSettings";
                        objGeneralLedger = new Evtaren.G8FAS.Proxy.GenralLedger.GenralLedgerDataModification(ServiceSettings(stringComponentID));
                        objSchema = objGeneralLedger.GLDefaultStructure(out stringStatus, out stringResult);
                        if (stringStatus == "SUCCESS" && objSchema != null && objSchema.Tables.Count > 0)
                        {
                            if (!objDatasetAppDefault.ContainsKey(stringComponentID))
                            {
                                objDatasetAppDefault.Add(stringComponentID, objSchema);
                            }
                            boolStatus = true;
                        }
                        else
                        {
                            ShowErrorMessage(stringResult);
                        }
                    }
                    else if (stringComponentID.StartsWith("FTR"))
                    {
                        //TrackingOrder
                        stringModuleName = "TrackingUserSettings";
                        // Tracking forms fetch no default structure but still send a settings
                        // name, so their user settings are merged below.
                        boolStatus = true;
                    }
                    else if (stringComponentID.StartsWith("FRE"))
                    {
                        //report
                        boolStatus = true;
                    }
                    else if (stringComponentID.StartsWith("FBI"))
                    {
                        //report
                        boolStatus = true;
                    }
                    // The proxy is built lazily here because ApplicationSettings leaves
                    // objServerSettings null when it finishes. The new proxy gets a settings array
                    // with the current page's Tag in slot 8.
                    if (boolStatus)
                    {
                        if (objServerSettings == null)
                        {
                            objServerSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                        }
                        // Sends the module's settings name with the ID. The reply is read as two
                        // datasets: localization first, user settings second.
                        arrDataset = objServerSettings.GeUIRelatedTablesR2V1(stringModuleName, stringComponentID, out  stringStatus, out stringResult);
                        if (stringStatus == "SUCCESS")
                        {
                            if (objDatasetLocalization == null)
                            {
                                objDatasetLocalization = new DataSet();
                            }
                            // Merge adds the new tables and rows to the shared cache instead of
                            // replacing it, so data loaded for earlier components stays available.
                            objDatasetLocalization.Merge(arrDataset[0]);

                            // FRE and FBI reports leave stringModuleName null, so only their
                            // localization is merged and the second dataset is not read.
                            if (stringModuleName != null)
                            {
                                if (objDatasetUserSettings == null)
                                {
                                    objDatasetUserSettings = new DataSet();
                                }
                                objDatasetUserSettings.Merge(arrDataset[1]);
                            }
                        }
                        else
                        {
                            // A failed UI fetch leaves both caches as they were, so the cache
                            // check above lets the next call for this ID try again.
                            ShowErrorMessage(stringResult);
                        }
                    }
                }
            }
            catch (Exception Exp)
            {
                // Any failure is shown and swallowed, including a null objDatasetAppDefault or a
                // reply with fewer than two datasets. The caller sees neither a return value nor
                // an exception.
                ShowException(Exp);
            }
            finally
            {
                arrDataset = null;
                objSchema = null;
                stringModuleName = null;
                objCollaboration = null;
            }
        }

        /// <summary>
        /// Fetches and merges the same two datasets as GetUIRelatedTables for a component that
        /// needs no module default structure. Unlike there, the proxy is created before the cache
        /// check, so it is built even when the component is already loaded.
        /// </summary>
        public static void GetGateWayUIRelatedTables(string stringComponentID)
        {
            DataSet[] arrDataset = null;
            
            try
            {
                if (objServerSettings == null)
                {
                    objServerSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                }
                // This gateway variant passes no settings name. It merges the fetched tables into
                // each cache, creating the cache first when it is still null.
                if (objDatasetLocalization == null || !objDatasetLocalization.Tables.Contains(stringComponentID))
                {
                    arrDataset = objServerSettings.GeUIRelatedTablesR2V1(null, stringComponentID, out  stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        if (objDatasetLocalization == null)
                        {
                            objDatasetLocalization = new DataSet();
                        }
                        // Both datasets are merged unconditionally here, with no settings-name
                        // test as in GetUIRelatedTables.
                        objDatasetLocalization.Merge(arrDataset[0]);

                        if (objDatasetUserSettings == null)
                        {
                            objDatasetUserSettings = new DataSet();
                        }
                        objDatasetUserSettings.Merge(arrDataset[1]);
                    }
                    else
                    {
                        // Caches stay unchanged on failure, so a later call for the same ID
                        // fetches again.
                        ShowErrorMessage(stringResult);
                    }
                }
            }
            catch (Exception Exp)
            {
                ShowException(Exp);
            }
            finally
            {
                arrDataset = null;
            }
        }

        /// <summary>
        /// Makes sure the SystemAccess table holds rows for the components on a screen. It collects
        /// the IDs with GetComponents and looks each one up. At the first ID with no row, it
        /// requests security settings for the whole list in one call, merges the reply and stops. A
        /// screen therefore costs one server call at most, and none when every ID is already
        /// cached.
        /// </summary>
        public static void GetServiceConfig(string stringServiceID, Grid objGrid)
        {
            DataTable dttableData;
            DataRow[] drrowData;

            try
            {             
                // Returns null only when the walk itself failed. The foreach below then throws,
                // and the exception is reported by the catch.
                string[] stringComponentIDs = GetComponents(objGrid);

                if (objServerSettings == null)
                {
                    objServerSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                }
                // Nothing is checked or fetched until ApplicationSettings has loaded
                // objDatasetSAP, which must contain a SystemAccess table or the indexer returns
                // null and Select throws.
                if (objDatasetSAP != null)
                {                   
                    foreach (string stringComp in stringComponentIDs)
                    {
                        // Select parses its argument as an expression, so single quotes are
                        // doubled: "FAP'01" becomes componentId ='FAP''01'. A null ID concatenates
                        // as nothing, giving componentId ='', which matches only rows with an
                        // empty ID.
                        drrowData = objDatasetSAP.Tables["SystemAccess"].Select("componentId ='" + (stringComp == null ? null : stringComp.Replace("'", "''")) + "'");
                        if (drrowData.Length == 0)
                        {            
                            // The full ID array is sent, not just the missing ID, so IDs that
                            // already have rows are requested as well.
                            dttableData = objServerSettings.GetSecuritySettings(stringComponentIDs, out  stringStatus, out stringResult);
                            if (stringStatus == "SUCCESS")
                            {
                                objDatasetSAP.Tables["SystemAccess"].Merge(dttableData);
                                // Both outcomes leave the loop, so a failed request is reported
                                // once rather than once per missing ID.
                                break;
                            }
                            else
                            {
                                ShowErrorMessage(stringResult);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception Exp)
            {
                ShowException(Exp);
            }
            finally
            {
                dttableData = null;
                drrowData = null;
            }
        }

        /// <summary>
        /// Works like the grid overload for a given ID list, except that only the first ID is
        /// looked up. If it already has a row, the others are treated as loaded. An empty array
        /// makes index 0 throw, and the catch shows the exception.
        /// </summary>
        public static void GetServiceConfig(string stringServiceID, string[] stringComponentIDs)
        {
            DataTable dttableData;
            DataRow[] drrowData;

            try
            {
                if (objServerSettings == null)
                {
                    objServerSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                }
                if (objDatasetSAP != null)
                {                   
                    drrowData = objDatasetSAP.Tables["SystemAccess"].Select("componentId ='" + (stringComponentIDs[0] == null ? null : stringComponentIDs[0].Replace("'", "''")) + "'");
                    if (drrowData.Length == 0)
                    {
                        // As in the grid overload, every ID in the array is sent in one request
                        // and the returned rows are merged into SystemAccess.
                        dttableData = objServerSettings.GetSecuritySettings(stringComponentIDs, out  stringStatus, out stringResult);
                        if (stringStatus == "SUCCESS")
                        {
                            objDatasetSAP.Tables["SystemAccess"].Merge(dttableData);
                        }
                        else
                        {
                            ShowErrorMessage(stringResult);
                        }
                    }
                }
            }
            catch (Exception Exp)
            {
                ShowException(Exp);
            }
            finally
            {
                dttableData = null;
                drrowData = null;
            }
        }

        /// <summary>
        /// Collects component IDs from the buttons of a screen layout. It returns them as a string
        /// array, or returns null after showing an exception. Direct children of the grid other
        /// than Border and Panel are ignored.
        /// </summary>
        public static string[] GetComponents(Grid objGrid)
        {
            Grid objMainGrid;
            ArrayList arryComponents;
            try
            {
                arryComponents = new ArrayList();

                // Looks at Border children of the grid whose Child is a Grid. Within those it
                // collects tagged buttons directly, and one level down inside a nested Grid or
                // StackPanel. Panels (the gateway's WrapPanel > StackPanel > GsButton) are walked
                // to any depth; their buttons carry no Tag and stand for the form their name opens
                // (RetriveComponentID), which is known once the settings are loaded.
                foreach (FrameworkElement objChild in objGrid.Children)
                {
                    if (objChild is Border)
                    {
                        // When a Border's Child is not a Grid this is null and the loop below
                        // throws, so the walk ends in the catch and the method returns null.
                        objMainGrid = (objChild as Border).Child as Grid;
                        foreach (FrameworkElement objsubChild in objMainGrid.Children)
                        {
                            // Buttons directly inside the Border's grid count only when they have
                            // a Tag; Tag.ToString() is taken as the ID.
                            if (objsubChild is Button && (objsubChild as Button).Tag !=null)
                            {
                                arryComponents.Add((objsubChild as Button).Tag.ToString());
                            }
                            else if (objsubChild is Grid)
                            {
                                // A nested Grid or StackPanel is searched one level down only;
                                // panels nested deeper under a Border are not visited.
                                foreach (FrameworkElement objsubChild1 in (objsubChild as Grid).Children)
                                {
                                    if (objsubChild1 is Button && (objsubChild1 as Button).Tag != null)
                                    {
                                        arryComponents.Add((objsubChild1 as Button).Tag.ToString());
                                    }
                                }
                            }
                            else if (objsubChild is StackPanel)
                            {
                                foreach (FrameworkElement objsubChild1 in (objsubChild as StackPanel).Children)
                                {
                                    if (objsubChild1 is Button && (objsubChild1 as Button).Tag != null)
                                    {
                                        arryComponents.Add((objsubChild1 as Button).Tag.ToString());
                                    }
                                }
                            }
                        }
                    }
                    else if (objChild is Panel)
                    {
                        // An explicit stack replaces recursion. Each popped panel's buttons are
                        // added before the panels inside it are visited. The last panel pushed is
                        // popped first, so IDs may not come out in layout order. Duplicate IDs are
                        // kept.
                        Stack<Panel> objPanels = new Stack<Panel>();
                        objPanels.Push(objChild as Panel);
                        while (objPanels.Count > 0)
                        {
                            foreach (FrameworkElement objsubChild in objPanels.Pop().Children)
                            {
                                if (objsubChild is Panel)
                                {
                                    objPanels.Push(objsubChild as Panel);
                                }
                                else if (objsubChild is Button)
                                {
                                    // A Tag wins when present. Otherwise "Component" and "_Copy"
                                    // are removed from the name before the lookup, and only the
                                    // text before the first underscore is kept. A button named
                                    // "ComponentFAP0101_Copy" is looked up as "FAP0101", and a
                                    // result of "FAP0101_2" gives "FAP0101". A null lookup becomes
                                    // an empty string, which the length test skips.
                                    string stringComponent = (objsubChild as Button).Tag != null ? (objsubChild as Button).Tag.ToString() : (RetriveComponentID(objsubChild.Name.Replace("Component", "").Replace("_Copy", "")) ?? "").Split('_')[0];
                                    if (stringComponent.Length > 0)
                                    {
                                        arryComponents.Add(stringComponent);
                                    }
                                }
                            }
                        }
                    }
                }

                // An empty array when no component was found: the settings then cover them all.
                return arryComponents.ToArray(Type.GetType("System.String")) as string[];
            }
            catch (Exception Exp)
            {
                // Returning null lets callers tell a failed walk apart from a screen with no
                // components, which yields an empty array.
                ShowException(Exp);
                Exp = null;
                return null;
            }
            finally
            {
                objMainGrid = null;
                arryComponents = null;
            }
        }

        /// <summary>
        /// To Intialise the Server Settings
        /// </summary>
        /// <returns>Returns a string arry containing all the server related settings</returns>
        public static string[] ServiceSettings()
        {
            // Slots by index: 0 stringApplicationName, 1 stringBeID, 2 stringUserID, 3 machine
            // name, 4 user domain, 5 stringImperUserID, 6 stringPassword, 7 stringAuthenType, 8
            // the current page's Tag as text, 9 stringUserDepartment. The array is filled from the
            // fields at call time, so an array built before a field changes still holds the old
            // value.
            string[] armstrServerSettings = new string[10];
            try
            {
                armstrServerSettings[0] = stringApplicationName;
                armstrServerSettings[1] = stringBeID;
                armstrServerSettings[2] = stringUserID;
                // Machine and domain names are read from System.Windows.Forms.SystemInformation on
                // each call rather than from a field.
                armstrServerSettings[3] = System.Windows.Forms.SystemInformation.ComputerName.ToString();
                armstrServerSettings[4] = System.Windows.Forms.SystemInformation.UserDomainName.ToString();
                armstrServerSettings[5] = stringImperUserID;
                armstrServerSettings[6] = stringPassword;
                armstrServerSettings[7] = stringAuthenType;
                // Slot 8 is null when there is no current page or the page has no Tag.
                armstrServerSettings[8] = objPageCurrent!=null?objPageCurrent.Tag!=null?objPageCurrent.Tag.ToString():null:null;
                armstrServerSettings[9] = stringUserDepartment;
                return armstrServerSettings;
            }
            catch (Exception exep)
            {
                // Any exception is shown and null is returned in place of the array.
                ShowException(exep);
                exep = null;
                return null;
            }
        }

        /// <summary>
        /// To Intialise the Server Settings
        /// </summary>
        /// <returns>Returns a string arry containing all the server related settings</returns>
        public static string[] ServiceSettingsWithoutFormID()
        {
            // Same layout and order as ServiceSettings(), except that slot 8 is always null
            // whatever page is current.
            string[] armstrServerSettings = new string[10];
            try
            {
                armstrServerSettings[0] = stringApplicationName;
                armstrServerSettings[1] = stringBeID;
                armstrServerSettings[2] = stringUserID;
                armstrServerSettings[3] = System.Windows.Forms.SystemInformation.ComputerName.ToString();
                armstrServerSettings[4] = System.Windows.Forms.SystemInformation.UserDomainName.ToString();
                armstrServerSettings[5] = stringImperUserID;
                armstrServerSettings[6] = stringPassword;
                armstrServerSettings[7] = stringAuthenType;
                armstrServerSettings[8] = null;
                armstrServerSettings[9] = stringUserDepartment;
                return armstrServerSettings;
            }
            catch (Exception exep)
            {
                ShowException(exep);
                exep = null;
                return null;
            }
        }

        /// <summary>
        /// Same layout as ServiceSettings(), with slot 8 set to the given component ID instead of
        /// the current page's Tag. GetUIRelatedTables builds its module proxies with it, so slot 8
        /// names the form being loaded rather than whichever page is current.
        /// </summary>
        public static string[] ServiceSettings(string stringComponentID)
        {
            string[] armstrServerSettings = new string[10];
            try
            {
                armstrServerSettings[0] = stringApplicationName;
                armstrServerSettings[1] = stringBeID;
                armstrServerSettings[2] = stringUserID;
                armstrServerSettings[3] = System.Windows.Forms.SystemInformation.ComputerName.ToString();
                armstrServerSettings[4] = System.Windows.Forms.SystemInformation.UserDomainName.ToString();
                armstrServerSettings[5] = stringImperUserID;
                armstrServerSettings[6] = stringPassword;
                armstrServerSettings[7] = stringAuthenType;
                armstrServerSettings[8] = stringComponentID;
                armstrServerSettings[9] = stringUserDepartment;
                return armstrServerSettings;
            }
            catch (Exception exep)
            {
                ShowException(exep);
                exep = null;
                return null;
            }
        }

        /// <summary>
        /// Starts a session. It clears the caches, verifies the connection, loads objDatasetSAP for
        /// the given components, and copies its Default Settings row into the static fields,
        /// converters and command gestures the client uses. It returns the last stringStatus on
        /// success, or the settings call's status when that call fails. It returns "Not an
        /// authenticated user" when verification reports it, "Error" after shutting the application
        /// down, and null when an exception was caught.
        /// </summary>
        public static string ApplicationSettings(RoutedUICommand[] objRoutedUICommands, Application objApplicationCurrent, string[] stringComponents, Key objPropertyWindowKey, Key objShortcutWindowKey, Key objEditorWindowKey, Key objKeyclone, Key objFeildCopy)
        {
            bool boolStatus;
            try
            {
                // Each call starts from empty caches, so data from an earlier session is dropped
                // and the Get... methods fetch it again on demand.
                objDatasetLOV = null;
                objDatasetLocalization = null;
                objDatasetSAP = null;
                objDatasetDefault = null;
                // objDatasetAppDefault alone is recreated rather than set to null, because
                // GetUIRelatedTables calls ContainsKey and Add on it without a null check.
                objDatasetAppDefault = new Dictionary<string, DataSet>();
                objDatasetUserSettings = null;
                objDatasetTosave = null;
                objDatasetTodelete = null;
                // With no user set, the Windows user name in upper case becomes both stringUserID
                // and stringImperUserID before the first settings array is built, so it fills
                // slots 2 and 5.
                if (CommonFunctions.stringUserID == null)
                {
                    CommonFunctions.stringUserID = System.Windows.Forms.SystemInformation.UserName.ToUpper();
                    CommonFunctions.stringImperUserID = System.Windows.Forms.SystemInformation.UserName.ToUpper();
                }

                // Built from the fields as they are now, so this array lacks the stringBeID and
                // stringUserDepartment read further down.
                objServerSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                // Both results are checked. The branches below treat a SUCCESS status that carries
                // a message in stringResult[1] as a rejection.
                boolStatus = objServerSettings.VerifyConnection(out stringStatus, out stringResult);
                if (boolStatus && stringStatus == "SUCCESS")
                {
                    // Loads the session dataset. Its Default Settings table must have at least one
                    // row, because Rows[0] is read throughout. Otherwise an
                    // IndexOutOfRangeException reaches the final catch and null is returned.
                    objDatasetSAP = objServerSettings.ApplicationSettings_804("windows", stringComponents, out  stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        //Common variables
                        objApplication = objApplicationCurrent;
                        // stringBeID is replaced by the user's business unless stringBUidSelection
                        // is "Y" and boolBUCount is false; that is the one case that keeps the
                        // value already set.
                        if (CommonFunctions.stringBUidSelection != "Y" || boolBUCount)
                        {
                            CommonFunctions.stringBeID = objDatasetSAP.Tables["Default Settings"].Rows[0]["User_Business"].ToString();
                        }
                        stringDefaultApplication = objDatasetSAP.Tables["Default Settings"].Rows[0]["defaultApplication"].ToString();
                        // These run after stringBeID is settled, so any array they build through
                        // ServiceSettings() carries the new value in slot 1.
                        RetrieveRules();
                        GetApplicationMasterTabels();
                        CommonFunctions.WMSSettingTable();

                        // Each command whose name matches a case lends its first gesture to the
                        // static command of that name, and unknown names are ignored. A command
                        // with no gestures makes InputGestures[0] throw
                        // ArgumentOutOfRangeException, which is caught as ArgumentException.
                        // Calling this method again adds the gestures a second time.
                        foreach (RoutedUICommand objCommand in objRoutedUICommands)
                        {
                            switch (objCommand.Name)
                            {
                                case "Close": Close.InputGestures.Add(objCommand.InputGestures[0]); break;
                                case "Print": Print.InputGestures.Add(objCommand.InputGestures[0]); break;
                                case "PrintPreview": PrintPreview.InputGestures.Add(objCommand.InputGestures[0]); break;
                                case "Add": Add.InputGestures.Add(objCommand.InputGestures[0]); break;
                                case "Save": Save.InputGestures.Add(objCommand.InputGestures[0]); break;
                                case "Delete": Delete.InputGestures.Add(objCommand.InputGestures[0]); break;
                                case "First": First.InputGestures.Add(objCommand.InputGestures[0]); break;
                                case "Previous": Previous.InputGestures.Add(objCommand.InputGestures[0]); break;
                                case "Next": Next.InputGestures.Add(objCommand.InputGestures[0]); break;
                                case "Last": Last.InputGestures.Add(objCommand.InputGestures[0]); break;
                                case "Ascending": Ascending.InputGestures.Add(objCommand.InputGestures[0]); break;
                                case "Descending": Descending.InputGestures.Add(objCommand.InputGestures[0]); break;
                                case "ListValue": ListValue.InputGestures.Add(objCommand.InputGestures[0]); break;
                                case "NextBlock": NextBlock.InputGestures.Add(objCommand.InputGestures[0]); break;
                                case "Editor": Editor.InputGestures.Add(objCommand.InputGestures[0]); break;
                                case "AuditTrial": AuditTrial.InputGestures.Add(objCommand.InputGestures[0]); break;
                                case "Export": Export.InputGestures.Add(objCommand.InputGestures[0]); break;
                                case "TaskList": TaskList.InputGestures.Add(objCommand.InputGestures[0]); break;
                                case "UserSetting": UserSetting.InputGestures.Add(objCommand.InputGestures[0]); break;
                                case "Help": Help.InputGestures.Add(objCommand.InputGestures[0]); break;
                            }
                        }

                        //Assigning Window Keys
                        objPropertyKey = objPropertyWindowKey;
                        objShortcutKey = objShortcutWindowKey;
                        objEditorKey = objEditorWindowKey;
                        objCloneKey = objKeyclone;
                        objFeildCopyKey = objFeildCopy;

                        //Common Variables
                        stringStockTakeWarehouse = objDatasetSAP.Tables["Default Settings"].Rows[0]["User_WareHouse"].ToString();
                        stringUserCustomer = objDatasetSAP.Tables["Default Settings"].Rows[0]["User_Customer"].ToString();
                        stringDefaultApplication = objDatasetSAP.Tables["Default Settings"].Rows[0]["defaultApplication"].ToString();
                        stringDefaultDashboard = objDatasetSAP.Tables["Default Settings"].Rows[0]["defaultDashboard"].ToString();
                        stringDefaultCurrency = objDatasetSAP.Tables["Default Settings"].Rows[0]["Currency"].ToString();
                        GsControlUpdated.intDigit = 6;
                        stringUserEmailID = objDatasetSAP.Tables["Default Settings"].Rows[0]["Email"].ToString();
                        stringTelephoneNo = objDatasetSAP.Tables["Default Settings"].Rows[0]["TelephoneNo1"].ToString();
                        stringUserWebSite = objDatasetSAP.Tables["Default Settings"].Rows[0]["Website"].ToString();
                        stringUserFax = objDatasetSAP.Tables["Default Settings"].Rows[0]["Fax1"].ToString();
                        // stringUserDepartment is set only here, so settings arrays built earlier
                        // in this method carry the previous department in slot 9.
                        stringUserDepartment=objDatasetSAP.Tables["Default Settings"].Rows[0]["department"].ToString();

                        //Assigning Formats
                        ListViewQtyValueConverter.strinNumberFormat = objDatasetSAP.Tables["Default Settings"].Rows[0]["QtyFormat"].ToString();
                        ListViewVolumeValueConverter.strinNumberFormat = objDatasetSAP.Tables["Default Settings"].Rows[0]["VolumeFormat"].ToString();
                        ListViewWeightValueConverter.strinNumberFormat = objDatasetSAP.Tables["Default Settings"].Rows[0]["WeightFormat"].ToString();
                        ListViewExrateValueConverter.strinNumberFormat = objDatasetSAP.Tables["Default Settings"].Rows[0]["ExrateFormat"].ToString();
                        ListViewMoneyValueConverter.strinNumberFormat = objDatasetSAP.Tables["Default Settings"].Rows[0]["CurrencyFormat"].ToString();
                        ListViewUnitPriceValueConverter.strinNumberFormat = objDatasetSAP.Tables["Default Settings"].Rows[0]["UnitFormat"].ToString();

                        stringRptQtyFormat = objDatasetSAP.Tables["Default Settings"].Rows[0]["QtyFormat"].ToString();
                        // Report formats swap each 'N' for '#' and each '9' for '0', so
                        // "NNN,NN9.99" becomes "###,##0.00".
                        stringRptQtyFormat = stringRptQtyFormat.Replace('N', '#').Replace('9', '0');

                        stringRptVolume = objDatasetSAP.Tables["Default Settings"].Rows[0]["VolumeFormat"].ToString();
                        stringRptVolume = stringRptVolume.Replace('N', '#').Replace('9', '0');

                        stringRptWeight = objDatasetSAP.Tables["Default Settings"].Rows[0]["WeightFormat"].ToString();
                        stringRptWeight = stringRptWeight.Replace('N', '#').Replace('9', '0');

                        stringRptExrate = objDatasetSAP.Tables["Default Settings"].Rows[0]["ExrateFormat"].ToString();
                        stringRptExrate = stringRptExrate.Replace('N', '#').Replace('9', '0');

                        stringRptCurrency = objDatasetSAP.Tables["Default Settings"].Rows[0]["CurrencyFormat"].ToString();
                        stringRptCurrency = stringRptCurrency.Replace('N', '#').Replace('9', '0');

                        stringFontName = objDatasetSAP.Tables["Default Settings"].Rows[0]["LangFontName"].ToString();
                        doubleFontSize = Convert.ToDouble(objDatasetSAP.Tables["Default Settings"].Rows[0]["PageFontSize"].ToString());

                        //Retrieving Date Time Formats.
                        if (objDatasetSAP.Tables["DateTimeFormatSettings"] != null)
                        {
                            // Reached only when the table exists, because the table indexer
                            // returns null for a missing name. Without the table, the
                            // DateTimeValueConverter formats keep whatever values they already
                            // had.
                            DateTimeValueConverter.stringDateFormat = objDatasetSAP.Tables["DateTimeFormatSettings"].Rows[0]["shortDatePattern"].ToString();
                            DateTimeValueConverter.stringTimeFormat = objDatasetSAP.Tables["DateTimeFormatSettings"].Rows[0]["timePattern"].ToString();
                            DateTimeValueConverter.stringTimeSeparator = objDatasetSAP.Tables["DateTimeFormatSettings"].Rows[0]["timeSeparator"].ToString();
                            DateTimeValueConverter.stringAMSymbol = objDatasetSAP.Tables["DateTimeFormatSettings"].Rows[0]["amSymbol"].ToString();
                            DateTimeValueConverter.stringPMSymbol = objDatasetSAP.Tables["DateTimeFormatSettings"].Rows[0]["pmSymbol"].ToString();
                        }

                        //Changing Theme for UAT
                        if (stringApplicationName.EndsWith("_UAT"))
                        {
                            // An application name ending in "_UAT" loads GreenTheme.xaml and
                            // copies each of its entries into the application resources,
                            // overwriting any resource with the same key.
                            objApplication.Properties["Theme"] = Application.LoadComponent(new Uri("Themes\\GreenTheme.xaml", UriKind.Relative)) as ResourceDictionary;
                            foreach (DictionaryEntry objEntry in (ResourceDictionary)objApplication.Properties["Theme"])
                            {
                                objApplication.Resources[objEntry.Key] = objEntry.Value;
                            }
                        }

                        stringBOName = objDatasetSAP.Tables["Default Settings"].Rows[0]["BO_Name"].ToString();
                        stringAddress = objDatasetSAP.Tables["Default Settings"].Rows[0]["Address"].ToString();
                        stringCountryCode = objDatasetSAP.Tables["Default Settings"].Rows[0]["Country"].ToString();
                        stringBOName = objDatasetSAP.Tables["Default Settings"].Rows[0]["BO_Name"].ToString();
                        stringAddress = objDatasetSAP.Tables["Default Settings"].Rows[0]["Address"].ToString();
                        stringCountryCode = objDatasetSAP.Tables["Default Settings"].Rows[0]["Country"].ToString();
                        stringCurrency = objDatasetSAP.Tables["Default Settings"].Rows[0]["Currency"].ToString();
                        // AllKeys is checked first, because the indexer returns null for a missing
                        // key and calling ToString on that would throw.
                        if (ConfigurationManager.AppSettings.AllKeys.Contains("ChangeBO_NAMEinDocReport") && ConfigurationManager.AppSettings["ChangeBO_NAMEinDocReport"].ToString() == "Y")
                        {
                            // The proxies are rebuilt so their settings arrays hold the stringBeID
                            // and stringUserDepartment read above. The returned name replaces
                            // stringBOName only when it is non-empty.
                            objServerSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                            objListOfValues = new Proxy.ListOfValues.clsListOfValues(CommonFunctions.ServiceSettings());
                            string stringReportBoname = objListOfValues.ReteriveBusinessUnitNameR1V1(out  stringStatus, out stringResult);
                            if (stringStatus == "SUCCESS" && stringReportBoname != null && stringReportBoname != "")
                            {
                                stringBOName = stringReportBoname;
                            }
                        }
                        
                        // With no currency the exchange rate is "1". Otherwise it is fetched, and
                        // that call also sets the shared stringStatus.
                        if (stringCurrency.Length > 0)
                        {
                            //Retrieving the exrate
                            Proxy.Validation.clsValidation objValidation = new Proxy.Validation.clsValidation(CommonFunctions.ServiceSettings());
                            stringExrate = objValidation.ReteriveExrate(stringCurrency, out  stringStatus, out stringResult);
                        }
                        else
                        {
                            stringExrate = "1";
                        }

                        stringUserManager = objDatasetSAP.Tables["Default Settings"].Rows[0]["manager"].ToString();
                        // The TaxCurrency column is optional. When it is missing or empty,
                        // stringTaxCurrency keeps its earlier value.
                        if (objDatasetSAP.Tables["Default Settings"].Columns.Contains("TaxCurrency") && objDatasetSAP.Tables["Default Settings"].Rows[0]["TaxCurrency"].ToString().Length > 0)
                        {
                            stringTaxCurrency = objDatasetSAP.Tables["Default Settings"].Rows[0]["TaxCurrency"].ToString();
                        }
                        GetServerTimeZone(out objServerTimeZoneInfo);
                        // stringStatus is a shared field, so this returns the status left by the
                        // last call that set it, which is not necessarily the settings call's
                        // status.
                        return stringStatus;
                                              
                    }
                    else
                    {
                        // stringResult[1] carries the server's message. A license failure gets its
                        // own box, and other errors are shown only when stringPassword is set.
                        // Either way this path returns the status without shutting the application
                        // down.
                        if (stringResult[1] == "Invalid license key.")
                        {
                            MessageBox.Show("Un-Authorized License Copy. Please contact Evtaren immediately", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                        }
                        else if (stringPassword != null)
                        {
                            ShowErrorMessage(stringResult);
                        }
                        return stringStatus;
                    }
                }
                else if (stringStatus == "SUCCESS" && stringResult[1] != null)
                {
                    // This message is returned without a shutdown so the caller can react to it.
                    // Any other message is shown, and control falls through to the shutdown below.
                    if (stringResult[1] == "Not an authenticated user")
                    {
                        return stringResult[1];
                    }
                    else
                    {
                        MessageBox.Show(stringResult[1].ToString(), "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                    }
                }
                else if (stringStatus != "SUCCESS")
                {
                    ShowErrorMessage(stringResult);
                }
                // Every rejection not returned above ends here. This includes a failed
                // verification with status SUCCESS and no message, which shuts down without any
                // box.
                objApplicationCurrent.ShutdownMode = ShutdownMode.OnExplicitShutdown;
                objApplicationCurrent.Shutdown();
                return "Error";
            }
            catch (NotSupportedException exep)
            {
                // Catch clauses are tried in order, so derived types come before their bases.
                // ArgumentNullException precedes ArgumentException, and the WCF endpoint, abort,
                // busy, activation, protocol and address exceptions precede
                // CommunicationException. Every catch returns null.
                ShowException(exep);
                exep = null;
                return null;
            }
            catch (ArgumentNullException exep)
            {
                ShowException(exep);
                exep = null;
                return null;
            }
            catch (FormatException exep)
            {
                ShowException(exep);
                exep = null;
                return null;
            }
            catch (OverflowException exep)
            {
                ShowException(exep);
                exep = null;
                return null;
            }
            catch (ArgumentException exep)
            {
                ShowException(exep);
                exep = null;
                return null;
            }
            catch (System.Net.Sockets.SocketException exp)
            {
                // Network and service failures are written to the server log with a fresh settings
                // array and shown in a message box, instead of going through ShowException.
                objServerSettings.WriteLog(CommonFunctions.ServiceSettings(), exp);
                MessageBox.Show(exp.Message, "Exception", MessageBoxButton.OK, MessageBoxImage.Hand);
                exp = null;
                return null;
            }
            catch (AddressAccessDeniedException exp)
            {
                objServerSettings.WriteLog(CommonFunctions.ServiceSettings(), exp);
                MessageBox.Show("you are not allowed to access the particular address", "Exception", MessageBoxButton.OK, MessageBoxImage.Hand);
                exp = null;
                return null;
            }
            catch (ProtocolException exp)
            {
                objServerSettings.WriteLog(CommonFunctions.ServiceSettings(), exp);
                MessageBox.Show("The Protocal configured with the server is in fault", "Exception", MessageBoxButton.OK, MessageBoxImage.Hand);
                exp = null;
                return null;
            }
            catch (ServerTooBusyException exp)
            {
                objServerSettings.WriteLog(CommonFunctions.ServiceSettings(), exp);
                MessageBox.Show("The WebServer is too Busy to Access the Exception", "Exception", MessageBoxButton.OK, MessageBoxImage.Hand);
                exp = null;
                return null;
            }
            catch (ServiceActivationException exp)
            {
                objServerSettings.WriteLog(CommonFunctions.ServiceSettings(), exp);
                MessageBox.Show("The Service Could not be Activated", "Exception", MessageBoxButton.OK, MessageBoxImage.Hand);
                exp = null;
                return null;
            }
            catch (CommunicationObjectAbortedException exp)
            {
                objServerSettings.WriteLog(CommonFunctions.ServiceSettings(), exp);
                MessageBox.Show("The Commucation Made to the server will be aborted", "Exception", MessageBoxButton.OK, MessageBoxImage.Hand);
                exp = null;
                return null;
            }
            catch (EndpointNotFoundException exp)
            {
                objServerSettings.WriteLog(CommonFunctions.ServiceSettings(), exp);
                MessageBox.Show("The Endpoint You are accessing is invalid", "Exception", MessageBoxButton.OK, MessageBoxImage.Hand);
                exp = null;
                return null;
            }
            catch (CommunicationException exp)
            {
                objServerSettings.WriteLog(CommonFunctions.ServiceSettings(), exp);
                MessageBox.Show("The Commucation is not made properly with server", "Exception", MessageBoxButton.OK, MessageBoxImage.Hand);
                exp = null;
                return null;
            }
            catch (Exception exep)
            {
                ShowException(exep);
                exep = null;
                return null;
            }
            finally
            {
                // Runs on every exit, success included, so objServerSettings is null after each
                // call. The Get... methods build a new proxy from the settings as they stand then.
                objServerSettings = null;
            }
        }
    }
}
