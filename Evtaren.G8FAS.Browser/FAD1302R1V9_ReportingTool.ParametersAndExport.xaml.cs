/*
 * Fills in a report window's parameter inputs and exports its result grid. SetParameterAndExpre
 * reads the report argument table for one text box and copies either a linked input's text or a
 * condition fragment into static GSValidatation fields. FindFiscalYear_StartandEndDate seeds
 * fiscal-year text boxes and date pickers from the shared GSValidatation.objDataRowInRTUse row,
 * bounding each picker to that row's START_DATE and END_DATE. DepartmentCondition turns
 * CommonFunctions' selection counts into a department mode, and TxtboxWithClearbtn wraps a text
 * box in a grid with a clear button. Errors in each method are shown through
 * CommonFunctions.ShowException rather than rethrown.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Evtaren.G8FAS.ClientLibrary;
using System.Data;
using Evtaren.UserControls;
using Evtaren.G8FAS.ValidatationLibrary;

using Evtaren.G8FAS.Proxy.Collaboration;
using Evtaren.G8FAS.Proxy.Server;

namespace Evtaren.G8FAS.Browser
{
    /// <summary>
    /// Interaction logic for FAD1302R1V9_ReportingTool.xaml
    /// </summary>
    public partial class FAD1302R1V9_ReportingTool : Window
    {
        /// <summary>
        /// Looks up the argument rows whose displayName matches the box's GsFieldName and handles
        /// parant_1, parant_2 and parant_3 in turn, so a condition found in a later column
        /// overwrites one set from an earlier column.
        /// </summary>
        private void SetParameterAndExpre(GsTextBox objGsTextBox)
        {
            try
            {
                // Proceeds only if some row for this field has at least one non-empty parent
                // column; otherwise no GSValidatation value is touched.
                if (objDataRptArgTable != null && objDataRptArgTable.Select("displayName = '" + objGsTextBox.GsFieldName + "' AND (parant_1 <> '' OR parant_2 <> '' OR parant_3 <> '')", "").Length > 0)
                {
                    // Only the first matching row is read, even when several rows share the same
                    // displayName.
                    System.Data.DataRow[] objDataRowArray = objDataRptArgTable.Select("displayName = '" + objGsTextBox.GsFieldName + "' AND parant_1 <> ''", "");
                    if (objDataRowArray.Length > 0 && !objDataRowArray[0]["parant_1"].ToString().Contains("CONDITION-->"))
                    {
                        // The linked input is found by name: "txt" followed by whatever
                        // GetStringName returns for the parent value.
                        string stringGsTextBoxName = "txt" + GetStringName(objDataRowArray[0]["parant_1"].ToString());

                        // This is a direct cast, so a found control of another type throws and
                        // lands in the catch below.
                        GsTextBox objTextBoxParameter = (GsTextBox)FindControl(stringGsTextBoxName);

                        if (objTextBoxParameter != null)                 
                            GSValidatation.stringFilterParameter = objTextBoxParameter.Text.ToString();
                        
                    }
                    else if (objDataRowArray.Length > 0 && objDataRowArray[0]["parant_1"].ToString().Contains("CONDITION-->"))
                    {
                        // A parent value such as "CONDITION-->X" splits on "-->" into "CONDITION"
                        // and "X", and the second piece becomes the filter condition.
                        GSValidatation.stringFilterCondition = (objDataRowArray[0]["parant_1"].ToString()).Split(new string[] { "-->" }, StringSplitOptions.None)[1];
                    }

                    objDataRowArray = objDataRptArgTable.Select("displayName = '" + objGsTextBox.GsFieldName + "' AND parant_2 <> ''", "");
                    if (objDataRowArray.Length > 0 && !objDataRowArray[0]["parant_2"].ToString().Contains("CONDITION-->"))
                    {
                        string stringGsTextBoxName = "txt" + GetStringName(objDataRowArray[0]["parant_2"].ToString());

                        GsTextBox objTextBoxParameter1 = (GsTextBox)FindControl(stringGsTextBoxName);

                        if (objTextBoxParameter1 != null)
                            GSValidatation.stringFilterParameter1 = objTextBoxParameter1.Text.ToString();

                    }
                    else if (objDataRowArray.Length > 0 && objDataRowArray[0]["parant_2"].ToString().Contains("CONDITION-->"))
                    {
                        GSValidatation.stringFilterCondition = (objDataRowArray[0]["parant_2"].ToString()).Split(new string[] { "-->" }, StringSplitOptions.None)[1];
                    }

                    objDataRowArray = objDataRptArgTable.Select("displayName = '" + objGsTextBox.GsFieldName + "' AND parant_3 <> ''", "");
                    if (objDataRowArray.Length > 0 && !objDataRowArray[0]["parant_3"].ToString().Contains("CONDITION-->"))
                    {
                        string stringGsTextBoxName = "txt" + GetStringName(objDataRowArray[0]["parant_3"].ToString());

                        GsTextBox objTextBoxParameter2 = (GsTextBox)FindControl(stringGsTextBoxName);

                        if (objTextBoxParameter2 != null)
                            GSValidatation.stringFilterParameter2 = objTextBoxParameter2.Text.ToString();
                    }
                    else if (objDataRowArray.Length > 0 && objDataRowArray[0]["parant_3"].ToString().Contains("CONDITION-->"))
                    {
                        GSValidatation.stringFilterCondition = (objDataRowArray[0]["parant_3"].ToString()).Split(new string[] { "-->" }, StringSplitOptions.None)[1];
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        /// <summary>
        /// Depth-first search that tests each child before descending into it. For Grid &gt; Border
        /// &gt; TextBox asked for a TextBox, the Border fails the type test, the recursion into the
        /// Border returns the TextBox, and that result is passed up.
        /// </summary>
        public static TRet GetVisualChild<TRet>(DependencyObject Target) where TRet : DependencyObject
        {
            // A null target yields null, for the first call and for any recursive one.
            if (Target == null) return default(TRet);

            for (int number = 0; number < System.Windows.Media.VisualTreeHelper.GetChildrenCount(Target); number++)
            {
                var child = System.Windows.Media.VisualTreeHelper.GetChild(Target, number);
                if ((child != null) && (child is TRet))
                {
                    return (TRet)child;
                }

                // Recursing before moving to the next sibling means a deep match under an earlier
                // child wins over a direct match under a later child.
                var descendent = GetVisualChild<TRet>(child);
                if (descendent != null)
                {
                    return descendent;
                }
            }
            return default(TRet);
        }
        /// <summary>
        /// Exports only when the report table has rows. An empty table produces no file and no
        /// message.
        /// </summary>
        private void ExportExcell()
        {
            try
            {
                if (objDataTableReports.Rows.Count > 0)
                {
                    // The report table, the level-1 grid and the window title are passed together,
                    // so the export presumably uses the grid's layout and the title alongside the
                    // data.
                    CommonFunctions.PrepareExcelByOLEDB1(new DataTable[] { objDataTableReports }, new DataGrid[] { datagridLevel1 }, lblTitle.Content.ToString());
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
            finally
            {
                // Runs on success, on an empty table and after an exception, so the arrow cursor
                // is always restored and any override cleared.
                this.Cursor = Cursors.Arrow;
                Mouse.OverrideCursor = null;
            }
        }
        /// <summary>
        /// Does nothing unless the shared fiscal-period row is set. Text boxes and date pickers are
        /// matched by Tag prefix or exact Tag, and pickers are also matched by name.
        /// </summary>
        private void FindFiscalYear_StartandEndDate(object objControl)
        {
            GsTextBox objTextBox = null;
            GsDatePicker objDatePicker = null;
            System.Data.DataSet objDataSet = null;

            try
            {
                if (GSValidatation.objDataRowInRTUse != null)
                {
                    if (objControl is GsTextBox)
                    {
                        objTextBox = objControl as GsTextBox;

                        if (objTextBox.Tag.ToString().StartsWith("P_FISCAL_YEAR") || objTextBox.Tag.ToString().StartsWith("FISCAL_YEAR"))
                        {
                            if (GSValidatation.objDataRowInRTUse != null)
                            {
                                objTextBox.Text = GSValidatation.objDataRowInRTUse["FISCAL_YEAR"].ToString();
                                // This flag is set but never cleared here. A P_AS_ON_DATE box is
                                // only filled if a fiscal-year box was handled earlier, so the
                                // call order across controls matters.
                                boolFiscalyearExist = true;

                            }
                        }
                        if (objTextBox.Tag.ToString().StartsWith("P_AS_ON_DATE") && boolFiscalyearExist)
                        {
                            Evtaren.G8FAS.Proxy.ListOfValues.clsListOfValues objClsListOfValues = new Evtaren.G8FAS.Proxy.ListOfValues.clsListOfValues(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                            // Asks for account periods of the current calendar year whose ID
                            // starts with the current month's abbreviation. Record count, status
                            // and result come back through the window's fields.
                            objDataSet = objClsListOfValues.ReteriveAccountPeriodsR1V1(DateTime.Now.Year.ToString(), "AND ( Upper(ID) LIKE Upper('" + DateTime.Now.ToString("MMM") + "%'))", 0, 1, out intTotalRecord, out stringStatus, out stringResult);

                            // The period is filled only when exactly one row comes back. Zero rows
                            // or several rows leave the box unchanged.
                            if (objDataSet != null && objDataSet.Tables[0].Columns.Contains("PERIOD") && objDataSet.Tables[0].Rows.Count == 1)
                            {
                                objTextBox.Text = objDataSet.Tables[0].Rows[0]["PERIOD"].ToString();
                            }
                        }
                    }
                    else if (objControl is GsDatePicker)
                    {
                        objDatePicker = objControl as GsDatePicker;

                        if (objDatePicker.Tag.ToString() == "P_FROM_DATE" || objDatePicker.Tag.ToString() == "P_TO_DATE")
                        {
                            var dt = System.DateTime.Today;
                            // First day of the current month. On the 17th, AddDays(1 - 17) moves
                            // back 16 days to the 1st.
                            var first = dt.AddDays(1 - dt.Day);
                            if (GSValidatation.objDataRowInRTUse != null && objDatePicker.Tag.ToString() == "P_FROM_DATE")
                            {
                                objDatePicker.Value = Convert.ToDateTime(first.ToString()); ;
                            }
                            else if (GSValidatation.objDataRowInRTUse.Table.Columns.Contains("END_DATE") && objDatePicker.Tag.ToString() == "P_TO_DATE")
                            {
                                DateTime datevalue = new DateTime();
                                datevalue = Convert.ToDateTime(GSValidatation.objDataRowInRTUse["SYSDATE"].ToString());
                                // The year of SYSDATE is compared as text with FISCAL_YEAR. When
                                // they match, the picker shows SYSDATE only if END_DATE is later;
                                // otherwise the picker keeps its current value.
                                if (datevalue.Year.ToString() == GSValidatation.objDataRowInRTUse["FISCAL_YEAR"].ToString())
                                {
                                    if (Convert.ToDateTime(GSValidatation.objDataRowInRTUse["END_DATE"].ToString()) > Convert.ToDateTime(GSValidatation.objDataRowInRTUse["SYSDATE"].ToString()))
                                    {
                                        objDatePicker.Value = Convert.ToDateTime(GSValidatation.objDataRowInRTUse["SYSDATE"].ToString());
                                    }
                                }
                                else
                                {
                                    // For a fiscal year other than the system year, the To date
                                    // defaults to the end of the fiscal period.
                                    objDatePicker.Value = Convert.ToDateTime(GSValidatation.objDataRowInRTUse["END_DATE"].ToString());
                                }
                            }
                            // Both From and To pickers are limited to the fiscal period, whichever
                            // branch set their value.
                            objDatePicker.MinDate = Convert.ToDateTime(GSValidatation.objDataRowInRTUse["START_DATE"].ToString());
                            objDatePicker.MaxDate = Convert.ToDateTime(GSValidatation.objDataRowInRTUse["END_DATE"].ToString());

                            // AddHandler appends to the existing handlers, so calling this again
                            // for the same picker attaches another pair of focus handlers.
                            objDatePicker.AddHandler(DatePicker.GotFocusEvent, new RoutedEventHandler(TextBox_GotFocus));
                            objDatePicker.AddHandler(DatePicker.PreviewLostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));
                        }
                        else if (objDatePicker.Name.ToString().Contains("dtpFromDate") || objDatePicker.Name.ToString().Contains("dtpToDate") || objDatePicker.Name.ToString().Contains("dtpAsonDate") || objDatePicker.Name.ToString().Contains("dtpTrialBalanceAsat"))
                        {
                            var dt = System.DateTime.Today;
                            var first = dt.AddDays(1 - dt.Day);
                            if (GSValidatation.objDataRowInRTUse != null && objDatePicker.Name.ToString().Contains("dtpFromDate"))
                            {
                                objDatePicker.Value = Convert.ToDateTime(first.ToString()); ;
                            }
                            else if (GSValidatation.objDataRowInRTUse.Table.Columns.Contains("END_DATE") && objDatePicker.Name.ToString().Contains("dtpToDate"))
                            {
                                DateTime datevalue = new DateTime();
                                datevalue = Convert.ToDateTime(GSValidatation.objDataRowInRTUse["SYSDATE"].ToString());
                                if (datevalue.Year.ToString() == GSValidatation.objDataRowInRTUse["FISCAL_YEAR"].ToString())
                                {
                                    if (Convert.ToDateTime(GSValidatation.objDataRowInRTUse["END_DATE"].ToString()) > Convert.ToDateTime(GSValidatation.objDataRowInRTUse["SYSDATE"].ToString()))
                                    {
                                        objDatePicker.Value = Convert.ToDateTime(GSValidatation.objDataRowInRTUse["SYSDATE"].ToString());
                                    }
                                }
                                else
                                {
                                    objDatePicker.Value = Convert.ToDateTime(GSValidatation.objDataRowInRTUse["END_DATE"].ToString());

                                }
                            }
                            objDatePicker.MinDate = Convert.ToDateTime(GSValidatation.objDataRowInRTUse["START_DATE"].ToString());
                            objDatePicker.MaxDate = Convert.ToDateTime(GSValidatation.objDataRowInRTUse["END_DATE"].ToString());

                            objDatePicker.AddHandler(DatePicker.GotFocusEvent, new RoutedEventHandler(TextBox_GotFocus));
                            objDatePicker.AddHandler(DatePicker.PreviewLostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));
                        }

                    }
                }
            }

            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }

        }

        /// <summary>
        /// Returns "ALL" when every record is selected and "IN" when fewer are selected. It returns
        /// "" when there is no P_SELECT_FLAG argument or when the selected count exceeds the total,
        /// and null if the lookup throws.
        /// </summary>
        private string DepartmentCondition()
        {
            try
            {
                DataRow[] objDataRowsArray = objDataRptArgTable.Select("columnName = 'P_SELECT_FLAG'");
                // A P_SELECT_FLAG argument means the report can be restricted by department.
                if (objDataRowsArray.Length > 0)
                {
                    // With 10 total and 10 selected the result is "ALL"; with 10 total and 4
                    // selected it is "IN".
                    if (CommonFunctions.intTotalRecords == CommonFunctions.intSelectedRecords)
                    {
                        return "ALL";
                    }
                    else if ((CommonFunctions.intSelectedRecords < CommonFunctions.intTotalRecords))
                    {
                        return "IN";
                    }
                }
                return "";
            }
            catch (Exception OBJEX)
            {
                CommonFunctions.ShowException(OBJEX);
                return null;
            }
        }

        #region "Click Event to Clear textbox content"
        /// <summary>
        /// Returns a fixed-size grid that holds the text box plus a clear button. Because the text
        /// box becomes the grid's child, the caller must place the returned grid, not the box, and
        /// must handle null on failure.
        /// </summary>
        private Grid TxtboxWithClearbtn(GsTextBox objGsTextBox)
        {
            try
            {
                // Turns the input into a wrapping, scrollable multi-line box that fills its cell.
                objGsTextBox.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
                objGsTextBox.HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
                objGsTextBox.AcceptsReturn = true;
                objGsTextBox.TextWrapping = TextWrapping.Wrap;
                objGsTextBox.HorizontalAlignment = HorizontalAlignment.Stretch;
                objGsTextBox.VerticalAlignment = VerticalAlignment.Stretch;
                if (objGsTextBox.Tag.ToString().StartsWith("P_BEDEP_ID"))
                {
                    objGsTextBox.GsProductedField = true;
                }
                // NaN is WPF's auto size, so the box takes its size from the 382 by 44 grid rather
                // than from a fixed value.
                objGsTextBox.Height = Double.NaN;
                objGsTextBox.Width = Double.NaN;

                Grid objgrdClear = new Grid();
                objgrdClear.Name = "grdtxtboxClear" + objGsTextBox.Name.ToString();
                objgrdClear.Width = 382;
                objgrdClear.Height = 44;
                // Only one column is defined. WPF places elements whose column index is out of
                // range in the last column, so the button set to column 1 overlays the text box's
                // top-right corner.
                objgrdClear.ColumnDefinitions.Add(new ColumnDefinition());

                Grid.SetColumn(objGsTextBox, 0);
                objgrdClear.Children.Add(objGsTextBox);

                GsButton objBtnClear = new GsButton();
                objBtnClear.Background = Brushes.Transparent;
                objBtnClear.HorizontalAlignment = HorizontalAlignment.Right;
                // The button's Tag carries the input's name, but the click handler does not read
                // it: it clears the first text box in the button's parent grid.
                objBtnClear.Tag = objGsTextBox.Name.ToString();
                objBtnClear.Height = 15;
                objBtnClear.Width = 15;
                objBtnClear.ToolTip = "Clear";
                objBtnClear.VerticalAlignment = VerticalAlignment.Top;
                // FindResource throws if this style key is not found, which ends in the catch and
                // a null result.
                objBtnClear.Style = (Style)this.FindResource("MetroWindowButtonStyle");
                //Adding Event Handler to Reset Button
                objBtnClear.Click += new System.Windows.RoutedEventHandler(BtntxtClear_Click);
                //Image to the button
                Image objImage = new Image();
                // Loads the icon from the application's packaged resources through a pack URI.
                objImage.Source = BitmapFrame.Create(new System.Uri("pack://application:,,,/Images/ClearText.png", UriKind.RelativeOrAbsolute));
                objBtnClear.Content = objImage;
                Grid.SetColumn(objBtnClear, 1);
                objgrdClear.Children.Add(objBtnClear);

                return objgrdClear;
            }
            catch (Exception OBJEX)
            {
                // On any failure the text box may already be parented to the discarded grid, and
                // the caller receives null.
                CommonFunctions.ShowException(OBJEX);
                OBJEX = null;
                return null;
            }
        }
        #endregion
    }
}
