/*
 * Tracks and reverts edits to grid-bound DataRows, stamps audit columns before saving, and copies
 * or deletes grid records, all through static fields shared across the CommonFunctions partial
 * class. A row's DML_INDICATOR column carries its pending action: "I", "U" or "D".
 * SetDataGridDMLIndicator marks an unflagged modified row "U" when editing is allowed, and
 * otherwise puts the focused control's earlier value back. The delete methods remove rows from the
 * save set and, for stored rows, import a copy flagged "D" into a deletion set. The
 * AssignAuditTrialInfo methods stamp "I" and "U" rows in objDatasetTosave and merge those
 * deletions into the set to be sent, and grids are mapped to tables named "t" plus a digit taken
 * from the end of the grid's name.
 */
using Evtaren.UserControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Forms;
using DataGrid = System.Windows.Controls.DataGrid;


namespace Evtaren.G8FAS.ClientLibrary
{
    /// <summary>
    ///This class is used for all the common functions that used in the projects
    ///</summary>
    public partial class CommonFunctions
    {
        #region to dirty or not

        /// <summary>
        ///This this function is used for dirty or not the record.
        /// </summary>
        private static void SetDataGridDMLIndicator(DataRow objDataRow)
        {
            // Every failure inside, including one raised by a reverting write, is passed to
            // ShowException and swallowed, so the caller never receives an exception from this
            // method.
            try
            {
                // While boolFind is set nothing happens; detached rows and tables without a
                // DML_INDICATOR column are also left alone.
                if (!boolFind && objDataRow.RowState != DataRowState.Detached && objDataRow.Table.Columns.Contains("DML_INDICATOR"))
                {

                    // The handler is removed first because the writes below change the row again
                    // and would re-raise RowChanged into this same handler. It is re-added in the
                    // finally at the end of this block, so the table keeps its handler even when
                    // an exception is thrown in between.
                    objDataRow.Table.RowChanged -= new DataRowChangeEventHandler(DataTable_RowChanged);//unsubscribe the event to avoid looping.
                    try
                    {

                    //Check whether the content is in edited mode or not.
                    //If equal to true means, the edit button is pressed and data
                    //in the fields can be updated.
                    //Else data can't be edited that means the change in the control is permit.
                    if (objDataRow["DML_INDICATOR"].ToString() != "U" && objDataRow["DML_INDICATOR"].ToString() != "I" && objDataRow["DML_INDICATOR"].ToString() != "D" && objDataRow.RowState == DataRowState.Modified)
                    {
                        // Only the first change to a row with no pending action gets here: a row
                        // already flagged "I", "U" or "D", or one whose RowState is not Modified
                        // (an Added row, for example), keeps its flag untouched.
                        if (boolEdit == true)
                        {
                            // A row whose PROCESS_STATUS is "CLOSED" keeps the edited value but is
                            // not flagged "U"; tables without that column are always flagged.
                            if (!objDataRow.Table.Columns.Contains("PROCESS_STATUS") || objDataRow["PROCESS_STATUS"].ToString() != "CLOSED")
                            {
                                objDataRow["DML_INDICATOR"] = "U";
                            }
                        }
                        else
                        {
                            // Without edit permission, the change is undone according to the type
                            // of the focused control, using the control's Tag as the column name
                            // and stringPreviousValue as the value to restore. A focused control
                            // of any other type leaves the new value in place and shows no
                            // message.
                            if (objFrameworkElementFocus is GsDatePicker)
                            {
                                // A non-empty previous value is parsed back into a DateTime; an
                                // empty one clears both the column (DBNull) and the picker.
                                if (stringPreviousValue != null && stringPreviousValue != "")
                                {
                                    DateTimeFormatInfo objDateFormatInfo;
                                    // The same format info is used for the row and for the picker,
                                    // so both receive the same DateTime; a string that does not
                                    // match it raises FormatException, which the catch below
                                    // reports.
                                    DateTimeFormatInformation(out objDateFormatInfo);

                                    //Reload the previous value.
                                    objDataRow[((objFrameworkElementFocus as GsDatePicker)).Tag.ToString()] = Convert.ToDateTime(stringPreviousValue, objDateFormatInfo);
                                    (objFrameworkElementFocus as GsDatePicker).Value = Convert.ToDateTime(stringPreviousValue, objDateFormatInfo);

                                    objDateFormatInfo = null;

                                    //Communicate to the user that he is not allow to change the value.
                                    ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                                }
                                else
                                {
                                    //Reload the previous value.
                                    objDataRow[((objFrameworkElementFocus as GsDatePicker)).Tag.ToString()] = DBNull.Value;
                                    (objFrameworkElementFocus as GsDatePicker).Value = null;

                                    //Communicate to the user that he is not allow to change the value.
                                    ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                                }
                            }
                            else if (objFrameworkElementFocus is GsCheckBox)
                            {
                                // The check box is reverted by inverting its current state rather
                                // than by reading stringPreviousValue. A checked box is set back
                                // to GsUnCheck and unchecked; an unchecked one is set to GsCheck
                                // and checked. This undoes exactly one toggle.
                                if ((objFrameworkElementFocus as GsCheckBox).IsChecked == true)
                                {
                                    //Reload the previous value.
                                    objDataRow[((objFrameworkElementFocus as GsCheckBox)).Tag.ToString()] = (objFrameworkElementFocus as GsCheckBox).GsUnCheck;
                                    (objFrameworkElementFocus as GsCheckBox).IsChecked = false;

                                    //Communicate to the user that he is not allow to change the value.
                                    ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                                }
                                else
                                {
                                    //Reload the previous value.
                                    objDataRow[((objFrameworkElementFocus as GsCheckBox)).Tag.ToString()] = (objFrameworkElementFocus as GsCheckBox).GsCheck;
                                    (objFrameworkElementFocus as GsCheckBox).IsChecked = true;

                                    //Communicate to the user that he is not allow to change the value.
                                    ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                                }
                            }
                            else if (objFrameworkElementFocus is GsTextBox)
                            {
                                // For a Numeral or Decimal box with no previous value, the column
                                // gets DBNull rather than an empty string, which a numeric-typed
                                // column would reject. The box text is then reset to the empty
                                // previous value. Writes in this branch go to objTextBoxCurrent
                                // and its Tag column.
                                if ((stringPreviousValue == null || stringPreviousValue == "") && (objTextBoxCurrent.GsDataType == GsTextBox.ValidationTypes.Numeral || objTextBoxCurrent.GsDataType == GsTextBox.ValidationTypes.Decimal))
                                {
                                    objDataRow[objTextBoxCurrent.Tag.ToString()] = DBNull.Value;
                                    objTextBoxCurrent.Text = stringPreviousValue;
                                    ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                                }
                                else
                                    if (objDataRow[objTextBoxCurrent.Tag.ToString()].ToString() != stringPreviousValue)
                                    {
                                        //Reload the previous value.
                                        objDataRow[objTextBoxCurrent.Tag.ToString()] = stringPreviousValue;
                                        // This branch runs only when the column's text differs
                                        // from stringPreviousValue. For example, row "15" against
                                        // previous "12" restores "12" in both the row and the box.
                                        // An equal value shows no message.
                                        objTextBoxCurrent.Text = stringPreviousValue;
                                        //Communicate to the user that he is not allow to change the value.
                                        ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                                    }
                            }
                        }
                    }

                    }
                    finally
                    {
                    objDataRow.Table.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                    }
                }
            }
            catch (FormatException FormatException)
            {
                // All catch blocks, specific or general, behave the same way: they report through
                // ShowException and return normally.
                ShowException(FormatException);
            }
            catch (ArgumentException ArgumentException)
            {
                ShowException(ArgumentException);
            }
            catch (DuplicateNameException DuplicateNameException)
            {
                ShowException(DuplicateNameException);
            }
            catch (RowNotInTableException RowNotInTableException)
            {
                ShowException(RowNotInTableException);
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Stamps audit columns on every pending insert and update in objDatasetTosave, then folds
        /// the pending deletions into that same set, so one DataSet carries all changes. Failures
        /// are reported and swallowed, and rows stamped before a failure stay stamped.
        /// </summary>
        public static void AssignAuditTrialInfo()
        {
            DataRow[] objDataRows;
            try
            {
                foreach (DataTable objDataTable in objDatasetTosave.Tables)
                {
                    // Only tables with both DML_INDICATOR and CREATED_AT are stamped. Such a table
                    // must also have CREATED_BY, CREATED_ON and the three MODIFIED_ columns, or
                    // the first write to a missing one throws and stops the whole pass.
                    if (objDataTable.Columns.Contains("DML_INDICATOR") && objDataTable.Columns.Contains("CREATED_AT"))
                    {
                        // Select returns an array snapshot, so writing audit columns inside the
                        // loop does not disturb the iteration. Rows with any other indicator,
                        // including "D" and empty, are left alone.
                        objDataRows = objDataTable.Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");
                        foreach (DataRow objDataRow in objDataRows)
                        {
                            // Inserts get both the CREATED_ and MODIFIED_ stamps, updates only the
                            // MODIFIED_ ones. The _AT columns hold the machine name from
                            // SystemInformation.ComputerName, not a time.
                            if (objDataRow["DML_INDICATOR"].ToString() == "I")
                            {
                                objDataRow["CREATED_BY"] = stringUserID;
                                objDataRow["CREATED_AT"] = SystemInformation.ComputerName;
                                // DateTime.Now is local time and is read separately for each
                                // column and each row, so CREATED_ON and MODIFIED_ON of the same
                                // row can differ by a few ticks.
                                objDataRow["CREATED_ON"] = System.DateTime.Now;
                            }
                            objDataRow["MODIFIED_BY"] = stringUserID;
                            objDataRow["MODIFIED_AT"] = SystemInformation.ComputerName;
                            objDataRow["MODIFIED_ON"] = System.DateTime.Now;

                        }
                    }
                }
                // Merging adds the "D" rows held in objDatasetTodelete to objDatasetTosave,
                // matching tables by name; without a deletion set, the save set is left as it is.
                if (objDatasetTodelete != null)
                {
                    objDatasetTosave.Merge(objDatasetTodelete);
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
                objDataRows = null;
            }
        }

        /// <summary>
        /// Applies the same stamping as AssignAuditTrialInfo, but returns a separate DataSet
        /// holding only the changed rows, without relations. A null result means failure.
        /// </summary>
        public static DataSet AssignAuditTrialInfos()
        {
            try
            {
                foreach (DataTable objDataTable in objDatasetTosave.Tables)
                {
                    if (objDataTable.Columns.Contains("DML_INDICATOR") && objDataTable.Columns.Contains("CREATED_AT"))
                    {
                        DataRow[] objDataRows = objDataTable.Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");
                        foreach (DataRow objDataRow in objDataRows)
                        {
                            if (objDataRow["DML_INDICATOR"].ToString() == "I")
                            {
                                objDataRow["CREATED_BY"] = stringUserID;
                                objDataRow["CREATED_AT"] = SystemInformation.ComputerName;
                                objDataRow["CREATED_ON"] = System.DateTime.Now;
                            }
                            objDataRow["MODIFIED_BY"] = stringUserID;
                            objDataRow["MODIFIED_AT"] = SystemInformation.ComputerName;
                            objDataRow["MODIFIED_ON"] = System.DateTime.Now;
                        }
                    }
                }
                // objDatasetTodelete must be non-null here, because Merge with a null DataSet
                // throws ArgumentNullException, which the catch turns into a null result.
                objDatasetTosave.Merge(objDatasetTodelete);
                // GetChanges keeps only Added, Modified and Deleted rows. When there are none it
                // returns null, so Copy throws and the method returns null through the catch.
                DataSet objdataset = objDatasetTosave.GetChanges().Copy();
                // Only the returned copy loses its relations; objDatasetTosave keeps its own.
                objdataset.Relations.Clear();
                return objdataset;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Stamps the rows of objDatasetTosave, not those of objDataSetToSend. The parameter only
        /// receives the merged deletion rows, and the same instance is returned, or null on
        /// failure.
        /// </summary>
        public static DataSet AssignAuditTrialInfoR2V1(DataSet objDataSetToSend)
        {
            try
            {
                foreach (DataTable objDataTable in objDatasetTosave.Tables)
                {
                    if (objDataTable.Columns.Contains("DML_INDICATOR") && objDataTable.Columns.Contains("CREATED_AT"))
                    {
                        DataRow[] objDataRows = objDataTable.Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");
                        foreach (DataRow objDataRow in objDataRows)
                        {
                            if (objDataRow["DML_INDICATOR"].ToString() == "I")
                            {
                                objDataRow["CREATED_BY"] = stringUserID;
                                objDataRow["CREATED_AT"] = SystemInformation.ComputerName;
                                objDataRow["CREATED_ON"] = System.DateTime.Now;
                            }
                            objDataRow["MODIFIED_BY"] = stringUserID;
                            objDataRow["MODIFIED_AT"] = SystemInformation.ComputerName;
                            objDataRow["MODIFIED_ON"] = System.DateTime.Now;

                        }
                    }
                }
                // Deletions are merged into objDataSetToSend only; objDatasetTosave itself gets no
                // "D" rows here, unlike in AssignAuditTrialInfo.
                if (objDatasetTodelete != null)
                {
                    objDataSetToSend.Merge(objDatasetTodelete);
                }
                return objDataSetToSend;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return null;
            }
            finally
            {

            }
        }

        #endregion

        #region

        /// <summary>
        /// Fills the selected new row of objDataGridCurrent with the values of the row whose ROWID
        /// is held in stringDuplicateRecord. That field is set from the grid only while it is null,
        /// so later calls keep copying the same source row until it is cleared.
        /// </summary>
        public static void DulicateRecord()
        {
            string stringTableName = "t1";

            try
            {
                // Without a current page and a selected row backed by a DataRowView, nothing
                // happens, not even a message.
                if (objPageCurrent != null && objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                {
                    if (stringDuplicateRecord == null)
                    {
                        // The source is the third item from the end. With items [A, B, new row,
                        // new-item placeholder], Count is 4 and Count − 3 is 1, so B is used. An
                        // item that is itself Added is not taken as the source.
                        if (objDataGridCurrent.SelectedItem != null && objDataGridCurrent.Items.Count > 2)
                        {
                            if (objDataGridCurrent.Items[objDataGridCurrent.Items.Count - 3] is DataRowView && ((DataRowView)objDataGridCurrent.Items[objDataGridCurrent.Items.Count - 3]).Row.RowState != DataRowState.Added)
                            {
                                stringDuplicateRecord = ((DataRowView)objDataGridCurrent.Items[objDataGridCurrent.Items.Count - 3]).Row["ROWID"].ToString();
                            }
                        }
                    }
                    // Copying is allowed only into a row that is still Added; a stored row gets
                    // SYS_MSG_00092 instead.
                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.RowState == DataRowState.Added)
                    {
                        // The table is "t" plus the last character of the grid's name; for
                        // example, "datagridLevel1" gives "t1".
                        stringTableName = "t" + objDataGridCurrent.Name.Remove(0, objDataGridCurrent.Name.Length - 1);
                        var query = from Row in objDatasetTosave.Tables[stringTableName].AsEnumerable()
                                    where Row.Field<string>("ROWID") == stringDuplicateRecord
                                    select Row;

                        // When no row in that table has the saved ROWID, SYS_MSG_00091 is shown
                        // and nothing is copied.
                        if (query.Count() > 0)
                        {
                            // Count() runs the query once and the foreach runs it again, but only
                            // the first match is used because of the break below.
                            foreach (DataRow Row in query)
                            {
                                // The column named by the grid's Tag, the six audit columns,
                                // ROWID, DML_INDICATOR and REFERENCE_5 are skipped and keep the
                                // new row's own values; read-only columns are skipped as well.
                                foreach (DataColumn objDataColumn in Row.Table.Columns)
                                {
                                    //Unwanted Columns not to be Duplicated.
                                    if
                                    (
                                        objDataColumn.ColumnName != objDataGridCurrent.Tag.ToString() &&
                                        objDataColumn.ColumnName != "MODIFIED_AT" && objDataColumn.ColumnName != "MODIFIED_BY" &&
                                        objDataColumn.ColumnName != "MODIFIED_ON" &&
                                        objDataColumn.ColumnName != "CREATED_AT" && objDataColumn.ColumnName != "CREATED_BY" &&
                                        objDataColumn.ColumnName != "CREATED_ON" && objDataColumn.ColumnName != "ROWID" &&
                                        objDataColumn.ColumnName != "DML_INDICATOR" && objDataColumn.ColumnName != "REFERENCE_5"
                                     )
                                    {
                                        if (objDataColumn.ReadOnly == false)
                                        {
                                            // String columns are always copied as text; other
                                            // types are copied only when the source text is
                                            // non-empty. For example, a decimal 12.5 is written as
                                            // "12.5" and converted back by the column, while a
                                            // DBNull source yields "" and falls through to the
                                            // DBNull write below.
                                            if (objDataColumn.DataType.ToString() == "System.String" || Row[objDataColumn].ToString() != "")
                                            {
                                                ((DataRowView)objDataGridCurrent.SelectedItem).Row[objDataColumn] = Row[objDataColumn].ToString();
                                                // continue skips the DBNull write below once a
                                                // column has been copied.
                                                continue;
                                            }
                                        }

                                        // Reached for writable non-string columns whose source is
                                        // empty, so the target is cleared instead of keeping
                                        // whatever it held.
                                        if (objDataColumn.ReadOnly == false)
                                        {
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[objDataColumn] = DBNull.Value;
                                        }

                                    }
                                }

                                //Mark the page as changed.
                                GsControlUpdated.boolUpdate = true;

                                // break stops after the first matching source row.
                                break;
                            }
                        }
                        else
                        {
                            ShowSystemMessage("SYS_MSG_00091", "No previous record to copy.");//No previous record to copy.
                        }
                    }
                    else
                    {
                        ShowSystemMessage("SYS_MSG_00092", "Duplicate record function allowed on new record only.");//Duplicate record function allowed on new record only.
                    }
                }
            }
            catch (ArgumentOutOfRangeException ArgumentOutOfRangeException)
            {
                ShowException(ArgumentOutOfRangeException);
            }
            catch (ArgumentNullException ArgumentNullException)
            {
                ShowException(ArgumentNullException);
            }
            catch (ArgumentException ArgumentException)
            {
                ShowException(ArgumentException);
            }
            catch (DuplicateNameException DuplicateNameException)
            {
                ShowException(DuplicateNameException);
            }
            catch (InvalidCastException InvalidCastException)
            {
                ShowException(InvalidCastException);
            }
            catch (IndexOutOfRangeException IndexOutOfRangeException)
            {
                ShowException(IndexOutOfRangeException);
            }
            catch (NullReferenceException NullReferenceException)
            {
                ShowException(NullReferenceException);
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
            finally
            {
                stringTableName = null;
            }
        }

        /// <summary>
        /// Copies the focused field's value from the row just above the selected one into the
        /// selected row, together with its description column when the text box names one. The
        /// first row is excluded by the index test, and only unprotected text boxes and date-time
        /// pickers qualify.
        /// </summary>
        public static void DulicateFeildValue()
        {
            string stringControlName = "";
            string stringDescriptionControlName = null;
            bool boolCopyable = false;

            try
            {
                if (objPageCurrent != null && objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView && objDataGridCurrent.SelectedIndex > 0)//selectedindex 0 =>new
                {
                    if (objFrameworkElementFocus != null)
                    {
                        // Tag gives the column name; GsDescription, when set, names a second
                        // column that is copied along with it.
                        if (objFrameworkElementFocus is GsTextBox && (objFrameworkElementFocus as GsTextBox).GsProductedField == false)
                        {
                            stringControlName = (objFrameworkElementFocus as GsTextBox).Tag.ToString();
                            if ((objFrameworkElementFocus as GsTextBox).GsDescription != null)
                            {
                                stringDescriptionControlName = (objFrameworkElementFocus as GsTextBox).GsDescription.ToString();
                            }
                            boolCopyable = true;
                        }

                        // A date-time picker has no description column, so only its Tag column is
                        // copied.
                        if (objFrameworkElementFocus is GsDateTimePicker && (objFrameworkElementFocus as GsDateTimePicker).GsProductedField == false)
                        {
                            stringControlName = (objFrameworkElementFocus as GsDateTimePicker).Tag.ToString();
                            boolCopyable = true;
                        }

                    }
                    // boolCopyable stays false unless the focus is an unprotected text box or
                    // date-time picker. Without it, nothing is copied.
                    if (boolCopyable && stringControlName.Trim().Length > 0 && objDataGridCurrent.Items[objDataGridCurrent.SelectedIndex - 1] is DataRowView)
                    {
                        (objDataGridCurrent.SelectedItem as DataRowView).Row[stringControlName] = (objDataGridCurrent.Items[objDataGridCurrent.SelectedIndex - 1] as DataRowView).Row[stringControlName];
                        if (stringDescriptionControlName != null)
                        {
                            (objDataGridCurrent.SelectedItem as DataRowView).Row[stringDescriptionControlName] = (objDataGridCurrent.Items[objDataGridCurrent.SelectedIndex - 1] as DataRowView).Row[stringDescriptionControlName];
                        }
                        // Only a row with an empty DML_INDICATOR is marked "U"; a row already
                        // flagged "I" or "U" keeps its flag, so a new row is not turned into an
                        // update.
                        if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("DML_INDICATOR") && (objDataGridCurrent.SelectedItem as DataRowView).Row["DML_INDICATOR"].ToString().Length == 0)
                            (objDataGridCurrent.SelectedItem as DataRowView).Row["DML_INDICATOR"] = "U";
                    }
                }
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
            finally
            {
            }
        }

        #endregion

        #region

        /// <summary>
        /// Removes the selected row of a grid, but refuses when boolHasChild is set and
        /// CheckDeletedChild reports blocking children. Returns true only when the grid is left
        /// empty or holds just the new-item placeholder, and false otherwise and on any failure.
        /// </summary>
        public static bool DeleteRecords(DataGrid objDatagrid, bool boolHasChild)
        {
            string stringTableName;
            try
            {
                // Table name rule: if the last two characters of the grid name parse as a number,
                // the first of them is used, so a name ending in "12" gives "t1". Otherwise the
                // last character is used, so "datagridLevel2" (suffix "l2") gives "t2".
                string stringNameSuffix = objDatagrid.Name.Remove(0, objDatagrid.Name.Length - 2);
                decimal decimalDetailTableNumber;

                if (decimal.TryParse(stringNameSuffix, out decimalDetailTableNumber))
                {
                    stringTableName = "t" + stringNameSuffix.Remove(stringNameSuffix.Length - 1, 1);
                }
                else
                {
                    stringTableName = "t" + objDatagrid.Name.Remove(0, objDatagrid.Name.Length - 1);
                }
                if (objDatagrid.SelectedItem is DataRowView)
                {
                    // CheckDeletedChild runs only when boolHasChild is true. A true result means
                    // child rows block the delete, and the childExist message is shown instead.
                    if (boolHasChild == false || CheckDeletedChild(objDatagrid) == false)
                    {
                        //Collected Records to be Deleted
                        if (objDatasetFindcopy != null && objDatasetFindcopy.Tables[stringTableName] != null && objDatasetFindcopy.Tables[stringTableName].Columns.Contains("ROWID") &&
                          objDatasetFindcopy.Tables[stringTableName].Select("ROWID ='" + ((DataRowView)objDatagrid.SelectedItem).Row["ROWID"].ToString() + "'").Length > 0)
                        {
                            // The row with the same ROWID is also removed from objDatasetFindcopy,
                            // before the boolDelete check below.
                            objDatasetFindcopy.Tables[stringTableName].Rows.Remove(objDatasetFindcopy.Tables[stringTableName].Select("ROWID ='" + ((DataRowView)objDatagrid.SelectedItem).Row["ROWID"].ToString() + "'")[0]);
                        }

                        // A row that is still Added has no accepted version, so it is simply
                        // removed and nothing is queued for deletion; this needs no delete
                        // permission.
                        if (((DataRowView)objDatagrid.SelectedItem).Row.RowState == DataRowState.Added)
                        {
                            objDatasetTosave.Tables[stringTableName].Rows.Remove(((DataRowView)objDatagrid.SelectedItem).Row);
                        }
                        else
                            if (boolDelete == true)
                            {
                                ((DataRowView)objDatagrid.SelectedItem).Row["DML_INDICATOR"] = "D";
                                // The "D" flag is written before ImportRow so the copy in
                                // objDatasetTodelete carries it, and ImportRow runs before Remove
                                // while the row is still in its table. The deletion set must
                                // already hold a table of the same name.
                                objDatasetTodelete.Tables[stringTableName].ImportRow(((DataRowView)objDatagrid.SelectedItem).Row);
                                objDatasetTosave.Tables[stringTableName].Rows.Remove(((DataRowView)objDatagrid.SelectedItem).Row);
                            }
                            else
                            {
                                ShowSystemMessage("SYS_MSG_00087", "You are not allow to delete.");
                            }
                    }
                    else
                    {
                        ShowWindowMessage(MessageWindowTypes.childExist);
                    }
                    // A count of 0, or a single item that is CollectionView.NewItemPlaceholder,
                    // counts as empty; for example, when deleting the last real row leaves the
                    // grid showing only the placeholder, the method returns true.
                    if (objDatagrid.Items.Count <= 0 || (objDatagrid.Items.Count == 1 && objDatagrid.Items[0] == CollectionView.NewItemPlaceholder))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (ArgumentOutOfRangeException ArgumentOutOfRangeException)
            {
                ShowException(ArgumentOutOfRangeException);
                return false;
            }
            catch (Exception exception)
            {
                ShowException(exception);
                return false;
            }
            finally
            {
                stringTableName = null;
            }

        }

        /// <summary>
        /// In this variant the caller supplies the save set, the deletion set and the table name;
        /// there is no child check and objDatasetFindcopy is not touched. Added rows are removed
        /// without needing boolDelete, while other rows need boolDelete and are flagged "D" and
        /// moved into objDatasetDelete.
        /// </summary>
        public static void DeleteRecords(DataSet objDatasetSave, DataSet objDatasetDelete, DataGrid objDatagrid, string stringTableName)
        {
            try
            {
                if (objDatagrid.SelectedItem is DataRowView && ((DataRowView)objDatagrid.SelectedItem).Row.RowState == DataRowState.Added)
                {
                    objDatasetSave.Tables[stringTableName].Rows.Remove(((DataRowView)objDatagrid.SelectedItem).Row);
                }
                else
                    if (boolDelete == true)
                    {
                        if (objDatagrid.SelectedItem is DataRowView)
                        {
                            ((DataRowView)objDatagrid.SelectedItem).Row["DML_INDICATOR"] = "D";
                            objDatasetDelete.Tables[stringTableName].ImportRow(((DataRowView)objDatagrid.SelectedItem).Row);
                            objDatasetSave.Tables[stringTableName].Rows.Remove(((DataRowView)objDatagrid.SelectedItem).Row);
                        }
                    }
                    else
                    {
                        // This message also appears when nothing is selected and boolDelete is
                        // false, because the DataRowView test sits inside the allowed branch.
                        ShowSystemMessage("SYS_MSG_00087", "You are not allow to delete.");
                    }
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Reports whether the selected parent row in datagridLevel1 or datagridLevel2 has children
        /// that block its deletion: true blocks, false allows. Level 2 checks t3 through relation
        /// GrandChild, level 1 checks t2 through Child0, and any other grid name returns false.
        /// </summary>
        private static bool CheckDeletedChild(DataGrid objDatagrid)
        {
            string stringChildColumnName;
            try
            {
                if (objDatagrid.Name == "datagridLevel2")
                {
                    if (objDatasetTosave != null && objDatasetTosave.Tables.Contains("t3"))
                    {
                        // Only the relation's first child column is used, and its value is read
                        // from the parent row under that same column name. An empty key value
                        // allows the delete.
                        stringChildColumnName = objDatasetTosave.Relations["GrandChild"].ChildColumns[0].ColumnName;

                        if (objDatagrid.SelectedItem is DataRowView && ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() != "")
                        {
                            // Children are found by a string filter on the key value, so the
                            // comparison is made on the text form of the key.
                            if (objDatasetTosave.Tables["t3"].Select(stringChildColumnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName] + "'").Length > 0)
                            {
                                //If new Row is added and then deleted then return false;
                                if ((objDatasetTosave.Tables["t3"].Select(stringChildColumnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() + "' AND DML_INDICATOR = '' ").Length == 1) &&
                                    (objDatasetTosave.Tables["t3"].Select(stringChildColumnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() + "'").All(objRow => objRow.RowState == DataRowState.Added)) &&
                                    (objDatasetTodelete.Tables["t3"].Select(stringChildColumnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() + "'").Length == 0))
                                {
                                    // The parent may still be deleted when it has exactly one
                                    // unflagged child, all of its children are newly added, and
                                    // none of the children are queued for deletion.
                                    return false;
                                }
                                // Any other mix of children blocks the delete; for example, two
                                // unflagged new children give a count of 2, not 1.
                                return true;
                            }
                            else if (objDatasetTodelete.Tables["t3"].Select(stringChildColumnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() + "'").Length > 0)
                            {
                                // With no children left in the save set, the delete is still
                                // blocked when rows with that key are already queued in
                                // objDatasetTodelete.
                                return true;
                            }
                        }
                    }
                }
                // For level 1, a child whose DML_INDICATOR is "DEFAULT" also counts toward the
                // single-unflagged-child case.
                if (objDatagrid.Name == "datagridLevel1")
                {
                    if (objDatasetTosave != null && objDatasetTosave.Tables.Contains("t2"))
                    {
                        stringChildColumnName = objDatasetTosave.Relations["Child0"].ChildColumns[0].ColumnName;

                        if (objDatagrid.SelectedItem is DataRowView && ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() != "")
                        {
                            if (objDatasetTosave.Tables["t2"].Select(stringChildColumnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() + "'").Length > 0)
                            {
                                //If new Row is added and then deleted then return false;
                                if ((objDatasetTosave.Tables["t2"].Select(stringChildColumnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() + "' AND (DML_INDICATOR = '' OR DML_INDICATOR = 'DEFAULT')").Length == 1) &&
                                   (objDatasetTosave.Tables["t2"].Select(stringChildColumnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() + "'").All(objRow => objRow.RowState == DataRowState.Added)) &&
                                    (objDatasetTodelete.Tables["t2"].Select(stringChildColumnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() + "'").Length == 0))
                                {
                                    return false;
                                }
                                return true;
                            }
                            else if (objDatasetTodelete.Tables["t2"].Select(stringChildColumnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() + "'").Length > 0)
                            {
                                return true;
                            }
                        }
                    }
                }
                // Reached for other grid names, missing tables, empty keys, or when no child rows
                // exist in either set.
                return false;

            }
            catch (ArgumentException ArgumentException)
            {
                // Each catch reports and returns false, which DeleteRecords reads as no blocking
                // children. For example, a missing relation makes Relations[...] return null, and
                // the resulting NullReferenceException ends in the general catch.
                ShowException(ArgumentException);
                return false;
            }
            catch (DuplicateNameException DuplicateNameException)
            {
                ShowException(DuplicateNameException);
                return false;
            }
            catch (Exception exception)
            {
                ShowException(exception);
                return false;
            }
            finally
            {
                stringChildColumnName = null;
            }
        }

        /// <summary>
        /// Variant of DeleteRecords that uses CheckDeletedChild1, which covers more grid levels and
        /// detail tables, and proceeds for any non-null selection.
        /// </summary>
        public static bool DeleteRecords1(DataGrid objDatagrid, bool boolHasChild)
        {
            string stringTableName;
            try
            {
                string stringNameSuffix = objDatagrid.Name.Remove(0, objDatagrid.Name.Length - 2);
                decimal decimalDetailTableNumber;

                // Uses the same table-name rule as DeleteRecords: a numeric two-character suffix
                // keeps its first digit, otherwise the last character is used.
                if (decimal.TryParse(stringNameSuffix, out decimalDetailTableNumber))
                {
                    stringTableName = "t" + stringNameSuffix.Remove(stringNameSuffix.Length - 1, 1);
                }
                else
                {
                    stringTableName = "t" + objDatagrid.Name.Remove(0, objDatagrid.Name.Length - 1);
                }
                if (objDatagrid.SelectedItem != null)
                {
                    if (boolHasChild == false || CheckDeletedChild1(objDatagrid) == false)
                    {
                        //Collected Records to be Deletaed
                        if (objDatasetFindcopy != null && objDatasetFindcopy.Tables[stringTableName] != null && objDatasetFindcopy.Tables[stringTableName].Columns.Contains("ROWID") &&
                           objDatasetFindcopy.Tables[stringTableName].Select("ROWID ='" + ((DataRowView)objDatagrid.SelectedItem).Row["ROWID"].ToString() + "'").Length > 0)
                        {
                            objDatasetFindcopy.Tables[stringTableName].Rows.Remove(objDatasetFindcopy.Tables[stringTableName].Select("ROWID ='" + ((DataRowView)objDatagrid.SelectedItem).Row["ROWID"].ToString() + "'")[0]);
                        }

                        // The DataRowView test comes before the RowState check, so a selection
                        // that is not a row falls to the boolDelete branch, where it is ignored if
                        // deletion is allowed and otherwise gets the not-allowed message.
                        if (objDatagrid.SelectedItem is DataRowView && ((DataRowView)objDatagrid.SelectedItem).Row.RowState == DataRowState.Added)
                        {
                            objDatasetTosave.Tables[stringTableName].Rows.Remove(((DataRowView)objDatagrid.SelectedItem).Row);
                        }
                        else
                            if (boolDelete == true)
                            {
                                if (objDatagrid.SelectedItem is DataRowView)
                                {
                                    ((DataRowView)objDatagrid.SelectedItem).Row["DML_INDICATOR"] = "D";
                                    objDatasetTodelete.Tables[stringTableName].ImportRow(((DataRowView)objDatagrid.SelectedItem).Row);
                                    objDatasetTosave.Tables[stringTableName].Rows.Remove(((DataRowView)objDatagrid.SelectedItem).Row);
                                }
                            }
                            else
                            {
                                ShowSystemMessage("SYS_MSG_00087", "You are not allow to delete.");
                            }
                    }
                    else
                    {
                        ShowWindowMessage(MessageWindowTypes.childExist);
                    }
                    // A count of 0, or a single item while the selection is not a DataRowView
                    // (such as the placeholder), counts as an emptied grid and returns true.
                    if (objDatagrid.Items.Count <= 0)
                    {
                        return true;
                    }
                    else if (objDatagrid.Items.Count == 1 && !(objDatagrid.SelectedItem is DataRowView))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (ArgumentOutOfRangeException ArgumentOutOfRangeException)
            {
                ShowException(ArgumentOutOfRangeException);
                return false;
            }
            catch (Exception exception)
            {
                ShowException(exception);
                return false;

            }
            finally
            {
                stringTableName = null;
            }
        }

        /// <summary>
        /// Works like CheckDeletedChild but covers more levels: datagridLevel4 checks t5 through
        /// GrandChild1, datagridLevel2 checks t3 through GrandChild, and datagridLevel1 checks
        /// every table in arrDetailTable. True blocks the delete; false allows it.
        /// </summary>
        private static bool CheckDeletedChild1(DataGrid objDatagrid)
        {
            string stringChildColumnName;
            int intCount = 0;
            // The two arrays are paired by index, so arrDetailTable[i] is searched with the key
            // column of relation arrRelation[i], from t2 with Child0 through t8 with Child4. Both
            // arrays must keep the same order and length.
            string[] arrDetailTable = { "t2", "t4", "t6", "t7", "t8" };
            string[] arrRelation = { "Child0", "Child1", "Child2", "Child3", "Child4" };

            try
            {
                if (objDatagrid.Name == "datagridLevel4")
                {
                    if (objDatasetTosave != null && objDatasetTosave.Tables.Contains("t5"))
                    {
                        // Level 4's children live in t5 and follow the same single-new-child and
                        // queued-deletion rules as the level 2 check below.
                        stringChildColumnName = objDatasetTosave.Relations["GrandChild1"].ChildColumns[0].ColumnName;
                        if (objDatagrid.SelectedItem is DataRowView && ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() != "")
                        {
                            if (objDatasetTosave.Tables["t5"].Select(stringChildColumnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName] + "'").Length > 0)
                            {
                                //If new Row is added and then deleted then return false;
                                if ((objDatasetTosave.Tables["t5"].Select(stringChildColumnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() + "' AND DML_INDICATOR = '' ").Length == 1) &&
                                        (objDatasetTosave.Tables["t5"].Select(stringChildColumnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() + "'").All(objRow => objRow.RowState == DataRowState.Added)) &&
                                        (objDatasetTodelete.Tables["t5"].Select(stringChildColumnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() + "'").Length == 0))
                                {
                                    return false;
                                }
                                return true;
                            }
                            else if (objDatasetTodelete.Tables["t5"].Select(stringChildColumnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() + "'").Length > 0)
                            {
                                return true;
                            }
                        }
                    }
                }
                else if (objDatagrid.Name == "datagridLevel2")
                {
                    if (objDatasetTosave != null && objDatasetTosave.Tables.Contains("t3"))
                    {
                        stringChildColumnName = objDatasetTosave.Relations["GrandChild"].ChildColumns[0].ColumnName;
                        if (objDatagrid.SelectedItem is DataRowView && ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() != "")
                        {
                            if (objDatasetTosave.Tables["t3"].Select(stringChildColumnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName] + "'").Length > 0)
                            {
                                //If new Row is added and then deleted then return false;
                                if ((objDatasetTosave.Tables["t3"].Select(stringChildColumnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() + "' AND DML_INDICATOR = '' ").Length == 1) &&
                                        (objDatasetTosave.Tables["t3"].Select(stringChildColumnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() + "'").All(objRow => objRow.RowState == DataRowState.Added)) &&
                                        (objDatasetTodelete.Tables["t3"].Select(stringChildColumnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() + "'").Length == 0))
                                {
                                    return false;
                                }
                                return true;
                            }
                            else if (objDatasetTodelete.Tables["t3"].Select(stringChildColumnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() + "'").Length > 0)
                            {
                                return true;
                            }
                        }
                    }
                }
                if (objDatagrid.Name == "datagridLevel1")
                {
                    // Tables absent from objDatasetTosave are skipped. A table whose children pass
                    // the removable-new-child test only raises intCount, while the first table
                    // whose children fail it, or whose children are queued in objDatasetTodelete,
                    // returns true at once.
                    for (int intLoop = 0; intLoop < arrDetailTable.Length; intLoop++)
                    {
                        if (objDatasetTosave != null && objDatasetTosave.Tables.Contains(arrDetailTable[intLoop]))
                        {
                            stringChildColumnName = objDatasetTosave.Relations[arrRelation[intLoop]].ChildColumns[0].ColumnName;
                            if (objDatagrid.SelectedItem is DataRowView && ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() != "")
                            {
                                // Unlike CheckDeletedChild, the single-child test here accepts
                                // only an empty DML_INDICATOR, not "DEFAULT".
                                if (objDatasetTosave.Tables[arrDetailTable[intLoop]].Select(stringChildColumnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() + "'").Length > 0)
                                {
                                    //If new Row is added and then deleted then return false;
                                    if ((objDatasetTosave.Tables[arrDetailTable[intLoop]].Select(stringChildColumnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() + "' AND DML_INDICATOR = '' ").Length == 1) &&
                                            (objDatasetTosave.Tables[arrDetailTable[intLoop]].Select(stringChildColumnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() + "'").All(objRow => objRow.RowState == DataRowState.Added)) &&
                                            (objDatasetTodelete.Tables[arrDetailTable[intLoop]].Select(stringChildColumnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() + "'").Length == 0))
                                    {
                                        intCount = intCount + 1;
                                    }
                                    else
                                    {
                                        return true;
                                    }
                                }

                                else if (objDatasetTodelete.Tables[arrDetailTable[intLoop]].Select(stringChildColumnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[stringChildColumnName].ToString() + "'").Length > 0)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                    if (intCount == 4)
                    {
                        return false;
                    }
                }

                // Falls through to false, allowing the delete, for other grid names, missing
                // tables, empty keys and parents without children.
                return false;

            }
            catch (ArgumentException ArgumentException)
            {
                // As in CheckDeletedChild, any exception is reported and yields false.
                ShowException(ArgumentException);
                return false;
            }
            catch (DuplicateNameException DuplicateNameException)
            {
                ShowException(DuplicateNameException);
                return false;
            }
            catch (Exception exception)
            {
                ShowException(exception);
                return false;
            }
            finally
            {
                stringChildColumnName = null;
            }
        }

        #endregion
    }
}
