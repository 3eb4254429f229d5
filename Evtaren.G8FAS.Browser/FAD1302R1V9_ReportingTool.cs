/*
 * This is the code-behind of a WPF window for a reporting tool. It loads a paged list of reports
 * and lets the user pick one and set its arguments and sort columns. It then sends these to a
 * reporting service proxy, which either exports the data for editing or runs a plain report. The
 * paging fields intRecordFrom, intRecordTo, intMaxRow and intTotalRecord are shared by the
 * navigation buttons, LoadData and the record counter label. Grid handlers pass state through the
 * flags boolMouseDown, boolKeyDown and boolRowHeader, which preview handlers set and later
 * handlers read and reset. Nearly every handler hands its work to the static CommonFunctions
 * helpers and shows any exception instead of letting it propagate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Configuration;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Evtaren.UserControls;
using Microsoft.Win32;
using Evtaren.G8FAS.Proxy.ListOfValues;
using Evtaren.G8FAS.ClientLibrary;
using Evtaren.G8FAS.ValidatationLibrary;
using System.Printing;

namespace Evtaren.G8FAS.Browser
{
    public partial class FAD1302R1V9_ReportingTool : Window
    {
        #region Global Declarations
        /// <summary>
        /// Receives the result text from the reporting service calls. When the status is not
        /// "SUCCESS", this text is shown as the error message.
        /// </summary>
        private string[] stringResult;
        /// <summary>
        /// Receives the status from the reporting service calls. Only the exact value "SUCCESS"
        /// counts as success, and Page_Unloaded sets it to null.
        /// </summary>
        private string stringStatus = "";
        string stringExpression = "";
        string stringRptExpression = "";
        bool boolValidation = true;
        string stringTableName = "";
        /// <summary>
        /// The first row of the current page, counted from 1. The navigation buttons move it in
        /// steps of intMaxRow.
        /// </summary>
        int intRecordFrom = 1;
        /// <summary>
        /// The page size comes from the SearchRowCount app setting. Convert.ToInt32 of a missing
        /// (null) setting returns 0, so both intRecordTo and intMaxRow would then be 0.
        /// </summary>
        int intRecordTo = Convert.ToInt32(ConfigurationManager.AppSettings["SearchRowCount"]);
        int intMaxRow = Convert.ToInt32(ConfigurationManager.AppSettings["SearchRowCount"]);
        int intCount = 1;


        /// <summary>
        /// The list-of-values proxy is created in the constructor. Page_Loaded creates it again if
        /// it is still null.
        /// </summary>
        clsListOfValues objListOfValues;
        bool boolMouseDown;
        bool boolLoad;
        bool boolReferesh;
        bool boolRowHeader;
        bool boolKeyDown;
        /// <summary>
        /// When this is set, BtnReport_Click uses it instead of the selected row's reportId to
        /// build the service settings for the non-REPORT path. ButtonClose_Click clears it.
        /// </summary>
        string stringDetailID;
        bool boolFiscalyearExist;
        /// <summary>
        /// The chosen report row. BtnReport_Click reads its "type" and "reportId" columns.
        /// </summary>
        DataRow objDataRowSelecedRep;
        DataRow[] objDataRowsSortBy;
        DataTable objDataTable;
        DataTable objDataTableReports;
        DataTable objDataTableSortBy;
        /// <summary>
        /// When this table holds rows whose type is not 'REPORT', BtnReport_Click builds a search
        /// expression. Otherwise the expression is cleared.
        /// </summary>
        DataTable objDataRptArgTable;
        DataSet objLoadDataSet;
        /// <summary>
        /// The total record count. BtnNext_Click, BtnLast_Click and the record counter label all
        /// compare against it.
        /// </summary>
        int intTotalRecord;
        int intTotal;
        bool boolSummary;
        bool boolDetails;
        string stringDefaultType;
        string stringtxtPreviousValue;
        DataRowView objDataRowViewTarget;
        double doubleYposition;
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the window, the list-of-values proxy and the grid columns. An exception here is
        /// shown rather than thrown, so the window still exists even if objListOfValues was never
        /// assigned.
        /// </summary>
        public FAD1302R1V9_ReportingTool()
        {
            try
            {
                InitializeComponent();
                objListOfValues = new clsListOfValues(CommonFunctions.ServiceSettings());
                CommonFunctions.AddDataGridColumn(this);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion
        #region Events
        private void Page_Initialized(object sender, EventArgs e)
        {
            try
            {
                // The window's Tag is the key for the UI-related tables, so Tag must be set before
                // this runs.
                CommonFunctions.GetUIRelatedTables(this.Tag.ToString());
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                CommonFunctions.PageLocalization(this, false, "ID");
                // A null proxy means the constructor failed before assigning it. In that case it
                // is created here and the default-value and dataset reset below are skipped.
                if (objListOfValues == null)
                {
                    objListOfValues = new clsListOfValues(CommonFunctions.ServiceSettings());
                }
                else
                {
                    GSValidatation.GetDefaultValues(this.Tag.ToString());

                    // AcceptChanges marks every row of the shared save dataset as unchanged. Clone
                    // copies only the schema, so the delete dataset starts out empty with the same
                    // tables.
                    CommonFunctions.objDatasetTosave.AcceptChanges();
                    CommonFunctions.objDatasetTodelete = CommonFunctions.objDatasetTosave.Clone();
                }
                // boolLoad is true only while this first page loads.
                boolLoad = true;
                LoadData(intRecordFrom, intRecordTo);
                boolLoad = false;

                CommonFunctions.ShowTaskbar(this);


            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        private void Page_MouseEnter(object sender, MouseEventArgs e)
        {
            try
            {
                #region Global Initializations

                CommonFunctions.InitializeCommonValues(this);
                #endregion
                CommonFunctions.CtrlsEnabled(15);
                CommonFunctions.LoadDefaultValues();
                txtServices.Focus();

                // Selects the first report row so that the default values and the record label
                // have a row to work from.
                datagridLevel1.SelectedIndex = 0;
                if (CommonFunctions.objDatasetTosave != null)
                {
                    // Keeps an empty table with the same schema as the first table of the save
                    // dataset.
                    objDataTable = CommonFunctions.objDatasetTosave.Tables[0].Clone();
                }

                GsControlUpdated.boolUpdate = false;
                // The selection handler is called directly with null arguments to refresh the
                // defaults and the record label. That handler never reads its sender or event
                // arguments.
                DataGrid_SelectionChanged(null, null);

                // Delegate equality compares the target and the method, so this removes the
                // subscription. The whole setup therefore runs only on the first mouse entry.
                this.MouseEnter -= new MouseEventHandler(Page_MouseEnter);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        private void Page_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                CommonFunctions.CheckShortcutKey(e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        private void Page_KeyUp(object sender, KeyEventArgs e)
        {
            ShortCutKeys objShortCutKeys = null;
            try
            {
                Cursor = Cursors.Wait;
                // Opens the shortcut-key window only for the configured shortcut key, and only
                // when CommonFunctions.ShowSingleWindow returns false for "ShortCutKeys1". The new
                // window gets this window's command bindings.
                if (e.Key == App.objShortcutKey && !CommonFunctions.ShowSingleWindow("ShortCutKeys1"))
                {
                    objShortCutKeys = new ShortCutKeys();
                    objShortCutKeys._objCommandBindingCol = CommandBindings;
                    CommonFunctions.ShowWindow(objShortCutKeys);
                }
                Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objShortCutKeys = null;
            }
        }
        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Clears shared static state so that the next window does not see this window's
                // results or save dataset.
                CommonFunctions.ClearValue();
                stringResult = null;
                stringStatus = null;
                CommonFunctions.objDatasetTosave = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        private void Page_StateChanged(object sender, EventArgs e)
        {
            try
            {
                // A minimized window is put back to maximized, even if it was in normal size
                // before.
                if (WindowState == WindowState.Minimized)
                {
                    WindowState = WindowState.Maximized;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The cancel arguments are passed on, so the helper decides whether closing goes
                // ahead.
                CommonFunctions.ParentShowInTaskbar(this, e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        private void ToolbarButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CommonFunctions.CommonToolbar(sender, e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        private void BtnComponent_Click(object sender, RoutedEventArgs e)
        {
            clsNavigation objNavigation = null;
            try
            {
                objNavigation = new clsNavigation();
                // The sender must be a GsButton. Its GsCommonWnd flag decides whether navigation
                // also uses its GsCommonWndID, and the button's Name is the navigation key in both
                // cases.
                if ((sender as GsButton).GsCommonWnd)
                {
                    objNavigation.FormNavigations1(((Button)sender).Name.ToString(), (sender as GsButton).GsCommonWndID, this);
                }
                else
                {
                    objNavigation.FormNavigations(((Button)sender).Name.ToString(), this);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objNavigation = null;
            }
        }
        private void BtnServices_Click(object sender, RoutedEventArgs e)
        {
            clsNavigation objNavigation = null;
            try
            {
                this.Cursor = Cursors.Wait;
                objNavigation = new clsNavigation();
                // The clicked button's Name picks the module to open.
                objNavigation.NavigateToModule(((Button)sender).Name.ToString(), this);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objNavigation = null;
                this.Cursor = Cursors.Arrow;
            }
        }
        private void BtnReport_Click(object sender, RoutedEventArgs e)
        {
            DataSet objDataSet = null;
            Evtaren.G8FAS.Proxy.Reporting.clsReportingService objReportService;
            string stringColumns;
            
            string stringSortBy = "";
            try
            {
                // Nothing runs unless both checks pass. Because && short-circuits,
                // EmptyVerification is not called when CheckSelection fails.
                if (CheckSelection() && EmptyVerification())
                {
                    Mouse.OverrideCursor = Cursors.Wait;
                    // The type is compared in upper case. Any type other than REPORT takes the
                    // editable Excel path, which sends data, columns, a filter and a sort order.
                    if (objDataRowSelecedRep["type"].ToString().ToUpper() != "REPORT")
                    {
                        // Refreshes the sort view before the sort order is read from table t1
                        // below.
                        ViewSortBy();
                        objReportService = new Evtaren.G8FAS.Proxy.Reporting.clsReportingService(CommonFunctions.ServiceSettings(stringDetailID != null ? stringDetailID : objDataRowSelecedRep["reportId"].ToString()));
                        stringColumns = GetColumnNames();

                        // Only rows of t1 with a non-empty TAG1 take part, ordered by TAG1. For
                        // example, column A with TAG1 "2" and column B with TAG1 "1" gives "B, A,
                        // ".
                        DataRow[] objrowsSortBy = CommonFunctions.objDatasetTosave.Tables["t1"].Select("TAG1 <> ''", "TAG1 ASC");
                        if (objrowsSortBy.Length > 0)
                        {
                            foreach (DataRow objDataRow in objrowsSortBy)
                            {
                                stringSortBy = stringSortBy + objDataRow["COLUMNNAME"] + ", ";
                            }
                            // Removes the trailing ", ", so "B, A, " becomes "B, A". When no rows
                            // match, stringSortBy stays empty.
                            stringSortBy = stringSortBy.Remove(stringSortBy.Length - 2);
                        }

                        objDataSet = new DataSet();
                        // Copy brings both schema and data. The first table is renamed to match
                        // the loaded dataset's first table, and the service receives that name.
                        objDataSet = CommonFunctions.objDatasetTosave.Copy();
                        objDataSet.Tables[0].TableName = objLoadDataSet.Tables[0].TableName;

                        // The filter is rebuilt only when non-REPORT arguments exist. Clearing it
                        // otherwise keeps a filter from an earlier click out of this request.
                        if (objDataRptArgTable != null && objDataRptArgTable.Select("type <> 'REPORT'", "").Length > 0)
                        {
                            SearchCondition();
                        }
                        else
                        {
                            stringExpression = "";
                        }
                        GetStringArgumentsForExcel();
                        GetStringReportParamForExcel();
                        // The third argument packs the column list, the filter expression and the
                        // sort list in that fixed order.
                        objReportService.GetRTReports_ExcelEdit(objDataSet, GetStringArgumentsForExcel(), GetStringReportParamForExcel(),
                                                                new string[] { stringColumns, stringExpression, stringSortBy }, stringExcelEditableTextBox(),
                                                                out stringStatus, out stringResult);

                        if (stringStatus != "SUCCESS")
                        {
                            // The wait cursor is reset before the error dialog appears, so the
                            // dialog does not show with a busy cursor.
                            Mouse.OverrideCursor = null;
                            CommonFunctions.ShowErrorMessage(stringResult);
                        }
                    }
                    else
                    {
                        // The plain REPORT path always uses reportId, ignores stringDetailID, and
                        // passes no dataset and no column, filter or sort data.
                        objReportService = new Evtaren.G8FAS.Proxy.Reporting.clsReportingService(CommonFunctions.ServiceSettings(objDataRowSelecedRep["reportId"].ToString()));
                        objReportService.GetRTReportsR1V1(null, GetStringArguments(), GetStringReportParam(),
                                                           null, out stringStatus, out stringResult);
                        if (stringStatus != "SUCCESS")
                        {
                            Mouse.OverrideCursor = null;
                            CommonFunctions.ShowErrorMessage(stringResult);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // Clears the override whether the call succeeded, failed or threw.
                Mouse.OverrideCursor = null;
            }
        }
        private void BtnSearch_Click(object sender, RoutedEventArgs e)
        {
            BtnRepIdsFind_Click(sender, e);
        }
        private void BtnRepIdsFind_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Reloads from the first row, with one page of intMaxRow rows.
                LoadData(1, intMaxRow);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        private void BtnNext_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Moves forward one page as long as intRecordTo is below intTotalRecord. Both ends
                // shift together, so the range always stays one page wide.
                if (intTotalRecord > intRecordTo)
                {
                    // For example, with intMaxRow 50 and a total of 120, rows 1–50 become 51–100
                    // and then 101–150. After that, 120 > 150 is false and the page stays put, so
                    // intRecordTo can go past the total.
                    intRecordFrom = intRecordFrom + intMaxRow;
                    intRecordTo = intRecordTo + intMaxRow;
                    LoadData(intRecordFrom, intRecordTo);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        private void BtnPrevious_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Steps back one page unless the range already starts at row 1. For example,
                // 51–100 becomes 1–50.
                if (intRecordFrom > 1)
                {
                    intRecordFrom = intRecordFrom - intMaxRow;
                    intRecordTo = intRecordTo - intMaxRow;
                    LoadData(intRecordFrom, intRecordTo);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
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
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        private void BtnLast_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // An exact multiple of the page size ends the last page on the total. With
                // intMaxRow 50 and a total of 100, the range is 51–100.
                if (intTotalRecord % intMaxRow == 0)
                {
                    intRecordFrom = ((intTotalRecord / intMaxRow) * intMaxRow) - ((intMaxRow - 1));
                    intRecordTo = (intTotalRecord / intMaxRow) * intMaxRow;
                }
                else
                {
                    // With a partial last page, for example a total of 120 and intMaxRow 50, the
                    // range is 101–150, which keeps the full page width past the total.
                    intRecordFrom = ((intTotalRecord / intMaxRow) * (intMaxRow)) + 1;
                    intRecordTo = ((intTotalRecord / intMaxRow) + 1) * (intMaxRow);
                }
                LoadData(intRecordFrom, intRecordTo);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        private void ButtonClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Brings back the report list tab and hides the detail tabs and the wait overlay.
                tabLevel1.Opacity = 1;
                tabLevel2.Visibility = Visibility.Collapsed;
                tabLevel3.Visibility = Visibility.Collapsed;
                tabLevel4.Visibility = Visibility.Collapsed;
                tabLevel5.Visibility = Visibility.Collapsed;
                gridWait.Visibility = Visibility.Collapsed;
                // Clearing the detail id makes the next report run use the selected row's
                // reportId.
                stringDetailID = null;

                foreach (DataRow objDataRow in objDataTableReports.Rows)
                {
                    // Unselects every report by setting its Select flag to "N".
                    objDataRow["Select"] = "N";
                }
                CommonFunctions.objDataGridCurrent = datagridLevel1;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        private void BtntxtClear_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Looks among the sibling controls in the button's parent Grid and clears the
                // first GsTextBox it finds. The break in both branches stops after that one box.
                if (((sender as GsButton).Parent as Grid) != null)
                {
                    Grid objGrid = (sender as GsButton).Parent as Grid;
                    foreach (object objClear in objGrid.Children)
                    {
                        // A box tagged P_BEDEP_ID also resets the shared total and selected record
                        // counters.
                        if ((objClear as GsTextBox) != null && (objClear as GsTextBox).Tag.ToString() == "P_BEDEP_ID")
                        {
                            CommonFunctions.intTotalRecords = 0;
                            CommonFunctions.intSelectedRecords = 0;
                            (objClear as GsTextBox).Text = "";
                            break;
                        }
                        else if ((objClear as GsTextBox) != null)
                        {
                            (objClear as GsTextBox).Text = "";
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                CommonFunctions.DataGrid_SelectionChanged();
                // Defaults are loaded only when the current row is a real row, not the grid's
                // new-item placeholder.
                if (CommonFunctions.objDataGridCurrent.CurrentItem != CollectionView.NewItemPlaceholder)
                {
                    CommonFunctions.LoadDefaultValues();
                }
                // Changes on the sort grid refresh the sort view.
                if (CommonFunctions.objDataGridCurrent == datagridLevel2)
                {
                    ViewSortBy();
                }
                if (datagridLevel1.Items.Count > 0)
                {
                    if (intTotalRecord > 0)
                    {
                        // Shows the absolute row number over the total. For example, SelectedIndex
                        // 4 on the page starting at row 51 with a total of 120 gives "55/120".
                        lblRecords.Content = (datagridLevel1.SelectedIndex + intRecordFrom).ToString() + "/" + intTotalRecord;
                    }
                }
                else
                {
                    // An empty report list clears the label. A list with rows but a total of 0
                    // leaves the label unchanged.
                    lblRecords.Content =  "";
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        private void DataGrid_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
        }
        private void DataGrid_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Arrow-key moves select all the text in the focused GsTextBox, so typing replaces
                // the old value.
                if (e.Key == Key.Up || e.Key == Key.Down)
                {
                    if (CommonFunctions.objFrameworkElementFocus is GsTextBox)
                    {
                        (CommonFunctions.objFrameworkElementFocus as GsTextBox).SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        private void DataGrid_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // A pending double-click is handled once: the flag is reset, focus goes back to
                // the control named by the focused element's Tag, and the event is marked handled.
                if (CommonFunctions.boolDoubleClick)
                {
                    CommonFunctions.boolDoubleClick = false;
                    if (CommonFunctions.objFrameworkElementFocus != null)
                    {
                        CommonFunctions.DataGridControlRetriveFocus(CommonFunctions.objFrameworkElementFocus.Tag.ToString());
                    }
                    e.Handled = true;
                }
                else
                {
                    if (e.OriginalSource is DataGridCell)
                    {
                        
                        // Focus moving into a cell of another grid makes that grid current and
                        // refreshes the shared selection state.
                        if (sender is DataGrid && CommonFunctions.objDataGridCurrent != ((DataGrid)sender))
                        {
                            CommonFunctions.objDataGridCurrent = (DataGrid)sender;
                            CommonFunctions.DataGrid_SelectionChanged();
                        }
                        if (CommonFunctions.objDataGridCurrent.CurrentItem != CollectionView.NewItemPlaceholder)
                        {

                            // boolKeyDown is true only after a key press has finished in
                            // DataGrid_PreviewKeyDown. Focus is moved back to the control only for
                            // keyboard moves outside the sort grid.
                            if (boolKeyDown && CommonFunctions.objDataGridCurrent != datagridLevel2)
                            {
                                CommonFunctions.DataGridControlRetriveFocus();
                            }
                            // A click on a column header sets boolRowHeader in
                            // DataGrid_PreviewMouseLeftButtonDown, and this check keeps such a
                            // click from starting a cell edit.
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
                    else if (e.OriginalSource is GsCheckBox)
                    {
                        CommonFunctions.objDataGridCurrent = (DataGrid)sender;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                // Resets the flag so that each key press affects only the next focus change.
                boolKeyDown = false;
            }
        }
        private void DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            try
            {
                CommonFunctions.DataGrid_CellUpdate();
                // Only an edit to the TAG1 column of the sort grid refreshes the sort view,
                // because TAG1 holds the sort position that BtnReport_Click reads.
                if (CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent == datagridLevel2 && e != null && e.Column != null && e.Column.SortMemberPath != null && e.Column.SortMemberPath == "TAG1" && e.Row != null && e.Row != null)
                {
                    ViewSortBy();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        private void DataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            try
            {
                // List-of-values cells open for editing only after a mouse press or in find mode.
                // A keyboard entry is cancelled, and focus goes to the control for that column's
                // SortMemberPath instead.
                if ((e.Column as GsDataGridTemplateColumn).GsFieldTypes == GsDataGridTemplateColumn._FieldTypes.LOV && !boolMouseDown && !CommonFunctions.boolFind)
                {
                    e.Cancel = true;
                    CommonFunctions.DataGridControlRetriveFocus(e.Column.SortMemberPath);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                // boolMouseDown is set on every preview mouse-down and cleared here, so it covers
                // only the next edit.
                boolMouseDown = false;
            }
        }
        private void DataGrid_Sorting(object sender, DataGridSortingEventArgs e)
        {
            try
            {
                if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                {
                    CommonFunctions.DataGridControlRetriveFocus();
                }

                // When the user does not confirm the pending changes, the event is marked handled
                // and the default sort does not run.
                if (!CommonFunctions.ConfirmSaveChanges())
                {
                    e.Handled = true;
                }

                // The VISIBILITY column is never sorted.
                if (e.Column.SortMemberPath.ToString() == "VISIBILITY")
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        private void DataGrid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Header clicks are recognised by the source object's text containing the theme's
                // header border type name.
                if (e.OriginalSource.ToString().Contains("Microsoft.Windows.Themes.DataGridHeaderBorder"))
                {
                    boolRowHeader = true;
                }
                else
                {
                    boolRowHeader = false;
                    CommonFunctions.DataGrid_PreviewMouseButtonDown(sender, e);
                }

                if (e != null && e.OriginalSource != null && e.OriginalSource is FrameworkElement && (e.OriginalSource as FrameworkElement).TemplatedParent is GsCheckBox)
                {
                    GsCheckBox objGsCheckBox = (e.OriginalSource as FrameworkElement).TemplatedParent as GsCheckBox;
                    // A press on a GsCheckBox whose input value is "Y" runs the checkbox click
                    // handler directly, with null event arguments.
                    if (objGsCheckBox != null && objGsCheckBox.GsInputValue == "Y")
                    {
                        CheckBox_Click(objGsCheckBox, null);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                // Set in finally, so it holds even after an exception, for DataGrid_BeginningEdit
                // to read and reset.
                boolMouseDown = true;
            }
        }

        private void DataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The flag is false while the helper runs and becomes true only when the helper
                // returns normally. If the helper throws, the flag stays false.
                boolKeyDown = false;
                CommonFunctions.DataGrid_PreviewKeyDown(e);
                boolKeyDown = true;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        private void DataGrid_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Double-clicks that come from a Border are marked handled.
                if (e.OriginalSource is Border)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion
    }
}
