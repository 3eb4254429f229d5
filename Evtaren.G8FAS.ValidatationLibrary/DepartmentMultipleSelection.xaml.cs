/*
 * Runs a paged, multi-select list-of-values window whose picks end up as a comma-separated ID list
 * in CommonFunctions.objTextBoxCurrent. A constructor normalizes a table name, builds grid columns
 * from saved user settings or the cached LOV schema, and may call SearchLOV, which fetches a page
 * through clsListOfValues and adds ID and Select columns. SelectionTable_RowChanged keeps
 * objDataSetClone (the ticked rows of all pages) and stringDepartmentList in step with each tick.
 * Paging handlers move intRecordFrom and intRecordTo and search again, and F7 saves column order
 * and widths. Static fields and CommonFunctions state reach beyond one instance.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using System.Collections.Generic;
using Evtaren.G8FAS.Proxy.Server;
using Evtaren.G8FAS.ClientLibrary;
using Evtaren.G8FAS.Proxy.ListOfValues;
using Evtaren.G8FAS.Proxy.Validation;
using Evtaren.G8FAS.Proxy.AccountsReceipt;
using Evtaren.G8FAS.Proxy.AccountsPayment;
using System.Windows.Media.Animation;
using Evtaren.UserControls;

namespace Evtaren.G8FAS.ValidatationLibrary
{
    /// <summary>
    /// Interaction logic for DepartmentMultipleSelection.xaml
    /// </summary>
    public partial class DepartmentMultipleSelection : Window
    {
        /// <summary>
        /// Delegate for passing a row
        /// </summary>
        public delegate void PassDataRow();

        /// <summary>
        /// DataRow to be passed
        /// </summary>
        public PassDataRow delPassDataRow;

        #region " Variable Declaration "
        /// <summary>
        /// Normalized LOV table name set by the constructors. It is the key into
        /// CommonFunctions.objDatasetLOV and picks the branch taken in SearchLOV and DataSetClone.
        /// Window_Closed sets it back to null.
        /// </summary>
        private string stringName;
        /// <summary>
        /// Page of rows last returned by the service in SearchLOV. Its first table is the grid's
        /// items source and carries the added ID and Select columns, which the selection logic
        /// matches on.
        /// </summary>
        private DataSet objDataSetTemp;
        /// <summary>
        /// Set to the current page table in SearchLOV while Select-all mode is on.
        /// </summary>
        private DataTable objDataTableToSend;
        /// <summary>
        /// Filter of the form Column='value' built by the three-argument constructor, with single
        /// quotes doubled. DataSetClone appends it in parentheses to the UserProducts condition.
        /// </summary>
        private string stringExpressionFilter;
        /// <summary>
        /// IDs of ticked rows, each followed by a comma, e.g. "3,7,12,". An append is skipped when
        /// the list already contains the ID followed by a comma. On OK the final comma is dropped
        /// before the text is handed over.
        /// </summary>
        private string stringDepartmentList = "";
        /// <summary>
        /// Column value passed to the three-argument constructor. DataSetClone passes it as the
        /// first argument of ApplicationProductsLOVR1V1.
        /// </summary>
        private string stringSearchValue;
        private string stringInputValue;
        /// <summary>
        /// First record number of the requested page, counted from 1. It is sent to the service
        /// together with intRecordTo.
        /// </summary>
        private int intRecordFrom = 1;
        /// <summary>
        /// Page size used by every paging calculation. At Int32.MaxValue any record count fits on
        /// one page, so PageSettings shows 1/1 and collapses the navigation panel.
        /// </summary>
        private int intMaxRow = Int32.MaxValue;
        /// <summary>
        /// Last record number of the requested page. Starting at Int32.MaxValue means the first
        /// search asks for all records from 1 onward.
        /// </summary>
        private int intRecordTo = Int32.MaxValue;
        private string[] stringLocationColumns;
        /// <summary>
        /// Select-all mode. BtnSelectAll_Click sets it and BtnDeselectAll_Click clears it. While it
        /// is true, SearchLOV ticks every row of each new page. SearchLOV also clears it whenever
        /// objDataSetClone holds no rows.
        /// </summary>
        private bool boolSelect = false;
        /// <summary>
        /// Schema copy of objDataSetTemp that accumulates ticked rows across pages, matched by the
        /// ID column. Its row count becomes CommonFunctions.intSelectedRecords when the window is
        /// confirmed.
        /// </summary>
        private DataSet objDataSetClone = null;
        /// <summary>
        /// Total matching record count, returned by the service through an out parameter. It drives
        /// the page count and the bounds checked by Next, Last and the page-number box.
        /// </summary>
        private int intTotalRecord = 0;
        private bool boolMouseDown = false;
        /// <summary>
        /// Saved column layout for this window, taken from CommonFunctions.objDatasetUserSettings,
        /// with ColumnName, DisplayName, ColumnWidth and ListViewPosition per row. When it is null,
        /// AddGridviewColumn builds columns from the LOV schema and UserSettings does nothing.
        /// </summary>
        private DataTable objDataTableGridView;
        /// <summary>
        /// The static fields below are shared by every instance of this window. SearchLOV and
        /// DataSetClone reset several of them at the start of each run and fill them from service
        /// out parameters.
        /// </summary>
        internal static string stringStatus;
        internal static string stringExpression;
        internal static string stringTemp;
        internal static string stringTemp1;
        internal static string stringTemp2;
        /// <summary>
        /// Table name last sent to the service by SearchLOV, DataSetClone or UserSettings.
        /// AddGridviewColumn declares a local variable of the same name and does not touch this
        /// field.
        /// </summary>
        internal static string stringTableName = "";
        internal static string stringColumnNames;
        internal static string[] stringResult;
        internal static string[] stringLocationColumn;
        internal static DataGrid objDataGrid;
        internal static DataGrid objDataGridTemp;
        /// <summary>
        /// SearchLOV resets this flag to false in its finally block after every run.
        /// </summary>
        public static bool boolVersionMulSelect = false;
        public static bool boolVersionCloneDataset = false;

        #endregion

        #region " Public Properties "

        /// <summary>
        /// Write-only. It sets the window title directly and leaves stringName unchanged.
        /// </summary>
        public string _stringName
        {
            set
            {
                Title = value;
            }
        }

        /// <summary>
        /// Write-only. The value is stored in stringInputValue.
        /// </summary>
        public string _stringInputValue
        {
            set
            {
                stringInputValue = value;
            }
        }

        #endregion


        #region " Main "

        /// <summary>
        /// Constructor
        /// </summary>
        public DepartmentMultipleSelection()
        {
            // Builds only the XAML content; no columns, data or title are set by this constructor.
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // The error is shown through CommonFunctions.ShowException and not rethrown. Most
                // members of this window handle errors the same way, so a failure leaves the
                // window open in whatever state it reached.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="strinTableName"></param>
        public DepartmentMultipleSelection(string strinTableName)
        {
            try
            {
                InitializeComponent();
                // Title is assigned from stringName before stringName is set, so it receives the
                // field's initial null here. The localized title further down may replace it.
                Title = stringName;
                // Spaces are removed, then either every occurrence of R1V1 is removed (when the
                // name ends with it) or the application name, with G8FAS taken out of it, is
                // removed. Example: "Departments R1V1" becomes "DepartmentsR1V1" and then
                // "Departments".
                stringName = strinTableName.Replace(" ", "");
                if (stringName.EndsWith("R1V1"))
                {
                    stringName = stringName.Replace("R1V1", "");
                }
                else
                {
                    stringName = stringName.Replace(CommonFunctions.stringApplicationName.Replace("G8FAS", ""), "");
                }
                // The window is populated only when the LOV cache exists and holds a table under
                // the normalized name. DataTableCollection's string indexer returns null for a
                // missing name, so otherwise the window opens with no columns and no rows.
                if (CommonFunctions.objDatasetLOV != null)
                {
                    if (CommonFunctions.objDatasetLOV.Tables[stringName] != null)
                    {
                        AddGridviewColumn(CommonFunctions.objDatasetLOV.Tables[stringName]);
                        if (CommonFunctions.objDatasetLocalization != null)
                        {
                            // The current page's Tag names its localization table. LayoutRoot's
                            // DataContext becomes a view over that table for the window's
                            // bindings.
                            if (CommonFunctions.objDatasetLocalization.Tables.Contains(CommonFunctions.objPageCurrent.Tag.ToString()))
                            {
                                LayoutRoot.DataContext = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLocalization.Tables[
                                    CommonFunctions.objPageCurrent.Tag.ToString()]);

                                // Only row 0 of the localization table is read. The localized
                                // title applies only when a current text box is set and the table
                                // has a wndTitle column.
                                if (CommonFunctions.objTextBoxCurrent != null &&
                                    CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains("wndTitle"))
                                {
                                    Title = CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0]["wndTitle"].ToString();
                                }
                            }
                        }
                        // Binds the grid to the cached LOV table itself. This constructor never
                        // calls SearchLOV, so no ID or Select columns are added and nothing is
                        // fetched from the service.
                        listviewProductProfile.ItemsSource = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLOV.Tables[stringName]);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="strinTableName"></param>
        /// <param name="stringColumnName"></param>
        /// <param name="stringColumnValue"></param>
        public DepartmentMultipleSelection(string strinTableName, string stringColumnName, string stringColumnValue)
        {

            try
            {
                InitializeComponent();
                // The raw name, spaces kept, is the initial title. AddGridviewColumn later reads
                // this title to build the user-settings table name.
                Title = strinTableName;
                stringName = strinTableName.Replace(" ", "");
                // Adds an empty placeholder table to the shared LOV cache under the name as it
                // stands before suffix stripping. The lookup further down uses the stripped name,
                // so it finds this placeholder only when stripping changed nothing.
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
                // Builds an equality filter with single quotes doubled. Example: column CODE with
                // value A'B gives CODE='A''B'. A null value passes the != "" test and, through ??,
                // gives CODE=''.
                if (stringColumnValue != "")
                {
                    stringExpressionFilter = stringColumnName + "='" + (stringColumnValue ?? "").Replace("'", "''") + "'";
                }
                else
                {
                    stringExpressionFilter = "";
                }
                // The two listed names are redirected to the FOP0201 table. Remove(0, 7) drops the
                // first seven characters, so FWM0601ProductProfiles becomes ProductProfiles and
                // then FOP0201ProductProfiles.
                if (stringName == "FWM0601ProductProfiles" || stringName == "FFR0202ProductProfiles")
                {
                    stringName = stringName.Remove(0, 7);
                    stringName = "FOP0201" + stringName;
                }
                if (CommonFunctions.objDatasetLOV != null)
                {
                    if (CommonFunctions.objDatasetLOV.Tables[stringName] != null)                    
                    {
                        AddGridviewColumn(CommonFunctions.objDatasetLOV.Tables[stringName]);
                        if (CommonFunctions.objDatasetLocalization != null)
                        {
                            if (CommonFunctions.objDatasetLocalization.Tables.Contains(CommonFunctions.objPageCurrent.Tag.ToString()))
                            {
                                LayoutRoot.DataContext = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLocalization.Tables[
                                   CommonFunctions.objPageCurrent.Tag.ToString()]);

                                // A column named "wnd" plus the raw table name (spaces kept) takes
                                // precedence over the generic wndTitle column when the title is
                                // chosen. Only row 0 is read in either case.
                                if (CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains("wnd" + strinTableName))
                                {
                                    Title = CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0]["wnd" + strinTableName].ToString();
                                }
                                else if (CommonFunctions.objDatasetLocalization.Tables[
                                    CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains("wndTitle"))
                                {
                                    Title = CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0]["wndTitle"].ToString();
                                }
                            }

                        }
                        // The column value is kept for DataSetClone, and the first page is then
                        // fetched immediately, so this constructor opens with data, ID and Select
                        // columns already in place.
                        stringSearchValue = stringColumnValue;
                        SearchLOV();
                    }
                }
			}
			catch (ArgumentNullException ex)
			{
				CommonFunctions.ShowException(ex);
				ex = null;
			}
			catch (InvalidOperationException ex)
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

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="strinTableName"></param>
		/// <param name="stringLocColumnValues"></param>
		public DepartmentMultipleSelection(string strinTableName, string[] stringLocColumnValues)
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
					stringName = stringName.Replace(CommonFunctions.stringApplicationName.Replace("G8FAS", ""), "");
				}

				// The cached table is passed straight to AddGridviewColumn, with no null or
				// presence check. When no table of that name exists, the argument is null.
				AddGridviewColumn(CommonFunctions.objDatasetLOV.Tables[stringName]);

				if (CommonFunctions.objDatasetLocalization != null)
				{
					if (CommonFunctions.objDatasetLocalization.Tables.Contains(CommonFunctions.objPageCurrent.Tag.ToString()))
					{
						LayoutRoot.DataContext = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLocalization.Tables[
							CommonFunctions.objPageCurrent.Tag.ToString()]);

						if (CommonFunctions.objTextBoxCurrent != null &&
							CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains("wndTitle"))
						{
							Title = CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0]["wndTitle"].ToString();
						}
					}
				}
				// The values are stored before the first page is fetched, and SearchLOV then fills
				// the grid.
				stringLocationColumns = stringLocColumnValues;
				SearchLOV();
			}
			catch (ArgumentNullException ex)
			{
				CommonFunctions.ShowException(ex);
				ex = null;
			}
			catch (InvalidOperationException ex)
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

		#region " Events "

		#region " Form Control Events "

		/// <summary>
		/// On Window Loaded
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void WndProductProfiles1_Loaded(object sender, RoutedEventArgs e)
		{
			try
			{
				// The application-wide font family and size are applied only when a font name has
				// been configured.
				if (CommonFunctions.stringFontName != null)
				{
					FontFamily = new FontFamily(CommonFunctions.stringFontName);
					FontSize = CommonFunctions.doubleFontSize;
				}
			}
			catch (Exception ex)
			{
				CommonFunctions.ShowException(ex);
				ex = null;
			}
		}
		
		/// <summary>
		/// When window closed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Window_Closed(object sender, EventArgs e)
		{
			try
			{
				// Clears the name, the filter and the accumulated selection of this instance.
				// Static fields and the shared CommonFunctions state keep their values.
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

		#region " Button Events "


		/// <summary>
		/// On Find
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnFind_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// A new search restarts at record 1 with one page of intMaxRow records. Rows
				// already in objDataSetClone are kept and are ticked again by SearchLOV when their
				// IDs appear on the new page.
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

		/// <summary>
		/// Onclick of Select all button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnSelectAll_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// Ticks only the rows of the current page, but boolSelect makes SearchLOV tick
				// each later page as well. Setting Select fires SelectionTable_RowChanged, which
				// also appends the ID, so the Contains check keeps this loop from adding it a
				// second time.
				boolSelect = true;
				foreach (DataRow dataRow in objDataSetTemp.Tables[0].Rows)
				{
					// Each assignment is guarded by a check that the Select column exists.
					if (objDataSetTemp.Tables[0].Columns.Contains("Select"))
					{
						dataRow["Select"] = "Y";
					}

					if (!stringDepartmentList.Contains(dataRow["ID"].ToString() + ","))
					{
						stringDepartmentList = stringDepartmentList + dataRow["ID"].ToString() + ",";
					}
				}
			}
			catch (Exception ex)
			{
				CommonFunctions.ShowException(ex);
				ex = null;
			}
		}

		/// <summary>
		/// On click of Deselect all button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnDeselectAll_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// Unticks the current page, and each change fires SelectionTable_RowChanged. The
				// accumulated rows of every page and the ID list are then emptied, so rows ticked
				// on other pages are dropped as well.
				boolSelect = false;
				foreach (DataRow dataRow in objDataSetTemp.Tables[0].Rows)
				{
					if (objDataSetTemp.Tables[0].Columns.Contains("Select"))
					{
						dataRow["Select"] = "N";
					}
				}

				if (objDataSetClone != null)
				{
					objDataSetClone.Tables[0].Clear();
				}

				stringDepartmentList = "";
			}
			catch (Exception exe)
			{
				CommonFunctions.ShowException(exe);
				exe = null;
			}
		}

		/// <summary>
		/// On Click of Ok button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnOk_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// Reuses the double-click handler to confirm the selection. That handler never
				// reads its sender or event arguments, so nulls are passed.
				LstvwProductProfile_MouseDoubleClick(null, null);
			}
			catch (Exception exe)
			{
				CommonFunctions.ShowException(exe);
				exe = null;
			}
		}

		#endregion

		#region " Other Events "

		/// <summary>
		/// when an item is double clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void LstvwProductProfile_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{

			try
			{
				Cursor = Cursors.Wait;
				// Drops the trailing comma before writing the list into the calling page's current
				// text box. Example: "3,7," becomes "3,7"; an empty list writes an empty string.
				if (stringDepartmentList.EndsWith(","))
				{
                    CommonFunctions.objTextBoxCurrent.Text = stringDepartmentList = stringDepartmentList.Remove(stringDepartmentList.Length - 1);

				}
				else
				{
                    CommonFunctions.objTextBoxCurrent.Text = stringDepartmentList;
				}
				// The selected count comes from the accumulated rows of all pages, not from the ID
				// list, and it is left unchanged when no clone exists.
				if (objDataSetClone != null)
				{
					if (objDataSetClone.Tables[0] != null)
					{
						CommonFunctions.intSelectedRecords = objDataSetClone.Tables[0].Rows.Count;
					}
				}

				// When nothing is selected, the total count is reset to 0 as well. Otherwise
				// CommonFunctions.intTotalRecords keeps whatever SearchLOV last published for an
				// unfiltered department search.
				if (CommonFunctions.intSelectedRecords == 0)
				{
					CommonFunctions.intTotalRecords = 0;
				}
				// The ID list is emptied before the window closes.
				stringDepartmentList = "";
				Close();
				Cursor = Cursors.Arrow;
			}
			catch (Exception exe)
			{
				CommonFunctions.ShowException(exe);
				exe = null;
			}
		}

		/// <summary>
		/// On listview Preview Mouse Down event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void datagridMulSelection_PreviewMouseDown(object sender, MouseButtonEventArgs e)
		{
			// Mouse presses whose source's ToString text contains DataGridHeaderBorder are marked
			// handled, so they go no further through the grid. Presses on other elements are not
			// touched.
			if (e.OriginalSource != null)
			{
				if (e.OriginalSource.ToString().Contains("DataGridHeaderBorder"))
				{
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// On Click of Next button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnNext_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// Moves on only when the total, plus one page, exceeds the current end. Example
				// with a page size of 10, 25 records and records 1–10 shown: 25 + 10 > 10, so the
				// window becomes 11–20 and the search runs again.
				if (intTotalRecord + intMaxRow > intRecordTo)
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

		/// <summary>
		/// On click of previous button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnPrevious_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// Steps back one page unless the first record is already 1. Example with a page
				// size of 10: records 21–30 become 11–20.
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

		/// <summary>
		/// On click of first button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnFirst_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// Returns to the first page, the same range that BtnFind_Click sets.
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

		/// <summary>
		/// On click of last button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnLast_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// Computes the range of the last page. Example with a page size of 10: with 30
				// records, From = 30/10*10 − 9 = 21 and To = 30. With 25 records, From = 25/10*10
				// + 1 = 21 and To = (2 + 1)*10 = 30.
				if (intTotalRecord % intMaxRow == 0)
				{
					intRecordFrom = intTotalRecord / intMaxRow * intMaxRow - (intMaxRow - 1);
					intRecordTo = intTotalRecord / intMaxRow * intMaxRow;
				}
				else
				{
					intRecordFrom = intTotalRecord / intMaxRow * intMaxRow + 1;
					intRecordTo = (intTotalRecord / intMaxRow + 1) * intMaxRow;
				}
				SearchLOV();
			}
			catch (Exception ex)
			{
				CommonFunctions.ShowException(ex);
				ex = null;
			}
		}

		/// <summary>
		/// Txt page no Key down event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void TxtPageNo_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// Acts only on Enter. PageSettings writes "page/count" into this box, so the user
				// must replace that text with a bare number, or TryParse fails and "Invalid
				// Integer format" is shown.
				if (e.Key == Key.Return)
				{
					int intPageNo;

					if (Int32.TryParse(txtPageNo.Text.Trim(), out intPageNo))
					{
						// Accepted pages run from 1 to total/size + 1. Example with a page size of
						// 10: page 3 gives records 21–30.
						if (intPageNo >= 1 && intPageNo <= (intTotalRecord / intMaxRow) + 1)
						{
							intRecordFrom = ((intPageNo - 1) * intMaxRow) + 1;
							intRecordTo = intRecordFrom + (intMaxRow - 1);
							SearchLOV();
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
				CommonFunctions.ShowException(ex);
				ex = null;
			}
		}


		/// <summary>
		/// When the page number box is about to lose keyboard focus
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void TxtPageNo_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
		{
			try
			{
				// Unless the event is already handled, a focus move from the page box to a list
				// item, grid, GsButton or GsTextBox is cancelled by marking it handled while
				// boolMouseDown is false. The flag is reset after every check.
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
				CommonFunctions.ShowException(ex);
				ex = null;
			}
		}



		/// <summary>
		/// Selected Products validation
		/// </summary>
		public DataTable SelectedProduct()
		{
			DataRow[] objDataRows;

			try
			{
				// When no clone exists yet, one is first made from objDataSetTemp's schema. Both
				// branches then fold the current page into it: Y rows are imported when their ID
				// is missing, N rows are removed when present, and rows with no Select value are
				// left alone.
				if (objDataSetClone == null)
				{
					objDataSetClone = objDataSetTemp.Clone();

					if (objDataSetClone != null)
					{
						objDataRows = objDataSetTemp.Tables[0].Select("Select = 'Y'");
						foreach (DataRow dataRow in objDataRows)
						{
							if (objDataSetClone.Tables[0].Select("ID = '" + dataRow["ID"].ToString() + "'").Length == 0)
							{
								objDataSetClone.Tables[0].ImportRow(dataRow);
							}
						}

						objDataRows = objDataSetTemp.Tables[0].Select("Select = 'N'");
						foreach (DataRow dataRow in objDataRows)
						{
							if (objDataSetClone.Tables[0].Select("ID = '" + dataRow["ID"].ToString() + "'").Length > 0)
							{
								objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select("ID = '" + dataRow["ID"].ToString() + "'")[0]);
							}
						}
					}
					// The ID column is removed from objDataSetClone itself, not from a copy. The
					// table returned is therefore the window's accumulated selection, now without
					// ID, and its pending changes are accepted.
					objDataSetClone.Tables[0].Columns.Remove("ID");
					objDataSetClone.AcceptChanges();
					return objDataSetClone.Tables[0];
				}
				else
				{
					// The clone already exists, so the current page's ticks are merged into it
					// directly, using the same ID matching as the first branch.
					objDataRows = objDataSetTemp.Tables[0].Select("Select = 'Y'");
					foreach (DataRow dataRow in objDataRows)
					{
						if (objDataSetClone.Tables[0].Select("ID = '" + dataRow["ID"].ToString() + "'").Length == 0)
						{
							objDataSetClone.Tables[0].ImportRow(dataRow);
						}
					}
					objDataRows = objDataSetTemp.Tables[0].Select("Select = 'N'");
					foreach (DataRow dataRow in objDataRows)
					{
						if (objDataSetClone.Tables[0].Select("ID = '" + dataRow["ID"].ToString() + "'").Length > 0)
						{
							objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select("ID = '" + dataRow["ID"].ToString() + "'")[0]);
						}
					}
					objDataSetClone.Tables[0].Columns.Remove("ID");
					objDataSetClone.AcceptChanges();
					return objDataSetClone.Tables[0];
				}

			}
			catch (Exception ex)
			{
				CommonFunctions.ShowException(ex);
				ex = null;
				// Returns null after the error is shown.
				return null;
			}
		}

		#endregion
		#endregion

		#region " Functions "
		/// <summary>
		/// Display columns on Gridview
		/// </summary>
		/// <param name="objDataTable"></param>
		private void AddGridviewColumn(DataTable objDataTable)
		{
			string stringTableName;
			string stringCurrentPage = "";
			int intCount = 1;

			try
			{
				// Derives a page key from the current page's Tag: it is upper-cased, and then
				// either every R1V1 is removed (when it ends with that) or the first '_'-separated
				// part of the application name, minus G8FAS, is removed.
				if (CommonFunctions.objPageCurrent != null)
				{
					if (CommonFunctions.objPageCurrent.Tag != null)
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
				}
				// Chooses the user-settings table name. For the listed Tag prefixes and table
				// names it is the page key plus the data table's name; otherwise it is the page
				// key plus the title without spaces. The title is read before any localized title
				// is applied, so it still holds the table name a constructor gave it.
				if ((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM03") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0604"))
					&& objDataTable.TableName.ToString() == "Locations")//advance search
				{
					stringTableName = stringCurrentPage + "Locations";
				}
				else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0306") && objDataTable.TableName.ToString() == "StockTransferByLocations")
				{
					stringTableName = stringCurrentPage + "StockTransferByLocations";
				}
                else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FFR0205"))
                {
                    stringTableName = stringCurrentPage +objDataTable.TableName.ToString();
                }
                else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201") && objDataTable.TableName.ToString()=="UserProducts")
                {
                    stringTableName = stringCurrentPage + objDataTable.TableName.ToString();
                }
                else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201") && objDataTable.TableName.ToString() == "SumOfGrpProducts")
                {
                    stringTableName = stringCurrentPage + objDataTable.TableName.ToString();
                }
				else
				{
					stringTableName = stringCurrentPage + Title.ToString().Replace(" ", "");
				}

				// A saved layout is used only when CommonFunctions.objDatasetUserSettings has a
				// table under exactly that name. Otherwise objDataTableGridView keeps its value,
				// which is null on a new window.
				if (CommonFunctions.objDatasetUserSettings.Tables.Contains(stringTableName))
				{
					objDataTableGridView = CommonFunctions.objDatasetUserSettings.Tables[stringTableName];
				}
				DataGridTemplateColumn dataGridTemplateColumn;
				if (objDataTableGridView != null)
				{
                    // For SumOfGrpProducts, a copy of the saved layout is renumbered so that
                    // columns follow their order in the cached LOV table. Example: the third LOV
                    // column found in the layout gets ListViewPosition C003, and the tenth gets
                    // C010.
                    if (objDataTable != null && objDataTable.TableName == "SumOfGrpProducts")
                    {
                        string stringPosition;
                        DataTable objDataTable1 = objDataTableGridView.Copy();
                        // The first grid column is a 1-wide, non-resizable column sorted on Select
                        // and drawn by CreateSearchCellTemplate(null). UserSettings relies on it
                        // being at index 0 and starts comparing at index 1.
                        dataGridTemplateColumn = new DataGridTemplateColumn();
                        dataGridTemplateColumn.Header = "";
                        dataGridTemplateColumn.Width = 1;
                        dataGridTemplateColumn.SortMemberPath = "Select";
                        dataGridTemplateColumn.CanUserResize = false;
                        dataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                        listviewProductProfile.Columns.Add(dataGridTemplateColumn);
                        foreach (DataColumn dataColumn in CommonFunctions.objDatasetLOV.Tables[objDataTable.TableName].Columns)
                        {
                            if (intCount >= 10)
                            {
                                stringPosition = "C0" + intCount.ToString();
                            }
                            else
                            {
                                stringPosition = "C00" + intCount.ToString();
                            }
                            if (objDataTable1.Select("ColumnName ='" + dataColumn.ColumnName + "'").Length > 0)
                            {
                                objDataTable1.Select("ColumnName ='" + dataColumn.ColumnName + "'")[0]["ListViewPosition"] = stringPosition;
                                intCount++;
                            }
                        }
                        // Only layout rows whose ListViewPosition is the empty string are removed.
                        // Rows not matched above keep the position they already had.
                        foreach (DataRow dataRow1 in objDataTable1.Select("ListViewPosition = ''"))
                        {
                            objDataTable1.Rows.Remove(dataRow1);
                        }
                        // Columns are added in ascending ListViewPosition order, which is a string
                        // sort; the three-digit zero padding keeps C010 after C009.
                        // CopyToDataTable throws when no rows are left, and the catch blocks below
                        // show that error.
                        foreach (DataRow dataRow in objDataTable1.Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                        {
                            dataGridTemplateColumn = new DataGridTemplateColumn();
                            dataGridTemplateColumn.Header = dataRow["DisplayName"].ToString();
                            // ColumnWidth is stored as text and converted to a double pixel width.
                            // DisplayName becomes the header and ColumnName the sort path.
                            dataGridTemplateColumn.Width = new DataGridLength(Convert.ToDouble(dataRow["ColumnWidth"].ToString()));
                            dataGridTemplateColumn.SortMemberPath = dataRow["ColumnName"].ToString();
                            dataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(dataRow);
                            listviewProductProfile.Columns.Add(dataGridTemplateColumn);
                        }

                    }
                    else
                    {
                        // Without the SumOfGrpProducts renumbering, the saved layout is used as it
                        // stands: one column per layout row, in ListViewPosition order, after the
                        // leading tick column.
                        dataGridTemplateColumn = new DataGridTemplateColumn();
                        dataGridTemplateColumn.Header = "";
                        dataGridTemplateColumn.Width = 1;
                        dataGridTemplateColumn.SortMemberPath = "Select";
                        dataGridTemplateColumn.CanUserResize = false;
                        dataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
                        listviewProductProfile.Columns.Add(dataGridTemplateColumn);
                        foreach (DataRow dataRow in objDataTableGridView.Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                        {
                            dataGridTemplateColumn = new DataGridTemplateColumn();
                            dataGridTemplateColumn.Header = dataRow["DisplayName"].ToString();
                            dataGridTemplateColumn.Width = new DataGridLength(Convert.ToDouble(dataRow["ColumnWidth"].ToString()));
                            dataGridTemplateColumn.SortMemberPath = dataRow["ColumnName"].ToString();
                            dataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(dataRow);
                            listviewProductProfile.Columns.Add(dataGridTemplateColumn);
                        }
                    }
				}
				else
				{
					// Without a saved layout, columns come straight from the LOV table's schema,
					// again after a leading tick column.
					dataGridTemplateColumn = new DataGridTemplateColumn();
					dataGridTemplateColumn.Header = "";
					dataGridTemplateColumn.Width = 1;
					dataGridTemplateColumn.SortMemberPath = "Select";
					dataGridTemplateColumn.CanUserResize = false;
					dataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(null);
					listviewProductProfile.Columns.Add(dataGridTemplateColumn);
					foreach (DataColumn dataColumn in objDataTable.Columns)
					{
						// The six audit columns are skipped. Every other column gets a 160-wide
						// column, headed by its Caption or, when Caption is empty, its name, and
						// sorted on its upper-cased name.
						if (dataColumn.ColumnName != "MODIFIED_AT" && dataColumn.ColumnName != "MODIFIED_BY" && dataColumn.ColumnName != "MODIFIED_ON" &&
                            dataColumn.ColumnName != "CREATED_AT" && dataColumn.ColumnName != "CREATED_BY" && dataColumn.ColumnName != "CREATED_ON")
						{
							dataGridTemplateColumn = new DataGridTemplateColumn();
							if (dataColumn.Caption != "")
							{
								dataGridTemplateColumn.Header = dataColumn.Caption.ToString();
							}
							else
							{
								dataGridTemplateColumn.Header = dataColumn.ColumnName;
							}
							dataGridTemplateColumn.Width = new DataGridLength(160);
							dataGridTemplateColumn.SortMemberPath = dataColumn.ColumnName.ToUpper();
							dataGridTemplateColumn.CellTemplate = CommonFunctions.CreateCellTemplate(dataColumn);
							listviewProductProfile.Columns.Add(dataGridTemplateColumn);
						}
					}
				}
			}
			catch (ResourceReferenceKeyNotFoundException ex)
			{
				// All four catch blocks show the error and swallow it, so a failure leaves
				// whatever columns were already added to the grid.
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


        /// <summary>
        /// Search for products
        /// </summary>
        private void SearchLOV()
        {
            // Resets the shared static scratch values at the start of each search.
            stringTemp = null;
            stringTemp1 = null;
            stringTemp2 = null;
            stringExpression = "";
            stringColumnNames = null;


            clsListOfValues objclsListOfValues;
            string stringCondition;
            DataRow[] objDataRows;
            try
            {
                // Before a new page replaces objDataSetTemp, the ticks of the page being left are
                // folded into objDataSetClone: Y rows are imported when their ID is missing, and N
                // rows are removed when present. Rows with no Select value match neither filter.
                if (objDataSetTemp != null)
                {
                    if (objDataSetClone == null)
                    {
                        objDataSetClone = objDataSetTemp.Clone();
                    }
                    if (objDataSetClone != null)
                    {
                        objDataRows = objDataSetTemp.Tables[0].Select("Select = 'Y'");
                        foreach (DataRow dataRow in objDataRows)
                        {
                            if (objDataSetClone.Tables[0].Select("ID = '" + dataRow["ID"].ToString() + "'").Length == 0)
                            {
                                objDataSetClone.Tables[0].ImportRow(dataRow);
                            }
                        }

                        objDataRows = objDataSetTemp.Tables[0].Select("Select = 'N'");
                        foreach (DataRow dataRow in objDataRows)
                        {
                            if (objDataSetClone.Tables[0].Select("ID = '" + dataRow["ID"].ToString() + "'").Length > 0)
                            {
                                objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select("ID = '" + dataRow["ID"].ToString() + "'")[0]);
                            }
                        }
                    }
                }
                // A new service proxy is created for every search from
                // CommonFunctions.ServiceSettings().
                objclsListOfValues = new clsListOfValues(CommonFunctions.ServiceSettings());
                // Departments, compared in any case, use a dedicated call that searches DEP_ID or
                // DESCRIPTION. The text keeps its own % wildcards, but " %" becomes "%" and quotes
                // are doubled; example: "ab %" becomes the pattern ab%. Text made only of % yields
                // no condition.
                if (stringName.ToUpper() == "DEPARTMENTS")
                {
                    stringTableName = stringName;
                    stringCondition = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ?
                        " AND (Upper(DEP_ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') " +
                        "OR Upper(DESCRIPTION) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";

                    objDataSetTemp = objclsListOfValues.ReteriveDepartmentR1V1(stringCondition, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    // The total is published to CommonFunctions.intTotalRecords only for a search
                    // without a condition, so it holds the full department count.
                    if (stringCondition.Length == 0)
                    {
                        CommonFunctions.intTotalRecords = intTotalRecord;
                    }
                }
                else
                {
                    // Builds a comma-separated column list from the cached LOV table's schema,
                    // e.g. "ID, NAME, ", and then Remove(Length − 2) trims the final ", ".
                    foreach (DataColumn dataColumn in CommonFunctions.objDatasetLOV.Tables[stringName].Columns)
                    {
                        stringColumnNames = stringColumnNames + dataColumn.ColumnName + ", ";

                    }

                    stringColumnNames = stringColumnNames.Remove(stringColumnNames.Length - 2);

                    // Products are queried from the items table and Consignees from the owners
                    // table. On pages whose Tag starts with FCL0509, a REFERENCE_8 = 'N' condition
                    // is added even when there is no search text.
                    if (stringName == "Products")
                    {
                        stringTableName = "items";
                        if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0509"))
                        {
                            stringCondition = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ?
                            " AND ((Upper(ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') " +
                            "OR " +
                            " Upper(NAME) LIKE Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "')) AND ( REFERENCE_8 = 'N' ))" : "AND ( REFERENCE_8 = 'N' )";
                        }
                        else
                        {
                            stringCondition = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ?
                          " AND (Upper(ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') " +
                          "OR " +
                          " Upper(NAME) LIKE Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        }
                    }
                    else if (stringName == "Services")
                    {
                        stringTableName = stringName;
                        stringCondition = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ?
                        " AND (Upper(ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') " +
                        "OR " +
                        " Upper(DESCRIPTION) LIKE Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    }
                    else if (stringName == "Consignees")
                    {
                        stringTableName = "owners";
                        stringCondition = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ?
                        " AND (Upper(ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') " +
                        "OR " +
                        " Upper(NAME) LIKE Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    }
                    else
                    {
                        // Any other table is searched with no condition, so the text in txtID has
                        // no effect for it.
                        stringTableName = stringName;
                        stringCondition = "";
                    }
                    // Asks for records intRecordFrom to intRecordTo and receives the total
                    // matching count in intTotalRecord, along with status and result messages.
                    objDataSetTemp = objclsListOfValues.LOVSearch(stringColumnNames, stringTableName,
                     stringCondition, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                }
                if (objDataSetTemp != null && objDataSetTemp.Tables.Count > 0)
                {
                    // When the result has no ID column, one is added and filled with each row's
                    // record number; page 2 with a page size of 10 numbers its rows 11–20. These
                    // IDs are positions, so after a new search the same ID can name a different
                    // row.
                    if (!objDataSetTemp.Tables[0].Columns.Contains("ID"))
                    {
                        objDataSetTemp.Tables[0].Columns.Add("ID", System.Type.GetType("System.String"));

                        // The loop stops at the last row of the page or at the total count,
                        // whichever comes first. Example: records 11–20 requested with 15 in total
                        // fill IDs 11 to 15.
                        for (int i = 0; i <= intRecordTo - intRecordFrom && intTotalRecord >= intRecordFrom + i; i++)
                        {
                            objDataSetTemp.Tables[0].Rows[i]["ID"] = intRecordFrom + i;
                        }
                    }
                    // Select is a string column holding Y or N, and new rows start with no value
                    // in it.
                    objDataSetTemp.Tables[0].Columns.Add("Select", System.Type.GetType("System.String"));
                    if (objDataSetTemp != null)
                    {
                        // On the first search the clone is created here, after ID and Select were
                        // added, so it carries both columns.
                        if (objDataSetClone == null)
                        {
                            objDataSetClone = objDataSetTemp.Clone();
                        }
                    }
                    // With nothing accumulated, Select-all mode is switched off, so new pages are
                    // no longer ticked automatically.
                    if (objDataSetClone != null && objDataSetClone.Tables[0].Rows.Count == 0)
                    {
                        boolSelect = false;
                    }
                    // In Select-all mode every row of the new page is ticked. The RowChanged
                    // handler is attached to this table only further down, so these ticks do not
                    // reach objDataSetClone or stringDepartmentList here.
                    if (boolSelect)
                    {
                        objDataTableToSend = objDataSetTemp.Tables[0];
                        foreach (DataRow dataRow in objDataSetTemp.Tables[0].Rows)
                        {
                            if (objDataSetTemp.Tables[0].Columns.Contains("Select"))
                            {
                                dataRow["Select"] = "Y";
                            }

                        }

                        if (objDataSetClone == null)
                        {
                            objDataSetClone = objDataSetTemp.Clone();
                        }
                        if (!boolSelect)
                        {
                            if (objDataSetClone != null)
                            {
                                objDataRows = objDataSetTemp.Tables[0].Select("Select = 'Y'");
                                foreach (DataRow dataRow in objDataRows)
                                {
                                    if (objDataSetClone.Tables[0].Select("ID = '" + dataRow["ID"].ToString() + "'").Length == 0)
                                    {
                                        objDataSetClone.Tables[0].ImportRow(dataRow);
                                    }
                                }
                                objDataRows = objDataSetTemp.Tables[0].Select("Select = 'N'");
                                foreach (DataRow dataRow in objDataRows)
                                {
                                    if (objDataSetClone.Tables[0].Select("ID = '" + dataRow["ID"].ToString() + "'").Length > 0)
                                    {
                                        objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select("ID = '" + dataRow["ID"].ToString() + "'")[0]);
                                    }
                                }
                            }
                        }
                    }
                    // When any rows are accumulated, each row of this page whose ID is not among
                    // them is marked N.
                    if (objDataSetClone != null)
                    {
                        if (objDataSetClone.Tables[0].Rows.Count > 0)
                        {

                            foreach (DataRow dataRow in objDataSetTemp.Tables[0].Rows)
                            {
                                if (objDataSetClone.Tables[0].Select("ID = '" + dataRow["ID"].ToString() + "'").Length == 0)
                                {
                                    dataRow["Select"] = "N";
                                }
                            }
                        }
                        if (objDataSetClone != null)
                        {
                            // Each accumulated row whose ID appears on this page is marked Y,
                            // which restores ticks made on earlier visits to the page.
                            foreach (DataRow dataRow in objDataSetClone.Tables[0].Rows)
                            {
                                stringExpression = "ID = '" + dataRow["ID"].ToString() + "'";
                                objDataRows = objDataSetTemp.Tables[0].Select(stringExpression);
                                if (objDataRows.Length > 0)
                                {
                                    objDataRows[0]["Select"] = "Y";
                                }
                                stringExpression = "";
                            }
                        }
                    }
                    PageSettings();
                    // The grid is rebound to the new page, and the RowChanged handler is attached
                    // to that page's table so that later ticks update the accumulated selection.
                    listviewProductProfile.ItemsSource = CollectionViewSource.GetDefaultView(objDataSetTemp.Tables[0]);
                    objDataSetTemp.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectionTable_RowChanged);
                    if (listviewProductProfile.SelectedItem != null)
                    {
                        listviewProductProfile.ScrollIntoView(listviewProductProfile.SelectedItem);
                    }
                }
                else
                {
                    // With no result, the grid shows an empty copy of the cached LOV table's
                    // schema.
                    listviewProductProfile.ItemsSource = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLOV.Tables[stringName].Clone());
                }
                PageSettings();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                // boolVersionMulSelect is cleared after every search, whether or not it succeeded.
                boolVersionMulSelect = false;
            }
        }



        /// <summary>
        /// On Selection changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectionTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            try
            {
                if (objDataSetTemp != null)
                {
                    if (objDataSetClone != null)
                    {
                        // The handler runs on any change to a row, not only to Select, and acts on
                        // the row's current Select value. CaseSensitive is on only during the ID
                        // lookups, so IDs that differ only in letter case count as different.
                        objDataSetClone.Tables[0].CaseSensitive = true;
                        // A Y imports the row when its ID is absent and appends "ID," to the list.
                        // An N removes the accumulated row and deletes every "ID," occurrence from
                        // the list. Any other value, such as the empty value of a row never
                        // ticked, changes nothing.
                        if (e.Row["Select"].ToString() == "Y")
                        {
                            if (objDataSetClone.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "'").Length == 0)
                            {
                                objDataSetClone.Tables[0].ImportRow(e.Row);
                            }
                            if (!stringDepartmentList.Contains((e.Row["ID"].ToString()) + ","))
                            {
                                stringDepartmentList = stringDepartmentList + (e.Row["ID"].ToString() + ",");
                            }

                        }
                        else
                            if (e.Row["Select"].ToString() == "N")
                            {
                                if (objDataSetClone.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "'").Length > 0)
                                {
                                    objDataSetClone.Tables[0].Rows.Remove(objDataSetClone.Tables[0].Select("ID = '" + e.Row["ID"].ToString() + "'")[0]);
                                }
                                if (stringDepartmentList.Contains((e.Row["ID"].ToString()) + ","))
                                {
                                    stringDepartmentList = stringDepartmentList.Replace(e.Row["ID"].ToString() + ",", "");
                                }
                            }
                        objDataSetClone.Tables[0].CaseSensitive = false;
                    }
                }
            }
            catch (Exception exe)
            {
                CommonFunctions.ShowException(exe);
                exe = null;
            }
        }

        /// <summary>
        /// Enable disable buttons
        /// </summary>
        private void PageSettings()
        {
            int intPageCount;
            int intPageNo;
            try
            {
                // Counts the pages and the current page. Example with a page size of 10: 25
                // records give 25/10 + 1 = 3 pages, and intRecordFrom 21 gives page 21/10 + 1 = 3,
                // so the box shows 3/3.
                if (intTotalRecord <= intMaxRow)
                {
                    intPageCount = 1;
                }
                else
                {
                    intPageCount = (intTotalRecord / intMaxRow) + (intTotalRecord % intMaxRow == 0 ? 0 : 1);
                }

                if (intRecordFrom <= intMaxRow)
                {
                    intPageNo = 1;
                }
                else
                {
                    intPageNo = (intRecordFrom / intMaxRow) + (intRecordFrom % intMaxRow == 0 ? 0 : 1);
                }

                txtPageNo.Text = intPageNo.ToString() + "/" + intPageCount.ToString();
                // First and Previous start disabled, and they are enabled further down only when
                // the current page is not page 1.
                btnFirst.IsEnabled = false;
                btnPrevious.IsEnabled = false;

                // A single page hides the whole navigation panel, and the button states set below
                // it then do not matter.
                if (intPageCount == 1)
                {
                    stkpanelNavigation.Visibility = Visibility.Collapsed;
                }
                else
                {
                    stkpanelNavigation.Visibility = Visibility.Visible;
                    // Next and Last are disabled on the last page and enabled on any earlier one.
                    if (intPageNo == intPageCount)
                    {
                        btnNext.IsEnabled = false;
                        btnLast.IsEnabled = false;
                    }
                    else
                    {
                        btnNext.IsEnabled = true;
                        btnLast.IsEnabled = true;
                    }
                    if (intPageNo == 1)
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

        /// <summary>
        /// Save user settings
        /// </summary>
        private void UserSettings()
        {
            clsListOfValues objclsListOfValues;

            DataTable objDataTable;
            DataRow[] objDataRows = null;
            Int32 intCount = 1;

            bool boolChange = false; //For User Settings
            bool boolChangeColWidth = false;//For User Settings
            bool boolSelectionChange = false;

            string[] stringSettingsResult;
            string stringSettingsStatus = "";
            string stringCurrentPage = "";
            try
            {
                // Does nothing when the window has no saved layout.
                if (objDataTableGridView != null)
                {
                    objclsListOfValues = new clsListOfValues(CommonFunctions.ServiceSettings());

                    // Sorted copy of the saved layout, used only for comparison with the grid's
                    // current columns.
                    objDataTable = objDataTableGridView.Select("", "ListViewPosition ASC").CopyToDataTable();

                    if (CommonFunctions.objPageCurrent != null)
                    {
                        if (CommonFunctions.objPageCurrent.Tag != null)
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
                    }
                    // The settings name is the page key plus the current title without spaces. The
                    // constructors may have replaced the title with a localized one after
                    // AddGridviewColumn ran.
                    stringTableName = stringCurrentPage + Title.ToString().Replace(" ", "");
                    // Grid column i, starting at 1 to skip the tick column, is compared with
                    // layout row i − 1. A different column at display index i flags a reorder, and
                    // a width whose text differs from the stored ColumnWidth flags a resize.
                    for (int i = 1; i < listviewProductProfile.Columns.Count; i++)
                    {
                        if (listviewProductProfile.Columns[i].SortMemberPath != null && listviewProductProfile.ColumnFromDisplayIndex(i).SortMemberPath.ToString().Replace(" ", "") != objDataTable.Rows[i - 1]["ColumnName"].ToString().Replace(" ", ""))
                        {
                            boolChange = true;
                        }
                        if (listviewProductProfile.Columns[i].Width.ToString() != objDataTable.Rows[i - 1]["ColumnWidth"].ToString())
                        {
                            boolChangeColWidth = true;
                        }
                    }

                    if (boolChange)
                    {
                        // On a reorder, each layout row is renumbered C001, C002 and so on by its
                        // column's current display position. This is the zero-padded format that
                        // AddGridviewColumn sorts on.
                        for (int i = 1; i < listviewProductProfile.Columns.Count; i++)
                        {
                            objDataRows = objDataTableGridView.Select("ColumnName ='" + listviewProductProfile.ColumnFromDisplayIndex(i).SortMemberPath.ToString() + "'");
                            if (objDataRows.Length > 0)
                            {
                                if (intCount < 10)
                                {
                                    objDataRows[0]["ListViewPosition"] = "C00" + intCount++;
                                }
                                else
                                {
                                    objDataRows[0]["ListViewPosition"] = "C0" + intCount++;
                                }
                            }
                        }
                        intCount = 1;
                    }
                    if (boolChangeColWidth)
                    {
                        // On a resize, each column matched to a layout row by its sort path gets
                        // its width rounded to whole units, with a minimum of 5. Example: 3.2 is
                        // stored as 5, and 120.6 as 121.
                        foreach (DataGridColumn dataGridColumn in listviewProductProfile.Columns)
                        {
                            objDataRows = objDataTableGridView.Select("ColumnName ='" + dataGridColumn.SortMemberPath + "'");
                            if (objDataRows.Length > 0)
                            {
                                if (dataGridColumn.Width.Value < 5)
                                {
                                    objDataRows[0]["ColumnWidth"] = 5;
                                }
                                else
                                {
                                    objDataRows[0]["ColumnWidth"] = Math.Round(dataGridColumn.Width.Value, 0);
                                }
                            }
                        }
                    }

                    // The layout is sent to the service only when the order or widths changed.
                    if (boolChange || boolSelectionChange || boolChangeColWidth)//For user Settings
                    {
                        // A status other than SUCCESS shows the returned messages. On SUCCESS, the
                        // in-memory user-settings table under the layout's own name is cleared and
                        // refilled from a copy of the layout, so windows opened later read the
                        // saved version.
                        objclsListOfValues.SetLOVUserSettingsR2V1(objDataTableGridView, stringTableName, out stringSettingsStatus, out stringSettingsResult);
                        if (stringSettingsStatus != "SUCCESS")
                        {
                            CommonFunctions.ShowErrorMessage(stringSettingsResult);
                        }
                        else
                        {
                            if (stringSettingsStatus == "SUCCESS")
                            {
                                if (CommonFunctions.objDatasetUserSettings != null)
                                {
                                    CommonFunctions.ShowSystemMessage("SYS_MSG_00147", "User settings seved successfully");
                                    DataTable objDataTableSaved = objDataTableGridView.Copy();
                                    CommonFunctions.objDatasetUserSettings.Tables[objDataTableGridView.TableName].Clear();
                                    CommonFunctions.objDatasetUserSettings.Tables[objDataTableGridView.TableName].Merge(objDataTableSaved, true, MissingSchemaAction.Ignore);
                                }
                            }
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
                objclsListOfValues = null;

                objDataTable = null;
                objDataRows = null;
            }
        }

        private void Window_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor = Cursors.Wait;
                // F7 saves the grid layout through UserSettings, and the wait cursor is shown
                // while it runs.
                if (e.Key == Key.F7)
                {
                    UserSettings();
                }
                Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

		/// <summary>
		/// Fetches all matching records in one call into objDataSetClone, replacing the accumulated
		/// selection, and then ticks every one of them. The range starts at intRecordFrom and ends
		/// at the current intTotalRecord, which the call then overwrites with the new total. The
		/// service call and condition depend on stringName.
		/// </summary>
		private void DataSetClone()
		{
			stringTemp = null;
			stringTemp1 = null;
			stringTemp2 = null;
			stringExpression = "";
			stringColumnNames = null;


			clsListOfValues objclsListOfValues;
			string stringCondition;
			try
			{
				objclsListOfValues = new clsListOfValues(CommonFunctions.ServiceSettings());

				if (stringName == "ARInvoiceItems")
				{

					stringTableName = stringName;
					stringCondition = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ?
						" AND (Upper(ARI.BEI_ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') " +
						"OR Upper(ITE.NAME) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";

					// Reads the selected rows of the calling page's grids named datagridLevel2 and
					// datagridLevel1. ARI_ID and SL_ID go to the service, or stay null when
					// nothing is selected in that grid.
					if (((DataGrid)CommonFunctions.objPageCurrent.FindName("datagridLevel2")).SelectedItem is DataRowView)
					{
						stringTemp = ((((DataGrid)CommonFunctions.objPageCurrent.FindName(
									"datagridLevel2")).SelectedItem) as DataRowView).Row["ARI_ID"].ToString();
					}
					if (((DataGrid)CommonFunctions.objPageCurrent.FindName("datagridLevel1")).SelectedItem is DataRowView)
					{
						stringTemp1 = (((DataGrid)CommonFunctions.objPageCurrent.FindName(
									"datagridLevel1")).SelectedItem as DataRowView).Row["SL_ID"].ToString();
					}

					objDataSetClone = objclsListOfValues.ReteriveARInvoiceProductR1V1(
						stringTemp, stringTemp1,
						stringCondition, intRecordFrom, intTotalRecord, out intTotalRecord, out stringStatus, out stringResult);
				}
				else if (stringName == "APInvoiceItems")
				{
					stringTableName = stringName;
					stringCondition = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ?
						" AND (Upper(API.BEI_ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') " +
						"OR Upper(ITE.NAME) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";

					// Same as the AR branch, but the invoice line key is read from the API_ID
					// column.
					if (((DataGrid)CommonFunctions.objPageCurrent.FindName("datagridLevel2")).SelectedItem is DataRowView)
					{
						stringTemp = ((((DataGrid)CommonFunctions.objPageCurrent.FindName(
									"datagridLevel2")).SelectedItem) as DataRowView).Row["API_ID"].ToString();
					}
					if (((DataGrid)CommonFunctions.objPageCurrent.FindName("datagridLevel1")).SelectedItem is DataRowView)
					{
						stringTemp1 = (((DataGrid)CommonFunctions.objPageCurrent.FindName(
									"datagridLevel1")).SelectedItem as DataRowView).Row["SL_ID"].ToString();
					}

					objDataSetClone = objclsListOfValues.ReteriveAPInvoiceProductR1V1(
						stringTemp, stringTemp1,
						stringCondition, intRecordFrom, intTotalRecord, out intTotalRecord, out stringStatus, out stringResult);
				}
				else if (stringName == "UserProducts")
				{
					stringTableName = stringName;
					stringCondition =
                        txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ?
						" AND (Upper(ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') " +
						"OR Upper(NAME) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
					// UserProducts always adds the constructor's filter in parentheses. With no
					// search text, the condition is just AND (filter).
					if (stringCondition == "")
					{
						stringCondition = " AND (" + stringExpressionFilter + ")";
					}
					else
					{
						stringCondition = stringCondition + " AND (" + stringExpressionFilter + ")";
					}
					objDataSetClone = objclsListOfValues.ApplicationProductsLOVR1V1
						(stringSearchValue, stringCondition, intRecordFrom, intTotalRecord, out intTotalRecord,
						 out stringStatus, out stringResult);

				}
				else if (stringName == "ARPendingBills")
				{
					stringTableName = stringName;
					stringCondition = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ?
						" AND (Upper(ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";


					//For GL_ID Session
					if (((DataGrid)CommonFunctions.objPageCurrent.FindName("datagridLevel1")).SelectedItem is DataRowView)
					{
						stringTemp = ((((DataGrid)CommonFunctions.objPageCurrent.FindName(
								  "datagridLevel1")).SelectedItem) as DataRowView).Row["GL_ID"].ToString();

						stringTemp2 = (((DataGrid)CommonFunctions.objPageCurrent.FindName(
									"datagridLevel1")).SelectedItem as DataRowView).Row["SL_ID"].ToString();

						stringTemp1 = (((DataGrid)CommonFunctions.objPageCurrent.FindName(
									"datagridLevel1")).SelectedItem as DataRowView).Row["BECUR_ID"].ToString();

					}
					objDataSetClone = objclsListOfValues.ARPendingItemsR1V1(
						stringTemp, stringTemp2, null, stringTemp1,
						stringCondition, intRecordFrom, intTotalRecord, out intTotalRecord, out stringStatus, out stringResult);
				}
				else if (stringName == "GeneralLedgers")
				{
					stringTableName = stringName;
					stringCondition = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ?
						" AND (Upper(GL_ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') " +
						"OR Upper(NAME) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
					objDataSetClone = objclsListOfValues.ReteriveGeneralLedgersR1V1(
						stringCondition, intRecordFrom, intTotalRecord, out intTotalRecord, out stringStatus, out stringResult);
				}
				else if (stringName == "Locations")
				{
					stringTableName = stringName;
					stringCondition = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ?
						" AND (Upper(BELOC_ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
					// Locations are searched on ID or DESCRIPTION, using every column of the
					// cached Locations table.
					stringCondition = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ?
						" AND (Upper(ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') OR " +
						" Upper(DESCRIPTION) LIKE Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";

					foreach (DataColumn dataColumn in CommonFunctions.objDatasetLOV.Tables[stringName].Columns)
					{
						stringColumnNames = stringColumnNames + dataColumn.ColumnName + ", ";
					}
					stringColumnNames = stringColumnNames.Remove(stringColumnNames.Length - 2);

					objDataSetClone = objclsListOfValues.LOVSearch(stringColumnNames, stringName,
						stringCondition, intRecordFrom, intTotalRecord, out intTotalRecord, out stringStatus, out stringResult);
				}
				else
				{
					if (CommonFunctions.objDatasetLOV != null)
					{
						foreach (DataColumn dataColumn in CommonFunctions.objDatasetLOV.Tables[stringName].Columns)
						{
							stringColumnNames = stringColumnNames + dataColumn.ColumnName + ", ";
						}
					}
					stringColumnNames = stringColumnNames.Remove(stringColumnNames.Length - 2);
					if (stringName == "Products")
					{
						stringTableName = "items";
						// On FCL0509 pages the condition includes REFERENCE_8 = 'N', and with no
						// search text it is only that.
						if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0509"))
						{
							stringCondition = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ?
							" AND (Upper(ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') " +
							"AND ( REFERENCE_8 = 'N' ) OR " +
							" Upper(NAME) LIKE Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "AND ( REFERENCE_8 = 'N' )";
						}
						else
						{
							stringCondition = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ?
						  " AND (Upper(ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') " +
						  "OR " +
						  " Upper(NAME) LIKE Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
						}
					}
					else if (stringName == "Services")
					{
						stringTableName = stringName;
						stringCondition = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ?
						  " AND (Upper(ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') " +
						  "OR " +
						  " Upper(DESCRIPTION) LIKE Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
					}
					else if (stringName == "Consignees")
					{
						stringTableName = "owners";
						stringCondition = txtID.Text.ToString().Replace("%", "").Replace("'", "''").Length > 0 ?
						  " AND (Upper(ID) Like Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "') " +
						  "OR " +
						  " Upper(NAME) LIKE Upper('" + txtID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
					}
					else
					{
						stringTableName = stringName;
						stringCondition = "";
					}

					objDataSetClone = objclsListOfValues.LOVSearch(stringColumnNames, stringTableName,
						stringCondition, intRecordFrom, intTotalRecord, out intTotalRecord, out stringStatus, out stringResult);
				}

				// ID numbering is applied to objDataSetTemp, the current page, and objDataSetTemp
				// must already hold a page here. The fetched table gets a Select column if it
				// lacks one, and every fetched row is set to Y.
				if (objDataSetClone != null)
				{
					if (!objDataSetTemp.Tables[0].Columns.Contains("ID"))
					{
						objDataSetTemp.Tables[0].Columns.Add("ID", System.Type.GetType("System.String"));

						for (int i = 0; i <= intRecordTo - intRecordFrom && intTotalRecord >= intRecordFrom + i; i++)
						{
							objDataSetTemp.Tables[0].Rows[i]["ID"] = intRecordFrom + i;
						}
					}

					if (!objDataSetClone.Tables[0].Columns.Contains("Select"))
					{
						objDataSetClone.Tables[0].Columns.Add("Select", System.Type.GetType("System.String"));
					}
					foreach (DataRow dataRow in objDataSetClone.Tables[0].Rows)
					{
						dataRow["Select"] = "Y";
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
