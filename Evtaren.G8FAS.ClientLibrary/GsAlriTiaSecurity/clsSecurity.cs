/*
 * Reads per-component access rights from a "SystemAccess" table in a caller-supplied DataSet and
 * applies them to the WPF screens. Each rule is found by matching componentId exactly and then by
 * prefix, and it grants access only when its "access" column reads ENABLED in any letter case. The
 * bool overload returns that verdict, and DisableComponent uses it to switch the component buttons
 * on the current page. The other two methods write their results into shared static flags on
 * CommonFunctions and show, hide, enable or disable toolbar buttons. Errors go to
 * CommonFunctions.ShowException instead of being rethrown.
 */
using System;
using System.Security.Principal;
using System.Data;
using System.Windows.Controls;
using System.Windows;
using Evtaren.G8FAS.ClientLibrary;
using Evtaren.G8FAS.Proxy.Server;
using Evtaren.UserControls;
using System.Windows.Media.Animation;


namespace GsAlriTiaSecurity
{
    /// <summary>
    /// Holds only static methods and no state of its own; every permission result is written to
    /// static fields of CommonFunctions, so the most recent call decides what any page reading
    /// those flags sees.
    /// </summary>
    public class clsSecurity
    {

        public static bool Application_Startup(string stringComputerName, string stringDomainName)
        {
            return true;
        }
        #region SecurityManager
        /// <summary>
        /// Returns true only when a matching SystemAccess row has access ENABLED. It returns false
        /// when the dataset or table is missing, when no row matches or when any exception occurs.
        /// DisableComponent calls it once for each component button.
        /// </summary>
        internal static bool SystemAccessPolicy(DataSet objDataset, string stringComponentID)
        {
            DataRow[] objDataRows = null;
            try
            {
                // The DataTableCollection indexer returns null for a table name it does not hold,
                // so a dataset without SystemAccess falls through to false without throwing.
                if (objDataset != null && objDataset.Tables["SystemAccess"] != null)
                {
                    // A row whose componentId equals the component ID is used first. Otherwise the
                    // ID is put into a LIKE prefix filter, and the first matching row decides the
                    // result, so which row is read depends on the table order.
                    objDataRows = objDataset.Tables["SystemAccess"].Select("componentId = '" + stringComponentID + "'");
                    if (objDataRows != null && objDataRows.Length == 0)
                        objDataRows = objDataset.Tables["SystemAccess"].Select("componentId Like '" + stringComponentID + "%'");
                    // This overload alone makes a third attempt: when both lookups find nothing,
                    // the application name with "G8FAS" removed is appended and the prefix search
                    // is retried. For example, ID "ABC" with application name "G8FASX" retries
                    // "componentId Like 'ABCX%'". If removing "G8FAS" leaves an empty string,
                    // EndsWith returns true and the retry is skipped; an ID that already ends in
                    // the suffix is not retried either.
                    if (objDataRows != null && objDataRows.Length == 0 && !stringComponentID.EndsWith(CommonFunctions.stringApplicationName.Replace("G8FAS", "")))
                    {
                        stringComponentID = stringComponentID + CommonFunctions.stringApplicationName.Replace("G8FAS", "");
                        objDataRows = objDataset.Tables["SystemAccess"].Select("componentId Like '" + stringComponentID + "%'");
                    }
                    // Only the first row is read. Its access value is upper-cased before the
                    // comparison, so "Enabled" and "enabled" both pass, while any other text, an
                    // empty value or DBNull (which converts to an empty string) denies. A table
                    // without an access column throws and lands in the catch.
                    if (objDataRows != null && objDataRows.Length > 0 && objDataRows[0]["access"].ToString().ToUpper() == "ENABLED")
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                // The user sees the exception through ShowException and the method reports no
                // access, so a failure here denies instead of propagating to the caller.
                CommonFunctions.ShowException(ex);
                ex = null;
                return false;
            }
            finally
            {
                objDataRows = null;
            }
        }
        /// <summary>
        /// Applies a component's rights to an edit screen by setting the shared boolInsert,
        /// boolEdit, boolDelete, boolConfirm, boolSend, boolEMail, boolReport, boolImport and
        /// boolExport flags and matching the buttons to them. btnAdd, btnDelete, btnSave, btnImport
        /// and btnExport are looked up in objContentControl's template and must exist there; a
        /// missing one throws, and the catch then skips every later step. When no row matches, or
        /// the row's access is not ENABLED, nothing is changed.
        /// </summary>
        internal static void SystemAccessPolicy(DataSet objDataset, ContentControl objContentControl, string stringComponentID)
        {
            DataRow[] objDataRows = null;
            DataTable objDataTable = null;
            clsServerSettings objServerSettings = null;
            string stringStatus = "";
            try
            {
                // A page whose Tag starts with "FST0102" takes the else branch and loses every
                // flag. Reading the Tag needs CommonFunctions.objPageCurrent and its Tag to be
                // set; otherwise this line throws and the catch leaves all flags as they were.
                if (objDataset != null && objDataset.Tables["SystemAccess"] != null && !CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FST0102"))
                {
                    objDataRows = objDataset.Tables["SystemAccess"].Select("componentId = '" + stringComponentID + "'");
                    if (objDataRows != null && objDataRows.Length == 0)
                        objDataRows = objDataset.Tables["SystemAccess"].Select("componentId Like '" + stringComponentID + "%'");
                    if (objDataRows != null && objDataRows.Length > 0 && objDataRows[0]["access"].ToString().ToUpper() == "ENABLED")
                    {
                        // Visibility.Hidden keeps the button's layout space, so the toolbar does
                        // not shift when buttons are hidden.
                        if (objDataRows[0]["new"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolInsert = false;
                            ((objContentControl.Template.FindName("btnAdd", objContentControl)) as Button).Visibility = Visibility.Hidden;
                        }
                        else
                        {
                            CommonFunctions.boolInsert = true;
                            ((objContentControl.Template.FindName("btnAdd", objContentControl)) as Button).Visibility = Visibility.Visible;
                        }
                        // When delete is not enabled, boolDelete is cleared, but btnDelete's
                        // visibility follows the new right. With delete disabled and new enabled,
                        // the button stays visible while boolDelete is false, so the button's
                        // visibility alone does not show the delete right.
                        if (objDataRows[0]["delete"].ToString().ToUpper() != "ENABLED")
                        {  
                            CommonFunctions.boolDelete = false;
                            if (objDataRows[0]["new"].ToString().ToUpper() != "ENABLED")
                            {
                                ((objContentControl.Template.FindName("btnDelete", objContentControl)) as Button).Visibility = Visibility.Hidden;
                            }
                            else
                            {
                                ((objContentControl.Template.FindName("btnDelete", objContentControl)) as Button).Visibility = Visibility.Visible;
                            }
                        }
                        else
                        {
                            CommonFunctions.boolDelete = true;
                            ((objContentControl.Template.FindName("btnDelete", objContentControl)) as Button).Visibility = Visibility.Visible;
                        }
                        // boolEdit has no button of its own; the edit right shows only through
                        // btnSave below.
                        if (objDataRows[0]["Edit"].ToString().ToUpper() != "ENABLED")
                            CommonFunctions.boolEdit = false;
                        else
                            CommonFunctions.boolEdit = true;
                        // btnSave is hidden only when Edit, new and delete are all disabled. Any
                        // one of them being enabled keeps it visible, so edit-only rights still
                        // show Save.
                        if ((objDataRows[0]["Edit"].ToString().ToUpper() != "ENABLED") && (objDataRows[0]["new"].ToString().ToUpper() != "ENABLED") && (objDataRows[0]["delete"].ToString().ToUpper() != "ENABLED"))
                        {
                            ((objContentControl.Template.FindName("btnSave", objContentControl)) as Button).Visibility = Visibility.Hidden;
                        }
                        else
                        {
                            ((objContentControl.Template.FindName("btnSave", objContentControl)) as Button).Visibility = Visibility.Visible;
                        }
                        // The confirm, send, mail and report buttons are looked up on the current
                        // page, not in the template. They are optional because of the null checks,
                        // and they are enabled or disabled instead of hidden. If a found element
                        // is not a GsButton, the cast yields null and the assignment throws.
                        if (objDataRows[0]["confirm"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolConfirm = false;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnConfirm") != null)
                                (CommonFunctions.objPageCurrent.FindName("btnConfirm") as GsButton).IsEnabled = false;
                        }
                        else
                        {
                            CommonFunctions.boolConfirm = true;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnConfirm") != null)
                                (CommonFunctions.objPageCurrent.FindName("btnConfirm") as GsButton).IsEnabled = true;
                        }
                        if (objDataRows[0]["send"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolSend = false;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnSend") != null)
                                (CommonFunctions.objPageCurrent.FindName("btnSend") as GsButton).IsEnabled = false;
                        }
                        else
                        {
                            CommonFunctions.boolSend = true;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnSend") != null)
                                (CommonFunctions.objPageCurrent.FindName("btnSend") as GsButton).IsEnabled = true;
                        }
                        if (objDataRows[0]["mail"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolEMail = false;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnEMail") != null)
                                (CommonFunctions.objPageCurrent.FindName("btnEMail") as GsButton).IsEnabled = false;
                        }
                        else
                        {
                            CommonFunctions.boolEMail = true;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnEMail") != null)
                                (CommonFunctions.objPageCurrent.FindName("btnEMail") as GsButton).IsEnabled = true;
                        }
                        // One report right drives three buttons, btnReport, btnReport1 and
                        // btnReport2, and boolReport is set to the same value in each of the three
                        // blocks.
                        if (objDataRows[0]["report"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolReport = false;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnReport") != null)
                                (CommonFunctions.objPageCurrent.FindName("btnReport") as GsButton).IsEnabled = false;
                        }
                        else
                        {
                            CommonFunctions.boolReport = true;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnReport") != null)
                                (CommonFunctions.objPageCurrent.FindName("btnReport") as GsButton).IsEnabled = true;
                        }
                        if (objDataRows[0]["report"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolReport = false;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnReport1") != null)
                                (CommonFunctions.objPageCurrent.FindName("btnReport1") as GsButton).IsEnabled = false;
                        }
                        else
                        {
                            CommonFunctions.boolReport = true;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnReport1") != null)
                                (CommonFunctions.objPageCurrent.FindName("btnReport1") as GsButton).IsEnabled = true;
                        }
                        if (objDataRows[0]["report"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolReport = false;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnReport2") != null)
                                (CommonFunctions.objPageCurrent.FindName("btnReport2") as GsButton).IsEnabled = false;
                        }
                        else
                        {
                            CommonFunctions.boolReport = true;
                            if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.FindName("btnReport2") != null)
                                (CommonFunctions.objPageCurrent.FindName("btnReport2") as GsButton).IsEnabled = true;
                        }

                        // Unlike the report buttons, the import and export buttons come from the
                        // template and must be present there.
                        if (objDataRows[0]["import"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolImport = false;
                            ((objContentControl.Template.FindName("btnImport", objContentControl)) as Button).Visibility = Visibility.Hidden;
                        }
                        else
                        {
                            CommonFunctions.boolImport = true;
                            ((objContentControl.Template.FindName("btnImport", objContentControl)) as Button).Visibility = Visibility.Visible;
                        }
                        if (objDataRows[0]["export"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolExport = false;
                            ((objContentControl.Template.FindName("btnExport", objContentControl)) as Button).Visibility = Visibility.Hidden;
                        }
                        else
                        {
                            CommonFunctions.boolExport = true;
                            ((objContentControl.Template.FindName("btnExport", objContentControl)) as Button).Visibility = Visibility.Visible;
                        }

                        // Tech support does not depend on the row's columns. Its button is shown
                        // only when the server call reports "SUCCESS" and returns at least one row
                        // matching groupId SYSADMIN with access Enabled.
                        objServerSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                        string[] stringErrorList;
                        objDataTable = objServerSettings.UserGroupsListR1V1("groupId = 'SYSADMIN' AND access = 'Enabled'", out stringStatus, out stringErrorList);

                        // btnTechSupport is the only template button checked with "is" before use,
                        // so a template without it is skipped here; the server call above still
                        // runs either way.
                        if (objContentControl.Template.FindName("btnTechSupport", objContentControl) is Button)
                        {
                            if (stringStatus == "SUCCESS" && objDataTable != null && objDataTable.Rows.Count > 0)
                            {
                                ((objContentControl.Template.FindName("btnTechSupport", objContentControl)) as Button).Visibility = Visibility.Visible;
                            }
                            else
                            {
                                ((objContentControl.Template.FindName("btnTechSupport", objContentControl)) as Button).Visibility = Visibility.Hidden;
                            }
                        }

                    }
                }
                else
                {
                    // Denied or unreadable access setup clears every permission flag, but button
                    // visibility is left as it was.
                    CommonFunctions.boolInsert = false;
                    CommonFunctions.boolEMail = false;
                    CommonFunctions.boolEdit = false;
                    CommonFunctions.boolDelete = false;
                    CommonFunctions.boolSend = false;
                    CommonFunctions.boolConfirm = false;
                    CommonFunctions.boolReport = false;
                    CommonFunctions.boolImport = false;
                    CommonFunctions.boolExport = false;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed. Flags and buttons set before the failing step
                // keep their new values, while later ones keep their old values.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                objDataRows = null;
            }
        }
        /// <summary>
        /// A version for search screens that only handles import, export and tech support. The
        /// insert, edit, delete, confirm, send, mail and report flags are left alone when access is
        /// enabled, but are cleared when the dataset or table is missing.
        /// </summary>
        internal static void SystemAccessPolicySearch(DataSet objDataset, ContentControl objContentControl, string stringComponentID)
        {
            DataRow[] objDataRows = null;
            DataTable objDataTable = null;
            clsServerSettings objServerSettings = null;
            string stringStatus = "";
            try
            {
                // Unlike the edit-screen overload, this method has no FST0102 page check and never
                // reads the current page, so objPageCurrent may be null here.
                if (objDataset != null && objDataset.Tables["SystemAccess"] != null)
                {
                    objDataRows = objDataset.Tables["SystemAccess"].Select("componentId = '" + stringComponentID + "'");
                    if (objDataRows != null && objDataRows.Length == 0)
                        objDataRows = objDataset.Tables["SystemAccess"].Select("componentId Like '" + stringComponentID + "%'");
                    if (objDataRows != null && objDataRows.Length > 0 && objDataRows[0]["access"].ToString().ToUpper() == "ENABLED")
                    {

                        // btnImport and btnExport must exist in the template; a missing one
                        // throws, the catch reports it, and the tech support step is skipped.
                        if (objDataRows[0]["import"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolImport = false;
                            ((objContentControl.Template.FindName("btnImport", objContentControl)) as Button).Visibility = Visibility.Hidden;
                        }
                        else
                        {
                            CommonFunctions.boolImport = true;
                            ((objContentControl.Template.FindName("btnImport", objContentControl)) as Button).Visibility = Visibility.Visible;
                        }
                        if (objDataRows[0]["export"].ToString().ToUpper() != "ENABLED")
                        {
                            CommonFunctions.boolExport = false;
                            ((objContentControl.Template.FindName("btnExport", objContentControl)) as Button).Visibility = Visibility.Hidden;
                        }
                        else
                        {
                            CommonFunctions.boolExport = true;
                            ((objContentControl.Template.FindName("btnExport", objContentControl)) as Button).Visibility = Visibility.Visible;
                        }
                        // Tech support visibility uses the same SYSADMIN query and "SUCCESS" rule
                        // as the edit-screen SystemAccessPolicy.
                        objServerSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                        string[] stringErrorList;
                        objDataTable = objServerSettings.UserGroupsListR1V1("groupId = 'SYSADMIN' AND access = 'Enabled'", out stringStatus, out stringErrorList);
                        if (objContentControl.Template.FindName("btnTechSupport", objContentControl) is Button)
                        {
                            if (stringStatus == "SUCCESS" && objDataTable != null && objDataTable.Rows.Count > 0)
                            {
                                ((objContentControl.Template.FindName("btnTechSupport", objContentControl)) as Button).Visibility = Visibility.Visible;
                            }
                            else
                            {
                                ((objContentControl.Template.FindName("btnTechSupport", objContentControl)) as Button).Visibility = Visibility.Hidden;
                            }
                        }
                    }                  
                }
                else
                {
                    // Only the flags are cleared here; the visibility of the import, export and
                    // tech support buttons stays as it was.
                    CommonFunctions.boolInsert = false;
                    CommonFunctions.boolEdit = false;
                    CommonFunctions.boolDelete = false;
                    CommonFunctions.boolSend = false;
                    CommonFunctions.boolConfirm = false;
                    CommonFunctions.boolReport = false;
                    CommonFunctions.boolImport = false;
                    CommonFunctions.boolExport = false;
                    CommonFunctions.boolEMail = false;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                objDataRows = null;
            }
        }
        /// <summary>
        /// Enables or disables each GsButton directly inside the current page's stackpanelComponent
        /// according to the SystemAccessPolicy check of its Tag, which serves as the component ID.
        /// Other child types are left unchanged, and nothing happens when there is no current page
        /// or no such StackPanel.
        /// </summary>
        internal static void DisableComponent(DataSet objDataset)
        {
            object objLink;
            try
            {
                if (CommonFunctions.objPageCurrent != null)
                {
                    objLink = CommonFunctions.objPageCurrent.FindName("stackpanelComponent");
                    if (objLink is StackPanel)
                    {
                        foreach (FrameworkElement objFrameworkElement in (objLink as StackPanel).Children)
                        {
                            if (objFrameworkElement is GsButton)
                            {
                                // A button with no Tag is disabled. Each check runs the full
                                // exact, prefix and application-suffix lookup. An error inside a
                                // check is shown by that call and counts as denied, so the loop
                                // carries on with the next button.
                                if ((objFrameworkElement as GsButton).Tag != null && SystemAccessPolicy(objDataset, (objFrameworkElement as GsButton).Tag.ToString()))
                                {
                                    (objFrameworkElement as GsButton).IsEnabled = true;
                                }
                                else
                                {
                                    (objFrameworkElement as GsButton).IsEnabled = false;
                                }
                            }
                        }
                    }

                    // btnServiceVisibility, when present as a GsButton, is disabled whatever the
                    // dataset holds.
                    objLink = CommonFunctions.objPageCurrent.FindName("btnServiceVisibility");

                    if (objLink is GsButton)
                    {
                        (objLink as GsButton).IsEnabled =false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only errors outside the per-button checks reach here, such as a Children entry
                // that is not a FrameworkElement failing the foreach cast; buttons handled before
                // that point keep their new state.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                objLink = null;
            }
        }
        #endregion
    }
}
