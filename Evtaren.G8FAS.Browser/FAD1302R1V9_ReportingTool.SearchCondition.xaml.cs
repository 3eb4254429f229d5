/*
 * Builds filter text for a reporting window from input controls laid out in three column panels,
 * and sets up the window's paging controls. EmptyVerification, CreateAdvSearchExpression and
 * FindControl all walk the same nesting: each panel holds StackPanel rows, and each row holds text
 * boxes, date pickers or grids. SearchCondition resets the shared stringExpression field and lets
 * CreateAdvSearchExpression append one clause per filled field from each panel, then wraps the
 * result; CreateAdvSearchExpression in turn calls FindControl to locate the end picker of a date
 * range. SearchConditionRptLoad builds a separate stringRptExpression from four fixed text boxes,
 * and PageSettings turns the record counters into a page label and button states. Each method
 * shows its errors through CommonFunctions.ShowException instead of rethrowing them.
 */
namespace Evtaren.G8FAS.Browser
{
    /// <summary>
    /// Interaction logic for FAD1302R1V9_ReportingTool.xaml
    /// </summary>
    public partial class FAD1302R1V9_ReportingTool : System.Windows.Window
    {
        /// <summary>
        /// Check whether is there empty mandatory fields before the report runs.
        /// </summary>
        /// <returns></returns>
        private bool EmptyVerification()
        {
            // Starts true and flips to false at the first empty required field. The nested breaks
            // and the panel guards below all key off it, so only one field is ever reported and
            // focused.
            bool blnFlag = true;
            try
            {
                // The third panel is reached only through this guard, so when the first two panels
                // are both empty the method returns true without looking at objStackPanel2.
                if (objStackPanel.Children.Count > 0 || objStackPanel1.Children.Count > 0)
                {
                    // For First Panel
                    if (objStackPanel.Children.Count > 0)
                    {
                        // Each direct child that is a StackPanel holds one row of input controls;
                        // children of any other type are passed over.
                        foreach (object objChildren in objStackPanel.Children)
                        {
                            if (objChildren is System.Windows.Controls.StackPanel)
                            {
                                // Only controls placed directly in a row are checked; a text box
                                // nested inside a Grid in that row is not seen by this loop.
                                foreach (object objGrandChildren in ((System.Windows.Controls.StackPanel)objChildren).Children)
                                {
                                    // Only text boxes whose GsFieldType is Str are treated as
                                    // required; fields of other types may be left blank.
                                    if (objGrandChildren is Evtaren.UserControls.GsTextBox)
                                    {
                                        if (((Evtaren.UserControls.GsTextBox)objGrandChildren).GsFieldType == Evtaren.UserControls.GsTextBox._FieldType.Str)
                                        {
                                            // The text is trimmed first, so a value of only spaces
                                            // fails the check just like an empty one.
                                            if (((Evtaren.UserControls.GsTextBox)objGrandChildren).Text.Trim().Length == 0)
                                            {
                                                // The field name has its colons removed for the
                                                // message, so a label such as "Branch:" appears as
                                                // "Branch"; focus then moves to the field so it can
                                                // be filled in.
                                                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowSystemMessage("SYS_MSG_00065", ((Evtaren.UserControls.GsTextBox)objGrandChildren).GsFieldName.Replace(":", ""), " should not be NULL.", true);
                                                ((Evtaren.UserControls.GsTextBox)objGrandChildren).Focus();
                                                blnFlag = false;
                                            }
                                        }
                                    }
                                    else if (objGrandChildren is Evtaren.UserControls.GsDatePicker)
                                    {
                                        // Date pickers follow the same rule as text boxes: only
                                        // those of field type Str are checked, and they are judged
                                        // by their Text rather than their Value.
                                        if (((Evtaren.UserControls.GsDatePicker)objGrandChildren).GsFieldType == Evtaren.UserControls.GsDatePicker._FieldType.Str)
                                        {
                                            if (((Evtaren.UserControls.GsDatePicker)objGrandChildren).Text.Trim().Length == 0)
                                            {
                                                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowSystemMessage("SYS_MSG_00065", ((Evtaren.UserControls.GsDatePicker)objGrandChildren).GsFieldName.Replace(":", ""), " should not be NULL.", true);
                                                ((Evtaren.UserControls.GsDatePicker)objGrandChildren).Focus();
                                                blnFlag = false;
                                            }
                                        }
                                    }
                                    // Leaves the row as soon as one empty field is found; together
                                    // with the check after the row loop, this ends the whole panel
                                    // scan.
                                    if (!blnFlag)
                                    {
                                        break;
                                    }
                                }
                            }
                            // Stops walking the panel's remaining rows once a row has failed.
                            if (!blnFlag)
                            {
                                break;
                            }
                        }
                    }

                    // For Second Panel
                    if (blnFlag && objStackPanel1.Children.Count > 0)
                    {
                        // The second panel repeats the first panel's walk, and it is entered only
                        // while blnFlag is still true, so a failure in the first panel skips it.
                        foreach (object objChildren in objStackPanel1.Children)
                        {
                            if (objChildren is System.Windows.Controls.StackPanel)
                            {
                                foreach (object objGrandChildren in ((System.Windows.Controls.StackPanel)objChildren).Children)
                                {
                                    if (objGrandChildren is Evtaren.UserControls.GsTextBox)
                                    {
                                        if (((Evtaren.UserControls.GsTextBox)objGrandChildren).GsFieldType == Evtaren.UserControls.GsTextBox._FieldType.Str)
                                        {
                                            if (((Evtaren.UserControls.GsTextBox)objGrandChildren).Text.Trim().Length == 0)
                                            {
                                                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowSystemMessage("SYS_MSG_00065", ((Evtaren.UserControls.GsTextBox)objGrandChildren).GsFieldName.Replace(":", ""), " should not be NULL.", true);
                                                ((Evtaren.UserControls.GsTextBox)objGrandChildren).Focus();
                                                blnFlag = false;
                                            }
                                        }
                                    }
                                    else if (objGrandChildren is Evtaren.UserControls.GsDatePicker)
                                    {
                                        if (((Evtaren.UserControls.GsDatePicker)objGrandChildren).GsFieldType == Evtaren.UserControls.GsDatePicker._FieldType.Str)
                                        {
                                            if (((Evtaren.UserControls.GsDatePicker)objGrandChildren).Text.Trim().Length == 0)
                                            {
                                                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowSystemMessage("SYS_MSG_00065", ((Evtaren.UserControls.GsDatePicker)objGrandChildren).GsFieldName.Replace(":", ""), " should not be NULL.", true);
                                                ((Evtaren.UserControls.GsDatePicker)objGrandChildren).Focus();
                                                blnFlag = false;
                                            }
                                        }
                                    }
                                    if (!blnFlag)
                                    {
                                        break;
                                    }
                                }
                            }
                            if (!blnFlag)
                            {
                                break;
                            }
                        }
                    }

                    // For Third Panel
                    if (blnFlag && objStackPanel2.Children.Count > 0)
                    {
                        // The third panel is checked the same way, again only while blnFlag is
                        // still true.
                        foreach (object objChildren in objStackPanel2.Children)
                        {
                            if (objChildren is System.Windows.Controls.StackPanel)
                            {
                                foreach (object objGrandChildren in ((System.Windows.Controls.StackPanel)objChildren).Children)
                                {
                                    if (objGrandChildren is Evtaren.UserControls.GsTextBox)
                                    {
                                        if (((Evtaren.UserControls.GsTextBox)objGrandChildren).GsFieldType == Evtaren.UserControls.GsTextBox._FieldType.Str)
                                        {
                                            if (((Evtaren.UserControls.GsTextBox)objGrandChildren).Text.Trim().Length == 0)
                                            {
                                                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowSystemMessage("SYS_MSG_00065", ((Evtaren.UserControls.GsTextBox)objGrandChildren).GsFieldName.Replace(":", ""), " should not be NULL.", true);
                                                ((Evtaren.UserControls.GsTextBox)objGrandChildren).Focus();
                                                blnFlag = false;
                                            }
                                        }
                                    }
                                    else if (objGrandChildren is Evtaren.UserControls.GsDatePicker)
                                    {
                                        if (((Evtaren.UserControls.GsDatePicker)objGrandChildren).GsFieldType == Evtaren.UserControls.GsDatePicker._FieldType.Str)
                                        {
                                            if (((Evtaren.UserControls.GsDatePicker)objGrandChildren).Text.Trim().Length == 0)
                                            {
                                                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowSystemMessage("SYS_MSG_00065", ((Evtaren.UserControls.GsDatePicker)objGrandChildren).GsFieldName.Replace(":", ""), " should not be NULL.", true);
                                                ((Evtaren.UserControls.GsDatePicker)objGrandChildren).Focus();
                                                blnFlag = false;
                                            }
                                        }
                                    }
                                    if (!blnFlag)
                                    {
                                        break;
                                    }
                                }
                            }
                            if (!blnFlag)
                            {
                                break;
                            }
                        }
                    }
                }
                // True means every Str text box and date picker in the scanned panels had
                // non-blank text, which includes the case where the panels hold no controls at
                // all.
                return blnFlag;
            }
            catch (System.Exception e)
            {
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowException(e);
                // Any exception counts as a failed check, so the report does not run.
                return false;
            }
        }

        /// <summary>
        /// Construct Scearch Condition
        /// </summary>
        private void SearchCondition()
        {
            // Cleared first because CreateAdvSearchExpression only appends to this field; without
            // the reset, clauses from an earlier search would remain.
            stringExpression = "";
            try
            {
                //   Check whether Panel is not empty.
                if ((objDataRowSelecedRep["type"].ToString().ToUpper() != "REPORT"))
                {
                    // The type test is case-insensitive through ToUpper. For a selected row of
                    // type REPORT no panel is read and stringExpression stays empty; otherwise
                    // clauses appear in panel order first, second, third.
                    if (objStackPanel.Children.Count > 0)
                        CreateAdvSearchExpression(objStackPanel);
                    if (objStackPanel1.Children.Count > 0)
                        CreateAdvSearchExpression(objStackPanel1);
                    if (objStackPanel2.Children.Count > 0)
                        CreateAdvSearchExpression(objStackPanel2);
                    // Each clause from CreateAdvSearchExpression ends in "AND ", so the last four
                    // characters are cut and the rest is wrapped. For example, "CODE LIKE 'AB%'
                    // AND " becomes "AND(CODE LIKE 'AB%' )", and the space before the closing
                    // bracket is left over from the removed tail.
                    if (stringExpression.Length > 3)
                    {
                        if (stringExpression.EndsWith("AND "))
                            stringExpression = "AND(" + stringExpression.Remove(stringExpression.Length - 4) + ")";
                    }
                }
            }
            catch (System.Exception e)
            {
                // The error is shown and not rethrown, so the caller gets no other signal;
                // stringExpression keeps whatever text it held when the failure happened.
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowException(e);
            }
        }

        /// <summary>
        /// Construct Search Condition for Report Loader Tool.
        /// </summary>
        private void SearchConditionRptLoad()
        {
            // Each of these four holds one clause, or an empty string when its box is blank.
            string stringRptID = "";
            string stringRptName = "";
            string stringSvcID = "";
            string stringType = "";
            stringRptExpression = "";

            try
            {
                // The wait cursor stays up while the clauses are built and is put back in the
                // finally block whether or not an error occurs.
                this.Cursor = System.Windows.Input.Cursors.Wait;
                // A box counts as filled only if something other than '%' remains, so "%" or "%%"
                // adds no clause. Single quotes are doubled and the trimmed text is used as typed,
                // with no wildcard added; O'Neil% gives " reportId Like 'O''Neil%' and".
                stringRptID = txtID.Text.ToString().Replace("%", "").Length > 0 ? " reportId Like '" + (txtID.Text.Trim().Replace("'", "''")) + "' and" : "";
                stringRptName = txtReportName.Text.ToString().Replace("%", "").Length > 0 ? " reportName Like '" + (txtReportName.Text.Trim().Replace("'", "''")) + "' and" : "";
                stringSvcID = txtServices.Text.ToString().Replace("%", "").Length > 0 ? " ref_1 Like '" + (txtServices.Text.Trim().Replace("'", "''")) + "' and" : "";
                // The type clause is the only one without a trailing "and", since it is always
                // last in the concatenation.
                stringType = txtType.Text.ToString().Replace("%", "").Length > 0 ? " type Like '" + (txtType.Text.Trim().Replace("'", "''")) + "'" : "";

                // Clauses join in the fixed order ID, name, service, type, and the leading space
                // on each keeps them apart.
                stringRptExpression = stringRptID + stringRptName + stringSvcID + stringType;
                if (stringRptExpression.Length > 0)
                {
                    // A trailing "and" means the type box was blank, so it is cut. ID "R1%" and
                    // name "Sales" give " reportId Like 'R1%' and reportName Like 'Sales' and",
                    // which becomes "and( reportId Like 'R1%' and reportName Like 'Sales' )". With
                    // a type clause the text ends in a quote and is wrapped as it stands.
                    if (stringRptExpression.EndsWith("and"))
                        stringRptExpression = "and(" + stringRptExpression.Remove(stringRptExpression.Length - 3) + ")";
                    else
                        stringRptExpression = "and(" + stringRptExpression + ")";
                }
                else
                    stringRptExpression = "";
            }
            catch (System.Exception e)
            {
                // The error is shown and swallowed; stringRptExpression keeps its last assigned
                // value, which is empty if the failure came before the clauses were joined.
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowException(e);
            }
            finally
            {
                this.Cursor = System.Windows.Input.Cursors.Arrow;
            }
        }

        /// <summary>
        /// To set Enable Disable of Buttons according to the search results.
        /// </summary>
        private void PageSettings()
        {
            try
            {
                // Both counters are set by the branches below before they are used.
                int totalPages = 0;
                int currentPage = 0;
                // Page count is a ceiling division with a floor of 1: 45 records at 20 per page
                // give 45/20 = 2, plus 1 for the remainder 5, so 3 pages; 40 records give exactly
                // 2; 0 records still give 1. A zero intMaxRow with any records makes the division
                // throw, which the catch reports.
                if (intTotalRecord <= this.intMaxRow)
                    totalPages = 1;
                else
                    totalPages = intTotalRecord / this.intMaxRow + (intTotalRecord % this.intMaxRow == 0 ? 0 : 1);

                // The current page uses the same ceiling rule on intRecordFrom: with 20 rows per
                // page, 21 gives 1 + 1 = page 2, 40 gives exactly 2, and any value up to 20 gives
                // page 1.
                if (intRecordFrom <= this.intMaxRow)
                    currentPage = 1;
                else
                    currentPage = intRecordFrom / this.intMaxRow + (intRecordFrom % this.intMaxRow == 0 ? 0 : 1);

                // Shown as current/total, so page 2 of 3 reads "2/3".
                txtPageNo.Text = currentPage.ToString() + "/" + totalPages.ToString();
                // First and Previous start disabled so the single-page case leaves them off; the
                // multi-page branch below sets them again.
                btnFirst.IsEnabled = false;
                btnPrevious.IsEnabled = false;

                // With one page the whole navigation panel is hidden and Next and Last keep
                // whatever state they already had. WPF's Hidden still reserves the panel's layout
                // space.
                if (totalPages == 1)
                    stkpanelNavigation.Visibility = System.Windows.Visibility.Hidden;
                else
                {
                    stkpanelNavigation.Visibility = System.Windows.Visibility.Visible;

                    // On the last page there is no further page, so Next and Last are disabled; on
                    // any other page they are enabled.
                    if (currentPage == totalPages)
                    {
                        btnNext.IsEnabled = false;
                        btnLast.IsEnabled = false;
                    }
                    else
                    {
                        btnNext.IsEnabled = true;
                        btnLast.IsEnabled = true;
                    }

                    // First and Previous are enabled on every page except page 1, so page 2 of 3
                    // ends with all four buttons enabled.
                    if (currentPage == 1)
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
            catch (System.Exception e)
            {
                // Errors are reported and swallowed, leaving the label and buttons as they were
                // when the failure happened.
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowException(e);
                e = null;
            }
        }

        /// <summary>
        /// This function to construct advance search expression.
        /// </summary>
        public void CreateAdvSearchExpression(System.Windows.Controls.StackPanel objStackPanelColumn)
        {
            // Holds the argument rows that share the current date picker's display name.
            System.Data.DataRow[] drAdvSearch;
            Evtaren.UserControls.GsDatePicker objDtpTo = null;
            string stringControlName = "";
            try
            {
                // Appends one clause, ending in "AND ", to the shared stringExpression for each
                // filled field in this panel. It never clears the field, so callers reset it
                // first, as SearchCondition does.
                if (objStackPanelColumn.Children.Count > 0)
                {
                    foreach (object objStchildChildren in objStackPanelColumn.Children)
                    {
                        if (objStchildChildren is System.Windows.Controls.StackPanel)
                        {
                            foreach (object objchildChildren in ((System.Windows.Controls.StackPanel)objStchildChildren).Children)
                            {
                                // A text box contributes only when its text holds something
                                // besides '%' and its field type is not Num; its Tag supplies the
                                // left-hand side of the clause.
                                if (objchildChildren is Evtaren.UserControls.GsTextBox && ((Evtaren.UserControls.GsTextBox)objchildChildren).Text.ToString().Replace("%", "").Length > 0 && ((Evtaren.UserControls.GsTextBox)objchildChildren).GsFieldType != Evtaren.UserControls.GsTextBox._FieldType.Num)
                                {
                                    // The field must also match a non-REPORT row of
                                    // objDataRptArgTable by its GsFieldName; when no table is
                                    // loaded, nothing is added.
                                    if (objDataRptArgTable != null && objDataRptArgTable.Select("type <> 'REPORT' AND displayname = '" + ((Evtaren.UserControls.GsTextBox)objchildChildren).GsFieldName + "'").Length > 0)
                                    {
                                        // Text that already starts or ends with '%' is used as
                                        // typed; otherwise '%' is appended for a prefix match.
                                        // With Tag CODE, "AB" gives "CODE LIKE 'AB%' AND " and
                                        // "%AB" gives "CODE LIKE '%AB' AND ", with quotes doubled
                                        // in both forms.
                                        if (((Evtaren.UserControls.GsTextBox)objchildChildren).Text.ToString().Trim().StartsWith("%") || ((Evtaren.UserControls.GsTextBox)objchildChildren).Text.ToString().Trim().EndsWith("%"))
                                            stringExpression += ((Evtaren.UserControls.GsTextBox)objchildChildren).Tag.ToString() + " LIKE '" + ((Evtaren.UserControls.GsTextBox)objchildChildren).Text.ToString().Trim().Replace("'", "''") + "' AND ";
                                        else
                                            stringExpression += ((Evtaren.UserControls.GsTextBox)objchildChildren).Tag.ToString() + " LIKE '" + ((Evtaren.UserControls.GsTextBox)objchildChildren).Text.ToString().Trim().Replace("'", "''") + "%' AND ";
                                    }
                                }
                                else if (objchildChildren is Evtaren.UserControls.GsDatePicker)
                                {
                                    // A date picker without a value adds nothing, and its field
                                    // type is not checked here.
                                    if (((Evtaren.UserControls.GsDatePicker)objchildChildren).Value.HasValue)
                                    {
                                        // Same non-REPORT lookup as for text boxes.
                                        if (objDataRptArgTable != null && objDataRptArgTable.Select("type <> 'REPORT' AND displayname = '" + ((Evtaren.UserControls.GsDatePicker)objchildChildren).GsFieldName + "'").Length > 0)
                                        {
                                            // The lookup above found a row with this display name,
                                            // so this wider Select returns at least one row. Row
                                            // [0] is the one with the lowest ListViewPosition
                                            // among all rows of that name, whatever their type.
                                            drAdvSearch = objDataRptArgTable.Select("displayName = '" + ((Evtaren.UserControls.GsDatePicker)objchildChildren).GsFieldName + "'", "ListViewPosition ASC");
                                            // A non-empty tag3 on that row suppresses the clause;
                                            // when the column is missing or empty, one of the
                                            // three forms below is chosen.
                                            if (!drAdvSearch[0].Table.Columns.Contains("tag3") || (drAdvSearch[0].Table.Columns.Contains("tag3") && drAdvSearch[0]["tag3"].ToString().Length == 0))
                                            {
                                                // tag1 equal to "Y" with a non-empty tag2 makes this
                                                // picker the start of a BETWEEN range, so its end
                                                // picker has to be found.
                                                if ((drAdvSearch != null) && (drAdvSearch.Length > 0) && (drAdvSearch[0].Table.Columns.Contains("tag1")) && (drAdvSearch[0].Table.Columns.Contains("tag2")) && (drAdvSearch[0]["tag1"].ToString() == "Y") && (drAdvSearch[0]["tag2"].ToString().Length > 0))
                                                {
                                                    // The end picker's control name is "dtp" followed by
                                                    // whatever GetStringName returns for tag2.
                                                    stringControlName = "dtp" + GetStringName(drAdvSearch[0]["tag2"].ToString());
                                                    // FindControl matches only GsDatePicker controls for
                                                    // names beginning with "dtp", so this cast receives
                                                    // either such a picker or null.
                                                    objDtpTo = (Evtaren.UserControls.GsDatePicker)FindControl(stringControlName);
                                                    // Dates are written as dd-MMM-yy using a new
                                                    // DateTimeFormatInfo, which is culture-invariant, so
                                                    // the month abbreviation does not change with the
                                                    // user's locale. The AND inside BETWEEN is not at
                                                    // the end, so SearchCondition's trimming leaves it
                                                    // intact.
                                                    if (objDtpTo != null && objDtpTo.Value.HasValue)
                                                    {
                                                        // An end picker without a value falls back to the
                                                        // equality test below.
                                                        stringExpression += "To_Date(" + ((Evtaren.UserControls.GsDatePicker)objchildChildren).Tag.ToString() + ") BETWEEN To_Date('" + ((Evtaren.UserControls.GsDatePicker)objchildChildren).Value.Value.ToString("dd-MMM-yy", new System.Globalization.DateTimeFormatInfo()) + "') AND To_Date('" + objDtpTo.Value.Value.ToString("dd-MMM-yy", new System.Globalization.DateTimeFormatInfo()) + "') AND ";

                                                    }
                                                    else
                                                        stringExpression += "To_Date(" + ((Evtaren.UserControls.GsDatePicker)objchildChildren).Tag.ToString() + ") = To_Date('" + ((Evtaren.UserControls.GsDatePicker)objchildChildren).Value.Value.ToString("dd-MMM-yy", new System.Globalization.DateTimeFormatInfo()) + "') AND ";
                                                }
                                                else if ((drAdvSearch != null) && (drAdvSearch.Length > 0) && (drAdvSearch[0].Table.Columns.Contains("parant_1")) && (drAdvSearch[0]["parant_1"].ToString().Contains(">") || drAdvSearch[0]["parant_1"].ToString().Contains("<")))
                                                {
                                                    // When parant_1 holds a '>' or '<', its whole text
                                                    // is placed as the operator between the column and
                                                    // the date, and any space before To_Date has to come
                                                    // from parant_1 itself. Rows matching none of the
                                                    // conditions get an equality test.
                                                    stringExpression += "To_Date(" + ((Evtaren.UserControls.GsDatePicker)objchildChildren).Tag.ToString() + ") " + drAdvSearch[0]["parant_1"].ToString() + "To_Date('" + ((Evtaren.UserControls.GsDatePicker)objchildChildren).Value.Value.ToString("dd-MMM-yy", new System.Globalization.DateTimeFormatInfo()) + "') AND ";
                                                }
                                                else
                                                    stringExpression += "To_Date(" + ((Evtaren.UserControls.GsDatePicker)objchildChildren).Tag.ToString() + ") = To_Date('" + ((Evtaren.UserControls.GsDatePicker)objchildChildren).Value.Value.ToString("dd-MMM-yy", new System.Globalization.DateTimeFormatInfo()) + "') AND ";

                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }


            }
            catch (System.Exception e)
            {
                // Errors are shown and swallowed; stringExpression keeps the clauses appended
                // before the failure, so SearchCondition may still wrap a partial expression.
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowException(e);
            }
        }

        /// <summary>
        /// to Find the control in the three panel for setting upper Range value in Advance Search
        /// </summary>
        /// <returns></returns>
        private object FindControl(string stringControlName)
        {
            bool blnChildNotFound = true;
            try
            {
                // Panels are searched in the order first, second, third, and rows in their own
                // order, so when two controls share a name the earliest one is returned.
                if (objStackPanel.Children.Count > 0)
                {
                    // For First Panel
                    foreach (object objStchildChildren in objStackPanel.Children)
                    {
                        if (objStchildChildren is System.Windows.Controls.StackPanel)
                        {
                            foreach (object objchildChildren in ((System.Windows.Controls.StackPanel)objStchildChildren).Children)
                            {
                                // Names starting with "txt" are looked up among GsTextBox
                                // controls, either directly in the row or one level down inside a
                                // Grid whose name begins with grdtxtboxClear. A name with neither
                                // prefix never matches and yields null.
                                if (stringControlName.StartsWith("txt"))
                                {
                                    if (objchildChildren is System.Windows.Controls.Grid && (objchildChildren as System.Windows.Controls.Grid).Name.ToString().StartsWith("grdtxtboxClear"))
                                    {
                                        foreach (object obj in (objchildChildren as System.Windows.Controls.Grid).Children)
                                        {
                                            if (obj is Evtaren.UserControls.GsTextBox && ((Evtaren.UserControls.GsTextBox)obj).Name == stringControlName)
                                            {
                                                blnChildNotFound = false;
                                                return obj;
                                            }
                                            if (!blnChildNotFound) break;
                                        }
                                    }
                                    else if (objchildChildren is Evtaren.UserControls.GsTextBox && ((Evtaren.UserControls.GsTextBox)objchildChildren).Name == stringControlName)
                                    {
                                        blnChildNotFound = false;
                                        return objchildChildren;
                                    }
                                    if (!blnChildNotFound) break;
                                }
                                else if (stringControlName.StartsWith("dtp"))
                                {
                                    // Names starting with "dtp" match only GsDatePicker controls
                                    // placed directly in a row; grids are not searched for them.
                                    if (objchildChildren is Evtaren.UserControls.GsDatePicker && ((Evtaren.UserControls.GsDatePicker)objchildChildren).Name == stringControlName)
                                    {
                                        blnChildNotFound = false;
                                        return objchildChildren;
                                    }
                                    if (!blnChildNotFound) break;
                                }

                            }
                        }
                        if (!blnChildNotFound) break;

                    }
                }//First Panel Completed
                if (blnChildNotFound && objStackPanel1.Children.Count > 0)
                {
                    // For Second Panel
                    foreach (object objStchildChildren in objStackPanel1.Children)
                    {
                        // The second and third panels repeat the first panel's search unchanged.
                        if (objStchildChildren is System.Windows.Controls.StackPanel)
                        {
                            foreach (object objchildChildren in ((System.Windows.Controls.StackPanel)objStchildChildren).Children)
                            {
                                if (stringControlName.StartsWith("txt"))
                                {
                                    if (objchildChildren is System.Windows.Controls.Grid && (objchildChildren as System.Windows.Controls.Grid).Name.ToString().StartsWith("grdtxtboxClear"))
                                    {
                                        foreach (object obj in (objchildChildren as System.Windows.Controls.Grid).Children)
                                        {
                                            if (obj is Evtaren.UserControls.GsTextBox && ((Evtaren.UserControls.GsTextBox)obj).Name == stringControlName)
                                            {
                                                blnChildNotFound = false;
                                                return obj;
                                            }
                                            if (!blnChildNotFound) break;
                                        }
                                    }
                                    else if (objchildChildren is Evtaren.UserControls.GsTextBox && ((Evtaren.UserControls.GsTextBox)objchildChildren).Name == stringControlName)
                                    {
                                        blnChildNotFound = false;
                                        return objchildChildren;
                                    }
                                    if (!blnChildNotFound) break;
                                }
                                else if (stringControlName.StartsWith("dtp"))
                                {
                                    if (objchildChildren is Evtaren.UserControls.GsDatePicker && ((Evtaren.UserControls.GsDatePicker)objchildChildren).Name == stringControlName)
                                    {
                                        blnChildNotFound = false;
                                        return objchildChildren;
                                    }
                                    if (!blnChildNotFound) break;
                                }

                            }
                        }
                        if (!blnChildNotFound) break;

                    }
                }//second Panel Completed
                if (blnChildNotFound && objStackPanel2.Children.Count > 0)
                {
                    // For Third Panel
                    foreach (object objStchildChildren in objStackPanel2.Children)
                    {
                        if (objStchildChildren is System.Windows.Controls.StackPanel)
                        {
                            foreach (object objchildChildren in ((System.Windows.Controls.StackPanel)objStchildChildren).Children)
                            {
                                if (stringControlName.StartsWith("txt"))
                                {
                                    if (objchildChildren is System.Windows.Controls.Grid && (objchildChildren as System.Windows.Controls.Grid).Name.ToString().StartsWith("grdtxtboxClear"))
                                    {
                                        foreach (object obj in (objchildChildren as System.Windows.Controls.Grid).Children)
                                        {
                                            if (obj is Evtaren.UserControls.GsTextBox && ((Evtaren.UserControls.GsTextBox)obj).Name == stringControlName)
                                            {
                                                blnChildNotFound = false;
                                                return obj;
                                            }
                                            if (!blnChildNotFound) break;
                                        }
                                    }
                                    else if (objchildChildren is Evtaren.UserControls.GsTextBox && ((Evtaren.UserControls.GsTextBox)objchildChildren).Name == stringControlName)
                                    {
                                        blnChildNotFound = false;
                                        return objchildChildren;
                                    }
                                    if (!blnChildNotFound) break;
                                }
                                else if (stringControlName.StartsWith("dtp"))
                                {
                                    if (objchildChildren is Evtaren.UserControls.GsDatePicker && ((Evtaren.UserControls.GsDatePicker)objchildChildren).Name == stringControlName)
                                    {
                                        blnChildNotFound = false;
                                        return objchildChildren;
                                    }
                                    if (!blnChildNotFound) break;
                                }

                            }
                        }
                        if (!blnChildNotFound) break;

                    }
                }//Third Panel Completed
                // Every match returns above, so reaching this line means no control was found.
                return null;
            }
            catch (System.Exception e)
            {
                // A failure during the search is shown and returned as null, the same as a name
                // that was not found.
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowException(e);
                return null;
            }
        }
    }
}
