/*
 * Builds the report filter panel of the reporting tool at run time. Each Create method turns one
 * DataRow of parameter metadata into a horizontal row: a label, then a text box, date picker or
 * check box, and for text boxes an optional description box. The row is returned to the caller.
 * The two Add methods build fixed rows for report format and Excel format. They place each row
 * straight into one of three column panels (objStackPanel, objStackPanel1, objStackPanel2), chosen
 * from the shared counter intCount. stringExcelEditableTextBox later reads the Excel format back
 * by searching those panels, and CheckSelection checks that a report or tab level is active before
 * a run. Every method catches its own exceptions, shows them through CommonFunctions.ShowException
 * and returns null or false.
 */
#region

using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Evtaren.G8FAS.ClientLibrary;
using Evtaren.G8FAS.Proxy.ListOfValues;
using Evtaren.UserControls;

#endregion

namespace Evtaren.G8FAS.Browser
{
    public partial class FAD1302R1V9_ReportingTool
    {
    #region Common_Functions
        /// <summary>
        /// Adds a mandatory report-format row: a label, a list-backed code box tagged REPORT_FORMAT
        /// with preset text, and a description box preset to "PDF". It reads intCount for the tab
        /// index and panel choice but never changes it.
        /// </summary>
        public void AddReportTypeTextBox()
        {
            try
            {
                GsTextBox txtReportFormat = new GsTextBox();
                txtReportFormat.Height = 21;
                txtReportFormat.Width = 150;
                // The Tag carries the parameter key, the same way the boxes from CreateGsTextBox
                // carry their ColumnName.
                txtReportFormat.Tag = "REPORT_FORMAT";
                txtReportFormat.GsFieldName = "Report Format";
                txtReportFormat.Text = "PORTALBLEDOCFORMAT";
                txtReportFormat.BorderThickness = new Thickness(0.6);
                txtReportFormat.SetValue(StyleProperty,(Style) FindResource("GSTextBoxStyle"));
                txtReportFormat.SetValue(FontSizeProperty, CommonFunctions.doubleFontSize - 1);
                CommonFunctions.SetMandatory(txtReportFormat);
                // These list settings match what CreateGsTextBox gives a STRING parameter with a
                // fieldSource, except that the source is fixed to LISTREFERENCE here.
                txtReportFormat.GsDBConnection = false;
                txtReportFormat.GsShowListValue = true;
                txtReportFormat.AllowDrop = false;
                txtReportFormat.ContextMenu = null;
                // WPF upper-cases typed characters, so anything entered here is stored in upper
                // case.
                txtReportFormat.CharacterCasing = CharacterCasing.Upper;
                txtReportFormat.GsFieldSource = "LISTREFERENCE";
                txtReportFormat.Name = "txtReportFormat";
                txtReportFormat.SetValue(StyleProperty,(Style) FindResource("GSTextBoxStyle"));
                txtReportFormat.TabIndex = intCount;
                // These are the same three shared handlers that list-backed parameter boxes get in
                // CreateGsTextBox.
                txtReportFormat.AddHandler(MouseDoubleClickEvent,new MouseButtonEventHandler(TextBox_MouseDoubleClick));
                txtReportFormat.AddHandler(PreviewLostKeyboardFocusEvent,new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));
                txtReportFormat.AddHandler(KeyUpEvent, new KeyEventHandler(TextBox_KeyUp));

                GsTextBox txtReportFormatDes = new GsTextBox();
                txtReportFormatDes.Height = 21;
                txtReportFormatDes.Width = 230;
                txtReportFormatDes.Tag = "ReportTypeDes";
                txtReportFormatDes.GsFieldName = "Report Type Des";
                txtReportFormatDes.Text = "PDF";
                txtReportFormatDes.BorderThickness = new Thickness(0.5);
                // The description box is put in description state, unlike the mandatory code box
                // beside it.
                CommonFunctions.SetDescription(txtReportFormatDes);
                txtReportFormatDes.SetValue(StyleProperty,(Style) FindResource("GSTextBoxStyle"));
                txtReportFormatDes.AllowDrop = false;
                txtReportFormatDes.ContextMenu = null;
                txtReportFormatDes.Margin = new Thickness(4, 0, 0, 0);
                txtReportFormatDes.BorderThickness = new Thickness(0.6);
                txtReportFormatDes.SetValue(StyleProperty,(Style) FindResource("GSTextBoxStyle"));
                txtReportFormatDes.Name = "txtRepFormatDes";
                txtReportFormatDes.AddHandler(FrameworkElement.GotFocusEvent, new RoutedEventHandler(TextBox_GotFocus));
                txtReportFormatDes.AddHandler(KeyUpEvent, new KeyEventHandler(TextBox_KeyUp));
                txtReportFormatDes.AddHandler(KeyUpEvent, new KeyEventHandler(TextBox_KeyUp));

                GsLabel lblReportFormat = new GsLabel();
                lblReportFormat.Height = 25;
                lblReportFormat.Width = 100;
                lblReportFormat.Name = "lblReportFormat";
                lblReportFormat.Content = "Report Format :";

                StackPanel objStackPanelRow = new StackPanel();
                objStackPanelRow.Orientation = Orientation.Horizontal;
                objStackPanelRow.Children.Add(lblReportFormat);
                objStackPanelRow.Children.Add(txtReportFormat);
                objStackPanelRow.Children.Add(txtReportFormatDes);
                // The three ranges do not overlap, so the row goes to at most one panel. For
                // example, intCount 5 goes to objStackPanel, 12 to objStackPanel1 and 20 to
                // objStackPanel2. At 25 or more the row is built but not added anywhere.
                if (intCount <= 8)
                    objStackPanel.Children.Add(objStackPanelRow);
                if (intCount > 8 && intCount <= 16)
                    objStackPanel1.Children.Add(objStackPanelRow);
                if (intCount > 16 && intCount <= 24)
                    objStackPanel2.Children.Add(objStackPanelRow);
            }
            catch (Exception ex)
            {
                // An exception part way through leaves the row unbuilt or unadded, and nothing is
                // rethrown.
                CommonFunctions.ShowException(ex);
            }
        }
        /// <summary>
        /// Adds an Excel-format row whose text depends on the selected report's access settings.
        /// The text is READONLY when the service reports edit as disabled and EDITABLE otherwise.
        /// </summary>
        public void AddExcelEditableTextBox()
        {
            try
            {
                GsTextBox txtExcelFormat = new GsTextBox();
                txtExcelFormat.Height = 21;
                txtExcelFormat.Width = 150;
                txtExcelFormat.Tag = "EXCEL_EDIT";
                txtExcelFormat.GsFieldName = "Excel Format";
                txtExcelFormat.BorderThickness = new Thickness(0.6);
                txtExcelFormat.SetValue(StyleProperty,(Style) FindResource("GSTextBoxStyle"));
                txtExcelFormat.SetValue(FontSizeProperty, CommonFunctions.doubleFontSize - 1);
                // Single quotes in reportId are doubled, so a quote inside the id stays within the
                // quoted literal of the filter. The call writes its results into the shared fields
                // stringStatus and stringResult. objDataRowSelecedRep must already hold the
                // selected report, or the indexer throws into the catch.
                objListOfValues.GetReportingToolsAccessSettings("edit= 'Enabled' AND componentId ='" + objDataRowSelecedRep["reportId"].ToString().Replace("'", "''") + "'", out stringStatus, out stringResult);
                // Only a result with at least two entries, whose second entry contains "Edit is
                // Disabled", makes the box read-only. A null result, a shorter array or any other
                // text falls through to EDITABLE. stringStatus is not consulted.
                if (stringResult != null && stringResult.Length > 1 && stringResult[1].Length > 0 && stringResult[1].Contains("Edit is Disabled"))
                {
                    txtExcelFormat.Text = "READONLY";
                    CommonFunctions.SetReadOnly(txtExcelFormat);
                }
                else
                {
                    CommonFunctions.SetOptional(txtExcelFormat);
                    txtExcelFormat.Text = "EDITABLE";
                }
                
                txtExcelFormat.GsDBConnection = false;
                txtExcelFormat.GsShowListValue = true;
                txtExcelFormat.AllowDrop = false;
                txtExcelFormat.ContextMenu = null;
                txtExcelFormat.CharacterCasing = CharacterCasing.Upper;
                txtExcelFormat.GsFieldSource = "LISTREFERENCE";
                // stringExcelEditableTextBox finds this box by the "txtExcelFormat" prefix of this
                // name.
                txtExcelFormat.Name = "txtExcelFormat";
                txtExcelFormat.SetValue(StyleProperty,(Style) FindResource("GSTextBoxStyle"));
                txtExcelFormat.TabIndex = intCount;
                txtExcelFormat.AddHandler(MouseDoubleClickEvent, new MouseButtonEventHandler(TextBox_MouseDoubleClick));
                txtExcelFormat.AddHandler(PreviewLostKeyboardFocusEvent,
                    new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));
                txtExcelFormat.AddHandler(KeyUpEvent, new KeyEventHandler(TextBox_KeyUp));


                GsLabel lblExcelFormat = new GsLabel();
                lblExcelFormat.Height = 25;
                lblExcelFormat.Width = 100;
                lblExcelFormat.Name = "lblExcelFormat";
                lblExcelFormat.Content = "Excel Format:";
                StackPanel objStackPanelRow = new StackPanel();
                objStackPanelRow.Orientation = Orientation.Horizontal;
                objStackPanelRow.Children.Add(lblExcelFormat);
                objStackPanelRow.Children.Add(txtExcelFormat);

                // The panel choice follows the same intCount ranges as AddReportTypeTextBox.
                if(intCount <= 8)
                    objStackPanel.Children.Add(objStackPanelRow);
                if (intCount > 8 && intCount <= 16)
                    objStackPanel1.Children.Add(objStackPanelRow);
                if (intCount > 16 && intCount <= 24)
                    objStackPanel2.Children.Add(objStackPanelRow);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Returns the Text of the first panel's box whose Name starts with "txtExcelFormat". The
        /// panels are searched in the order objStackPanel, objStackPanel1, objStackPanel2. It
        /// returns null when no such box exists or an exception occurs.
        /// </summary>
        public string stringExcelEditableTextBox()
        {

            string strExcelEdit = null;
          
            try
            {
                if(strExcelEdit == null)
                {
                    // Only StackPanel rows directly inside the column panel are examined, and
                    // within each row only its direct children. A box nested any deeper is not
                    // found.
                    foreach (var control in objStackPanel.Children)
                    {
                        if (control is StackPanel)
                        {
                            foreach (var innercontrol in (control as StackPanel).Children)
                            {
                                if (innercontrol is GsTextBox && (innercontrol as GsTextBox).Name.ToString().StartsWith("txtExcelFormat"))
                                {
                                    strExcelEdit = (innercontrol as GsTextBox).Text;
                                    // The break leaves only the inner loop; the outer loop keeps
                                    // scanning later rows. If two boxes in the same panel match,
                                    // the later one's text is returned.
                                    break;
                                }
                            }
                        }
                    }
                }
                // A later panel is searched only when the earlier ones produced no match.
                if (strExcelEdit == null)
                {
                    foreach (var control in objStackPanel1.Children)
                    {
                        if (control is StackPanel)
                        {
                            foreach (var innercontrol in (control as StackPanel).Children)
                            {
                                if (innercontrol is GsTextBox && (innercontrol as GsTextBox).Name.ToString().StartsWith("txtExcelFormat"))
                                { 
                                    strExcelEdit = (innercontrol as GsTextBox).Text;
                                    break;
                                }
                            }
                        }
                    }
                }

                if (strExcelEdit == null)
                {
                    foreach (var control in objStackPanel2.Children)
                    {
                        if (control is StackPanel)
                        {
                            foreach (var innercontrol in (control as StackPanel).Children)
                            {
                                if (innercontrol is GsTextBox && (innercontrol as GsTextBox).Name.ToString().StartsWith("txtExcelFormat"))
                                {
                                    strExcelEdit = (innercontrol as GsTextBox).Text;
                                    break;
                                }
                            }
                        }
                    }
                }

                return strExcelEdit;

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                // Callers cannot tell an error from a missing box, since both give null.
                return null;
            }
        }
        #endregion

        #region Dynamic_Creation_Control
        /// <summary>
        /// Builds a label and text box row from one metadata row. ColumnName, displayName,
        /// FieldType, dataType, tag2 and fieldSource are read unconditionally, so a table lacking
        /// any of them throws and the method returns null. ref_4, ref_5 and tag4 are optional.
        /// </summary>
        private StackPanel CreateGsTextBox(DataRow objDataRow)
        {
            try
            {
                GsTextBox txtParameter = new GsTextBox();
                GsTextBox txtDescription = null;
                bool boolClearButton = false;
                double dblHeight;
                double dblWidth; 

                    
                // Only a ref_4 value of exactly 44 changes the height. For example, "44" gives
                // height 44 and sets boolClearButton, while "40", an empty value or a missing column gives
                // 21.
                if (objDataRow.Table.Columns.Contains("ref_4") && objDataRow["ref_4"].ToString().Length > 0 
                    &&  double.TryParse(objDataRow["ref_4"].ToString(),out dblHeight) && dblHeight == 44)
                {
                    txtParameter.Height = dblHeight;
                    boolClearButton = true;
                }
               
                else
                {
                    txtParameter.Height = 21;
                }
                // The width follows the same rule as the height: only exactly 382 is used,
                // otherwise 150. Either special height or special width is enough to set
                // boolClearButton.
                if (objDataRow.Table.Columns.Contains("ref_5") && objDataRow["ref_5"].ToString().Length > 0 && double.TryParse(objDataRow["ref_5"].ToString(), out dblWidth) && dblWidth == 382) 
                {
                    txtParameter.Width = dblWidth;
                    boolClearButton = true;
                }
               
               else
                {
                    txtParameter.Width = 150;
                }
                txtParameter.Tag = objDataRow["ColumnName"].ToString();
                txtParameter.GsFieldName = objDataRow["displayName"].ToString();
                txtParameter.GsDBConnection = false;
                // strName comes from displayName and becomes part of the control Name ("txt" +
                // strName). Two parameters whose display names give the same strName produce boxes
                // with the same Name.
                string strName = GetStringName(objDataRow["displayName"].ToString());
                txtParameter.BorderThickness = new Thickness(0.6);
                txtParameter.SetValue(StyleProperty,(Style) FindResource("GSTextBoxStyle"));
                txtParameter.SetValue(FontSizeProperty, CommonFunctions.doubleFontSize - 1);
                // FieldType is compared after ToUpper, so "mandatory" and "Mandatory" both match.
                // Any other value leaves the box in its default state.
                if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                    CommonFunctions.SetMandatory(txtParameter);
                else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                    CommonFunctions.SetOptional(txtParameter);
                else if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                    CommonFunctions.SetReadOnly(txtParameter);
                else if (objDataRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                    CommonFunctions.SetDescription(txtParameter);
                // Unlike FieldType, dataType is matched case-sensitively, so only "DECIMAL"
                // right-aligns the text.
                if (objDataRow["dataType"].ToString() == "DECIMAL")
                    txtParameter.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Right);
                if (objDataRow["tag2"].ToString().Length > 0)
                {
                    txtParameter.SetValue(GsTextBox.Description, objDataRow["tag2"].ToString());
                }
                txtParameter.TabIndex = intCount;
                // A box becomes list-backed only when dataType is exactly "STRING" and fieldSource
                // is non-empty. Every other box gets just the KeyUp handler added below.
                if (objDataRow["dataType"].ToString() == "STRING" && objDataRow["fieldSource"].ToString().Length > 0)
                {
                    txtParameter.GsShowListValue = true;
                    txtParameter.AllowDrop = false;
                    txtParameter.ContextMenu = null;
                    txtParameter.CharacterCasing = CharacterCasing.Upper;
                    txtParameter.GsFieldSource = objDataRow["fieldSource"].ToString();
                    // A description box is created only inside this branch. A non-list parameter
                    // never gets one, even when tag2 is filled. Its Tag and GsFieldName are the
                    // tag2 text, and its Name is "txt" plus GetStringName of tag2.
                    if (objDataRow.Table.Columns.Contains("tag2") && objDataRow["tag2"].ToString().Length > 0)
                    {
                        txtDescription = new GsTextBox();
                        txtDescription.Height = 21;
                        txtDescription.Width = 230;
                        txtDescription.BorderThickness = new Thickness(0.6);
                        txtDescription.Tag = objDataRow["tag2"].ToString();
                        txtDescription.GsFieldName = objDataRow["tag2"].ToString();
                        CommonFunctions.SetDescription(txtDescription);
                        txtDescription.AllowDrop = false;
                        txtDescription.Name = "txt" + GetStringName(objDataRow["tag2"].ToString());
                        txtDescription.SetValue(StyleProperty,(Style) FindResource("GSTextBoxStyle"));
                        txtDescription.AddHandler(KeyUpEvent, new KeyEventHandler(TextBox_KeyUp));
                    }
                    
                    if(objDataRow["tag2"].ToString().Length > 0){
                        txtParameter.SetValue(GsTextBox.Description, objDataRow["tag2"].ToString());
                    }
                    txtParameter.AddHandler(FrameworkElement.GotFocusEvent, new RoutedEventHandler(TextBox_GotFocus));
                    txtParameter.AddHandler(MouseDoubleClickEvent, new MouseButtonEventHandler(TextBox_MouseDoubleClick));
                    // Contains matches a substring, so any ColumnName containing P_BEDEP_ID skips
                    // the lost-focus handler. For example, both "P_BEDEP_ID" and "P_BEDEP_ID_TO"
                    // skip it.
                    if (!objDataRow["ColumnName"].ToString().Contains("P_BEDEP_ID"))
                        txtParameter.AddHandler(PreviewLostKeyboardFocusEvent,
                            new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));
                }
                
                txtParameter.AddHandler(KeyUpEvent, new KeyEventHandler(TextBox_KeyUp));
                txtParameter.Name = "txt" + strName;
                // A non-empty tag4 presets the box text. The column is optional, so its absence
                // leaves the box empty.
                if (objDataRow.Table.Columns.Contains("tag4") && objDataRow["tag4"].ToString().Length > 0)
                {
                    txtParameter.Text = objDataRow["tag4"].ToString();
                }
                    FindFiscalYear_StartandEndDate(txtParameter); 
                // All three intCount ranges give the parameter box the same margin. Only the 17 to
                // 24 range also gives the description box a right margin of 5.
                if (intCount <= 8)
                {
                    txtParameter.Margin = new Thickness(0, 0, 2, 2);
                }
                if (intCount > 8 && intCount <= 16)
                {
                    txtParameter.Margin = new Thickness(0, 0, 2, 2);
                }
                if (intCount > 16 && intCount <= 24)
                {
                    txtParameter.Margin = new Thickness(0, 0, 2, 2);
                    
                    if (txtDescription != null)
                    {
                        txtDescription.Margin = new Thickness(0, 0, 5, 0);
                    }
                }
               
                FindFiscalYear_StartandEndDate(txtParameter);
                StackPanel objStackPanelRow = new StackPanel();
                objStackPanelRow.Width = Double.NaN;
                objStackPanelRow.Orientation = Orientation.Horizontal;
                // The row order is label, then either the bare box or the box wrapped by
                // TxtboxWithClearbtn when a special size was matched, then the description box if
                // one was made.
                objStackPanelRow.Children.Add(CreateGsLable(objDataRow));
                if(boolClearButton)
                    objStackPanelRow.Children.Add(TxtboxWithClearbtn(txtParameter));
                else
                    objStackPanelRow.Children.Add(txtParameter);
                if (txtDescription != null)
                    objStackPanelRow.Children.Add(txtDescription);
                return objStackPanelRow;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                return null;
            }
        }

        /// <summary>
        /// Builds a label and date picker row. A non-empty tag4 is read as a number of days to add
        /// to the server's current date.
        /// </summary>
        private StackPanel CreateGsDatePicker(DataRow objDataRow)
        {
            try
            {
                GsDatePicker dtpParameter = new GsDatePicker();
                dtpParameter.Height = 21;
                dtpParameter.Width = 150;
                String strName = GetStringName(objDataRow["displayName"].ToString());
                string strClientDate = ""; 
                string strDateFormat = ""; 
                string strTimeFormat = "";
                dtpParameter.BorderThickness = new Thickness(0.6);
                dtpParameter.SetValue(StyleProperty, (Style) FindResource("GsDatePickerStyle"));
                dtpParameter.SetValue(FontSizeProperty, CommonFunctions.doubleFontSize - 1);
                dtpParameter.Name = "dtp" + strName;
                dtpParameter.Tag = objDataRow["ColumnName"].ToString();
                dtpParameter.GsFieldName = objDataRow["displayName"].ToString();
                dtpParameter.TabIndex = intCount;
                if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                    CommonFunctions.SetMandatory(dtpParameter);
                else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                    CommonFunctions.SetOptional(dtpParameter);
                else if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                    CommonFunctions.SetReadOnly(dtpParameter);
                else if (objDataRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                    CommonFunctions.SetDescription(dtpParameter);
                if (objDataRow.Table.Columns.Contains("tag4") && objDataRow["tag4"].ToString().Length > 0)
                {
                    
                    // This replaces the shared objListOfValues field with a new client built from
                    // this.Tag. Later users of the field, such as AddExcelEditableTextBox, then
                    // call through this instance. A null Tag throws here and the row comes back
                    // null.
                    objListOfValues = new clsListOfValues(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                    objListOfValues.ServerDefaultDateTimeR1V1(out strClientDate, out strDateFormat, out strTimeFormat, 
                                                            out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        dtpParameter.Value = CommonFunctions.ConvertToLocalDateTime(strClientDate).AddDays(Convert.ToDouble(objDataRow["tag4"]));
                    }
                }
                    
                FindFiscalYear_StartandEndDate(dtpParameter); 
                dtpParameter.Margin = new Thickness(0, 0, 2, 2);
                // The picker keeps the fixed 21 by 150 size. The ref_4 and ref_5 sizing rules of
                // CreateGsTextBox are not applied here.
                return new StackPanel() { Orientation = Orientation.Horizontal, Children = { CreateGsLable(objDataRow), dtpParameter } };
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                return null;
            }
        }

        /// <summary>
        /// Builds a label and check box row. It reads only displayName from the metadata row, and
        /// the same text appears in both the label and the check box content.
        /// </summary>
        private StackPanel CreateGsCheckbox(DataRow objDataRow)
        {
            try
            {
                GsCheckBox chbxParameter = new GsCheckBox();
                chbxParameter.Content = objDataRow["displayName"]+":";
                chbxParameter.Height = 13;
                chbxParameter.Width = 13;
                chbxParameter.Name = "chbx" + GetStringName(objDataRow["displayName"].ToString());
                chbxParameter.TabIndex = intCount;

                return new StackPanel() { Orientation = Orientation.Horizontal, Children = { CreateGsLable(objDataRow), chbxParameter } };
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                return null;
            }
        }

        /// <summary>
        /// Labels are 100 wide and top-aligned, so in a row with a 44-high text box the caption
        /// lines up with the top of the box. The Name is "lbl" plus GetStringName of displayName.
        /// </summary>
        private GsLabel CreateGsLable(DataRow objDataRow)
        {
            try
            {
                return new GsLabel() { Height = 25, Width = 100, VerticalAlignment = VerticalAlignment.Top, Name = "lbl" + GetStringName(objDataRow["displayName"].ToString()), Content = objDataRow["displayName"] + ":" };
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns false and shows SYS_MSG_RMS_00201 only when all of these hold: the reports table
        /// exists, no row has Select = 'Y', and none of tabLevel2 to tabLevel5 is visible. A null
        /// table returns true. So does a table whose rows are all 'N' while tabLevel3 is visible.
        /// </summary>
        private bool CheckSelection()
        {
            try
            {
                // DataTable.Select applies the filter expression; the empty sort string keeps the
                // default order. Only the count of matches is used.
                if (objDataTableReports != null &&
                    objDataTableReports.Select("Select = 'Y'", "").Length == 0 && tabLevel4.Visibility != Visibility.Visible &&
                    tabLevel3.Visibility != Visibility.Visible && tabLevel5.Visibility != Visibility.Visible &&
                    tabLevel2.Visibility != Visibility.Visible)
                {
                    CommonFunctions.ShowSystemMessage("SYS_MSG_RMS_00201",
                        "Select any one of the report to run.");
                    return false;
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                // Any failure during the check is treated as not ready to run.
                return false;
            }
        }
        #endregion
    }
}
