/*
 * Builds page controls from user-settings tables and writes a dated time log. AddDataGridColumn
 * checks 32 candidate level tables whose names come from the window's Tag. It collapses tabs whose
 * table has no visible row, adds one template column per visible row to the matching data grid in
 * ListViewPosition order, and for the first-level grid calls FirstLevelSettings.
 * FirstLevelSettings configures the text boxes and date pickers on each tab of tabLevel1 from the
 * same rows. The GsTextBox_* methods forward events by reflection to handlers declared on the page
 * held in the shared objPageCurrent. Every public method reports failures through ShowException
 * instead of throwing.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Shapes;
using System.IO;
using System.Configuration;
using System.Windows.Threading;
using System.Linq;


namespace Evtaren.G8FAS.ClientLibrary
{
    public partial class CommonFunctions
    {
        /// <summary>
        /// Appends either a start block (boolIsEnd false) or an end block (boolIsEnd true) to a
        /// text file named after today's date. Repeated calls on the same day add to the same file.
        /// stringCodingAt is written as given, next to a timestamp taken here.
        /// </summary>
        public static void WriteTime(Boolean boolIsEnd, String stringCodingAt)
        {
            // Any failure, such as a missing TimeLogLocation setting or an I/O error, goes to
            // ShowException, so the caller never sees an exception from logging.
            try
            {
                String stringFilePath;
                StreamWriter fileWriter;
                String stringCrossinAt;
                String stringFilePathWithDate;
                String stringDate;


                System.Globalization.DateTimeFormatInfo theDateTimeFormatInfo;

                // Only the directory part of the configured value is kept, so the setting may name
                // a file and the log still goes next to it. ToString on a missing key throws and
                // lands in the catch.
                stringFilePath = System.IO.Path.GetDirectoryName(System.Configuration.ConfigurationSettings.AppSettings["TimeLogLocation"].ToString());
                // Fills the format info used by both patterns below, so the file name and the
                // logged timestamp follow whatever culture that method sets up.
                DateTimeFormatInformation(out theDateTimeFormatInfo);
                
                // Gives one file per calendar day: every call on the same date resolves to the
                // same file name.
                stringDate = DateTime.Now.ToString(theDateTimeFormatInfo.ShortDatePattern);
                // Formatted with the long date pattern, so the text written here comes entirely
                // from that pattern.
                stringCrossinAt = DateTime.Now.ToString(theDateTimeFormatInfo.LongDatePattern);

                //now create the time log file here

                stringFilePath = stringFilePath + "\\" + "Log";

                // The file sits in a Log subfolder under the configured directory, for example
                // <dir>\Log\<short date>.txt.
                stringFilePathWithDate = stringFilePath + @"\" + stringDate + ".txt";

                // Creates the Log folder on first use so that CreateText below does not fail on a
                // missing directory.
                if (Directory.Exists(stringFilePath + @"\") == false)
                {
                    Directory.CreateDirectory(stringFilePath + @"\");
                }
                
                // Both branches write the same lines. The only difference is whether the file is
                // created new or opened for appending.
                if (File.Exists(stringFilePathWithDate) == false)
                {
                    fileWriter = File.CreateText(stringFilePathWithDate);

                    // A start entry writes a banner, a blank line, the caller's label and the
                    // timestamp.
                    if (boolIsEnd == false)
                    {
                        fileWriter.WriteLine("************ G8FASR1V2 Time Log **********************************************");
                        fileWriter.WriteLine(" ");
                        fileWriter.WriteLine("Coding At           : " + stringCodingAt);
                        fileWriter.WriteLine("Crossing At         : " + stringCrossinAt);

                        // Closing flushes the buffered lines and releases the file so the next
                        // call can open it again.
                        fileWriter.Close();
                    }
                    else
                    {
                        // An end entry has no banner: a blank line, then the caller's label and
                        // the timestamp, both under the heading Ending At.
                        fileWriter.WriteLine(" ");
                        fileWriter.WriteLine("Ending At           : " + stringCodingAt);
                        fileWriter.WriteLine("Ending At           : " + stringCrossinAt);

                        fileWriter.Close();
                    }
                }
                else
                {
                    // The day's file already exists, so new lines are appended after any earlier
                    // start and end entries.
                    fileWriter = File.AppendText(stringFilePathWithDate);
                    if (boolIsEnd == false)
                    {
                        fileWriter.WriteLine("************ G8FASR1V2 Time Log **********************************************");
                        fileWriter.WriteLine(" ");
                        fileWriter.WriteLine("Coding At           : " + stringCodingAt);
                        fileWriter.WriteLine("Crossing At         : " + stringCrossinAt);

                        fileWriter.Close();
                    }
                    else
                    {
                        fileWriter.WriteLine(" ");
                        fileWriter.WriteLine("Ending At           : " + stringCodingAt);
                        fileWriter.WriteLine("Ending At         : " + stringCrossinAt);

                        fileWriter.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Logging problems are only shown to the user, never rethrown, so the work being
                // timed carries on.
                ShowException(ex);
            }
        }

        #region UserSettings

        /// <summary>
        /// To execute TextBox_PreviewLostKeyboardFocus method for GsTextBox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void GsTextBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Does nothing when no page is registered or the page does not declare the handler.
            // Exceptions, including those raised inside the invoked handler (wrapped by
            // reflection), go to ShowException.
            try
            {
                if (objPageCurrent != null)
                {
                    // Uses the runtime type of the current page, so each page supplies its own
                    // handler under a fixed name.
                    Type type = objPageCurrent.GetType();
                    // DeclaredOnly with NonPublic|Instance finds only a private or protected
                    // instance method declared on the page class itself. A handler inherited from
                    // a base page is not found and the event is silently ignored.
                    System.Reflection.MethodInfo methodInvoker = type.GetMethod(@"TextBox_PreviewLostKeyboardFocus",
                                                                                System.Reflection.BindingFlags.NonPublic |
                                                                                System.Reflection.BindingFlags.Instance |
                                                                                System.Reflection.BindingFlags.DeclaredOnly);
                    if (methodInvoker != null)
                    {
                        //Invoke the method and pass the arguments
                        methodInvoker.Invoke(objPageCurrent, new object[] { sender, e });
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// To execute TextBox_PreviewLostKeyboardFocus method for GsTextBox
        /// </summary>
        /// <param name="sender"></param>
        public static bool GsTextBox_PreviewLostKeyboardFocus(object sender)
        {
            // Asks the page whether leaving the box is allowed. The answer defaults to true when
            // there is no page, no handler, or any failure, so focus is never blocked by a missing
            // or failing handler.
            try
            {
                if (objPageCurrent != null)
                {
                    Type type = objPageCurrent.GetType();
                    // Looks up a different handler name from the void overload. This one takes
                    // only the sender and must return a bool, or the cast below throws and the
                    // catch returns true.
                    System.Reflection.MethodInfo methodInvoker = type.GetMethod(@"TextBox_PreviewLostKeyboardFocus_1",
                                                                                System.Reflection.BindingFlags.NonPublic |
                                                                                System.Reflection.BindingFlags.Instance |
                                                                                System.Reflection.BindingFlags.DeclaredOnly);
                    if (methodInvoker != null)
                    {
                        //Invoke the method and pass the arguments
                        return (bool)methodInvoker.Invoke(objPageCurrent, new object[] { sender });
                    }
                }
                // Reached when objPageCurrent is null or the page declares no such method: focus
                // may move on.
                return true;
            }
            catch (Exception ex)
            {
                // A failing handler or a non-bool result is reported and then treated as allowed,
                // returning true.
                ShowException(ex);
                return true;
            }
        }

        /// <summary>
        /// To execute TextBox_MouseDoubleClick method for GsTextBox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void GsTextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Same lookup-and-invoke scheme as the focus handler, forwarding the double-click with
            // its sender and arguments to the page's own TextBox_MouseDoubleClick.
            try
            {
                if (objPageCurrent != null)
                {
                    Type type = objPageCurrent.GetType();
                    System.Reflection.MethodInfo methodInvoker = type.GetMethod(@"TextBox_MouseDoubleClick",
                                                                                System.Reflection.BindingFlags.NonPublic |
                                                                                System.Reflection.BindingFlags.Instance |
                                                                                System.Reflection.BindingFlags.DeclaredOnly);
                    if (methodInvoker != null)
                    {
                        //Invoke the method and pass the arguments
                        methodInvoker.Invoke(objPageCurrent, new object[] { sender, e });
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// To make datagrid columns viewable for particular level
        /// </summary>
        public static void AddDataGridColumn(Window objPageInstance)
        {
            // Lays out grids and tabs for every settings table present for this window. It must
            // run after objDatasetUserSettings holds the window's tables and after the named grids
            // and tabs exist in the window's XAML namescope.
            Evtaren.UserControls.GsDataGridTemplateColumn objDataGridColumn;
            DataGrid objDataGrid = null;
            String stringTableName;
            String stringLevel;
            try
            {
                // Levels 1 to 8, each with up to four sub-tables (index 0 to 3), give 32 candidate
                // names. Names that are not in the dataset are skipped.
                for (int intLevel = 1; intLevel <= 8; intLevel++)
                {
                    for (int intIndex = 0; intIndex < 4; intIndex++)
                    {
                        // Index 0 uses the bare level, other indexes append the index. With Tag
                        // "PAGE", level 2 gives PAGELevel2, PAGELevel21, PAGELevel22 and
                        // PAGELevel23, and grids datagridLevel2, datagridLevel21 and so on.
                        if (intIndex == 0)
                        {
                            stringLevel = intLevel.ToString();
                            stringTableName = objPageInstance.Tag.ToString() + @"Level" + stringLevel;
                        }
                        else
                        {
                            stringLevel = intLevel.ToString() + intIndex.ToString();
                            stringTableName = objPageInstance.Tag.ToString() + @"Level" + stringLevel;
                        }

                        if (objDatasetUserSettings.Tables.Contains(stringTableName))
                        {
                            // FindName returns null when the window has no grid with that name.
                            // The null checks below allow for this.
                            objDataGrid = (DataGrid)objPageInstance.FindName(@"datagridLevel" + stringLevel);
                            if (objDatasetUserSettings.Tables[stringTableName].Columns.Contains("Visibility"))
                            {
                                // A table where no row has Visibility = 'Y' shows nothing, so its
                                // tab is hidden and no columns are built for it.
                                if (objDatasetUserSettings.Tables[stringTableName].Select("Visibility = 'Y'").Length == 0)
                                {
                                    // Tab names use index+1, unlike the grid names. Level 2 index
                                    // 0 maps to tabitemLevel21, while its grid is datagridLevel2.
                                    Object objTabItem = objPageInstance.FindName(@"tabitemLevel" + intLevel.ToString() + (intIndex + 1).ToString());
                                    if (objTabItem is TabItem)
                                    {
                                        ((Evtaren.UserControls.GsTabItem)objTabItem).Visibility = Visibility.Collapsed;
                                    }
                                    // Skips column building for this table only; the loop goes on
                                    // to the next index.
                                    continue;
                                }
                            }
                            if (objDataGrid != null)
                                objDataGrid.CanUserResizeRows = false;


                            // Only the grid named datagridLevel1 (level 1, index 0) triggers the
                            // form-field setup. FirstLevelSettings reads the tab tables by
                            // extending this same table name.
                            if (objDataGrid != null)
                                if (objDataGrid.Name == "datagridLevel1")
                                    FirstLevelSettings(objPageInstance, stringTableName);


                            // An empty filter selects every row, sorted by ListViewPosition, so
                            // columns are added in display order. An empty table makes
                            // CopyToDataTable throw, which ends the whole method in the catch
                            // before WindowHeight runs.
                            foreach (DataRow objRow in objDatasetUserSettings.Tables[stringTableName].Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                            {
                                // Rows not marked Y get no column at all, so hidden fields are
                                // absent from the grid rather than collapsed.
                                if (objRow["Visibility"].ToString() == "Y")
                                {

                                    objDataGridColumn = new Evtaren.UserControls.GsDataGridTemplateColumn();

                                    // Pages whose Tag starts with one of these prefixes get the
                                    // search cell templates and keep the stored width as it is,
                                    // with no special meaning for a width of 1.
                                    if (objPageInstance.Tag.ToString().StartsWith("FTR0102") ||
                                        objPageInstance.Tag.ToString().StartsWith("FWM0202R1V4") ||
                                        objPageInstance.Tag.ToString().StartsWith("FWM0208R1V4") ||
                                        objPageInstance.Tag.ToString().StartsWith("FWM0209R1V4") ||
                                        objPageInstance.Tag.ToString().StartsWith("FWM0307R1V4")
                                        )
                                    {
                                        objDataGridColumn.Header = objRow["DisplayName"].ToString();
                                        // The width is parsed with the invariant culture, so
                                        // "120.6" is read the same everywhere and rounds to 121.
                                        // Math.Round rounds halves to even, so 120.5 becomes 120.
                                        objDataGridColumn.Width = new DataGridLength(Math.Round(Convert.ToDouble(objRow["ColumnWidth"].ToString(), System.Globalization.CultureInfo.InvariantCulture), 0));
                                        objDataGridColumn.SortMemberPath = objRow["ColumnName"].ToString();
                                        // These search templates take only the row, unlike
                                        // CreateCellTemplate below, which also gets the page.
                                        objDataGridColumn.CellTemplate = CreateSearchCellTemplate(objRow);
                                        objDataGridColumn.CellEditingTemplate = CreateSearchCellEditingTemplate(objRow);
                                        // The document-attached column keeps a fixed width.
                                        if (objRow["ColumnName"].ToString() == "DOCUMENT_ATTACHED")
                                            objDataGridColumn.CanUserResize = false;
                                        objDataGrid.Columns.Add(objDataGridColumn);
                                    }
                                    else
                                    {
                                        objDataGridColumn.Header = objRow["DisplayName"].ToString();
                                        // A stored width of "1" is a marker, not a size. Select
                                        // and VISIBILITY columns become fixed 20-pixel check
                                        // columns, and any other column marked 1 becomes a fixed
                                        // 75 pixels.
                                        if (objRow["ColumnWidth"].ToString() == "1" && (objRow["ColumnName"].ToString() == "Select" || objRow["ColumnName"].ToString() == "VISIBILITY"))
                                        {
                                            objDataGridColumn.Width = 20;
                                            objDataGridColumn.CanUserResize = false;
                                        }
                                        else if(objRow["ColumnWidth"].ToString() == "1")
                                        {
                                            objDataGridColumn.Width = new DataGridLength(75);
                                            objDataGridColumn.CanUserResize = false;

                                        }
                                        else 
                                            objDataGridColumn.Width = new DataGridLength(Math.Round(Convert.ToDouble(objRow["ColumnWidth"].ToString(), System.Globalization.CultureInfo.InvariantCulture), 0));
                                        objDataGridColumn.SortMemberPath = objRow["ColumnName"].ToString();
                                        // These three columns are never resizable, whatever their
                                        // stored width.
                                        if (objRow["ColumnName"].ToString() == "DOCUMENT_ATTACHED" || objRow["ColumnName"].ToString() == "Select" || objRow["ColumnName"].ToString() == "VISIBILITY")
                                            objDataGridColumn.CanUserResize = false;
                                        // Each cell template is built from this row's settings and
                                        // the page, so one column can be styled per page.
                                        objDataGridColumn.CellTemplate = CreateCellTemplate(objRow, objPageInstance);
                                        // No editing template for one-character or empty column
                                        // names, or for the attachment column, so those cells
                                        // cannot enter edit mode.
                                        if (objRow["ColumnName"].ToString().Trim().Length > 1 && objRow["ColumnName"].ToString() != "DOCUMENT_ATTACHED")
                                            objDataGridColumn.CellEditingTemplate = CreateCellEditingTemplate(objRow, objPageInstance);
                                        // FieldType is compared case-insensitively. READONLY and
                                        // DESCRIPTION both map to Description. Any other value
                                        // leaves GsFieldTypes at the column's default.
                                        if (objRow["FieldType"].ToString().ToUpper() == "READONLY" || objRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                                        {
                                            objDataGridColumn.GsFieldTypes = Evtaren.UserControls.GsDataGridTemplateColumn._FieldTypes.Description;
                                        }
                                        else
                                            if (objRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                                        {
                                            objDataGridColumn.GsFieldTypes = Evtaren.UserControls.GsDataGridTemplateColumn._FieldTypes.Mandatory;
                                        }
                                        else if (objRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                                            objDataGridColumn.GsFieldTypes = Evtaren.UserControls.GsDataGridTemplateColumn._FieldTypes.Optional;

                                        if (objDataGrid != null)
                                            objDataGrid.Columns.Add(objDataGridColumn);
                                    }
                                }
                            }
                        }
                    }
                }
                // Runs once, after all levels have added their columns. A failure earlier in the
                // loop skips it.
                WindowHeight(objPageInstance);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
                // Clears the locals after every run, including one that failed.
                objDataGridColumn = null;
                objDataGrid = null;
                stringTableName = null;
                stringLevel = null;
            }
        }

        /// <summary>
        /// Applies settings rows to the input controls on each tab of tabLevel1. Tab 0 reads
        /// stringTableName, tab n (n ≥ 1) reads stringTableName followed by n. So "PAGELevel1"
        /// serves the first tab and "PAGELevel11" the second, matching the sub-table names
        /// AddDataGridColumn checks.
        /// </summary>
        private static void FirstLevelSettings(Window objPageInstance, String stringTableName)
        {
            BindingExpression be;
            String stringFieldName;
            DataRow[] objDataRows = null;
            int intTabIndex = 0;
            String stringTabTableName = stringTableName;
            try
            {
                // A window without tabLevel1 gets no field setup. Any other failure, such as a tab
                // whose table is missing, stops processing of all remaining tabs and controls.
                if (objPageInstance.FindName("tabLevel1") != null)
                {
                    foreach (TabItem objTabItem in (objPageInstance.FindName("tabLevel1") as TabControl).Items)
                    {
                        // The suffix is computed before the increment, so the first tab keeps the
                        // unsuffixed name and the second gets suffix 1.
                        if (intTabIndex > 0)
                            stringTabTableName = stringTableName + @intTabIndex.ToString();
                        intTabIndex++;
                        // Only direct children of the tab's Grid are visited. Controls nested in
                        // inner panels are not configured, and a tab whose content is not a Grid
                        // throws and ends the method.
                        foreach (FrameworkElement objChildElement in (objTabItem.Content as Grid).Children)
                        {
                            if (objChildElement is Evtaren.UserControls.GsTextBox)
                            {
                                // A bound text box is matched by its binding path. An unbound one
                                // falls back to the field name stored in its Tag.
                                be = BindingOperations.GetBindingExpression(objChildElement, Evtaren.UserControls.GsTextBox.TextProperty);
                                stringFieldName = objChildElement.Tag == null ? null : objChildElement.Tag.ToString();
                                if (be != null)
                                {
                                    // The first row whose ColumnName equals the path wins. Extra
                                    // rows with the same name are ignored.
                                    objDataRows = objDatasetUserSettings.Tables[stringTabTableName].Select("ColumnName ='" + be.ParentBinding.Path.Path + "'");
                                    if (objDataRows != null && objDataRows.Length > 0)
                                    {
                                        // A box is numeric only when DataType is not STRING and
                                        // the table has a tag4 column. Otherwise, including a
                                        // STRING type, it becomes alphanumeric. tag4 then chooses
                                        // the number format, and an unknown tag4 leaves the format
                                        // unchanged.
                                        if (objDataRows[0]["DataType"].ToString().ToUpper() != "STRING" && objDatasetUserSettings.Tables[stringTabTableName].Columns.Contains("tag4"))
                                        {
                                            ((Evtaren.UserControls.GsTextBox)objChildElement).GsDataType = Evtaren.UserControls.GsTextBox.ValidationTypes.AmountValueType;
                                            // UNIT and MONEY set a number format but then switch
                                            // validation away from AmountValueType to
                                            // ValModelPartNo, replacing the value set just above.
                                            if (objDataRows[0]["tag4"].ToString().ToUpper() == "QTY")
                                                ((Evtaren.UserControls.GsTextBox)objChildElement).GsNumberFormat = Evtaren.UserControls.GsTextBox.NumberFormats.QTY_FORMAT;
                                            else if (objDataRows[0]["tag4"].ToString().ToUpper() == "VOLUME")
                                                ((Evtaren.UserControls.GsTextBox)objChildElement).GsNumberFormat = Evtaren.UserControls.GsTextBox.NumberFormats.VOLUME_FORMAT;
                                            else if (objDataRows[0]["tag4"].ToString().ToUpper() == "WEIGHT")
                                                ((Evtaren.UserControls.GsTextBox)objChildElement).GsNumberFormat = Evtaren.UserControls.GsTextBox.NumberFormats.WEIGHT_FORMAT;
                                            else if (objDataRows[0]["tag4"].ToString().ToUpper() == "EXRATE")
                                                ((Evtaren.UserControls.GsTextBox)objChildElement).GsNumberFormat = Evtaren.UserControls.GsTextBox.NumberFormats.EXCHANGE_RATE_FORMAT;
                                            else if (objDataRows[0]["tag4"].ToString().ToUpper() == "UNIT")
                                            {
                                                ((Evtaren.UserControls.GsTextBox)objChildElement).GsNumberFormat = Evtaren.UserControls.GsTextBox.NumberFormats.UNIT_FORMAT;
                                                ((Evtaren.UserControls.GsTextBox)objChildElement).GsDataType = Evtaren.UserControls.GsTextBox.ValidationTypes.ValModelPartNo;
                                            }
                                            else if (objDataRows[0]["tag4"].ToString().ToUpper() == "MONEY")
                                            {
                                                ((Evtaren.UserControls.GsTextBox)objChildElement).GsNumberFormat = Evtaren.UserControls.GsTextBox.NumberFormats.MONEY_FORMAT;
                                                ((Evtaren.UserControls.GsTextBox)objChildElement).GsDataType = Evtaren.UserControls.GsTextBox.ValidationTypes.ValModelPartNo;
                                            }
                                        }
                                        else
                                        {
                                            ((Evtaren.UserControls.GsTextBox)objChildElement).GsDataType = Evtaren.UserControls.GsTextBox.ValidationTypes.AlphanumericType;
                                        }
                                        ((Evtaren.UserControls.GsTextBox)objChildElement).Width = Convert.ToDouble(objDataRows[0]["ColumnWidth"].ToString());
                                        // Records whether the box already carried a field source
                                        // before this pass, so the handlers below are added only
                                        // to boxes that had none.
                                        Boolean boolHadFieldSource = false;
                                        if (((Evtaren.UserControls.GsTextBox)objChildElement).GsFieldSource != null && ((Evtaren.UserControls.GsTextBox)objChildElement).GsFieldSource.Length > 0)
                                        {
                                            boolHadFieldSource = true;
                                        }
                                        // A non-empty FieldSource turns the box into a pick-list
                                        // field: upper case, no drag-drop, no context menu, and
                                        // tag2 as its description.
                                        if (objDataRows[0]["FieldSource"].ToString().Length > 0)
                                        {
                                           

                                            ((Evtaren.UserControls.GsTextBox)objChildElement).GsShowListValue = true;
                                            ((Evtaren.UserControls.GsTextBox)objChildElement).AllowDrop = false;
                                            ((Evtaren.UserControls.GsTextBox)objChildElement).ContextMenu = null;
                                            ((Evtaren.UserControls.GsTextBox)objChildElement).CharacterCasing = CharacterCasing.Upper;
                                            ((Evtaren.UserControls.GsTextBox)objChildElement).GsFieldSource = objDataRows[0]["FieldSource"].ToString();
                                            if (objDataRows[0]["tag2"].ToString().Length > 0)
                                                ((Evtaren.UserControls.GsTextBox)objChildElement).GsDescription = objDataRows[0]["tag2"].ToString();
                                            // Boxes that already had a field source get no
                                            // handlers here, so they are not attached a second
                                            // time through this path. The unbound branch below
                                            // adds them without this check.
                                            if (!boolHadFieldSource)
                                            {
                                                ((Evtaren.UserControls.GsTextBox)objChildElement).AddHandler(TextBox.MouseDoubleClickEvent, new MouseButtonEventHandler(TextBox_MouseDoubleClick));
                                                ((Evtaren.UserControls.GsTextBox)objChildElement).AddHandler(TextBox.PreviewLostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));
                                            }
                                        }
                                        // A MANDATORY row is skipped when the box has
                                        // GsFieldTypeChange set. The later checks then match
                                        // nothing, so the box keeps its current field type.
                                        if (objDataRows[0]["FieldType"].ToString().ToUpper() == "MANDATORY" && !((Evtaren.UserControls.GsTextBox)objChildElement).GsFieldTypeChange)
                                        {
                                            SetMandatory(objChildElement);
                                        }
                                        else
                                            if (objDataRows[0]["FieldType"].ToString().ToUpper() == "OPTIONAL")
                                        {
                                            SetOptional(objChildElement);
                                        }
                                        else
                                            if (objDataRows[0]["FieldType"].ToString().ToUpper() == "READONLY")
                                        {
                                            SetReadOnly(objChildElement);
                                        }
                                        else
                                            if (objDataRows[0]["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                                        {
                                            SetDescription(objChildElement);
                                        }
                                        // tag3 acts as a length limit unless it is "Y" or empty.
                                        // For example "50" gives MaxLength 50, and a non-numeric
                                        // value throws and ends the method.
                                        if (objDataRows[0]["tag3"].ToString() != "Y" && objDataRows[0]["tag3"].ToString().Length > 0)
                                            ((TextBox)objChildElement).MaxLength = Convert.ToInt16(objDataRows[0]["tag3"].ToString());
                                    }
                                }
                                else
                                    if (be == null && stringFieldName != null)
                                {
                                    // Same settings as the bound case, keyed by the Tag name. One
                                    // difference: handlers are added here whenever FieldSource is
                                    // set.
                                    objDataRows = objDatasetUserSettings.Tables[stringTabTableName].Select("ColumnName ='" + stringFieldName + "'");
                                    if (objDataRows != null && objDataRows.Length > 0)
                                    {
                                        if (objDataRows[0]["DataType"].ToString().ToUpper() != "STRING" && objDatasetUserSettings.Tables[stringTabTableName].Columns.Contains("tag4"))
                                        {
                                            ((Evtaren.UserControls.GsTextBox)objChildElement).GsDataType = Evtaren.UserControls.GsTextBox.ValidationTypes.AmountValueType;
                                            if (objDataRows[0]["tag4"].ToString().ToUpper() == "QTY")
                                                ((Evtaren.UserControls.GsTextBox)objChildElement).GsNumberFormat = Evtaren.UserControls.GsTextBox.NumberFormats.QTY_FORMAT;
                                            else if (objDataRows[0]["tag4"].ToString().ToUpper() == "VOLUME")
                                                ((Evtaren.UserControls.GsTextBox)objChildElement).GsNumberFormat = Evtaren.UserControls.GsTextBox.NumberFormats.VOLUME_FORMAT;
                                            else if (objDataRows[0]["tag4"].ToString().ToUpper() == "WEIGHT")
                                                ((Evtaren.UserControls.GsTextBox)objChildElement).GsNumberFormat = Evtaren.UserControls.GsTextBox.NumberFormats.WEIGHT_FORMAT;
                                            else if (objDataRows[0]["tag4"].ToString().ToUpper() == "EXRATE")
                                                ((Evtaren.UserControls.GsTextBox)objChildElement).GsNumberFormat = Evtaren.UserControls.GsTextBox.NumberFormats.EXCHANGE_RATE_FORMAT;
                                            else if (objDataRows[0]["tag4"].ToString().ToUpper() == "UNIT")
                                            {
                                                ((Evtaren.UserControls.GsTextBox)objChildElement).GsNumberFormat = Evtaren.UserControls.GsTextBox.NumberFormats.UNIT_FORMAT;
                                                ((Evtaren.UserControls.GsTextBox)objChildElement).GsDataType = Evtaren.UserControls.GsTextBox.ValidationTypes.ValModelPartNo;
                                            }
                                            else if (objDataRows[0]["tag4"].ToString().ToUpper() == "MONEY")
                                            {
                                                ((Evtaren.UserControls.GsTextBox)objChildElement).GsNumberFormat = Evtaren.UserControls.GsTextBox.NumberFormats.MONEY_FORMAT;
                                                ((Evtaren.UserControls.GsTextBox)objChildElement).GsDataType = Evtaren.UserControls.GsTextBox.ValidationTypes.ValModelPartNo;
                                            }
                                        }
                                        else
                                        {
                                            ((Evtaren.UserControls.GsTextBox)objChildElement).GsDataType = Evtaren.UserControls.GsTextBox.ValidationTypes.AlphanumericType;
                                        }
                                        ((Evtaren.UserControls.GsTextBox)objChildElement).Width = Convert.ToDouble(objDataRows[0]["ColumnWidth"].ToString());
                                        // A non-empty FieldSource turns this box into a pick-list
                                        // field, with the same settings as the bound case.
                                        if (objDataRows[0]["FieldSource"].ToString().Length > 0)
                                        {
                                            ((Evtaren.UserControls.GsTextBox)objChildElement).GsShowListValue = true;
                                            ((Evtaren.UserControls.GsTextBox)objChildElement).AllowDrop = false;
                                            ((Evtaren.UserControls.GsTextBox)objChildElement).ContextMenu = null;
                                            ((Evtaren.UserControls.GsTextBox)objChildElement).CharacterCasing = CharacterCasing.Upper;
                                            ((Evtaren.UserControls.GsTextBox)objChildElement).GsFieldSource = objDataRows[0]["FieldSource"].ToString();
                                            if (objDataRows[0]["tag2"].ToString().Length > 0)
                                                ((Evtaren.UserControls.GsTextBox)objChildElement).GsDescription = objDataRows[0]["tag2"].ToString();
                                            ((Evtaren.UserControls.GsTextBox)objChildElement).AddHandler(TextBox.MouseDoubleClickEvent, new MouseButtonEventHandler(TextBox_MouseDoubleClick));
                                            ((Evtaren.UserControls.GsTextBox)objChildElement).AddHandler(TextBox.PreviewLostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));
                                        }
                                        // A MANDATORY row is skipped when GsFieldTypeChange is
                                        // set, leaving the box's field type as it is.
                                        if (objDataRows[0]["FieldType"].ToString().ToUpper() == "MANDATORY" && !((Evtaren.UserControls.GsTextBox)objChildElement).GsFieldTypeChange)
                                            SetMandatory(objChildElement);
                                        else
                                            if (objDataRows[0]["FieldType"].ToString().ToUpper() == "OPTIONAL")
                                        {
                                            SetOptional(objChildElement);
                                        }
                                        else
                                            if (objDataRows[0]["FieldType"].ToString().ToUpper() == "READONLY")
                                        {
                                            SetReadOnly(objChildElement);
                                        }
                                        else
                                            if (objDataRows[0]["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                                        {
                                            SetDescription(objChildElement);
                                        }
                                        // tag3 limits the length unless it is "Y" or empty; a
                                        // non-numeric value throws and ends the method.
                                        if (objDataRows[0]["tag3"].ToString() != "Y" && objDataRows[0]["tag3"].ToString().Length > 0)
                                            ((TextBox)objChildElement).MaxLength = Convert.ToInt16(objDataRows[0]["tag3"].ToString());
                                    }
                                }
                            }
                            else
                                if (objChildElement is Evtaren.UserControls.GsDatePicker)
                            {
                                // Date pickers are matched by their bound Value path, or by their
                                // Tag when unbound. They take a width and field type but no data
                                // type or number format.
                                be = BindingOperations.GetBindingExpression(objChildElement, Evtaren.UserControls.GsDatePicker.ValueProperty);
                                stringFieldName = objChildElement.Tag == null ? null : objChildElement.Tag.ToString();
                                if (be != null)
                                {
                                    objDataRows = objDatasetUserSettings.Tables[stringTabTableName].Select("ColumnName ='" + be.ParentBinding.Path.Path + "'");
                                    if (objDataRows.Length > 0)
                                    {
                                        ((Evtaren.UserControls.GsDatePicker)objChildElement).Width = Convert.ToDouble(objDataRows[0]["ColumnWidth"].ToString());
                                        // A MANDATORY row is skipped when the picker has
                                        // GsFieldTypeChanged set, so its field type stays as it
                                        // is.
                                        if (objDataRows[0]["FieldType"].ToString().ToUpper() == "MANDATORY" && !((Evtaren.UserControls.GsDatePicker)objChildElement).GsFieldTypeChanged)
                                            SetMandatory(objChildElement);
                                        else
                                            if (objDataRows[0]["FieldType"].ToString().ToUpper() == "OPTIONAL")
                                        {
                                            SetOptional(objChildElement);
                                        }
                                        else
                                            if (objDataRows[0]["FieldType"].ToString().ToUpper() == "READONLY")
                                        {
                                            SetReadOnly(objChildElement);
                                        }
                                        else
                                            if (objDataRows[0]["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                                        {
                                            SetDescription(objChildElement);
                                        }
                                        // For date pickers tag3 means something else: any
                                        // non-empty value, "Y" included, enables time entry. tag2
                                        // is passed on as the compare-date setting.
                                        if (objDataRows[0]["tag3"].ToString().Length > 0)
                                            ((Evtaren.UserControls.GsDatePicker)objChildElement).GsTimeEnable = true;
                                        if (objDataRows[0]["tag2"].ToString().Length > 0)
                                            ((Evtaren.UserControls.GsDatePicker)objChildElement).GsComapreDate = objDataRows[0]["tag2"].ToString();

                                    }
                                }
                                else
                                    if (be == null && stringFieldName != null)
                                {
                                    // Unbound pickers are keyed by their Tag and get the same
                                    // settings as bound ones.
                                    objDataRows = objDatasetUserSettings.Tables[stringTabTableName].Select("ColumnName ='" + stringFieldName + "'");
                                    if (objDataRows.Length > 0)
                                    {
                                        ((Evtaren.UserControls.GsDatePicker)objChildElement).Width = Convert.ToDouble(objDataRows[0]["ColumnWidth"].ToString());
                                        if (objDataRows[0]["FieldType"].ToString().ToUpper() == "MANDATORY" && !((Evtaren.UserControls.GsDatePicker)objChildElement).GsFieldTypeChanged)
                                            SetMandatory(objChildElement);
                                        else
                                            if (objDataRows[0]["FieldType"].ToString().ToUpper() == "OPTIONAL")
                                        {
                                            SetOptional(objChildElement);
                                        }
                                        else
                                            if (objDataRows[0]["FieldType"].ToString().ToUpper() == "READONLY")
                                        {
                                            SetReadOnly(objChildElement);
                                        }
                                        else
                                            if (objDataRows[0]["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                                        {
                                            SetDescription(objChildElement);
                                        }
                                        // Any non-empty tag3 enables time entry. A non-empty tag2
                                        // is passed on as the compare-date setting.
                                        if (objDataRows[0]["tag3"].ToString().Length > 0)
                                            ((Evtaren.UserControls.GsDatePicker)objChildElement).GsTimeEnable = true;
                                        if (objDataRows[0]["tag2"].ToString().Length > 0)
                                            ((Evtaren.UserControls.GsDatePicker)objChildElement).GsComapreDate = objDataRows[0]["tag2"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The first failing control ends the whole pass, so later tabs and fields keep
                // their XAML defaults.
                ShowException(ex);
            }
            finally
            {
                objDataRows = null;
            }
        }

        #endregion
    }
}
