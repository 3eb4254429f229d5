/*
 * Generates per-parent sequence values for grid rows, appends new rows to a DataSet table, records
 * the selected grid row, and keeps each row's DML_INDICATOR column set to insert or update marks.
 * The two generators take the highest value of a field among rows that share a parent value. They
 * read the live table, the rows held in objDatasetTodelete, or the objDatasetFindcopy copy when it
 * is set, and in some cases fall back to the shared intRowID counter, which InsertNewRow also uses
 * for ROWID. InsertNewRow clears GsControlUpdated.boolUpdate before adding its row, so the
 * RowChanged handling that the add triggers leaves the indicator it just set alone.
 * DataTable_RowChanged passes RowChanged events to SetDMLIndicator. SetDMLIndicator detaches that
 * handler from the row's table while it writes, marks inserts and updates according to boolInsert,
 * boolEdit and boolFind, rolls back edits made outside edit mode, and carries insert marks up to
 * added parent rows.
 */
using System;
using System.Linq;
using Evtaren.UserControls;
using System.Windows.Controls;
using System.Data;
using System.Windows;
using System.Xml.XPath;
using System.Windows.Data;
using System.Globalization;

using System.Security.Cryptography;
using Application = System.Windows.Application;
using MessageBox = System.Windows.Forms.MessageBox;
using TextBox = System.Windows.Controls.TextBox;


namespace Evtaren.G8FAS.ClientLibrary
{        
    /// <summary>
    /// This class contains common functions.
    /// </summary>
    public partial class CommonFunctions
    {


        #region User defined Functions

        /// <summary>
        /// This method is used to generate the sequence number.
        /// </summary>
        /// <param name="objDataTable">objDataTable as the DataTable</param>
        /// <param name="stringField">stringField as Field Name</param>        
        /// <returns>
        /// string.
        /// </returns>
        public static string SequenceGenerator(DataTable objDataTable, string stringField,
            DataGrid objDatagrid, string stringParentName, string stringParentValue)
        {
            // stringId holds the numeric part of an "L_" value while it is padded back to six
            // digits.
            string stringId = null;
            long longNextLiveLine, longNextDeletedLine;
            DataRow objDataRowLast, objDataRowDeleted;
            try
            {
                // With no grid, the method never looks at parent rows; the else branch below
                // answers from the row count and the counter alone.
                if (objDatagrid != null)
                {
                    // The grid counts as empty when it has no items or only the new-row
                    // placeholder. In that case, the only earlier values for this parent can be
                    // rows held in objDatasetTodelete.
                    if (objDatagrid.Items.Count == 0 || (objDatagrid.Items.Count == 1 && objDatagrid.Items[0] == CollectionView.NewItemPlaceholder))
                    {
                        // The Select filter puts the parent value inside single quotes and doubles
                        // any quote in it, so a value such as O'Neil stays one string literal. A
                        // null parent value is filtered as the empty string.
                        if (objDatasetTodelete.Tables[objDataTable.TableName].Rows.Count == 0 ||
                        objDatasetTodelete.Tables[objDataTable.TableName].Select(stringParentName + "='" + (stringParentValue ?? string.Empty).Replace("'", "''") + "'").Length == 0)
                        {
                            // No live rows and no deleted rows for this parent, so numbering
                            // starts at the first value.
                            return "L_000001";
                        }
                        else
                        {
                            // OrderBy compares the field as a string. Because "L_" values are
                            // padded to six digits, "L_000010" sorts after "L_000009", and Last
                            // returns the row with the highest number.
                            objDataRowLast = objDatasetTodelete.Tables[objDataTable.TableName].AsEnumerable().Where(selectrow => selectrow.Field<string>(stringParentName) == stringParentValue).
                                OrderBy(objRow => objRow.Field<string>(stringField)).Last();
                        }
                    }
                    else if (objDatasetFindcopy == null)
                    {
                        // Last throws InvalidOperationException when no live row has this parent
                        // value; the catch below then shows the error and returns null.
                        objDataRowLast = objDataTable.AsEnumerable().Where(selectrow => selectrow.Field<string>(stringParentName) == stringParentValue).
                                     OrderBy(objRow => objRow.Field<string>(stringField)).Last();

                        // Deleted rows of the same parent are also checked, so the next value is
                        // above both the live lines and the deleted ones.
                        if (objDatasetTodelete.Tables[objDataTable.TableName].Rows.Count > 0 && objDatasetTodelete.Tables[objDataTable.TableName].Select(stringParentName + "='" + (stringParentValue ?? string.Empty).Replace("'", "''") + "'").Length != 0)
                        {
                            objDataRowDeleted = objDatasetTodelete.Tables[objDataTable.TableName].AsEnumerable().Where(selectrow => selectrow.Field<string>(stringParentName) == stringParentValue).
                                                        OrderBy(objRow => objRow.Field<string>(stringField)).Last();
                            // The comparison only runs when the live value has the "L_" form.
                            // Otherwise the live row is kept and the final step decides.
                            if (objDataRowLast[stringField].ToString().StartsWith("L_"))
                            {
                                // Substring(2, 6) reads the six digits after "L_". Example:
                                // "L_000004" gives 4 + 1 = 5.
                                longNextLiveLine = Convert.ToInt64(objDataRowLast[stringField].ToString().Substring(2, 6)) + 1;
                                longNextDeletedLine = Convert.ToInt64(objDataRowDeleted[stringField].ToString().Substring(2, 6)) + 1;
                                // Example: live "L_000004" gives 5 and deleted "L_000007" gives 8.
                                // Since 5 < 8, the deleted row is used and the result becomes
                                // "L_000008".
                                if (longNextLiveLine < longNextDeletedLine)
                                {

                                    objDataRowLast = objDataRowDeleted;

                                }
                            }
                        }
                    }
                    else
                    {
                        // In find mode the copy in objDatasetFindcopy is the only source; live and
                        // deleted rows are not consulted.
                        objDataRowLast = objDatasetFindcopy.Tables[objDataTable.TableName].AsEnumerable().Where(selectrow => selectrow.Field<string>(stringParentName) == stringParentValue).
                                     OrderBy(objRow => objRow.Field<string>(stringField)).Last();
                    }

                }
                else
                {
                    // Without a grid, an empty table starts the numbering at "L_000001".
                    if (objDataTable.Rows.Count == 0)
                    {
                        return "L_000001";
                    }
                    else
                    {
                        // The post-increment returns the counter's current value as text and then
                        // advances it, so the next caller gets the following number.
                        return intRowID++.ToString();
                    }
                }
                // A value that is empty or contains "/" is not treated as a sequence, and the
                // counter is returned instead.
                if (objDataRowLast[stringField].ToString().Length > 0 && !objDataRowLast[stringField].ToString().Contains("/"))
                {
                    if (objDataRowLast[stringField].ToString().StartsWith("L_"))
                    {
                        // Example: "L_000041" gives 41 + 1 = 42, which the loop pads to "000042",
                        // and the method returns "L_000042". A result of seven digits or more is
                        // left unpadded.
                        stringId = (Convert.ToInt64(objDataRowLast[stringField].ToString().Substring(2, 6)) + 1).ToString();
                        for (int i = stringId.Length; i < 6; i++)
                        {
                            stringId = "0" + stringId;
                        }
                        return ("L_" + stringId);
                    }
                    else
                    {
                        // A non-empty value without the "L_" prefix also takes the counter instead
                        // of an incremented value.
                        return intRowID++.ToString();
                    }
                }
                else
                {
                    return intRowID++.ToString();
                }
            }
            /* catches if the data cast from one type to another fails */
            catch (InvalidCastException objInvalidCastException)
            {
                // Every handler in this chain reports the exception through ShowException and
                // returns null, so a caller receives null rather than an exception whenever
                // generation fails.
                CommonFunctions.ShowException(objInvalidCastException);
                objInvalidCastException = null;
                return (null);
            }
            /* catches if an array index is out of the range of the array*/
            catch (IndexOutOfRangeException objIndexOutOfRangeException)
            {
                CommonFunctions.ShowException(objIndexOutOfRangeException);
                objIndexOutOfRangeException = null;
                return (null);
            }
            /* catches if an object is called before it has been initialized */
            catch (NullReferenceException objNullReferenceException)
            {
                CommonFunctions.ShowException(objNullReferenceException);
                objNullReferenceException = null;
                return (null);
            }
            catch (FormatException objFormatException)
            {
                CommonFunctions.ShowException(objFormatException);
                objFormatException = null;
                return (null);
            }
            catch (OverflowException objOverflowException)
            {
                CommonFunctions.ShowException(objOverflowException);
                objOverflowException = null;
                return (null);
            }

            catch (ArgumentNullException objArgumentNullException)
            {
                CommonFunctions.ShowException(objArgumentNullException);
                objArgumentNullException = null;
                return (null);
            }
            catch (ArgumentOutOfRangeException objArgumentOutOfRangeException)
            {
                CommonFunctions.ShowException(objArgumentOutOfRangeException);
                objArgumentOutOfRangeException = null;
                return (null);
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                CommonFunctions.ShowException(objInvalidOperationException);
                objInvalidOperationException = null;
                return (null);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
                return (null);
            }
            finally
            {
                // Clearing the locals here does not change the value a return statement has
                // already chosen.
                stringId = null;
                objDataRowLast = null;
            }
        }

        /// <summary>
        /// Handles Order Sequence Generator in Generic toolbar OrderEntry screenwen overwrite std column.
        /// </summary>
        /// <param name="objDataTable">Datatable User for fetching max value opf Order Column</param>
        /// <param name="stringField">Field through Which Max field is Found pm value</param>
        /// <param name="objDatagrid">DataGrid Or jsut to cZheck ani Grid Present</param>
        /// <param name="stringParentName">Parent Column Name</param>
        /// <param name="stringParentValue">Parent Column Value</param>
        /// <returns></returns>
        public static string OrderSequenceGenerator(DataTable objDataTable, string stringField,
            DataGrid objDatagrid, string stringParentName, string stringParentValue)
        {
            // Order values are plain numbers such as "1001", with no "L_" prefix. Only their last
            // four characters are read.
            long longNextLiveOrder, longNextDeletedOrder;
            DataRow objDataRowLast = null, objDataRowDeleted;
            try
            {
                if (objDatagrid != null)
                {
                    // As in SequenceGenerator, the grid counts as empty when it has no items or
                    // only the new-row placeholder.
                    if (objDatagrid.Items.Count == 0 || (objDatagrid.Items.Count == 1 && objDatagrid.Items[0] == CollectionView.NewItemPlaceholder))
                    {
                        if (objDatasetTodelete.Tables[objDataTable.TableName].Rows.Count == 0 ||
                        objDatasetTodelete.Tables[objDataTable.TableName].Select(stringParentName + "='" + (stringParentValue ?? string.Empty).Replace("'", "''") + "'").Length == 0)
                        {
                            // The first order number for a parent with no live or deleted rows is
                            // 1001.
                            return "1001";
                        }
                        else
                        {
                            // The string ordering matches numeric ordering only while the values
                            // have equal length. For example, the four-digit range from 1001 to
                            // 9999 sorts correctly.
                            objDataRowLast = objDatasetTodelete.Tables[objDataTable.TableName].AsEnumerable().Where(selectrow => selectrow.Field<string>(stringParentName) == stringParentValue).
                                OrderBy(objRow => objRow.Field<string>(stringField)).Last();
                        }
                    }
                    else if (objDatasetFindcopy == null)
                    {
                        // As in SequenceGenerator, Last throws when no live row matches the
                        // parent, and the catch returns null.
                        objDataRowLast = objDataTable.AsEnumerable().Where(selectrow => selectrow.Field<string>(stringParentName) == stringParentValue).
                                     OrderBy(objRow => objRow.Field<string>(stringField)).Last();

                        if (objDatasetTodelete.Tables[objDataTable.TableName].Rows.Count > 0 && objDatasetTodelete.Tables[objDataTable.TableName].Select(stringParentName + "='" + (stringParentValue ?? string.Empty).Replace("'", "''") + "'").Length != 0)
                        {
                            objDataRowDeleted = objDatasetTodelete.Tables[objDataTable.TableName].AsEnumerable().Where(selectrow => selectrow.Field<string>(stringParentName) == stringParentValue).
                                                        OrderBy(objRow => objRow.Field<string>(stringField)).Last();

                            // The last four characters are parsed. Example: "1007" gives 1007 + 1
                            // = 1008.
                            longNextLiveOrder = Convert.ToInt64(objDataRowLast[stringField].ToString().Substring(objDataRowLast[stringField].ToString().Length - 4)) + 1;
                            longNextDeletedOrder = Convert.ToInt64(objDataRowDeleted[stringField].ToString().Substring(objDataRowLast[stringField].ToString().Length - 4)) + 1;
                            // When the deleted row's next number is higher, that row becomes the
                            // base, so the result is above deleted orders too.
                            if (longNextLiveOrder < longNextDeletedOrder)
                            {
                                objDataRowLast = objDataRowDeleted;

                            }
                        }
                    }
                    else
                    {
                        // Find mode reads the highest value for the parent from objDatasetFindcopy
                        // only.
                        objDataRowLast = objDatasetFindcopy.Tables[objDataTable.TableName].AsEnumerable().Where(selectrow => selectrow.Field<string>(stringParentName) == stringParentValue).
                                     OrderBy(objRow => objRow.Field<string>(stringField)).Last();
                    }

                }
                // objDataRowLast stays null when no grid is passed, and the running ROWID
                // counter is returned then.
                if (objDataRowLast != null && objDataRowLast[stringField].ToString().Length > 0 && !objDataRowLast[stringField].ToString().Contains("/"))
                {
                    // Example: a last value of "1012" returns "1013". Any characters before the
                    // final four are dropped from the result.
                    return (Convert.ToInt64(objDataRowLast[stringField].ToString().Substring(objDataRowLast[stringField].ToString().Length - 4)) + 1).ToString();
                }
                else
                {
                    // Empty values, values containing "/" and calls without a grid all take the
                    // shared counter.
                    return intRowID++.ToString();
                }
            }
            /* catches if the data cast from one type to another fails */
            catch (InvalidCastException objInvalidCastException)
            {
                // Each handler shows the exception and returns null, so a caller must handle a
                // null order number.
                CommonFunctions.ShowException(objInvalidCastException);
                objInvalidCastException = null;
                return (null);
            }
            /* catches if an array index is out of the range of the array*/
            catch (IndexOutOfRangeException objIndexOutOfRangeException)
            {
                CommonFunctions.ShowException(objIndexOutOfRangeException);
                objIndexOutOfRangeException = null;
                return (null);
            }
            /* catches if an object is called before it has been initialized */
            catch (NullReferenceException objNullReferenceException)
            {
                CommonFunctions.ShowException(objNullReferenceException);
                objNullReferenceException = null;
                return (null);
            }
            catch (FormatException objFormatException)
            {
                CommonFunctions.ShowException(objFormatException);
                objFormatException = null;
                return (null);
            }
            catch (OverflowException objOverflowException)
            {
                CommonFunctions.ShowException(objOverflowException);
                objOverflowException = null;
                return (null);
            }
            catch (ArgumentNullException objArgumentNullException)
            {
                CommonFunctions.ShowException(objArgumentNullException);
                objArgumentNullException = null;
                return (null);
            }
            catch (ArgumentOutOfRangeException objArgumentOutOfRangeException)
            {
                CommonFunctions.ShowException(objArgumentOutOfRangeException);
                objArgumentOutOfRangeException = null;
                return (null);
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                CommonFunctions.ShowException(objInvalidOperationException);
                objInvalidOperationException = null;
                return (null);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
                return (null);
            }
            finally
            {
                objDataRowLast = null;
            }
        }

        /// <summary>
        /// This method is used to insert new row to dataset.
        /// </summary>
        /// <param name="objDataSet">objDataSet as Dataset</param>
        /// <param name="objDatagrid">objDatagrid as Datagrid</param>
        /// <param name="objFrameworkElement">objFrameworkElement as Frameworkelement</param>
        /// <param name="stringTableName">stringTableName as Tablename</param>
        /// <param name="StringBEName">StringBEName as BEName</param>
        /// <returns>
        /// void.
        /// </returns>
        public static void InsertNewRow(DataSet objDataSet, DataGrid objDatagrid, FrameworkElement objFrameworkElement,
                                            string stringTableName, string StringBEName)
        {
            // The new row is built from the named table's schema and filled in before it is added,
            // so it is complete by the time RowChanged fires.
            DataRow objDataRowInserted;
            try
            {
                // The sort is cleared on objDataGridCurrent, not on the objDatagrid argument. With
                // no sort, the view does not move the appended row away from the end, where the
                // selection below looks for it.
                objDataGridCurrent.Items.SortDescriptions.Clear();
                objDataRowInserted = objDataSet.Tables[stringTableName].NewRow();
                // The column named by StringBEName receives the shared stringBeID value, which
                // ties the new row to its parent entity.
                objDataRowInserted[StringBEName] = stringBeID;
                // In insert mode the row starts as "I". Otherwise it starts empty and
                // SetDMLIndicator can mark it later.
                if (boolInsert)
                {
                    objDataRowInserted["DML_INDICATOR"] = "I";
                }
                else
                {
                    objDataRowInserted["DML_INDICATOR"] = "";
                }
                // ROWID takes the same counter that the sequence generators fall back to, and then
                // advances it.
                objDataRowInserted["ROWID"] = intRowID++;
                // To avoid the task if other control is updated when Toolbar ADD button clicked.
                GsControlUpdated.boolUpdate = false;
                // Adding the row raises RowChanged if DataTable_RowChanged is subscribed. Every
                // branch of SetDMLIndicator requires GsControlUpdated.boolUpdate, so with the flag
                // false that event leaves the indicator set above unchanged.
                objDataSet.Tables[stringTableName].Rows.Add(objDataRowInserted);
                // Items.Count - 1 selects the last item in the view, and ScrollIntoView brings it
                // on screen.
                objDatagrid.SelectedIndex = objDatagrid.Items.Count - 1;
                objDatagrid.ScrollIntoView(objDatagrid.SelectedItem);
                // Focus is moved to the given element so the user can start typing into the new
                // row.
                objFrameworkElement.Focus();
            }
            /* catches if any argrument is null which is not allowed*/
            catch (ArgumentNullException objArgumentNullException)
            {
                // ArgumentNullException must be caught before ArgumentException because it derives
                // from it. Each handler here only shows the error, and the method returns
                // normally.
                CommonFunctions.ShowException(objArgumentNullException);
                objArgumentNullException = null;
            }
            /* catches if any invalid argument is passed*/
            catch (ArgumentException objArgumentException)
            {
                CommonFunctions.ShowException(objArgumentException);
                objArgumentException = null;
            }
            /* catches if a constraint restricts the addition of invalid rows */
            catch (System.Data.ConstraintException objConstraintException)
            {
                CommonFunctions.ShowException(objConstraintException);
                objConstraintException = null;
            }
            /* catches if no value is entered in a null field */
            catch (System.Data.NoNullAllowedException objNoNullAllowedException)
            {
                CommonFunctions.ShowException(objNoNullAllowedException);
                objNoNullAllowedException = null;
            }
            /* catches ay other exception */
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                objDataRowInserted = null;
            }
        }

        /// <summary>
        /// This method is used to set the selected row.
        /// </summary>
        /// <returns>
        /// void.
        /// </returns>
        public static void DataGrid_SelectionChanged()
        {
            // Only a DataRowView selection updates objDataRowCurrent. A null selection or the
            // new-row placeholder fails the type test and leaves the previous row in place.
            try
            {
                /* Retrieving current row */
                if (objDataGridCurrent.SelectedItem is DataRowView)
                {
                    // The underlying DataRow is stored, not the view, so other code can write to
                    // it directly.
                    objDataRowCurrent = ((DataRowView)objDataGridCurrent.SelectedItem).Row;
                }
            }
            /* catches any exception that is generated before*/
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// This function is used to insert or update values in dataset.
        /// </summary>
        /// <param name="sender" >object as Sender</param>
        /// <param name="e" >DataRowChangeEventArgs as Event Arguments</param>            
        public static void DataTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            try
            {
                // Errors escaping SetDMLIndicator are shown rather than thrown back into the
                // DataTable that raised the event.
                SetDMLIndicator(e);               
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// This function is used to set DML Indicator in dataset.
        /// </summary>
        /// <param name="e" >DataRowChangeEventArgs as Event Arguments</param>            
        /// <returns>       
        /// void.       
        /// </returns>
        private static void SetDMLIndicator(DataRowChangeEventArgs e)
        {
            try
            {
                // Nothing is marked while boolFind is set, for detached rows, or for tables
                // without a DML_INDICATOR column.
                if (!boolFind && e.Row.RowState != DataRowState.Detached && e.Row.Table.Columns.Contains("DML_INDICATOR"))
                {
                    // A page without a Tag skips indicator handling entirely. The insert branch
                    // below also reads the Tag to pick the parent relations.
                    if (objPageCurrent.Tag != null)
                    {
                        // Writing to the row inside this method would raise RowChanged again, so
                        // the handler is removed from this row's table first. Parent rows live in
                        // other tables, and their RowChanged still fires if it is subscribed
                        // there.
                        e.Row.Table.RowChanged -= new DataRowChangeEventHandler(DataTable_RowChanged);
                        try
                        {
                        if (boolInsert && GsControlUpdated.boolUpdate)
                        {
                            // A new row still marked "DEFAULT" becomes an insert. boolInsertChild
                            // lets the insert branch below run on this same event, which carries
                            // the "I" up to the parent rows.
                            if (e.Row["DML_INDICATOR"].ToString() == "DEFAULT" && e.Row.RowState == DataRowState.Added)
                            {
                                boolInsertChild = true;
                                e.Row["DML_INDICATOR"] = "I";
                            }
                        }
                        if (GsControlUpdated.boolUpdate && e.Row["DML_INDICATOR"].ToString() != "U"
                                && e.Row["DML_INDICATOR"].ToString() != "I" && e.Row["DML_INDICATOR"].ToString() != "D"
                                && e.Row.RowState == DataRowState.Modified)
                        {
                            // In edit mode the change is kept and the row is marked for update.
                            if (boolEdit)
                            {
                                // When the table has a PROCESS_STATUS column and the row's status
                                // is "CLOSED", the indicator is left as it is.
                                if (!e.Row.Table.Columns.Contains("PROCESS_STATUS") || e.Row["PROCESS_STATUS"].ToString() != "CLOSED")
                                {
                                    e.Row["DML_INDICATOR"] = "U";
                                }
                            }
                            else
                            {
                                // Outside edit mode the change is undone on the focused control
                                // and its row column, which is named by the control's Tag, and
                                // SYS_MSG_00008 is shown. A focused control of any other type
                                // leaves the change in place and the indicator unchanged.
                                if (objFrameworkElementFocus is GsDatePicker)
                                {
                                    // stringPreviousValue holds the value the control had before
                                    // the edit.
                                    if (stringPreviousValue != null && stringPreviousValue != "")
                                    {
                                        DateTimeFormatInfo objDateTimeFormatInfo;
                                        DateTimeFormatInformation(out objDateTimeFormatInfo);
                                        // The previous date is parsed with the format that
                                        // DateTimeFormatInformation supplies, and then written to
                                        // both the row and the picker.
                                        e.Row[(objFrameworkElementFocus as GsDatePicker).Tag.ToString()] = Convert.ToDateTime(stringPreviousValue, objDateTimeFormatInfo);
                                        (objFrameworkElementFocus as GsDatePicker).Value = Convert.ToDateTime(stringPreviousValue, objDateTimeFormatInfo);
                                        CommonFunctions.ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                                    }
                                    else
                                    {
                                        // An empty previous value puts DBNull back into the column
                                        // and clears the picker.
                                        e.Row[(objFrameworkElementFocus as GsDatePicker).Tag.ToString()] = System.DBNull.Value;
                                        (objFrameworkElementFocus as GsDatePicker).Value = null;
                                        CommonFunctions.ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                                    }
                                }
                                else if (objFrameworkElementFocus is GsCheckBox)
                                {
                                    // A checkbox has only two states, so the previous value is the
                                    // opposite of the current one. Now checked means the box was
                                    // unchecked, so the GsUnCheck value is restored, and the
                                    // reverse in the other branch.
                                    if ((objFrameworkElementFocus as GsCheckBox).IsChecked == true)
                                    {
                                        e.Row[(objFrameworkElementFocus as GsCheckBox).Tag.ToString()] = (objFrameworkElementFocus as GsCheckBox).GsUnCheck;
                                        (objFrameworkElementFocus as GsCheckBox).IsChecked = false;
                                        CommonFunctions.ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                                    }
                                    else
                                    {
                                        e.Row[(objFrameworkElementFocus as GsCheckBox).Tag.ToString()] = (objFrameworkElementFocus as GsCheckBox).GsCheck;
                                        (objFrameworkElementFocus as GsCheckBox).IsChecked = true;
                                        CommonFunctions.ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                                    }
                                }
                                else if (objFrameworkElementFocus is GsTextBox)
                                {
                                    // The text branch reads objTextBoxCurrent instead of the
                                    // focused element. An empty previous value in a Number or
                                    // PhoneNumber box is written back as DBNull, not as an empty
                                    // string.
                                    if ((stringPreviousValue == null || stringPreviousValue == "") &&
                                        (objTextBoxCurrent.GsDataType == GsTextBox.ValidationTypes.Number ||
                                            objTextBoxCurrent.GsDataType == GsTextBox.ValidationTypes.PhoneNumber))
                                    {
                                        e.Row[objTextBoxCurrent.Tag.ToString()] = System.DBNull.Value;
                                        objTextBoxCurrent.Text = stringPreviousValue;
                                        CommonFunctions.ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                                    }
                                    else if (e.Row[objTextBoxCurrent.Tag.ToString()].ToString() != stringPreviousValue)
                                    {
                                        // Runs only when the column differs from the previous
                                        // text, so an edit that ends on the original value shows
                                        // no message.
                                        e.Row[objTextBoxCurrent.Tag.ToString()] = stringPreviousValue;
                                        objTextBoxCurrent.Text = stringPreviousValue;
                                        CommonFunctions.ShowSystemMessage("SYS_MSG_00008", "You are not allow to update.");
                                    }
                                }
                            }
                        }
                        else if (boolInsert && GsControlUpdated.boolUpdate && e.Row["DML_INDICATOR"].ToString() != "U")
                        {
                            // A row already marked "I" is handled again only while boolInsertChild
                            // is set, which lets an insert mark travel up the parents once.
                            if (boolInsertChild || e.Row["DML_INDICATOR"].ToString() != "I")
                            {
                                // Only rows that are still Added and not marked "D" become "I". A
                                // row loaded from the database is never turned into an insert
                                // here.
                                if (e.Row["DML_INDICATOR"].ToString() != "D" && e.Row.RowState == DataRowState.Added)
                                {
                                    e.Row["DML_INDICATOR"] = "I";

                                    // Parent relations are chosen by table name. The "t3" and "t2"
                                    // tests come before the Tag test, so they apply on every page,
                                    // while the remaining mapping differs for pages whose Tag
                                    // starts with "FSL". A parent is marked only if it is itself
                                    // Added and not already "I".
                                    if (e.Row.Table.TableName == "t3" && e.Row.GetParentRow("GrandChild") != null)
                                    {
                                        if (e.Row.GetParentRow("GrandChild").RowState == DataRowState.Added && e.Row.GetParentRow("GrandChild")["DML_INDICATOR"].ToString() != "I")
                                        {
                                            e.Row.GetParentRow("GrandChild").SetField<string>("DML_INDICATOR", "I");
                                        }
                                        if (e.Row.GetParentRow("GrandChild").GetParentRow("Child0").RowState == DataRowState.Added && e.Row.GetParentRow("GrandChild").GetParentRow("Child0")["DML_INDICATOR"].ToString() != "I")
                                        {
                                            e.Row.GetParentRow("GrandChild").GetParentRow("Child0").SetField<string>("DML_INDICATOR", "I");
                                        }
                                    }

                                    else if (e.Row.Table.TableName == "t2" && e.Row.GetParentRow("Child0") != null)
                                    {
                                        if (e.Row.GetParentRow("Child0").RowState == DataRowState.Added && e.Row.GetParentRow("Child0")["DML_INDICATOR"].ToString() != "I")
                                        {
                                            e.Row.GetParentRow("Child0").SetField<string>("DML_INDICATOR", "I");
                                        }
                                    }

                                    else if (objPageCurrent.Tag.ToString().StartsWith("FSL"))
                                    {
                                        // On "FSL" pages, tables t4 to t7 each have a single
                                        // parent, through relations Child1 to Child4.
                                        if (e.Row.Table.TableName == "t4" && e.Row.GetParentRow("Child1") != null)
                                        {
                                            if (e.Row.GetParentRow("Child1").RowState == DataRowState.Added && e.Row.GetParentRow("Child1")["DML_INDICATOR"].ToString() != "I")
                                            {
                                                e.Row.GetParentRow("Child1").SetField<string>("DML_INDICATOR", "I");
                                            }
                                        }
                                        else if (e.Row.Table.TableName == "t5" && e.Row.GetParentRow("Child2") != null)
                                        {
                                            if (e.Row.GetParentRow("Child2").RowState == DataRowState.Added && e.Row.GetParentRow("Child2")["DML_INDICATOR"].ToString() != "I")
                                            {
                                                e.Row.GetParentRow("Child2").SetField<string>("DML_INDICATOR", "I");
                                            }
                                        }
                                        else if (e.Row.Table.TableName == "t6" && e.Row.GetParentRow("Child3") != null)
                                        {
                                            if (e.Row.GetParentRow("Child3").RowState == DataRowState.Added && e.Row.GetParentRow("Child3")["DML_INDICATOR"].ToString() != "I")
                                            {
                                                e.Row.GetParentRow("Child3").SetField<string>("DML_INDICATOR", "I");
                                            }
                                        }
                                        else if (e.Row.Table.TableName == "t7" && e.Row.GetParentRow("Child4") != null)
                                        {
                                            if (e.Row.GetParentRow("Child4").RowState == DataRowState.Added && e.Row.GetParentRow("Child4")["DML_INDICATOR"].ToString() != "I")
                                            {
                                                e.Row.GetParentRow("Child4").SetField<string>("DML_INDICATOR", "I");
                                            }
                                        }
                                    }
                                    else if (e.Row.Table.TableName == "t5" && e.Row.GetParentRow("GrandChild1") != null)
                                    {
                                        // On other pages, t5 has a parent through GrandChild1 and
                                        // a grandparent through Child1, and both are marked.
                                        // Tables t4, t6, t7 and t8 have single parents through
                                        // Child1 to Child4.
                                        if (e.Row.GetParentRow("GrandChild1").RowState == DataRowState.Added && e.Row.GetParentRow("GrandChild1")["DML_INDICATOR"].ToString() != "I")
                                        {
                                            e.Row.GetParentRow("GrandChild1").SetField<string>("DML_INDICATOR", "I");
                                        }
                                        if (e.Row.GetParentRow("GrandChild1").GetParentRow("Child1").RowState == DataRowState.Added && e.Row.GetParentRow("GrandChild1").GetParentRow("Child1")["DML_INDICATOR"].ToString() != "I")
                                        {
                                            e.Row.GetParentRow("GrandChild1").GetParentRow("Child1").SetField<string>("DML_INDICATOR", "I");
                                        }
                                    }
                                    else if (e.Row.Table.TableName == "t4" && e.Row.GetParentRow("Child1") != null)
                                    {
                                        if (e.Row.GetParentRow("Child1").RowState == DataRowState.Added && e.Row.GetParentRow("Child1")["DML_INDICATOR"].ToString() != "I")
                                        {
                                            e.Row.GetParentRow("Child1").SetField<string>("DML_INDICATOR", "I");
                                        }
                                    }
                                    else if (e.Row.Table.TableName == "t6" && e.Row.GetParentRow("Child2") != null)
                                    {
                                        if (e.Row.GetParentRow("Child2").RowState == DataRowState.Added && e.Row.GetParentRow("Child2")["DML_INDICATOR"].ToString() != "I")
                                        {
                                            e.Row.GetParentRow("Child2").SetField<string>("DML_INDICATOR", "I");
                                        }
                                    }
                                    else if (e.Row.Table.TableName == "t7" && e.Row.GetParentRow("Child3") != null)
                                    {
                                        if (e.Row.GetParentRow("Child3").RowState == DataRowState.Added && e.Row.GetParentRow("Child3")["DML_INDICATOR"].ToString() != "I")
                                        {
                                            e.Row.GetParentRow("Child3").SetField<string>("DML_INDICATOR", "I");
                                        }
                                    }
                                    else if (e.Row.Table.TableName == "t8" && e.Row.GetParentRow("Child4") != null)
                                    {
                                        if (e.Row.GetParentRow("Child4").RowState == DataRowState.Added && e.Row.GetParentRow("Child4")["DML_INDICATOR"].ToString() != "I")
                                        {
                                            e.Row.GetParentRow("Child4").SetField<string>("DML_INDICATOR", "I");
                                        }
                                    }
                                    // The flag is cleared after one pass up the parents, so later
                                    // events on a row already marked "I" do not run this block
                                    // again.
                                    boolInsertChild = false;
                                }
                            }
                        }
                        }
                        finally
                        {
                            // The handler is attached again even when an exception is thrown
                            // above, so the table goes on tracking changes afterwards.
                            e.Row.Table.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                        }
                    }
                }
            }
            /* catches if the data cast from one type to another fails */
            catch (FormatException objFormatException)
            {
                // Each handler shows the error and returns, so a failure here never reaches the
                // DataTable that raised the event.
                CommonFunctions.ShowException(objFormatException);
                objFormatException = null;
            }
            /* catches if any invalid argument is passed*/
            catch (ArgumentException objArgumentException)
            {
                CommonFunctions.ShowException(objArgumentException);
                objArgumentException = null;
            }
            /* catches in case of duplicate name is found in the dataset */
            catch (DuplicateNameException objDuplicateNameException)
            {
                CommonFunctions.ShowException(objDuplicateNameException);
                objDuplicateNameException = null;
            }
            /* catches if the record does not exists in the dataset */
            catch (RowNotInTableException objRowNotInTableException)
            {
                CommonFunctions.ShowException(objRowNotInTableException);
                objRowNotInTableException = null;
            }
            /* catches ay other exception */
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        #endregion User defined Functions
    }

}
