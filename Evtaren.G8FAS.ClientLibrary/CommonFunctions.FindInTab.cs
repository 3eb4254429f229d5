/*
 * Switches a tab control between a find mode, where the user types search criteria into its
 * fields, and a result mode that shows the matching rows. The shared flag boolFind picks the
 * phase. The first call disables the other tabs, merges pending edits from objDatasetTosave into
 * the full copy objDatasetFindcopy and unlocks the fields. The next call turns the filled fields
 * and the parent row's key into a DataTable filter, selects matching rows from the copy and loads
 * them into the working table. objProtectedFields carries protected controls from the first phase
 * to the second so they can be locked again.
 */
#pragma warning disable 1591

namespace Evtaren.G8FAS.ClientLibrary {
    
    
    public partial class CommonFunctions {
        /// <summary>
        /// Holds the protected text boxes and date pickers found on entering find mode. The search
        /// phase removes each one as it restores it, and a successful Remove is the signal to set
        /// its protected flag again. The set is static, so entries remain between calls until a
        /// search succeeds.
        /// </summary>
        private static readonly System.Collections.Generic.HashSet<System.Windows.FrameworkElement> objProtectedFields = new System.Collections.Generic.HashSet<System.Windows.FrameworkElement>();
        /// <summary>
        /// Each call runs one phase. If boolFind is false, it enters find mode and returns. If
        /// boolFind is true, it runs the search built from the fields of objTabControl, limited to
        /// children of objDatarowParent when that row is given.
        /// </summary>
        public static void Find(System.Windows.Controls.TabControl objTabControl, System.Data.DataRow objDatarowParent) {
            // The table name is "t" plus the last character of the tab control's name, so
            // "tabLevel3" gives "t3". This name indexes both the working dataset and the find
            // copy.
            string stringTableName = "t" + objTabControl.Name.Remove(0, objTabControl.Name.Length - 1);
            try {
                System.Windows.Media.Brush objReadOnlyBrush;
                System.Windows.Media.Brush objDescriptionBrush;
                System.Windows.Media.Brush objOptionalMediaBrush;
                string stringQuery = "";
                System.Data.DataRow[] objDataRows;
                string stringParentColumn = "";
                System.Windows.Controls.TabControl objTabControlMain;
                // Both phases run only when a page is current and there is either no current text
                // box or the validator accepts its value. Otherwise the call does nothing.
                var objValidationManager = new GSValidationManager.clsValidationManager();
                if (((objPageCurrent != null) 
                            && ((objTextBoxCurrent == null) 
                            || objValidationManager.Validator(objTextBoxCurrent)))) {
                    // The page's "tabList" control is the main tab strip. It may be absent, so
                    // every use below checks for null.
                    objTabControlMain = ((System.Windows.Controls.TabControl)(objPageCurrent.FindName("tabList")));
                    // With boolFind false, this block only prepares for entering criteria. No rows
                    // are selected until the next call.
                    if ((boolFind == false)) {
                        if ((objTabControlMain != null)) {
                            // Every tab except the selected one is disabled, which keeps the user
                            // on this tab while in find mode. The search phase enables them again
                            // only when the search succeeds.
                            foreach (System.Windows.Controls.TabItem objTabItem in objTabControlMain.Items) {
                                if ((objTabControlMain.SelectedItem != objTabItem)) {
                                    objTabItem.IsEnabled = false;
                                }
                            }
                        }
                        // Pending edits are merged into the find copy only when a copy already
                        // exists and CheckForUpdates returns true. Later searches then see the
                        // user's inserted, updated and deleted rows.
                        if (((objDatasetFindcopy != null) 
                                    && CheckForUpdates())) {
                            foreach (System.Data.DataRow objRowToSave in objDatasetTosave.Tables[stringTableName].Rows) {
                                // Only rows flagged "I", "U" or "D" in DML_INDICATOR are merged.
                                // Rows with any other value are left out of the copy.
                                if (((objRowToSave["DML_INDICATOR"].ToString() == "I") 
                                            || ((objRowToSave["DML_INDICATOR"].ToString() == "U") 
                                            || (objRowToSave["DML_INDICATOR"].ToString() == "D")))) {
                                    // The current grid's Tag names the key column used to match a
                                    // working row with its counterpart in the copy. For a key
                                    // column ID and a row with value 42, the filter is ID='42'.
                                    stringSort = objDataGridCurrent.Tag.ToString();
                                    // An existing copy row with the same key is removed before the
                                    // import. Without this, the copy would hold both the old and
                                    // the edited version of the row.
                                    if ((objDatasetFindcopy.Tables[stringTableName].Select((stringSort + ("=\'" + (objRowToSave[stringSort].ToString() + "\'")))).Length > 0)) {
                                        objDatasetFindcopy.Tables[stringTableName].Rows.Remove(objDatasetFindcopy.Tables[stringTableName].Select((stringSort + ("=\'" + (objRowToSave[stringSort].ToString() + "\'"))))[0]);
                                    }
                                    objDatasetFindcopy.Tables[stringTableName].ImportRow(objRowToSave);
                                    // The row is looked up again after ImportRow, because
                                    // ImportRow keeps the source row's state. If that state is
                                    // Unchanged, SetModified makes sure the merged row does not
                                    // stay Unchanged in the copy.
                                    objDataRows = objDatasetFindcopy.Tables[stringTableName].Select((stringSort + ("=\'" + (objRowToSave[stringSort].ToString() + "\'"))));
                                    if (((objDataRows.Length > 0) 
                                                && (objDataRows[0].RowState == System.Data.DataRowState.Unchanged))) {
                                        objDataRows[0].SetModified();
                                    }
                                }
                            }
                        }
                        // Entering find mode resets stringRemoveChildValue to null and raises
                        // boolFind, so the next call runs the search phase.
                        stringRemoveChildValue = null;
                        boolFind = true;
                        // Clearing the DataContext detaches the fields from the current record, so
                        // they no longer show its values while criteria are typed.
                        objTabControl.DataContext = null;
                        // The three brushes come from the page's resources. A missing key throws
                        // ResourceReferenceKeyNotFoundException, which is handled by its own catch
                        // below.
                        objReadOnlyBrush = ((System.Windows.Media.Brush)(objPageCurrent.FindResource("GSReadOnlyTextBoxBrush")));
                        objDescriptionBrush = ((System.Windows.Media.Brush)(objPageCurrent.FindResource("GSDescriptionTextBoxBrush")));
                        objOptionalMediaBrush = ((System.Windows.Media.Brush)(objPageCurrent.FindResource("GSOptionalTextBoxBrush")));
                        foreach (System.Windows.Controls.TabItem objTab in objTabControl.Items) {
                            if ((objTab.Content is System.Windows.Controls.Grid)) {
                                foreach (System.Windows.FrameworkElement objControl in ((System.Windows.Controls.Grid)(objTab.Content)).Children) {
                                    if ((objControl is Evtaren.UserControls.GsTextBox)) {
                                        // Each protected field is recorded so the restore phase
                                        // locks that field again.
                                        if (((Evtaren.UserControls.GsTextBox)(objControl)).GsProductedField) {
                                            // boolSetFieldProtected is shared state. It ends up
                                            // reflecting the last text box visited, because date
                                            // pickers do not set it.
                                            boolSetFieldProtected = true;
                                            objProtectedFields.Add(objControl);
                                        }
                                        else {
                                            boolSetFieldProtected = false;
                                        }
                                        // Fields painted with the description brush keep their
                                        // settings. Every other field becomes unprotected,
                                        // optional and reachable by Tab, so the user can type
                                        // criteria into it.
                                        if ((((Evtaren.UserControls.GsTextBox)(objControl)).Background != objDescriptionBrush)) {
                                            ((Evtaren.UserControls.GsTextBox)(objControl)).GsProductedField = false;
                                            ((Evtaren.UserControls.GsTextBox)(objControl)).GsFieldType = Evtaren.UserControls.GsTextBox._FieldType.OptionalUpdateable;
                                            ((Evtaren.UserControls.GsTextBox)(objControl)).IsTabStop = true;
                                        }
                                    }
                                    else {
                                        // Date pickers follow the same rules as text boxes, and
                                        // CanEdit is also switched on so a date can be picked as a
                                        // criterion.
                                        if ((objControl is Evtaren.UserControls.GsDatePicker)) {
                                            if (((Evtaren.UserControls.GsDatePicker)(objControl)).GsProductedField) {
                                                objProtectedFields.Add(objControl);
                                            }
                                            if ((((Evtaren.UserControls.GsDatePicker)(objControl)).Background != objDescriptionBrush)) {
                                                ((Evtaren.UserControls.GsDatePicker)(objControl)).GsProductedField = false;
                                                ((Evtaren.UserControls.GsDatePicker)(objControl)).GsFieldType = Evtaren.UserControls.GsDatePicker._FieldType.OptionalUpdateable;
                                                ((Evtaren.UserControls.GsDatePicker)(objControl)).IsTabStop = true;
                                                ((Evtaren.UserControls.GsDatePicker)(objControl)).CanEdit = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // The return ends the entering phase here, so no filter is built or
                        // applied on this call.
                        return;
                    }
                    // The copy is made once, on the first search. Later searches filter the copy
                    // rather than the working table, which the results below replace with only the
                    // matching rows.
                    if ((objDatasetFindcopy == null)) {
                        objDatasetFindcopy = objDatasetTosave.Copy();
                    }
                    // Criteria come from the fields only when a parent row is given. Without one,
                    // the filter stays empty.
                    if ((objDatarowParent != null)) {
                        foreach (System.Windows.Controls.TabItem objTab in objTabControl.Items) {
                            if ((objTab.Content is System.Windows.Controls.Grid)) {
                                foreach (System.Windows.FrameworkElement objControl in ((System.Windows.Controls.Grid)(objTab.Content)).Children) {
                                    // Empty text boxes add no criterion. Date pickers are handled
                                    // in the else branch only when the control is not a text box.
                                    if (((objControl is Evtaren.UserControls.GsTextBox) 
                                                && (((System.Windows.Controls.TextBox)(objControl)).Text != ""))) {
                                        // A text box counts only if its Tag names a column of the
                                        // level's own table: tabLevel2 checks t2, on through
                                        // tabLevel8 and t8. Any other tab name adds no text-box
                                        // criteria.
                                        if ((((objTabControl.Name == "tabLevel2") 
                                                    && objDatasetTosave.Tables["t2"].Columns.Contains(((Evtaren.UserControls.GsTextBox)(objControl)).Tag.ToString())) 
                                                    || ((objTabControl.Name == "tabLevel3") 
                                                    && objDatasetTosave.Tables["t3"].Columns.Contains(((Evtaren.UserControls.GsTextBox)(objControl)).Tag.ToString())) 
                                                    || ((objTabControl.Name == "tabLevel4") 
                                                    && objDatasetTosave.Tables["t4"].Columns.Contains(((Evtaren.UserControls.GsTextBox)(objControl)).Tag.ToString())) 
                                                    || ((objTabControl.Name == "tabLevel5") 
                                                    && objDatasetTosave.Tables["t5"].Columns.Contains(((Evtaren.UserControls.GsTextBox)(objControl)).Tag.ToString())) 
                                                    || ((objTabControl.Name == "tabLevel6") 
                                                    && objDatasetTosave.Tables["t6"].Columns.Contains(((Evtaren.UserControls.GsTextBox)(objControl)).Tag.ToString())) 
                                                    || ((objTabControl.Name == "tabLevel7") 
                                                    && objDatasetTosave.Tables["t7"].Columns.Contains(((Evtaren.UserControls.GsTextBox)(objControl)).Tag.ToString())) 
                                                    || ((objTabControl.Name == "tabLevel8") 
                                                    && objDatasetTosave.Tables["t8"].Columns.Contains(((Evtaren.UserControls.GsTextBox)(objControl)).Tag.ToString())))) {
                                            // Text fields are compared with LIKE. Integer and
                                            // numeric fields are converted to strings first, so a
                                            // prefix match works on their digits.
                                            if (((((Evtaren.UserControls.GsTextBox)(objControl)).GsDataType != Evtaren.UserControls.GsTextBox.ValidationTypes.IntegerField) 
                                                        && (((Evtaren.UserControls.GsTextBox)(objControl)).GsDataType != Evtaren.UserControls.GsTextBox.ValidationTypes.NumericField))) {
                                                // If the user typed a % at the start or end, the
                                                // pattern is used as typed. Otherwise a trailing %
                                                // is added, so "AB" becomes NAME LIKE 'AB%' and
                                                // "%AB" stays NAME LIKE '%AB'.
                                                if (((((System.Windows.Controls.TextBox)(objControl)).Text.Trim().StartsWith("%") 
                                                            == true) 
                                                            || (((System.Windows.Controls.TextBox)(objControl)).Text.Trim().EndsWith("%") 
                                                            == true))) {
                                                    // Single quotes are doubled so they stay inside the
                                                    // quoted literal: O'Neil becomes 'O''Neil'. Every
                                                    // term ends in " AND " to make room for the next
                                                    // one.
                                                    stringQuery = (stringQuery 
                                                                + (((Evtaren.UserControls.GsTextBox)(objControl)).Tag 
                                                                + (" LIKE \'" 
                                                                + (((System.Windows.Controls.TextBox)(objControl)).Text.Trim().Replace("\'", "\'\'") + "\' AND "))));
                                                }
                                                else {
                                                    stringQuery = (stringQuery 
                                                                + (((Evtaren.UserControls.GsTextBox)(objControl)).Tag 
                                                                + (" LIKE \'" 
                                                                + (((System.Windows.Controls.TextBox)(objControl)).Text.Trim().Replace("\'", "\'\'") + "%\' AND "))));
                                                }
                                            }
                                            else {
                                                // For numeric fields, typing "12" gives Convert(QTY,
                                                // System.String) Like '12%' when the field's Tag is
                                                // QTY. This matches 12, 120 and 1234.
                                                stringQuery = (stringQuery 
                                                            + ("Convert(" 
                                                            + (((Evtaren.UserControls.GsTextBox)(objControl)).Tag + (", System.String) Like \'" + (((System.Windows.Controls.TextBox)(objControl)).Text.Trim().Replace("\'", "\'\'") + "%\' AND ")))));
                                            }
                                        }
                                    }
                                    else {
                                        if ((objControl is Evtaren.UserControls.GsDatePicker)) {
                                            // A date picker without a value adds no criterion.
                                            if ((((Evtaren.UserControls.GsDatePicker)(objControl)).Value.HasValue == true)) {
                                                string date;
                                                try {
                                                    // The date is formatted with the short date pattern
                                                    // of the dataset's locale. If formatting throws
                                                    // FormatException, the picker's trimmed text is used
                                                    // instead.
                                                    date = ((Evtaren.UserControls.GsDatePicker)(objControl)).Value.Value.Date.ToString(objDatasetTosave.Locale.DateTimeFormat.ShortDatePattern);
                                                }
                                                catch (System.FormatException ) {
                                                    date = null;
                                                }
                                                stringQuery = (stringQuery 
                                                            + ("Convert(" 
                                                            + (((Evtaren.UserControls.GsDatePicker)(objControl)).Tag.ToString() 
                                                            + (", System.String) Like \'" 
                                                            + ((date ?? ((Evtaren.UserControls.GsDatePicker)(objControl)).Text.Trim()).Replace("\'", "\'\'") + "%\' AND ")))));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The parent filter is added only when a parent row is given. The column name
                    // comes from the first parent column of a relation chosen by the tab level.
                    if (((objDatasetFindcopy != null) 
                                && (objDatarowParent != null))) {
                        // The mapping is tabLevel2 to Child0, tabLevel3 to GrandChild and
                        // tabLevel4 to Child1. Higher levels depend on the page's Tag.
                        if ((objTabControl.Name == "tabLevel2")) {
                            stringParentColumn = objDatasetFindcopy.Relations["Child0"].ParentColumns[0].ColumnName;
                        }
                        else {
                            if ((objTabControl.Name == "tabLevel3")) {
                                stringParentColumn = objDatasetFindcopy.Relations["GrandChild"].ParentColumns[0].ColumnName;
                            }
                            else {
                                if ((objTabControl.Name == "tabLevel4")) {
                                    stringParentColumn = objDatasetFindcopy.Relations["Child1"].ParentColumns[0].ColumnName;
                                }
                                else {
                                    // On pages whose Tag starts with "FSL", levels 5 to 7 use
                                    // Child2, Child3 and Child4. Other pages use GrandChild1,
                                    // Child2, Child3 and Child4 for levels 5 to 8.
                                    if ((objPageCurrent.Tag.ToString().StartsWith("FSL") == true)) {
                                        if ((objTabControl.Name == "tabLevel5")) {
                                            stringParentColumn = objDatasetFindcopy.Relations["Child2"].ParentColumns[0].ColumnName;
                                        }
                                        else {
                                            if ((objTabControl.Name == "tabLevel6")) {
                                                stringParentColumn = objDatasetFindcopy.Relations["Child3"].ParentColumns[0].ColumnName;
                                            }
                                            else {
                                                if ((objTabControl.Name == "tabLevel7")) {
                                                    stringParentColumn = objDatasetFindcopy.Relations["Child4"].ParentColumns[0].ColumnName;
                                                }
                                            }
                                        }
                                    }
                                    else {
                                        if ((objTabControl.Name == "tabLevel5")) {
                                            stringParentColumn = objDatasetFindcopy.Relations["GrandChild1"].ParentColumns[0].ColumnName;
                                        }
                                        else {
                                            if ((objTabControl.Name == "tabLevel6")) {
                                                stringParentColumn = objDatasetFindcopy.Relations["Child2"].ParentColumns[0].ColumnName;
                                            }
                                            else {
                                                if ((objTabControl.Name == "tabLevel7")) {
                                                    stringParentColumn = objDatasetFindcopy.Relations["Child3"].ParentColumns[0].ColumnName;
                                                }
                                                else {
                                                    if ((objTabControl.Name == "tabLevel8")) {
                                                        stringParentColumn = objDatasetFindcopy.Relations["Child4"].ParentColumns[0].ColumnName;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // The parent term uses the parent column's name against the child table of
                        // the copy. It is added only when that table has rows.
                        if ((objDatasetFindcopy.Tables[stringTableName].Rows.Count > 0)) {
                            stringQuery = (stringQuery + (stringParentColumn + ("=\'" 
                                            + (objDatarowParent[stringParentColumn].ToString() + "\'"))));
                        }
                    }
                    else {
                        // Without a parent row, the filter is emptied, so the Select below returns
                        // every row of the copy's table.
                        if ((objDatasetFindcopy != null)) {
                            stringQuery = "";
                        }
                    }
                    // A trailing " AND " is cut by dropping the last four characters. "A LIKE 'x%'
                    // AND " becomes "A LIKE 'x%' ", and the leftover space does not affect the
                    // expression.
                    if (((stringQuery.Length > 3) 
                                && (stringQuery.EndsWith("\' AND ") == true))) {
                        stringQuery = stringQuery.Remove((stringQuery.Length - 4));
                    }
                    // An invalid expression makes Select throw EvaluateException, which is
                    // reported as an invalid search below. One such case is a LIKE pattern with a
                    // wildcard in the middle.
                    objDataRows = objDatasetFindcopy.Tables[stringTableName].Select(stringQuery);
                    // A non-empty filter that matches nothing keeps find mode on and shows a
                    // message, so the user can change the criteria. With an empty filter, the else
                    // branch runs even when no rows exist.
                    if (((objDataRows.Length <= 0) 
                                && (stringQuery != ""))) {
                        // boolFind is always true at this point, because the entering phase
                        // returned earlier.
                        if ((boolFind == true)) {
                            ShowSystemMessage("SYS_MSG_00017", "Query caused no records to be retrieved. Re-enter.");
                        }
                    }
                    else {
                        // All tabs of the main strip are enabled again and find mode ends.
                        if ((objTabControlMain != null)) {
                            foreach (System.Windows.Controls.TabItem objTabItem in objTabControlMain.Items) {
                                objTabItem.IsEnabled = true;
                            }
                        }
                        boolFind = false;
                        // The working table is cleared and refilled with only the matching rows
                        // taken from the copy.
                        objDatasetTosave.Tables[stringTableName].Clear();
                        foreach (System.Data.DataRow dataRow in objDataRows) {
                            // DataTable_RowChanged is detached around each ImportRow, so loading
                            // the results does not fire it. It is attached again before the next
                            // row.
                            objDatasetTosave.Tables[stringTableName].RowChanged -= DataTable_RowChanged;
                            objDatasetTosave.Tables[stringTableName].ImportRow(dataRow);
                            objDatasetTosave.Tables[stringTableName].RowChanged += DataTable_RowChanged;
                        }
                        // The tab control is bound to the default view of table "t1", whatever
                        // level it shows. The current grid then selects its first row.
                        objTabControl.DataContext = System.Windows.Data.CollectionViewSource.GetDefaultView(objDatasetTosave.Tables["t1"]);
                        objDataGridCurrent.SelectedIndex = 0;
                        objReadOnlyBrush = ((System.Windows.Media.Brush)(objPageCurrent.FindResource("GSReadOnlyTextBoxBrush")));
                        objDescriptionBrush = ((System.Windows.Media.Brush)(objPageCurrent.FindResource("GSDescriptionTextBoxBrush")));
                        objOptionalMediaBrush = ((System.Windows.Media.Brush)(objPageCurrent.FindResource("GSOptionalTextBoxBrush")));
                        // Field states are restored from each control's background brush.
                        // Read-only and description brushes give a read-only field that Tab skips,
                        // the optional brush gives an optional field, and any other brush makes
                        // the field updateable and searchable.
                        foreach (System.Windows.Controls.TabItem objTab in objTabControl.Items) {
                            if ((objTab.Content is System.Windows.Controls.Grid)) {
                                foreach (System.Windows.FrameworkElement objControl in ((System.Windows.Controls.Grid)(objTab.Content)).Children) {
                                    if ((objControl is Evtaren.UserControls.GsTextBox)) {
                                        if (((((Evtaren.UserControls.GsTextBox)(objControl)).Background == objReadOnlyBrush) 
                                                    || (((Evtaren.UserControls.GsTextBox)(objControl)).Background == objDescriptionBrush))) {
                                            ((Evtaren.UserControls.GsTextBox)(objControl)).GsFieldType = Evtaren.UserControls.GsTextBox._FieldType.ReadOnlyField;
                                            ((Evtaren.UserControls.GsTextBox)(objControl)).IsTabStop = false;
                                        }
                                        else {
                                            if ((((Evtaren.UserControls.GsTextBox)(objControl)).Background == objOptionalMediaBrush)) {
                                                ((Evtaren.UserControls.GsTextBox)(objControl)).GsFieldType = Evtaren.UserControls.GsTextBox._FieldType.OptionalUpdateable;
                                            }
                                            else {
                                                ((Evtaren.UserControls.GsTextBox)(objControl)).GsFieldType = Evtaren.UserControls.GsTextBox._FieldType.UpdateableSearchable;
                                            }
                                        }
                                        // Remove returns true only for controls recorded as
                                        // protected when find mode began, and only those are
                                        // protected again. It also empties the set for the next
                                        // cycle.
                                        if (objProtectedFields.Remove(objControl)) {
                                            ((Evtaren.UserControls.GsTextBox)(objControl)).GsProductedField = true;
                                        }
                                    }
                                    else {
                                        // Date pickers are restored the same way. CanEdit follows
                                        // whether the field is read-only.
                                        if ((objControl is Evtaren.UserControls.GsDatePicker)) {
                                            if (((((Evtaren.UserControls.GsDatePicker)(objControl)).Background == objReadOnlyBrush) 
                                                        || (((Evtaren.UserControls.GsDatePicker)(objControl)).Background == objDescriptionBrush))) {
                                                ((Evtaren.UserControls.GsDatePicker)(objControl)).GsFieldType = Evtaren.UserControls.GsDatePicker._FieldType.ReadOnlyField;
                                                ((Evtaren.UserControls.GsDatePicker)(objControl)).IsTabStop = false;
                                                ((Evtaren.UserControls.GsDatePicker)(objControl)).CanEdit = false;
                                            }
                                            else {
                                                if ((((Evtaren.UserControls.GsDatePicker)(objControl)).Background == objOptionalMediaBrush)) {
                                                    ((Evtaren.UserControls.GsDatePicker)(objControl)).GsFieldType = Evtaren.UserControls.GsDatePicker._FieldType.OptionalUpdateable;
                                                    ((Evtaren.UserControls.GsDatePicker)(objControl)).CanEdit = true;
                                                }
                                                else {
                                                    ((Evtaren.UserControls.GsDatePicker)(objControl)).GsFieldType = Evtaren.UserControls.GsDatePicker._FieldType.UpdateableSearchable;
                                                    ((Evtaren.UserControls.GsDatePicker)(objControl)).CanEdit = true;
                                                }
                                            }
                                            if (objProtectedFields.Remove(objControl)) {
                                                ((Evtaren.UserControls.GsDatePicker)(objControl)).GsProductedField = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // stringValidation takes the current text box's text after a successful
                        // search.
                        if ((objTextBoxCurrent != null)) {
                            stringValidation = objTextBoxCurrent.Text;
                        }
                    }
                    // The shared update flag is reset after every search, whether or not it found
                    // rows.
                    Evtaren.UserControls.GsControlUpdated.boolUpdate = false;
                }
            }
            catch (System.ArgumentOutOfRangeException ex) {
                // Each failure is reported to the user and the method returns normally, so the
                // mode flags stay as they were when the exception was thrown.
                ShowException(ex);
            }
            catch (System.Windows.ResourceReferenceKeyNotFoundException ex) {
                // This is thrown by FindResource when one of the three brush keys is missing from
                // the page's resources.
                ShowException(ex);
            }
            catch (System.ArgumentNullException ex) {
                ShowException(ex);
            }
            catch (System.ArgumentException ex) {
                // ArgumentException is caught after its subclasses ArgumentOutOfRangeException and
                // ArgumentNullException, which the compiler requires so that the more specific
                // handlers are reached.
                ShowException(ex);
            }
            catch (System.Data.DuplicateNameException ex) {
                ShowException(ex);
            }
            catch (System.Data.EvaluateException ) {
                // A filter that DataTable.Select cannot parse or evaluate gets a fixed message
                // instead of the exception details.
                ShowSystemMessage("SYS_MSG_00093", "Invalid search Expression");
            }
            catch (System.Exception ex) {
                // Any other exception goes to the general handler, so no exception from the search
                // leaves this method.
                ShowException(ex);
            }
        }
    }
}
#pragma warning restore 1591
