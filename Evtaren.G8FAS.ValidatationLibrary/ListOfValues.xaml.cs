/*
 * Shows a paged lookup window for a GsTextBox and puts the chosen value into it. The constructor
 * finds or creates the field's table in the shared CommonFunctions.objDatasetLOV and runs
 * SearchLOV. SearchLOV either filters a list held on the client with DataTable.Select or asks the
 * list-of-values service for one page of rows. The paging buttons and the page-number box only
 * move intRecordFrom and intRecordTo by intMaxRow and call SearchLOV again, after which
 * PageSettings rebuilds the page counter and button states from intTotalRecord. OK or a double
 * click hands the chosen row to PassSelectedValue, which fills the field, its binding, the
 * dependent values and the description.
 */
#region USING DIRECTIVES

using System;
using System.Configuration;
using System.Data;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

using Evtaren.G8FAS.ClientLibrary;
using Evtaren.G8FAS.Proxy.ListOfValues;
using Evtaren.G8FAS.Proxy.Server;
using Evtaren.G8FAS.ValidatationLibrary;
using Evtaren.UserControls;

#endregion

namespace Evtaren.G8FAS.ListOfValues
{
    /// <summary>
    /// Interaction logic for ListOfValues.xaml: the lookup window of a field. It lists the values
    /// of the field's source table a page at a time, filtered by the search text and by the key the
    /// caller gives, and puts the chosen value into the field.
    /// </summary>
    public partial class ListOfValues : Window
    {
        // the widths the callers choose from
        public enum wndsize
        {
            /// <summary>
            /// The _Width setter singles out only Large (900 pixels), so Medium and any other value
            /// give 640 pixels.
            /// </summary>
            Medium,
            Large
        }

        // true once the list is loaded, so the caller shows the window
        public bool boolClose;

        /// <summary>
        /// The field being looked up. Its Tag, GsFieldSource, binding and GsDescription are read
        /// throughout, and its Text receives the chosen value.
        /// </summary>
        private GsTextBox objGsTextBox;
        /// <summary>
        /// The table named after the field source in CommonFunctions.objDatasetLOV. An empty
        /// Namespace means its rows are already on the client; otherwise the Namespace is the
        /// source name sent to the service, and its columns are the columns requested.
        /// </summary>
        private DataTable objDataTableLOV;
        /// <summary>
        /// The rows filtered on the client: either the LOV table itself or the reference list
        /// loaded from the server, which is kept for later searches in the same window.
        /// </summary>
        private DataTable objDataTableLocal;
        /// <summary>
        /// The page currently shown; SearchLOV sets it to null at the start of each search.
        /// </summary>
        private DataSet objDataSetTemp;

        /// <summary>
        /// The field source with spaces removed; it names the shared table and picks the service
        /// branch in SearchLOV.
        /// </summary>
        private string stringName;
        /// <summary>
        /// The key column and key value from the caller; SearchLOV and KeyFilter apply the key only
        /// when both are non-empty.
        /// </summary>
        private string stringFilterColumn;
        private string stringFilterValue;
        /// <summary>
        /// The column whose value goes into the field; the constructor falls back to the field's
        /// Tag when the caller passes null or "".
        /// </summary>
        private string stringValueColumn;
        private string stringDescriptionColumn;
        /// <summary>
        /// The extra condition taken once from GSValidatation; KeyFilter appends it only to the
        /// GeneralLedgers and generic service searches.
        /// </summary>
        private string stringFilterCondition;

        // get record starting number from which record to be get
        private int intRecordFrom = 1;

        // get the maximum number of records for the search result
        private int intMaxRow = Convert.ToInt32(ConfigurationManager.AppSettings["LOVRowCount"]);

        // get the total number of records for the search criteria
        private int intTotalRecord;

        // get record ending number from which record to be get
        private int intRecordTo = Convert.ToInt32(ConfigurationManager.AppSettings["LOVRowCount"]);

        #region PRIVATE PROPERTIES

        /// <summary>
        /// These are static, so every open lookup window shares the status and message of the last
        /// call. When no table comes back, SUCCESS is the only status not reported as an error.
        /// </summary>
        internal static string stringStatus;
        internal static string[] stringResult;

        #endregion

        #region PUBLIC PROPERTIES

        /// <summary>
        /// Write-only property that sets the window width from a wndsize value.
        /// </summary>
        public wndsize _Width
        {
            set
            {
                Width = value == wndsize.Large ? 900 : 640;
            }
        }

        #endregion

        #region CONSTRUCTOR

        // constructor for the field's own list, with no key to filter by
        public ListOfValues(GsTextBox objGsTextBoxField, string stringColumnName)
            : this(objGsTextBoxField, null, null, stringColumnName, null)
        {
        }

        // constructor for a list filtered by a key: only the rows whose stringFilterColumnName
        // holds stringFilterValueKey are listed; the chosen row's stringColumnName goes into the
        // field and its description into stringDescriptionColumnName of the selected row
        public ListOfValues(GsTextBox objGsTextBoxField, string stringFilterColumnName, string stringFilterValueKey, string stringColumnName, string stringDescriptionColumnName)
        {
            try
            {
                InitializeComponent();

                objGsTextBox = objGsTextBoxField;
                stringFilterColumn = stringFilterColumnName;
                stringFilterValue = stringFilterValueKey;
                // A column name of null or "" makes the field's Tag the value column.
                stringValueColumn = stringColumnName != null && stringColumnName != "" ? stringColumnName : objGsTextBox.Tag.ToString();
                stringDescriptionColumn = stringDescriptionColumnName;

                // The title keeps the field source as it is, while the table name drops its
                // spaces, so "General Ledgers" titles the window and names the table
                // "GeneralLedgers".
                Title = objGsTextBox.GsFieldSource;
                stringName = objGsTextBox.GsFieldSource.Replace(" ", "");

                // The table is created on first use with its Namespace set to its name, which
                // marks it as a service list for SearchLOV. A table that already exists keeps its
                // columns and Namespace, so a list added earlier with an empty Namespace stays
                // client-held.
                if (!CommonFunctions.objDatasetLOV.Tables.Contains(stringName))
                {
                    CommonFunctions.objDatasetLOV.Tables.Add(stringName);
                    CommonFunctions.objDatasetLOV.Tables[stringName].Namespace = stringName;
                }
                objDataTableLOV = CommonFunctions.objDatasetLOV.Tables[stringName];

                // the condition the reporting tool sets for a parameter's lookup holds for this
                // list only
                stringFilterCondition = GSValidatation.stringFilterCondition;
                // The condition is copied to the field before SearchLOV runs, because KeyFilter
                // reads this copy and not the shared value.
                GSValidatation.stringFilterCondition = null;

                // call method to search the list of values
                SearchLOV();
            }
            catch (Exception ex)
            {
                // If setup fails, the error is shown, the window is still constructed and
                // boolClose stays false.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        // constructor for a list keyed by two values; the list is filtered by the first
        public ListOfValues(GsTextBox objGsTextBoxField, string stringFilterColumnName, string stringFilterValueKey, string stringFilterValueKey1, string stringColumnName, string stringDescriptionColumnName)
            : this(objGsTextBoxField, stringFilterColumnName, stringFilterValueKey, stringColumnName, stringDescriptionColumnName)
        {
        }

        #endregion

        #region void Window_Loaded(object sender, RoutedEventArgs e)

        private void Window_Loaded(Object sender, RoutedEventArgs e)
        {
            try
            {
                // The application font and size are applied only when a font name is set;
                // otherwise the window keeps its defaults.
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

        #region void BtnFind_Click(object sender, RoutedEventArgs e)

        private void BtnFind_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A new search always restarts at the first page, because the old position may lie
                // past the end of the new result.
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

        #region void BtnOk_Click(object sender, RoutedEventArgs e)

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // call listviewlov_mouse double click to do the ok process
                ListviewLOV_MouseDoubleClick(null, null);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        #endregion

        #region void ListviewLOV_MouseDoubleClick(object sender, MouseButtonEventArgs e)

        private void ListviewLOV_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // A null e comes from the OK button and skips the double-click check. Nothing
                // happens unless the selection is a DataRowView, so with no row selected the
                // window stays open.
                if (((e == null) || CommonFunctions.CheckDoubleClick(e)) && listviewLOV.SelectedItem is DataRowView)
                {
                    // set the chosen value in the field
                    PassSelectedValue(((DataRowView)listviewLOV.SelectedItem).Row);

                    // close the window
                    Close();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        #endregion

        #region void BtnNext_Click(object sender, RoutedEventArgs e)

        private void BtnNext_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Moves on only while rows remain past the current page end. With intMaxRow 20 and
                // 45 rows, rows 1–20 become 21–40, then 41–60; after that 45 > 60 fails and the
                // button does nothing.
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
                // Steps back one page while not on the first, keeping the two bounds intMaxRow
                // apart.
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
                // Resets to rows 1 through intMaxRow, the same range the fields start with.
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
                // With 45 rows and 20 per page the remainder is 5, so the last page is rows 41–60.
                // With 40 rows the division is exact, so it is (2*20)-19 = 21 to 40.
                if (intTotalRecord % intMaxRow != 0)
                {
                    intRecordFrom = ((intTotalRecord / intMaxRow) * intMaxRow) + 1;
                    intRecordTo = ((intTotalRecord / intMaxRow) + 1) * intMaxRow;
                }
                else
                {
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
                        // Page n maps to rows (n-1)*intMaxRow+1 through n*intMaxRow, so page 3
                        // with 20 per page is rows 41–60. With 45 rows, pages 1 to 3 are accepted.
                        if (intPage >= 1 && intPage <= ((intTotalRecord / intMaxRow) + 1))
                        {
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

        #region void SearchLOV()

        // for search
        private void SearchLOV()
        {
            string stringColumnNames = "";
            string stringFilter;
            string stringText;
            bool boolSearchText;
            string stringSearchColumn;
            string stringNameColumn;
            string stringInvoiceID = null;
            string stringSLID = null;
            DataTable objDataTable;
            clsListOfValues objListOfValues = null;

            try
            {
                // Both are reset first, so a search that fails or returns early leaves the window
                // marked as not loaded.
                boolClose = false;
                objDataSetTemp = null;

                // Spaces before a % are dropped and single quotes are doubled so the text sits
                // inside the quoted LIKE literal; for example "ab %" becomes "ab%".
                stringText = txtID.Text.Trim().Replace(" %", "%").Replace("'", "''");
                // the list is filtered by the text only when it holds more than wildcards
                boolSearchText = txtID.Text.Replace("%", "").Length > 0;

                // Lists with an empty Namespace and the LISTREFERENCE list are paged on the
                // client. Every other list goes to the service, which returns only the requested
                // rows and the total count.
                if (objDataTableLOV.Namespace == "" || stringName.ToUpper() == "LISTREFERENCE")
                {
                    // the whole list is held on the client: the application's own lists, and the
                    // reference list of the field, fetched once
                    if (objDataTableLOV.Namespace == "")
                    {
                        objDataTableLocal = objDataTableLOV;
                    }
                    else if (objDataTableLocal == null)
                    {
                        clsServerSettings objServerSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                        BindingExpression objBindingExpression = BindingOperations.GetBindingExpression(objGsTextBox, TextBox.TextProperty);

                        // The reference list is requested by page tag plus the field's binding
                        // path, or its Tag when unbound, joined by a dot. Because
                        // objDataTableLocal is kept, only the first search in this window calls
                        // the server.
                        objDataTableLocal = objServerSettings.LOVSearch(CommonFunctions.objPageCurrent.Tag.ToString() + "." + (objBindingExpression != null ? objBindingExpression.ParentBinding.Path.Path : objGsTextBox.Tag.ToString()), out stringStatus, out stringResult);

                        // A null table shows the service message and returns before PageSettings,
                        // leaving boolClose false.
                        if (objDataTableLocal == null)
                        {
                            CommonFunctions.ShowErrorMessage(stringResult);
                            return;
                        }
                    }

                    stringSearchColumn = ListColumn(objDataTableLocal);
                    // The name column is NAME if present, else DESCRIPTION, else none. The text is
                    // then matched against the value column and, where one exists, that name
                    // column.
                    stringNameColumn = objDataTableLocal.Columns.Contains("NAME") ? "NAME" : objDataTableLocal.Columns.Contains("DESCRIPTION") ? "DESCRIPTION" : null;

                    // With value column ID, name column NAME and the text "A%", the filter becomes
                    // "(ID LIKE 'A%' OR NAME LIKE 'A%')". Without search text it is "".
                    stringFilter = boolSearchText ? "(" + stringSearchColumn + " LIKE '" + stringText + "'" + (stringNameColumn != null ? " OR " + stringNameColumn + " LIKE '" + stringText + "'" : "") + ")" : "";

                    // The key condition is added only when its column exists in the local table;
                    // otherwise no key condition is applied.
                    if (stringFilterColumn != null && stringFilterColumn != "" && stringFilterValue != null && stringFilterValue != "" && objDataTableLocal.Columns.Contains(stringFilterColumn))
                    {
                        stringFilter = (stringFilter.Length > 0 ? stringFilter + " AND " : "") + stringFilterColumn + " = '" + stringFilterValue.Replace("'", "''") + "'";
                    }

                    // An empty filter string makes Select return every row.
                    DataRow[] objDataRows = objDataTableLocal.Select(stringFilter);
                    intTotalRecord = objDataRows.Length;

                    objDataSetTemp = new DataSet();
                    // Slices the current page out of the matches: 45 matches and rows 41–60 give
                    // Skip(40).Take(20), which is 5 rows. When intRecordFrom lies past the last
                    // match, an empty clone with the same columns is used, because CopyToDataTable
                    // throws on an empty sequence.
                    objDataSetTemp.Tables.Add(objDataRows.Length >= intRecordFrom ? objDataRows.Skip(intRecordFrom - 1).Take(intRecordTo - intRecordFrom + 1).CopyToDataTable() : objDataTableLocal.Clone());
                    // SUCCESS is set so the empty-result branch below does not report an error.
                    stringStatus = "SUCCESS";
                }
                else
                {
                    // create an instance for lov
                    objListOfValues = new clsListOfValues(CommonFunctions.ServiceSettings());

                    stringSearchColumn = ListColumn(objDataTableLOV);
                    stringNameColumn = objDataTableLOV.Columns.Contains("NAME") ? "NAME" : objDataTableLOV.Columns.Contains("DESCRIPTION") ? "DESCRIPTION" : null;

                    // Invoice item lists take the invoice id from the row selected in the page's
                    // datagridLevel2 and the SL id from datagridLevel1; either stays null when no
                    // row is selected there.
                    if (stringName == "ARInvoiceItems")
                    {
                        // Service filters begin with AND and use the service's table aliases.
                        // Upper on both sides makes the match ignore case.
                        stringFilter = boolSearchText ? " AND (Upper(ARI.BEI_ID) Like Upper('" + stringText + "') OR Upper(ITE.NAME) Like Upper('" + stringText + "'))" : "";

                        if ((CommonFunctions.objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem is DataRowView)
                        {
                            stringInvoiceID = ((CommonFunctions.objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem as DataRowView).Row["ARI_ID"].ToString();
                        }

                        if ((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                        {
                            stringSLID = ((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["SL_ID"].ToString();
                        }

                        objDataSetTemp = objListOfValues.ReteriveARInvoiceProductR1V1(stringInvoiceID, stringSLID, stringFilter, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else if (stringName == "APInvoiceItems")
                    {
                        stringFilter = boolSearchText ? " AND (Upper(API.BEI_ID) Like Upper('" + stringText + "') OR Upper(ITE.NAME) Like Upper('" + stringText + "'))" : "";

                        if ((CommonFunctions.objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem is DataRowView)
                        {
                            stringInvoiceID = ((CommonFunctions.objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem as DataRowView).Row["API_ID"].ToString();
                        }

                        if ((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                        {
                            stringSLID = ((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["SL_ID"].ToString();
                        }

                        objDataSetTemp = objListOfValues.ReteriveAPInvoiceProductR1V1(stringInvoiceID, stringSLID, stringFilter, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else if (stringName == "GeneralLedgers")
                    {
                        stringFilter = boolSearchText ? " AND (Upper(GL_ID) Like Upper('" + stringText + "') OR Upper(NAME) Like Upper('" + stringText + "'))" : "";

                        // KeyFilter adds the caller's key and the one-shot condition after the
                        // text filter.
                        objDataSetTemp = objListOfValues.ReteriveGeneralLedgersR1V1(stringFilter + KeyFilter(), intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                    else if (stringName.ToUpper() == "SYSTEMACCESS")
                    {
                        // the reports of the reporting tool
                        stringFilter = boolSearchText ? "and(reportId Like '" + stringText + "')" : "";

                        // This service returns a bare table, which is wrapped in a new DataSet so
                        // the display code below treats every branch alike.
                        objDataTable = objListOfValues.GetReportingToolsSettingsR1V1(stringFilter, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                        if (objDataTable != null)
                        {
                            objDataSetTemp = new DataSet();
                            objDataSetTemp.Tables.Add(objDataTable);
                        }
                    }
                    else
                    {
                        // The requested columns are those of the LOV table joined with ", ", so ID
                        // and NAME give "ID, NAME". The trailing separator is cut off, and a table
                        // with no columns sends "".
                        foreach (DataColumn objColumn in objDataTableLOV.Columns)
                        {
                            stringColumnNames = stringColumnNames + objColumn.ColumnName + ", ";
                        }

                        stringColumnNames = stringColumnNames.Length > 2 ? stringColumnNames.Remove(stringColumnNames.Length - 2) : "";

                        stringFilter = boolSearchText ? " AND (Upper(" + stringSearchColumn + ") Like Upper('" + stringText + "')" + (stringNameColumn != null ? " OR Upper(" + stringNameColumn + ") LIKE Upper('" + stringText + "')" : "") + ")" : "";

                        // The LOV table's Namespace names the source, and the service returns
                        // intTotalRecord for paging.
                        objDataSetTemp = objListOfValues.LOVSearch(stringColumnNames, objDataTableLOV.Namespace, stringFilter + KeyFilter(), intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                    }
                }

                // A returned table is shown even when it is empty. With no table, a status other
                // than SUCCESS shows the service message; otherwise an empty copy of the LOV
                // table's columns is shown.
                if (objDataSetTemp != null && objDataSetTemp.Tables.Count > 0)
                {
                    listviewLOV.ItemsSource = CollectionViewSource.GetDefaultView(objDataSetTemp.Tables[0]);
                    boolClose = true;
                }
                else if (stringStatus != "SUCCESS")
                {
                    // to show error message, if error occours
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
                else
                {
                    listviewLOV.ItemsSource = CollectionViewSource.GetDefaultView(objDataTableLOV.Clone());
                    boolClose = true;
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
                // The service proxy reference is released after every search, whether it succeeded
                // or failed.
                objListOfValues = null;
            }
        }

        #endregion

        #region string KeyFilter()

        // the key the caller filters the list by, and the condition the reporting tool gives
        private string KeyFilter()
        {
            string stringFilter = "";

            if (stringFilterColumn != null && stringFilterColumn != "" && stringFilterValue != null && stringFilterValue != "")
            {
                // With column CODE and value A'B this gives " AND (CODE = 'A''B')".
                stringFilter = " AND (" + stringFilterColumn + " = '" + stringFilterValue.Replace("'", "''") + "')";
            }

            // The condition is appended as given, without quoting, and only when it holds more
            // than whitespace.
            if (stringFilterCondition != null && stringFilterCondition.Trim() != "")
            {
                stringFilter = stringFilter + " AND (" + stringFilterCondition + ")";
            }

            return stringFilter;
        }

        #endregion

        #region string ListColumn(DataTable objDataTable)

        // the column of the list that holds the field's value: the one the caller names, else the
        // field's own column, else ID, else the first column
        private string ListColumn(DataTable objDataTable)
        {
            if (objDataTable.Columns.Contains(stringValueColumn))
            {
                return stringValueColumn;
            }
            else if (objGsTextBox.Tag != null && objDataTable.Columns.Contains(objGsTextBox.Tag.ToString()))
            {
                return objGsTextBox.Tag.ToString();
            }
            else if (objDataTable.Columns.Contains("ID") || objDataTable.Columns.Count == 0)
            {
                // A table with no columns also returns ID, so Columns[0] is never read on a
                // column-less table.
                return "ID";
            }

            return objDataTable.Columns[0].ColumnName;
        }

        #endregion

        #region void PassSelectedValue(DataRow objDataRow)

        // puts the value of the chosen row into the field and its description where the field
        // keeps it: the description column of the selected row for a bound field, the field
        // itself for a free one
        private void PassSelectedValue(DataRow objDataRow)
        {
            BindingExpression objBindingExpression;
            string stringDescription = null;
            string stringColumnDescription;

            // The chosen row is stored on GSValidatation before the field text or its binding
            // changes.
            GSValidatation.objDataRowLOVSelected = objDataRow;

            // The value is read with the same column rule used for searching, applied to the row's
            // own table.
            objGsTextBox.Text = objDataRow[ListColumn(objDataRow.Table)].ToString();

            objBindingExpression = BindingOperations.GetBindingExpression(objGsTextBox, TextBox.TextProperty);
            if (objBindingExpression != null)
            {
                // UpdateSource pushes the new text to the bound data at once instead of waiting
                // for the binding's own update trigger.
                objBindingExpression.UpdateSource();
            }

            // the values that follow the chosen row on the screen (dependent ids, exchange rate)
            GSValidatation.PickRowValues(objDataTableLOV, objDataRow, objBindingExpression != null ? objBindingExpression.ParentBinding.Path.Path : objGsTextBox.Tag.ToString());

            // DESCRIPTION is preferred over NAME here, the reverse of the order SearchLOV uses for
            // matching.
            if (objDataRow.Table.Columns.Contains("DESCRIPTION"))
            {
                stringDescription = objDataRow["DESCRIPTION"].ToString();
            }
            else if (objDataRow.Table.Columns.Contains("NAME"))
            {
                stringDescription = objDataRow["NAME"].ToString();
            }

            if (stringDescription != null)
            {
                if (objBindingExpression == null)
                {
                    // An unbound field keeps the description in its own GsDescription.
                    objGsTextBox.GsDescription = stringDescription;
                }
                else
                {
                    // When the caller named no description column, the field's GsDescription is
                    // taken as the column name. The description is written only when the current
                    // grid has a selected row whose table has that column.
                    stringColumnDescription = stringDescriptionColumn != null && stringDescriptionColumn != "" ? stringDescriptionColumn : objGsTextBox.GsDescription;

                    if (stringColumnDescription != null && CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView
                        && ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(stringColumnDescription))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row[stringColumnDescription] = stringDescription;
                    }
                }
            }
        }

        #endregion

        #region void PageSettings()

        private void PageSettings()
        {
            try
            {
                int intMaxPages;
                int intCurrentPage;

                // 45 rows at 20 per page give 2 + 1 = 3 pages, and 40 rows give exactly 2. A count
                // of zero or up to one page gives 1.
                if (intTotalRecord > intMaxRow)
                {
                    // here 1 is for the reminders or the result
                    intMaxPages = (intTotalRecord / intMaxRow) + (intTotalRecord % intMaxRow == 0 ? 0 : 1);
                }
                else
                {
                    intMaxPages = 1;
                }

                // intRecordFrom 41 gives page 2 + 1 = 3, and 21 gives page 2; anything within the
                // first page counts as page 1.
                if (intRecordFrom > intMaxRow)
                {
                    // get the current page number
                    intCurrentPage = (intRecordFrom / intMaxRow) + (intRecordFrom % intMaxRow == 0 ? 0 : 1);
                }
                else
                {
                    intCurrentPage = 1;
                }

                // Shows for example "3/3". TxtPageNo_KeyDown parses this same box, so a page jump
                // works only after the user replaces the text with a plain number.
                txtPageNo.Text = intCurrentPage.ToString() + "/" + intMaxPages.ToString();

                // With a single page, including an empty result, the navigation panel is hidden
                // and the button states are left unchanged.
                if (intMaxPages == 1)
                {
                    // to hide the page navigation button panel
                    stkpanelNavigation.Visibility = System.Windows.Visibility.Collapsed;
                }
                else
                {
                    stkpanelNavigation.Visibility = System.Windows.Visibility.Visible;

                    // disable last and next button when it has no more pages to navigate
                    btnNext.IsEnabled = intCurrentPage != intMaxPages;
                    btnLast.IsEnabled = intCurrentPage != intMaxPages;

                    // disable first and previous button when it has no more pages to navigate
                    btnFirst.IsEnabled = intCurrentPage != 1;
                    btnPrevious.IsEnabled = intCurrentPage != 1;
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
