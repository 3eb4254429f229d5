/*
 * Static helpers for a WPF data-entry client, most of which work on shared static state: a server
 * time zone, the current data grid, text box and page, the dataset being saved, and rule and
 * setting datasets. A custom zone is built from the offset string the list-of-values service
 * reports, and once it is stored in objServerTimeZoneInfo, server time strings can be shifted into
 * the client's local zone. Grid helpers enable buttons, select rows, copy tables into a dataset
 * and retype columns, while the validators check date pairs, maximum counts, status values, parent
 * IDs and accounting periods. CheckDate, CheckMax and ValidateAccountsPeriod return true when a
 * rule is broken, whereas CheckProcessStatus, ParentIDLostKeyboardFocus and CheckDateValue return
 * true when the data passes. Most methods report exceptions through ShowException and return a
 * fallback value instead of rethrowing; the number formatters return null without a message.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using System.Data;
using System.Windows.Input;
using Evtaren.UserControls;
using GSValidationManager;
using System.Windows.Documents;
using Evtaren.G8FAS.Proxy.ListOfValues;
using Evtaren.G8FAS.Proxy.Admin;
using System.Data.SqlClient;
using System.Globalization;


using System.Reflection;
using System.Xml.Serialization;
using System.IO;
using System.ServiceModel;
using System.Windows.Controls.Primitives;

namespace Evtaren.G8FAS.ClientLibrary
{
    /// <summary>
    /// Class to have common methods
    /// </summary>
    public partial class CommonFunctions
    {
        #region  Methods

        /// <summary>
        /// Get  Server Timing
        /// </summary>        
        public static void GetServerTimeZone(out TimeZoneInfo objServerTimeZoneInfo)
        {
            // The out parameter has the same name as the shared objServerTimeZoneInfo field and
            // hides it, so this method fills only the caller's variable. ConvertToLocalDateTime
            // reads the field, so the result has to end up in that field before any conversion is
            // attempted.
            clsListOfValues objListOfValuesTime;
            string stringNowTime = "";
            string stringUtcTime = "";
            string stringTimeZone = "";
            string stringServerStatus = "";
            string[] stringOffsetParts = null;
            string[] stringServerResult = null;
            try
            {
                // The service client is built from ServiceSettings(). The call then fills the now,
                // UTC, zone-offset and status strings, and the offset string is the value read
                // afterwards.
                objListOfValuesTime = new clsListOfValues(ServiceSettings());

                ////Call to get the Values
                objListOfValuesTime.ServerDefaultDateTimeR1V1(out stringNowTime, out stringUtcTime, out stringTimeZone, out stringServerStatus, out stringServerResult);
                string strDisplayName = "Server Time";
                string strZoneId = "Application Server Time";
                // The offset is expected as three colon-separated fields, hours:minutes:seconds,
                // with an optional leading '-' on the hours. With fewer than three parts, indexing
                // throws IndexOutOfRangeException; a null offset throws on Split. Both cases end
                // in the catch with a null zone.
                stringOffsetParts = stringTimeZone.Split(':');
                if (stringOffsetParts != null)
                {
                    // A negative offset such as "-03:30:00" carries its sign to the minutes and
                    // seconds too.
                    int intSign = stringOffsetParts[0].StartsWith("-") ? -1 : 1;
                    // For example, "-03:30:00" splits into "-03", "30" and "00", the sign is -1,
                    // and TimeSpan(-3, -30, 0) is minus 3h30m; an unsigned 30 would give
                    // TimeSpan(-3, 30, 0), minus 2h30m. The sign comes from the leading character,
                    // not the hour value, so "-00:45:00" still gives minus 45 minutes even though
                    // Convert.ToInt32("-00") is 0. CreateCustomTimeZone rejects an offset with
                    // nonzero seconds, or one beyond fourteen hours either way, with
                    // ArgumentException, which also lands in the catch.
                    TimeSpan baseUtcOffset = new TimeSpan(Convert.ToInt32(stringOffsetParts[0]), intSign * Convert.ToInt32(stringOffsetParts[1]), intSign * Convert.ToInt32(stringOffsetParts[2]));
                    // The zone id is also the standard display name; both names are labels only and play
                    // no part in the conversion.
                    objServerTimeZoneInfo = TimeZoneInfo.CreateCustomTimeZone(strZoneId, baseUtcOffset, strDisplayName, strZoneId);
                }
                else
                {
                    TimeSpan baseUtcOffset = new TimeSpan(5, 30, 0);
                    objServerTimeZoneInfo = TimeZoneInfo.CreateCustomTimeZone(strZoneId, baseUtcOffset, strDisplayName, strZoneId);
                }
            }
            catch (Exception exSys)
            {
                // Any failure in the service call, the parsing or the zone creation leaves the out
                // value null after the exception is shown. If that null is stored in
                // objServerTimeZoneInfo, every ConvertToLocalDateTime call then falls back to the
                // current time.
                objServerTimeZoneInfo = null;
                ShowException(exSys);
                exSys = null;
                stringTimeZone = null;
            }
        }//-------------------------------------------------------------------------------------


        /// <summary>
        /// Change the server datetime to client datetime
        /// </summary>
        /// <param name="stringDateTime"></param>
        /// <returns></returns>
        public static DateTime ConvertToLocalDateTime(string stringDateTime)
        {
            System.Globalization.DateTimeFormatInfo objDateTimeFormatInfo = null;
            DateTime dateTimeOut = DateTime.Now;
            try
            {
                objListOfValues = new clsListOfValues(ServiceSettings());
                // DateTimeFormatInformation supplies the format info used to parse the server
                // string, so the string must follow its patterns. A mismatch throws
                // FormatException and the method returns DateTime.Now.
                DateTimeFormatInformation(out objDateTimeFormatInfo);
                dateTimeOut = System.Convert.ToDateTime(stringDateTime, objDateTimeFormatInfo);
                // The conversion has two steps: the parsed value is read as wall-clock time in the
                // server zone and turned into UTC, then UTC is turned into the client's zone. For
                // example, with a server zone of +05:30, a time of 10:00 becomes 04:30 UTC, which
                // is 05:30 for a client at +01:00. A string carrying an offset or a 'Z' parses to
                // Local kind, which ConvertTimeToUtc rejects for a non-local source zone with
                // ArgumentException.
                dateTimeOut = TimeZoneInfo.ConvertTimeToUtc(dateTimeOut, objServerTimeZoneInfo);
                dateTimeOut = TimeZoneInfo.ConvertTimeFromUtc(dateTimeOut, TimeZoneInfo.Local);
                return dateTimeOut;
            }
            catch (Exception e)
            {
                ShowException(e);
                e = null;
                // On failure the method returns the current local time, which a caller cannot tell
                // apart from a genuinely converted value.
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Change the server datetime to client datetime
        /// </summary>
        /// <param name="stringDateTime"></param>
        /// <returns></returns>
        public static DateTime ConvertToLocalDateTimeInAccoutPeriod(string stringDateTime)
        {
            try
            {
                objListOfValues = new clsListOfValues(ServiceSettings());
                // The value is only parsed, with the invariant culture, so numeric dates are read
                // month first. No server-to-local shift is applied here, unlike
                // ConvertToLocalDateTime. On failure the method returns DateTime.Now after showing
                // the exception.
                return System.Convert.ToDateTime(stringDateTime, CultureInfo.InvariantCulture);
            }
            catch (Exception e)
            {
                ShowException(e);
                e = null;
                return DateTime.Now;
            }
        }


        /// <summary>
        /// Disabling Datagrid controls
        /// </summary>
        /// <param name="objStackPanel">Stackpanel of the level</param>
        /// <param name="objMenu">Menu of the form</param>
        public static void DisableControl(StackPanel objStackPanel, System.Windows.Controls.Menu objMenu)
        {
            try
            {
                // Only direct children of the panel are visited, so GsButtons nested inside
                // another panel keep their state, and children that are not GsButtons are left
                // alone. A child that is not a FrameworkElement makes the foreach cast throw,
                // which stops the loop and leaves the remaining buttons unchanged.
                foreach (System.Windows.FrameworkElement objFrmElement in objStackPanel.Children)
                {
                    if (objFrmElement is GsButton)
                    {
                        // Buttons are matched by exact, case-sensitive Name: Add, Close and Delete
                        // stay enabled, and every other GsButton directly in the panel is
                        // disabled.
                        if (((GsButton)objFrmElement).Name == "btnAdd" || ((GsButton)objFrmElement).Name == "btnClose" || ((GsButton)objFrmElement).Name == "btnDelete")
                        {
                            ((GsButton)objFrmElement).IsEnabled = true;
                        }
                        else
                        {
                            ((GsButton)objFrmElement).IsEnabled = false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ShowException(e);
                e = null;
            }
        }

        /// <summary>
        /// Enabling Datagrid controls
        /// </summary>
        /// <param name="objStackPanel">Stackpanel of the level</param>
        /// <param name="objMenu">Menu of the form</param>
        public static void EnableControl(StackPanel objStackPanel, System.Windows.Controls.Menu objMenu)
        {
            try
            {
                foreach (System.Windows.FrameworkElement objFrmElement in objStackPanel.Children)
                {
                    if (objFrmElement is GsButton)
                    {
                        // Print, Print Preview and Help are disabled, and every other GsButton
                        // directly in the panel is enabled. The two lists are not complements:
                        // Add, Close and Delete end up enabled after either DisableControl or
                        // EnableControl.
                        if (((GsButton)objFrmElement).Name == "btnPrint" || ((GsButton)objFrmElement).Name == "btnPrintPreview" || ((GsButton)objFrmElement).Name == "btnHelp")
                        {
                            ((GsButton)objFrmElement).IsEnabled = false;
                        }
                        else
                        {
                            ((GsButton)objFrmElement).IsEnabled = true;
                        }
                    }
                }                
            }
            
            catch (Exception e)
            {
                ShowException(e);
                e = null;
            }
            
        }


        /// <summary>
        /// Adding Datatable to Dataset
        /// </summary>
        /// <param name="objDataset">Dataset to which datatable to be added</param>
        /// <param name="objDataTable">Datatable to be added</param>
        /// <param name="stringName">Name by which datatable to be saved in Dataset</param>
        public static void AddTableToDataset(DataSet objDataset, DataTable objDataTable, string stringName, DataRowState objDataRowState)
        {
            try
            {
                // GetChanges returns a new table holding only the rows in the requested state, or
                // null when there are none, in which case nothing is added. Each of the three
                // calls builds a separate copy; the rename finds the added copy by the table name
                // that every copy shares with the source. For example, a source with two Added
                // rows and one Modified row, with state Added, gives the dataset a two-row table
                // named stringName, and the source table itself is left in place.
                if (objDataTable.GetChanges(objDataRowState) != null)
                {
                    // A dataset that already holds a table with the source's name rejects the add
                    // with DuplicateNameException; the exception is shown and the dataset keeps
                    // its earlier tables.
                    objDataset.Tables.Add(objDataTable.GetChanges(objDataRowState));
                    objDataset.Tables[objDataTable.GetChanges(objDataRowState).TableName].TableName = stringName;
                }
            }
            catch (ArgumentException exGeneral)
            {
                ShowException(exGeneral);
                exGeneral = null;
            }
            catch (System.Data.DuplicateNameException exGeneral)
            {
                ShowException(exGeneral);
                exGeneral = null;
            }
            catch (Exception exGeneral)
            {
                ShowException(exGeneral);
                exGeneral = null;
            }
        }

        /// <summary>
        /// Adding Datatable to Dataset
        /// </summary>
        /// <param name="objDataset">Dataset to which datatable to be added</param>
        /// <param name="objDataTable">Datatable to be added</param>
        /// <param name="stringName">Name by which datatable to be saved in Dataset</param>
        public static void AddTableToDataset(DataSet objDataset, DataTable objDataTable, string stringName)
        {
            try
            {
                    // The caller's table object is added itself, not a copy, so the rename also
                    // changes the caller's table name, and rows in every state are included. A
                    // table that already belongs to another DataSet makes Add throw
                    // ArgumentException, which the handler shows.
                    objDataset.Tables.Add(objDataTable);
                    objDataset.Tables[objDataTable.TableName].TableName = stringName;
                
            }
            catch (ArgumentException exGeneral)
            {
                ShowException(exGeneral);
                exGeneral = null;
            }
            catch (System.Data.DuplicateNameException exGeneral)
            {
                ShowException(exGeneral);
                exGeneral = null;
            }
            catch (Exception exGeneral)
            {
                ShowException(exGeneral);
                exGeneral = null;
            }   
        }

        /// <summary>
        /// Selecting record of a datatable through a column name and selecting the row of the datagrid with respect to datatable
        /// </summary>
        /// <param name="stringColumnName">Column name with which the datatable has to be searched</param>
        /// <param name="stringValue">the value which has to be searched</param>
        /// <param name="objDataTable">the datatable to be searched</param>
        /// <param name="objDatagrid">The datagrid whose selected row will be highlighted based on the result</param>
        public static void SelectRecord(string stringColumnName, string stringValue, DataTable objDataTable,
                                        System.Windows.Controls.DataGrid objDatagrid)
        {

            DataRow[] objDataRows = null;
            string strExpression;
            try
            {
                // An empty string selects the first grid row without searching. A null value is
                // not equal to "" and goes through the search, which builds an expression
                // comparing the column with an empty string literal.
                if (stringValue != "")
                {
                    // For example, column CODE with value it's gives CODE='it''s'; doubling the
                    // quotes keeps the value inside the literal. The column name is inserted as
                    // is, so it must be valid as written in a DataTable filter expression.
                    strExpression = stringColumnName + "='" + (stringValue == null ? null : stringValue.Replace("'", "''")) + "'";
                    objDataRows = objDataTable.Select(strExpression);
                    if (objDataRows.Length >= 1)
                    {
                        // When several rows match, the last one wins. The row's position in the
                        // table's Rows collection is used as the grid index, so the two line up
                        // only while the grid shows the rows in table order.
                        objDatagrid.SelectedIndex = objDataTable.Rows.IndexOf(objDataRows[objDataRows.Length - 1]);
                    }
                    else
                    {
                        objDatagrid.SelectedIndex = 0;
                    }
                    stringValue = "";
                }
                else
                {
                    objDatagrid.SelectedIndex = 0;
                }

            }
            catch (Exception exSys)
            {
                ShowException(exSys);
                exSys = null;
            }
            finally
            {
                objDataRows = null;
                strExpression = null;
            }
        }


        /// <summary>
        /// change data type of the columns in tosave datatabel
        /// </summary>
        /// <param name="stringColumnNames"></param>
        /// <param name="strinDataType"></param>
        /// <param name="stringTableName"></param>
        public static void ChangeColumnDataType(string[] stringColumnNames, string strinDataType, string stringTableName)
        {
            DataSet objDatasetNew;
            try
            {
                // Clone copies the schema but no rows, which allows the column types to be changed
                // here; a DataColumn refuses a type change once it holds data.
                objDatasetNew = objDatasetTosave.Clone();
                foreach (string stringColumnName in stringColumnNames)
                {
                    // Type.GetType needs a name it can resolve, such as "System.Decimal", and
                    // returns null otherwise. Each listed column must exist in table
                    // stringTableName, or the null column reference throws and ends the method
                    // with the original dataset still in place.
                    objDatasetNew.Tables[stringTableName].Columns[stringColumnName].DataType = Type.GetType(strinDataType);
                }
                foreach (DataTable objDataTable in objDatasetTosave.Tables)
                {
                    foreach (DataRow row in objDataTable.Rows)
                    {
                        // ImportRow keeps each row's RowState and original values, so Added or
                        // Modified rows keep that state for a later GetChanges. Values are
                        // converted to the new column types; a value that cannot be converted
                        // throws before objDatasetTosave is touched.
                        objDatasetNew.Tables[objDataTable.TableName].ImportRow(row);
                    }
                }
                // Every table's rows are copied across, table by table in the dataset's order.
                objDatasetTosave.Clear();
                // The old dataset was emptied just before this swap, so any other reference still
                // held to it sees no rows, while the shared field now points at the rebuilt copy.
                objDatasetTosave = objDatasetNew;
            }
            catch (ArgumentNullException exSys)
            {
                ShowException(exSys);
                exSys = null;
            }
            catch (System.Reflection.TargetInvocationException exSys)
            {
                ShowException(exSys);
                exSys = null;
            }
            catch (ArgumentException exSys)
            {
                ShowException(exSys);
                exSys = null;
            }
            catch (TypeLoadException exSys)
            {
                ShowException(exSys);
                exSys = null;
            }
            catch (System.IO.FileNotFoundException exSys)
            {
                ShowException(exSys);
                exSys = null;
            }
            catch (System.IO.FileLoadException exSys)
            {
                ShowException(exSys);
                exSys = null;
            }
            catch (BadImageFormatException exSys)
            {
                ShowException(exSys);
                exSys = null;
            }
            catch (Exception exSys)
            {
                ShowException(exSys);
                exSys = null;
            }
            finally
            {
                objDatasetNew = null;
            }

        }

        /// <summary>
        /// Stretch the cell borders of the rows in the current datagrid
        /// </summary>
        public static void ApplyDatagridGridLines()
        {
            ListViewItem objListViewItem;
            Border DatagridBorder, DetailsBorder;
            GridViewRowPresenter objGridViewRowPresenter;
            ContentPresenter objContentPresenter;
            DataTemplate objDataTemplate;
            try
            {
                // Walks every item of the shared objDataGridCurrent, whose containers must be
                // ListViewItems. ContainerFromIndex returns null for rows whose container has not
                // been generated, for example rows scrolled away under virtualization; those rows
                // are skipped, so only rows realized at call time are adjusted.
                for (int i = 0; i < objDataGridCurrent.Items.Count; ++i)
                {
                    objListViewItem = (ListViewItem)objDataGridCurrent.ItemContainerGenerator.ContainerFromIndex(i);
                    if (objListViewItem != null)
                    {
                        // The expected visual tree is: item, then Border, then
                        // GridViewRowPresenter, then one ContentPresenter per column, each with a
                        // template containing an element named "B1". A different shape makes a
                        // cast fail, and a template without "B1" leaves DetailsBorder null. Either
                        // exception stops the remaining rows after it is shown.
                        DatagridBorder = (Border)VisualTreeHelper.GetChild(objListViewItem, 0);
                        if (DatagridBorder != null)
                        {
                            objGridViewRowPresenter = (GridViewRowPresenter)VisualTreeHelper.GetChild(DatagridBorder, 0);
                            for (int j = 0; j < objGridViewRowPresenter.Columns.Count; ++j)
                            {
                                objContentPresenter = (ContentPresenter)VisualTreeHelper.GetChild(objGridViewRowPresenter, j);
                                objContentPresenter.HorizontalAlignment = HorizontalAlignment.Stretch;
                                objDataTemplate = objContentPresenter.ContentTemplate;
                                DetailsBorder = objDataTemplate.FindName("B1", objContentPresenter) as Border;
                                // This copies the row border's Width property, not its rendered
                                // ActualWidth. If Width was never set it is NaN, which leaves the
                                // inner border sizing automatically.
                                DetailsBorder.Width = DatagridBorder.Width;
                            }
                        }
                    }
                }
            }
            catch (Exception exSys)
            {
                ShowException(exSys);
                exSys = null;
            }
            finally
            {
                objListViewItem = null;
                DatagridBorder = null;
                DetailsBorder = null;
                objGridViewRowPresenter = null;
                objContentPresenter = null;
                objDataTemplate = null;


            }
        }

        /// <summary>
        /// Validates the gstextbox if its a datavalidation based on the current event
        /// </summary>
        /// <param name="sender"></param>       
        /// <param name="e"></param>
        public static void Validation(object sender, KeyboardFocusChangedEventArgs e)
        {
            clsValidationManager objValidation = null;
            try
            {
                // Validation runs unless focus is moving to the window named wndHelpWindow1.
                // Because ContentControl is in the list, the test also matches standard buttons,
                // tab items, list items, check boxes and any other window. The sender is the
                // control validated, not the control receiving focus.
                if (!(e.NewFocus is System.Windows.Window && (e.NewFocus as System.Windows.Window).Name == "wndHelpWindow1")
                    && (e.NewFocus is GsTextBox || e.NewFocus is TabItem || e.NewFocus is GsButton || e.NewFocus is ListViewItem || e.NewFocus is System.Windows.Controls.CheckBox || e.NewFocus is System.Windows.Controls.ContentControl || e.NewFocus is DataGrid || e.NewFocus is GsMenuItem || e.NewFocus is TextBox || e.NewFocus is GsDatePicker))
                {
                    objValidation = new clsValidationManager();
                    if (!objValidation.Validator(sender))
                    {
                        // Marking the event handled signals a failed check; on a preview focus
                        // event, WPF then cancels the focus move and focus stays on the sender.
                        e.Handled = true;
                    }
                }
                else if (e.NewFocus is GsDatePicker && (e.NewFocus as GsDatePicker).GsFieldType != GsDatePicker._FieldType.MonthYear)
                {
                    e.Handled = true;
                }

                if (!e.Handled)
                {
                    // stringValidation is reset whenever the event stays unhandled, including
                    // focus moves that were never validated, so its value survives only a focus
                    // change that was blocked.
                    stringValidation = "";
                }
            }
            catch (Exception exGeneral)
            {
                ShowException(exGeneral);
                exGeneral = null;
            }
            finally
            {
                objValidation = null;
            }
        }//---------------------------------------------------------------


        /// <summary>
        /// Checks for the corresponding DateTime values i.e to date > from date in GsDatePicker control
        /// </summary>
        /// <param name="objGsDatePicker">The control which has to be validated</param>        
        public static bool CheckDate(GsDatePicker objGsDatePicker)
        {
            DataRow objDataRow;
            DateTime objDateTimeCompare, objDateTimeField;
            DateTimeFormatInfo objDateTimeFormatInfo;
            string stringMessagerFieldName = "", stringMessagerCampareFieldName = "";
            bool boolIsDateTimeCompare = false;
            bool boolIsDateTimeField = false;
            try
            {
                // While the shared boolFind flag is set, no comparison is made and false is
                // returned. A current grid with a selected DataRowView is also required; every
                // other case returns false.
                if (!boolFind)
                {
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null)
                    {
                        if (objDataGridCurrent.SelectedItem is DataRowView)
                        {
                            DateTimeFormatInformation(out objDateTimeFormatInfo);
                            objDataRow = (objDataGridCurrent.SelectedItem as DataRowView).Row;


                            // Tag names this picker's column in the selected row, and
                            // GsComapreDate names the column it is compared against. Both columns
                            // must exist in the row's table, or indexing throws and the method
                            // returns true.
                            if (objGsDatePicker.GsComapreDate != "" && objGsDatePicker.GsComapreDate != null)
                            {
                                // The check runs only when the row already has text in the
                                // picker's column; the picker's current Value then overwrites that
                                // column before it is read back. A null Value makes Value.Value
                                // throw, which returns true.
                                if (objDataRow[objGsDatePicker.Tag.ToString()].ToString().Length > 0)
                                {
                                    objDataRow[objGsDatePicker.Tag.ToString()] = objGsDatePicker.Value.Value.ToString();
                                    if (objGsDatePicker.GsComapreDate != null && objDataRow[objGsDatePicker.GsComapreDate.ToString()].ToString().Length > 0)
                                    {
                                        boolIsDateTimeCompare = true;
                                        // Both dates are read back from the row's text with
                                        // Convert.ToDateTime under the current culture.
                                        objDateTimeCompare = Convert.ToDateTime(objDataRow[objGsDatePicker.GsComapreDate.ToString()].ToString());
                                    }
                                    else
                                    {
                                        objDateTimeCompare = DateTime.Now;
                                    }
                                    if (objDataRow[objGsDatePicker.Tag.ToString()].ToString().Length > 0)
                                    {
                                        boolIsDateTimeField = true;
                                        objDateTimeField = Convert.ToDateTime(objDataRow[objGsDatePicker.Tag.ToString()].ToString());
                                    }
                                    else
                                    {
                                        objDateTimeField = DateTime.Now;
                                    }
                                    // Both flags must be set. An empty compare column leaves
                                    // boolIsDateTimeCompare false, and the method returns false
                                    // without comparing.
                                    if (boolIsDateTimeCompare && boolIsDateTimeField)
                                    {
                                        // The picker's display name comes from GsFieldName, or,
                                        // when that is null, from the header of the grid column
                                        // whose SortMemberPath equals the picker's Tag. If no
                                        // column matches, the name stays empty.
                                        if (objGsDatePicker.GsFieldName == null)
                                        {
                                            foreach (DataGridColumn objColumn in objDataGridCurrent.Columns)
                                            {
                                                if (objColumn.SortMemberPath == objGsDatePicker.Tag.ToString())
                                                {
                                                    stringMessagerFieldName = objColumn.Header.ToString();
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            stringMessagerFieldName = objGsDatePicker.GsFieldName;
                                        }
                                        // The compare field's display name is GsFieldErrorMsg when
                                        // that is set; otherwise it is the header of the grid
                                        // column whose SortMemberPath equals GsComapreDate.
                                        if (objGsDatePicker.GsFieldErrorMsg == null)
                                        {
                                            foreach (DataGridColumn objColumn in objDataGridCurrent.Columns)
                                            {
                                                if (objColumn.SortMemberPath == objGsDatePicker.GsComapreDate)
                                                {
                                                    stringMessagerCampareFieldName = objColumn.Header.ToString();
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            stringMessagerCampareFieldName = objGsDatePicker.GsFieldErrorMsg;
                                        }

                                        // For these six column names the picker holds the start of
                                        // a range and must not fall after the compare date. For
                                        // every other column it holds the end and must not fall
                                        // before it. Tag matching is exact and case-sensitive.
                                        if (objGsDatePicker.Tag.ToString() == "TRANS_DATE" || objGsDatePicker.Tag.ToString() == "MFG_DATE"
                                            || objGsDatePicker.Tag.ToString() == "FROM_DATE" || objGsDatePicker.Tag.ToString() == "SCHEDULED_START_DATE"
                                            || objGsDatePicker.Tag.ToString() == "START_DATE" || objGsDatePicker.Tag.ToString() == "SCHEDULED_END_DATE")
                                        {
                                            // Only the compare date is cut to midnight, and
                                            // TimeSpan.Days truncates toward zero. For example, a
                                            // compare date on day 10 and a field on day 12 give -2
                                            // days, so SYS_MSG_00063 is shown and true is
                                            // returned. A field on day 10 at 15:00 against a
                                            // compare date on day 10 gives -15 hours, Days is 0,
                                            // and the value is accepted.
                                            TimeSpan objTimeSpan = objDateTimeCompare.Date.Subtract(objDateTimeField);
                                            if (objTimeSpan.Days < 0)
                                            {
                                                ShowSystemMessage("SYS_MSG_00063", stringMessagerFieldName.Replace(":", ""), stringMessagerCampareFieldName.Replace(":", ""), "should be lesser than");
                                                return true;
                                            }
                                        }
                                        else
                                        {
                                            // Here the field is cut to midnight instead. A field
                                            // on day 9 against a compare date on day 10 at 09:00
                                            // gives -1 day 9 hours, Days is -1, and SYS_MSG_00062
                                            // is shown. A field on day 10 against the same compare
                                            // time gives -9 hours, Days is 0, and the value is
                                            // accepted.
                                            TimeSpan objTimeSpan = objDateTimeField.Date.Subtract(objDateTimeCompare);
                                            if (objTimeSpan.Days < 0)
                                            {
                                                ShowSystemMessage("SYS_MSG_00062", stringMessagerFieldName.Replace(":", ""), stringMessagerCampareFieldName.Replace(":", ""), " should be greater than");
                                                return true;
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
                // False means no conflict was found, including on every path that skipped the
                // check.
                return false;
            }
            catch (Exception exSys)
            {
                ShowException(exSys);
                exSys = null;
                // Any exception is reported as a failed check, so callers treat the value as
                // invalid.
                return true;
            }
            finally
            {
                objDataRow = null;     
                objDateTimeFormatInfo = null;
                stringMessagerCampareFieldName = null;
            }
        }//----------------------------------------------------------------  



        /// <summary>
        /// Checks for the corresponding DateTime values i.e to date > from date in GsDatePicker control
        /// </summary>
        /// <param name="objCompareDate1">the from date control</param>
        /// <param name="objCompareDate2">the to date control</param>
        public static void CheckDate(object sender, KeyboardFocusChangedEventArgs e, GsDatePicker objCompareDate1,
                                     GsDatePicker objCompareDate2)
        {
            try
            {
                // This overload compares two pickers directly, without reading any grid row, and
                // is skipped entirely while boolFind is set.
                if (!boolFind)
                {
                    if (objCompareDate2.Value != null)
                    {

                        // The sender must be a GsDatePicker, or the cast throws and the event is
                        // left unhandled. While the sender's drop-down is open no check is made,
                        // so picking from the calendar is not interrupted.
                        if (objCompareDate1.Value != null && !((GsDatePicker)sender).IsDropDownOpen)
                        {

                            // Focus moving from a GsMonthCalendarItem to a GsDatePicker, or from a
                            // GsDatePicker to a TextBox, passes through without any comparison.
                            if (e.OldFocus == null || !(e.OldFocus is GsMonthCalendarItem) ||
                                e.NewFocus == null || !(e.NewFocus is GsDatePicker))
                            {
                                if (e.OldFocus == null || !(e.OldFocus is GsDatePicker) ||
                                    e.NewFocus == null || !(e.NewFocus is System.Windows.Controls.TextBox))
                                {

                                    // Date2 minus Date1 keeps the time parts, and Days truncates
                                    // toward zero. A Date2 up to just under 24 hours before Date1
                                    // therefore passes; a full day earlier fails.
                                    TimeSpan objspan = (DateTime)objCompareDate2.Value - (DateTime)objCompareDate1.Value;
                                    if (objspan.Days < 0)
                                    {
                                        // The message depends on which picker raised the event:
                                        // leaving the second picker says it should be greater than
                                        // the first, and leaving the first says it should be
                                        // lesser than the second. Both GsFieldName values must be
                                        // non-null; otherwise the exception is shown, no message
                                        // appears and the event stays unhandled.
                                        if (sender == objCompareDate2)
                                        {
                                            ShowSystemMessage("SYS_MSG_00062", ((objCompareDate2.GsFieldName.Replace(":", ""))), ((
                                                objCompareDate1.GsFieldName.Replace(
                                                    ":", ""))), " should be greater than");
                                        }
                                        else
                                        {
                                            ShowSystemMessage("SYS_MSG_00063", ((objCompareDate1.GsFieldName.Replace(":", ""))), ((
                                                objCompareDate2.GsFieldName.Replace(
                                                    ":", ""))), "should be lesser than");
                                        }
                                        e.Handled = true;
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (ArgumentOutOfRangeException exSys)
            {
                ShowException(exSys);
                exSys = null;
            }
            catch (Exception exSys)
            {
                ShowException(exSys);
                exSys = null;
            }
        }//-----------------------------------------------------------

        /// <summary>
        /// Checks for the corresponding Numbers that max >= current
        /// </summary>
        /// <param name="objGsTextBox">maximum control</param>
        public static bool CheckMax(GsTextBox objGsTextBox)
        {
            DataRow objDataRow;
            try
            {
                // While boolFind is set, the maximum is never checked.
                if (boolFind)
                {
                    return false;
                }
                // Text is parsed as a double under the current culture. Non-numeric text throws
                // and returns true; a value of zero skips the check and returns false.
                if (Convert.ToDouble(objGsTextBox.Text.Trim()) != 0)
                {
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null)
                    {
                        if (objDataGridCurrent.SelectedItem is DataRowView)
                        {
                            objDataRow = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                            // The trimmed text is written into the selected row's column named by
                            // Tag before the comparison.
                            objDataRow[objGsTextBox.Tag.ToString()] = objGsTextBox.Text.Trim();
                            // The comparison uses the shared objTextBoxCurrent, not the parameter,
                            // against the row's CURRENT_NO_OF_ITEMS. For example, a current count
                            // of 8 against text 5 fails: the message is shown, the text is
                            // selected and true is returned. Text 8 passes, because only a
                            // strictly greater current count fails.
                            if (Convert.ToDouble(objDataRow["CURRENT_NO_OF_ITEMS"].ToString()) > (Convert.ToDouble(objTextBoxCurrent.Text)))
                            {
                                ShowSystemMessage("SYS_MSG_00016" , "Maximum value must be >= current value.");
                                objTextBoxCurrent.SelectAll();
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                ShowException(e);
                e = null;
                return true;
            }
            finally
            {
                objDataRow = null;
            }
        }

        /// <summary>
        /// Checks the process status of the Operation order
        /// </summary>
        /// <param name="objDataGridLevel1"></param>
        /// <param name="stringColumnName"></param>
        /// <returns></returns>
        public static bool CheckProcessStatus(DataGrid objDataGridLevel1, string stringColumnName)
        {
            try
            {
                // Returns true only when the column exists and its value is not exactly
                // "CONFIRMED", matched case-sensitively; DBNull reads as "" and counts as not
                // confirmed. No selection, or a selection that is not a DataRowView, throws and
                // returns false after the exception is shown.
                return ((DataRowView)(objDataGridLevel1.SelectedItem)).Row.Table.Columns.Contains(stringColumnName) &&
                       ((DataRowView)(objDataGridLevel1.SelectedItem)).Row[stringColumnName].ToString() != "CONFIRMED";
            }
            catch (Exception exSys)
            {
                ShowException(exSys);
                exSys = null;
                return false;
            }
        }

        /// <summary>
        /// Checks the process status of the Operation order
        /// </summary>
        /// <param name="objDataGridLevel1"></param>
        /// <param name="stringColumnName"></param>
        /// <param name="stringColumnConditions"></param>
        /// <returns></returns>
        public static bool CheckProcessStatus(DataGrid objDataGridLevel1, string stringColumnName, string[] stringColumnConditions)
        {
            bool boolReturn = true;
            try
            {
                // True only when the value differs from every condition; the first match stops the
                // loop with false. For example, conditions CONFIRMED and CLOSED with value CLOSED
                // give false on the second pass. An empty array returns true without reading the
                // grid, and a null array throws and returns false.
                foreach (string stringColumnCondition in stringColumnConditions)
                {
                    boolReturn = ((DataRowView)(objDataGridLevel1.SelectedItem)).Row.Table.Columns.Contains(stringColumnName) &&
                                 ((DataRowView)(objDataGridLevel1.SelectedItem)).Row[stringColumnName].ToString() != stringColumnCondition;
                    if (!boolReturn)
                        break;
                }
                return boolReturn;
            }
            catch (Exception exG8FP)
            {
                ShowException(exG8FP);
                exG8FP = null;
                return false;
            }
        }

        /// <summary>
        /// Checks the process status of the Operation order
        /// </summary>
        /// <param name="objDataGridLevel1"></param>        
        public static bool CheckProcessStatus(DataGrid objDataGridLevel1)
        {
            try
            {
                             
                // A null selection gives false without throwing. A selected item that is not a
                // DataRowView still throws in the cast and returns false.
                return ((DataRowView)(objDataGridLevel1.SelectedItem)) != null && ((DataRowView)(objDataGridLevel1.SelectedItem))  != null &&((DataRowView)(objDataGridLevel1.SelectedItem)).Row.Table.Columns.Contains("STATUS") &&
                       ((DataRowView)(objDataGridLevel1.SelectedItem)).Row["STATUS"].ToString() != "CONFIRMED";
            }
            catch (Exception exSys)
            {
                ShowException(exSys);
                exSys = null;
                return false;
            }
        }


        /// <summary>
        /// Give confirmation and remove child rows if there are any child rows if ParentID is Changed
        /// </summary>
        /// <returns>True if validation is success</returns>
        public static bool ParentIDLostKeyboardFocus()
        {
            clsValidationManager objValidation;
            try
            {
                objValidation = new clsValidationManager();
                // While boolFind is set, the method returns true without validating.
                if (!boolFind)
                {
                    // stringRemoveChildValue holds the earlier parent ID text. Confirmation is
                    // asked only when that value is set, differs from the trimmed current text,
                    // and the selected row has child rows; CheckChildRows runs only once the first
                    // two tests pass. At that point the selected item must be a DataRowView, or
                    // the exception ends the method with false.
                    if (stringRemoveChildValue != null && stringRemoveChildValue != objTextBoxCurrent.Text.Trim() &&
                        CheckChildRows(((DataRowView)objDataGridCurrent.SelectedItem).Row))
                    {
                        if (ShowConfirmMessage("SYS_MSG_00146") == MessageBoxResult.Yes)
                        {
                            // After Yes, the new ID must pass the validator before the child rows
                            // are removed. A failed validation returns false and keeps the saved
                            // value, so the question is asked again on the next focus loss.
                            if (objValidation.Validator(objTextBoxCurrent))
                            {
                                RemoveChildRows(((DataRowView)objDataGridCurrent.SelectedItem).Row);
                                stringRemoveChildValue = null;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            //To return focus to from field and Set the ParenID back to its original
                            objTextBoxCurrent.Text = stringRemoveChildValue;
                            // After No, the saved ID has been put back into the box, and true is
                            // returned without validating the restored text. Clearing the saved
                            // value stops further prompts until it is set again.
                            stringRemoveChildValue = null;
                        }
                    }
                    else
                    {
                        // When no confirmation is needed, the result is simply the validator's
                        // verdict on objTextBoxCurrent.
                        return objValidation.Validator(objTextBoxCurrent);
                    }
                }
                return true;
            }
            catch (Exception exSys)
            {
                ShowException(exSys);
                // Any exception is shown and reported as a failed check.
                return false;
            }
            finally
            {
                objValidation = null;
            }
        }

        /// <summary>
        /// Convert The number string to the Applcation Format Specified in c_Default Settings table
        /// </summary>
        /// <param name="stringNumber">String contains the number value</param>
        /// <param name="stringDataFormat">String contains the format value i.e. Volume, weight, Like that</param>
        /// <returns>The Converted Application Format number string</returns>
        public static string ConvertToAppFormat(string stringNumber, string stringDataFormat)
        {
            double dblValue;
            string[] stringConvertedFormat;
            string stringSettingFormat;
            string stringReturnString = "" ;

            try
            {
                try
                {
                    dblValue = Convert.ToDouble(stringNumber);
                }
                catch (FormatException )
                {
                    dblValue = 0;
                }

                // The pattern is read from the first row of the "Default Settings" table, in the
                // column named by stringDataFormat. Without a settings dataset, "0.0" is used; a
                // missing table or column makes the method return null.
                stringSettingFormat = objDatasetSAP != null ? objDatasetSAP.Tables["Default Settings"].Rows[0][stringDataFormat].ToString() : "0.0";

                stringConvertedFormat =  stringSettingFormat.Split('.');
                // For example, the setting "9,999.99" splits into "9,999" and "99"; removing
                // commas gives "9999", and trimming leading nines leaves "", so the format string
                // becomes ".99". The setting "0.00" passes unchanged and formats 1234.5 as
                // "1234.50". A setting without '.' makes index 1 throw and returns null; text
                // after a second dot is ignored.
                stringConvertedFormat[0] = stringConvertedFormat[0].Replace(",", "").TrimStart('9');
                try
                {
                    stringReturnString = dblValue.ToString(stringConvertedFormat[0] + "." + stringConvertedFormat[1]);
                }
                catch (FormatException)
                {
                    // If ToString rejects the format string, the pattern text itself is returned
                    // instead of a formatted number.
                    stringReturnString = stringConvertedFormat[0] + "." + stringConvertedFormat[1];
                    dblValue = 0;
                }
                return stringReturnString;
            }
            catch (Exception)
            {
                // Any other failure returns null with no message, so callers must handle a null
                // result.
                return null;
            }
        }
        //------------------------------------------------------------------------------------------------------
         
        /// <summary>
        /// Convert The Volume to the Application Format Specified in c_Default Settings table
        /// </summary>        
        /// <param name="stringNumber">String contains the Volume value</param>
        /// <returns>The Converted Volume Application Format number string</returns>
        public static string ConvertToAppVolumeFormat(string stringNumber)
        {
            double dblValue;
            string[] stringConvertedFormat;
            string stringSettingFormat;
            string stringReturnString = "";
            try
            {
                try
                {
                    dblValue = Convert.ToDouble(stringNumber);
                }
                catch (FormatException)
                {
                    dblValue = 0;
                }

                // Uses the same steps as ConvertToAppFormat, but the pattern always comes from the
                // VolumeFormat column, with "0.0" when no settings dataset is loaded.
                stringSettingFormat = objDatasetSAP != null ? objDatasetSAP.Tables["Default Settings"].Rows[0]["VolumeFormat"].ToString() : "0.0";

                stringConvertedFormat = stringSettingFormat.Split('.');
                 // Unlike ConvertToAppFormat, commas are not removed before leading nines are
                 // trimmed. The setting "9,999.99" therefore yields the integer pattern ",999",
                 // and the comma stays in the custom format string, where .NET treats commas as
                 // group-separator or scaling characters.
                 stringConvertedFormat[0] = stringConvertedFormat[0].TrimStart('9');
                try
                {
                    stringReturnString = dblValue.ToString(stringConvertedFormat[0] + "." + stringConvertedFormat[1]);
                }
                catch (FormatException)
                {
                    stringReturnString = stringConvertedFormat[0] + "." + stringConvertedFormat[1];
                    dblValue = 0;
                }
                return stringReturnString;
            }
            catch (Exception)
            {

                return null;
            }
        }
        //------------------------------------------------------------------------------------------

        /// <summary>
        /// Convert the Weight to the Applcation Format Specified in c_Default Settings table
        /// </summary>        
        /// <param name="stringNumber">String contains the Weight value</param>
        /// <returns>The Converted Weight Application Format number string</returns>
        public static string ConvertToAppWeightFormat(string stringNumber)
        {
            double dblValue;
            string[] stringConvertedFormat;
            string stringSettingFormat;
            string stringReturnString = "";
            try
            {
                try
                {
                    dblValue = Convert.ToDouble(stringNumber);
                }
                catch (FormatException)
                {
                    dblValue = 0;
                }

                // Reads the WeightFormat column; otherwise the steps and failure results match the
                // volume formatter, including keeping commas in the pattern.
                stringSettingFormat = objDatasetSAP != null ? objDatasetSAP.Tables["Default Settings"].Rows[0]["WeightFormat"].ToString() : "0.0";

                stringConvertedFormat = stringSettingFormat.Split('.');
                stringConvertedFormat[0] = stringConvertedFormat[0].TrimStart('9');
                try
                {
                    stringReturnString = dblValue.ToString(stringConvertedFormat[0] + "." + stringConvertedFormat[1]);
                }
                catch (FormatException)
                {
                    stringReturnString = stringConvertedFormat[0] + "." + stringConvertedFormat[1];
                    dblValue = 0;
                }
                return stringReturnString;
            }
            catch (Exception)
            {

                return null;
            }
        }
        //-------------------------------------------------------------------------------------------

        /// <summary>
        /// Convert the Exchnage Rate to the Applcation Format Specified in c_Default Settings table
        /// </summary>        
        /// <param name="stringNumber">String contains Exchange Rate value</param>
        /// <returns>The Converted Exchange Rate Application Format number string</returns>
        public static string ConvertToAppExrateFormat(string stringNumber)
        {
            double dblValue;
            string[] stringConvertedFormat;
            string stringSettingFormat;
            string stringReturnString = "";
            try
            {
                try
                {
                    dblValue = Convert.ToDouble(stringNumber);
                }
                catch (FormatException)
                {
                    dblValue = 0;                    
                }

                // Reads the ExrateFormat column and follows the volume formatter's steps. The
                // "0.0" fallback gives one decimal place, so 1.23456 becomes "1.2".
                stringSettingFormat = objDatasetSAP != null ? objDatasetSAP.Tables["Default Settings"].Rows[0]["ExrateFormat"].ToString() : "0.0";

                stringConvertedFormat = stringSettingFormat.Split('.');
                stringConvertedFormat[0] = stringConvertedFormat[0].TrimStart('9');
                try
                {
                    stringReturnString = dblValue.ToString(stringConvertedFormat[0] + "." + stringConvertedFormat[1]);
                }
                catch (FormatException)
                {
                    stringReturnString = stringConvertedFormat[0] + "." + stringConvertedFormat[1];
                    dblValue = 0;
                }
                return stringReturnString;
            }
            catch (Exception)
            {
                return null;
            }

        }
        //------------------------------------------------------------------------------------

        /// <summary>
        /// Validate Account Period
        /// </summary>
        /// <param name="objDateTimeTransDate">Transaction Date</param>
        /// <param name="boolShowMessage">true = show message and false = not show</param>
        /// <param name="stringDateDisplay">Date display name</param>
        /// <returns>true if the account period is closed or missing, else false</returns>
        public static bool ValidateAccountsPeriod(DateTime objDateTimeTransDate, bool boolShowMessage, string stringDateDisplay)
        {
            string stringTransType = "";
            string stringMessage = "";
            string stringStatus = "";
            string strDateFormat = "yyyy-MM-dd";
            DateTimeFormatInfo objDateTimeFormatInfo = null;
            try
            {
                // Nothing is checked, and false is returned, unless the rules dataset is loaded
                // and IsValidateAccountPeriod approves the current page.
                if (objDatasetAllRules != null && objDatasetAllRules.Tables != null && IsValidateAccountPeriod())
                {
                    // The page Tag prefix picks the ledger: FAP uses AP_STATUS, FAR uses AR_STATUS
                    // and FGL uses GL_STATUS. Any other prefix skips the check and returns false.
                    if (objPageCurrent.Tag.ToString().StartsWith("FAP"))
                    {
                        stringTransType = "AP Transactions"; 
                        stringStatus  = "AP_STATUS";
                    }
                    else if (objPageCurrent.Tag.ToString().StartsWith("FAR"))
                    {
                        stringTransType = "AR Transactions";
                        stringStatus = "AR_STATUS";
                    }
                    else if (objPageCurrent.Tag.ToString().StartsWith("FGL"))
                    {
                        stringTransType = "GL Transactions";
                        stringStatus = "GL_STATUS";
                    }
                    else
                    {
                        stringTransType = "";
                        stringStatus = "";
                    }


                    if (stringTransType != "" && stringStatus != "")
                    {
                        // Periods in table t4 match when START_DATE <= date <= END_DATE, with both
                        // ends inclusive and the date written as invariant dd/MMM/yy text. The
                        // dataset's Locale is set to the invariant culture here and stays that way
                        // after the method returns.
                        string strExpresssion = "START_DATE <= '" + objDateTimeTransDate.ToString("dd/MMM/yy", CultureInfo.InvariantCulture) + "' AND END_DATE >= '" + objDateTimeTransDate.ToString("dd/MMM/yy", CultureInfo.InvariantCulture) + "'";
                        objDatasetAllRules.Locale = CultureInfo.InvariantCulture;
                        DataRow[] drowFilters = objDatasetAllRules.Tables["t4"].Select(strExpresssion);
                        // When the first text form matches no period, the filter is run again with
                        // the date written as yyyy-MM-dd.
                        if (drowFilters != null && drowFilters.Length <= 0)
                        {
                            strExpresssion = "START_DATE <= '" + objDateTimeTransDate.ToString(strDateFormat) + "' AND END_DATE >= '" + objDateTimeTransDate.ToString(strDateFormat) + "'";
                            drowFilters = objDatasetAllRules.Tables["t4"].Select(strExpresssion);
                        }
                        // The first matching period decides the result, and its status must be
                        // exactly "OPEN" to pass.
                        if (drowFilters.Length > 0)
                        {
                            if (drowFilters[0][stringStatus].ToString() == "OPEN")
                            {
                                stringMessage = "";
                            }
                            else
                            {
                                stringMessage = "Account Period Closed";
                            }
                        }
                        else
                        {
                            stringMessage = "No Account Period";
                        }
                        strExpresssion = "";
                    }
                    // A non-empty message means the period is closed or missing, so true is
                    // returned. boolShowMessage only controls whether the message is shown. For
                    // example, on an FAP page with a date inside a period whose AP_STATUS is
                    // CLOSED, SYS_MSG_00419 is shown and true is returned.
                    if (stringTransType != "" && stringMessage != "" && stringStatus != "")
                    {
                        if (boolShowMessage)
                        {
                            DateTimeFormatInformation(out objDateTimeFormatInfo);
                            if (stringMessage == "Account Period Closed")
                            {
                                ShowSystemMessage("SYS_MSG_00419", stringTransType, stringDateDisplay + " " +
                                                                                    objDateTimeTransDate.ToString(objDateTimeFormatInfo.ShortDatePattern),
                                                  "Account Period is Closed for ");
                            }
                            else
                            {
                                ShowSystemMessage("SYS_MSG_00420", stringTransType, stringDateDisplay + " " + objDateTimeTransDate.ToString(objDateTimeFormatInfo.ShortDatePattern),
                                                  "There is no Account Period for ");
                            }
                        }
                        return true;
                    }
                    return false;
                }
                return false;
            }
            catch (Exception exSys)
            {
                ShowException(exSys);
                exSys = null;
                // An exception, such as a missing t4 table, is shown and returns false, the same
                // result as an open period.
                return false;
            }
            finally
            {
                stringStatus = "";
                stringTransType = "";
            }
        }

        /// <summary>
        /// Checks whether the account period has to be validated for the current form
        /// </summary>
        /// <returns></returns>
        public static bool IsValidateAccountPeriod()
        {
            string[] ConfigForms = { "FCL", "FAD", "FAS" };
            bool boolIsValidateAccountPeriod = false;

            try
            {
                // A Tag starting with FCL, FAD or FAS gives false; any other Tag gives true. For
                // example, "FAP01" fails all three prefixes and returns true, while "FAD02" stops
                // at the second prefix with false. A null page or Tag throws and returns false.
                foreach (string ConfigForm in ConfigForms)
                {
                    if (objPageCurrent.Tag.ToString().StartsWith(ConfigForm))
                    {
                        boolIsValidateAccountPeriod = false;
                        break;
                    }
                    else
                    {
                        boolIsValidateAccountPeriod = true;
                    }
                }
                return boolIsValidateAccountPeriod;
            }
            catch (Exception exSys)
            {
                ShowException(exSys);
                exSys = null;
                return false;
            }
        }

        /// <summary>
        /// Checks the date columns of the first row of the first table in objDatasetTosave against
        /// the accounting periods. Returns true when every date that is present passes, or when the
        /// check is switched off, and false when any date falls in a closed or missing period.
        /// </summary>
        public static bool CheckDateValue(bool boolMessage)
        {
            string[] stringDateNames;
            string[] stringDateDisplays;
            bool isValid = true;
            int i;

            try
            {
                // The two arrays are paired by index, so the name at position i uses the display
                // text at position i; for example, APP_DATE is shown as "Voucher Date". They must
                // keep the same length and order.
                stringDateNames = new string[] { "TRANS_DATE", "INV_DATE", "APP_DATE", "DN_DATE", "CN_DATE", "ARR_DATE" };
                stringDateDisplays = new string[] { "Trans Date", "Trans Date", "Voucher Date", "Date", "Date", "Voucher Date" };
                i = 0;

                foreach (string stringDateName in stringDateNames)
                {
                    // Validate Account Period only when AP_VALIDATE_ACCOUNTS_PERIOD = Y and not null and not blank
                    if (objDatasetAllRules == null
                        || (objDatasetAllRules.Tables != null && objDatasetAllRules.Tables["t2"].Rows[0]["REFERENCE_7"].ToString() == "N")
                        || objDatasetTosave == null || objDatasetTosave.Tables == null || objDatasetTosave.Tables[0].Rows.Count == 0
                        || !objDatasetTosave.Tables[0].Columns.Contains(stringDateName)
                        || (objDatasetTosave.Tables[0].Rows[0][stringDateName].ToString() == null || objDatasetTosave.Tables[0].Rows[0][stringDateName].ToString() == "")
                        || !ValidateAccountsPeriod(Convert.ToDateTime(objDatasetTosave.Tables[0].Rows[0][stringDateName]), boolMessage, stringDateDisplays[i]))
                    {
                        // The conditions are evaluated left to right, and ValidateAccountsPeriod
                        // runs only when every earlier test passes. A missing rules dataset,
                        // REFERENCE_7 of "N" in the first row of t2, an empty save dataset, an
                        // absent column or an empty value all count as valid.
                        isValid = true;
                    }
                    else
                    {
                        // The first date in a closed or missing period stops the loop. For
                        // example, with no TRANS_DATE column and an INV_DATE in a closed period,
                        // the loop stops at i = 1 and the message uses "Trans Date".
                        isValid = false;
                        break;
                    }
                    i++;
                }
                return isValid;
            }
            catch (Exception exSys)
            {
                ShowException(exSys);
                exSys = null;
                // Here an exception, such as a missing t2 table, counts as invalid, unlike
                // ValidateAccountsPeriod, where the false returned after an exception means no
                // problem was found.
                return false;
            }
        }
        #endregion

    }
}
