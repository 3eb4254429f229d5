/*
 * Shows a list-of-values lookup as a paged grid with a leading selection column, lets the user
 * tick rows across several pages, and hands the chosen rows back to the calling page before
 * closing. A constructor normalises the table name, builds grid columns from cached user settings
 * or from the cached schema, and usually runs SearchLOV. SearchLOV fetches one page from the
 * clsListOfValues service into objDataSetTemp, numbering its rows with ROWID and marking them in a
 * Select column. Ticks are gathered across pages in objDataSetClone, keyed by ROWID, through
 * SelectionTable_RowChanged and the merge at the start of each search. OK or a double-click builds
 * objDataTableToSend, invokes delPassDataRow and closes, while F7 saves the column order and
 * widths back through the service.
 */
#region USING DIRECTIVES

using System;
using System.Data;

using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

using Evtaren.G8FAS.ClientLibrary;
using Evtaren.G8FAS.Proxy.ListOfValues;

using System.Configuration;
using System.Windows.Documents;

#endregion

namespace Evtaren.G8FAS.ValidatationLibrary
{
    /// <summary>
    /// Interaction logic for MultipleSelection.xaml
    /// </summary>
    public partial class MultipleSelection : Window
    {

        /// <summary>
        /// Callback signature with no arguments; the handler reads the selection back from the
        /// window itself, for example through SelectedProduct.
        /// </summary>
        public delegate void PassDataRow();
        /// <summary>
        /// Set by the caller before the window is used; invoked just before closing, and only when
        /// objDataTableToSend is not null.
        /// </summary>
        public PassDataRow delPassDataRow;

        /// <summary>
        /// When true, SearchLOV skips every built-in lookup for one call; its finally block resets
        /// it to false, so the flag covers a single search. Being static, it is shared by every
        /// instance of this window.
        /// </summary>
        public static bool boolVersionMulSelect = false;
        /// <summary>
        /// When true, DataSetClone skips its built-in lookups and only post-processes whatever
        /// objDataSetClone already holds. Unlike the flag above, nothing in this class resets it.
        /// </summary>
        public static bool boolVersionCloneDataset = false;

        /// <summary>
        /// Table key derived from the window title: spaces removed, then either the trailing R1V1
        /// or an application-name token is stripped. It selects both the cached schema table and
        /// the search branch in SearchLOV and DataSetClone.
        /// </summary>
        private string stringName;
        /// <summary>
        /// The page of rows currently shown in the grid, as returned by the service, plus the ROWID
        /// and Select columns added in SearchLOV.
        /// </summary>
        private DataSet objDataSetTemp;
        /// <summary>
        /// The rows passed back on OK. It is either a schema copy holding the highlighted grid
        /// rows, or, in select-all mode, the whole fetched table.
        /// </summary>
        private DataTable objDataTableToSend;

        /// <summary>
        /// Extra column=value condition from the three-argument constructor. Only the UserProducts
        /// search appends it to the typed filter.
        /// </summary>
        private string stringExpressionFilter;        
        /// <summary>
        /// Value passed straight to the UserProducts service call, alongside the filter text.
        /// </summary>
        private string stringSearchValue;
        private string stringInputValue;

        private string[] stringLocationColumns;
        /// <summary>
        /// Select-all mode. Set by Select All, cleared by Deselect All, and forced off by SearchLOV
        /// whenever objDataSetClone holds no rows.
        /// </summary>
        private bool boolSelect;
        /// <summary>
        /// Set by Deselect All and never cleared afterwards. On OK with an empty accumulated
        /// selection, it triggers a reload of the full result range.
        /// </summary>
        private bool boolDeSelectAll;

        /// <summary>
        /// Accumulated selection across pages: rows with the same schema as objDataSetTemp, matched
        /// to grid rows by their ROWID string. DataSetClone may replace it with every matching
        /// record.
        /// </summary>
        private DataSet objDataSetClone;

        // get record starting number from which record to be get
        private int intRecordFrom = 1;

        // get the maximum number of records for the search result
        private int intMaxRow = Convert.ToInt32(ConfigurationManager.AppSettings["LOVRowCount"]);

        // get the total number of records for the search criteria
        private int intTotalRecord;

        // get record ending number from which record to be get
        private int intRecordTo = Convert.ToInt32(ConfigurationManager.AppSettings["LOVRowCount"]);

        // check for mouse down and up
        private bool boolMouseDown;

        // get and set original dataset for grid view
        private DataTable objDataTableGridView;
        /// <summary>
        /// Scratch array reused by several methods to hold the output of DataTable.Select before
        /// rows are imported or removed.
        /// </summary>
        private DataRow[] objDataRowRemoveCollection;

               

        #region PRIVATE PROPERTIES

        /// <summary>
        /// Receive the status and result out-parameters of every service call in SearchLOV and
        /// DataSetClone. Being static, their values are shared across all open instances.
        /// </summary>
        internal static string stringStatus;
        /// <summary>
        /// Holds the ROWID filter text while SearchLOV re-marks rows, and is reset to an empty
        /// string at the start of each search.
        /// </summary>
        internal static string stringExpression;
        internal static string stringTemp = null;
        internal static string stringTemp1 = null;
        internal static string stringTemp2 = null;
        internal static string stringColumnNames = null;
        internal static string[] stringResult;
        internal static string[] stringLocationColumn;
        /// <summary>
        /// Name of the server table or view queried by the last search. Products map to items and
        /// Consignees map to owners. UserSettings also overwrites it with the page name plus the
        /// title.
        /// </summary>
        internal static string stringTableName = "";
     
        internal static DataGrid objDataGrid;
        internal static DataGrid objDataGridTemp;


        #endregion

        /// <summary>
        /// Returns the static stringExpression unchanged; SearchLOV calls it and ignores the result
        /// before choosing a lookup branch.
        /// </summary>
        private string SearchMulLOVVersion(clsListOfValues objListOfValues)
        {
            try
            {
                return stringExpression;
            }

            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;

                return null;
            }
        }

        public DataTable SelectedProductVersion()
        {

            try
            {

                return null;

            }

            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;

                return null;
            }
        }

        private void DataSetCloneVersion()
        {

        }

        #region PUBLIC PROPERTIES

        /// <summary>
        /// Write-only; the value goes to the window Title and does not touch the stringName field
        /// that drives searches.
        /// </summary>
        public string _stringName
        {
            set
            {
                Title = value;
            }
        }

        /// <summary>
        /// Write-only; stores the caller's input text, which no other member shown here reads.
        /// </summary>
        public string _stringInputValue
        {
            set
            {
                stringInputValue = value;
            }
        }

        #endregion

        #region CONSTRUCTOR
        // default constructor created for xaml control
        public MultipleSelection()
        {

            try
            {
                // Only loads the XAML; no columns, data source or search are set up on this path.
                InitializeComponent();
               
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }

        }

        // consturctor defined to get data from ltsProductProfile
        // and create its on column dynamically
        public MultipleSelection(string strinTableName)
        {

            try
            {
                InitializeComponent();                                            

                Title = strinTableName;
                // Spaces are removed so the title can be used as a table key; a title of "Product
                // Profiles" becomes "ProductProfiles".
                stringName = strinTableName.Replace(" ", "");

                if (stringName.EndsWith("R1V1"))
                {
                    stringName = stringName.Replace("R1V1", "");
                }
                else
                {
                    // Without an R1V1 suffix, the application name with its fixed prefix removed
                    // is cut out of the key wherever it appears.
                    stringName = stringName.Replace(CommonFunctions.stringApplicationName.Replace("G8FAS", ""), "");
                }

                // adding data grid column header
                if (CommonFunctions.objDatasetLOV != null && CommonFunctions.objDatasetLOV.Tables[stringName] != null)
                {

                    // Columns are built only when the cached dataset holds a table under the
                    // normalised name; otherwise the window opens with an empty grid.
                    AddGridviewColumn(CommonFunctions.objDatasetLOV.Tables[stringName]);

                    // Localised labels bind through LayoutRoot's DataContext, set to the
                    // localisation table named by the current page's Tag.
                    if(CommonFunctions.objDatasetLocalization != null && CommonFunctions.objDatasetLocalization.Tables.Contains(CommonFunctions.objPageCurrent.Tag.ToString()))
                    {
                        LayoutRoot.DataContext = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()]);

                        // The localised title replaces the plain one only when a current text box
                        // is set and the table has a wndTitle column; the value comes from its
                        // first row.
                        if (CommonFunctions.objTextBoxCurrent != null && CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains("wndTitle"))
                        {
                            Title = CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0]["wndTitle"].ToString();
                        }
                    }

                    // Binds the grid straight to the cached schema table, without calling the
                    // service, so paging and selection stay idle until Find is pressed.
                    listviewProductProfile.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLOV.Tables[stringName]);
                  
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }

        }

        // consturctor defined to get search data from ltsProductProfile
        // and create its on column dynamically
        public MultipleSelection(string strinTableName, string stringColumnName, string stringColumnValue)
        {
            try
            {
                InitializeComponent();

                Title = strinTableName;
                

                stringName = strinTableName.Replace(" ", "");
                // Creates an empty table under the name with spaces removed, so later lookups on
                // the cached dataset find an entry. This runs before the R1V1 or application-token
                // stripping below, so the added key can differ from the final stringName.
                if (!CommonFunctions.objDatasetLOV.Tables.Contains(stringName))
                {
                    CommonFunctions.objDatasetLOV.Tables.Add(stringName);
                    CommonFunctions.objDatasetLOV.Tables[stringName].Namespace = stringName;
                }

                if (stringName.EndsWith("R1V1"))
                {
                    stringName = stringName.Replace("R1V1", "");
                }
                else
                {
                    stringName = stringName.Replace(CommonFunctions.stringApplicationName.Replace("G8FAS", ""), "");
                }

                // Builds a DataTable-style equality test with single quotes doubled; column ID and
                // value A'B give ID='A''B'. A null value passes the check and yields ID=''.
                if (stringColumnValue != "")
                {
                    stringExpressionFilter = stringColumnName + "='" + (stringColumnValue ?? "").Replace("'", "''") + "'";
                }
                else
                {
                    stringExpressionFilter = "";
                }

                // These two names reuse the column structure cached under the FOP0201 prefix, so
                // stringName is rebuilt before the schema lookup below.
                if (stringName == "FWM0601ProductProfiles"
                    || stringName == "FFR0202ProductProfiles")
                {
                    // removing FWM0601 or FFR0202 (the first 7 characters) from FWM0601ProductProfiles or FFR0202ProductProfiles
                    stringName = stringName.Remove(0, 7);
                    // adding FOP0201 as a prefix to get structure
                    stringName = "FOP0201" + stringName;
                }

                // adding data grid column header
                if (CommonFunctions.objDatasetLOV != null && CommonFunctions.objDatasetLOV.Tables[stringName] != null)
                {
                    // As in the single-argument constructor, columns and search run only when the
                    // cached schema table exists.
                    AddGridviewColumn(CommonFunctions.objDatasetLOV.Tables[stringName]);

                    if (CommonFunctions.objDatasetLocalization != null && CommonFunctions.objDatasetLocalization.Tables.Contains(CommonFunctions.objPageCurrent.Tag.ToString()))
                    {
                        LayoutRoot.DataContext = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()]);
                        
                        // A title column named wnd plus the original, unnormalised table name
                        // takes priority over the generic wndTitle column.
                        if (CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains("wnd"+strinTableName))
                        {
                            Title = CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0]["wnd" + strinTableName].ToString();
                        }
                        else if (CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains("wndTitle"))
                        {
                            Title = CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0]["wndTitle"].ToString();
                        }
                    }
                    // Saved before searching because SearchLOV passes it to the UserProducts
                    // lookup.
                    stringSearchValue = stringColumnValue;
                    // call method to search the multiple selection
                    SearchLOV();
                }                                
            }
            catch (System.ArgumentNullException ex)
            {
                // Argument and invalid-operation failures are reported the same way as any other
                // exception; the window stays open with whatever was built so far.
                CommonFunctions.ShowException(ex);
                ex = null;
            }

            catch (System.InvalidOperationException iex)
            {
                CommonFunctions.ShowException(iex);
                iex = null;
            }

            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }

        }

        // consturctor defined to get search data with location columns
        // and create its on column dynamically
        public MultipleSelection(string strinTableName, string[] stringLocColumnValues)
        {
            try
            {
                InitializeComponent();

                Title = strinTableName;

                stringName = strinTableName.Replace(" ", "");

                if (stringName.EndsWith("R1V1"))
                {
                    stringName = stringName.Replace("R1V1", "");
                }
                else
                {
                    // Unlike the other constructors, this one reads the cached table without
                    // checking that it exists. If it is missing, AddGridviewColumn receives null.
                    stringName = stringName.Replace(CommonFunctions.stringApplicationName.Replace("G8FAS", ""), "");
                }

                // adding data grid column header
                AddGridviewColumn(CommonFunctions.objDatasetLOV.Tables[stringName]);

                if (CommonFunctions.objDatasetLocalization != null && CommonFunctions.objDatasetLocalization.Tables.Contains(CommonFunctions.objPageCurrent.Tag.ToString()))
                {
                    LayoutRoot.DataContext = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()]);

                    if (CommonFunctions.objTextBoxCurrent != null && CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains("wndTitle"))
                    {
                        Title = CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0]["wndTitle"].ToString();
                    }
                }

                // The location columns are stored on the instance before the first search runs.
                stringLocationColumns = stringLocColumnValues;
                // call method to search the multiple selection
                SearchLOV();
            }
            catch (System.ArgumentNullException ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }

            catch (System.InvalidOperationException iex)
            {
                CommonFunctions.ShowException(iex);
                iex = null;
            }

            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }

        }


        #endregion

        #region void WndProductProfiles1_Loaded(object sender, RoutedEventArgs e)

        /// <summary>
        /// Applies the application-wide font face and size only when a font name has been
        /// configured.
        /// </summary>
        private void WndProductProfiles1_Loaded(Object sender, RoutedEventArgs e)
        {

            try
            {

                if (CommonFunctions.stringFontName != null)
                {
                    FontFamily = new System.Windows.Media.FontFamily(CommonFunctions.stringFontName);
                    FontSize = CommonFunctions.doubleFontSize;
                }

            }

            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }


        #endregion

        #region void Window_Closed(object sender, EventArgs e)

        /// <summary>
        /// Drops the name, filter and accumulated selection so a closed window keeps no selection
        /// state.
        /// </summary>
        private void Window_Closed(Object sender, EventArgs e)
        {

            try
            {
                stringName = null;
                stringExpressionFilter = null; 
               
                objDataSetClone = null;

            }

            catch (Exception ex)
            {

                CommonFunctions.ShowException(ex);
                ex = null;

            }

        }


        #endregion

        #region void BtnFind_Click(object sender, RoutedEventArgs e)

        private void BtnFind_Click(object sender, RoutedEventArgs e)
        {            
            try
            {                                             
                // Find always restarts at page one: records 1 to intMaxRow, the configured
                // LOVRowCount setting.
                intRecordFrom = 1;
                intRecordTo = intMaxRow;

                SearchLOV();

            }

            catch (Exception ex)
            {

                CommonFunctions.ShowException(ex);
                ex = null;

            }

        }


        #endregion

        #region void BtnSelectAll_Click(object sender, RoutedEventArgs e)

        private void BtnSelectAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Entering select-all mode makes SearchLOV tick every row on each later page and
                // send the full table on OK.
                boolSelect = true;

                // Ticks every row on the current page. SelectionTable_RowChanged is attached to
                // this table, so each change also adds the row to objDataSetClone.
                foreach (DataRow objDataRowCurrent in objDataSetTemp.Tables[0].Rows)
                {
                    if (objDataSetTemp.Tables[0].Columns.Contains("Select"))
                    {
                        objDataRowCurrent["Select"] = "Y";
                    }
                }

                // Replaces objDataSetClone with every record matching the current filter, all
                // marked Y, so ticks are complete even for pages never visited.
                DataSetClone();
               
            }
            catch (Exception ex)
            {

                CommonFunctions.ShowException(ex);
                ex = null;

            }

        }


        #endregion

        #region void BtnDeselectAll_Click(object sender, RoutedEventArgs e)

        private void BtnDeselectAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                boolSelect = false;
                // Marks the deselection so OK can later detect an empty selection and reload the
                // full range before sending.
                boolDeSelectAll = true;

                // Each change to N fires SelectionTable_RowChanged, which removes the matching
                // ROWID from the accumulated selection.
                foreach (DataRow objDataRowCurrent in objDataSetTemp.Tables[0].Rows)
                {
                    if (objDataSetTemp.Tables[0].Columns.Contains("Select"))
                    {
                        objDataRowCurrent["Select"] = "N";
                    }
                }

                // Clearing the clone also drops ticks on pages not currently shown, because those
                // live only in objDataSetClone.
                if (objDataSetClone != null)
                {
                    objDataSetClone.Tables[0].Clear();
                }
            }
            catch (Exception ex)
            {

                CommonFunctions.ShowException(ex);
                ex = null;

            }

        }

        #endregion

        #region void BtnOk_Click(object sender, RoutedEventArgs e)

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {

            // Passes null event arguments, which the double-click handler treats as a confirmed
            // action and so skips its double-click check.
            try
            {
                // call lstvwproductprofile_mouse double click to do the ok process
                LstvwProductProfile_MouseDoubleClick(null, null);

            }

            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }

        }


        #endregion

        #region void LstvwProductProfile_MouseDoubleClick(object sender, MouseButtonEventArgs e)

        private void LstvwProductProfile_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {

            try
            {
               // The wait cursor is reset at the end of the try block; if an exception is reported
               // first, the reset is skipped.
               this.Cursor = System.Windows.Input.Cursors.Wait;
               

                // A null event comes from the OK button; a real mouse event proceeds only if
                // CommonFunctions.CheckDoubleClick accepts it. The test below sends only
                // highlighted rows unless select-all mode is on and every visible row is still
                // ticked. Since && binds tighter than ||, it reads: not select-all, or select-all
                // with a Y-count that differs from the grid's item count.
                if ((e == null) || CommonFunctions.CheckDoubleClick(e))
                {
                    // select one by one is clicked 
                    // or single row is double clicked
                    // true means, only selected row needs to send
                    if (!boolSelect || boolSelect && objDataSetTemp != null && objDataSetTemp.Tables[0].Select("Select = 'Y'").Length != listviewProductProfile.Items.Count)
                    {
                        
                        if (listviewProductProfile.SelectedItems.Count > 0)
                        {
                            // The outgoing table copies the schema of the grid's source table,
                            // including ROWID and Select. With nothing highlighted,
                            // objDataTableToSend keeps its earlier value, and the loop below does
                            // nothing.
                            objDataTableToSend = ((DataRowView)listviewProductProfile.SelectedItem).Row.Table.Clone();
                        }

                        foreach (DataRowView objDataRowView in listviewProductProfile.SelectedItems)
                        {
                            // ImportRow copies each highlighted row's values into the outgoing
                            // table.
                            objDataTableToSend.ImportRow(objDataRowView.Row);                            
                        }
                    }

                    // select all is clicked so all rows needs to sent
                    else if (boolSelect)
                    {
                        // A range ending at int.MaxValue fetches every matching record in one
                        // page. Because boolSelect is still true, SearchLOV assigns that whole
                        // table to objDataTableToSend.
                        intRecordFrom = 1;
                        intRecordTo = int.MaxValue;

                        SearchLOV();

                        if (listviewProductProfile.SelectedItem != null)
                        {
                            listviewProductProfile.ScrollIntoView(listviewProductProfile.SelectedItem);
                        }

                    }

                    // After Deselect All, with nothing re-ticked, the range 1 to intTotalRecord is
                    // reloaded before sending. This runs after the branch above, so it can replace
                    // the grid contents.
                    if (boolDeSelectAll && objDataSetClone.Tables[0].Rows.Count == 0)
                    {
                        

                        intRecordFrom = 1;
                        intRecordTo = intTotalRecord;

                        SearchLOV();

                        if (listviewProductProfile.SelectedItem != null)
                        {
                            listviewProductProfile.ScrollIntoView(listviewProductProfile.SelectedItem);
                        }

                    }

                    // The callback runs only when there is something to send; the window closes
                    // either way once the double-click check has passed.
                    if (objDataTableToSend != null)
                    {
                        // set the detail in parent window
                        delPassDataRow();
                    }

                    // close the window
                    Close();

                }
                // Runs for every click, including single clicks rejected by the double-click
                // check.
                this.Cursor = System.Windows.Input.Cursors.Arrow;

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        #endregion

        #region void datagridMulSelection_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        private void datagridMulSelection_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // The test is on the text form of the original source's type, so a press on any column
            // header border is marked handled and never reaches the header.
            if (e.OriginalSource != null && e.OriginalSource.ToString().Contains("DataGridHeaderBorder"))
            {
                e.Handled = true;
            }
        }


        #endregion

        
        #region void BtnNext_Click(object sender, RoutedEventArgs e)
      
        private void BtnNext_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                // Moves forward only while records remain past the current end. For example, with
                // 50 per page and 120 total, 1–50 becomes 51–100 and then 101–150.
                if (intTotalRecord > intRecordTo)
                {                    
                    intRecordFrom = intRecordFrom + intMaxRow;
                    intRecordTo = intRecordTo + intMaxRow;
                    SearchLOV();
                }

            }

            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }

        }


        #endregion

        #region void BtnPrevious_Click(object sender, RoutedEventArgs e)
        
        private void BtnPrevious_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                // Steps back one page size while not on the first page; 101–150 becomes 51–100.
                if (intRecordFrom > 1)
                {                    
                    intRecordFrom = intRecordFrom - intMaxRow;
                    intRecordTo = intRecordTo - intMaxRow;
                    SearchLOV();
                }

            }

            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }


        #endregion

        #region void BtnFirst_Click(object sender, RoutedEventArgs e)
       
        private void BtnFirst_Click(object sender, RoutedEventArgs e)
        {

            try
            {
               
                // Resets to the first page without touching the accumulated selection; SearchLOV
                // merges the current page's ticks before fetching.
                intRecordFrom = 1;
                intRecordTo = intMaxRow;
                SearchLOV();

            }

            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }

        }


        #endregion

        #region void BtnLast_Click(object sender, RoutedEventArgs e)

        private void BtnLast_Click(object sender, RoutedEventArgs e)
        {


            try
            {
                // The last page starts one past the last full multiple. For example, with 50 per
                // page and 120 total, 120 % 50 = 20, so the range becomes 101–150.
                if (intTotalRecord % intMaxRow != 0)
                {
                    intRecordFrom = ((intTotalRecord / intMaxRow) * intMaxRow) + 1;
                    intRecordTo = ((intTotalRecord / intMaxRow) + 1) * intMaxRow;
                }
                else
                {
                    // When the total divides evenly, the last page is the final full block; 100
                    // total at 50 per page gives 51–100.
                    intRecordFrom = ((intTotalRecord / intMaxRow) * intMaxRow) - (intMaxRow - 1);
                    intRecordTo = (intTotalRecord / intMaxRow) * intMaxRow;
                }

                SearchLOV();

            }

            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }

        }


        #endregion

        #region void TxtPageNo_KeyDown(object sender, KeyEventArgs e)
        
        private void TxtPageNo_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {

            try
            {
                if (e.Key == System.Windows.Input.Key.Enter)
                {
                    int intPage;

                    if (int.TryParse(txtPageNo.Text.Trim(), out intPage))
                    {
                        // Accepts pages from 1 to total/page size + 1; with 120 records at 50 per
                        // page, that is pages 1 to 3.
                        if (intPage >= 1 && intPage <= ((intTotalRecord / intMaxRow) + 1))
                        {
                            // Converts a page number to a record range; page 3 at 50 per page
                            // gives records 101 to 150.
                            intRecordFrom = (intPage - 1) * intMaxRow + 1;
                            intRecordTo = intRecordFrom + intMaxRow - 1;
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
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }


        #endregion        
                       
        #region void TxtPageNo_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        
        private void TxtPageNo_PreviewLostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            try
            {
                if (!e.Handled)
                {
                    // In WPF, marking PreviewLostKeyboardFocus as handled cancels the focus move.
                    // While boolMouseDown is false, focus stays in the page box when it would move
                    // to a list item, grid, GsButton or GsTextBox.
                    if (e.NewFocus is ListViewItem || e.NewFocus is DataGrid || e.NewFocus is UserControls.GsButton || e.NewFocus is UserControls.GsTextBox)
                    {
                        if (!boolMouseDown)
                        {
                            e.Handled = true;
                        }
                    }
                }

                // Reset after every focus-loss event, so each mouse press can let focus leave only
                // once.
                boolMouseDown = false;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }

        }
                

        #endregion

        #region public DataTable SelectedProduct()

        /// <summary>
        /// Returns the accumulated selection as the same DataTable instance held by
        /// objDataSetClone, without ROWID, or null after a reported failure. This is the place for
        /// a delegate handler to read the chosen rows.
        /// </summary>
        public DataTable SelectedProduct()
        {
           
            try
            {
                
                // When SelectedProductVersion yields no table, the current page's ticks are folded
                // into the clone; otherwise the clone's table is returned as it stands.
                if (SelectedProductVersion() == null)
                {
                    if (objDataSetClone == null)
                    {
                        // A first call with no clone creates one from objDataSetTemp's schema; if
                        // no search has filled objDataSetTemp, the access throws and the method
                        // returns null.
                        objDataSetClone = objDataSetTemp.Clone();

                        if (objDataSetClone != null)
                        {
                            // Adds each ticked row of the current page, skipping any ROWID already
                            // held, so a row selected twice appears once.
                            objDataRowRemoveCollection = objDataSetTemp.Tables[0].Select("Select = 'Y'");

                            foreach (DataRow objDataRowCurrent in objDataRowRemoveCollection)
                            {
                                if (objDataSetClone.Tables[0].Select("ROWID = '" + objDataRowCurrent["ROWID"].ToString() + "'").Length == 0)
                                {
                                    objDataSetClone.Tables[0].ImportRow(objDataRowCurrent);
                                }
                            }

                            // Removes each unticked row of the current page from the clone, so
                            // unticking on the visible page overrides earlier selection.
                            objDataRowRemoveCollection = objDataSetTemp.Tables[0].Select("Select = 'N'");

                            foreach (DataRow objDataRowCurrent in objDataRowRemoveCollection)
                            {
                                if (objDataSetClone.Tables[0].Select("ROWID = '" + objDataRowCurrent["ROWID"].ToString() + "'").Length > 0)
                                {
                                    objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select("ROWID = '" + objDataRowCurrent["ROWID"].ToString() + "'")[0]);
                                }
                            }
                        }

                        // ROWID exists only to match rows across pages and is dropped before the
                        // table leaves the window. AcceptChanges marks the imported rows as
                        // unchanged.
                        objDataSetClone.Tables[0].Columns.Remove("ROWID");
                        objDataSetClone.AcceptChanges();

                        return objDataSetClone.Tables[0];
                    }


                    
                    // Same merge as above for a clone that already exists, which is the usual case
                    // once a search has run.
                    objDataRowRemoveCollection = objDataSetTemp.Tables[0].Select("Select = 'Y'");

                    foreach (DataRow objDataRowCurrent in objDataRowRemoveCollection)
                    {
                        if (objDataSetClone.Tables[0].Select("ROWID = '" + objDataRowCurrent["ROWID"].ToString() + "'").Length == 0)
                        {
                            objDataSetClone.Tables[0].ImportRow(objDataRowCurrent);
                        }
                    }

                    objDataRowRemoveCollection = objDataSetTemp.Tables[0].Select("Select = 'N'");

                    foreach (DataRow objDataRowCurrent in objDataRowRemoveCollection)
                    {
                        if (objDataSetClone.Tables[0].Select("ROWID = '" + objDataRowCurrent["ROWID"].ToString() + "'").Length > 0)
                        {
                            objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select("ROWID = '" + objDataRowCurrent["ROWID"].ToString() + "'")[0]);
                        }
                    }

                    objDataSetClone.Tables[0].Columns.Remove("ROWID");
                    objDataSetClone.AcceptChanges();

                    return objDataSetClone.Tables[0];
                }


                // Reached only when SelectedProductVersion returns a table; the clone is returned
                // without merging.
                return objDataSetClone.Tables[0];

            }

            catch (Exception ex)
            {               
                CommonFunctions.ShowException(ex);
                ex = null;
                return null;
            }

           
        }


        #endregion
                

        #region void AddGridviewColumn(DataTable objDataTable)

        private void AddGridviewColumn(DataTable objDataTable)
        {

            string strTableName;
            string strCurrentPage = "";
            

            try
            {

                // Derives the upper-case page key from the current page's Tag, dropping an R1V1
                // suffix or the application-name token before any underscore.
                if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag != null)
                {
                    strCurrentPage = CommonFunctions.objPageCurrent.Tag.ToString().ToUpper();
                    if (strCurrentPage.EndsWith("R1V1"))
                    {
                        strCurrentPage = strCurrentPage.Replace("R1V1", "");
                    }
                    else
                    {
                        strCurrentPage = strCurrentPage.Replace(CommonFunctions.stringApplicationName.Split('_')[0].Replace("G8FAS", ""), "");
                    }
                }

                // Picks the name of the cached user-settings table. Some page prefixes pair with
                // specific LOV table names and use the LOV table name; every other case uses the
                // window title.
                if ((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM03")||CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0604")) && objDataTable.TableName.ToString() == "Locations")
                {
                    strTableName = strCurrentPage + "Locations"; 
                }
                else if(CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0306") && objDataTable.TableName.ToString() == "StockTransferByLocations")
                {
                   strTableName = strCurrentPage + "StockTransferByLocations"; 
                }
                else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FFR0205"))
                {
                    strTableName = strCurrentPage + objDataTable.TableName.ToString();
                }
                else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201") && objDataTable.TableName.ToString() == "UserProducts")
                {
                    strTableName = strCurrentPage + objDataTable.TableName.ToString();
                }
                else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201") && objDataTable.TableName.ToString() == "SumOfGrpProducts")
                {
                    strTableName = strCurrentPage + objDataTable.TableName.ToString();
                }
                else
                {
                    // Default key: page key plus title without spaces, such as
                    // <page>ProductProfiles. UserSettings saves under the same form.
                    strTableName = strCurrentPage + Title.ToString().Replace(" ", "");
                }

                // gets the user settings from dataset cached before for that form
                if(CommonFunctions.objDatasetUserSettings.Tables.Contains(strTableName))
                {
                    // The field keeps the cached table itself, not a copy, so UserSettings edits
                    // the cached settings in place.
                    objDataTableGridView = CommonFunctions.objDatasetUserSettings.Tables[strTableName]; 
                }

                if (objDataTableGridView != null)
                {
                    // i numbers the visible data columns from 1; index 0 of the grid is always the
                    // selection column added first.
                    int i = 1; string strColumnPosition;
                    // to load listview for Product or Service LOV because it has two tables in CS

                    if (objDataTable != null && objDataTable.TableName == "SumOfGrpProducts")
                    {
                        // The renumbering below works on a copy, so the cached settings keep their
                        // saved positions.
                        DataTable objDataTableTemp = objDataTableGridView.Copy();

                        // Every layout starts with a one-pixel, non-resizable column that sorts on
                        // Select. Its cell template comes from CreateSearchCellTemplate with no
                        // settings row.
                        DataGridTemplateColumn column1 = new DataGridTemplateColumn();
                        column1.Header = "";
                        column1.Width = 1;
                        column1.SortMemberPath = "Select";
                        column1.CanUserResize = false;
                        column1.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                        listviewProductProfile.Columns.Add(column1);



                        foreach (DataColumn dataColumn in CommonFunctions.objDatasetLOV.Tables[objDataTable.TableName].Columns)
                        {

                            // Pads positions to three characters so text sorting matches numeric
                            // order up to 99: i = 3 gives C003 and i = 12 gives C012.
                            if (i >= 10)
                            {
                                strColumnPosition = "C0" + i.ToString();
                            }
                            else
                            {
                                strColumnPosition = "C00" + i.ToString();
                            }
                            // A position is assigned only when the LOV column also appears in the
                            // settings, and i advances only then, so matched columns get
                            // consecutive positions in LOV column order.
                            if (objDataTableTemp.Select("ColumnName ='" + dataColumn.ColumnName + "'").Length > 0)
                            {
                                objDataTableTemp.Select("ColumnName ='" + dataColumn.ColumnName + "'")[0]["ListViewPosition"] = strColumnPosition;
                                i++;
                            }
                        }

                        // Settings rows whose position is empty are dropped before the columns are
                        // built.
                        foreach (DataRow objDataRow in objDataTableTemp.Select("ListViewPosition = ''"))
                        {
                            objDataTableTemp.Rows.Remove(objDataRow);
                        }

                        // Columns follow ascending ListViewPosition. CopyToDataTable throws when
                        // no rows remain; the final catch reports that, and only the selection
                        // column is shown.
                        foreach (DataRow dataRow in objDataTableTemp.Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                        {
                            DataGridTemplateColumn column = new DataGridTemplateColumn();
                            column.Header = dataRow["DisplayName"].ToString();
                            // Stored widths are parsed from their string form; a non-numeric width
                            // throws and ends the column building at that point.
                            column.Width = new DataGridLength(Convert.ToDouble(dataRow["ColumnWidth"].ToString()));
                            column.SortMemberPath = dataRow["ColumnName"].ToString();
                            column.CellTemplate = CommonFunctions.CreateSearchCellTemplate(dataRow);

                            listviewProductProfile.Columns.Add(column);
                        }



                    }
                    // if it is not a service or a product

                    else
                    {


                        DataGridTemplateColumn column1 = new DataGridTemplateColumn();
                        column1.Header = "";
                        column1.Width = 1;
                        column1.SortMemberPath = "Select";
                        column1.CanUserResize = false;
                        column1.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                        listviewProductProfile.Columns.Add(column1);



                        foreach (DataRow dataRow in objDataTableGridView.Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                        {
                            DataGridTemplateColumn column = new DataGridTemplateColumn();
                            column.Header = dataRow["DisplayName"].ToString();
                            column.Width = new DataGridLength(Convert.ToDouble(dataRow["ColumnWidth"].ToString()));
                            column.SortMemberPath = dataRow["ColumnName"].ToString();
                            column.CellTemplate = CommonFunctions.CreateSearchCellTemplate(dataRow);

                            listviewProductProfile.Columns.Add(column);
                        }

                    }
                }
                else
                {
                    DataGridTemplateColumn column1 = new DataGridTemplateColumn();
                    column1.Header = "";
                    column1.Width = 1;
                    column1.SortMemberPath = "Select";
                    column1.CanUserResize = false;
                    column1.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                    listviewProductProfile.Columns.Add(column1);


                    // Without saved settings, one column is made per data column of the cached
                    // table, in schema order.
                    foreach (DataColumn column in objDataTable.Columns)
                    {
                        // The six creation and modification audit columns are never shown.
                        if (column.ColumnName != "MODIFIED_AT" && column.ColumnName != "MODIFIED_BY" && column.ColumnName != "MODIFIED_ON"
                        && column.ColumnName != "CREATED_AT" && column.ColumnName != "CREATED_BY" && column.ColumnName != "CREATED_ON")
                        {
                            DataGridTemplateColumn column2 = new DataGridTemplateColumn();

                            if (column.Caption != "")
                            {
                                column2.Header = column.Caption.ToString();
                            }
                            else
                            {
                                column2.Header = column.ColumnName;
                            }
                            // Unsaved layouts use a fixed width of 160 for every data column.
                            column2.Width = new DataGridLength(160);
                            // The sort path uses the upper-case column name; UserSettings later
                            // matches settings rows by this path.
                            column2.SortMemberPath = column.ColumnName.ToUpper();

                            column2.CellTemplate = CommonFunctions.CreateCellTemplate(column);

                            listviewProductProfile.Columns.Add(column2);
                        }
                    }

                }

            }

            catch (ResourceReferenceKeyNotFoundException ex)
            {

                CommonFunctions.ShowException(ex);
                ex = null;

            }

            catch (ArgumentNullException ex)
            {

                CommonFunctions.ShowException(ex);
                ex = null;

            }

            catch (ArgumentException ex)
            {

                CommonFunctions.ShowException(ex);
                ex = null;

            }

            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }

        }


        #endregion

        #region void SearchLOV()
        // for search
        private void SearchLOV()
        {
           // The static scratch values are cleared so ids read from an earlier search cannot leak
           // into this one.
           stringTemp = null;
           stringTemp1 = null;
           stringTemp2 = null;
           stringExpression = "";
           stringColumnNames = null;

           try
           {        
                // Before the page is replaced, the visible ticks are folded into objDataSetClone.
                // On the very first search there is no page, so nothing is merged.
                if (objDataSetTemp != null)
                {
                    if (objDataSetClone == null)
                    {
                        objDataSetClone = objDataSetTemp.Clone();
                    }

                    if (objDataSetClone != null)
                    {
                        // Adds ticked rows not yet held, matched by ROWID.
                        objDataRowRemoveCollection = objDataSetTemp.Tables[0].Select("Select = 'Y'");

                        foreach (DataRow objDataRowCurrent in objDataRowRemoveCollection)
                        {
                            if (objDataSetClone.Tables[0].Select("ROWID = '" + objDataRowCurrent["ROWID"].ToString() + "'").Length == 0)
                            {
                                objDataSetClone.Tables[0].ImportRow(objDataRowCurrent);
                            }
                        }

                        // Removes unticked rows that the clone still holds.
                        objDataRowRemoveCollection = objDataSetTemp.Tables[0].Select("Select = 'N'");

                        foreach (DataRow objDataRowCurrent in objDataRowRemoveCollection)
                        {
                            if (objDataSetClone.Tables[0].Select("ROWID = '" + objDataRowCurrent["ROWID"].ToString() + "'").Length > 0)
                            {
                                objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select("ROWID = '" + objDataRowCurrent["ROWID"].ToString() + "'")[0]);
                            }
                        }
                    }
                }

                // create an instance for lov
                clsListOfValues objListOfValues = new clsListOfValues(CommonFunctions.ServiceSettings());

                // Its return value is not used; the built-in branches below run unless
                // boolVersionMulSelect is set.
                SearchMulLOVVersion(objListOfValues);

                if (!boolVersionMulSelect)
                {
                    // Each branch sends the typed text as an SQL-style condition appended with
                    // AND. The text is trimmed, " %" becomes "%", and single quotes are doubled.
                    // The condition is added only when the text still has characters after every %
                    // is removed; typing ab% gives AND (Upper(...) Like Upper('ab%')), while a
                    // lone % adds nothing.
                    if (stringName == "ARInvoiceItems")
                    {
                        stringTableName = stringName;
                        string stringFilter = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ? " AND (Upper(ARI.BEI_ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') OR Upper(ITE.NAME) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";

                        // Row ids come from the calling page's grids found by name. If a grid is
                        // missing, the access throws and the catch reports it, leaving the old
                        // page in place.
                        if((CommonFunctions.objPageCurrent.FindName("datagridLevel2") as  System.Windows.Controls.DataGrid).SelectedItem is DataRowView)
                        {
                            stringTemp = ((CommonFunctions.objPageCurrent.FindName("datagridLevel2") as  System.Windows.Controls.DataGrid).SelectedItem as DataRowView).Row["ARI_ID"].ToString();
                        }

                        if((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as  System.Windows.Controls.DataGrid).SelectedItem is DataRowView)
                        {
                            stringTemp1 = ((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as  System.Windows.Controls.DataGrid).SelectedItem as DataRowView).Row["SL_ID"].ToString();
                        }

                        // The service returns one page for records intRecordFrom to intRecordTo,
                        // and writes the match count to intTotalRecord and its status to the
                        // static fields.
                        objDataSetTemp = objListOfValues.ReteriveARInvoiceProductR1V1(stringTemp, stringTemp1, stringFilter, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out  stringResult);
                    }
                    else if (stringName == "APInvoiceItems")
                    {
                        stringTableName = stringName;
                        string stringFilter = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ? " AND (Upper(API.BEI_ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') OR Upper(ITE.NAME) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";

                        if((CommonFunctions.objPageCurrent.FindName("datagridLevel2") as  System.Windows.Controls.DataGrid).SelectedItem is DataRowView)
                        {
                            stringTemp = ((CommonFunctions.objPageCurrent.FindName("datagridLevel2") as  System.Windows.Controls.DataGrid).SelectedItem as DataRowView).Row["API_ID"].ToString();
                        }
                        if((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as  System.Windows.Controls.DataGrid).SelectedItem is DataRowView)
                        {
                            stringTemp1 = ((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as  System.Windows.Controls.DataGrid).SelectedItem as DataRowView).Row["SL_ID"].ToString();
                        }

                        objDataSetTemp = objListOfValues.ReteriveAPInvoiceProductR1V1(stringTemp, stringTemp1, stringFilter, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else if (stringName == "UserProducts")
                    {
                        stringTableName = stringName;
                        string stringFilter = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ? " AND (Upper(ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') OR Upper(NAME) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        // The constructor's column=value condition is appended inside its own AND
                        // group, whether or not text was typed.
                        if (stringFilter == "" && !string.IsNullOrEmpty(stringExpressionFilter))
                        {
                            stringFilter = " AND (" + stringExpressionFilter + ")";
                        }
                        else if (!string.IsNullOrEmpty(stringExpressionFilter))
                        {
                            stringFilter = stringFilter + " AND (" + stringExpressionFilter + ")";
                        }

                        objDataSetTemp = objListOfValues.ApplicationProductsLOVR1V1(stringSearchValue, stringFilter, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else if (stringName == "ARPendingBills")
                    {
                        stringTableName = stringName;
                        string stringFilter = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ? " AND (Upper(ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        // Ledger, sub-ledger and currency ids are all read from the row selected
                        // in the page's first-level grid.
                        if ((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as  System.Windows.Controls.DataGrid).SelectedItem is DataRowView)
                        {
                            stringTemp = ((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as  System.Windows.Controls.DataGrid).SelectedItem as DataRowView).Row["GL_ID"].ToString();
                            stringTemp2 = ((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as  System.Windows.Controls.DataGrid).SelectedItem as DataRowView).Row["SL_ID"].ToString();
                            stringTemp1 = ((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as  System.Windows.Controls.DataGrid).SelectedItem as DataRowView).Row["BECUR_ID"].ToString();
                        }

                        // The third argument is passed as null; the second and fourth take the
                        // sub-ledger and currency values read above.
                        objDataSetTemp = objListOfValues.ARPendingItemsR1V1(stringTemp, stringTemp2, null, stringTemp1, stringFilter, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else if (stringName == "GeneralLedgers")
                    {
                        stringTableName = stringName;
                        string stringFilter = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ? " AND (Upper(GL_ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') OR Upper(NAME) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";

                        objDataSetTemp = objListOfValues.ReteriveGeneralLedgersR1V1(stringFilter, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else if (stringName == "Locations")
                    {
                        stringTableName = stringName;
                        string stringFilter = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ? " AND (Upper(BELOC_ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        stringFilter = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ? " AND (Upper(ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') OR  Upper(DESCRIPTION) LIKE Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";

                        foreach (DataColumn objColumn in CommonFunctions.objDatasetLOV.Tables[stringName].Columns)
                        {
                            // Joins every cached column name with ", " and then removes the
                            // trailing two characters; columns ID and NAME give "ID, NAME". A
                            // table with no columns leaves the list null, and the call throws.
                            stringColumnNames = stringColumnNames + objColumn.ColumnName + ", ";
                        }

                        stringColumnNames = stringColumnNames.Remove(stringColumnNames.Length - 2);

                        objDataSetTemp = objListOfValues.LOVSearch(stringColumnNames, stringName, stringFilter, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        string stringFilter;

                        // Generic branch: the column list comes from the cached schema, and only
                        // the tables named below get a text filter.
                        foreach (DataColumn objColumn in CommonFunctions.objDatasetLOV.Tables[stringName].Columns)
                        {
                            stringColumnNames = stringColumnNames + objColumn.ColumnName + ", ";
                        }

                        stringColumnNames = stringColumnNames.Remove(stringColumnNames.Length - 2);

                        if (stringName == "Products")
                        {
                            // to fetch data from product profile if it is products
                            stringTableName = "items";
                            // On FCL0509 pages, the product search always adds REFERENCE_8 = 'N',
                            // even when nothing is typed.
                            if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0509"))
                            {
                                stringFilter = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ? " AND ((Upper(ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') OR  Upper(NAME) LIKE Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "')) AND ( REFERENCE_8 = 'N' ))" : "AND ( REFERENCE_8 = 'N' )";
                            }
                            else
                            {
                                stringFilter = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ? " AND (Upper(ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') OR  Upper(NAME) LIKE Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                            }
                        }
                        else if (stringName == "Services")
                        {
                            // to fetch data from product profile if it is services
                            stringTableName = stringName;
                            stringFilter = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ? " AND (Upper(ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') OR  Upper(DESCRIPTION) LIKE Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        }
                        else if (stringName == "Consignees")
                        {
                            // Consignees are searched in the owners table with the ID/NAME filter.
                            stringTableName = "owners";
                            stringFilter = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ? " AND (Upper(ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') OR  Upper(NAME) LIKE Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        }
                        else
                        {
                            stringTableName = stringName;
                            stringFilter = "";
                        }

                        // Tables without a special case are searched with no filter, so the typed
                        // text has no effect for them.
                        objDataSetTemp = objListOfValues.LOVSearch(stringColumnNames, stringTableName, stringFilter, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                }

                // A null result or one without tables falls through to binding an empty schema
                // copy.
                if (objDataSetTemp != null && objDataSetTemp.Tables.Count > 0)
                {

                    // ROWID holds each row's absolute position in the full result, not its index
                    // on the page, so ticks can be matched across pages. For example, records
                    // 101–150 with 120 in total give ROWIDs 101 to 120, and the loop stops at i =
                    // 20.
                    if (!objDataSetTemp.Tables[0].Columns.Contains("ROWID"))
                    {
                        objDataSetTemp.Tables[0].Columns.Add("ROWID", System.Type.GetType("System.String"));

                        for (int i = 0; i <= intRecordTo - intRecordFrom; i++)
                        {
                            // add rowid column with count as data
                            if (intTotalRecord >= intRecordFrom + i)
                            {
                                // The value is written into a string column, so later ROWID
                                // filters compare it as quoted text.
                                objDataSetTemp.Tables[0].Rows[i]["ROWID"] = intRecordFrom + i;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }

                    // Select starts as DBNull. The next steps set it only for select-all mode or
                    // when a selection already exists.
                    objDataSetTemp.Tables[0].Columns.Add("Select", Type.GetType("System.String"));

                    // add dataset
                    if (objDataSetTemp != null && objDataSetClone == null)
                    {
                        objDataSetClone = objDataSetTemp.Clone();
                    }

                    // With nothing accumulated, select-all mode ends, so a new search after
                    // Deselect All does not tick every row.
                    if (objDataSetClone != null && objDataSetClone.Tables[0].Rows.Count == 0)
                    {
                        boolSelect = false;
                    }

                    // In select-all mode the whole fetched page becomes the outgoing table and
                    // every row is ticked. The RowChanged handler is not attached yet, so these
                    // ticks do not touch the clone.
                    if (boolSelect)
                    {
                        // important step to sent all products
                        objDataTableToSend = objDataSetTemp.Tables[0];

                        foreach (DataRow objDataRowCurrent in objDataSetTemp.Tables[0].Rows)
                        {
                            if (objDataSetTemp.Tables[0].Columns.Contains("Select"))
                            {
                                objDataRowCurrent["Select"] = "Y";
                            }
                        }
                        if (objDataSetClone == null)
                        {
                            objDataSetClone = objDataSetTemp.Clone();
                        }
                    }

                    // When a selection exists, rows outside it are set to N explicitly. The loop
                    // below then sets Y on every row whose ROWID the clone holds.
                    if (objDataSetClone != null && objDataSetClone.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow objDataRowCurrent in objDataSetTemp.Tables[0].Rows)
                        {
                            if (objDataSetClone.Tables[0].Select("ROWID = '" + objDataRowCurrent["ROWID"].ToString() + "'").Length == 0)
                            {
                                objDataRowCurrent["Select"] = "N";
                            }
                            
                        }
                    }

                    // Restores ticks from earlier visits: for each accumulated ROWID, the matching
                    // row on this page, if any, gets Y.
                    if (objDataSetClone != null)
                    {
                        foreach (DataRow objDataRowCurrent in objDataSetClone.Tables[0].Rows)
                        {
                            stringExpression = "ROWID = '" + objDataRowCurrent["ROWID"].ToString() + "'";
                            objDataRowRemoveCollection = objDataSetTemp.Tables[0].Select(stringExpression);

                            if (objDataRowRemoveCollection.Length > 0)
                            {
                                objDataRowRemoveCollection[0]["Select"] = "Y";
                            }
                            stringExpression = "";
                        }
                    }
                    // to show the page settings panel for click left and right arrows
                    PageSettings();

                    // The default collection view of the page table becomes the grid's source,
                    // replacing the previous page.
                    listviewProductProfile.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(objDataSetTemp.Tables[0]);

                    // The handler is attached only after the marks above are set, so only later
                    // user changes to Select update objDataSetClone.
                    objDataSetTemp.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectionTable_RowChanged);

                    if (listviewProductProfile.SelectedItem != null)
                    {
                        listviewProductProfile.ScrollIntoView(listviewProductProfile.SelectedItem);
                    }
                }
                else
                {
                    // With no data, an empty copy of the cached schema keeps the grid's column
                    // bindings valid.
                    listviewProductProfile.ItemsSource = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLOV.Tables[stringName].Clone());
                }
                // to show the page settings panel for click left and right arrows
                PageSettings();
            }

           catch (Exception ex)
           {
               CommonFunctions.ShowException(ex);
               ex = null;
           }

           finally
           {
               // The flag is reset even after a failure, so it can suppress at most one search.
               boolVersionMulSelect = false;
           }
           

        }

        #endregion
        
        #region void SelectionTable_RowChanged(object sender, DataRowChangeEventArgs e)

        /// <summary>
        /// Keeps objDataSetClone in step with each change to a row on the current page. Y adds the
        /// row if its ROWID is absent; N removes the held row. A DBNull Select reads as an empty
        /// string and matches neither case.
        /// </summary>
        private void SelectionTable_RowChanged(Object sender, DataRowChangeEventArgs e)
        {
            try
            {
                if (objDataSetTemp != null && objDataSetClone != null)
                {
                    // The ROWID lookups run case-sensitively, and the table is then set back to
                    // case-insensitive.
                    objDataSetClone.Tables[0].CaseSensitive = true;
                    // Every row change reaches this handler, not just Select edits; the Y/N test
                    // is what limits the effect to selection state.
                    if (e.Row["Select"].ToString() == "Y")
                    {
                        if (objDataSetClone.Tables[0].Select("ROWID = '" + e.Row["ROWID"].ToString() + "'").Length == 0)
                        {
                            objDataSetClone.Tables[0].ImportRow(e.Row);
                        }
                    }
                            // otherwise due to summation allready defined dataset has some values
                     else if (e.Row["Select"].ToString() == "N" && objDataSetClone.Tables[0].Select("ROWID = '" + e.Row["ROWID"].ToString() + "'").Length > 0)
                        {
                            objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select("ROWID = '" + e.Row["ROWID"].ToString() + "'")[0]);
                        }
                    // Not reached if an exception is thrown above, leaving the table
                    // case-sensitive.
                    objDataSetClone.Tables[0].CaseSensitive = false;

                }

            }
            catch (Exception ex)
            {

                CommonFunctions.ShowException(ex);
                ex = null;

            }

        }


        #endregion

        #region void PageSettings()

        /// <summary>
        /// Derives the page count and current page from the record range and total, then shows or
        /// hides the navigation buttons.
        /// </summary>
        private void PageSettings()
        {

            try
            {
                int intMaxPages;
                int intCurrentPage;

                // Rounds up: 120 records at 50 per page gives 2 full pages plus 1 for the
                // remainder, so 3 pages.
                if (intTotalRecord > intMaxRow)
                {
                    // here 1 is for the reminders or the result
                    intMaxPages = (intTotalRecord / intMaxRow) + (intTotalRecord % intMaxRow == 0 ? 0 : 1);
                    // get the page numbers like 1/100
                }
                else
                {
                    intMaxPages = 1;
                }

                // For example, a start of 51 gives 51 / 50 = 1, plus 1 for the remainder, which is
                // page 2, shown as 2/3.
                if (intRecordFrom > intMaxRow)
                {
                    //check whether it is a reminder or a result
                    // get the current page number
                    intCurrentPage = (intRecordFrom / intMaxRow) + (intRecordFrom % intMaxRow == 0 ? 0 : 1);
                }
                else
                {
                    intCurrentPage = 1;
                }

                // Written as current/total. TxtPageNo_KeyDown re-parses the whole box text, so a
                // number must be typed over this value.
                txtPageNo.Text = intCurrentPage.ToString() + "/" + intMaxPages.ToString();
                btnFirst.IsEnabled = false;
                btnPrevious.IsEnabled = false;

                // A single page collapses the whole navigation panel.
                if (intMaxPages == 1)
                {
                    // to hide the page navigation button panel
                    stkpanelNavigation.Visibility = System.Windows.Visibility.Collapsed;
                }
                else
                {

                    // On the last page Next and Last are disabled, and on the first page First is
                    // disabled; other pages enable them.
                    stkpanelNavigation.Visibility = System.Windows.Visibility.Visible;

                    // disable last and next button when it has no more pages to navigate
                    if (intCurrentPage == intMaxPages)
                    {
                        btnNext.IsEnabled = false;
                        btnLast.IsEnabled = false;
                    }
                    else
                    {
                        btnNext.IsEnabled = true;
                        btnLast.IsEnabled = true;
                    }

                    // disable first and previous button when it has no more pages to navigate
                    if (intCurrentPage == 1)
                    {
                        btnFirst.IsEnabled = false;
                        btnFirst.IsEnabled = false;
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
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }


        #endregion

        #region void UserSettings()

        /// <summary>
        /// Saves the grid's current column order and widths through the service when they differ
        /// from the cached settings. It does nothing unless AddGridviewColumn found saved settings
        /// for this window.
        /// </summary>
        private void UserSettings()
        {

            #region LOCAL VARIABLE DECLARATION

            clsListOfValues objListOfValues;
            DataTable objDataTable;
            DataRow[] objDataRows = null;

            int intPosition = 1;
            // to hold grid column column name
            bool boolColumnNameChanged = false;
            // to hold grid column width
            bool boolColumnWidthChanged = false;
            // to hold grid column display index
            bool boolColumnIndexChanged = false;
            string[] stringResult; 
            string stringStatus = "";
            string stringCurrentPage = "";

            #endregion

            try
            {
                // objDataTableGridView is set only when cached settings existed when the columns
                // were built.
                if (objDataTableGridView != null)
                {
                    // create an instance for lov
                    objListOfValues = new clsListOfValues(CommonFunctions.ServiceSettings());

                    // Settings in saved order, used as the baseline for the comparison below.
                    objDataTable = objDataTableGridView.Select("", "ListViewPosition ASC").CopyToDataTable();
                    if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag != null)
                    {
                        stringCurrentPage = CommonFunctions.objPageCurrent.Tag.ToString().ToUpper();
                        if (stringCurrentPage.EndsWith("R1V1"))
                        {
                            stringCurrentPage = stringCurrentPage.Replace("R1V1", "");
                        }
                        else
                        {
                            stringCurrentPage = stringCurrentPage.Replace(CommonFunctions.stringApplicationName.Split('_')[0].Replace("G8FAS", ""), "");
                        }
                    }
                    // Saved under the page key plus the title without spaces, the default name
                    // AddGridviewColumn reads.
                    stringTableName = stringCurrentPage+ Title.ToString().Replace(" ", "");
                    // to check the position of display index change
                    for (int i = 1; i < listviewProductProfile.Columns.Count; i++)
                    {
                        // Grid index i maps to settings row i - 1, because grid column 0 is the
                        // selection column with no settings row.
                        if (listviewProductProfile.Columns[i].SortMemberPath != null)
                        {
                            // A different column name at any display position marks the order as
                            // changed; moving NAME in front of ID, for example, puts NAME at
                            // display index 1 where the settings expect ID.
                            if ((listviewProductProfile.ColumnFromDisplayIndex(i).SortMemberPath.ToString().Replace(" ", "") != objDataTable.Rows[i - 1]["ColumnName"].ToString().Replace(" ", "")))
                            {
                                boolColumnNameChanged = true;
                            }
                        }

                        // Widths are compared as text, using the grid length's string form against
                        // the stored value.
                        if (listviewProductProfile.Columns[i].Width.ToString() != objDataTable.Rows[i - 1]["ColumnWidth"].ToString())
                        {
                            boolColumnWidthChanged = true;
                        }
                    }

                    if (boolColumnNameChanged)
                    {
                        // Positions are renumbered in display order, matched by sort path, using
                        // the same C001 to C099 padding as AddGridviewColumn. The counter advances
                        // only on a match.
                        for (int i = 1; i < listviewProductProfile.Columns.Count; i++)
                        {
                            objDataRows = objDataTableGridView.Select("ColumnName ='" + listviewProductProfile.ColumnFromDisplayIndex(i).SortMemberPath.ToString() + "'");

                            if (objDataRows.Length > 0)
                            {

                                // plus plus added to bind the column position index

                                objDataRows[0]["ListViewPosition"] = intPosition < 10 ? "C00" + intPosition++ : "C0" + intPosition++;
                            }
                        }

                        intPosition = 1;
                    }

                    if (boolColumnWidthChanged)
                    {
                        foreach (DataGridColumn objDataGridColumn in listviewProductProfile.Columns)
                        {

                            objDataRows = objDataTableGridView.Select("ColumnName ='" + objDataGridColumn.SortMemberPath + "'");

                            if (objDataRows.Length > 0)
                            {
                                // Widths below 5 are stored as 5; others are rounded to whole
                                // pixels, so 123.6 becomes 124.
                                if (objDataGridColumn.Width.Value < 5)
                                {
                                    objDataRows[0]["ColumnWidth"] = 5;
                                }
                                else
                                {
                                    objDataRows[0]["ColumnWidth"] = Math.Round(objDataGridColumn.Width.Value, 0);
                                }
                            }
                        }
                    }

                    // The service is called only when something changed, so pressing F7 on an
                    // unchanged layout sends nothing.
                    if (boolColumnNameChanged || boolColumnIndexChanged || boolColumnWidthChanged)
                    {

                        // The edited settings table goes to the service under stringTableName,
                        // with status and messages returned through out-parameters.
                        objListOfValues.SetLOVUserSettingsR2V1(objDataTableGridView, stringTableName, out stringStatus, out stringResult);

                        if (stringStatus != "SUCCESS")
                        {
                            // to show error message, if error occours
                            CommonFunctions.ShowErrorMessage(stringResult);
                        }
                        else if (stringStatus == "SUCCESS" && CommonFunctions.objDatasetUserSettings != null)
                        {

                            CommonFunctions.ShowSystemMessage("SYS_MSG_00147", "User settings seved successfully");

                            // The settings are copied before clearing, because
                            // objDataTableGridView can be the very table held in
                            // objDatasetUserSettings; clearing first would leave nothing to merge
                            // back.
                            DataTable objDataTableSaved = objDataTableGridView.Copy();
                            CommonFunctions.objDatasetUserSettings.Tables[objDataTableGridView.TableName].Clear();
                            CommonFunctions.objDatasetUserSettings.Tables[objDataTableGridView.TableName].Merge(objDataTableSaved, true, MissingSchemaAction.Ignore);
                        }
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
                objListOfValues = null;
                objDataTable = null;
                objDataRows = null;
            }
        }


        #endregion

        #region void Window_KeyUp(object sender, KeyEventArgs e)

        private void Window_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {

            try
            {
                // The wait cursor covers the F7 save. Any other key just toggles the cursor.
                this.Cursor = System.Windows.Input.Cursors.Wait;
                if (e.Key == System.Windows.Input.Key.F7)
                {
                    UserSettings();
                }

                this.Cursor = System.Windows.Input.Cursors.Arrow;

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }

        }


        #endregion

        #region void DataSetClone()

        /// <summary>
        /// Fetches every record that matches the current search in one call into objDataSetClone,
        /// with absolute ROWIDs and every Select set to Y. Select All relies on it so that pages
        /// never shown are still part of the selection.
        /// </summary>
        private void DataSetClone()
        {
            stringTemp = null;
            stringTemp1 = null;
            stringTemp2 = null;
            stringExpression = "";
            stringColumnNames = null;

            try
            {
                // create an instance for lov
                clsListOfValues objListOfValues = new clsListOfValues(CommonFunctions.ServiceSettings());

                // Nothing in this class sets boolVersionCloneDataset, so the built-in branches
                // below run unless external code sets the flag.
                DataSetCloneVersion();

                // Uses the same filters and branches as SearchLOV, but requests records 1 to
                // intTotalRecord. The upper bound is the total from the last search, passed before
                // the out-parameter overwrites it.
                if (!boolVersionCloneDataset)
                {
                    if (stringName == "ARInvoiceItems")
                    {
                        stringTableName = stringName;
                        string stringFilter = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ? " AND (Upper(ARI.BEI_ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') OR Upper(ITE.NAME) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";

                        if((CommonFunctions.objPageCurrent.FindName("datagridLevel2") as  System.Windows.Controls.DataGrid).SelectedItem is DataRowView)
                        {
                            stringTemp = ((CommonFunctions.objPageCurrent.FindName("datagridLevel2") as  System.Windows.Controls.DataGrid).SelectedItem as DataRowView).Row["ARI_ID"].ToString();
                        }
                        if((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as  System.Windows.Controls.DataGrid).SelectedItem is DataRowView)
                        {
                            stringTemp1 = ((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as  System.Windows.Controls.DataGrid).SelectedItem as DataRowView).Row["SL_ID"].ToString();
                        }

                        // The result replaces objDataSetClone entirely, discarding any ticks
                        // gathered before.
                        objDataSetClone = objListOfValues.ReteriveARInvoiceProductR1V1(stringTemp, stringTemp1, stringFilter, 1, intTotalRecord, out intTotalRecord, out stringStatus, out  stringResult);
                    }

                    else if (stringName == "APInvoiceItems")
                    {
                        stringTableName = stringName;

                        string stringFilter = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ? " AND (Upper(API.BEI_ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') OR Upper(ITE.NAME) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";

                        if((CommonFunctions.objPageCurrent.FindName("datagridLevel2") as  System.Windows.Controls.DataGrid).SelectedItem is DataRowView)
                        {
                            stringTemp = ((CommonFunctions.objPageCurrent.FindName("datagridLevel2") as  System.Windows.Controls.DataGrid).SelectedItem as DataRowView).Row["API_ID"].ToString();
                        }
                        if((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as  System.Windows.Controls.DataGrid).SelectedItem is DataRowView)
                        {
                            stringTemp1 = ((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as  System.Windows.Controls.DataGrid).SelectedItem as DataRowView).Row["SL_ID"].ToString();
                        }

                        objDataSetClone = objListOfValues.ReteriveAPInvoiceProductR1V1(stringTemp, stringTemp1,stringFilter, 1, intTotalRecord, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else if (stringName == "UserProducts")
                    {
                        stringTableName = stringName;
                        string stringFilter = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ? " AND (Upper(ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') OR Upper(NAME) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        if (stringFilter == "" && !string.IsNullOrEmpty(stringExpressionFilter))
                        {
                            stringFilter = " AND (" + stringExpressionFilter + ")";
                        }
                        else if (!string.IsNullOrEmpty(stringExpressionFilter))
                        {
                            stringFilter = stringFilter + " AND (" + stringExpressionFilter + ")";
                        }

                        objDataSetClone = objListOfValues.ApplicationProductsLOVR1V1(stringSearchValue, stringFilter, intRecordFrom, intTotalRecord, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else if (stringName == "ARPendingBills")
                    {
                        stringTableName = stringName;
                        string stringFilter = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ? " AND (Upper(ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        if ((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as  System.Windows.Controls.DataGrid).SelectedItem is DataRowView)
                        {
                            stringTemp = ((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as  System.Windows.Controls.DataGrid).SelectedItem as DataRowView).Row["GL_ID"].ToString();
                            stringTemp2 = ((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as  System.Windows.Controls.DataGrid).SelectedItem as DataRowView).Row["SL_ID"].ToString();
                            stringTemp1 = ((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as  System.Windows.Controls.DataGrid).SelectedItem as DataRowView).Row["BECUR_ID"].ToString();
                        }

                        objDataSetClone = objListOfValues.ARPendingItemsR1V1(stringTemp, stringTemp2, null, stringTemp1, stringFilter, 1, intTotalRecord, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else if (stringName == "GeneralLedgers")
                    {
                        stringTableName = stringName;
                        string stringFilter = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ? " AND (Upper(GL_ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') OR Upper(NAME) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";

                        objDataSetClone = objListOfValues.ReteriveGeneralLedgersR1V1(stringFilter, 1, intTotalRecord, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else if (stringName == "Locations")
                    {
                        stringTableName = stringName;
                        string stringFilter = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ? " AND (Upper(BELOC_ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        stringFilter = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ? " AND (Upper(ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') OR  Upper(DESCRIPTION) LIKE Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";

                        foreach (DataColumn objColumn in CommonFunctions.objDatasetLOV.Tables[stringName].Columns)
                        {
                            stringColumnNames = stringColumnNames + objColumn.ColumnName + ", ";
                        }

                        stringColumnNames = stringColumnNames.Remove(stringColumnNames.Length - 2);
                        objDataSetClone = objListOfValues.LOVSearch(stringColumnNames, stringName, stringFilter, 1, intTotalRecord, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else
                    {
                        string stringFilter;

                        foreach (DataColumn objColumn in CommonFunctions.objDatasetLOV.Tables[stringName].Columns)
                        {
                            stringColumnNames = stringColumnNames + objColumn.ColumnName + ", ";
                        }

                        stringColumnNames = stringColumnNames.Remove(stringColumnNames.Length - 2);
                        
                        if (stringName == "Products")
                        {
                            // to fetch data from product profile if it is products
                            stringTableName = "items";

                            if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0509"))
                            {
                                stringFilter = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ? " AND ((Upper(ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') OR  Upper(NAME) LIKE Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "')) AND ( REFERENCE_8 = 'N' ))" : "AND ( REFERENCE_8 = 'N' )";
                            }
                            else
                            {
                                stringFilter = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ? " AND (Upper(ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') OR  Upper(NAME) LIKE Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                            }
                            
                        }
                        else if (stringName == "Services")
                        {
                            // to fetch data from product profile if it is services
                            stringTableName = stringName;
                            stringFilter = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ? " AND (Upper(ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') OR  Upper(DESCRIPTION) LIKE Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        }
                        else if (stringName == "Consignees")
                        {
                            stringTableName = "owners";
                            stringFilter = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ? " AND (Upper(ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') OR  Upper(NAME) LIKE Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        }
                        else
                        {
                            stringTableName = stringName;
                            stringFilter = "";
                        }
                        objDataSetClone = objListOfValues.LOVSearch(stringColumnNames, stringTableName, stringFilter, 1, intTotalRecord, out intTotalRecord, out stringStatus, out stringResult);
                    }
                }

                if (objDataSetClone != null)
                {
                    // ROWIDs run from 1 in fetch order, matching the absolute positions SearchLOV
                    // gives each page, so later merges line up by ROWID.
                    if (!objDataSetClone.Tables[0].Columns.Contains("ROWID"))
                    {
                        objDataSetClone.Tables[0].Columns.Add("ROWID", System.Type.GetType("System.String"));

                        // Numbering stops at the smaller of the returned row count and the
                        // reported total.
                        for (int i = 0; i < objDataSetClone.Tables[0].Rows.Count; i++)
                        {
                            // add rowid column with count as data
                            if (intTotalRecord >= 1 + i)
                            {
                                objDataSetClone.Tables[0].Rows[i]["ROWID"] = 1 + i;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }

                    if (!objDataSetClone.Tables[0].Columns.Contains("Select"))
                    {
                        objDataSetClone.Tables[0].Columns.Add("Select", Type.GetType("System.String"));
                    }

                    // Every fetched row is marked Y, so the clone holds the full selection when
                    // Select All completes.
                    foreach (DataRow objDataRowCurrent in objDataSetClone.Tables[0].Rows)
                    {
                        objDataRowCurrent["Select"] = "Y";
                    }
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
