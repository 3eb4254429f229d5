/*
 * Shows a WPF pick-list window that fetches one page of records at a time from a list-of-values
 * service proxy, lets the user check rows across pages, and hands the chosen rows back through the
 * delPassDataRow callback. The constructors normalize the table name, register it in the shared
 * LOV dataset, build the grid columns from saved user settings or from the table's own columns,
 * and apply a localized title. SearchLOV is the hub of the window. It saves the current page's Y/N
 * marks into objDataSetClone by ROW_ID, calls the proxy method chosen by stringName for the range
 * intRecordFrom..intRecordTo, numbers and re-marks the new rows, then refreshes the paging
 * controls. The navigation buttons and the page box only move that range and call SearchLOV. OK or
 * a double-click builds objDataTableToSend and fires the callback, SelectedProduct returns every
 * checked row gathered so far, and F7 saves the column order and widths.
 */
using System;
using System.Data;
using Evtaren.UserControls;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Resources;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Configuration;
using Proxy_ListOfValues = Evtaren.G8FAS.Proxy.ListOfValues;

namespace Evtaren.G8FAS.ValidatationLibrary
{
    public partial class SelectProfiles
    {
        #region Local Members
        /// <summary>
        /// Callback invoked with no arguments from the OK or double-click path, only when
        /// objDataTableToSend is non-null; the window closes right after it returns.
        /// </summary>
        public PassDataRow delPassDataRow;

        /// <summary>
        /// Holds the table name with spaces removed and then either the "R1V1" suffix or the
        /// application-name part stripped. It is the key into the shared LOV and user-settings
        /// datasets and decides which proxy call SearchLOV makes.
        /// </summary>
        private string stringName = null;
        /// <summary>
        /// Built by the three-argument constructor as column='value', or empty when no value was
        /// given; it is cleared when the window closes.
        /// </summary>
        private string stringExpressionFilter = null;
        /// <summary>
        /// Passed to the job, invoice and service-profile proxy calls. Only the three-argument
        /// constructor sets it, so it stays null after the other constructors.
        /// </summary>
        private string stringSearchValue = null;

        private string stringInputValue = null;

        /// <summary>
        /// The paging window is 1-based and inclusive: with a page size of 20, the first page is
        /// 1..20 and the second is 21..40.
        /// </summary>
        private int intRecordFrom = 1;
        /// <summary>
        /// Holds the page size read from the LOVRowCount app setting; every paging calculation
        /// divides or steps by this value.
        /// </summary>
        private int intMaxRow = Convert.ToInt32(ConfigurationManager.AppSettings["LOVRowCount"]);
        private int intRecordTo = Convert.ToInt32(ConfigurationManager.AppSettings["LOVRowCount"]);

        /// <summary>
        /// Holds the page last returned by the proxy, with ROW_ID and Select columns appended by
        /// SearchLOV; this table's default view is the grid source.
        /// </summary>
        private DataSet objDataSetTemp;
        /// <summary>
        /// Holds the rows handed to the callback: either a schema copy filled with the grid's
        /// selected rows, or the whole fetched table when select-all is active.
        /// </summary>
        private DataTable objDataTableToSend;

        /// <summary>
        /// Set by Select All and cleared by Deselect All. While true, each newly fetched page is
        /// marked Y, and OK refetches the whole record range in one call.
        /// </summary>
        private bool boolSelect = false;

        /// <summary>
        /// Holds the total record count returned through the proxy's out parameter and drives all
        /// page arithmetic.
        /// </summary>
        private int intTotalRecord = 0;

        /// <summary>
        /// While this is false, focus leaving the page-number box for a list item, the grid, a
        /// button or a text box is cancelled.
        /// </summary>
        private bool boolMouseDown = false;

        /// <summary>
        /// Schema copy of the fetched table that accumulates every checked row across pages, keyed
        /// by ROW_ID. It survives page changes so that checks can be restored when a page is shown
        /// again.
        /// </summary>
        private DataSet objDataSetClone;
        /// <summary>
        /// Holds the user-settings rows for this list (DisplayName, ColumnWidth, ColumnName,
        /// ListViewPosition). When present, they define the grid columns, and F7 writes them back.
        /// </summary>
        private DataTable objDataTableGridView;
        #endregion Local Members

        public delegate void PassDataRow();

        #region Set Properties
        public string _stringName
        {
            // This setter only changes the window title; it does not touch the stringName field.
            set{ Title = value; }
        }

        /// <summary>
        /// set Input Value
        /// </summary>
        public string _stringInputValue
        {
            set { stringInputValue = value; }
        }
        #endregion Set Properties

        #region Constructor Functions
        /// <summary>
        /// Constructor SelectProfile
        /// </summary>
        public SelectProfiles()
        {
            try
            {
                // Any failure here is shown through ShowException instead of being rethrown, so
                // the caller still gets a window object.
                InitializeComponent();
            }
            catch (Exception ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        /// <summary>
        /// Constructor SelectProfile
        /// </summary>
        public SelectProfiles(string strinTableName)
        {
            try
            {
                InitializeComponent();

                // Spaces are removed first, so "Service Profiles" becomes "ServiceProfiles" before
                // any lookup.
                stringName = strinTableName.Replace(" ", "");

                // The table is registered under the name as it stands here, before the suffix
                // stripping below changes stringName.
                if (!G8FAS.ClientLibrary.CommonFunctions.objDatasetLOV.Tables.Contains(stringName))
                {
                    G8FAS.ClientLibrary.CommonFunctions.objDatasetLOV.Tables.Add(stringName);
                    G8FAS.ClientLibrary.CommonFunctions.objDatasetLOV.Tables[stringName].Namespace = stringName;
                }

                // A name ending in "R1V1" loses that suffix; any other name loses the application
                // name with its "G8FAS" part removed.
                if (stringName.EndsWith("R1V1"))
                {
                    stringName = stringName.Replace("R1V1", "");
                }
                else
                {
                    stringName = stringName.Replace(G8FAS.ClientLibrary.CommonFunctions.stringApplicationName.Replace("G8FAS", ""), "");
                }
                
                // The string indexer of DataTableCollection returns null for an unknown name, so
                // columns and the item source are set only when the stripped name exists in the
                // shared dataset.
                if (G8FAS.ClientLibrary.CommonFunctions.objDatasetLOV != null && G8FAS.ClientLibrary.CommonFunctions.objDatasetLOV.Tables[stringName] != null)
                {
                    AddGridviewColumn(G8FAS.ClientLibrary.CommonFunctions.objDatasetLOV.Tables[stringName]);
                    
                    // The localization table is keyed by the current page's Tag. It becomes the
                    // layout's DataContext for bindings, and its first row's wndTitle replaces the
                    // title only when a current text box is set.
                    if (G8FAS.ClientLibrary.CommonFunctions.objDatasetLocalization != null && G8FAS.ClientLibrary.CommonFunctions.objDatasetLocalization.Tables.Contains(G8FAS.ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()))
                    {
                        LayoutRoot.DataContext = System.Windows.Data.CollectionViewSource.GetDefaultView(G8FAS.ClientLibrary.CommonFunctions.objDatasetLocalization.Tables[G8FAS.ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()]);

                        if (G8FAS.ClientLibrary.CommonFunctions.objTextBoxCurrent != null && G8FAS.ClientLibrary.CommonFunctions.objDatasetLocalization.Tables[G8FAS.ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains("wndTitle"))
                        {
                            Title = G8FAS.ClientLibrary.CommonFunctions.objDatasetLocalization.Tables[G8FAS.ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0]["wndTitle"].ToString();
                        }
                    }

                    // This constructor shows the shared LOV table directly and does not call
                    // SearchLOV, so objDataSetTemp stays null until a search button runs.
                    listviewProductProfile.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(G8FAS.ClientLibrary.CommonFunctions.objDatasetLOV.Tables[stringName]);

                    // Setting the index to -1 starts the grid with no row selected.
                    listviewProductProfile.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Constructor SelectProfile
        /// </summary>
        public SelectProfiles(string strinTableName, string stringColumnName, string stringColumnValue)
        {
            try
            {
                InitializeComponent();

                stringName = strinTableName.Replace(" ", "");

                if (!G8FAS.ClientLibrary.CommonFunctions.objDatasetLOV.Tables.Contains(stringName))
                {
                    G8FAS.ClientLibrary.CommonFunctions.objDatasetLOV.Tables.Add(stringName);
                    G8FAS.ClientLibrary.CommonFunctions.objDatasetLOV.Tables[stringName].Namespace = stringName;
                }

                if (stringName.EndsWith("R1V1"))
                {
                    stringName = stringName.Replace("R1V1", "");
                }
                else
                {
                    stringName = stringName.Replace(G8FAS.ClientLibrary.CommonFunctions.stringApplicationName.Replace("G8FAS", ""), "");
                }

                // An empty value gives an empty filter; any other value is quoted as a string
                // literal after the column name.
                if (stringColumnValue != "")
                {
                    stringExpressionFilter = stringColumnName + "='" + stringColumnValue + "'";
                }
                else
                {
                    stringExpressionFilter = "";
                }

                // Unlike the one-argument constructor, this one builds columns without first
                // checking that the stripped table name exists.
                AddGridviewColumn(G8FAS.ClientLibrary.CommonFunctions.objDatasetLOV.Tables[stringName]);

                if (G8FAS.ClientLibrary.CommonFunctions.objDatasetLocalization != null && G8FAS.ClientLibrary.CommonFunctions.objDatasetLocalization.Tables.Contains(G8FAS.ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()))
                {
                    LayoutRoot.DataContext = System.Windows.Data.CollectionViewSource.GetDefaultView(G8FAS.ClientLibrary.CommonFunctions.objDatasetLocalization.Tables[G8FAS.ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()]);

                    if (G8FAS.ClientLibrary.CommonFunctions.objTextBoxCurrent != null && G8FAS.ClientLibrary.CommonFunctions.objDatasetLocalization.Tables[G8FAS.ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains("wndTitle"))
                    {
                        Title = G8FAS.ClientLibrary.CommonFunctions.objDatasetLocalization.Tables[G8FAS.ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0]["wndTitle"].ToString();
                    }
                }

                stringSearchValue = stringColumnValue;
                // Runs the first fetch immediately, for range 1..intMaxRow, using the value passed
                // in as the search value.
                SearchLOV();

                // SearchLOV selects row 0 after loading, so this clears that selection again.
                listviewProductProfile.SelectedIndex = -1;
            }
            catch (ArgumentNullException ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
            catch (InvalidOperationException ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
            catch (Exception ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion Constructor Functions
        #region Window Functions

        /// <summary>
        /// this Function is used for change the font style & size
        /// </summary>
        private void WndProductProfiles1_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // The shared font is applied only when a font name has been set; otherwise the
                // XAML defaults stay.
                if (G8FAS.ClientLibrary.CommonFunctions.stringFontName != null)
                {
                    this.FontFamily = new FontFamily(G8FAS.ClientLibrary.CommonFunctions.stringFontName);
                    this.FontSize = G8FAS.ClientLibrary.CommonFunctions.doubleFontSize;
                }
            }
            catch (Exception ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            try
            {
                // Clears the table name and filter when the window closes.
                stringName = null;
                stringExpressionFilter = null;
            }
                catch (Exception ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion Window Functions
        #region Events Functions

        /// <summary>
        /// select All row
        /// </summary>
        private void BtnSelectAll_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Setting the flag first makes every later SearchLOV mark its whole page Y. Before
                // any fetch, objDataSetTemp is null and the loop throws into the catch below.
                boolSelect = true;
                listviewProductProfile.SelectAll();

                // Only rows on the page currently loaded are marked here; other pages are marked
                // as SearchLOV fetches them.
                foreach (DataRow drItemsSource in objDataSetTemp.Tables[0].Rows)
                {
                    if (objDataSetTemp.Tables[0].Columns.Contains("Select"))
                    {
                        drItemsSource["Select"] = "Y";
                    }
                }
            }
            catch (Exception ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Deslect All
        /// </summary>
        private void BtnDeselectAll_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Clearing the flag stops automatic marking on later pages, and the loop marks
                // every row of the current page N.
                boolSelect = false;
                listviewProductProfile.UnselectAll();

                foreach (DataRow drItemsSource in objDataSetTemp.Tables[0].Rows)
                {
                    if (objDataSetTemp.Tables[0].Columns.Contains("Select"))
                    {
                        drItemsSource["Select"] = "N";
                    }
                }
            }
            catch (Exception ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// on ok click
        /// </summary>
        private void BtnOk_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // The OK button reuses the double-click handler. The null event arguments make
                // that handler skip its double-click check.
                LstvwProductProfile_MouseDoubleClick(null, null);
            }
            catch (Exception ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// MouseDoubleClick For Listview
        /// </summary>
        private void LstvwProductProfile_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Wait;

                // With null arguments from OK the body always runs. For a real double-click it
                // runs only when CheckDoubleClick returns false.
                if (e == null || !G8FAS.ClientLibrary.CommonFunctions.CheckDoubleClick(e))
                {
                    if (objDataSetTemp != null)
                    {
                        // The grid's selected rows are sent unless select-all is on and every row
                        // on the page is still Y. For example, with 20 items and 3 unchecked, 17
                        // differs from 20, so only the selected rows go.
                        if (boolSelect == false || (boolSelect == true && objDataSetTemp != null && objDataSetTemp.Tables[0].Select("Select = 'Y'").Length != listviewProductProfile.Items.Count))
                        {
                            if (listviewProductProfile.SelectedItems.Count > 0)
                            {
                                // Clone copies only the schema of the first selected row's table.
                                // With nothing selected, objDataTableToSend keeps its earlier
                                // value and the loop adds nothing.
                                objDataTableToSend = ((System.Data.DataRowView)(listviewProductProfile.SelectedItem)).Row.Table.Clone();
                            }

                            foreach (System.Data.DataRowView dr in listviewProductProfile.SelectedItems)
                            {
                                objDataTableToSend.ImportRow(dr.Row);
                            }
                        }
                        else if (boolSelect == true)
                        {
                            // When every row is checked under select-all, the range is widened to
                            // 1..intTotalRecord so one fetch holds all records. SearchLOV then
                            // points objDataTableToSend at that table because boolSelect is true.
                            intRecordFrom = 1;
                            intRecordTo = intTotalRecord;
                            SearchLOV();

                            if (listviewProductProfile.SelectedItem != null)
                            {
                                listviewProductProfile.ScrollIntoView(listviewProductProfile.SelectedItem);
                            }
                        }


                        // The callback runs only when there is something to send, but the window
                        // closes in either case once a page has been loaded.
                        if (objDataTableToSend != null)
                        {
                            delPassDataRow();
                        }

                        this.Close();
                    }
                }

                // This line is reached only when no exception occurred; the wait cursor stays
                // after a failure.
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void datagridMulSelection_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // A mouse-down whose original source's type name contains DataGridHeaderBorder is
            // marked handled, so the grid never receives clicks on that header border.
            if (e.OriginalSource != null && e.OriginalSource.ToString().Contains("DataGridHeaderBorder"))
            {
                e.Handled = true;
            }
        }


        private void BtnFind_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Find always restarts at the first page with the current search inputs.
                intRecordFrom = 1;
                intRecordTo = intMaxRow;
                SearchLOV();
            }
            catch (Exception ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void BtnNext_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Next moves only while records remain past the range end. Both ends shift by one
                // page, so 1..20 becomes 21..40.
                if (intTotalRecord > intRecordTo)
                {
                    intRecordFrom = intRecordFrom + intMaxRow;
                    intRecordTo = intRecordTo + intMaxRow;
                    SearchLOV();
                }
            }
            catch (Exception ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void BtnPrevious_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Previous moves only when not already on the first page, for example from 21..40
                // back to 1..20.
                if (intRecordFrom > 1)
                {
                    intRecordFrom = intRecordFrom - intMaxRow;
                    intRecordTo = intRecordTo - intMaxRow;
                    SearchLOV();
                }
            }
            catch (Exception ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void BtnFirst_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                intRecordFrom = 1;
                intRecordTo = intMaxRow;
                SearchLOV();
            }
            catch (Exception ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void BtnLast_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // With 40 records and a page size of 20, the remainder is 0, so the range is
                // 21..40. With 45 records it is 41..60, and SearchLOV numbers only rows up to 45.
                // With no records, the range becomes -19..0.
                if ((intTotalRecord % intMaxRow) == 0)
                {
                    intRecordFrom = (intTotalRecord / intMaxRow * intMaxRow)-(intMaxRow - 1);
                    intRecordTo = intTotalRecord / intMaxRow * intMaxRow;
                }
                else
                {
                    intRecordFrom = (intTotalRecord / intMaxRow * intMaxRow) + 1;
                    intRecordTo = ((intTotalRecord / intMaxRow)+1) * intMaxRow;
                }

                SearchLOV();
            }
            catch (Exception ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void TxtPageNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Enter)
                {
                    int intPage;
                    // Text that is not an integer, such as the "2/3" that PageSettings writes,
                    // fails TryParse and shows the format message.
                    if (Int32.TryParse(txtPageNo.Text.Trim(), out intPage))
                    {
                        // The accepted page number runs from 1 to total divided by page size plus
                        // one; for 45 records and 20 per page, that is 1..3.
                        if (intPage >= 1 && intPage <= ((intTotalRecord / intMaxRow)+1))
                        {
                            // Page 3 with 20 per page gives the range 41..60.
                            intRecordFrom = ((intPage - 1) * intMaxRow) + 1;
                            intRecordTo = intRecordFrom + (intMaxRow - 1);
                            SearchLOV();
                        }
                        else
                        {
                            System.Windows.MessageBox.Show("Invalid Window number");
                        }
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Invalid Integer format");
                    }
                }
            }
            catch (Exception ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void TxtPageNo_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                // Focus that is leaving for the listed control types is cancelled so it stays in
                // the page box. The flag is reset after every focus change.
                if (!e.Handled)
                {
                    if (e.NewFocus is ListViewItem || e.NewFocus is DataGrid || e.NewFocus is GsButton || e.NewFocus is GsTextBox)
                    {
                        if (!boolMouseDown)
                        {
                            e.Handled = true;
                        }
                    }
                }
                boolMouseDown = false;
            }
            catch (Exception ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Merges the current page's Y/N marks into objDataSetClone and returns its table with
        /// ROW_ID removed. AcceptChanges runs first, so the returned rows are in the Unchanged
        /// state. Any failure returns null.
        /// </summary>
        public DataTable SelectedProduct()
        {
            try
            {
                if (objDataSetClone == null)
                {
                    // The first call takes a schema-only copy of the fetched dataset; a null
                    // objDataSetTemp ends in the catch.
                    objDataSetClone = objDataSetTemp.Clone();

                    if (objDataSetClone != null)
                    {
                        // Rows marked Y are imported only when no row with the same ROW_ID is
                        // already held. Because ROW_ID is the absolute record number, revisiting a
                        // page adds no duplicates.
                        DataRow[] drSelected = objDataSetTemp.Tables[0].Select("Select = 'Y'");

                        foreach (DataRow drItem in drSelected)
                        {
                            if (objDataSetClone.Tables[0].Select("ROW_ID = '" + drItem["ROW_ID"].ToString() + "'").Length == 0)
                            {
                                objDataSetClone.Tables[0].ImportRow(drItem);
                            }
                        }

                        // Rows marked N are removed from the clone. Rows whose Select is still
                        // null match neither filter and are left as they are.
                        drSelected = objDataSetTemp.Tables[0].Select("Select = 'N'");

                        foreach (DataRow drItem in drSelected)
                        {
                            if (objDataSetClone.Tables[0].Select("ROW_ID = '" + drItem["ROW_ID"].ToString() + "'").Length > 0)
                            {
                                objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select("ROW_ID = '" + drItem["ROW_ID"].ToString() + "'")[0]);
                            }
                        }

                    }

                    // ROW_ID is internal numbering, so it is dropped before the table is returned.
                    objDataSetClone.Tables[0].Columns.Remove("ROW_ID");
                    objDataSetClone.AcceptChanges();
                    return objDataSetClone.Tables[0];
                }
                else
                {
                    DataRow[] drSelected = objDataSetTemp.Tables[0].Select("Select = 'Y'");

                    foreach (DataRow drItem in drSelected)
                    {
                        if (objDataSetClone.Tables[0].Select("ROW_ID = '" + drItem["ROW_ID"].ToString() + "'").Length == 0)
                        {
                            objDataSetClone.Tables[0].ImportRow(drItem);
                        }
                    }

                    drSelected = objDataSetTemp.Tables[0].Select("Select = 'N'");

                    foreach (DataRow drItem in drSelected)
                    {
                        if (objDataSetClone.Tables[0].Select("ROW_ID = '" + drItem["ROW_ID"].ToString() + "'").Length > 0)
                        {
                            objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select("ROW_ID = '" + drItem["ROW_ID"].ToString() + "'")[0]);
                        }
                    }

                    objDataSetClone.Tables[0].Columns.Remove("ROW_ID");
                    objDataSetClone.AcceptChanges();
                    return objDataSetClone.Tables[0];
                }
            }
            catch (Exception ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
                return null;
            }
        }
        #endregion Events Functions

        #region Functions

        /// <summary>
        /// Add Columns for Grid
        /// </summary>
        private void AddGridviewColumn(DataTable objDataTable)
        {
            try
            {
                // The settings table is looked up under the stripped name. If it is absent,
                // objDataTableGridView keeps any earlier value.
                if (G8FAS.ClientLibrary.CommonFunctions.objDatasetUserSettings.Tables.Contains(stringName))
                {
                    objDataTableGridView = G8FAS.ClientLibrary.CommonFunctions.objDatasetUserSettings.Tables[stringName];
                }

                if (objDataTableGridView != null)
                {
                    // Column 0 is always a narrow, non-resizable check column with the sort path
                    // Select; UserSettings relies on this and starts its loops at index 1.
                    System.Windows.Controls.DataGridTemplateColumn dataGridTemplateColumn = new DataGridTemplateColumn();
                    dataGridTemplateColumn.Header = "";
                    dataGridTemplateColumn.Width = 1;
                    dataGridTemplateColumn.SortMemberPath = "Select";
                    dataGridTemplateColumn.CanUserResize = false;
                    dataGridTemplateColumn.CellTemplate = G8FAS.ClientLibrary.CommonFunctions.CreateSearchCellTemplate(null);
                    listviewProductProfile.Columns.Add(dataGridTemplateColumn);

                    // Settings rows are ordered by ListViewPosition as strings, such as C001 and
                    // C012. With no rows, CopyToDataTable throws, and only the check column gets
                    // added.
                    foreach (DataRow drColumnSetting in objDataTableGridView.Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                    {
                        dataGridTemplateColumn = new DataGridTemplateColumn();
                        // Each settings row supplies the header from DisplayName, the width from
                        // ColumnWidth, and the sort path from ColumnName.
                        dataGridTemplateColumn.Header = drColumnSetting["DisplayName"].ToString();
                        dataGridTemplateColumn.Width = new DataGridLength(Convert.ToDouble(drColumnSetting["ColumnWidth"].ToString()));
                        dataGridTemplateColumn.SortMemberPath = drColumnSetting["ColumnName"].ToString();
                        dataGridTemplateColumn.CellTemplate = G8FAS.ClientLibrary.CommonFunctions.CreateSearchCellTemplate(drColumnSetting);
                        listviewProductProfile.Columns.Add(dataGridTemplateColumn);
                    }
                }
                else
                {
                    System.Windows.Controls.DataGridTemplateColumn dataGridTemplateColumn = new DataGridTemplateColumn();
                    dataGridTemplateColumn.Header = "";
                    dataGridTemplateColumn.Width = 1;
                    dataGridTemplateColumn.SortMemberPath = "Select";
                    dataGridTemplateColumn.CanUserResize = false;
                    dataGridTemplateColumn.CellTemplate = G8FAS.ClientLibrary.CommonFunctions.CreateSearchCellTemplate(null);
                    listviewProductProfile.Columns.Add(dataGridTemplateColumn);

                    // Without saved settings, one column is made per table column, skipping the
                    // six created/modified audit columns.
                    foreach (DataColumn dcColumn in objDataTable.Columns)
                    {
                        if (dcColumn.ColumnName != "MODIFIED_AT" && dcColumn.ColumnName != "MODIFIED_BY" && dcColumn.ColumnName != "MODIFIED_ON" && dcColumn.ColumnName != "CREATED_AT" && dcColumn.ColumnName != "CREATED_BY" && dcColumn.ColumnName != "CREATED_ON")
                        {
                            dataGridTemplateColumn = new DataGridTemplateColumn();
                            
                            // An empty caption falls back to the column name; every such column
                            // gets width 160 and an upper-case sort path.
                            if (dcColumn.Caption != "")
                            {
                                dataGridTemplateColumn.Header = dcColumn.Caption.ToString();
                            }
                            else
                            {
                                dataGridTemplateColumn.Header = dcColumn.ColumnName;
                            }

                            dataGridTemplateColumn.Width = new DataGridLength(160);
                            dataGridTemplateColumn.SortMemberPath = dcColumn.ColumnName.ToUpper();
                            dataGridTemplateColumn.CellTemplate = G8FAS.ClientLibrary.CommonFunctions.CreateCellTemplate(dcColumn);
                            listviewProductProfile.Columns.Add(dataGridTemplateColumn);
                        }
                    }
                }
            }
            catch (System.Windows.ResourceReferenceKeyNotFoundException ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
            catch (ArgumentNullException ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
            catch (ArgumentException ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
            catch (Exception ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// this Function is used for search the LOV
        /// </summary>
        private void SearchLOV()
        {
            try
            {
                // Before the page is replaced, its current Y/N marks are saved into the clone so
                // that checks carry over between pages.
                if (objDataSetTemp != null)
                {
                    if (objDataSetClone == null)
                    {
                        objDataSetClone = objDataSetTemp.Clone();
                    }

                    if (objDataSetClone != null)
                    {
                        DataRow[] drSelected = objDataSetTemp.Tables[0].Select("Select = 'Y'");

                        foreach (DataRow drItem in drSelected)
                        {
                            if (objDataSetClone.Tables[0].Select("ROW_ID = '" + drItem["ROW_ID"].ToString() + "'").Length == 0)
                            {
                                objDataSetClone.Tables[0].ImportRow(drItem);
                            }
                        }

                        drSelected = objDataSetTemp.Tables[0].Select("Select = 'N'");

                        foreach (DataRow drItem in drSelected)
                        {
                            if (objDataSetClone.Tables[0].Select("ROW_ID = '" + drItem["ROW_ID"].ToString() + "'").Length > 0)
                            {
                                objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select("ROW_ID = '" + drItem["ROW_ID"].ToString() + "'")[0]);
                            }
                        }

                    }

                }

                // A new proxy is built with the shared service settings on every search.
                Proxy_ListOfValues.clsListOfValues objProxy = new Proxy_ListOfValues.clsListOfValues(G8FAS.ClientLibrary.CommonFunctions.ServiceSettings());

                string strErrorMsgId; string[] arrMessage;

                // The proxy call is chosen by the stripped name. The job and invoice lists pass
                // the text box and the search value. Five service-profile names filter on
                // QTNSER.BESER_ID, and every other name filters on SER.ID without a search value.
                if (stringName == "FBL0501Jobs")
                {
                    objDataSetTemp = objProxy.ReteriveAPServiceProfileR1V1(txtJobNo.Text.Trim(), stringSearchValue, "", intRecordFrom, intRecordTo, out intTotalRecord, out strErrorMsgId, out arrMessage);
                }
                else if (stringName == "FBL0502InvoiceProfiles")
                {
                    objDataSetTemp = objProxy.ReteriveAPInvoiceProfileR1V1(txtJobNo.Text.Trim(), stringSearchValue, "", intRecordFrom, intRecordTo, out intTotalRecord, out strErrorMsgId, out arrMessage);
                }
                else if(stringName == "FOP0201ServiceProfiles" || stringName  == "FOP0101ServiceProfiles" || stringName == "FFR0102ServiceProfiles" || stringName == "FFR0202ServiceProfiles" || stringName == "FTM0102ServiceProfiles")
                { 
                    lblNo.Content = "Service ID";
 
                    string stringFilter;
                    // A filter is added only when the text has something left after removing %, so
                    // an input of just "%" fetches without a filter.
                    if (txtJobNo.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0)
                    {
                        // Single quotes are doubled inside the literal (AB'C becomes 'AB''C'), "
                        // %" is collapsed to "%", and Upper on both sides makes the LIKE
                        // case-insensitive.
                        stringFilter = "AND (Upper(QTNSER.BESER_ID) Like Upper('" + txtJobNo.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))";
                    }
                    else
                    {
                        stringFilter = "";
                    }

                    objDataSetTemp = objProxy.ReteriveADNServiceProfileR1V1(stringSearchValue, stringFilter, intRecordFrom, intRecordTo, out intTotalRecord, out strErrorMsgId, out arrMessage);
                }
                else
                {
                    lblNo.Content = "Service ID";

                    string stringFilter;
                    if (txtJobNo.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0)
                    {
                        stringFilter = "AND (Upper(SER.ID) Like Upper('" + txtJobNo.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))";
                    }
                    else
                    {
                        stringFilter = "";
                    }
                    objDataSetTemp = objProxy.ReteriveServiceIDR1V1(stringFilter, intRecordFrom, intRecordTo, out intTotalRecord, out strErrorMsgId, out arrMessage);

                    //For R1V6
                    if(objDataSetTemp!=null  && objDataSetTemp.Tables.Count>0 && G8FAS.ClientLibrary.CommonFunctions.objPageCurrent != null && G8FAS.ClientLibrary.CommonFunctions.objPageCurrent.Tag != null )
                    { 
                        // For these two page tags, the ID column is renamed BESER_ID so the table
                        // carries the same column name as the service-profile lists.
                        if (G8FAS.ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString() == "FSL0201R1V6" || G8FAS.ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString() == "FSL0208R1V6")
                        {
                            objDataSetTemp.Tables[0].Columns["ID"].ColumnName = "BESER_ID";
                        }
                    }
                }

                if (objDataSetTemp != null && objDataSetTemp.Tables.Count > 0)
                {
                    // ROW_ID stores the absolute record number, so row 0 of range 21..40 gets
                    // "21". The test against intTotalRecord stops numbering after the last record:
                    // for 45 records on range 41..60, only rows 0..4 are numbered.
                    objDataSetTemp.Tables[0].Columns.Add("ROW_ID", Type.GetType("System.String"));
                    for (int i = 0; i <= (intRecordTo - intRecordFrom); i++)
                    {
                        if (intTotalRecord >= intRecordFrom + i)
                        {
                            objDataSetTemp.Tables[0].Rows[i]["ROW_ID"] = (intRecordFrom + i).ToString();
                        }
                    }

                    // The new Select column starts null on every row, which is neither Y nor N
                    // until a mark is applied.
                    objDataSetTemp.Tables[0].Columns.Add("Select", Type.GetType("System.String"));

                    // Under select-all, the whole page is marked Y and merged into the clone at
                    // once, and objDataTableToSend points at this page table.
                    if (boolSelect)
                    {
                        objDataTableToSend = objDataSetTemp.Tables[0];

                        foreach (DataRow drItemsSource in objDataSetTemp.Tables[0].Rows)
                        {
                            if (objDataSetTemp.Tables[0].Columns.Contains("Select"))
                            {
                                drItemsSource["Select"] = "Y";
                            }
                        }

                        if (objDataSetClone == null)
                        {
                            objDataSetClone = objDataSetTemp.Clone();
                        }

                        if (objDataSetClone != null)
                        {
                            DataRow[] drSelected = objDataSetTemp.Tables[0].Select("Select = 'Y'");

                            foreach (DataRow drItem in drSelected)
                            {
                                if (objDataSetClone.Tables[0].Select("ROW_ID = '" + drItem["ROW_ID"].ToString() + "'").Length == 0)
                                {
                                    objDataSetClone.Tables[0].ImportRow(drItem);
                                }
                            }

                            drSelected = objDataSetTemp.Tables[0].Select("Select = 'N'");

                            foreach (DataRow drItem in drSelected)
                            {
                                if (objDataSetClone.Tables[0].Select("ROW_ID = '" + drItem["ROW_ID"].ToString() + "'").Length > 0)
                                {
                                    objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select("ROW_ID = '" + drItem["ROW_ID"].ToString() + "'")[0]);
                                }
                            }
                        }
                    }

                    // Y marks are restored from the clone to rows with a matching ROW_ID, so
                    // checks made on an earlier visit to this page reappear.
                    if (objDataSetClone != null)
                    {
                        foreach (DataRow drItem in objDataSetClone.Tables[0].Rows)
                        {
                            DataRow[] drSelected = objDataSetTemp.Tables[0].Select("ROW_ID = '" + drItem["ROW_ID"].ToString() + "'");
                            if (drSelected.Length > 0)
                            {
                                drSelected[0]["Select"] = "Y";
                            }
                        }
                    }

                    // The paging text and buttons are refreshed before the grid is rebound; the
                    // second call below also covers an empty result.
                    PageSettings();

                    listviewProductProfile.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(objDataSetTemp.Tables[0]);
                    // Selecting row 0 and scrolling to it leaves the first record visible and
                    // highlighted after each fetch.
                    listviewProductProfile.SelectedIndex = 0;

                    if (listviewProductProfile.SelectedItem != null)
                    {
                        listviewProductProfile.ScrollIntoView(listviewProductProfile.SelectedItem);
                    }
                }
                else
                {
                    // An empty or null result clears the grid.
                    listviewProductProfile.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(null);
                }

                PageSettings();
            }
            catch (Exception ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// this Function is used set Page settings
        /// </summary>
        private void PageSettings()
        {
            try
            {
                int intTotalPages;
                int intCurrentPage;

                // Pages are rounded up: 45 records at 20 per page gives 2 + 1 = 3. The current
                // page comes from intRecordFrom, where 41 gives 3, so the box shows "3/3".
                if (intTotalRecord <= intMaxRow)
                {
                    intTotalPages = 1;
                }
                else
                {
                    intTotalPages = intTotalRecord / intMaxRow + (intTotalRecord % intMaxRow == 0 ? 0 : 1);
                }

                if (intRecordFrom <= intMaxRow)
                {
                    intCurrentPage = 1;
                }
                else
                {
                    intCurrentPage = intRecordFrom / intMaxRow + (intRecordFrom % intMaxRow == 0 ? 0 : 1);
                }

                txtPageNo.Text = intCurrentPage.ToString() + "/" + intTotalPages.ToString();

                // First and Previous are disabled up front and re-enabled below only when not on
                // page 1. With a single page, the whole navigation panel is hidden instead.
                btnFirst.IsEnabled = false;
                btnPrevious.IsEnabled = false;

                if (intTotalPages == 1)
                {
                    stkpanelNavigation.Visibility = System.Windows.Visibility.Hidden;
                }
                else
                {
                    stkpanelNavigation.Visibility = System.Windows.Visibility.Visible;

                    if (intCurrentPage == intTotalPages)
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
            catch (Exception ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// this function is used for user Setting
        /// </summary>
        private void UserSettings()
        {
            // Compares the grid's columns with the saved settings and, if the order or any width
            // differs, writes them back through the proxy and refreshes the shared settings copy.
            // It acts only when settings were loaded for this list.
            Proxy_ListOfValues.clsListOfValues objSetUserSettings = null;
            DataTable dt = null;
            DataRow[] drDataRow = null;

            try
            {
                if (objDataTableGridView != null)
                {
                    objSetUserSettings = new Proxy_ListOfValues.clsListOfValues(G8FAS.ClientLibrary.CommonFunctions.ServiceSettings());

                    dt = objDataTableGridView.Select("", "ListViewPosition ASC").CopyToDataTable();

                    int count = 1;

                    bool boolColumnName = false;
                    bool boolTabOrder = false;
                    bool boolColumnWidth = false;
                    string strStatus = "";
                    string[] strMessage;
                    
                    // The loop starts at 1 to skip the check column, so grid column i is paired
                    // with settings row i-1 in saved order.
                    for (int i = 1; i < listviewProductProfile.Columns.Count; i++)
                    { 

                        // Order is compared by display index, so dragging a column to a new
                        // position sets the name flag.
                        if (listviewProductProfile.Columns[i].SortMemberPath != null && listviewProductProfile.ColumnFromDisplayIndex(i).SortMemberPath.ToString().Replace(" ", "") != dt.Rows[i - 1]["ColumnName"].ToString().Replace(" ", ""))
                        {
                            boolColumnName = true;
                        }
                        // Widths are compared as text, so the DataGridLength string must match the
                        // stored ColumnWidth exactly to count as unchanged.
                        if (listviewProductProfile.Columns[i].Width.ToString() != dt.Rows[i - 1]["ColumnWidth"].ToString())
                        {
                            boolColumnWidth = true;
                        }
                    }

                    if (boolColumnName)
                    {
                        for (int i = 1; i < listviewProductProfile.Columns.Count; i++)
                        {
                            drDataRow = objDataTableGridView.Select("ColumnName ='" + listviewProductProfile.ColumnFromDisplayIndex(i).SortMemberPath.ToString() + "'");
                            if (drDataRow.Length > 0)
                            {
                                // Positions are rewritten in display order as C001..C009, then
                                // C010 and up. This keeps string sorting correct up to 99 columns.
                                drDataRow[0]["ListViewPosition"] = (count < 10) ? "C00" + (count++) : "C0" + (count++);
                            }
                        }
                        count = 1;
                    }

                    if (boolColumnWidth)
                    {
                        foreach (DataGridColumn column in listviewProductProfile.Columns)
                        {
                            drDataRow = objDataTableGridView.Select("ColumnName ='" + column.SortMemberPath + "'");

                            if (drDataRow.Length > 0)
                            {
                                // Widths under 5 are stored as 5; any other width is rounded to a
                                // whole number.
                                if (column.Width.Value < 5)
                                {
                                    drDataRow[0]["ColumnWidth"] = 5;
                                }
                                else
                                {
                                    drDataRow[0]["ColumnWidth"] = Math.Round(column.Width.Value, 0);
                                }
                            }
                        }
                    }

                    if (boolColumnName || boolTabOrder || boolColumnWidth)
                    {
                        // The whole settings table is sent under the stripped name. A status other
                        // than "SUCCESS" shows the returned messages instead.
                        objSetUserSettings.SetLOVUserSettingsR2V1(objDataTableGridView, stringName, out strStatus, out strMessage);

                        if (strStatus != "SUCCESS")
                        {
                           G8FAS.ClientLibrary.CommonFunctions.ShowErrorMessage(strMessage);
                        }
                        else
                        {
                            if (strStatus == "SUCCESS" && G8FAS.ClientLibrary.CommonFunctions.objDatasetUserSettings != null)
                            {
                                G8FAS.ClientLibrary.CommonFunctions.ShowSystemMessage("SYS_MSG_00147", "User settings seved successfully");
                                // objDataTableGridView came from this same shared dataset, so it
                                // is copied before Clear empties that table. Merge then refills it
                                // from the copy, ignoring any schema differences.
                                DataTable objDataTableSaved = objDataTableGridView.Copy();
                                G8FAS.ClientLibrary.CommonFunctions.objDatasetUserSettings.Tables[objDataTableGridView.TableName].Clear();
                                G8FAS.ClientLibrary.CommonFunctions.objDatasetUserSettings.Tables[objDataTableGridView.TableName].Merge(objDataTableSaved, true, MissingSchemaAction.Ignore);
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                objSetUserSettings = null;
                dt = null;
                drDataRow = null;
            }
        }
        #endregion Functions

        private void Window_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Wait; 

                // Releasing F7 saves the current column layout, with the wait cursor shown during
                // the call.
                if (e.Key == System.Windows.Input.Key.F7)
                {
                    UserSettings();
                }

                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                G8FAS.ClientLibrary.CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
    }
}
