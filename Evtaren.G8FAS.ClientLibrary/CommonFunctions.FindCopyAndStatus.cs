/*
 * Implements a query-by-example find mode for the current data grid, along with helpers that lock
 * or unlock page fields by status, fill description columns from lookup data, and open, check and
 * close the server session. Find2 switches between two states held in the shared boolFind flag. In
 * the first state the user types criteria into one blank row of a copy of the current table. In
 * the second state those criteria become a LIKE filter run over a snapshot, and the matching rows
 * replace the contents of objDatasetTosave. The status methods read the selected grid row and call
 * SetProductedField and CtrlsEnabled. The lookup methods read the objDatasetLOV cache that
 * GetApplicationMasterTabels loads, or ask the server and get the answer back through
 * SetDescriptions. Every method works through shared static fields such as objPageCurrent,
 * objDataGridCurrent, objDatasetTosave and objDatasetFindcopy, so the page must set these before
 * calling.
 */
using System;
using System.IO.IsolatedStorage;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;

using GSValidationManager;
using Evtaren.UserControls;


using Evtaren.G8FAS.Proxy.Server;
using Evtaren.G8FAS.Proxy.ListOfValues;

using System.Diagnostics;


using System.Windows.Documents;



namespace Evtaren.G8FAS.ClientLibrary
{
    public partial class CommonFunctions
    {

        #region Find Method

        /// <summary>
        /// Find
        /// </summary>
        public static void Find2(Grid objGridContainer)
        {
            DataGrid objDataGridLevelPrev = null, objDataGridLevelPost = null;
            DataRow[] drFindCopy;
            DataRow rowFindCone;
            clsValidationManager objValidationManager;

            string stringExpression = "", stringMandatoryForeignField = "", stringMandatoryForeignFieldValue = "",
            stringMandatoryForeignKey = "", stringMandatoryForeignKeyValue = "";

            // The table name is "t" plus the first character left after "datagridLevel" is removed
            // from the grid name. For example, "datagridLevel2" gives "t2", and "datagridLevel12"
            // also gives "t1" + "" → "t1" because only one character is kept. This runs before the
            // try block, so a null current grid is not caught here.
            string stringDataSetTableNamecurrent = "t" + (objDataGridCurrent.Name.Replace("datagridLevel", "").Length > 1 ? objDataGridCurrent.Name.Replace("datagridLevel", "").Remove(1) : objDataGridCurrent.Name.Replace("datagridLevel", ""));
            int intLevelPreviousIndex = 0, intLevelPostIndex = 0;
            try
            {
                objValidationManager = new clsValidationManager();
                if (objPageCurrent != null)
                {
                    // Find mode is entered or applied only when there is no current text box, or
                    // when the current text box passes validation.
                    if (objTextBoxCurrent == null || objValidationManager.Validator(objTextBoxCurrent))
                    {
                        // When boolFind is false, this call enters find mode. When it is true,
                        // this call runs the query. Each call flips the state only on the paths
                        // that set boolFind below.
                        if (!boolFind)
                        {
                            // Before a new query form is shown, rows in the current table that
                            // have pending inserts, updates or deletes are copied into the
                            // snapshot, so a later search also finds edits that are not yet saved.
                            if (objDatasetFindcopy != null && CheckForUpdates())
                            {

                                foreach (DataRow row in objDatasetTosave.Tables[stringDataSetTableNamecurrent].Rows)
                                {
                                    if (row.Table.Columns.Contains("DML_INDICATOR"))
                                    {
                                        if (row["DML_INDICATOR"].ToString() == "I" || row["DML_INDICATOR"].ToString() == "U" || row["DML_INDICATOR"].ToString() == "D")
                                        {
                                            // The grid's Tag holds the name of the key column. It
                                            // is stored in the shared stringSort and used to match
                                            // a pending row with its copy in the snapshot.
                                            stringSort = objDataGridCurrent.Tag.ToString();
                                            if (objDatasetFindcopy.Tables[stringDataSetTableNamecurrent].Select(stringSort + "='" + row[stringSort].ToString() + "'").Length > 0)
                                            {
                                                // Any existing snapshot row with the same key is
                                                // removed first, so the import below leaves exactly
                                                // one row for that key.
                                                objDatasetFindcopy.Tables[stringDataSetTableNamecurrent].Rows.Remove(objDatasetFindcopy.Tables[stringDataSetTableNamecurrent].Select(stringSort + "='" + row[stringSort].ToString() + "'")[0]);
                                            }
                                            objDatasetFindcopy.Tables[stringDataSetTableNamecurrent].ImportRow(row);
                                            drFindCopy = objDatasetFindcopy.Tables[stringDataSetTableNamecurrent].Select(stringSort + "='" + row[stringSort].ToString() + "'");
                                            // ImportRow keeps the source RowState. An imported row
                                            // that comes in as Unchanged is marked Modified, so it
                                            // still counts as a change after it moves back into
                                            // the saved dataset.
                                            if (drFindCopy.Length > 0 && drFindCopy[0].RowState == DataRowState.Unchanged)
                                            {
                                                drFindCopy[0].SetModified();
                                            }
                                        }
                                    }
                                }

                            }

                            stringRemoveChildValue = null;
                            boolFind = true;
                            // The query form is a full copy of the dataset with the current table
                            // emptied. The real data in objDatasetTosave is not touched while
                            // criteria are entered.
                            objDataSetFindCone = objDatasetTosave.Copy();
                            objDataSetFindCone.Tables[stringDataSetTableNamecurrent].Clear();
                            //Clearing default values
                            foreach (DataColumn col in objDataSetFindCone.Tables[stringDataSetTableNamecurrent].Columns)
                            {
                                // Default values are cleared so that the blank criteria row starts
                                // empty and does not add filter terms of its own. TRANS_STATUS
                                // keeps its default.
                                if (col.ColumnName != "TRANS_STATUS")
                                {
                                    col.DefaultValue = DBNull.Value;
                                }
                            }
                            // FIND_FLAG marks the row as a criteria row. DML_INDICATOR gets the
                            // default "I" for the new row. When FIND_FLAG already exists,
                            // DML_INDICATOR is assumed to exist too.
                            if (!objDataSetFindCone.Tables[stringDataSetTableNamecurrent].Columns.Contains("FIND_FLAG"))
                            {
                                objDataSetFindCone.Tables[stringDataSetTableNamecurrent].Columns.Add("FIND_FLAG", System.Type.GetType("System.Boolean"));
                                objDataSetFindCone.Tables[stringDataSetTableNamecurrent].Columns["FIND_FLAG"].DefaultValue = true;
                                if (objDataSetFindCone.Tables[stringDataSetTableNamecurrent].Columns.Contains("DML_INDICATOR"))
                                {
                                    objDataSetFindCone.Tables[stringDataSetTableNamecurrent].Columns["DML_INDICATOR"].DefaultValue = "I";
                                }
                            }
                            else
                            {
                                objDataSetFindCone.Tables[stringDataSetTableNamecurrent].Columns["FIND_FLAG"].DefaultValue = true;
                                objDataSetFindCone.Tables[stringDataSetTableNamecurrent].Columns["DML_INDICATOR"].DefaultValue = "I";
                            }
                            // Exactly one criteria row is added. The apply branch later reads only
                            // Rows[0] of this table.
                            rowFindCone = objDataSetFindCone.Tables[stringDataSetTableNamecurrent].NewRow();

                            if (stringMandatoryForeignField.Length > 0)
                            {
                                rowFindCone[stringMandatoryForeignField] = stringMandatoryForeignFieldValue;
                            }

                            if (stringMandatoryForeignKey.Length > 0)
                            {
                                rowFindCone[stringMandatoryForeignKey] = stringMandatoryForeignKeyValue;
                            }

                            objDataSetFindCone.Tables[stringDataSetTableNamecurrent].Rows.Add(rowFindCone);
                            // The grid is bound to the single-row criteria table, and adding more
                            // rows is turned off so that the user edits only that row.
                            objDataGridCurrent.ItemsSource = CollectionViewSource.GetDefaultView(objDataSetFindCone.Tables[stringDataSetTableNamecurrent]);
                            if (objDataGridLevelPrev != null)
                            {
                                objDataGridLevelPrev.SelectedIndex = intLevelPreviousIndex;
                            }
                            if (objDataGridLevelPost != null)
                            {
                                objDataGridLevelPost.SelectedIndex = intLevelPostIndex;
                            }
                            objDataGridCurrent.CanUserAddRows = false;
                            DataGridControlFocus();
                        }
                        else
                        {
                            // Adding rows is turned back on here, whether or not the query later
                            // returns rows.
                            objDataGridCurrent.CanUserAddRows = true;
                            // When no snapshot exists yet, a full copy of the saved dataset is
                            // taken. All searches run against this snapshot, not against the table
                            // on screen.
                            if (objDatasetFindcopy == null)
                                objDatasetFindcopy = objDatasetTosave.Copy();
                            if (objDataSetFindCone != null)
                            {
                                foreach (DataColumn column in objDataSetFindCone.Tables[stringDataSetTableNamecurrent].Columns)
                                {
                                    // Each column becomes a filter term only if its name does not
                                    // end in one of the listed flag or status suffixes, it is not
                                    // read-only, and its trimmed value in the criteria row is not
                                    // blank.
                                    if (!column.ColumnName.EndsWith("TRANS_STATUS") && !column.ColumnName.EndsWith("DML_INDICATOR") && !column.ColumnName.EndsWith("UIFLAG") && !column.ColumnName.EndsWith("FIND_FLAG") && !column.ColumnName.EndsWith("FLAGS") && objDataSetFindCone.Tables[stringDataSetTableNamecurrent].Rows[0][column].ToString().Trim().Length > 0 && !column.ReadOnly)
                                    {
                                        if (column.DataType.ToString() == "System.String")
                                        {
                                            // For a string column, a value that already starts or
                                            // ends with % is used as typed. Any other value gets a
                                            // trailing %, which makes it a prefix match. For
                                            // example, "AB" becomes NAME LIKE 'AB%'.
                                            if (objDataSetFindCone.Tables[stringDataSetTableNamecurrent].Rows[0][column].ToString().Trim().StartsWith("%") || objDataSetFindCone.Tables[stringDataSetTableNamecurrent].Rows[0][column].ToString().Trim().EndsWith("%"))
                                            {
                                                stringExpression += column.ColumnName + " LIKE '" + objDataSetFindCone.Tables[stringDataSetTableNamecurrent].Rows[0][column].ToString().Trim() + "' AND ";
                                            }
                                            else
                                            {
                                                stringExpression += column.ColumnName + " LIKE '" + objDataSetFindCone.Tables[stringDataSetTableNamecurrent].Rows[0][column].ToString().Trim() + "%' AND ";
                                            }
                                        }
                                        else
                                        {
                                            // A column that is not a string is converted to text
                                            // and prefix-matched. For example, 5 in QTY becomes
                                            // Convert(QTY, System.String) Like '5%', which matches
                                            // 5, 50 and 512.
                                            stringExpression += "Convert(" + column.ColumnName + ", System.String) Like '" + objDataSetFindCone.Tables[stringDataSetTableNamecurrent].Rows[0][column].ToString().Trim() + "%' AND ";
                                        }
                                    }
                                }
                            }

                            if (stringExpression.Length > 3 && stringExpression.EndsWith("' AND "))
                            {
                                // Removing the last four characters drops "AND " from the trailing
                                // "' AND " and leaves a trailing space. For example, "NAME LIKE
                                // 'AB%' AND " becomes "NAME LIKE 'AB%' ".
                                stringExpression = stringExpression.Remove(stringExpression.Length - 4);
                                stringExcelPrintExpression = stringSrchExpression = stringExpression;
                            }
                            else
                            {
                                // When no criteria were given, there is no print expression, and
                                // the empty filter below selects every snapshot row.
                                stringExcelPrintExpression = null;
                            }

                            // If the filter cannot be evaluated, an EvaluateException is raised
                            // here and the catch below shows the invalid-expression message while
                            // find mode stays active.
                            drFindCopy = objDatasetFindcopy.Tables[stringDataSetTableNamecurrent].Select(stringExpression);

                            // The query is applied when it matched rows, or when no criteria were
                            // entered, in which case the whole snapshot comes back.
                            if (drFindCopy.Length > 0 || stringExpression == "")
                            {
                                boolFind = false;

                                // The current table is emptied and refilled with only the matching
                                // snapshot rows.
                                objDatasetTosave.Tables[stringDataSetTableNamecurrent].Clear();
                                if (drFindCopy.Length > 0)
                                {
                                    foreach (DataRow row in drFindCopy)
                                    {
                                        // The RowChanged handler is detached for each import and
                                        // attached again afterwards, so DataTable_RowChanged is
                                        // not raised for rows that are only being loaded back.
                                        objDatasetTosave.Tables[stringDataSetTableNamecurrent].RowChanged -= new DataRowChangeEventHandler(DataTable_RowChanged);
                                        objDatasetTosave.Tables[stringDataSetTableNamecurrent].ImportRow(row);
                                        objDatasetTosave.Tables[stringDataSetTableNamecurrent].RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                                    }
                                }

                                objDataSetFindCone = null;
                                if (objGridContainer == null)
                                {
                                    objGridContainer = (Grid)objPageCurrent.FindName("grdContainer");
                                }
                                // The grid goes back to the saved dataset's table. The criteria
                                // copy was set to null just above.
                                objDataGridCurrent.ItemsSource = CollectionViewSource.GetDefaultView(objDatasetTosave.Tables[stringDataSetTableNamecurrent]);

                                objDataGridCurrent.SelectedIndex = 0;
                                if (objTextBoxCurrent != null)
                                {
                                    stringValidation = objTextBoxCurrent.Text;
                                }
                            }
                            else if (boolFind)
                            {
                                // Find mode stays on when nothing matched, so the criteria row
                                // stays on screen and can be edited and run again.
                                ShowSystemMessage("SYS_MSG_00017", "Query caused no records to be retrieved. Re-enter.");
                            }
                            // The shared update flag is reset after every apply attempt, whether
                            // or not rows matched.
                            GsControlUpdated.boolUpdate = false;
                        }
                    }
                }
            }
            catch (ArgumentOutOfRangeException ex)
            {
                // ArgumentOutOfRangeException and ArgumentNullException are caught before
                // ArgumentException because they derive from it.
                ShowException(ex);
                ex = null;
            }
            catch (ResourceReferenceKeyNotFoundException ex)
            {
                ShowException(ex);
                ex = null;
            }
            catch (ArgumentNullException ex)
            {
                ShowException(ex);
                ex = null;
            }
            catch (ArgumentException ex)
            {
                ShowException(ex);
                ex = null;
            }
            catch (DuplicateNameException ex)
            {
                ShowException(ex);
                ex = null;
            }
            catch (EvaluateException)
            {
                // An EvaluateException from the filter gets its own user message instead of the
                // general exception display. Other expression errors reach the general catch.
                ShowSystemMessage("SYS_MSG_00093", "Invalid search Expression");
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                // The shared search expression is cleared here on every exit, including after the
                // apply branch set it. The Excel print expression is kept.
                objValidationManager = null;
                drFindCopy = null;
                stringExpression = null;
                stringSrchExpression = null;
                stringDataSetTableNamecurrent = null;
                stringMandatoryForeignField = null;
            }

        }

        /// <summary>
        /// Clear Find Copy
        /// </summary>
        private static void ClearFindCopy()
        {
            try
            {
                // This runs only while a snapshot exists. It copies back into the saved dataset
                // any snapshot rows that are missing there, and then ends find mode.
                if (objDatasetFindcopy != null)
                {
                    foreach (DataTable objDataTable in objDatasetFindcopy.Tables)
                    {
                        // Table "t1" is skipped unless it is the only table in the snapshot.
                        // Tables "rules" and "t10" are always skipped.
                        if (objDatasetFindcopy.Tables.Count == 1 || objDataTable.TableName != "t1")
                        {
                            if (objDataTable.TableName != "rules" && objDataTable.TableName != "t10")
                            {
                                foreach (DataRow row in objDataTable.Rows)
                                {
                                    // A row is copied back only if its DML_INDICATOR is not
                                    // "DEFAULT" and no row with the same ROWID exists in the saved
                                    // table of the same name. Both columns must exist, or the
                                    // catch handles the error.
                                    if (row["DML_INDICATOR"].ToString() != "DEFAULT" && objDatasetTosave.Tables[objDataTable.TableName].Select("ROWID ='" + row["ROWID"].ToString() + "'").Length == 0)
                                    {
                                        objDatasetTosave.Tables[objDataTable.TableName].ImportRow(row);
                                    }
                                }
                            }
                        }
                    }
                    // The reset comes after the loop, so if any import throws, boolFind and the
                    // snapshot stay as they were.
                    boolFind = false;
                    objDatasetFindcopy = null;
                }
            }
            catch (ArgumentException ex)
            {
                ShowException(ex);
                ex = null;
            }
            catch (DuplicateNameException ex)
            {
                ShowException(ex);
                ex = null;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }
        /// <summary>
        /// Ends find mode by discarding the snapshot without copying any rows back. Nothing happens
        /// when no snapshot exists.
        /// </summary>
        public static void ClearInventoryFindCopy()
        {
            try
            {
                if (objDatasetFindcopy != null)
                {
                    boolFind = false;
                    objDatasetFindcopy = null;
                }

            }
            catch (ArgumentException ex)
            {
                ShowException(ex);
                ex = null;
            }
            catch (DuplicateNameException ex)
            {
                ShowException(ex);
                ex = null;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }
        #endregion

        #region "Control Enable methods based on the Transaction Status"

        /// <summary>
        /// TransactionStatusControl.
        /// </summary>
        public static void TransactionStatusControl()
        {
            try
            {
                // This acts only when the current grid has a DataRowView selected and its table
                // has a TRANS_STATUS column.
                if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("TRANS_STATUS"))
                {
                    // The status is stored in the shared stringTransaction.
                    // SetProductedField(bool, object) reads it to decide how QTY_CANCELLED is
                    // handled.
                    stringTransaction = ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS"].ToString();
                    // The level is the last character of the grid name. For example,
                    // "datagridLevel2" gives 2, which is within the ≤3 limit, so tabLevel2 is
                    // unlocked. A last character that is not a digit raises FormatException, which
                    // the general catch handles.
                    if (Convert.ToInt16(objDataGridCurrent.Name.Remove(0, objDataGridCurrent.Name.Length - 1).ToString()) <= 3)
                    {
                        // For levels 1 to 3, only the matching tab's fields are unlocked. A higher
                        // level updates stringTransaction and changes no controls.
                        SetProductedField(false, objPageCurrent.FindName("tabLevel" + objDataGridCurrent.Name.Remove(0, objDataGridCurrent.Name.Length - 1).ToString()));
                        CtrlsEnabled((int)clsCtrlsEnabled.Delete);
                    }
                }

            }
            catch (ArgumentOutOfRangeException ex)
            {
                ShowException(ex);
                ex = null;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }

        }
        /// <summary>
        /// Controls Enable or Disable based on the transaction status.
        /// </summary>		
        public static void TransactionStatusControl(string stringColumn, string stringColumnValue)
        {
            DataGrid objDataGrid;
            try
            {
                // This always reads the level-1 grid, whichever grid is current. A named element
                // that is not a DataGrid fails the cast and reaches the catch.
                objDataGrid = (DataGrid)objPageCurrent.FindName("datagridLevel1");
                if (objDataGrid != null && objDataGrid.Items.Count > 0 && objDataGrid.SelectedItem is DataRowView)
                {
                    // The column value is compared as text with ToString(), so a DBNull value
                    // compares as an empty string.
                    if (((DataRowView)objDataGrid.SelectedItem).Row[stringColumn].ToString() == stringColumnValue)
                    {
                        SetProductedField(true);
                        // A match locks every tab's fields. The control set then depends on the
                        // column: BETRNT_ID gets the Delete mode, and any other column gets mode
                        // 2.
                        if (stringColumn != "BETRNT_ID")
                        {
                            CtrlsEnabled(2);
                        }
                        else
                        {
                            CtrlsEnabled((int)clsCtrlsEnabled.Delete);
                        }
                    }
                    else
                    {
                        // A row that does not match unlocks the fields and gets the Delete mode.
                        SetProductedField(false);
                        CtrlsEnabled((int)clsCtrlsEnabled.Delete);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                objDataGrid = null;
            }
        }
        /// <summary>
        /// ProcessStatusControl
        /// </summary>
        /// <param name="stringColumn"></param>
        /// <param name="stringColumnValue"></param>
        public static void ProcessStatusControl(string stringColumn, string stringColumnValue, string stringColumnValue1)
        {
            DataGrid objDataGrid;
            try
            {

                objDataGrid = (DataGrid)objPageCurrent.FindName("datagridLevel1");
                if (objDataGrid != null && objDataGrid.Items.Count > 0 && objDataGrid.SelectedItem is DataRowView)
                {
                    // This is the reverse of TransactionStatusControl: fields are locked when the
                    // value equals neither given value, and unlocked when it equals either one.
                    if (((DataRowView)objDataGrid.SelectedItem).Row[stringColumn].ToString() != stringColumnValue && ((DataRowView)objDataGrid.SelectedItem).Row[stringColumn].ToString() != stringColumnValue1)
                    {
                        SetProductedField(true);
                        CtrlsEnabled(2);
                    }
                    else
                    {
                        SetProductedField(false);
                        CtrlsEnabled((int)clsCtrlsEnabled.Delete);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                objDataGrid = null;
            }
        }
        /// <summary>
        /// ProcessStatusControl - Grid Status check for ProcessStatus
        /// </summary>
        /// <param name="stringColumnValue">Column Value</param>
        public static void ProcessStatusControl(string stringColumnValue)
        {
            DataGrid objDataGrid;
            try
            {

                objDataGrid = (DataGrid)objPageCurrent.FindName("datagridLevel1");
                if (objDataGrid != null && objDataGrid.Items.Count > 0 && objDataGrid.SelectedItem is DataRowView)
                {
                    // This variant always reads the fixed "STATUS" column. Any value other than
                    // the one given locks the fields.
                    if (((DataRowView)objDataGrid.SelectedItem).Row["STATUS"].ToString() != stringColumnValue)
                    {
                        SetProductedField(true);
                        CtrlsEnabled(2);
                    }
                    else
                    {
                        SetProductedField(false);
                        CtrlsEnabled((int)clsCtrlsEnabled.Delete);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                objDataGrid = null;
            }
        }
        /// <summary>
        /// ProcessStatusControl - Grid Status check for ProcessStatus
        /// </summary>
        /// <param name="stringColumnValue">Column Value</param>
        public static void ProcessStatusControl(string stringColumn, string stringColumnValue)
        {
            DataGrid objDataGrid;
            try
            {

                objDataGrid = (DataGrid)objPageCurrent.FindName("datagridLevel1");
                if (objDataGrid != null && objDataGrid.Items.Count > 0 && objDataGrid.SelectedItem is DataRowView)
                {
                    // This is the same as the STATUS variant, but the caller names the column.
                    if (((DataRowView)objDataGrid.SelectedItem).Row[stringColumn].ToString() != stringColumnValue)
                    {
                        SetProductedField(true);
                        CtrlsEnabled(2);
                    }
                    else
                    {
                        SetProductedField(false);
                        CtrlsEnabled((int)clsCtrlsEnabled.Delete);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                objDataGrid = null;
            }
        }
        /// <summary>
        /// Set ProductedField based on the Transaction Status.
        /// </summary>
        /// <param name="boolProductedField">bool ProductedField</param>
        public static void SetProductedField(bool boolProductedField)
        {
            GsTextBox objGsTextBox;

            GsDatePicker objGsDatePicker;

            object objTabLevel;

            int intLastLevel = 8;

            try
            {
                // Nothing changes while find mode is on, so protection set before the find is kept
                // until the query is applied.
                if (objPageCurrent != null && !boolFind)
                {
                    // Tab controls named tabLevel1 to tabLevel8 are visited. Names that are
                    // missing or that are not TabControls are skipped.
                    for (int intCountLevel = 1; intCountLevel <= intLastLevel; intCountLevel++)
                    {
                        objTabLevel = objPageCurrent.FindName("tabLevel" + intCountLevel.ToString());
                        if (objTabLevel is TabControl)
                        {
                            foreach (TabItem objTabItem in ((TabControl)objTabLevel).Items)
                            {
                                if (objTabItem.Content is Grid)
                                {
                                    // Only the direct children of each tab's root Grid are
                                    // visited. Controls inside nested panels are not reached.
                                    foreach (FrameworkElement objFrameworkElementChild in ((Grid)objTabItem.Content).Children)
                                    {
                                        // Text boxes and date pickers whose GsFieldTypeChange or
                                        // GsFieldTypeChanged flag is set keep their current
                                        // protection.
                                        if (objFrameworkElementChild is GsTextBox && !((GsTextBox)objFrameworkElementChild).GsFieldTypeChange)
                                        {
                                            objGsTextBox = (GsTextBox)objFrameworkElementChild;
                                            objGsTextBox.GsProductedField = boolProductedField;
                                            // On pages whose Tag starts with "FOP0104", the
                                            // REMARKS text box is always left unprotected,
                                            // whatever flag is passed.
                                            if (objGsTextBox.Tag.ToString() == "REMARKS" && objPageCurrent.Tag != null && objPageCurrent.Tag.ToString().StartsWith("FOP0104"))
                                                objGsTextBox.GsProductedField = false;
                                        }
                                        else if (objFrameworkElementChild is GsDatePicker && !((GsDatePicker)objFrameworkElementChild).GsFieldTypeChanged)
                                        {
                                            objGsDatePicker = (GsDatePicker)objFrameworkElementChild;
                                            objGsDatePicker.GsProductedField = boolProductedField;
                                        }
                                        else if (objFrameworkElementChild is GsCheckBox || objFrameworkElementChild is GsRadioButton)
                                        {
                                            // Check boxes and radio buttons are disabled instead
                                            // of being marked protected, so true here disables
                                            // them.
                                            objFrameworkElementChild.IsEnabled = !boolProductedField;
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                objGsTextBox = null;
                objGsDatePicker = null;
                objTabLevel = null;

            }

        }
        /// <summary>
        /// Set ProductedField
        /// </summary>
        /// <param name="boolProductedField"></param>
        /// <param name="objTabControls"></param>
        public static void SetProductedField(bool boolProductedField, object objTabControls)
        {
            GsTextBox objGsTextBox;

            GsDatePicker objGsDatePicker;

            try
            {
                // This is the single-tab form of the method. It does nothing during find mode or
                // when the argument is not a TabControl.
                if (objPageCurrent != null && !boolFind && objTabControls is TabControl)
                {
                    foreach (TabItem objTabItem in ((TabControl)objTabControls).Items)
                    {
                        if (objTabItem.Content is Grid)
                        {
                            foreach (FrameworkElement objFrameworkElementChild in ((Grid)objTabItem.Content).Children)
                            {
                                if (objFrameworkElementChild is GsTextBox && !((GsTextBox)objFrameworkElementChild).GsFieldTypeChange)
                                {
                                    objGsTextBox = (GsTextBox)objFrameworkElementChild;
                                    // A QTY_CANCELLED box follows the flag only when no
                                    // transaction status is known or the status is "FF". With any
                                    // other status it is forced to unprotected. For example, flag
                                    // true with status "FF" gives true, and flag true with status
                                    // "X" gives false.
                                    if (objGsTextBox.Tag.ToString() != "QTY_CANCELLED" || stringTransaction == null || stringTransaction == "FF")
                                    {
                                        objGsTextBox.GsProductedField = boolProductedField;
                                    }
                                    else if (objGsTextBox.Tag.ToString() == "QTY_CANCELLED" && stringTransaction != "FF")
                                    {
                                        objGsTextBox.GsProductedField = false;
                                    }
                                }
                                else if (objFrameworkElementChild is GsDatePicker && !((GsDatePicker)objFrameworkElementChild).GsFieldTypeChanged)
                                {
                                    objGsDatePicker = (GsDatePicker)objFrameworkElementChild;
                                    objGsDatePicker.GsProductedField = boolProductedField;
                                }
                                else if (objFrameworkElementChild is GsCheckBox || objFrameworkElementChild is GsRadioButton)
                                {
                                    objFrameworkElementChild.IsEnabled = !boolProductedField;
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                objGsTextBox = null;
                objGsDatePicker = null;
                objTabControls = null;
            }

        }

        #endregion

        #region "LOV"

        /// <summary>
        /// Get Description
        /// </summary>
        /// <param name="objTextBoxCollection">GsTextbox On the Page</param>
        public static void GetDescription(object[] objTextBoxCollection)
        {
            DataRow[] drDescriptions;

            try
            {
                GsTextBox objGsTextBox;
                GetDescription objGetDescription;
                foreach (object objTextBox in objTextBoxCollection)
                {
                    objGsTextBox = objTextBox as GsTextBox;
                    // Lookups use the LOV table named by GsFieldSource with its spaces removed, so
                    // "Cost Center" becomes table "CostCenter". The table must have an ID column,
                    // and a real row must be selected, not the new-item placeholder.
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem != CollectionView.NewItemPlaceholder && objDatasetLOV != null && objDatasetLOV.Tables.Contains(objGsTextBox.GsFieldSource.Replace(" ", "")) && objDatasetLOV.Tables[objGsTextBox.GsFieldSource.Replace(" ", "")].Columns.Contains("ID"))
                    {
                        // Items that are not GsTextBox become null here and fail on first use. The
                        // catch then stops the rest of the collection.
                        drDescriptions = objDatasetLOV.Tables[objGsTextBox.GsFieldSource.Replace(" ", "")].Select("ID = '" + objGsTextBox.Text.Trim() + "'");
                        if (drDescriptions != null && drDescriptions.Length > 0)
                        {
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(objGsTextBox.GsDescription))
                            {
                                // A local match writes DESCRIPTION when that column exists and
                                // NAME otherwise. LoadDescriptions uses the opposite order and
                                // prefers NAME.
                                if (drDescriptions[0].Table.Columns.Contains("DESCRIPTION"))
                                {
                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row[objGsTextBox.GsDescription] = drDescriptions[0]["DESCRIPTION"].ToString();
                                }
                                else
                                {
                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row[objGsTextBox.GsDescription] = drDescriptions[0]["NAME"].ToString();
                                }
                            }
                        }
                        else if (objGsTextBox.GsDescription != null)
                        {
                            // With no local match and a description column named, the value comes
                            // straight from GetDescriptions, using the box's Tag and trimmed text,
                            // and is written immediately.
                            objGetDescription = new GetDescription();
                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(objGsTextBox.GsDescription))
                            {
                                ((DataRowView)objDataGridCurrent.SelectedItem).Row[objGsTextBox.GsDescription] = objGetDescription.GetDescriptions(objGsTextBox.Tag.ToString(), objGsTextBox.Text.Trim());
                                objGetDescription = null;
                            }
                        }
                    }
                }
            }
            catch (ArgumentNullException ex)
            {
                ShowException(ex);
                ex = null;
            }
            catch (ArgumentException ex)
            {
                ShowException(ex);
                ex = null;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                drDescriptions = null;
            }
        }
        /// <summary>
        /// This is the row that was selected when a server lookup started, paired with
        /// objGsTextBoxDescription. Only one pending target is held, so each new server lookup
        /// replaces it.
        /// </summary>
        private static DataRow objDataRowDescription;
        /// <summary>
        /// Loads Descriptions for Each LOC field.
        /// </summary>
        /// <param name="objGsTextBox"></param>
        private static void LoadDescriptions(GsTextBox objGsTextBox)
        {
            GetDescription objGetDescription;
            NameValueCollection objInputCollection;

            bool hasLocalDescriptions = false;
            DataRow[] drDescriptions = null;

            try
            {
                // An empty box clears the description column of the selected row. No lookup is
                // made.
                if (objGsTextBox != null && objGsTextBox.Text.Trim() == "") // if it's empty then no need to retrieve the description
                {
                    if (objGsTextBox.GsDescription != null && objGsTextBox.GsDescription != "" && objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(objGsTextBox.GsDescription))
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[objGsTextBox.GsDescription] = "";
                    }
                }
                else if (objGsTextBox != null && objGsTextBox.GsDescription != null && objGsTextBox.GsDescription != "" && objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem != CollectionView.NewItemPlaceholder)
                {
                    if (objDatasetLOV != null && objDatasetLOV.Tables.Contains(objGsTextBox.GsFieldSource.Replace(" ", "")))
                    {
                        // The local LOV table is used if it has an ID column, or a column named by
                        // the box's Tag.
                        if (objDatasetLOV.Tables[objGsTextBox.GsFieldSource.Replace(" ", "")].Columns.Contains("ID") || objDatasetLOV.Tables[objGsTextBox.GsFieldSource.Replace(" ", "")].Columns.Contains(objGsTextBox.Tag.ToString()))
                        {
                            // ID wins when both columns exist. The Tag-named column is used only
                            // when ID is missing.
                            if (objDatasetLOV.Tables[objGsTextBox.GsFieldSource.Replace(" ", "")].Columns.Contains("ID"))
                            {
                                drDescriptions = objDatasetLOV.Tables[objGsTextBox.GsFieldSource.Replace(" ", "")].Select("ID ='" + objGsTextBox.Text.Trim() + "'");
                            }
                            else
                            {
                                drDescriptions = objDatasetLOV.Tables[objGsTextBox.GsFieldSource.Replace(" ", "")].Select(objGsTextBox.Tag.ToString() + " ='" + objGsTextBox.Text.Trim() + "'");
                            }

                            if (drDescriptions.Length > 0) // the description already obtain locally.
                            {
                                // NAME is written in preference to DESCRIPTION when the matched
                                // LOV row has both.
                                if (drDescriptions[0].Table.Columns.Contains("NAME") || drDescriptions[0].Table.Columns.Contains("DESCRIPTION"))
                                {
                                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(objGsTextBox.GsDescription))
                                    {
                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[objGsTextBox.GsDescription] = drDescriptions[0].Table.Columns.Contains("NAME") ? drDescriptions[0]["NAME"].ToString() : drDescriptions[0]["DESCRIPTION"].ToString();
                                    }
                                    // The value counts as found locally even when the selected row
                                    // has no matching description column, so the server is not
                                    // asked in that case.
                                    hasLocalDescriptions = true;
                                }
                            }
                        }
                    }


                    // The server is asked when there is no LOV table, when no LOV row matched, or
                    // when the matched table has neither NAME nor DESCRIPTION.
                    if (!hasLocalDescriptions) // pick the descriptions from the server.
                    {
                        objGetDescription = new GetDescription();
                        objInputCollection = new NameValueCollection();
                        // The text box and the row are saved before the call, because
                        // SetDescriptions gets only the results and needs them to know where to
                        // write.
                        objGsTextBoxDescription = objGsTextBox;
                        objDataRowDescription = objDataGridCurrent.SelectedItem is DataRowView ? ((DataRowView)objDataGridCurrent.SelectedItem).Row : null;

                        objInputCollection.Add(objGsTextBox.Tag.ToString(), objGsTextBox.Text.Trim());
                        // SetDescriptions is attached as the callback before the request is sent.
                        objGetDescription.delRetreiveDescriptions = new GetDescription.RetreiveDescrptions(SetDescriptions);
                        objGetDescription.RetreiveAllDescriptions(objInputCollection);
                    }
                }
            }
            catch (ArgumentNullException ex)
            {
                ShowException(ex);
                ex = null;
            }
            catch (ArgumentException ex)
            {
                ShowException(ex);
                ex = null;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                drDescriptions = null;
                objGetDescription = null;
                objInputCollection = null;
            }
        }
        /// <summary>
        /// Sets the description.
        /// </summary>
        private static void SetDescriptions(string[] objResults)
        {
            try
            {

                // The result is written only when exactly one value came back and a target row is
                // known. The written value goes into the row that was selected when the lookup
                // started.
                if (objGsTextBoxDescription != null && objGsTextBoxDescription.GsDescription != null && objResults.Length == 1 && objDataRowDescription != null)
                {
                    if (objDataRowDescription.Table.Columns.Contains(objGsTextBoxDescription.GsDescription))
                    {
                        objDataRowDescription[objGsTextBoxDescription.GsDescription] = objResults[0];
                    }
                    // Both targets are cleared after a write, so a further callback with no new
                    // lookup does nothing. When the result count is not one, the targets stay set.
                    objDataRowDescription = null;
                    objGsTextBoxDescription = null;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }

        #endregion

        #region "Connection Connectvity"

        /// <summary>
        /// Verifies the connection.
        /// </summary>
        /// <returns></returns>
        public static bool VerifyConnection()
        {
            string stringConnectStatus = ""; string[] stringConnectResult = new string[] { "" };

            try
            {
                // A fresh settings proxy is built for this check and released in finally. The
                // shared objServerSettings is null after the call either way.
                objServerSettings = new Evtaren.G8FAS.Proxy.Server.clsServerSettings(ServiceSettings());
                bool boolIsVerified = objServerSettings.VerifyConnection(out stringConnectStatus, out stringConnectResult);

                // The check fails when the call returns false or when the status is not "SUCCESS".
                if (!boolIsVerified || stringConnectStatus != "SUCCESS")
                {
                    // When the status is "SUCCESS" but the call returned false, the second result
                    // entry is shown directly. This needs the result array to hold at least two
                    // entries. Otherwise the catch returns false without shutting down.
                    if (stringConnectStatus == "SUCCESS" && (stringConnectResult[1] != null))
                    {
                        MessageBox.Show(stringConnectResult[1].ToString(), "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else if (stringConnectStatus != "SUCCESS")
                    {
                        ShowErrorMessage(stringConnectResult);
                    }
                    // Any failure closes the session and then shuts the application down
                    // explicitly, whatever the application's own shutdown mode was.
                    ConnectionClose();
                    if (objApplication != null)
                    {
                        objApplication.ShutdownMode = ShutdownMode.OnExplicitShutdown;
                        objApplication.Shutdown();
                    }
                }
                // The flag from the call is returned as it is, so true can come back after a
                // shutdown when the flag was true but the status was not "SUCCESS".
                return boolIsVerified;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                return false;
            }
            finally
            {
                objServerSettings = null;
            }
        }
        /// <summary>
        /// Closes the connection.
        /// </summary>
        public static void ConnectionClose()
        {

            Evtaren.G8FAS.Proxy.Server.clsServerSettings objServerSt = new Evtaren.G8FAS.Proxy.Server.clsServerSettings(ServiceSettings());
            try
            {
                // A close request is sent only when a user ID is set and a network is available.
                if (objServerSt != null && stringUserID != null && NetworkInterface.GetIsNetworkAvailable())
                {
                    objServerSt.CloseConnection(out   stringStatus, out stringResult);
                    if (stringStatus != "SUCCESS")
                    {
                        ShowErrorMessage(stringResult);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                objServerSt = null;
                // The credentials are cleared on every exit. A second call finds no user ID and
                // sends no close request.
                stringUserID = null;
                stringPassword = null;
                stringAuthenType = null;
            }
        }

        #endregion 

        #region "Application page retrieval"
        /// <summary>
        /// Gets the application master tabels.
        /// </summary>
        private static void GetApplicationMasterTabels()
        {
            Process objProcess;
            try
            {
                // application setting
                objServerSettings = new Evtaren.G8FAS.Proxy.Server.clsServerSettings(ServiceSettings());
                objListOfValues = new Evtaren.G8FAS.Proxy.ListOfValues.clsListOfValues(ServiceSettings());

                // The whole list-of-values cache used by the lookup methods comes from this one
                // call. The result is stored in the shared objDatasetLOV.
                objDatasetLOV = objListOfValues.ApplicationMasters(out stringStatus, out stringResult);
                if (stringStatus != "SUCCESS")
                {
                    ShowErrorMessage(stringResult);
                    MessageBox.Show("Receiving list of values failed.\r\nPlease contact administrator for further details.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    // On failure the application is shut down and the current process is then
                    // killed, so nothing runs without the lookup cache.
                    objApplication.Shutdown();
                    objProcess = Process.GetCurrentProcess();
                    objProcess.Kill();
                }
                else if (stringStatus == "SUCCESS")
                {
                    if (objDatasetLOV != null && objDatasetLOV.Tables.Contains("User"))
                    {
                        // The User table's columns are renamed to ID and NAME, the names the
                        // description lookups search for. The rename needs userId and userName to
                        // exist, or the catch handles the error.
                        objDatasetLOV.Tables["User"].Columns["userId"].ColumnName = "ID";
                        objDatasetLOV.Tables["User"].Columns["userName"].ColumnName = "NAME";
                    }
                    if (objDatasetLOV != null && objDatasetLOV.Tables.Contains("LPAD"))
                    {
                        // The LPAD table is renamed to "Delmark", so it is found only through a
                        // GsFieldSource of that name.
                        objDatasetLOV.Tables["LPAD"].TableName = "Delmark";

                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
                objServerSettings = null;
                objProcess = null;
            }
        }
        #endregion



    }
}
