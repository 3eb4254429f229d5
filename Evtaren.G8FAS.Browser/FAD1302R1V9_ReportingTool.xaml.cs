/*
 * Runs a reporting-tool window: it pages a list of reports from a service, builds filter controls
 * for the selected report, and loads that report's saved column settings. LoadData fills the first
 * grid with one page of reports. ChangeScreen fetches the chosen report's argument rows and
 * spreads generated controls over three filter panels, using the shared slot counter intCount
 * together with AddControlsForExcel. ShowExcelSettings loads the report's visible column settings
 * into table "t1" of CommonFunctions.objDatasetTosave, and ViewSortBy derives the sort-order grid
 * from that table. Double-clicking a filter box runs a list-of-values lookup through
 * GSValidatation, copies related values into neighbouring boxes, and then clears the shared
 * selected row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using Microsoft.Win32;
using Evtaren.UserControls;
using Evtaren.G8FAS.ClientLibrary;
using Evtaren.G8FAS.ValidatationLibrary;
using System.Windows.Threading;


namespace Evtaren.G8FAS.Browser
{
    public partial class FAD1302R1V9_ReportingTool : Window
    {
        #region Validation
        /// <summary>
        /// Runs a list-of-values lookup for the double-clicked filter box, then copies values from
        /// the chosen row into related boxes; objDataRowLOVSelected is read after the lookup and
        /// always reset in finally.
        /// </summary>
        private void TextBox_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                // The P_BEDEP_ID box has its protected flag cleared during the lookup and set
                // again at the end of the try block.
                if (sender != null && ((sender as GsTextBox).Tag.ToString() == "P_BEDEP_ID"))
                {
                    (sender as GsTextBox).GsProductedField = false;
                }
                // Parameters and the filter expression are prepared before the lookup runs, so the
                // lookup sees the current state of the other filters.
                SetParameterAndExpre((GsTextBox)sender);
                // For an as-on-date box, a non-empty fiscal year becomes the lookup filter
                // parameter. For example, with txtFiscalYear holding 2024 the date lookup is
                // restricted by that value.
                if (sender != null && ((sender as GsTextBox).Tag.ToString() == "P_AS_ON_DATE") && boolFindControl("txtFiscalYear") && ((GsTextBox)FindControl("txtFiscalYear")).Text.Length > 0)
                {
                    GSValidatation.stringFilterParameter = ((GsTextBox)FindControl("txtFiscalYear")).Text;
                }
                // The lookup is skipped for P_BEDEP_ID only when the report type text starts with
                // COMPANY P/L and the selected report id starts with RGL040501; every other case
                // falls through to the shared handler.
                if (sender != null && ((sender as GsTextBox).Tag.ToString() == "P_BEDEP_ID") && boolFindControl("txtReportType") && ((GsTextBox)FindControl("txtReportType")).Text.Trim().ToString().StartsWith("COMPANY P/L") && objDataRowSelecedRep["reportId"].ToString().StartsWith("RGL040501"))
                {

                }
                else
                {
                    // The shared handler fills the box and, when a row is picked, leaves that row
                    // in GSValidatation.objDataRowLOVSelected for the branches below.
                    GSValidatation.GsvTextBox_MouseDoubleClick(sender, e);
                }
                // It is check txtReportFormat textbox text is Available, then get the 
                //row of Report Format List of Values Row description in  Subsides Reference 
                //Description textbox
                if (sender == txtID && ((sender as GsTextBox).Text.ToString().Length > 0))
                {
                    // The column check keeps rows from a different list shape from filling the
                    // report fields.
                    if (GSValidatation.objDataRowLOVSelected != null && GSValidatation.objDataRowLOVSelected.Table.Columns.Contains("type"))
                    {
                        txtReportName.Text = ((GsTextBox)sender).GsDescription;
                        txtType.Text = GSValidatation.objDataRowLOVSelected["type"].ToString();
                        txtPackageName.Text = GSValidatation.objDataRowLOVSelected["packageName"].ToString();
                        // The ref_1 column of the chosen report row supplies the services text.
                        txtServices.Text = GSValidatation.objDataRowLOVSelected["ref_1"].ToString();
                    }
                }
                else if (((GsTextBox)sender).Name == "txtReportFormat" && ((GsTextBox)sender).Text.ToString().Length > 0)
                {
                    // Only a row that carries a DESCRIPTION column fills the report format
                    // description box.
                    if (GSValidatation.objDataRowLOVSelected != null && GSValidatation.objDataRowLOVSelected.Table.Columns.Contains("DESCRIPTION"))
                    {
                        ((GsTextBox)FindControl("txtRepFormatDes")).Text = GSValidatation.objDataRowLOVSelected["DESCRIPTION"].ToString();
                    }
                }
                else if (((GsTextBox)sender).Text.ToString().Length > 0 && GSValidatation.objDataRowLOVSelected != null && ((GsTextBox)sender).GsDescription != null && ((GsTextBox)sender).GsDescription.ToString().Length > 0 && objDataRptArgTable != null)
                {
                    // For any other box that received a description, its argument row names a
                    // companion box in tag2. That box, "txt" plus GetStringName of tag2, is given
                    // the description.
                    DataRow[] dataRows;
                    // The box's Tag holds the argument's columnName, so the Select returns the
                    // argument definition that created this box.
                    dataRows = objDataRptArgTable.Select("columnName = '" + ((GsTextBox)sender).Tag.ToString() + "'");
                    if (dataRows.Length > 0 && dataRows[0].Table.Columns.Contains("tag2") && dataRows[0]["tag2"].ToString().Length > 0)
                    {
                        // The companion box may not exist on this screen, so a null FindControl
                        // result is skipped.
                        if (FindControl("txt" + GetStringName(dataRows[0]["tag2"].ToString())) != null)
                        {
                            ((GsTextBox)FindControl("txt" + GetStringName(dataRows[0]["tag2"].ToString()))).Text = ((GsTextBox)sender).GsDescription.ToString();
                        }
                    }
                }
                // Focus moves on only when the lookup produced a value, so an empty box keeps
                // focus.
                if (((GsTextBox)sender).Text.ToString().Length > 0)
                {
                    MoveToNextControl(sender);
                }
                if (sender != null && ((sender as GsTextBox).Tag.ToString() == "P_BEDEP_ID"))
                {
                    (sender as GsTextBox).GsProductedField = true;
                }
                
            }
            catch (Exception ex)
            {
                // Errors are shown to the user rather than raised, and the finally block still
                // runs.
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // Clearing the shared selected row stops a later double-click from reusing this
                // lookup's row.
                GSValidatation.objDataRowLOVSelected = null;
            }
        }

        // It is used to select perticular window number 
        private void TxtPageNo_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Jumps to a typed page of reports when Return is pressed and reloads that record
            // range.
            try
            {
                if (e.Key == System.Windows.Input.Key.Return)
                {
                    int intIndex;
                    if (int.TryParse(txtPageNo.Text.Trim(), out intIndex))
                    {
                        // The page count is intTotalRecord / intMaxRow + 1 using integer division.
                        // For example, 120 records at 50 per page allow pages 1 to 3. A zero
                        // intMaxRow throws here and is reported by the catch.
                        if (intIndex >= 1 && intIndex <= (intTotalRecord / intMaxRow) + 1)
                        {
                            // Page 3 with 50 rows per page gives intRecordFrom = 101 and
                            // intRecordTo = 150.
                            intRecordFrom = ((intIndex - 1) * intMaxRow) + 1;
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
            catch (Exception ex)
            {
                // Exceptions are reported to the user and not rethrown.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion
        #region RadioButton
        private void RadioButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
        }
        #endregion
        #region Toolbar
        /// <summary>
        /// Delegates command availability to CommonFunctions, using the toolbar named toolbarCommon
        /// found inside the template of ContentControlToolBar.
        /// </summary>
        private void CommandBinding_CanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            try
            {
                // FindName returns null until the template has been applied. The as-cast then
                // passes null to CanExecute.
                e.CanExecute = CommonFunctions.CanExecute((RoutedCommand)e.Command, ContentControlToolBar.Template.FindName("toolbarCommon", ContentControlToolBar) as ToolBar);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Loads one page of reports, records intRecordFrom to intRecordTo, into datagridLevel1 and
        /// updates the record counter; the wait cursor is always restored in finally.
        /// </summary>
        private void LoadData(int intRecordFrom, int intRecordTo)
        {
            // A fresh table and result buffer are created on each call, so nothing from the
            // previous page is carried over.
            objDataTableReports = new System.Data.DataTable();
            stringResult = new string[7];
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                // SearchConditionRptLoad runs first because it prepares stringRptExpression, which
                // the service call below uses.
                SearchConditionRptLoad();
                objListOfValues = new Proxy.ListOfValues.clsListOfValues(CommonFunctions.ServiceSettings());
                // Copying table 0 of the shared dataset gives objDataTableReports that table's
                // schema before the server rows are merged in.
                objDataTableReports = CommonFunctions.objDatasetTosave.Tables[0].Copy();

                // The service returns the requested page, the total number of matching records in
                // intTotal, and a status text; stringResult holds the messages for a failure.
                DataTable objDataTableServerReports = objListOfValues.GetReportingToolsSettingsR1V1(stringRptExpression, intRecordFrom, intRecordTo, out intTotal, out stringStatus, out stringResult);

                if (stringStatus == "SUCCESS")
                {
                    // Rows are cleared before the merge so the grid shows only the new page.
                    objDataTableReports.Clear();
                    objDataTableReports.Merge(objDataTableServerReports);
                    if (!objDataTableReports.Columns.Contains("TRANS_STATUS"))
                    {
                        // The UF default applies to rows added after the column exists.
                        objDataTableReports.Columns.Add("TRANS_STATUS", System.Type.GetType("System.String"));
                        objDataTableReports.Columns["TRANS_STATUS"].DefaultValue = "UF";
                    }
                    if (!objDataTableReports.Columns.Contains("TRANS_STATUS_FLAGS"))
                    {
                        // An expression column: it is false when TRANS_STATUS is UF and true
                        // otherwise, and ISNULL turns a null status into true.
                        objDataTableReports.Columns.Add("TRANS_STATUS_FLAGS", System.Type.GetType("System.Boolean"), "ISNULL(TRANS_STATUS <> 'UF', true)");
                    }
                    if (!objDataTableReports.Columns.Contains("Select"))
                    {
                        // The Select column is added empty, only when the server data lacks it.
                        objDataTableReports.Columns.Add("Select", System.Type.GetType("System.String"));
                    }
                    // The view is sorted by ref_1 and then by ref_2, and the grid is bound to that
                    // default view, so the rows appear in that order.
                    objDataTableReports.DefaultView.Sort = "ref_1 ASC, ref_2 ASC";
                    datagridLevel1.ItemsSource = CollectionViewSource.GetDefaultView(objDataTableReports);
                    CommonFunctions.CtrlsEnabled(19);
                    // The server total is stored for the page-number check in TxtPageNo_KeyDown
                    // and for the counter label.
                    intTotalRecord = intTotal;
                    if (objDataTableReports.Rows.Count > 0)
                    {
                        // The shared selected id is cleared before PageSettings runs for the new
                        // page.
                        CommonFunctions.stringID = null;
                        PageSettings();
                                                
                        if (datagridLevel1.Items.Count > 0)
                        {
                            if (intTotalRecord > 0)
                            {
                                // The label shows the absolute position over the total. For
                                // example, selected index 0 on a page starting at 101 with 120
                                // records gives "101/120".
                                lblRecords.Content = (datagridLevel1.SelectedIndex + intRecordFrom).ToString() + "/" + intTotalRecord.ToString();
                            }

                        }
                        else
                        {
                            lblRecords.Content = "";
                        }
                    }
                    else
                    {
                        // The no-records message is held back while boolLoad is set, so that state
                        // passes silently.
                        if (!boolLoad)
                        {
                            CommonFunctions.ShowSystemMessage("SYS_MSG_00002", "No records found.");
                        }
                        lblRecords.Content = "";
                    }
                }
                else
                {
                    // A non-SUCCESS status shows the server's message array and leaves the grid
                    // unchanged.
                    CommonFunctions.ShowErrorMessage(stringResult);
                }

              
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // The result buffer is released whether the call succeeded or failed.
                stringResult = null;             
                Mouse.OverrideCursor = null;

            }
        }
        
        /// <summary>
        /// Loads the column settings for the selected report, or for its detail variant, into the
        /// shared table t1 and binds them to datagridLevel2. For the REPORT type it clears the
        /// settings grids instead.
        /// </summary>
        private void ShowExcelSettings()
        {
            DataTable objDataTableCopy = null;
            // The table name defaults to the report id; a detail id left from an earlier call
            // takes precedence.
            stringTableName = objDataRowSelecedRep["reportId"].ToString();
            if (stringDetailID != null && stringDetailID.Length > 0)
            {
                stringTableName = stringDetailID;
            }
            string stringISPresent = "";
            try
            {
                // Only non-REPORT types have generated filter panels whose TYPE box can choose
                // between DETAIL and SUMMARY.
                if (objDataRowSelecedRep["type"].ToString() != "REPORT")
                {
                    // The inner loops read the three filter panels directly, so the same scan is
                    // repeated once for each child of grdFilters.
                    foreach (object objGridReportLevel in grdFilters.Children)
                    {
                        foreach (object objFieldRow in objStackPanel.Children)
                        {
                            if (objFieldRow is StackPanel)
                            {
                                foreach (object objComponent in ((StackPanel)(objFieldRow)).Children)
                                {
                                    GsTextBox objGsTextBox = objComponent as GsTextBox;
                                    if (objGsTextBox != null)
                                    {
                                        // A candidate is a box whose Tag ends in TYPE or starts
                                        // with P_TYPE and that is backed by a LISTREFERENCE source
                                        // on field TYPE.
                                        if (objGsTextBox.Tag != null && (objGsTextBox.Tag.ToString().EndsWith("TYPE") || objGsTextBox.Tag.ToString().StartsWith("P_TYPE")))
                                        {
                                            if (objGsTextBox.GsFieldName.ToString().ToUpper() == "TYPE" && objGsTextBox.GsFieldSource.ToString().Replace(" ", "") == "LISTREFERENCE")
                                            {
                                                // DETAIL applies only when the report row has a
                                                // ref_3 value and boolDetails is not set; break
                                                // leaves only the loop over this row's controls.
                                                if (objGsTextBox.Text.Trim() == "DETAIL" && objDataRowSelecedRep != null && objDataRowSelecedRep["ref_3"].ToString().Length > 0 && !boolDetails)
                                                {
                                                    stringDefaultType = objGsTextBox.Text.Trim();
                                                    stringDetailID = objDataRowSelecedRep["reportId"].ToString();
                                                    break;
                                                }
                                                // Both the DETAIL and SUMMARY branches set
                                                // stringDetailID to the current report id, so they
                                                // differ only in the stringDefaultType they record.
                                                if (objGsTextBox.Text.Trim() == "SUMMARY" && objDataRowSelecedRep != null && objDataRowSelecedRep["ref_3"].ToString().Length > 0 && !boolSummary)
                                                {
                                                    stringDefaultType = objGsTextBox.Text.Trim();
                                                    stringDetailID = null;
                                                    stringDetailID = objDataRowSelecedRep["reportId"].ToString();
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }
                        // The second panel is scanned with the same rules as the first.
                        foreach (object objFieldRow in objStackPanel1.Children)
                        {
                            if (objFieldRow is StackPanel)
                            {
                                foreach (object objComponent in ((StackPanel)(objFieldRow)).Children)
                                {
                                    GsTextBox objGsTextBox = objComponent as GsTextBox;
                                    if (objGsTextBox != null)
                                    {
                                        if (objGsTextBox.Tag != null && (objGsTextBox.Tag.ToString().EndsWith("TYPE") || objGsTextBox.Tag.ToString().StartsWith("P_TYPE")))
                                        {
                                            if (objGsTextBox.GsFieldName.ToString().ToUpper() == "TYPE" && objGsTextBox.GsFieldSource.ToString().Replace(" ", "") == "LISTREFERENCE")
                                            {
                                                if (objGsTextBox.Text.Trim() == "DETAIL" && objDataRowSelecedRep != null && objDataRowSelecedRep["ref_3"].ToString().Length > 0 && !boolDetails)
                                                {
                                                    stringDefaultType = objGsTextBox.Text.Trim();
                                                    stringDetailID = objDataRowSelecedRep["reportId"].ToString();
                                                    break;
                                                }
                                                if (objGsTextBox.Text.Trim() == "SUMMARY" && objDataRowSelecedRep != null && objDataRowSelecedRep["ref_3"].ToString().Length > 0 && !boolSummary)
                                                {
                                                    stringDefaultType = objGsTextBox.Text.Trim();
                                                    stringDetailID = null;
                                                    stringDetailID = objDataRowSelecedRep["reportId"].ToString();
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }
                        // The third panel is scanned with the same rules again.
                        foreach (object objFieldRow in objStackPanel2.Children)
                        {
                            if (objFieldRow is StackPanel)
                            {
                                foreach (object objComponent in ((StackPanel)(objFieldRow)).Children)
                                {
                                    GsTextBox objGsTextBox = objComponent as GsTextBox;
                                    if (objGsTextBox != null)
                                    {
                                        if (objGsTextBox.Tag != null && (objGsTextBox.Tag.ToString().EndsWith("TYPE") || objGsTextBox.Tag.ToString().StartsWith("P_TYPE")))
                                        {
                                            if (objGsTextBox.GsFieldName.ToString().ToUpper() == "TYPE" && objGsTextBox.GsFieldSource.ToString().Replace(" ", "") == "LISTREFERENCE")
                                            {
                                                if (objGsTextBox.Text.Trim() == "DETAIL" && objDataRowSelecedRep != null && objDataRowSelecedRep["ref_3"].ToString().Length > 0 && !boolDetails)
                                                {
                                                    stringDefaultType = objGsTextBox.Text.Trim();
                                                    stringDetailID = objDataRowSelecedRep["reportId"].ToString();
                                                    break;
                                                }
                                                if (objGsTextBox.Text.Trim() == "SUMMARY" && objDataRowSelecedRep != null && objDataRowSelecedRep["ref_3"].ToString().Length > 0 && !boolSummary)
                                                {
                                                    stringDefaultType = objGsTextBox.Text.Trim();
                                                    stringDetailID = null;
                                                    stringDetailID = objDataRowSelecedRep["reportId"].ToString();
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                    // The table name is worked out again now that the scan may have set
                    // stringDetailID.
                    stringTableName = objDataRowSelecedRep["reportId"].ToString();
                    if (stringDetailID != null && stringDetailID.Length > 0)
                    {
                        stringTableName = stringDetailID;
                    }
                    if (datagridLevel2.ItemsSource != null)
                    {
                        // The old settings view is detached before the new settings load.
                        datagridLevel2.ItemsSource = CollectionViewSource.GetDefaultView(null);
                    }

                    // Service settings are keyed by the detail id when one exists, and by the
                    // report id otherwise.
                    objListOfValues = new Proxy.ListOfValues.clsListOfValues(CommonFunctions.ServiceSettings((stringDetailID != null ? stringDetailID : objDataRowSelecedRep["reportId"].ToString())));
                    // stringISPresent reports whether saved user settings exist; "NOT FOUND" means
                    // none were found.
                    objLoadDataSet = objListOfValues.GetReportUserSettingsTableR2V1(stringTableName, "REPORTINGTOOLS", out stringISPresent, out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        DataSet objDataSetTemp = new DataSet();
                        // The copy protects objLoadDataSet from the filtering below.
                        objDataSetTemp = objLoadDataSet.Copy();
                        // Only visible columns are kept, ordered by ListViewPosition, so the grid
                        // follows the configured column order.
                        DataRow[] objDataRowsVisible = objDataSetTemp.Tables[0].Select("Visibility = 'Y'", "ListViewPosition ASC");
                        if (objDataRowsVisible.Length > 0)
                        {
                            // CopyToDataTable throws on an empty sequence, which the length check
                            // above prevents.
                            objDataTableCopy = objDataRowsVisible.CopyToDataTable();
                            // Shared table t1 is replaced only when saved settings exist and the
                            // screen is not refreshing. Otherwise t1 keeps its current contents.
                            if (stringISPresent != "NOT FOUND" && objDataTableCopy != null && !boolReferesh)
                            {
                                objDataTableCopy.TableName = "t1";
                                CommonFunctions.objDatasetTosave.Clear();
                                // preserveChanges is true, and MissingSchemaAction.Ignore drops
                                // any column that t1 does not already define.
                                CommonFunctions.objDatasetTosave.Tables["t1"].Merge(objDataTableCopy, true, MissingSchemaAction.Ignore);
                                datagridLevel2.ItemsSource = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetTosave.Tables[0]);
                            }
                        }
                        // The sort-by grid is rebuilt after every successful load, including when
                        // t1 was not replaced.
                        ViewSortBy();
                    }
                    else
                    {
                        CommonFunctions.ShowErrorMessage(stringResult);
                    }
                    
                    // The select-all checkbox is Hidden rather than Collapsed when t1 is empty, so
                    // it keeps its layout space.
                    if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0)
                    {
                        chkbxSelect.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        chkbxSelect.Visibility = System.Windows.Visibility.Hidden;
                    }
                }
                else
                {
                    // For the REPORT type the checkbox is collapsed and both settings grids are
                    // emptied.
                    chkbxSelect.Visibility = System.Windows.Visibility.Collapsed;
                    datagridLevel2.ItemsSource = CollectionViewSource.GetDefaultView(null);
                    datagridLevel3.ItemsSource = CollectionViewSource.GetDefaultView(null);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // Only the result buffer is reset here. stringDetailID and stringDefaultType keep
                // their values for the next call.
                stringResult = null;
            }
        }

        /// <summary>
        /// Builds datagridLevel3 from the rows of the shared table 0 that have a TAG1 value,
        /// ordered by TAG1, so it lists the sort columns in their sort order.
        /// </summary>
        private void ViewSortBy()
        {
            try
            {
                if (datagridLevel3.ItemsSource != null)
                {
                    // The old view is detached before the backing table is cleared and rebuilt.
                    datagridLevel3.ItemsSource = CollectionViewSource.GetDefaultView(null);
                }
                DataSet objDataSet = new DataSet();
                if (objDataTableSortBy != null)
                {
                    objDataTableSortBy.Clear();
                }
                objDataSet = CommonFunctions.objDatasetTosave.Copy();
                // Clone copies only the schema, so the sort table starts with no rows.
                objDataTableSortBy = objDataSet.Tables[0].Clone();
                objDataRowsSortBy = CommonFunctions.objDatasetTosave.Tables[0].Select("TAG1 <> ''", "TAG1 ASC");
                foreach (DataRow objDataRowNew in objDataRowsSortBy)
                {
                    // ImportRow keeps each row's values and state in the new table without
                    // touching the shared dataset.
                    objDataTableSortBy.ImportRow(objDataRowNew);
                }
                datagridLevel3.ItemsSource = CollectionViewSource.GetDefaultView(objDataTableSortBy);
                // The level-2 selection is assigned back to itself after the sort grid is rebound.
                datagridLevel2.SelectedIndex = datagridLevel2.SelectedIndex;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void SaveData()
        {
            try
            {
            }
            finally
            {
                stringResult = null;
            }

        }
        private void DeleteRecord()
        {
        }
        /// <summary>
        /// Saves only when the shared dataset exists and CommonFunctions reports pending updates;
        /// the default row is removed before SaveData runs.
        /// </summary>
        private void Save()
        {
            try
            {
                
                    if (CommonFunctions.objDatasetTosave != null && CommonFunctions.CheckForUpdates())
                    {
                        CommonFunctions.RemoveDefaultRow();
                        SaveData();
                    }
                
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }   
        }

        /// <summary>
        /// Stores the user's settings through CommonFunctions and shows any failure instead of
        /// raising it.
        /// </summary>
        private void SaveUserSettings()
        {
            try
            {
                CommonFunctions.UserSettings();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }

        }
        #endregion
        #region Common Methods
        /// <summary>
        /// Rebuilds the filter screen for the selected report. It fetches the report's argument
        /// rows, places a control for each visible argument into the three panels, and adds the
        /// type-specific text box.
        /// </summary>
        private void ChangeScreen()
        {
            // The argument table is cleared first, so a failed fetch leaves no rows from the
            // previous report for the double-click handler.
            objDataRptArgTable = null;
            bool boolDateDifferenze = false;
            try
            {
                // Slot numbering restarts at 1, and every panel is emptied before the new controls
                // are added.
                intCount = 1;
                objStackPanel.Children.Clear();
                objStackPanel1.Children.Clear();
                objStackPanel2.Children.Clear();
                StackPanelBIReport.Children.Clear();
                // Service settings for the argument lookup are keyed by the window's Tag.
                objListOfValues = new Proxy.ListOfValues.clsListOfValues(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                objDataRptArgTable = objListOfValues.GetReportingToolArgumentsTableR1V1(objDataRowSelecedRep["reportId"].ToString(), out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS")
                {
                    lblReportTitle.Content = objDataRowSelecedRep["reportId"].ToString() + " - " + objDataRowSelecedRep["reportName"].ToString();
                    // The wait overlay is shown and the list tab is dimmed while the report tabs
                    // become visible.
                    gridWait.Visibility = Visibility.Visible;
                    tabLevel1.Opacity = 0.5;
                    tabLevel2.Visibility = Visibility.Visible;
                    tabLevel3.Visibility = Visibility.Visible;
                    tabLevel4.Visibility = Visibility.Visible;
                    tabLevel5.Visibility = Visibility.Collapsed;
                    double dblHeight;
                    double dblWidth;
                    DataSet objDataSet;
                    int intSetupTotal;
                    // Fetches account setup rows for a fiscal year equal to the current calendar
                    // year, from row 1 to intMaxRow.
                    objDataSet = objListOfValues.RetrieveAccountSetupRptListsR1V1("AND(" + "FISCAL_YEAR = '" + System.DateTime.Now.Year.ToString() + "'" + ")", 1, intMaxRow, out intSetupTotal, out stringStatus, out stringResult);
                    // One matching setup row is shared with validation, except for the two listed
                    // report ids. No match, several matches or those ids set it to null.
                    if (objDataSet != null && objDataSet.Tables[0].Rows.Count == 1 && objDataRowSelecedRep["reportId"].ToString() != "RGL040103R1V1" && objDataRowSelecedRep["reportId"].ToString() != "RGL040104R1V1")
                    {
                        GSValidatation.objDataRowInRTUse = objDataSet.Tables[0].Rows[0];
                    }
                    else
                    {
                        GSValidatation.objDataRowInRTUse = null;
                    }
                    // Controls are built only when at least one argument row is marked visible.
                    if (objDataRptArgTable != null && objDataRptArgTable.Rows.Count > 0 && objDataRptArgTable.Select("VISIBILITY ='Y'").Length > 0)
                    {
                        DataRow[] dataRows = objDataRptArgTable.Select("VISIBILITY ='Y'", "ListViewPosition ASC");
                        foreach (DataRow drv in dataRows)
                        {
                            // When ref_4 parses to exactly 44 or ref_5 parses to exactly 382, the
                            // flag is set and stays set for the rest of the loop.
                            if ((drv.Table.Columns.Contains("ref_4") && drv["ref_4"].ToString().Length > 0 && double.TryParse(drv["ref_4"].ToString(), out dblHeight) && dblHeight == 44) || ((drv.Table.Columns.Contains("ref_5") && drv["ref_5"].ToString().Length > 0 && double.TryParse(drv["ref_5"].ToString(), out dblWidth) && dblWidth == 382)))
                            {
                                boolDateDifferenze = true;
                            }
                            if (boolDateDifferenze)
                            {
                                // Once the flag is set, each row takes two slots: one here and one
                                // inside AddControlsForExcel.
                                intCount++;
                            }
                            if (boolDateDifferenze)
                            {
                                // A slot count landing on 8, 16 or 24 is pushed one further. For
                                // example, 7 becomes 8 and then 9, so that control goes into the
                                // second panel.
                                if (intCount == 8 || intCount == 16 || intCount == 24)
                                {
                                    intCount++;
                                }
                            }
                            // Slots 1 to 24 cover the three panels of eight. Past that the user is
                            // told the limit is reached and the remaining arguments are dropped.
                            if (intCount <= 24)
                            {
                                AddControlsForExcel(drv);
                            }
                            else
                            {
                                CommonFunctions.ShowSystemMessage("SYS_MSG_00045", "Selection range reached the maximum level.");
                                break;
                            }
                        }
                        // REPORT types get the report-type box, and every other type gets the
                        // editable box; the two checks are exclusive.
                        if (objDataRowSelecedRep["type"].ToString().ToUpper() == "REPORT")
                        {
                            AddReportTypeTextBox();
                        }
                        if (objDataRowSelecedRep["type"].ToString().ToUpper() != "REPORT")
                        {
                            AddExcelEditableTextBox();
                        }
                    }
                }
                else
                {
                    // When the argument fetch fails, the server message is shown and no controls
                    // are built.
                    CommonFunctions.ShowErrorMessage(stringResult);

                }
                // The shared record counters are reset whether or not the fetch succeeded.
                CommonFunctions.intTotalRecords = 0;
                CommonFunctions.intSelectedRecords = 0;

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // The fiscal-year flag is reset even when an exception occurs.
                boolFiscalyearExist = false;
            }

        }
  
        /// <summary>
        /// This function is used to add control in the three filter panels respectively.
        /// </summary>
        public void AddControlsForExcel(System.Data.DataRow objDataRow)
        {
            // The slot in intCount picks the panel: 1 to 8 go to the first, 9 to 16 to the second,
            // 17 to 24 to the third. For example, intCount 12 places the control in
            // objStackPanel1.
            try
            {
                //Adding control for String DataType
                if (objDataRow["dataType"].ToString() == "STRING")
                {
                    // The three range checks are exclusive, so at most one panel receives the
                    // control.
                    if (intCount <= 8)
                    {
                        objStackPanel.Children.Add(CreateGsTextBox(objDataRow));

                    }
                    if (intCount > 8 && intCount <= 16)
                    {
                        objStackPanel1.Children.Add(CreateGsTextBox(objDataRow));

                    }
                    if (intCount > 16 && intCount <= 24)
                    {
                        objStackPanel2.Children.Add(CreateGsTextBox(objDataRow));

                    }
                    // The slot advances even past 24, when no panel takes the control. A data type
                    // other than STRING, DATE or BOOL adds nothing and uses no slot.
                    intCount++;
                }
                //Adding control for Date DataType
                else if (objDataRow["dataType"].ToString() == "DATE")
                {
                    // Date arguments get a date picker in the panel for the current slot.
                    if (intCount <= 8)
                    {
                        objStackPanel.Children.Add(CreateGsDatePicker(objDataRow));
                    }
                    if (intCount > 8 && intCount <= 16)
                    {
                        objStackPanel1.Children.Add(CreateGsDatePicker(objDataRow));
                    }
                    if (intCount > 16 && intCount <= 24)
                    {
                        objStackPanel2.Children.Add(CreateGsDatePicker(objDataRow));
                    }
                    intCount++;
                }
                //Adding control for datatype = Bool for checkbox
                else if (objDataRow["dataType"].ToString() == "BOOL")
                {
                    // Boolean arguments get a checkbox in the panel for the current slot.
                    if (intCount <= 8)
                    {
                        objStackPanel.Children.Add(CreateGsCheckbox(objDataRow));
                    }
                    if (intCount > 8 && intCount <= 16)
                    {
                        objStackPanel1.Children.Add(CreateGsCheckbox(objDataRow));
                    }
                    if (intCount > 16 && intCount <= 24)
                    {
                        objStackPanel2.Children.Add(CreateGsCheckbox(objDataRow));
                    }
                    intCount++;
                }
            }
            catch (Exception ex)
            {
                // A failed control build is reported, and ChangeScreen carries on with the next
                // argument.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        /// <summary>
        /// Places every supported argument in the single BI report panel with no slot limit. Unlike
        /// the three-panel version, DECIMAL arguments get a text box here.
        /// </summary>
        public void AddControlsForBIReport(System.Data.DataRow objDataRow)
        {
            try
            {
                //Adding control for String DataType
                if (objDataRow["dataType"].ToString() == "STRING" || objDataRow["dataType"].ToString() == "DECIMAL")
                {
                    StackPanelBIReport.Children.Add(CreateGsTextBox(objDataRow));
                    // intCount still advances here, although this method does not use it to choose
                    // a panel.
                    intCount++;
                }
                //Adding control for Date DataType
                else if (objDataRow["dataType"].ToString() == "DATE")
                {
                    // Date arguments get a date picker in the BI panel.
                    StackPanelBIReport.Children.Add(CreateGsDatePicker(objDataRow));
                    intCount++;
                }
                //Adding control for datatype = Bool for checkbox
                else if (objDataRow["dataType"].ToString() == "BOOL")
                {

                    // Boolean arguments get a checkbox in the BI panel.
                    StackPanelBIReport.Children.Add(CreateGsCheckbox(objDataRow));
                    intCount++;
                }
            }
            catch (Exception ex)
            {
                // Failures are shown to the user and not raised, so the caller carries on.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion 

    }
}
