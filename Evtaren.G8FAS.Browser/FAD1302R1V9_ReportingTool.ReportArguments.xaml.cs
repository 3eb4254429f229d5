/*
 * Part of a WPF report window that ties the rows of objDataRptArgTable to the argument controls on
 * the form. Each row is linked to its control by a name built as "txt" or "dtp" followed by
 * GetStringName(displayName). FindControl turns that name into the control. With these controls
 * the class finds fields, moves focus, clears dependent values, and builds argument arrays and
 * "name-->value" parameter lists for a report run or an Excel export. The builders read shared
 * state: objDataRptArgTable, the selected report row objDataRowSelecedRep, static settings on
 * CommonFunctions, and the stringStatus and stringResult fields. Each method catches its own
 * exceptions, shows them through CommonFunctions.ShowException and returns null, false or nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Evtaren.G8FAS.ClientLibrary;
using Evtaren.UserControls;
using Evtaren.G8FAS.Proxy.ListOfValues;

namespace Evtaren.G8FAS.Browser
{
    /// <summary>
    /// Interaction logic for FAD1302R1V9_ReportingTool.xaml
    /// </summary>
    public partial class FAD1302R1V9_ReportingTool : Window
    {
        #region Other Events

        /// <summary>
        /// Reports whether a GsTextBox or GsDatePicker with the given name sits two levels down in
        /// objStackPanel, objStackPanel1 or objStackPanel2, searched in that order. It returns a
        /// bool, not the control. Only children of StackPanels nested in those panels are checked,
        /// plus, for "txt" names, the children of nested Grids whose name starts with
        /// "grdtxtboxClear". A name with neither prefix never matches and yields false.
        /// </summary>
        private bool boolFindControl(string stringControlName)
        {
            // boolSearching is true while searching and set false once a match is found. It
            // controls the breaks and stops the later panels from being scanned.
            bool boolSearching = true;
            // Stays false unless a match is found, so empty panels or an unknown name give false.
            bool boolFindControlResult = false; // To return boolFindControlResult
            try
            {
                // An empty first panel is skipped, and the search goes on to objStackPanel1 with
                // boolSearching still true.
                if (objStackPanel.Children.Count > 0) // If page has child
                {
                    // Retrieves all the child controls of the given stackpanel
                    foreach (object objectOuterChild in objStackPanel.Children)
                    {
                        // If the control is a stackpanel
                        if (objectOuterChild is StackPanel)
                        {
                            // Retrieves all the child controls of the given stackpanel
                            foreach (object objectChild in (objectOuterChild as StackPanel).Children)
                            {
                                // If stringControlName starts with "txt" i.e control is a text box
                                if (stringControlName.StartsWith("txt"))
                                {
                                    //If the control is a grid
                                    if (objectChild is Grid && (objectChild as Grid).Name.ToString().StartsWith("grdtxtboxClear"))
                                    {
                                        //Loops through all the child controls of the grid
                                        foreach (object objectChildGrid in (objectChild as Grid).Children)
                                        {
                                            // If the control is a gstextbox and name of the control is equal to stringControlName
                                            if (objectChildGrid is GsTextBox && ((GsTextBox)objectChildGrid).Name == stringControlName)
                                            {
                                                // A text box inside a clear-button grid counts as a
                                                // match just like a text box placed directly in the
                                                // nested panel.
                                                boolSearching = false;
                                                boolFindControlResult = true;
                                            }
                                            // If boolSearching is flase that is if control is found
                                            if (!boolSearching)
                                            {
                                                break; // Breaks the loop i.e foreach 
                                            }
                                        }
                                        // After a grid, the direct GsTextBox test below is skipped
                                        // because the grid is not one. If the grid held the match,
                                        // later siblings cannot change the result, and the outer
                                        // check after this loop stops the scan.
                                        continue; // Continues with the next iteration
                                    }// If the control is a gstextbox and name of the control is equal to given control
                                    // Text boxes placed directly in the nested StackPanel, without
                                    // a grid, are matched here. The name comparison is exact and
                                    // case-sensitive.
                                    if (objectChild is GsTextBox && ((GsTextBox)objectChild).Name == stringControlName)
                                    {
                                        boolSearching = false;
                                        boolFindControlResult = true;
                                    }
                                    // If boolSearching is flase that is if control is found
                                    if (boolSearching)
                                    {
                                        continue; // Continues with the next iteration
                                    }
                                    // Every "txt" name leaves this branch through continue or
                                    // break, so the date picker test below is never reached for
                                    // it.
                                    break; // Breaks the loop i.e foreach 
                                }
                                // If stringControlName starts with "dtp" i.e control is a date picker
                                if (stringControlName.StartsWith("dtp"))
                                {
                                    // Date pickers are matched only as direct children of the
                                    // nested StackPanel; grids are not searched for them.
                                    if (objectChild is GsDatePicker && ((GsDatePicker)objectChild).Name == stringControlName)
                                    {
                                        boolSearching = false;
                                        boolFindControlResult = true;
                                    }
                                    if (!boolSearching)
                                    {
                                        break; // Breaks the loop i.e foreach 
                                    }
                                }
                            }
                        }
                        // Stops scanning the remaining nested panels once a match is set, and
                        // keeps the later top-level panels from being searched.
                        if (!boolSearching)
                        {
                            break; // Breaks the loop i.e foreach 
                        }
                    }
                }
                // If stackpanel has child and if controls is not found in the the control in the previous stackpanel
                if (boolSearching && objStackPanel1.Children.Count > 0)
                {
                    // Retrieves all the child controls of the given stackpanel
                    foreach (object objectOuterChild in objStackPanel1.Children)
                    {
                        // If the control is a stackpanel
                        if (objectOuterChild is StackPanel)
                        {
                            // Retrieves all the child controls of the given stackpanel
                            foreach (object objectChild in (objectOuterChild as StackPanel).Children)
                            {
                                // If stringControlName starts with "txt" i.e control is a text box
                                if (stringControlName.StartsWith("txt"))
                                {
                                    //If the control is a grid
                                    if (objectChild is Grid && (objectChild as Grid).Name.ToString().StartsWith("grdtxtboxClear"))
                                    {
                                        //Loops through all the child controls of the grid
                                        foreach (object objectChildGrid in (objectChild as Grid).Children)
                                        {
                                            // If the control is a gstextbox and name of the control is equal to stringControlName
                                            if (objectChildGrid is GsTextBox && ((GsTextBox)objectChildGrid).Name == stringControlName)
                                            {
                                                // The second panel is searched only when the first
                                                // held no match, with the same grid and direct-child
                                                // rules as the first block.
                                                boolSearching = false;
                                                boolFindControlResult = true;
                                            }
                                            // If boolSearching is flase that is if control is found
                                            if (!boolSearching)
                                            {
                                                break; // Breaks the loop i.e foreach 
                                            }
                                        }
                                        continue; // Continues with the next iteration
                                    }// If the control is a gstextbox and name of the control is equal to given control
                                    if (objectChild is GsTextBox && ((GsTextBox)objectChild).Name == stringControlName)
                                    {
                                        boolSearching = false;
                                        boolFindControlResult = true;
                                    }
                                    // If boolSearching is flase that is if control is found
                                    if (boolSearching)
                                    {
                                        continue; // Continues with the next iteration
                                    }
                                    break; // Breaks the loop i.e foreach 
                                }
                                // If stringControlName starts with "dtp" i.e control is a date picker
                                if (stringControlName.StartsWith("dtp"))
                                {
                                    if (objectChild is GsDatePicker && ((GsDatePicker)objectChild).Name == stringControlName)
                                    {
                                        boolSearching = false;
                                        boolFindControlResult = true;
                                    }
                                    if (!boolSearching)
                                    {
                                        break; // Breaks the loop i.e foreach 
                                    }
                                }
                            }
                        }
                        if (!boolSearching)
                        {
                            break; // Breaks the loop i.e foreach 
                        }
                    }
                }
                // If stackpanel has child and if controls is not found in the the control in the previous stackpanel
                if (boolSearching && objStackPanel2.Children.Count > 0)
                {
                    // Retrieves all the child controls of the given stackpanel
                    foreach (object objectOuterChild in objStackPanel2.Children)
                    {
                        // If the control is a stackpanel
                        if (objectOuterChild is StackPanel)
                        {
                            // Retrieves all the child controls of the given stackpanel
                            foreach (object objectChild in (objectOuterChild as StackPanel).Children)
                            {
                                // If stringControlName starts with "txt" i.e control is a text box
                                if (stringControlName.StartsWith("txt"))
                                {
                                    //If the control is a grid
                                    if (objectChild is Grid && (objectChild as Grid).Name.ToString().StartsWith("grdtxtboxClear"))
                                    {
                                        //Loops through all the child controls of the grid
                                        foreach (object objectChildGrid in (objectChild as Grid).Children)
                                        {
                                            // If the control is a gstextbox and name of the control is equal to stringControlName
                                            if (objectChildGrid is GsTextBox && ((GsTextBox)objectChildGrid).Name == stringControlName)
                                            {
                                                // The third panel is the last one tried; a name
                                                // absent from all three leaves the result false.
                                                boolSearching = false;
                                                boolFindControlResult = true;
                                            }
                                            // If boolSearching is flase that is if control is found
                                            if (!boolSearching)
                                            {
                                                break; // Breaks the loop i.e foreach 
                                            }
                                        }
                                        continue; // Continues with the next iteration
                                    }// If the control is a gstextbox and name of the control is equal to given control
                                    if (objectChild is GsTextBox && ((GsTextBox)objectChild).Name == stringControlName)
                                    {
                                        boolSearching = false;
                                        boolFindControlResult = true;
                                    }
                                    // If boolSearching is flase that is if control is found
                                    if (boolSearching)
                                    {
                                        continue; // Continues with the next iteration
                                    }
                                    break; // Breaks the loop i.e foreach 
                                }
                                // If stringControlName starts with "dtp" i.e control is a date picker
                                if (stringControlName.StartsWith("dtp"))
                                {
                                    if (objectChild is GsDatePicker && ((GsDatePicker)objectChild).Name == stringControlName)
                                    {
                                        boolSearching = false;
                                        boolFindControlResult = true;
                                    }
                                    if (!boolSearching)
                                    {
                                        break; // Breaks the loop i.e foreach 
                                    }
                                }
                            }
                        }
                        if (!boolSearching)
                        {
                            break; // Breaks the loop i.e foreach 
                        }
                    }
                }
                // True only when one of the three blocks found a control with exactly this name.
                return boolFindControlResult; // Returns boolFindControl
            }
            catch (Exception ex)
            {
                // Any exception during the walk is shown to the user and reported as not found.
                CommonFunctions.ShowException(ex); // Shows exception
                return false; // Returns boolFindControl
            }
        }

        /// <summary>
        /// Moves focus from the given GsTextBox to the argument control whose ListViewPosition is
        /// one past its own. It tries a text box first, then a date picker with the same derived
        /// name. Focus stays put when the table is null, the field has no row, no row holds the
        /// next position, or neither control exists.
        /// </summary>
        private void MoveToNextControl(object objectControl)
        {
            try
            {
                // A null argument table means there are no rows to follow, so nothing happens.
                if (objDataRptArgTable != null)
                {
                    // The current row is found by matching the text box's GsFieldName against
                    // displayName, and the first match is used if several rows share it. The
                    // argument must be a GsTextBox, or the cast throws into the catch.
                    DataRow[] objDataRowCurrent = objDataRptArgTable.Select("displayName = '" + ((GsTextBox)objectControl).GsFieldName + "'", "");
                    if (objDataRowCurrent.Length > 0)
                    {
                        // Strips every "C", parses the rest as a number and adds one. For example,
                        // "C005" gives 5 + 1 = 6, so the string "6".
                        string stringNextPosition = (Convert.ToDouble(objDataRowCurrent[0]["ListViewPosition"].ToString().Replace("C", "")) + 1).ToString();
                        // The next position is rebuilt by prefix only: "6" becomes "C006", "13"
                        // becomes "C0013", and a four-digit number such as "1000" becomes
                        // "C01000". The lookup below matches only when the table stores positions
                        // in exactly that form.
                        if (stringNextPosition.Length > 3)
                        {
                            stringNextPosition = "C0" + stringNextPosition;
                        }
                        else
                        {
                            stringNextPosition = "C00" + stringNextPosition;
                        }
                        // Exact string match on ListViewPosition, so a gap in the numbering leaves
                        // focus where it is.
                        DataRow[] dataRowAfterThis = objDataRptArgTable.Select("ListViewPosition = '" + stringNextPosition + "'", "");

                        if (dataRowAfterThis.Length > 0)
                        {
                            // Both candidate names are built from the same displayName, because
                            // the row alone does not tell whether the field is shown as a text box
                            // or a date picker.
                            string stringFindControlName = "txt" + GetStringName(dataRowAfterThis[0]["displayName"].ToString());
                            string stringFindControlNameDate = "dtp" + GetStringName(dataRowAfterThis[0]["displayName"].ToString());

                            // The result of FindControl is cast before the null test. A control
                            // found under a "txt" name must therefore be a GsTextBox, or the cast
                            // throws into the catch.
                            GsTextBox objTextBoxNext = (GsTextBox)FindControl(stringFindControlName);
                            if (objTextBoxNext != null)
                            {
                                objTextBoxNext.Focus();
                            }
                            else
                            {
                                // The date picker is tried only when no text box exists under the
                                // "txt" name.
                                GsDatePicker objDatePickerNext = (GsDatePicker)FindControl(stringFindControlNameDate);
                                if (objDatePickerNext != null)
                                {
                                    objDatePickerNext.Focus();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Lookup and cast failures are shown here instead of being passed to the caller.
                CommonFunctions.ShowException(ex);
            }
        }
        /// <summary>
        /// Clears the values that depend on the given GsTextBox. First it clears the text box named
        /// in its row's tag2. Then it clears every text box whose row has this field as parant_1,
        /// and for each cleared child, the text box named in that child's tag2. The method itself
        /// goes only these two levels deep.
        /// </summary>
        private void ClearRelatedTextBox(object objectControl)
        {
            try
            {
                if (objDataRptArgTable != null)
                {
                    // Finds the edited field's own row by matching displayName to GsFieldName. The
                    // argument must be a GsTextBox, or the cast throws into the catch.
                    DataRow[] objDataRowFindClear = objDataRptArgTable.Select("displayName = '" + ((GsTextBox)objectControl).GsFieldName + "'", "");
                    // An empty tag2 means the field has no companion box, so this first step is
                    // skipped.
                    if (objDataRowFindClear.Length > 0 && objDataRowFindClear[0]["tag2"].ToString().Length > 0)
                    {
                        string stringFindControlName = "txt" + GetStringName(objDataRowFindClear[0]["tag2"].ToString());
                        object ctrlFindControl = FindControl(stringFindControlName);

                        // Only a non-empty GsTextBox is written, so an empty companion or a
                        // control of another type is left untouched.
                        if (ctrlFindControl != null && ctrlFindControl is GsTextBox && ((GsTextBox)ctrlFindControl).Text.ToString().Length > 0)
                        {
                            ((GsTextBox)ctrlFindControl).Text = "";
                        }
                    }

                    // Selects the child rows, whose parant_1 names this field; with none, the loop
                    // does nothing.
                    objDataRowFindClear = objDataRptArgTable.Select("parant_1 = '" + ((GsTextBox)objectControl).GsFieldName + "'", "");
                    // The foreach reads the array once. Reassigning objDataRowFindClear inside the
                    // loop therefore does not change which child rows are visited.
                    foreach (DataRow objDataRowClearChild in objDataRowFindClear)
                    {
                        string stringFindControlName = "txt" + GetStringName(objDataRowClearChild["displayName"].ToString());
                        object ctrlFindControl = FindControl(stringFindControlName);
                        // A child that is already empty is skipped entirely, including its
                        // description and its tag2 companion. A child with text loses both its
                        // text and its GsDescription.
                        if (ctrlFindControl != null && ctrlFindControl is GsTextBox && ((GsTextBox)ctrlFindControl).Text.ToString().Length > 0)
                        {
                            ((GsTextBox)ctrlFindControl).Text = "";
                            ((GsTextBox)ctrlFindControl).GsDescription = null;
                            // The extra "tag2 <> ''" condition keeps only a child row that names a
                            // companion, so the lookup below runs only when there is one to clear.
                            objDataRowFindClear = objDataRptArgTable.Select("displayName = '" + ((GsTextBox)ctrlFindControl).GsFieldName + "' AND tag2 <> ''", "");
                            if (objDataRowFindClear.Length > 0)
                            {
                                stringFindControlName = "txt" + GetStringName(objDataRowFindClear[0]["tag2"].ToString());
                                ctrlFindControl = FindControl(stringFindControlName);

                                if (ctrlFindControl != null && ctrlFindControl is GsTextBox && ((GsTextBox)ctrlFindControl).Text.ToString().Length > 0)
                                {
                                    ((GsTextBox)ctrlFindControl).Text = "";
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
                     

        #endregion
       
        #region Events

        /// <summary>
        /// Enter runs the same search as the btnSearch button, but only while boolValidation is
        /// true. Every other key, and Enter while boolValidation is false, is ignored.
        /// </summary>
        private void Common_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Return && boolValidation)
                {
                   // Calls the click handler directly with btnSearch as sender and null event
                   // args, so that handler must not rely on its event args here.
                   BtnRepIdsFind_Click(btnSearch , null);
                }
            }
            catch (Exception ValidateException)
            {
                CommonFunctions.ShowException(ValidateException); // Shows the exception
                ValidateException = null; // Clears the variable
            }
        }

        #endregion

        #region ReportingTool

        /// <summary>
        /// Joins the COLUMNNAME of every visible row of table "t1" in
        /// CommonFunctions.objDatasetTosave into one comma-separated list, in the table's row
        /// order.
        /// </summary>
        private string GetColumnNames()
        {
            string stringColumnNames = "";
            DataRow[] objDataRowsVisible;
            try
            {
                // The filter compares VISIBILITY with the exact text 'Y'.
                objDataRowsVisible = CommonFunctions.objDatasetTosave.Tables["t1"].Select("VISIBILITY ='Y'");
                if (objDataRowsVisible.Length > 0)
                {
                    foreach (DataRow objDataRowColumn in objDataRowsVisible)
                    {
                        stringColumnNames += objDataRowColumn["COLUMNNAME"] + ", ";
                    }

                    // Drops the trailing ", " left by the loop; for columns A and B, "A, B, "
                    // becomes "A, B".
                    stringColumnNames = stringColumnNames.Remove(stringColumnNames.Length - 2);
                }
                // Returns an empty string when no row is visible, because the trim runs only after
                // at least one name was added.
                return stringColumnNames;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                // A missing "t1" table or column ends here. Null marks a failure, while the empty
                // string marks no visible column.
                return null;
            }
        }

        /// <summary>
        /// Builds the positional argument array for a report run, with one slot per REPORT row that
        /// has a seqNo, ordered by seqNo. Each slot is filled from the matching text box or date
        /// picker, from a tag4 default, or from the business entity id. Slots the code does not
        /// fill stay null, because a new string array starts with nulls.
        /// </summary>
        private string[] GetStringArguments()
        {
            string[] arrStringRptArg = null;
             DataRow[] objDataRowArr;
            int i = 0;
            // Created only when a DATE row has no picker but has a tag4 offset, to fetch the
            // server's current date.
            Evtaren.G8FAS.Proxy.ListOfValues.clsListOfValues objclsListOfValuesD;
            string stringDate = "", stringTime = "", stringTimeZone = "";
                          

            try
            {
                // The same filter runs twice: here to test that any row qualifies, and again below
                // to get the rows. A null table or no qualifying row returns null, not an empty
                // array.
                if (objDataRptArgTable != null && objDataRptArgTable.Select("type = 'REPORT' and seqNo <> ''", "seqNo ASC").Length > 0)
                {
                    objDataRowArr = objDataRptArgTable.Select("type = 'REPORT' and seqNo <> ''", "seqNo ASC");

                    // The array length equals the row count and i advances once per row, so slot i
                    // belongs to the i-th row in seqNo order.
                    arrStringRptArg = new string[objDataRowArr.Length];
                    foreach (DataRow objDataRowFindControl in objDataRowArr)
                    {
                        // A BE_ID row takes CommonFunctions.stringBeID, whatever control is on the
                        // form.
                        if (objDataRowFindControl["columnName"].ToString() == "BE_ID")
                        {
                            arrStringRptArg[i] = CommonFunctions.stringBeID;
                        }
                        else if (objDataRowFindControl["dataType"].ToString().ToUpper() == "STRING" || objDataRowFindControl["dataType"].ToString().ToUpper() == "DECIMAL")
                        {
                            // Text and decimal rows read the text box named "txt" +
                            // GetStringName(displayName). FindControl runs again for every check
                            // and read.
                            if (FindControl("txt" + GetStringName(objDataRowFindControl["displayName"].ToString())) != null)
                            {
                                if (((GsTextBox)FindControl("txt" + GetStringName(objDataRowFindControl["displayName"].ToString()))).Text.ToString().Length > 0)
                                {
                                    // The box's text is sent as entered, without trimming.
                                    arrStringRptArg[i] = ((GsTextBox)FindControl("txt" + GetStringName(objDataRowFindControl["displayName"].ToString()))).Text;
                                }
                                else
                                {
                                    // An empty text box sends null, not an empty string.
                                    arrStringRptArg[i] = null;
                                }
                            }
                            else if (FindControl("txt" + GetStringName(objDataRowFindControl["displayName"].ToString())) == null)
                            {
                                //Sets tag4 if there is no corresponding textbox
                                // tag4 narrows the month range (for example for report CL009R43)
                                if (objDataRowFindControl.Table.Columns.Contains("tag4") && objDataRowFindControl["tag4"].ToString().Length > 0)
                                {
                                    // With no text box on the form, the tag4 text is sent as the
                                    // value. A row without tag4, or with an empty one, sends null.
                                    arrStringRptArg[i] = objDataRowFindControl["tag4"].ToString();
                                }
                                else
                                {
                                    arrStringRptArg[i] = null;
                                }
                            }
                        }
                        else if (objDataRowFindControl["dataType"].ToString().ToUpper() == "DATE")
                        {
                            // Date rows look for the picker named "dtp" +
                            // GetStringName(displayName).
                            if (FindControl("dtp" + GetStringName(objDataRowFindControl["displayName"].ToString())) != null)
                            {
                                // An empty picker sends null instead of a date. The
                                // invariant DateTimeFormatInfo keeps month names in English, so a
                                // date renders like "05-Mar-24" on any locale.
                                GsDatePicker objDatePickerArg = (GsDatePicker)FindControl("dtp" + GetStringName(objDataRowFindControl["displayName"].ToString()));
                                arrStringRptArg[i] = objDatePickerArg.Value == null ? null : objDatePickerArg.Value.Value.ToString("dd-MMM-yy", new System.Globalization.DateTimeFormatInfo()); //Server only takes the string value in the format dd-mmm-yy
                            }
                            else if (FindControl("dtp" + GetStringName(objDataRowFindControl["displayName"].ToString())) == null)
                            {
                                //Sets tag4 if there is no corresponding textbox 
                                //Defaulted present date
                                if (objDataRowFindControl.Table.Columns.Contains("tag4") && objDataRowFindControl["tag4"].ToString().Length > 0)
                                {
                                    // Here tag4 is a day offset. The service is built from the
                                    // settings named by this window's Tag, and the server date it
                                    // returns is shifted by tag4 days.
                                    objclsListOfValuesD = new Evtaren.G8FAS.Proxy.ListOfValues.clsListOfValues(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                                    // stringStatus and stringResult are fields, not locals, so the
                                    // call also leaves them set for other code in the class. The
                                    // date, time and time zone outputs are not read in this
                                    // method.
                                    objclsListOfValuesD.ServerDefaultDateTimeR1V1(out stringDate, out stringTime, out stringTimeZone, out stringStatus, out stringResult);
                                    if (stringStatus == "SUCCESS")
                                    {
                                        // Converts stringResult[0] to local time, adds tag4 days
                                        // and renders the result in the current culture's default
                                        // DateTime format, not dd-MMM-yy. An offset of "-1" gives
                                        // the day before the server date. A status other than
                                        // SUCCESS leaves this slot null.
                                        arrStringRptArg[i] = CommonFunctions.ConvertToLocalDateTime(stringResult[0]).AddDays(Convert.ToDouble(objDataRowFindControl["tag4"])).ToString();
                                    }
                                }
                                else
                                {
                                    // A date row with neither a picker nor a tag4 offset sends
                                    // null.
                                    arrStringRptArg[i] = null;
                                }
                            }
                        }
                        // i advances for every row, including rows of other data types, whose slot
                        // stays null.
                        i++;
                    }
                    return arrStringRptArg;
                }
                return null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                // A failure anywhere discards the partly filled array and returns null.
                return null;
            }
        }
        /// <summary>
        /// Method is used the get the report parameters
        /// </summary>
        /// <returns></returns>
        private string[] GetStringArgumentsForExcel() 
        {
            // Builds the same positional array as GetStringArguments for the Excel path, with one
            // addition. A text or decimal row that has no text box and no tag4, and whose
            // columnName is P_SELECT_FLAG, takes its value from DepartmentCondition().
            string[] arrStringRptArg = null;
            DataRow[] objDataRowArr;
            int i = 0;
            Evtaren.G8FAS.Proxy.ListOfValues.clsListOfValues objclsListOfValuesD;
            string stringDate = "", stringTime = "", stringTimeZone = "";


            try
            {
                if (objDataRptArgTable != null && objDataRptArgTable.Select("type = 'REPORT' and seqNo <> ''", "seqNo ASC").Length > 0)
                {
                    objDataRowArr = objDataRptArgTable.Select("type = 'REPORT' and seqNo <> ''", "seqNo ASC");

                    arrStringRptArg = new string[objDataRowArr.Length];
                    foreach (DataRow objDataRowFindControl in objDataRowArr)
                    {
                        // BE_ID rows again take CommonFunctions.stringBeID, so both builders put
                        // the same entity id in the same slot.
                        if (objDataRowFindControl["columnName"].ToString() == "BE_ID")
                        {
                            arrStringRptArg[i] = CommonFunctions.stringBeID;
                        }
                        else if (objDataRowFindControl["dataType"].ToString().ToUpper() == "STRING" || objDataRowFindControl["dataType"].ToString().ToUpper() == "DECIMAL")
                        {
                            if (FindControl("txt" + GetStringName(objDataRowFindControl["displayName"].ToString())) != null)
                            {
                                if (((GsTextBox)FindControl("txt" + GetStringName(objDataRowFindControl["displayName"].ToString()))).Text.ToString().Length > 0)
                                {
                                    arrStringRptArg[i] = ((GsTextBox)FindControl("txt" + GetStringName(objDataRowFindControl["displayName"].ToString()))).Text;
                                }
                                else
                                {
                                    arrStringRptArg[i] = null;
                                }
                            }
                            else if (FindControl("txt" + GetStringName(objDataRowFindControl["displayName"].ToString())) == null)
                            {
                                //Sets tag4 if there is no corresponding textbox
                                // tag4 narrows the month range (for example for report CL009R43)
                                if (objDataRowFindControl.Table.Columns.Contains("tag4") && objDataRowFindControl["tag4"].ToString().Length > 0)
                                {
                                    arrStringRptArg[i] = objDataRowFindControl["tag4"].ToString();
                                }
                                else if (objDataRowFindControl["columnName"].ToString() == "P_SELECT_FLAG")
                                {
                                    // tag4 takes precedence, so DepartmentCondition() is used for
                                    // P_SELECT_FLAG only when that row has no tag4 value.
                                    arrStringRptArg[i] = DepartmentCondition();
                                }
                                else
                                {
                                    arrStringRptArg[i] = null;
                                }
                            }
                        }
                        else if (objDataRowFindControl["dataType"].ToString().ToUpper() == "DATE")
                        {
                            if (FindControl("dtp" + GetStringName(objDataRowFindControl["displayName"].ToString())) != null)
                            {
                                GsDatePicker objDatePickerArg = (GsDatePicker)FindControl("dtp" + GetStringName(objDataRowFindControl["displayName"].ToString()));
                                arrStringRptArg[i] = objDatePickerArg.Value == null ? null : objDatePickerArg.Value.Value.ToString("dd-MMM-yy", new System.Globalization.DateTimeFormatInfo()); //Server only takes the string value in the format dd-mmm-yy
                            }
                            else if (FindControl("dtp" + GetStringName(objDataRowFindControl["displayName"].ToString())) == null)
                            {
                                //Sets tag4 if there is no corresponding textbox 
                                //Defaulted present date
                                if (objDataRowFindControl.Table.Columns.Contains("tag4") && objDataRowFindControl["tag4"].ToString().Length > 0)
                                {
                                    // The Excel path fetches the server date the same way, with
                                    // one service call per such row.
                                    objclsListOfValuesD = new Evtaren.G8FAS.Proxy.ListOfValues.clsListOfValues(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                                    objclsListOfValuesD.ServerDefaultDateTimeR1V1(out stringDate, out stringTime, out stringTimeZone, out stringStatus, out stringResult);
                                    if (stringStatus == "SUCCESS")
                                    {
                                        // The server date plus tag4 days is rendered in the
                                        // current culture's default format. When the call does not
                                        // report SUCCESS, the slot stays null.
                                        arrStringRptArg[i] = CommonFunctions.ConvertToLocalDateTime(stringResult[0]).AddDays(Convert.ToDouble(objDataRowFindControl["tag4"])).ToString();
                                    }
                                }
                                else
                                {
                                    arrStringRptArg[i] = null;
                                }
                            }
                        }
                        i++;
                    }
                    // The returned array is in seqNo order, with null for every argument left
                    // blank.
                    return arrStringRptArg;
                }
                return null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                return null;
            }
        }
        /// <summary>
        /// Builds the report's display parameters as "name--&gt;value" strings, with ten fixed
        /// header values passed ahead of them. Each row with a rptPmName other than "BEID" adds an
        /// entry. Text rows can add further entries for their tag2 companion and for rptPmName_1.
        /// With no such row the method returns null, and a null table ends in the catch with null.
        /// </summary>
        private string[] GetStringReportParam()
        {
            string[] arrStringRptArg = null;
            string[] arrStringRptArgdefault;
            string stringTextValue = "";
            string stringTextValue1 = "";
            string stringReportParam = "";
            string stringReportParam1 = "";
           
           // Outputs of the server date call; of these, only stringDate is read, in the date
           // branch.
           string stringDate = "", stringTime = "", stringTimeZone = "";

            DataRow[] objDatarowRptArg;

            List<string> objListReportParam = null;
            Evtaren.G8FAS.Proxy.ListOfValues.clsListOfValues objclsListOfValuesD;
            
            try
            {
                // Only rows that name a report parameter take part, in the table's row order.
                objDatarowRptArg = objDataRptArgTable.Select("rptPmName <> ''");
                if (objDatarowRptArg.Length > 0)
                {
                    objListReportParam = new List<string>();

                    foreach (DataRow objDataRowReportArg in objDatarowRptArg)
                    {
                        if (objDataRowReportArg.Table.Columns.Contains("rptPmName") && objDataRowReportArg["rptPmName"].ToString().Length > 0 && objDataRowReportArg["rptPmName"].ToString() != "BEID")
                        {
                            // Currency and exchange-rate rows carry no user value. They send the
                            // report formats held in CommonFunctions under the fixed names
                            // CurrencyFormat and ExrateFormat.
                            if (objDataRowReportArg["ColumnName"].ToString().ToUpper() == "CURRENCYDATE" || objDataRowReportArg["ColumnName"].ToString().ToUpper() == "EXRATEFORMAT")
                            {
                                if (objDataRowReportArg["ColumnName"].ToString().ToUpper() == "CURRENCYDATE")
                                {
                                    stringReportParam = "CurrencyFormat-->" + CommonFunctions.stringRptCurrency;
                                }
                                else
                                {
                                    stringReportParam = "ExrateFormat-->" + CommonFunctions.stringRptExrate;
                                }

                            }
                            else if (objDataRowReportArg["dataType"].ToString().ToUpper() == "STRING" || objDataRowReportArg["dataType"].ToString().ToUpper() == "DECIMAL")
                            {

                                // With no text box on the form, the entry carries the tag4
                                // default, or a single space when tag4 is missing or empty. It is
                                // added by the shared check after the branches.
                                if (FindControl("txt" + GetStringName(objDataRowReportArg["displayName"].ToString())) == null)
                                {
                                    //Sets tag4 if there is no corresponding textbox 
                                    //Pass the default values in tag4
                                    if (objDataRowReportArg.Table.Columns.Contains("tag4") && objDataRowReportArg["tag4"].ToString().Length > 0)
                                    {
                                        stringTextValue = objDataRowReportArg["tag4"].ToString();
                                    }
                                    else
                                    {
                                        stringTextValue = " ";
                                    }
                                    // For example, rptPmName "P" with tag4 "X" gives "P-->X", and
                                    // with no tag4 it gives "P--> ".
                                    stringReportParam = objDataRowReportArg["rptPmName"].ToString() + "-->" + stringTextValue;
                                }
                                else if (FindControl("txt" + GetStringName(objDataRowReportArg["displayName"].ToString())) != null && ((GsTextBox)FindControl("txt" + GetStringName(objDataRowReportArg["displayName"].ToString()))).Text.ToString().Length > 0)
                                {

                                    // A filled text box adds its entry at once, followed by its
                                    // tag2 companion entry, so the companion follows its parent in
                                    // the list.
                                    stringTextValue = ((GsTextBox)FindControl("txt" + GetStringName(objDataRowReportArg["displayName"].ToString()))).Text.ToString();
                                    stringReportParam = objDataRowReportArg["rptPmName"].ToString() + "-->" + stringTextValue;
                                    objListReportParam.Add(stringReportParam);
                                    // Set to null so that the shared add after the branches does
                                    // not add this entry a second time.
                                    stringReportParam = null;

                                    // The tag2 field must have its own text box on the form. If
                                    // FindControl finds none, reading Text throws and the whole
                                    // method returns null through the catch.
                                    if (objDataRowReportArg["tag2"].ToString() != "" && objDataRowReportArg["tag2"].ToString() != null)
                                    {
                                        // The companion entry is named by tag2 with spaces
                                        // removed. Its value is that companion box's text, which
                                        // may be empty.
                                        stringReportParam = objDataRowReportArg["tag2"].ToString().Replace(" ", "") + "-->" + ((GsTextBox)FindControl("txt" + GetStringName(objDataRowReportArg["tag2"].ToString().Replace(" ", "")))).Text.ToString(); //BEDepId
                                        objListReportParam.Add(stringReportParam);
                                        stringReportParam = null;
                                    }

                                }

                                else
                                {
                                    // A text box that exists but is empty sends the name with
                                    // nothing after the separator. This differs from the single
                                    // space used when no box exists.
                                    stringReportParam = objDataRowReportArg["rptPmName"].ToString() + "-->";
                                }
                                // A second parameter named in rptPmName_1 reads the text box whose
                                // name is derived from that parameter name itself; an empty or
                                // missing box gives a single space. The entry is held in
                                // stringReportParam1 and added after the main entry.
                                if (objDataRowReportArg.Table.Columns.Contains("rptPmName_1") && objDataRowReportArg["rptPmName_1"].ToString().Length > 0)
                                {

                                    if (FindControl("txt" + GetStringName(objDataRowReportArg["rptPmName_1"].ToString())) != null && ((GsTextBox)FindControl("txt" + GetStringName(objDataRowReportArg["rptPmName_1"].ToString()))).Text.ToString().Length > 0)
                                    {
                                        stringTextValue1 = ((GsTextBox)FindControl("txt" + GetStringName(objDataRowReportArg["rptPmName_1"].ToString()))).Text.ToString();
                                    }
                                    else
                                    {
                                        stringTextValue1 = " ";
                                    }
                                    //Report parameter 1
                                    stringReportParam1 = objDataRowReportArg["rptPmName_1"].ToString() + "-->" + stringTextValue1;
                                }
                            }
                            else if (objDataRowReportArg["dataType"].ToString().ToUpper() == "DATE")
                            {
                                // A date row without a picker sends the server date shifted by
                                // tag4 days when tag4 is set, and a single space otherwise.
                                if (FindControl("dtp" + GetStringName(objDataRowReportArg["displayName"].ToString())) == null)
                                {
                                    //Sets tag4 if there is no corresponding textbox 
                                    //Defaulted present date
                                    if (objDataRowReportArg.Table.Columns.Contains("tag4") && objDataRowReportArg["tag4"].ToString().Length > 0)
                                    {
                                        objclsListOfValuesD = new Evtaren.G8FAS.Proxy.ListOfValues.clsListOfValues(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                                        objclsListOfValuesD.ServerDefaultDateTimeR1V1(out stringDate, out stringTime, out stringTimeZone, out stringStatus, out stringResult);
                                        if (stringStatus == "SUCCESS")
                                        {
                                            // Converts the stringDate output, whereas the argument
                                            // builders convert stringResult[0]. The result is
                                            // rendered in the current culture's default DateTime
                                            // format.
                                            stringTextValue = CommonFunctions.ConvertToLocalDateTime(stringDate).AddDays(Convert.ToDouble(objDataRowReportArg["tag4"])).ToString();
                                        }
                                    }
                                    else
                                    {
                                        stringTextValue = " ";
                                    }
                                }
                                else
                                {
                                    if (FindControl("dtp" + GetStringName(objDataRowReportArg["displayName"].ToString())) != null && ((GsDatePicker)FindControl("dtp" + GetStringName(objDataRowReportArg["displayName"].ToString()))).Value != null)
                                    {
                                        // A picked date is formatted with
                                        // DateTimeValueConverter.stringDateFormat, the same format
                                        // sent as a header value, not the dd-MMM-yy used for
                                        // arguments. An empty picker gives a single space.
                                        stringTextValue = ((GsDatePicker)FindControl("dtp" + GetStringName(objDataRowReportArg["displayName"].ToString()))).Value.Value.ToString(DateTimeValueConverter.stringDateFormat);
                                    }
                                    else
                                    {
                                        stringTextValue = " ";
                                    }
                                }
                                stringReportParam = objDataRowReportArg["rptPmName"].ToString() + "-->" + stringTextValue;
                            }
                            // Skips the entry only when a branch set it to null after adding it
                            // itself.
                            if (stringReportParam != null)
                            {
                                objListReportParam.Add(stringReportParam);
                            }
                            // The rptPmName_1 entry goes right after its main entry and is then
                            // reset so it is not repeated for later rows.
                            if (stringReportParam1 != "")
                            {
                                //Report parameter 1
                                objListReportParam.Add(stringReportParam1);
                                stringReportParam1 = "";
                            }
                        }
                    }
                    arrStringRptArg = objListReportParam.ToArray();

                    arrStringRptArgdefault = new string[] {CommonFunctions.stringBOName, CommonFunctions.stringAddress,
																	DateTimeValueConverter.stringDateFormat, CommonFunctions.stringRptQtyFormat, CommonFunctions.stringRptVolume ,CommonFunctions.stringRptWeight, 
															System.Configuration.ConfigurationManager.AppSettings["Copyright"].ToString(),
															((this.stringDetailID != null ? this.stringDetailID : objDataRowSelecedRep["reportId"].ToString())),
											((TextBox)FindControl("txtReportFormat")).Text.ToString(),objDataRowSelecedRep["reportName"].ToString()};
                    // The header array is passed to ConcatenateArrays ahead of the row entries,
                    // and the result is cast back to a string array.
                    arrStringRptArg = (string[])CommonFunctions.ConcatenateArrays(arrStringRptArgdefault, arrStringRptArg);

                }

                // Null when no row names a report parameter.
                return arrStringRptArg;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                return null;
            }
        }
        /// <summary>
        /// Getting the report parameter from the data table
        /// </summary>
        /// <returns></returns>
        private string[] GetStringReportParamForExcel()
        {
            // Builds the parameter list for the Excel export: one "displayName-->value" entry per
            // row with Visibility 'Y', in ListViewPosition order, then
            // CommonFunctions.stringCurrency, with ten header values passed ahead of them. Unlike
            // GetStringReportParam, entries are labelled with displayName, and a tag2 companion is
            // joined into the same value instead of getting its own entry.
            string[] arrStringRptArg = null;
            string[] arrStringRptArgdefault;
            string stringTextValue = "";
            string stringReportParam = "";
            string stringReportParam1 = "";

            DataRow[] objDatarowRptArg;

            List<string> objListReportParam = null;
            
            
            try
            {
                // Sorting by ListViewPosition uses the same ordering that MoveToNextControl
                // follows.
                objDatarowRptArg = objDataRptArgTable.Select("Visibility = 'Y'", "ListViewPosition ASC");
                if (objDatarowRptArg.Length > 0)
                {
                    objListReportParam = new List<string>();

                    foreach (DataRow objDataRowReportArg in objDatarowRptArg)
                    {
                         if (objDataRowReportArg["dataType"].ToString().ToUpper() == "STRING" || objDataRowReportArg["dataType"].ToString().ToUpper() == "DECIMAL")
                        {

                                // Only a text box with text supplies a value; a missing or empty
                                // box gives a single space.
                                if (FindControl("txt" + GetStringName(objDataRowReportArg["displayName"].ToString().Replace(" ",""))) != null && ((GsTextBox)FindControl("txt" + GetStringName(objDataRowReportArg["displayName"].ToString().Replace(" ", "")))).Text.ToString().Length > 0)
                                {
                                    stringTextValue = ((GsTextBox)FindControl("txt" + GetStringName(objDataRowReportArg["displayName"].ToString().Replace(" ", "")))).Text.ToString();

                                    if (objDataRowReportArg["tag2"].ToString() != "" && objDataRowReportArg["tag2"].ToString() != null)
                                    {
                                        // The companion's text is appended after a comma; for
                                        // example, "A1" and "7" give "A1,7". The tag2 text box
                                        // must exist, or the dereference throws and the method
                                        // returns null.
                                        stringTextValue = stringTextValue + "," + ((GsTextBox)FindControl("txt" + GetStringName(objDataRowReportArg["tag2"].ToString().Replace(" ", "")))).Text.ToString(); //BEDepId
                                    }

                                }

                                else
                                {
                                    stringTextValue = " ";
                                }

                                // A value of "%" alone, ignoring surrounding spaces, is sent as an
                                // empty string.
                                if (stringTextValue.ToString().Trim() == "%")
                                {
                                    stringTextValue = "";
                                }
                                // For a P_BEDEP_ID column, an empty companion leaves a trailing
                                // comma, which is dropped: "A1" and "" give "A1," and then "A1".
                                if (objDataRowReportArg["columnName"].ToString().Contains("P_BEDEP_ID") && stringTextValue.EndsWith(","))
                                {
                                    stringTextValue = stringTextValue.Remove(stringTextValue.Length - 1);
                                }

                                 //objDataRowReportArg["displayName"] For viewing in log file
                                stringReportParam = objDataRowReportArg["displayName"].ToString() + "-->" + stringTextValue;
                        }
                        else if (objDataRowReportArg["dataType"].ToString().ToUpper() == "DATE")
                        {
                                // Dates use the invariant dd-MMM-yy rendering of the argument
                                // builders, not stringDateFormat. An empty or missing picker gives
                                // a single space.
                                if (FindControl("dtp" + GetStringName(objDataRowReportArg["displayName"].ToString().Replace(" ", ""))) != null && ((GsDatePicker)FindControl("dtp" + GetStringName(objDataRowReportArg["displayName"].ToString().Replace(" ", "")))).Value != null)
                                {
                                    stringTextValue = ((GsDatePicker)FindControl("dtp" + GetStringName(objDataRowReportArg["displayName"].ToString().Replace(" ", "")))).Value.Value.ToString("dd-MMM-yy", new System.Globalization.DateTimeFormatInfo()); //Server only takes the string value in the format dd-mmm-yy
                                }
                                else
                                {
                                    stringTextValue = " ";
                                }
                                  //objDataRowReportArg["displayName"] For viewing in log file
                                stringReportParam = objDataRowReportArg["displayName"].ToString() + "-->" + stringTextValue;
                        }
                        // Each visible row adds exactly one entry, so positions in the list follow
                        // the visible rows.
                        objListReportParam.Add(stringReportParam);
                        if (stringReportParam1 != "")
                        {
                            //  Report parameter 1
                            objListReportParam.Add(stringReportParam1);
                            stringReportParam1 = "";
                        }
                    }
                    // The currency comes after all field entries, as the last of the row-side
                    // values.
                    objListReportParam.Add(CommonFunctions.stringCurrency);
                    arrStringRptArg = objListReportParam.ToArray();

                    // The header matches GetStringReportParam, except that the ninth value is the
                    // fixed text "REPORTING TOOL" instead of the txtReportFormat text.
                    arrStringRptArgdefault = new string[] {CommonFunctions.stringBOName, CommonFunctions.stringAddress,
																	DateTimeValueConverter.stringDateFormat, CommonFunctions.stringRptQtyFormat, CommonFunctions.stringRptVolume ,CommonFunctions.stringRptWeight, 
															System.Configuration.ConfigurationManager.AppSettings["Copyright"].ToString(),
															((this.stringDetailID != null ? this.stringDetailID : objDataRowSelecedRep["reportId"].ToString())),
											"REPORTING TOOL",objDataRowSelecedRep["reportName"].ToString()};
                    // The header array is passed to ConcatenateArrays ahead of the entries, as in
                    // the report path.
                    arrStringRptArg = (string[])CommonFunctions.ConcatenateArrays(arrStringRptArgdefault, arrStringRptArg);

                }

                // Null when no row is visible, or when anything above throws.
                return arrStringRptArg;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                return null;
            }
        }

               
        /// <summary>
        /// Return String input by removing Blank(' '),Dot('.') and slash('/') to make a string that can be used as a Control Name.
        /// </summary>
        /// <param name="stringInput">String input</param>
        /// <returns>String having no blank, dot and slash</returns>
        private string GetStringName(string stringInput)
        {
            try
            {
                // Strips spaces, dots, slashes, backslashes, hyphens, parentheses and colons. For
                // example, "From Date (A/C)" becomes "FromDateAC", and the control is then looked
                // up as "txtFromDateAC" or "dtpFromDateAC". Two display names that differ only in
                // these characters map to the same control name.
                return stringInput.Replace(" ", "").Replace(".", "").Replace("/", "").Replace("\\", "").Replace("-", "").Replace("(", "").Replace(")", "").Replace(":", "");
            }
            catch (Exception expStringException)
            {
                // A null input throws here and yields null, so callers that prefix "txt" or "dtp"
                // then search for the bare prefix.
                CommonFunctions.ShowException(expStringException); // Shows exception
                return null; // Returns null
            }
        }

        #endregion

    }

}
