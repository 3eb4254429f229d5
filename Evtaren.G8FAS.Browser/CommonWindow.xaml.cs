/*
 * Shows the records of one form in a single data grid, one page at a time, and lets the user
 * search, sort, page, insert, delete, save and export them. Each page comes from a collaboration
 * or accounts-setup service client, picked by the prefix of CommonFunctions.objPageCurrent.Tag.
 * LoadData asks for records intFrom to intTo and gets the total count back, puts the rows into the
 * shared CommonFunctions dataset, and then calls PageSettings to set the page number and the
 * navigation buttons. The search filter (stringExpression) and the sort (stringOrderBy) are kept
 * in fields, so every later page load reuses them. Much of the state lives in static
 * CommonFunctions members such as objDatasetTosave, objDataGridCurrent and objPageCurrent, so
 * these handlers rely on those members pointing at this window's data when they run.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;

namespace Evtaren.G8FAS.Browser
{

    using System.Windows.Input;
    using Evtaren.G8FAS.ClientLibrary;
    using Evtaren.G8FAS.ValidatationLibrary;
    using Evtaren.UserControls;
    using System.Windows;
    using System.Collections.Generic;
    using System.Windows.Controls;
    using System.Windows.Data;
    using Evtaren.G8FAS.Proxy.Collaboration;
    using Evtaren.G8FAS.Proxy.AccountsSetup;

    public partial class CommonWindow : Window
    {

        #region "Global Declarations"

        /// <summary>
        /// Service client for pages whose Tag starts with "FCL". The constructors build it from the
        /// service settings for this window's Tag, and Page_Unloaded sets it back to null.
        /// </summary>
        private CollaborationDataModification objCollaborationDataModification;
        /// <summary>
        /// Service client for pages whose Tag starts with "FAS". Its lifecycle matches the
        /// collaboration client above.
        /// </summary>
        private AccountsSetupDataModification objAccountsSetupDataModification;

        /// <summary>
        /// Status text from the last service call. LoadData refreshes the totals and paging
        /// controls only when it is "SUCCESS", and ExportExcell makes the same check before opening
        /// the file.
        /// </summary>
        private string stringStatus = "";
        /// <summary>
        /// Message array filled through out parameters by each service call. LoadData and SaveData
        /// allocate it before the call and null it in their finally blocks.
        /// </summary>
        private string[] stringResult;
        /// <summary>
        /// One-based number of the first record on the current page. The paging handlers move it in
        /// steps of intMaxRow.
        /// </summary>
        private int intRecordFrom = 1;
        /// <summary>
        /// Number of the last record on the current page. It starts at the SearchRowCount
        /// application setting, so the first load asks for records 1 to SearchRowCount.
        /// </summary>
        private int intRecordTo = Convert.ToInt32(ConfigurationManager.AppSettings["SearchRowCount"]);
        /// <summary>
        /// Page size, read once from SearchRowCount. The paging code divides by it, so the setting
        /// must be a positive integer.
        /// </summary>
        private int intMaxRow = Convert.ToInt32(ConfigurationManager.AppSettings["SearchRowCount"]);

        /// <summary>
        /// True only while DeleteRecord is inside its DeleteRecords call. If InsertNewRow runs
        /// while this is set, it marks row 0 of t1 with DML_INDICATOR "DEFAULT".
        /// </summary>
        private bool boolDelete;
        /// <summary>
        /// Set in the finally block of the mouse-down handler and cleared in the finally block of
        /// DataGrid_BeginningEdit. A yes/no column may therefore enter edit mode only for the one
        /// edit that follows a mouse press.
        /// </summary>
        private bool boolMouseDown;
        /// <summary>
        /// InsertNewRow reads this after calling InsertNewRowVersion and skips its own row
        /// insertion when it is true. Its finally block resets it, so the flag affects a single
        /// insert.
        /// </summary>
        private bool boolVersionInsertRow;
        /// <summary>
        /// True after a left press on a column header. While it is set, DataGrid_GotFocus does not
        /// start a cell edit; the next left mouse-up clears it.
        /// </summary>
        private bool boolRowHeader;
        /// <summary>
        /// One-row query-by-example dataset that the first Find click clones from the save dataset.
        /// The user types search criteria into its single row.
        /// </summary>
        private DataSet objDataSetFind;
        /// <summary>
        /// Filter fragment built by the second Find click, shaped like " AND (cond AND cond )".
        /// Every later LoadData and ExportExcell sends it to the service until the next search
        /// replaces it.
        /// </summary>
        private string stringExpression;
        /// <summary>
        /// Switches Find between its two phases. When false, the next click opens a blank criteria
        /// row; when true, the next click builds the filter and runs the search.
        /// </summary>
        private bool boolSearch;
        /// <summary>
        /// Total record count from the last successful load. It bounds the Next, Last and
        /// page-number navigation.
        /// </summary>
        private int intTotalRecord;
        /// <summary>
        /// Column of the last sort request. Clicking the same column again toggles the sort
        /// direction instead of restarting it.
        /// </summary>
        private string stringOrderByColumn = "";
        /// <summary>
        /// Sort fragment, either "COLUMN" or "COLUMN desc". LoadData appends it after "---" to the
        /// search expression it sends.
        /// </summary>
        private string stringOrderBy;
        /// <summary>
        /// Total count returned by the latest search call, set whether or not the call succeeded.
        /// It is copied to intTotalRecord only on success, and the record counter label displays
        /// it.
        /// </summary>
        private int intTotal;

        #endregion

        #region "Page Defaults"

        /// <summary>
        /// Reads this.Tag right after InitializeComponent, so Tag must already be set by then. If
        /// anything here throws, the exception is shown and the clients stay null; Page_Loaded then
        /// creates whichever client the page prefix needs from the default ServiceSettings().
        /// </summary>
        public CommonWindow()
        {
            try
            {
                // Required to initialize variables
                InitializeComponent();
                objCollaborationDataModification = new CollaborationDataModification(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                objAccountsSetupDataModification = new  AccountsSetupDataModification(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                CommonFunctions.AddDataGridColumn(this);
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
        }

        /// <summary>
        /// Stores the form ID in Tag before anything reads it, then loads the form's UI tables. It
        /// builds both service clients whatever the prefix, and finally adds the grid columns.
        /// </summary>
        public CommonWindow(string FormID)
        {
            try
            {
                // Required to initialize variables
                InitializeComponent();
                this.Tag = FormID;
                CommonFunctions.GetUIRelatedTables(this.Tag.ToString());
                objCollaborationDataModification = new CollaborationDataModification(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                objAccountsSetupDataModification = new AccountsSetupDataModification(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                CommonFunctions.AddDataGridColumn(this);
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
        }

        private void Page_Initialized(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Resets the shared update flag and makes sure the client for the page prefix exists. When
        /// the constructor already created that client, the form's default values are loaded
        /// instead. In both cases the first page is loaded and the taskbar entry is shown.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                CommonFunctions.PageLocalization(this, false, "ID");
                GsControlUpdated.boolUpdate = false;
                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL"))
                {
                    // A client is only missing here when the constructor failed. It is then
                    // rebuilt from settings that carry no form ID, and GetDefaultValues is skipped
                    // on this path.
                    if (objCollaborationDataModification == null)
                    {
                        objCollaborationDataModification = new CollaborationDataModification(CommonFunctions.ServiceSettings());
                    }
                    else
                    {
                        GSValidatation.GetDefaultValues(this.Tag.ToString());
                    }
                }                
                else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAS"))
                {
                    if (objAccountsSetupDataModification == null)
                    {
                        objAccountsSetupDataModification = new AccountsSetupDataModification(CommonFunctions.ServiceSettings());
                    }
                    else
                    {
                        GSValidatation.GetDefaultValues(this.Tag.ToString());
                    }
                }
                // On this first load the range is 1 to SearchRowCount, with no filter and no sort.
                LoadData(intRecordFrom, intRecordTo);
                CommonFunctions.ShowTaskbar(this);
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
        }

        /// <summary>
        /// One-time setup the first time the mouse enters the window: it initializes the shared
        /// values, enables the toolbar group and selects the first row. The handler detaches itself
        /// only as its last step, so if an earlier step throws, it runs again on the next mouse
        /// entry.
        /// </summary>
        private void Page_MouseEnter(object sender, MouseEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Wait;
                CommonFunctions.InitializeCommonValues(this);
                CommonFunctions.CtrlsEnabled((int)CommonFunctions.clsCtrlsEnabled.SaveDeleteFindHomeExitReport);
                this.Cursor = Cursors.Arrow;
                CommonFunctions.LoadDefaultValues();
                // Selecting row 0 raises DataGrid_SelectionChanged, which fills the record counter
                // and loads the default values.
                datagridLevel1.SelectedIndex = 0;
                this.MouseEnter -= new MouseEventHandler(Page_MouseEnter);
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
        }

        private void Page_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                CommonFunctions.CheckShortcutKey(e);
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
        }

        /// <summary>
        /// When the configured shortcut key is released, opens a list of shortcut keys built from
        /// this window's command bindings. ShowSingleWindow returning true means a list is already
        /// open, and no second one is created.
        /// </summary>
        private void Page_KeyUp(object sender, KeyEventArgs e)
        {
            ShortCutKeys objShortCutKeys;
            try
            {
                this.Cursor = Cursors.Wait;
                if (e.Key == App.objShortcutKey)
                {
                    if (!CommonFunctions.ShowSingleWindow("ShortCutKeys1"))
                    {
                        objShortCutKeys = new ShortCutKeys();
                        objShortCutKeys._objCommandBindingCol = this.CommandBindings;
                        CommonFunctions.ShowWindow(objShortCutKeys);
                    }
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
            finally
            {
                objShortCutKeys = null;
            }
            // Runs after the catch and finally blocks, so the cursor goes back to an arrow even
            // after an exception.
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Clears the shared CommonFunctions values and drops both service clients and the result
        /// fields. Any later load on this window instance would then rely on Page_Loaded recreating
        /// a client.
        /// </summary>
        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                CommonFunctions.ClearValue();
                objCollaborationDataModification = null;
                objAccountsSetupDataModification = null;
                stringResult = null;
                stringStatus = null;
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }

        /// <summary>
        /// Restoring to Normal is turned straight back into Maximized. Minimizing is left alone
        /// because only the Normal state is checked.
        /// </summary>
        private void Page_StateChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.WindowState== WindowState.Normal)
                {
                    this.WindowState = WindowState.Maximized;
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }

        /// <summary>
        /// Closing goes ahead only when focus can move to the toolbar and ConfirmSaveChanges
        /// returns true; otherwise it is cancelled. ParentShowInTaskbar receives the args after
        /// e.Cancel is decided, so it sees the final choice.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                if ((ContentControlToolBar.Focus()) && CommonFunctions.ConfirmSaveChanges())
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
                CommonFunctions.ParentShowInTaskbar(this, e);
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }

        #endregion

        #region "Button Clicks"

        /// <summary>
        /// Runs the shared toolbar action only when focus moves to the toolbar. Afterwards focus
        /// goes back to the element CommonFunctions last recorded, even when no action ran.
        /// </summary>
        private void ToolbarButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (ContentControlToolBar.Focus())
                {
                    CommonFunctions.CommonToolbar(sender, e);
                }
                if (CommonFunctions.objFrameworkElementFocus != null)
                {
                    CommonFunctions.objFrameworkElementFocus.Focus();
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
        }

        /// <summary>
        /// Find works in two clicks. The first click swaps the grid to a blank criteria row; the
        /// second turns the values typed into that row into a filter and reloads from page one.
        /// Nothing happens unless focus reaches the toolbar, pending changes are settled and the
        /// level 1 grid is the current grid.
        /// </summary>
        private void BtnSearch_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (ContentControlToolBar.Focus() && CommonFunctions.ConfirmSaveChanges() && CommonFunctions.objDataGridCurrent == datagridLevel1)
                { 
                this.Cursor = Cursors.Wait;
                
                if (!boolSearch)
                {
                    CommonFunctions.objDataGridCurrent.CanUserAddRows = false;

                    // Clone copies only the schema, not the rows. Clearing every default except
                    // TRANS_STATUS leaves the new criteria row blank apart from that column.
                    objDataSetFind = CommonFunctions.objDatasetTosave.Clone();
                    foreach (DataColumn objDataColumn in objDataSetFind.Tables[0].Columns)
                    {
                        if (objDataColumn.ColumnName != "TRANS_STATUS")
                        {
                            objDataColumn.DefaultValue = DBNull.Value;
                        }
                    }

                    // The schema must contain FIND_FLAG and DML_INDICATOR. The column indexer
                    // returns null for a missing name, so setting DefaultValue would throw here.
                    objDataSetFind.Tables[0].Columns["FIND_FLAG"].DefaultValue = true;
                    objDataSetFind.Tables[0].Columns["DML_INDICATOR"].DefaultValue = "I";
                    DataRow objDataRow = objDataSetFind.Tables[0].NewRow();
                    objDataSetFind.Tables[0].Rows.Add(objDataRow);
                    // The criteria dataset must have a table named "t1", because the container is
                    // bound to that table by name.
                    grdContainer.DataContext = CollectionViewSource.GetDefaultView(objDataSetFind.Tables["t1"]);
                    CommonFunctions.objDataGridCurrent.SelectedIndex = 0;
                    boolSearch = true;
                    CommonFunctions.objDataGridCurrent.UpdateLayout();
                    CommonFunctions.DataGridControlRetriveFocus();
                }
                else
                {
                    // Builds one condition for each grid column whose value in the selected
                    // criteria row is not blank after trimming. Each column's SortMemberPath is
                    // used both as the row column and as the column name in the filter.
                    CommonFunctions.objDataGridCurrent.CanUserAddRows = true;
                    stringExpression = "";
                    DataRow objDataRow = (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row;
                    foreach (DataGridColumn objDataGridColumn in CommonFunctions.objDataGridCurrent.Columns)
                    {

                        if (objDataRow[objDataGridColumn.SortMemberPath].ToString().Trim().Length > 0)
                        {
                            // Columns that are neither Decimal nor Double get a case-insensitive
                            // LIKE. A trailing % is added when the value has none, and single
                            // quotes become %. For example, O'Neil becomes "Upper(NAME) Like
                            // Upper('O%Neil%') AND ".
                            if ((CommonFunctions.objDatasetTosave.Tables[0].Columns[objDataGridColumn.SortMemberPath].DataType.ToString().ToUpper()) != "SYSTEM.DECIMAL" && (CommonFunctions.objDatasetTosave.Tables[0].Columns[objDataGridColumn.SortMemberPath].DataType.ToString().ToUpper()) != "SYSTEM.DOUBLE")
                            {
                                if (!objDataRow[objDataGridColumn.SortMemberPath].ToString().Trim().Contains("%"))
                                {
                                    objDataRow[objDataGridColumn.SortMemberPath] = objDataRow[objDataGridColumn.SortMemberPath] + "%";// % Added at last
                                }
                                stringExpression = stringExpression + "Upper(" + objDataGridColumn.SortMemberPath + ") Like Upper('" + objDataRow[objDataGridColumn.SortMemberPath].ToString().Replace("'","%") + "') AND ";
                            }
                            else
                            {
                                // Decimal and Double columns get an exact match, for example
                                // "PRICE = '5' AND ".
                                stringExpression = stringExpression + objDataGridColumn.SortMemberPath + " = '" + objDataRow[objDataGridColumn.SortMemberPath].ToString().Replace("'", "%") + "' AND ";
                            }
                        }
                    }
                    // Remove(Length - 4) cuts the final "AND " and leaves a space. "A AND B AND "
                    // therefore becomes " AND (A AND B )". With no conditions, the expression
                    // stays empty and LoadData sends " ".
                    if (stringExpression.Length > 0)
                    {
                        stringExpression = stringExpression.Remove(stringExpression.Length - 4);
                        stringExpression = " AND (" + stringExpression + ")";
                    }
                    // A search always starts at page one. boolSearch is still true during this
                    // LoadData, which lets LoadData relabel a single inserted row.
                    intRecordFrom = 1;
                    intRecordTo = intMaxRow;
                    LoadData(intRecordFrom, intRecordTo);
                    
                    // Cleared after the load, so the next Find click opens a fresh criteria row.
                    boolSearch = false;
                   }                    
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Navigates using the clicked button's Name once pending changes are confirmed. A GsButton
        /// with GsCommonWnd set goes through FormNavigations1 with its GsCommonWndID; any other
        /// GsButton goes through FormNavigations. A sender that is not a GsButton makes the as-cast
        /// null and the resulting exception is shown.
        /// </summary>
        private void BtnComponent_Click(object sender, RoutedEventArgs e)
        {
            clsNavigation objNavigation = null;
            try
            {
                if (sender != null && ((Button)sender).Focus())
                {
                    objNavigation = new clsNavigation();
                    if (CommonFunctions.ConfirmSaveChanges())
                    {
                        // CHECK AS CommonWindow or LookUp Window
                        if ((sender as GsButton).GsCommonWnd)
                        {
                            objNavigation.FormNavigations1(((Button)sender).Name.ToString(), (sender as GsButton).GsCommonWndID, this);
                        }
                        else
                        {
                            objNavigation.FormNavigations(((Button)sender).Name.ToString(), this);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
            finally
            {
                objNavigation = null;
            }
        }

        /// <summary>
        /// Passes the clicked button's Name to NavigateToModule, but only after focus reaches the
        /// button and pending changes are confirmed.
        /// </summary>
        private void BtnServices_Click(object sender, RoutedEventArgs e)
        {
            clsNavigation objNavigation = null;
            try
            {
                if (sender != null && ((Button)sender).Focus())
                {
                    objNavigation = new clsNavigation();
                    if (CommonFunctions.ConfirmSaveChanges())
                    {
                        objNavigation.NavigateToModule(((Button)sender).Name.ToString(), this);
                    }
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
            finally
            {
                objNavigation = null;
            }
        }

        /// <summary>
        /// The report window is shown modally on top only when its boolClose flag is true right
        /// after construction; otherwise the report is dropped without being shown.
        /// </summary>
        private void BtnReport_Click(object sender, RoutedEventArgs e)
        {
            DocumentReport objDocumentReport;
            try
            {
                if (CommonFunctions.ConfirmSaveChanges())
                {
                    this.Cursor = Cursors.Wait;
                    objDocumentReport = new DocumentReport();

                    if (objDocumentReport != null && objDocumentReport.boolClose)
                    {
                        objDocumentReport.Topmost = true;
                        objDocumentReport.ShowDialog();
                    }
                    this.Cursor = Cursors.Arrow;
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
            finally
            {
                objDocumentReport = null;
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Moves forward one page only while records remain beyond intRecordTo. With 45 records and
        /// a page size of 20, the ranges go 1–20, 21–40, 41–60, and then stop because 45 is not
        /// greater than 60.
        /// </summary>
        private void BtnNext_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (intTotalRecord > intRecordTo)
                {
                    intRecordFrom = intRecordFrom + intMaxRow;
                    intRecordTo = intRecordTo + intMaxRow;
                    LoadData(intRecordFrom, intRecordTo);
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }

        /// <summary>
        /// Moves back one page while the page does not start at record 1. The range keeps its width
        /// of intMaxRow.
        /// </summary>
        private void BtnPrevious_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (intRecordFrom > 1)
                {
                    intRecordFrom = intRecordFrom - intMaxRow;
                    intRecordTo = intRecordTo - intMaxRow;
                    LoadData(intRecordFrom, intRecordTo);
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }

        private void BtnFirst_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                intRecordFrom = 1;
                intRecordTo = intMaxRow;

                LoadData(intRecordFrom, intRecordTo);
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }

        /// <summary>
        /// Jumps to the page that holds the last record. With 45 records and a page size of 20, 45
        /// % 20 is 5, so the range is 41 to 60. With 40 records the remainder is 0, so the range is
        /// 21 to 40.
        /// </summary>
        private void BtnLast_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (intTotalRecord % intMaxRow == 0)
                {
                    intRecordFrom = ((intTotalRecord / intMaxRow) * intMaxRow) - (intMaxRow - 1);
                    intRecordTo = ((intTotalRecord / intMaxRow) * intMaxRow);
                }
                else
                {
                    intRecordFrom = ((intTotalRecord / intMaxRow) * intMaxRow) + 1;
                    intRecordTo = ((intTotalRecord / intMaxRow) + 1) * intMaxRow;
                }
                LoadData(intRecordFrom, intRecordTo);
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }

        #endregion

        #region "Datagrid Events"

        /// <summary>
        /// Refreshes the shared selection state and loads default values unless the new-item
        /// placeholder row is current. It then writes the record counter from the page offset. For
        /// example, index 4 on a page starting at 21 shows "25/45".
        /// </summary>
        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                CommonFunctions.DataGrid_SelectionChanged();
                if (CommonFunctions.objDataGridCurrent.CurrentItem != CollectionView.NewItemPlaceholder)
                {
                    CommonFunctions.LoadDefaultValues();
                }
                if (datagridLevel1.Items.Count > 0)
                {
                    
                    CommonFunctions.DataGrid_SelectionChanged();
                    if (intTotalRecord > 0)
                    {
                        // The guard uses intTotalRecord, which changes only on a successful load,
                        // while the text shows intTotal from the latest call.
                        lblRecords.Content = (datagridLevel1.SelectedIndex + intRecordFrom).ToString() + "/" + intTotal;
                    }
                }
                else
                {
                    lblRecords.Content = "";
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
        }

        /// <summary>
        /// Releasing the left button ends any header press, so the next cell focus may start an
        /// edit again.
        /// </summary>
        private void DataGrid_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                boolRowHeader = false;
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
        }

        /// <summary>
        /// Handles three cases. After a double click, focus goes back to the recorded field and the
        /// event is marked handled. A cell that gains focus in another grid makes that grid
        /// current. For real rows, editing starts unless a header press is in progress, and the
        /// current text box's text is selected.
        /// </summary>
        private void DataGrid_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if (CommonFunctions.boolDoubleClick)
                {
                    CommonFunctions.boolDoubleClick = false;
                    if (CommonFunctions.objFrameworkElementFocus != null)
                    {
                        CommonFunctions.DataGridControlRetriveFocus(CommonFunctions.objFrameworkElementFocus.Tag.ToString());
                    }
                    e.Handled = true;
                }
                else if (e.OriginalSource is DataGridCell)
                {
                    if (sender is DataGrid && CommonFunctions.objDataGridCurrent != (DataGrid)sender)
                    {
                        CommonFunctions.objDataGridCurrent = (DataGrid)sender;
                        CommonFunctions.DataGrid_SelectionChanged();
                    }
                    if (CommonFunctions.objDataGridCurrent.CurrentItem != CollectionView.NewItemPlaceholder)
                    {
                        if (!boolRowHeader)
                        {
                            CommonFunctions.objDataGridCurrent.BeginEdit();
                        }
                        if (CommonFunctions.objTextBoxCurrent != null)
                        {
                            CommonFunctions.objTextBoxCurrent.SelectAll();
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }

        /// <summary>
        /// A yes/no column may enter edit mode only after a mouse press or while CommonFunctions is
        /// in find mode. Otherwise the edit is cancelled and focus moves to that column's control.
        /// A column that is not a GsDataGridTemplateColumn makes the as-cast null and throws.
        /// </summary>
        private void DataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            try
            {
                if ((e.Column as GsDataGridTemplateColumn).GsFieldTypes == GsDataGridTemplateColumn._FieldTypes.YesNoColumnTemplate && !boolMouseDown && !CommonFunctions.boolFind)
                {
                    e.Cancel = true;
                    CommonFunctions.DataGridControlRetriveFocus(e.Column.SortMemberPath);
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
            finally
            {
                // Cleared on every edit attempt, so one mouse press allows at most one edit.
                boolMouseDown = false;
            }
        }

        private void DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            try
            {
                CommonFunctions.DataGrid_CellUpdate();
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }

        /// <summary>
        /// The grid never sorts locally because the event is always marked handled; instead the
        /// server reloads the current range in the new order. A new column sorts ascending, and a
        /// repeat click flips the direction: NAME, then "NAME desc", then NAME. If
        /// ConfirmSaveChanges refuses, nothing is reloaded.
        /// </summary>
        private void DataGrid_Sorting(object sender, DataGridSortingEventArgs e)
        {
            try
            {
                if (!CommonFunctions.ConfirmSaveChanges())
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                    if (stringOrderByColumn != e.Column.SortMemberPath.ToString())
                    {
                        stringOrderByColumn = e.Column.SortMemberPath.ToString();
                        stringOrderBy = e.Column.SortMemberPath.ToString();
                    }
                    else if (stringOrderBy == null || stringOrderBy.EndsWith("desc"))
                    {
                        stringOrderBy = e.Column.SortMemberPath.ToString();
                    }
                    else
                    {
                        stringOrderBy = e.Column.SortMemberPath.ToString() + " desc";
                    }
                    LoadData(intRecordFrom, intRecordTo);
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }

        /// <summary>
        /// A header press is recognized by the type name of the element that was hit. Any other
        /// press goes to the shared mouse-down handler. The finally block sets boolMouseDown for
        /// every press, header presses included.
        /// </summary>
        private void DataGrid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (e.OriginalSource.ToString().Contains("Microsoft.Windows.Themes.DataGridHeaderBorder"))
                {
                    boolRowHeader = true;
                }
                else
                {
                    CommonFunctions.DataGrid_PreviewMouseButtonDown(sender, e);
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
            finally
            {
                boolMouseDown = true;
            }
        }

        private void DataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                CommonFunctions.DataGrid_PreviewKeyDown(e);
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }

        /// <summary>
        /// Up and Down select the text of the focused text box. Down on the new-item placeholder
        /// row inserts a row when the shared search mode is off and insert-on-key-up is on. That
        /// check uses CommonFunctions.boolSearch, not this window's boolSearch field.
        /// </summary>
        private void DataGrid_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Up || e.Key == Key.Down)
                {
                    if (CommonFunctions.objFrameworkElementFocus is GsTextBox)
                    {
                        (CommonFunctions.objFrameworkElementFocus as GsTextBox).SelectAll();
                    }
                }
                if (!CommonFunctions.boolSearch && e.Key == Key.Down && CommonFunctions.boolInsertKeyUp && (CommonFunctions.objDataGridCurrent.CurrentItem == CollectionView.NewItemPlaceholder))
                {
                    InsertNewRow();
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
        }

        /// <summary>
        /// A double click whose source is a Border is stopped here, before the grid handles it.
        /// </summary>
        private void DataGrid_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (e.OriginalSource is System.Windows.Controls.Border)
                {
                    e.Handled = true;
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }

        #endregion

        #region "GsTextBox Events"

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                CommonFunctions.GsTextBox_GotFocus(sender, e);
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
        }

        private void TextBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, e);
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
        }

        /// <summary>
        /// Returns the validator's result. If validation throws, the exception is shown and true is
        /// returned.
        /// </summary>
        private bool TextBox_PreviewLostKeyboardFocus(object sender)
        {
            try
            {
                return GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender);
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                return true;
            }
        }

        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                GSValidatation.GsvTextBox_MouseDoubleClick(sender, e);
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
            finally
            {
                if (CommonFunctions.objDataGridCurrent != datagridLevel1)
                {
                    // Unless the level 1 grid is current, the next DataGrid_GotFocus sees this flag, puts
                    // focus back on the field and skips the cell edit, so a double click does not run the
                    // query twice.
                    CommonFunctions.boolDoubleClick = true;
                }
            }
        }

        /// <summary>
        /// Enter jumps to a typed page number, which is accepted from 1 to (intTotalRecord /
        /// intMaxRow) + 1. With 45 records and a page size of 20 the limit is 3; page 3 gives
        /// records 41 to 60. Text that is not an integer, or a number outside that range, shows a
        /// message instead of loading.
        /// </summary>
        private void TxtPageNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Return)
                {
                    int intPageNo;
                    if (int.TryParse(txtPageNo.Text.Trim(), out intPageNo))
                    {
                        if (intPageNo >= 1 && intPageNo <= ((intTotalRecord / intMaxRow) + 1))
                        {
                            intRecordFrom = (intPageNo - 1) * intMaxRow + 1;
                            intRecordTo = intRecordFrom + (intMaxRow - 1);
                            LoadData(intRecordFrom, intRecordTo);
                        }
                        else
                        {
                            MessageBox.Show("Invalid Window number");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Invalid Integer format");
                    }
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }

        #endregion

        #region "Task Specific"

        private void LoadDataVersion(int intFrom, int intTo)
        {
        }

        private void SaveDataVersion()
        {
        }

        private void DeleteRecordVersion()
        {
        }

        /// <summary>
        /// Empty. InsertNewRow calls it first and then checks boolVersionInsertRow to decide
        /// whether to insert a row itself.
        /// </summary>
        private void InsertNewRowVersion()
        {
        }

        private void LoadData(int intFrom, int intTo)
        {
            // Allocated before the call because the service methods fill it through an out
            // parameter.
            stringResult = new string[7];
            try
            {
                // This check must come before the general "FCL" branch, because FCL0108 also
                // starts with "FCL". This path uses the list-of-values region service, ignores
                // stringOrderBy, binds the grid directly, and fills objDatasetToFind instead of
                // objDatasetTosave.
                if(CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0108"))
                {
                    CommonFunctions.objDatasetToFind = new DataSet();
                    DataTable objRegionDataTable = new DataTable();
                    Evtaren.G8FAS.Proxy.ListOfValues.clsListOfValues objListOfValues;
                    DataSet objRegionDataSet = new DataSet();
                    objListOfValues = new Proxy.ListOfValues.clsListOfValues(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                    objRegionDataSet = objListOfValues.ReteriveRegionsR1V1(stringExpression, intFrom, intTo, out intTotal, out stringStatus, out stringResult);
                    // The table is copied because a DataTable can belong to only one DataSet, and
                    // Tables.Add below would throw for the service's original table.
                    objRegionDataTable = objRegionDataSet.Tables[0].Copy();
                    objRegionDataTable.TableName = "t1";
                    // The two UI flag columns are added only when the service did not return them.
                    // Rows that already exist get DBNull in a newly added column rather than its
                    // DefaultValue, so the loop below sets both flags on every row.
                    if (!objRegionDataTable.Columns.Contains("SELECTION_UIFLAG"))
                    {
                        objRegionDataTable.Columns.Add("SELECTION_UIFLAG", Type.GetType("System.Boolean"));
                        objRegionDataTable.Columns["SELECTION_UIFLAG"].DefaultValue = false;
                    }
                    if (!objRegionDataTable.Columns.Contains("TRANS_STATUS_FLAGS"))
                    {
                        objRegionDataTable.Columns.Add("TRANS_STATUS_FLAGS", Type.GetType("System.Boolean"));
                        objRegionDataTable.Columns["TRANS_STATUS_FLAGS"].DefaultValue = true;
                    }
                    CommonFunctions.objDatasetToFind.Tables.Add(objRegionDataTable);
                    datagridLevel1.ItemsSource = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetToFind.Tables["t1"]);
                    foreach (DataRow objDataRow in CommonFunctions.objDatasetToFind.Tables["t1"].Rows)
                    {
                        objDataRow["SELECTION_UIFLAG"] = false;
                        objDataRow["TRANS_STATUS_FLAGS"] = true;
                    }
                    CommonFunctions.CtrlsEnabled((int)CommonFunctions.clsCtrlsEnabled.FindHomeExitReport);
                    CommonFunctions.CtrlsEnabled((int)CommonFunctions.clsCtrlsEnabled.Delete);
                }
                else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL"))
                {
                    // An empty filter is sent as a single space. A sort is appended after "---",
                    // for example " AND (A )---NAME desc"; with neither, the expression is just "
                    // ".
                    string stringSearchExpression = (stringExpression == null || stringExpression == "" ? " " : stringExpression) + ((stringOrderBy == null || stringOrderBy == "") ? "" : "---" + stringOrderBy);
                    CommonFunctions.objDatasetTosave = objCollaborationDataModification.SearchList(stringSearchExpression, intFrom, intTo, out intTotal, out stringStatus, out stringResult);
                   
                    CommonFunctions.LoadProcess(stringStatus, stringResult, null, false);
                    // Applies only to a load that runs a search and returns exactly one row whose
                    // DML_INDICATOR is "I". That row is relabelled "DEFAULT".
                    if (CommonFunctions.objDatasetTosave != null && boolSearch && CommonFunctions.objDatasetTosave.Tables[0].Rows.Count == 1
                        && CommonFunctions.objDatasetTosave.Tables[0].Columns.Contains("DML_INDICATOR") && CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["DML_INDICATOR"].ToString() == "I")
                    {
                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["DML_INDICATOR"] = "DEFAULT";
                    }
                    CommonFunctions.CtrlsEnabled((int)CommonFunctions.clsCtrlsEnabled.FindHomeExitReport);
                }
                else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAS"))
                {
                    string stringSearchExpression = (stringExpression == null || stringExpression == "" ? " " : stringExpression) + ((stringOrderBy == null || stringOrderBy == "") ? "" : "---" + stringOrderBy);
                    CommonFunctions.objDatasetTosave = objAccountsSetupDataModification.SearchList(stringSearchExpression, intFrom, intTo, out intTotal, out stringStatus, out stringResult);
                    CommonFunctions.LoadProcess(stringStatus, stringResult, null, false);
                    if (CommonFunctions.objDatasetTosave != null && boolSearch && CommonFunctions.objDatasetTosave.Tables[0].Rows.Count == 1
                        && CommonFunctions.objDatasetTosave.Tables[0].Columns.Contains("DML_INDICATOR") && CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["DML_INDICATOR"].ToString() == "I")
                    {
                        CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["DML_INDICATOR"] = "DEFAULT";
                    }
                    CommonFunctions.CtrlsEnabled((int)CommonFunctions.clsCtrlsEnabled.FindHomeExitReport);
                }
                // The totals and page controls change only on success. After a failure, intTotal
                // may already hold the new value while intTotalRecord keeps the old one.
                if (stringStatus == "SUCCESS")
                {
                    intTotalRecord = intTotal;
                    PageSettings();
                }
                CommonFunctions.DataGridControlRetriveFocus();
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
            finally
            {
                // The result array is dropped even when loading fails, so nothing reads stale
                // messages from a later call.
                stringResult = null;
            }
        }

        /// <summary>
        /// Stamps the audit information first, then sends only the changed rows from GetChanges to
        /// the client that matches the page prefix. SaveProcess receives the status and messages,
        /// with "ID" as the key column.
        /// </summary>
        private void SaveData()
        {
            stringResult = new string[7];
            try
            {
                CommonFunctions.AssignAuditTrialInfo();
                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL"))
                {
                    objCollaborationDataModification.DataManipulate(CommonFunctions.objDatasetTosave.GetChanges(), out stringStatus, out stringResult);
                }
                else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAS"))
                {
                    objAccountsSetupDataModification.DataManipulate(CommonFunctions.objDatasetTosave.GetChanges(), out stringStatus, out stringResult);
                }
                CommonFunctions.SaveProcess(stringStatus, stringResult, "ID","");
                CommonFunctions.DataGridControlRetriveFocus();
            }
            catch (ConstraintException exp)
            {
                CommonFunctions.ShowException(exp);
            }
            catch (ArgumentNullException exp)
            {
                CommonFunctions.ShowException(exp);
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
            finally
            {
                stringResult = null;
            }
        }

        private void DeleteRecord()
        {
            try
            {
                if (CommonFunctions.objDatasetTosave != null)
                {
                    boolDelete = true;
                    if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                    {
                        CommonFunctions.DeleteRecords(datagridLevel1, true);
                    }
                    boolDelete = false;
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
        }

        /// <summary>
        /// Sets the validator's insert flag before anything else. For FAS0102 forms, the server's
        /// current fiscal year and month dates become column defaults for the new row. Other forms
        /// just get a shared row insert. In both cases, if a delete is in progress, row 0 is marked
        /// "DEFAULT".
        /// </summary>
        private void InsertNewRow()
        {
            try
            {
                GSValidationManager.clsValidationManager.boolInsert = true;
                if (CommonFunctions.objDatasetTosave != null)
                {
                    InsertNewRowVersion();
                    if (!boolVersionInsertRow)
                    {
                            // Fill the Active Periods Subledger screen According to Periods Date Form
                            if (this.Tag.ToString().StartsWith("FAS0102"))
                            {
                                GSValidationManager.clsValidationManager.boolInsert = true;
                                string stringStartDate, stringEndDate, stringYear;
                                Evtaren.G8FAS.Proxy.ListOfValues.clsListOfValues objListOfValues = new Proxy.ListOfValues.clsListOfValues(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                                // Gets the start date, end date and year of the server's current
                                // month. The local-time conversion of the dates is left to
                                // ConvertToLocalDateTimeInAccoutPeriod.
                                objListOfValues.ReteriveServerThisMthStartEndDateR1V1(out stringStartDate, out stringEndDate, out stringYear, out stringStatus, out stringResult);
                                if (CommonFunctions.objDatasetTosave != null)
                                {
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns["FISCAL_YEAR"].DefaultValue = stringYear;
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns["START_DATE"].DefaultValue = CommonFunctions.ConvertToLocalDateTimeInAccoutPeriod(stringStartDate);
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns["END_DATE"].DefaultValue = CommonFunctions.ConvertToLocalDateTimeInAccoutPeriod(stringEndDate);
                                    // The ID is the current local month's abbreviation in upper
                                    // case (taken from the current culture), a slash, and the
                                    // server year.
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns["ID"].DefaultValue = DateTime.Now.ToString("MMM").ToUpper()+"/"+stringYear;
                                    CommonFunctions.InsertNewRow(tabLevel1, null, null, 1);
                                    // The ID is also written directly onto the last row of t1.
                                    // This relies on CommonFunctions.InsertNewRow appending the
                                    // new row at the end.
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count - 1]["ID"] = DateTime.Now.ToString("MMM").ToUpper() + "/" + stringYear;
                                    if (boolDelete)
                                    {
                                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "DEFAULT";
                                    }

                                }
                                CommonFunctions.CtrlsEnabled((int)CommonFunctions.clsCtrlsEnabled.ToolBar);
                            }
                            else
                            {
                                CommonFunctions.InsertNewRow(tabLevel1, null, null, 1);
                                if (boolDelete)
                                {
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "DEFAULT";
                                }
                            }
                    }
                }
                // The toolbar group is enabled on every path that does not throw, including when
                // there is no dataset to insert into.
                CommonFunctions.CtrlsEnabled((int)CommonFunctions.clsCtrlsEnabled.ToolBar);
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
            finally
            {
                // Reset here so a version hook's choice to skip the insert applies to one call
                // only.
                boolVersionInsertRow = false;
            }
        }

        /// <summary>
        /// Saves only when there is a dataset with updates that passes the empty check. The default
        /// row is then removed and the check runs again on what remains, so SaveData sees only the
        /// remaining rows.
        /// </summary>
        private void Save()
        {
            try
            {
                if (CommonFunctions.objDatasetTosave != null && CommonFunctions.CheckForUpdates() && CommonFunctions.EmptyVerification())
                {
                    CommonFunctions.RemoveDefaultRow();
                    if (CommonFunctions.EmptyVerification())
                    {
                        SaveData();
                    }
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
        }

        private void CommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            try
            {
                // The command's availability depends on the ToolBar named "toolbarCommon" inside
                // the toolbar control's template. If that template part is not found, null is
                // passed on.
                e.CanExecute = CommonFunctions.CanExecute((RoutedCommand)e.Command, ContentControlToolBar.Template.FindName("toolbarCommon", ContentControlToolBar) as ToolBar);
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
        }

        #endregion

        #region "Common Procedures"

        private void SaveUserSettings()
        {
            try
            {
                CommonFunctions.UserSettings();
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
        }

        // Common Procedures related to Page
        private void PageSettings()
        {
            // The page count is rounded up from the totals; the current page is worked out from
            // intRecordFrom. Both are shown as "current/count" in the page box, and the navigation
            // controls are then shown or hidden and enabled to match.
            try
            {
                //Calculate Page Count
                int intPageCount;
                // An empty or single-page result counts as one page. With 45 records and a page
                // size of 20, the count is 2 plus 1 for the remainder, so 3. With 40 records it is
                // exactly 2.
                if (intTotalRecord <= intMaxRow)
                {
                    intPageCount = 1;
                }
                else
                {
                    intPageCount = (intTotalRecord / intMaxRow) + ((intTotalRecord % intMaxRow == 0) ? 0 : 1);
                }
                //Calculate Current Page
                int intCurrentPage;
                // With a page size of 20, intRecordFrom 41 gives 2 plus 1 for the remainder, so
                // page 3; intRecordFrom 21 gives page 2.
                if (intRecordFrom <= intMaxRow)
                {
                    intCurrentPage = 1;
                }
                else
                {
                    intCurrentPage = (intRecordFrom / intMaxRow) + ((intRecordFrom % intMaxRow == 0) ? 0 : 1);
                }
                //Display Page Info                
                txtPageNo.Text = intCurrentPage.ToString() + "/" + intPageCount.ToString();
                // First and Previous start disabled. They are turned back on below only for
                // multi-page results that are not on page one.
                btnFirst.IsEnabled = false;
                btnPrevious.IsEnabled = false;


                // With a single page, the navigation panel and both record labels are hidden and
                // the container gets a smaller bottom margin. Next and Last are not touched on
                // this path.
                if (intPageCount == 1)
                {
                    stkpanelNavigation.Visibility = Visibility.Hidden;
                    lblRecord.Visibility = Visibility.Hidden;
                    lblRecords.Visibility = Visibility.Hidden;
                    // 10 , 110 , 10 , 32
                    grdContainer.Margin = new Thickness(10, 110, 10, 32);
                }
                else
                {
                    lblRecord.Visibility = Visibility.Visible;
                    lblRecords.Visibility = Visibility.Visible;
                    stkpanelNavigation.Visibility = Visibility.Visible;
                    // 10 , 110 , 10 , 60
                    grdContainer.Margin = new Thickness(10, 110, 10, 60);
                    // On the last page Next and Last are disabled; on any other page both are
                    // enabled.
                    if (intCurrentPage == intPageCount)
                    {
                        btnNext.IsEnabled = false;
                        btnLast.IsEnabled = false;
                    }
                    else
                    {
                        btnNext.IsEnabled = true;
                        btnLast.IsEnabled = true;
                    }
                    
                    if (intCurrentPage == 1)
                    {
                        btnFirst.IsEnabled = false;
                        btnPrevious.IsEnabled = false;
                    }
                    else
                    {
                        btnFirst.IsEnabled = true;
                        btnPrevious.IsEnabled = true;
                    }
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }

        /// <summary>
        /// Passes table t1 together with the level 1 grid to ImportDataToExcel, but only when t1
        /// has at least one row.
        /// </summary>
        private void ImportExcell()
        {
            try
            {
                if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0)
                {
                    CommonFunctions.ImportDataToExcel(new DataTable[] { CommonFunctions.objDatasetTosave.Tables["t1"] } , new DataGrid[] { datagridLevel1 });
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Builds the filter and order strings for a server-side export of the whole filtered list.
        /// It then opens the exported file, or shows the service's error messages. FAS pages are
        /// checked first, then FCL0108, which always reports "Not found."; any other prefix uses
        /// the collaboration client.
        /// </summary>
        private void ExportExcell()
        {
            string stringTempExpression = "";
            string stringURL = "";
            try
            {
                if (stringExpression != null && stringExpression != "" && !stringExpression.ToString().StartsWith(" AND"))
                {
                    // A filter that does not already start with " AND" is wrapped, so "NAME = '5'"
                    // becomes " AND (NAME = '5')". Filters built by BtnSearch already start with "
                    // AND (" and pass through unchanged.
                    stringTempExpression = stringExpression != null && stringExpression != "" ? " AND (" + stringExpression + ")" : null;
                }
                else
                {
                    stringTempExpression = stringExpression;
                }
                // A null sort is replaced with "" in the field itself, so it stays "" after the
                // export.
                if (stringOrderBy == null)
                {
                    stringOrderBy = "";
                }
                if (stringTempExpression == null)
                {
                    stringTempExpression = " ";
                }
                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAS"))
                {
                    if (objAccountsSetupDataModification == null)
                    {
                        objAccountsSetupDataModification = new AccountsSetupDataModification(CommonFunctions.ServiceSettings());
                    }
                    stringURL = objAccountsSetupDataModification.ExportCommonWindowDataToExcel(stringTempExpression, stringOrderBy, lblTitle.Content.ToString() ,out stringStatus, out stringResult);
                }
                else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0108"))
                {
                    stringStatus = "FAILED";
                    stringResult = new string[3];
                    stringResult[0] = "";
                    stringResult[1] = "Not found.";
                }
                else
                {
                    stringURL = objCollaborationDataModification.ExportCommonWindowDataToExcel(stringTempExpression, stringOrderBy, lblTitle.Content.ToString(), out stringStatus, out stringResult);
                }
                if (stringStatus != "SUCCESS")
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
                else
                {
                    // The file name comes from the second message with ".XLS" removed after
                    // upper-casing. For example, "report.xls" becomes "REPORT".
                    CommonFunctions.OpenExportedFile(stringURL, (stringResult[1].ToUpper().Replace(".XLS", "")), lblTitle.Content.ToString());
                }
            }
            catch (InvalidOperationException exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }

        #endregion

    }
}
