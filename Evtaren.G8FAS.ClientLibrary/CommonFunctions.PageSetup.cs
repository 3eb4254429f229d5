/*
 * Reads the controls and shared dataset state of the current page or window to prepare editing
 * pages, save grid layouts and answer lookups from the "version" table. InitializeCommonValues
 * walks the numbered level tab controls. It strips context menus and drag-drop from input controls
 * and records, per level, which fields are user-settings fields in a shared collection, and
 * InitializeCommonValues1 then applies button permissions and binds the layout root to localized
 * text. UserSettings compares each level grid with its cached settings table and, when column
 * order or width differs, saves updated copies through the server proxy and refreshes the cache.
 * The other methods read component, report and window names from the "version" table, set the
 * window title and height, and move the taskbar entry between a child window and its owner. Every
 * method catches exceptions and passes them to ShowException, so a failure ends the method part
 * way without reaching the caller.
 */
using System;
using System.Windows.Data;
using System.Reflection;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Media.Effects;
using System.Security.Cryptography;
using System.Windows.Media.Animation;
using System.Security;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Security.Permissions;
using System.Windows.Interop;
using System.Security.Principal;
using System.ComponentModel;

using Evtaren.G8FAS.Proxy.ListOfValues;
using Evtaren.G8FAS.Proxy.Server;
using Evtaren.G8FAS.Proxy.FileTransfer;
using Microsoft.Win32.SafeHandles;
using Evtaren.UserControls;

namespace Evtaren.G8FAS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region "GENERAL FUNCTIONS"

        /// <summary>
        /// Initialize Common objects for the windows like DropDowns, DataGrids.
        /// </summary>
        /// <param name="objWindow"></param>
        public static void InitializeCommonValues(Window objWindow)
        {
            object objControl = null;
            Grid gridTab = null;

            try
            {
                // The scan runs only when the shared objDatasetSAP is loaded; otherwise the text
                // held in the shared stringResult is shown as an error and nothing is collected.
                if (objDatasetSAP != null)
                {
                    for (int i = 1; i <= 9; i++)
                    {
                        // Level tab controls are looked up by name, "tabLevel1" through
                        // "tabLevel9", in the window's name scope.
                        objControl = objWindow.FindName("tabLevel" + i.ToString());
                        if (objControl is TabControl)
                        {
                            foreach (TabItem tabitem in (objControl as TabControl).Items)
                            {
                                // Each tab item must hold a Grid directly as its content; any
                                // other content gives null here, the child loop then throws, and
                                // the catch blocks end the whole scan.
                                gridTab = tabitem.Content as Grid;
                                foreach (FrameworkElement objChildControl in gridTab.Children)
                                {
                                    if (objChildControl is DataGrid)
                                    {
                                        // The foreach casts every column to
                                        // GsDataGridTemplateColumn, so grids at these levels must
                                        // hold only that column type; any other column raises an
                                        // InvalidCastException that ends the scan.
                                        foreach (GsDataGridTemplateColumn c in (objChildControl as DataGrid).Columns)
                                        {
                                            // Only columns marked as user-settings fields are
                                            // recorded, by their SortMemberPath, under the key of
                                            // the current level.
                                            if (c.GsFieldTypes == GsDataGridTemplateColumn._FieldTypes.UserSettings)
                                            {
                                                    // The collection is a shared field created on first
                                                    // use and not cleared here, so calling this method
                                                    // again adds the same entries a second time.
                                                    if (objNameValueCollection == null)
                                                        objNameValueCollection = new NameValueCollection();

                                                    // The chain picks a key that is just the level
                                                    // number as text. NameValueCollection keeps several
                                                    // values per key, so user-settings columns "Amount"
                                                    // and "Date" on level 2 are both stored under "2",
                                                    // and GetValues("2") returns both.
                                                    if (i == 1)
                                                    {
                                                        objNameValueCollection.Add("1", c.SortMemberPath);
                                                    }
                                                    else if (i == 2)
                                                    {
                                                        objNameValueCollection.Add("2", c.SortMemberPath);
                                                    }
                                                    else if (i == 3)
                                                    {
                                                        objNameValueCollection.Add("3", c.SortMemberPath);
                                                    }
                                                    else if (i == 4)
                                                    {
                                                        objNameValueCollection.Add("4", c.SortMemberPath);
                                                    }
                                                    else if (i == 5)
                                                    {
                                                        objNameValueCollection.Add("5", c.SortMemberPath);
                                                    }
                                                    else if (i == 6)
                                                    {
                                                        objNameValueCollection.Add("6", c.SortMemberPath);
                                                    }
                                                    else if (i == 7)
                                                    {
                                                        objNameValueCollection.Add("7", c.SortMemberPath);
                                                    }
                                                    else if (i == 8)
                                                    {
                                                        objNameValueCollection.Add("8", c.SortMemberPath);
                                                    }
                                                    else if (i == 9)
                                                    {
                                                        objNameValueCollection.Add("9", c.SortMemberPath);
                                                    }
                                            }
                                        }                
                                        // Data grids are fully handled by the column pass above,
                                        // so the loop moves on to the next child.
                                        continue;
                                    }
                                    else if (objChildControl is GsTextBox)
                                    {
                                        (objChildControl as GsTextBox).ContextMenu = null;

                                        // Text boxes that show a list of values force typed text
                                        // to upper case.
                                        if ((objChildControl as GsTextBox).GsShowListValue)
                                        {
                                            (objChildControl as TextBox).CharacterCasing = CharacterCasing.Upper;
                                        }

                                        (objChildControl as GsTextBox).AllowDrop = false;

                                        // A text box is recorded when it is a user-settings field
                                        // or its GsFieldTypeChange flag is set, and then only if
                                        // it is currently visible; hidden or collapsed boxes are
                                        // left out.
                                        if (((GsTextBox)objChildControl).GsFieldType == GsTextBox._FieldType.UserSettings || ((GsTextBox)objChildControl).GsFieldTypeChange)
                                        {
                                            if (((GsTextBox)objChildControl).Visibility == Visibility.Visible)
                                            {
                                                if (objNameValueCollection == null)
                                                    objNameValueCollection = new NameValueCollection();

                                                // The field is recorded by its Tag text, so a
                                                // qualifying box needs a Tag; a null Tag throws on
                                                // ToString and the catch blocks end the scan.
                                                if (i == 1)
                                                {
                                                    objNameValueCollection.Add("1", ((GsTextBox)objChildControl).Tag.ToString());
                                                }
                                                else if (i == 2)
                                                {
                                                    objNameValueCollection.Add("2", ((GsTextBox)objChildControl).Tag.ToString());
                                                }
                                                else if (i == 3)
                                                {

                                                    objNameValueCollection.Add("3", ((GsTextBox)objChildControl).Tag.ToString());
                                                }
                                                else if (i == 4)
                                                {

                                                    objNameValueCollection.Add("4", ((GsTextBox)objChildControl).Tag.ToString());
                                                }
                                                else if (i == 5)
                                                {
                                                    objNameValueCollection.Add("5", ((GsTextBox)objChildControl).Tag.ToString());
                                                }
                                                else if (i == 6)
                                                {
                                                    objNameValueCollection.Add("6", ((GsTextBox)objChildControl).Tag.ToString());
                                                }
                                                else if (i == 7)
                                                {
                                                    objNameValueCollection.Add("7", ((GsTextBox)objChildControl).Tag.ToString());
                                                }
                                                else if (i == 8)
                                                {
                                                    objNameValueCollection.Add("8", ((GsTextBox)objChildControl).Tag.ToString());
                                                }
                                                else if (i == 9)
                                                {

                                                    objNameValueCollection.Add("9", ((GsTextBox)objChildControl).Tag.ToString());
                                                }
                                            }
                                        }
                                    }
                                    else if (objChildControl is GsDatePicker)
                                    {
                                        (objChildControl as GsDatePicker).ContextMenu = null;
                                        (objChildControl as GsDatePicker).AllowDrop = false;

                                        // Date pickers follow the text box rules: context menu and
                                        // drag-drop removed, and visible pickers that are
                                        // user-settings fields or have GsFieldTypeChanged set
                                        // recorded by their Tag under the level key.
                                        if (((GsDatePicker)objChildControl).GsFieldType == GsDatePicker._FieldType.UserSettings || ((GsDatePicker)objChildControl).GsFieldTypeChanged)
                                        {
                                            if (((GsDatePicker)objChildControl).Visibility == Visibility.Visible)
                                            {
                                                if (objNameValueCollection == null)
                                                    objNameValueCollection = new NameValueCollection();

                                                if (i == 1)
                                                {
                                                    objNameValueCollection.Add("1", ((GsDatePicker)objChildControl).Tag.ToString());
                                                }
                                                else if (i == 2)
                                                {
                                                    objNameValueCollection.Add("2", ((GsDatePicker)objChildControl).Tag.ToString());
                                                }
                                                else if (i == 3)
                                                {
                                                    objNameValueCollection.Add("3", ((GsDatePicker)objChildControl).Tag.ToString());
                                                }
                                                else if (i == 4)
                                                {
                                                    objNameValueCollection.Add("4", ((GsDatePicker)objChildControl).Tag.ToString());
                                                }
                                                else if (i == 5)
                                                {
                                                    objNameValueCollection.Add("5", ((GsDatePicker)objChildControl).Tag.ToString());
                                                }
                                                else if (i == 6)
                                                {
                                                    objNameValueCollection.Add("6", ((GsDatePicker)objChildControl).Tag.ToString());
                                                }
                                                else if (i == 7)
                                                {
                                                    objNameValueCollection.Add("7", ((GsDatePicker)objChildControl).Tag.ToString());
                                                }
                                                else if (i == 8)
                                                {
                                                    objNameValueCollection.Add("8", ((GsDatePicker)objChildControl).Tag.ToString());
                                                }
                                                else if (i == 9)
                                                {
                                                    objNameValueCollection.Add("9", ((GsDatePicker)objChildControl).Tag.ToString());
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Any other child control is left untouched.
                                        continue;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A missing level ends the search, so levels must be numbered without
                            // gaps: with tabLevel1 and tabLevel2 present and tabLevel3 absent,
                            // levels 4 to 9 are never examined even if they exist.
                            break;
                        }
                                        
                    }
                }
                else
                {
                    ShowErrorMessage(stringResult);
                }

                stringRemoveChildValue = null;

            }
            catch (ArgumentOutOfRangeException AOE)
            {
                // Each specific catch does the same as the general one: it shows the exception and
                // falls through to the finally block.
                ShowException(AOE);
                AOE = null;
            }
            catch (ArgumentNullException ANE)
            {
                ShowException(ANE);
                ANE = null;
            }
            catch (ArgumentException AE)
            {
                ShowException(AE);
                AE = null;
            }
            catch (DuplicateNameException DNE)
            {
                ShowException(DNE);
                DNE = null;
            }
            catch (NotSupportedException NSE)
            {
                ShowException(NSE);
                NSE = null;
            }
            catch (Exception Ex)
            {
                ShowException(Ex);
                Ex = null;
            }
            finally
            {
                // The finally block clears objServerSettings and calls GenerateDS. Both happen
                // even when the scan failed part way or the SAP dataset was missing.
                objControl = null;
                objServerSettings = null;
                gridTab = null;

                GenerateDS();
            }
        }

        public static void InitializeCommonValues1(Window objWindow)
        {
            object objControl = null;
            try
            {
                // With none of the insert, edit or delete rights, Add, Save and Delete are all
                // disabled; with only the insert right missing, just Add is disabled.
                if ((!boolInsert) && (!boolEdit) && (!boolDelete))
                {
                    objControl = objWindow.FindName("btnAdd");
                    if (objControl is GsButton)
                    {
                        ((GsButton)objControl).IsEnabled = false;
                    }

                    objControl = objWindow.FindName("btnSave");
                    if (objControl is GsButton)
                    {
                        ((GsButton)objControl).IsEnabled = false;
                    }

                    objControl = objWindow.FindName("btnDelete");
                    if (objControl is GsButton)
                    {
                        ((GsButton)objControl).IsEnabled = false;
                    }
                }
                else if (!boolInsert)
                {
                    objControl = objWindow.FindName("btnAdd");
                }

                // This check does the disabling in the insert-only case, where objControl holds
                // btnAdd. After the first branch it repeats the Delete button, and when insert is
                // allowed objControl is still null, so nothing changes.
                if (objControl is GsButton)
                {
                    ((GsButton)objControl).IsEnabled = false;
                }

                objControl = objWindow.FindName("grdLayoutRoot");

                // The layout root is bound to a view over the localization table named by the
                // current page's Tag, so bindings inside it read that page's texts; this needs
                // both a current page and a loaded localization dataset.
                if (objControl is Grid && objPageCurrent != null && objDatasetLocalization != null)
                {
                    (objControl as Grid).DataContext = CollectionViewSource.GetDefaultView(objDatasetLocalization.Tables[objPageCurrent.Tag.ToString ()]);
                }


            }
            catch (Exception Ex)
            {
                ShowException(Ex);
                Ex = null;
            }
            finally
            {
                objControl = null;
            }
        }

        public static void UserSettings()
        {
            clsServerSettings objServerSt;
            object objControl;
            DataGrid objDataGrid;
            DataSet objDataset = null;
            DataTable objDataTable;
            DataRow[] objDataRows = null;
            string[] stringTableNames = null;
            string stringModuleName = null;
            string stringTableName;
            int intListViewPosition = 1;
            bool boolDataSetChanged = false;
            bool boolWidthChanged = false;

            //clear result status string
            stringStatus = null;
            // Both result strings are shared fields that the server calls below fill in; clearing
            // them first keeps an earlier call's status from being read as this one's.
            stringResult = null;

            try
            {
                if (objPageCurrent != null)
                {
                    // The proxy is built from the service settings; it may be replaced below if
                    // the user chooses the default settings.
                    objServerSt = new clsServerSettings(ServiceSettings());

                    // A working dataset receives copies of the cached settings tables, so changes
                    // made here leave objDatasetUserSettings untouched until the save succeeds.
                    objDataset = new DataSet();

                    //Copy all the UserSettings datatable to the new DataTable.
                    for (int intLevel = 1; intLevel <= 8; intLevel++)
                    {
                        //level1 default and tagndefault table added
                        for (int intIndex = 0; intIndex <= 4; intIndex++)
                        {
                            // Builds the settings table name from the page Tag, the level and a
                            // sub-grid suffix. With Tag "FGL01", level 2 gives "FGL01Level2" for intIndex
                            // = 0 and "FGL01Level23" for intIndex = 3.
                            stringTableName = objPageCurrent.Tag.ToString() + "Level" + intLevel.ToString() + (intIndex == 0 ? "" : intIndex.ToString ());

                            // Only settings tables present in the cache are copied.
                            if (objDatasetUserSettings != null && objDatasetUserSettings.Tables.Contains(stringTableName))
                            {
                                objDataset.Tables.Add(objDatasetUserSettings.Tables[stringTableName].Copy());
                            }

                            // The grid name follows the same pattern as the table name; for
                            // example, level 2 with intIndex 3 gives "datagridLevel23", which
                            // pairs each grid with its settings table.
                            objControl = objPageCurrent.FindName("datagridLevel" + intLevel.ToString() +   (intIndex == 0 ? "" : intIndex.ToString ()));

                            // The settings rows are then sorted by ListViewPosition into
                            // objDataTable, so row n describes the column stored at display
                            // position n.
                            if (objControl != null)
                            {
                                //Get the UserSettings Grid and Update the columns order and width
                                objDataGrid = objControl as DataGrid;

                                //Retreive the dataset values order by the ListView position
                                objDataTable = objDataset.Tables[stringTableName].Select("", "ListViewPosition ASC").CopyToDataTable();
                                
                                // Each column index is compared with the settings row at the same
                                // sorted position, so the settings table must have at least as
                                // many rows as the grid has columns.
                                for (int intColumn = 0; intColumn < objDataGrid.Columns.Count; intColumn++)
                                {
                                    // Order counts as changed when the column now shown at this
                                    // display index has a different SortMemberPath from the stored
                                    // ColumnName, ignoring spaces on both sides, so "Due Date" and
                                    // "DueDate" match.
                                    if ((objDataGrid.Columns[intColumn].SortMemberPath != null && objDataGrid.ColumnFromDisplayIndex(intColumn).SortMemberPath.ToString().Replace(" ","") != objDataTable.Rows[intColumn]["ColumnName"].ToString().Replace(" ", "")))
                                    {
                                        // The two flags are not reset between grids. Once any grid
                                        // differs, every later grid is also rewritten, and the
                                        // single save check after the loops fires.
                                        boolDataSetChanged = true;
                                    }

                                    // Width is compared as text, so the stored ColumnWidth must
                                    // equal the text form of the grid column's current width.
                                    if (objDataGrid.Columns[intColumn].Width.ToString() != objDataTable.Rows[intColumn]["ColumnWidth"].ToString())
                                    {
                                        boolWidthChanged = true;
                                    }

                                }

                                // Positions are renumbered in the grid's current display order:
                                // display index 0 gets "C001", index 1 gets "C002", and so on.
                                // Columns without a matching settings row are skipped and use no
                                // number.
                                if (boolDataSetChanged)
                                {
                                    //DataGrid grid displayed order as a dataset order and reupdate
                                    for (int intDisplayIndex = 0; intDisplayIndex < objDataGrid.Columns.Count; intDisplayIndex++)
                                    {
                                        objDataRows = objDataset.Tables[stringTableName].Select("ColumnName ='" + objDataGrid.ColumnFromDisplayIndex(intDisplayIndex).SortMemberPath.ToString() + "'");
                                        if (objDataRows.Length > 0)
                                        {
                                            // Zero padding keeps positions in text order: position
                                            // 7 becomes "C007" and position 12 becomes "C012", so
                                            // positions 1 to 99 sort correctly with the ASC select
                                            // above.
                                            objDataRows[0]["ListViewPosition"] = intListViewPosition < 10 ? "C00" + intListViewPosition++ : "C0" + intListViewPosition++;
                                        }
                                    }
                                    // Resetting the counter makes the next grid start again at
                                    // "C001".
                                    intListViewPosition = 1;      //re-assign intListViewPosition with one
                                }

                                // Widths are written back for every column of this grid, matched
                                // to settings rows by SortMemberPath.
                                if (boolWidthChanged)
                                {    
                                    foreach (System.Windows.Controls.DataGridColumn c in objDataGrid.Columns)
                                    {
                                        objDataRows = objDataset.Tables[stringTableName].Select("ColumnName ='" + c.SortMemberPath + "'");

                                        if (objDataRows.Length > 0)
                                        {
                                            // A stored width of exactly 1 is kept as 1, whatever
                                            // the grid's current width is.
                                            if (objDataRows[0]["ColumnWidth"].ToString() == "1")
                                            {
                                                objDataRows[0]["ColumnWidth"] = 1;
                                            }
                                            else if (c.Width.IsAuto)
                                            {
                                                // Auto-sized columns have no fixed pixel value, so
                                                // they are stored as 100.
                                                objDataRows[0]["ColumnWidth"] = 100;
                                            }
                                            else
                                            {
                                                // Fixed widths are rounded to whole units; for
                                                // example, 87.6 is stored as 88.
                                                objDataRows[0]["ColumnWidth"] = Math.Round(c.Width.Value, 0);
                                            }
                                        }
                                    }
                                }
                            }
                        }                
                    }

                    // Nothing is sent to the server unless some grid's order or width differed
                    // from its cached settings.
                    if (boolDataSetChanged || boolWidthChanged)
                    {
                        // The page Tag prefix picks the settings module: "FAD" admin, "FCL"
                        // collaboration, "FAR" AR, "FGL" GL and "FAS" accounts setup, and any
                        // other prefix falls through to AP. So a Tag of "FGL01" saves under
                        // "GLUserSettings".
                        if (objPageCurrent.Tag.ToString().StartsWith("FAD"))                       //Main Module - AD
                        {
                            stringModuleName = "AdminUserSettings";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FCL"))                   //Main Module - CL
                        {
                            stringModuleName = "CollaborationUserSettings";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FAR")) 
                        {
                            stringModuleName = "ARUserSettings";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FGL")) 
                        {
                            stringModuleName = "GLUserSettings";
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FAS")) 
                        {
                            stringModuleName = "AccountsSetupUserSettings";
                        }
                        else                                                                        //Main Module - AP
                        {
                            stringModuleName = "APUserSettings";
                        }

                        // The table names are passed with the dataset, so the server gets the name
                        // of every copied table in dataset order.
                        stringTableNames = new string[objDataset.Tables.Count];

                        for (int intTable = 0; intTable < stringTableNames.Length; intTable++)
                        {
                            stringTableNames[intTable] = objDataset.Tables[intTable].TableName;
                        }

                        // The filter asks the server for enabled rows of the SYSADMIN group; the
                        // confirmation below is shown only when this call succeeds and returns at
                        // least one row.
                        DataTable objUserRolesTable = objServerSt.UserGroupsListR1V1("groupId = 'SYSADMIN' AND access = 'Enabled'", out stringStatus, out stringResult);

                        if (stringStatus == "SUCCESS" && objUserRolesTable != null && objUserRolesTable.Rows.Count > 0)
                        {
                            if (ShowConfirmMessage("SYS_MSG_00317", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                            {
                                // On Yes, the third entry of the service settings is replaced with
                                // "DefaultSettings" and a new proxy is built from them. The save
                                // below then goes through that proxy instead of the one built at
                                // the start.
                                string[] args = ServiceSettings();
                                args[2] = "DefaultSettings";
                                objServerSt = new clsServerSettings(args);
                            }
                        }

                        objServerSt.SetUserSettingsR2V1(stringModuleName, objDataset, stringTableNames, out stringStatus, out stringResult);

                        // On failure the server's result text is shown. The cache is refreshed
                        // only on success, and only when a cached dataset exists.
                        if (stringStatus != "SUCCESS")
                        {
                            ShowErrorMessage(stringResult);
                        }
                        else if (stringStatus == "SUCCESS" && objDatasetUserSettings != null)
                        {
                            ShowSystemMessage("SYS_MSG_00147", "User settings seved successfully");

                            //User settings cached changed
                            foreach (DataTable objDataTableSaved in objDataset.Tables)
                            {
                                // Each cached table is cleared and merged with its saved copy,
                                // which replaces its rows; every saved table was copied from the
                                // cache, so the lookup by name finds it.
                                objDatasetUserSettings.Tables[objDataTableSaved.TableName].Clear();
                                objDatasetUserSettings.Tables[objDataTableSaved.TableName].Merge(objDataTableSaved);
                            }
                        }
                    }
                        
                }
            }
            catch (ArgumentNullException ANE)
            {
                ShowException(ANE);
                ANE = null;
            }
            catch (ArgumentException AE)
            {
                ShowException(AE);
                AE = null;
            }
            catch (Exception Ex)
            {
                ShowException(Ex);
                Ex = null;
            }
            finally
            {
                // The shared stringStatus and stringResult are also cleared on every exit, so
                // nothing can read this save's outcome from them afterwards.
                objServerSt = null;
                objControl = null;
                objDataGrid = null;
                objDataset = null;
                objDataTable = null;
                objDataRows = null;
                stringTableNames = null;
                stringModuleName = null;
                stringTableName = null;
                stringStatus = null;
                stringResult = null;
            }
        }

        /// <summary>
        /// Returns a page to its default layout: all three toolbar buttons are enabled, and when
        /// tabList has more than one tab, the first tab is hidden, the second is selected and only
        /// the first level tab control is shown.
        /// </summary>
        public static void ResetPageLayout()
        {
            ContentControl objContentControlToolBar;
            object objControl;

            try
            {
                if (objPageCurrent != null)
                {
                    // The toolbar buttons live inside the template of ContentControlToolBar, so
                    // they are found through Template.FindName, not the page's name scope; a page
                    // without this control or any of the three buttons throws, and the catch ends
                    // the reset.
                    objContentControlToolBar = (ContentControl)objPageCurrent.FindName("ContentControlToolBar");

                    objControl = objContentControlToolBar.Template.FindName("btnAdd", objContentControlToolBar);
                    (objControl as GsButton).IsEnabled = true;

                    objControl = objContentControlToolBar.Template.FindName("btnSave", objContentControlToolBar);
                    (objControl as GsButton).IsEnabled = true;

                    objControl = objContentControlToolBar.Template.FindName("btnDelete", objContentControlToolBar);
                    (objControl as GsButton).IsEnabled = true;

                    //fristtab
                    objControl = objPageCurrent.FindName("tabList");
                    // Pages with a single tab keep their tab layout; only the button state is
                    // reset for them.
                    if (objControl is TabControl && (objControl as TabControl).Items.Count>1)
                    {
                        //assign zero item visibility
                        ((TabItem)(objControl as TabControl).Items[0]).Visibility = Visibility.Collapsed;

                        //assign item select one
                        (objControl as TabControl).SelectedIndex = 1;

                        objControl = objPageCurrent.FindName("tabLevel1");
                        if (objControl is TabControl)
                        {
                            (objControl as TabControl).Visibility = Visibility.Visible;
                        }

                        // Levels 2 and 3 are set to Hidden, not Collapsed, so they keep their
                        // layout space while invisible.
                        objControl = objPageCurrent.FindName("tabLevel2");
                        if (objControl is TabControl)
                        {
                            (objControl as TabControl).Visibility = Visibility.Hidden;
                        }

                        objControl = objPageCurrent.FindName("tabLevel3");
                        if (objControl is TabControl)
                        {
                            (objControl as TabControl).Visibility = Visibility.Hidden;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                ShowException(Ex);
                Ex = null;
            }
            finally
            {
                objContentControlToolBar = null;
                objControl = null;
            }
        }

        /// <summary>
        /// Assign the G8FAS Module Name and Active Business Object To application Window Title
        /// </summary>
        /// <param name="objWindow"></param>
        
        public static void AsssignWindowTitle(Window objWindow)
        {
            try
            {
                // Once the SAP dataset has tables, a "Default Settings" table with at least one
                // row is required; without it the exception is shown and the title stays as it
                // was.
                if (objDatasetSAP != null && objDatasetSAP.Tables.Count > 0)
                {
                    // The title is the configured AppWindowTitle followed by the business object
                    // name in parentheses; for example, "Ledger" and "Invoice" give "Ledger (
                    // Invoice ) ".
                    objWindow.Title = objDatasetSAP.Tables["Default Settings"].Rows[0]["AppWindowTitle"].ToString() + " ( " + stringBOName + " ) ";
                }
            }
            catch (Exception Ex)
            {
                ShowException(Ex);
                Ex = null;
            }
        }

        public static void FormNavigation(string stringRelatedComponent)
        {
            try
            {
                if (objDatasetSAP != null && objDatasetSAP.Tables.Count > 0)
                {
                    // The window name is read from the first row of the "version" table, whichever
                    // component that row belongs to.
                    string stringWindowName = objDatasetSAP.Tables["version"].Rows[0]["argument2"].ToString();
                    
                    // The window class is looked up in the program's assembly (G8FASR1V9), in the
                    // Evtaren.G8FAS.Browser namespace. If the type is not found, no navigation
                    // happens.
                    Type type=Type.GetType("Evtaren.G8FAS.Browser."+ stringWindowName + ", G8FASR1V9");

                    if (type != null)
                    {
                        // A new instance is created with the type's parameterless constructor and
                        // handed to the shared navigation service; a type without such a
                        // constructor throws, and the catch reports it.
                        objNavigationService.Navigate(Activator.CreateInstance(type));
                    }
                    
                }
            }
            catch (Exception Ex)
            {
                ShowException(Ex);
                Ex = null;
            }
        }

        public static string RetriveComponentID(string stringRelatedComponent)
        {
            DataRow[] objDataRows;
            string stringMainMenu = null, stringDashboard = null;

            try
            {
                if (objDatasetSAP != null && objDatasetSAP.Tables.Count > 0)
                {
                    // Single quotes in the id are doubled so the id stays inside the quoted filter
                    // value, and a null id is searched as an empty string.
                    objDataRows = objDatasetSAP.Tables["version"].Select("objectId = '" + (stringRelatedComponent ?? "").Replace("'", "''") + "'");

                    if (objDataRows != null && objDataRows.Length > 0)
                    {
                        // When exactly one row matches, its argument2 is returned as is.
                        if (objDataRows.Length == 1)
                        {
                            return objDataRows[0]["argument2"].ToString();
                        }

                            // When several rows match, a row whose argument2 contains the
                            // application name with "G8FAS" removed is preferred, and the last
                            // such row wins. For an application name "G8FASGL", that is any
                            // argument2 containing "GL".
                            foreach (DataRow objDataRowVersion in objDataRows)
                            {
                                if (objDataRowVersion["argument2"].ToString().Contains(stringApplicationName.Replace("G8FAS", "")))
                                {
                                    stringMainMenu = objDataRowVersion["argument2"].ToString();
                                }
                                else if (objDataRowVersion["argument2"].ToString().Contains("R1V1"))
                                {
                                    stringDashboard = objDataRowVersion["argument2"].ToString();
                                }
                            }

                            // If no row passed either test, stringDashboard is still null and null
                            // is returned. This differs from the empty string returned when no row
                            // matches the id at all.
                            if (stringMainMenu != null)
                            {
                                return stringMainMenu;
                            }
                            else
                            {
                                return stringDashboard;
                            }
                    }
                }

                // An unloaded dataset or an id with no rows gives an empty string, and so does any
                // exception.
                return "";
            }
            catch (Exception Ex)
            {
                ShowException(Ex);
                Ex = null;

                return "";
            }
        }

        public static string RetriveReportID(string stringComponent, string stringObjectID)
        {
            DataRow[] objDataRows;

            try
            {
                if (objDatasetSAP != null && objDatasetSAP.Tables.Count > 0)
                {
                    // Both ids must match and are quote-escaped as in RetriveComponentID; when
                    // several rows match, only the first is used.
                    objDataRows = objDatasetSAP.Tables["version"].Select("objectId = '" + (stringObjectID ?? "").Replace("'", "''") + "' AND componentId = '" + (stringComponent ?? "").Replace("'", "''") + "'");

                    if (objDataRows != null && objDataRows.Length > 0)
                    {
                        return objDataRows[0]["argument2"].ToString();
                    }
                }

                return "";
            }
            catch (Exception Ex)
            {
                ShowException(Ex);
                Ex = null;
                return "";
            }
        }

        /// <summary>
        /// The method returns the url format of report printing.
        /// </summary>
        /// <param name="stringComponent"></param>
        /// <param name="stringObjectID"></param>
        /// <returns></returns>
        public static string RetriveReportFormat(string stringComponent, string stringObjectID)
        {
            DataRow[] objDataRows;

            try
            {
                if (objDatasetSAP != null && objDatasetSAP.Tables.Count > 0)
                {
                    // This is the same lookup as RetriveReportID, but it returns the argument3
                    // column of the first matching row instead of argument2.
                    objDataRows = objDatasetSAP.Tables["version"].Select("objectId = '" + (stringObjectID ?? "").Replace("'", "''") + "' AND componentId = '" + (stringComponent ?? "").Replace("'", "''") + "'");

                    if (objDataRows != null && objDataRows.Length > 0)
                    {
                        return objDataRows[0]["argument3"].ToString();
                    }
                }

                return "";
            }
            catch (Exception Ex)
            {
                ShowException(Ex);
                Ex = null;
                return "";
            }
        }

        /// <summary>
        /// The method get the window height minus footer height and assign as a MaxHeight for current Window
        /// </summary>
        /// <param name="objCurrentWindow"></param>
        public static void WindowHeight(Window objCurrentWindow)
        {
            try
            {
                if (System.Environment.OSVersion.VersionString.Contains("Microsoft Windows NT 5"))      // Check Operating System Windows XP
                {
                    objCurrentWindow.MaxHeight = SystemParameters.MaximizedPrimaryScreenHeight;       //For XP Form Height Assigned Manually.
                }
                else
                {
                    // Other systems get 10 units less than the maximized primary screen height;
                    // for example, 1040 becomes 1030.
                    objCurrentWindow.MaxHeight = SystemParameters.MaximizedPrimaryScreenHeight - 10;        //Add formheight
                }
            }
            catch (Exception Ex)
            {
                ShowException(Ex);
                Ex = null;
            }
        }

        public static void ShowTaskbar(Window objCurrentWindow)
        {
            try
            {
                // For a window with an owner, the owner is hidden and leaves the taskbar, and the
                // child takes its place there; ParentShowInTaskbar reverses this.
                if (objCurrentWindow.Owner!=null)
                {
                    objCurrentWindow.Owner.Hide();
                    objCurrentWindow.Owner.ShowInTaskbar = false;
                    objCurrentWindow.ShowInTaskbar = true;
                }
            }
            catch (Exception Ex)
            {
                ShowException(Ex);
                Ex = null;
            }
        }

        /// <summary>
        /// parent showwintaskbar then the method trigger
        /// </summary>
        /// <param name="objCurrentWindow"></param>
        /// <param name="e"></param>
        public static void ParentShowInTaskbar(Window objCurrentWindow, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The CancelEventArgs comes from a closing event. When Cancel is already set, the
                // owner stays hidden, so it reappears only if the close goes ahead.
                if (objCurrentWindow.Owner != null && !e.Cancel)
                {
                    //parent window open 
                    objCurrentWindow.Owner.Show();
                    objCurrentWindow.Owner.ShowInTaskbar = true;
                }
            }
            catch (Exception Ex)
            {
                ShowException(Ex);
                Ex = null;
            }
        }
        #endregion
    }
}
