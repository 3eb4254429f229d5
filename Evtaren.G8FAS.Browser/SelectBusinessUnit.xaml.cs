using System;
using System.Linq;
using System.Windows;
using System.Data;
using Evtaren.G8FAS.ClientLibrary;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Data;
using Evtaren.G8FAS.Proxy.Server;
using System.ComponentModel;    
using Evtaren.UserControls;


namespace Evtaren.G8FAS.Browser
{
    public partial class SelectBusinessUnit : Window
    {
        #region Private Declarations

        /// <summary>
        /// Replaced by a new instance on every SearchLOV call; it supplies the business unit list
        /// from the service settings held in CommonFunctions.
        /// </summary>
        private clsServerSettings objServerSettings = null;
        private DataSet objDataSet;
        private DataTable objDataTable;
        private DataTable objDataTableFind;
        private string stringTransID;
        /// <summary>
        /// Reset to a new seven-element array by the OK and Cancel handlers and filled as an out
        /// value by GetBusiness_Units in SearchLOV.
        /// </summary>
        string[] stringResult;
        string stringStatus = "";
        /// <summary>
        /// The caller's button, disabled while this window is loaded and enabled again when it
        /// unloads, so only one selection window runs from it at a time.
        /// </summary>
        private GsButton objButtonLogin = new GsButton();
        /// <summary>
        /// Chooses SearchLOV's path: false binds the full list and preselects the default unit;
        /// true filters by the search box. SearchLOV's finally block always resets it to false.
        /// </summary>
        private bool boolFindFlag = false;
        private DataSet objDatasetFind = null;
        /// <summary>
        /// Rows matched by the last Select in SearchLOV, either the default unit or the search
        /// hits.
        /// </summary>
        private DataRow[] objDataRows = null; 
        #endregion

        #region "Constructor"
        /// <summary>
        /// Keeps the caller's button, keeps the window above others, and loads the list at once.
        /// When SearchLOV finds nothing to choose, it calls Close while this constructor is still
        /// running.
        /// </summary>
        public SelectBusinessUnit(GsButton objButtonOk)
        {
            try
            {
                objButtonLogin = objButtonOk;
                InitializeComponent();
                this.Topmost = true; 
                SearchLOV();
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
        }
        #endregion
                
        public string _stringTransID
        {
            set
            {
                stringTransID = value;
            }
            get
            {
                return stringTransID;
            }
        }
        
    #region Page Methods

    private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The greeting is shown only when a user id is set; the button is disabled either
                // way.
                if (CommonFunctions.stringUserID != null)
                {
                    txtbUserName.Text = "Welcome " + CommonFunctions.stringUserID;
                }
                this.objButtonLogin.IsEnabled = false;   
            }
            catch (ArgumentNullException an)
            {
                CommonFunctions.ShowException(an);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Undoes the disable from Page_Loaded, so the caller's button works again however
                // the window was closed.
                this.objButtonLogin.IsEnabled = true; 
            }
            catch (ArgumentNullException an)
            {
                CommonFunctions.ShowException(an);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

          
        #endregion

        #region "Country Methods"

        private void BtnGenerate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The array is replaced before the selection is read, so any earlier out values
                // from GetBusiness_Units are dropped.
                stringResult = new string[7];
                try
                {
                    // With no row selected, or a selection that is not a DataRowView, stringBeID
                    // keeps its earlier value, yet the window still closes.
                    if (datagridLevel1.SelectedItem != null && datagridLevel1.SelectedItem is DataRowView)
                    {
                        CommonFunctions.stringBeID = ((DataRowView)datagridLevel1.SelectedItem).Row["bu_id"].ToString();       
                    }
                }

                catch (Exception e1)
                {
                    CommonFunctions.ShowException(e1);
                }
                finally
                {
                    // Close runs in finally, so the window closes even when reading bu_id fails
                    // and the error has been shown.
                    Close();
                }
                // The wait cursor is set after Close, so it shows while the caller goes on with
                // the chosen unit.
                Cursor = Cursors.Wait;          
            }
            catch (Exception e2)
            {
                CommonFunctions.ShowException(e2);
            }
        }
               
        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            stringResult = new string[7];
            try
            {
                // On cancel the first listed unit is written to stringBeID before the application
                // values are cleared. An empty grid, for example after a search with no match,
                // leaves stringBeID unchanged.
                if (datagridLevel1.Items.Count > 0)
                {
                    CommonFunctions.stringBeID = ((DataRowView)datagridLevel1.Items[0]).Row["bu_id"].ToString();
                }
                // The flag is set after the values are cleared, so the caller can tell a cancel
                // from a normal close.
                CommonFunctions.ClearApplicationValues();
                CommonFunctions.boolBUSelectionCancel = true; 
                Close();
            }
            catch (Exception e1)
            {
                CommonFunctions.ShowException(e1);
            }
            Cursor = Cursors.Wait;   
        }

        //Search search key in the database table
        private void BtnFind_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Find reuses the full load in SearchLOV and only switches it to the filtered path
                // for this one call.
                boolFindFlag = true;
                SearchLOV();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null; 
            }
        }
            
        //Move the LOV window
        private void Titlebar_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // DragMove throws InvalidOperationException unless the left button is pressed; the
                // catch shows it instead of letting it escape the handler.
                DragMove();  
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null; 
            }
        }   
        #endregion

        #region DataGrid Methods

        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void DataGrid_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // A pending double-click flag means focus should go back to the element named by
                // the stored element's Tag, not into edit mode; the flag is cleared so this
                // happens once.
                if (CommonFunctions.boolDoubleClick)
                {
                    CommonFunctions.boolDoubleClick = false;

                    if (CommonFunctions.objFrameworkElementFocus != null && CommonFunctions.objFrameworkElementFocus.Tag != null)
                    {
                        CommonFunctions.DataGridControlRetriveFocus(CommonFunctions.objFrameworkElementFocus.Tag.ToString());
                    }
                    e.Handled = true; 
                }

                else if (e.OriginalSource is DataGridCell)
                { 
                    // Focus from a cell makes this grid the shared current grid, which the
                    // CommonFunctions key and update helpers then act on.
                    if (sender is DataGrid && CommonFunctions.objDataGridCurrent != (DataGrid)sender)
                    {
                        CommonFunctions.objDataGridCurrent = (DataGrid)sender;
                    }
                    // BeginEdit is skipped on the new-item placeholder row, so the blank last row
                    // is not opened for editing.
                    if (CommonFunctions.objDataGridCurrent.CurrentItem != CollectionView.NewItemPlaceholder)	
                    {
                        CommonFunctions.objDataGridCurrent.BeginEdit();
                    }
                }
            }
                
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null; 
            }
        }

        //Call when trying to edite the data in the selected cell
        private void DataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
        }

        //Call after editing the data in the selected cell
        private void DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            try
            {
                // Edits are passed to the shared CommonFunctions update, which works on
                // objDataGridCurrent as set in DataGrid_GotFocus.
                CommonFunctions.DataGrid_CellUpdate();  
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null; 
            }
        }

        //Call when trying to sort the DataGrid 
        private void DataGrid_Sorting(object sender, DataGridSortingEventArgs e)
        {
            try
            {
                // Setting Handled stops the grid's own sort, so the rows keep their order when the
                // user does not confirm saving pending changes.
                if (!CommonFunctions.ConfirmSaveChanges())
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

        }

        private void DataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // All key handling is passed to the shared helper with the event arguments, so it
                // can mark keys as handled.
                CommonFunctions.DataGrid_PreviewKeyDown(e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        
        private void DataGrid_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {

        }

        private void DataGrid_KeyUp(object sender, KeyEventArgs e)
        {     
        }

        private void DataGridBusinessUnit_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Unlike the other handlers this has no catch, so an error reading the row is raised
            // to the caller once Close in finally has run.
            try
            {
                // A double-click chooses the row as OK does.
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    CommonFunctions.stringBeID = ((DataRowView)datagridLevel1.SelectedItem).Row["bu_id"].ToString();
                }
            }

            finally
            {
                Close();
            }
            Cursor = Cursors.Wait;
        }

        #endregion

        #region "Methods Implimentation"

        //Insert the item to be search in the DataGrid
        private void SearchLOV()
        {
            try
            {
               
                // Every call builds new data sets and tables, so nothing from an earlier search
                // stays in the grid's source.
                objDataSet = new DataSet();
                objDatasetFind = new DataSet(); 
                objDataTable = new DataTable();
                
                // An empty data set, bound to the grid when a search finds no rows.
                DataSet objDatasetNull = new DataSet();

                objDataSet.Tables.Add("t1"); 
                objDatasetFind.Tables.Add("t1"); 
                objDataTable = objDataSet.Tables["t1"];
                objDataTableFind = objDatasetFind.Tables["t1"];

                objServerSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                // The unit list is always fetched again from the server, even for Find, and
                // filtering is done on the client.
                objDataTable = objServerSettings.GetBusiness_Units(null, out stringStatus, out stringResult);
               
                // More than one unit is needed to offer a choice. For example one returned row, or
                // a status other than SUCCESS, sets boolBUCount and closes the window without
                // showing the list.
                if (stringStatus == "SUCCESS" && objDataTable.Rows.Count >1)
                {
                    objDatasetFind = objDataSet.Clone(); 
                    if (boolFindFlag == false)
                    {
                        datagridLevel1.ItemsSource = CollectionViewSource.GetDefaultView(objDataTable);
                        // The first row's default column names the unit to preselect; an empty
                        // value leaves nothing selected.
                        if (objDataTable.Rows[0]["default"].ToString() != null && objDataTable.Rows[0]["default"].ToString().Length > 0)
                        {
                            // Quotes in the value are doubled so the Select filter stays a valid
                            // string literal. For example O'Neil becomes O''Neil.
                            objDataRows = objDataTable.Select("bu_id Like '" + objDataTable.Rows[0]["default"].ToString().Replace("'", "''") + "'");
                            if (objDataRows.Length > 0)
                            {
                                // When several rows match, the last one is selected, located by
                                // its index in the full table that the grid is bound to.
                                datagridLevel1.SelectedIndex = objDataTable.Rows.IndexOf(objDataRows[objDataRows.Length - 1]);
                            }
                        }      
                    }

                    else if (boolFindFlag == true)
                    {
                        // The % signs are removed only for this test, so a box holding only %
                        // shows the full list instead of filtering.
                        if (txtJobNo.Text.ToString().Replace("%", "").Length > 0)
                        {
                            string stringSearch = txtJobNo.Text.Trim().Replace("'", "''");
                            // The same text is matched as a LIKE pattern on both bu_id and
                            // bu_name, so a % in the box acts as a wildcard. For example AB% finds
                            // units whose id or name starts with AB.
                            objDataRows = objDataTable.Select("bu_id Like '" + stringSearch + "' OR bu_name Like'" + stringSearch + "'" );
                         

                            if (objDataRows.Length > 0)
                            {
                                // The hits are copied into a new table and bound with no
                                // selection, so OK does not pick a row the user has not clicked.
                                datagridLevel1.ItemsSource = CollectionViewSource.GetDefaultView(objDataRows.CopyToDataTable());
                                 datagridLevel1.SelectedIndex = -1;
                            }
                            else
                            {
                                MessageBox.Show("No Records Found", "Information", MessageBoxButton.OK, MessageBoxImage.Information);
                                // Binding the empty data set clears the grid, and focus goes back
                                // to the box so the user can type again.
                                datagridLevel1.ItemsSource = CollectionViewSource.GetDefaultView(objDatasetNull);
                                txtJobNo.Focus(); 
                            }
                        }
                        else
                        {
                            datagridLevel1.ItemsSource = CollectionViewSource.GetDefaultView(objDataTable);
                        }
                    }
                }
         
                else
                {
                    // Shared flag telling the caller that no list was shown for choosing, because
                    // the load failed or returned fewer than two units.
                    CommonFunctions.boolBUCount = true;
                    Close(); 
                }
            }
            catch(Exception e)
            {
                CommonFunctions.ShowException(e);
                e =null; 
            }
            finally
            {
                // Reset in finally so that a failed search still leaves the next call on the
                // unfiltered path.
                boolFindFlag = false;
            }
        }

        #endregion

       
    }
}
