/*
 * Copies values between a lookup row and the row selected in the current data grid, clears that
 * row, carries parent values into t3 column defaults, moves deleted descendants into a deletion
 * dataset, and loads found records into bound datasets. The members share static state of
 * CommonFunctions: objDataGridCurrent and objPageCurrent, the boolFind, boolInsert and boolEdit
 * flags, GsControlUpdated.boolUpdate, and the datasets objDatasetTosave, objDatasetTodelete and
 * objDatasetDefault. A record is first loaded by LoadProcess or LoadProcess1, which add the
 * DML_INDICATOR, TRANS_STATUS_FLAGS and FIND_FLAG columns, attach DataTable_RowChanged and create
 * objDatasetTodelete. RemoveChildRows, AssignColumnWarehouse and the assign methods then rely on
 * that state. The tables form a hierarchy t1, t2, t3 reached through relations looked up by the
 * names Child0, GrandChild and GRANDCHILD, and every method reports failures through ShowException
 * instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using Evtaren.UserControls;
using System.Data;
namespace Evtaren.G8FAS.ClientLibrary
{
    public partial class CommonFunctions
    {
        /// <summary>
        /// To Assign Null Values to the Object in DataSet [May Be Override]
        /// </summary>
        /// <param name="objDataTable"></param>
        /// <param name="objDataRow"></param>
        public static void AssignEmptyValues(System.Data.DataTable objDataTable, System.Data.DataRow objDataRow, string stringIDColumn, string stringName)
        {
            // Holds the selected grid row only to read its DML_INDICATOR; every write below goes
            // through objDataGridCurrent.SelectedItem again.
            System.Data.DataRow objDatarowSelected = null;
            try
            {
                // While boolFind is true nothing is cleared and the method returns without
                // touching the grid.
                if (boolFind == false)
                {
                    // Only a selection backed by a DataRowView is handled; a grid with no
                    // selection, or one bound to other item types, is left alone.
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem is System.Data.DataRowView)
                    {
                        objDatarowSelected = ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row;
                        // Rows whose table has no DML_INDICATOR column take the reduced path in
                        // the else branch, which clears only the ID and name targets.
                        if (objDatarowSelected.Table.Columns.Contains("DML_INDICATOR"))
                        {
                            if ((objDatarowSelected["DML_INDICATOR"].ToString() == "I" || objDatarowSelected["DML_INDICATOR"].ToString() == "DEFAULT") && boolInsert == true || boolEdit == true)
                            {
                                // The rename changes the caller's lookup table itself, and it
                                // makes the exact-case DESCRIPTION test in the generic branch
                                // below exclude that column.
                                if (objDataTable.Columns.Contains("Description"))
                                {
                                    objDataTable.Columns["Description"].ColumnName = "DESCRIPTION";
                                }
                                // Columns are walked in the lookup table's order, and each one
                                // selects at most one target column in the selected grid row.
                                foreach (System.Data.DataColumn dc in objDataTable.Columns)
                                {
                                    // Any of these key columns clears the grid column named by
                                    // stringIDColumn, not a column of the same name. With
                                    // stringIDColumn null, the column falls through to the checks
                                    // below.
                                    if (dc.ColumnName == "ID" || dc.ColumnName == "WO_ID" || dc.ColumnName == "API_ID")
                                    {
                                        if (stringIDColumn != null)
                                        {
                                            ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row[stringIDColumn] = "";
                                            GsControlUpdated.boolUpdate = true;
                                            continue;
                                        }
                                    }

                                    // Name columns match case-insensitively and clear the grid
                                    // column named by stringName. A null or empty stringName lets
                                    // the column fall through to the generic branch.
                                    if (dc.ColumnName.ToUpper() == "NAME" || dc.ColumnName.ToUpper() == "DESCRIPTION")
                                    {
                                        if (stringName != null && stringName.Length > 0)
                                        {
                                            ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row[stringName] = "";
                                            GsControlUpdated.boolUpdate = true;
                                            continue;
                                        }
                                    }

                                    // Remaining columns are cleared only when the grid row has a
                                    // column of the same name, and TRANS_STATUS is never touched.
                                    if (dc.ColumnName != "TRANS_STATUS" && dc.ColumnName != "NAME" && dc.ColumnName != "DESCRIPTION" && ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(dc.ColumnName))
                                    {
                                        // The type is read from the grid row's column. An empty
                                        // string cannot be stored in a DateTime or Decimal column,
                                        // so those columns get DBNull while every other type gets
                                        // an empty string.
                                        if (((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns[dc.ColumnName].DataType.ToString() != "System.DateTime" && ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns[dc.ColumnName].DataType.ToString() != "System.Decimal")
                                        {
                                            // On pages whose Tag starts with FCL0603, BEZON_ID
                                            // keeps its value.
                                            if (!(objPageCurrent.Tag.ToString().StartsWith("FCL0603") && dc.ColumnName == "BEZON_ID"))
                                            {
                                                ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row[dc.ColumnName] = "";
                                            }
                                        }
                                        else
                                        {
                                            ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row[dc.ColumnName] = DBNull.Value;
                                        }
                                    }
                                    // The update flag is raised for every column that reaches this
                                    // point, whether or not a value was written.
                                    GsControlUpdated.boolUpdate = true;
                                }
                            }
                        }
                        else
                        {
                            // Without a DML_INDICATOR column, only the ID and name targets are
                            // cleared and the update flag is not raised.
                            foreach (System.Data.DataColumn dc in objDataTable.Columns)
                            {
                                if (dc.ColumnName == "ID" || dc.ColumnName == "WO_ID" || dc.ColumnName == "API_ID")
                                {
                                    if (stringIDColumn != null)
                                    {
                                        ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row[stringIDColumn] = "";
                                        continue;
                                    }
                                }

                                if (dc.ColumnName.ToUpper() == "NAME" || dc.ColumnName.ToUpper() == "DESCRIPTION")
                                {
                                    if (stringName != null)
                                    {
                                        ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row[stringName] = "";
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (ArgumentException exp)
            {
                // Each catch shows the exception and swallows it, so values cleared before the
                // failure stay cleared in the grid row.
                ShowException(exp);
                exp = null;
            }
            catch (DuplicateNameException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (Exception exp)
            {
                ShowException(exp);
                exp = null;
            }
            finally
            {
                objDatarowSelected = null;
            }
        }

        /// <summary>
        /// Copies the lookup row objDataRow into the row selected in objDataGridCurrent, with the
        /// same branches as AssignEmptyValues but writing values instead of blanks.
        /// </summary>
        public static void AssignRowValues(System.Data.DataTable objDataTable, System.Data.DataRow objDataRow, string stringIDColumn, string stringName)
        {
            System.Data.DataRow objDatarowSelected = null;
            try
            {
                if (boolFind == false)
                {
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem is System.Data.DataRowView)
                    {
                        objDatarowSelected = ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row;
                        if (objDatarowSelected.Table.Columns.Contains("DML_INDICATOR"))
                        {
                            if ((objDatarowSelected["DML_INDICATOR"].ToString() == "I" || objDatarowSelected["DML_INDICATOR"].ToString() == "DEFAULT") && boolInsert == true || boolEdit == true)
                            {
                                if (objDataTable.Columns.Contains("Description"))
                                {
                                    // The rename keeps the exact-case DESCRIPTION exclusion below
                                    // working for a lookup table that spells the column
                                    // Description.
                                    objDataTable.Columns["Description"].ColumnName = "DESCRIPTION";
                                }
                                foreach (System.Data.DataColumn dc in objDataTable.Columns)
                                {
                                    // All of these key columns write into the same stringIDColumn,
                                    // so when the lookup table has several of them the last one in
                                    // column order wins. For example, with columns ID then GL_ID,
                                    // the target first gets the ID value and is then overwritten
                                    // with the GL_ID value.
                                    if (dc.ColumnName == "ID" || dc.ColumnName == "WO_ID" || dc.ColumnName == "ORDER_NO" || dc.ColumnName == "BELOC_ID" || dc.ColumnName == "GL_ID" || dc.ColumnName == "FISCAL_YEAR")
                                    {
                                        if (stringIDColumn != null)
                                        {
                                            ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row[stringIDColumn] = objDataRow[dc.ColumnName].ToString();
                                            // SetDataGridDMLIndicator is called on the grid row
                                            // after every write in this branch.
                                            SetDataGridDMLIndicator(((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row);
                                            GsControlUpdated.boolUpdate = true;
                                            continue;
                                        }
                                    }


                                    // The value is read through the lookup column object, so the
                                    // lookup's name column supplies stringName whatever case its
                                    // name is written in.
                                    if (dc.ColumnName.ToUpper() == "NAME" || dc.ColumnName.ToUpper() == "DESCRIPTION")
                                    {
                                        if (stringName != null && stringName.Length > 0)
                                        {
                                            ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row[stringName] = objDataRow[dc].ToString();
                                            SetDataGridDMLIndicator(((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row);
                                            GsControlUpdated.boolUpdate = true;
                                            continue;
                                        }
                                    }

                                    // Besides the names excluded in AssignEmptyValues,
                                    // PROCESS_STATUS is skipped, and so is any read-only column of
                                    // the grid table, since assigning one would throw.
                                    if (dc.ColumnName != "TRANS_STATUS" && dc.ColumnName != "NAME" && dc.ColumnName != "DESCRIPTION" && dc.ColumnName != "PROCESS_STATUS" && ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(dc.ColumnName) && ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns[dc.ColumnName].ReadOnly == false)
                                    {
                                        // Unlike AssignEmptyValues, the type test here uses the
                                        // lookup column's type. Other types are copied as their
                                        // string form, which the grid column converts on
                                        // assignment.
                                        if (dc.DataType.ToString() != "System.DateTime" && dc.DataType.ToString() != "System.Decimal")
                                        {
                                            // On pages whose Tag starts with FCL0603, BEZON_ID is
                                            // not overwritten from the lookup row.
                                            if (!(objPageCurrent.Tag.ToString().StartsWith("FCL0603") && dc.ColumnName == "BEZON_ID"))
                                            {
                                                ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row[dc.ColumnName] = objDataRow[dc.ColumnName].ToString();
                                            }
                                        }
                                        else
                                        {
                                            // DBNull and other values that print as an empty
                                            // string cannot be stored as text in a DateTime or
                                            // Decimal column. A decimal on a page whose Tag starts
                                            // with FFR0205 then becomes 0, and every other case
                                            // gets DBNull; non-empty values are stored through
                                            // their string form.
                                            if (objDataRow[dc].ToString() != "")
                                            {
                                                ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row[dc.ColumnName] = objDataRow[dc].ToString();
                                            }
                                            else if (dc.DataType.ToString() == "System.Decimal" && objPageCurrent.Tag.ToString().StartsWith("FFR0205"))
                                            {
                                                ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row[dc.ColumnName] = 0;
                                            }
                                            else
                                            {
                                                ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row[dc.ColumnName] = DBNull.Value;
                                            }
                                        }
                                    }
                                    // Runs for every column that reaches this point, including
                                    // those left out by the filter above.
                                    SetDataGridDMLIndicator(((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row);
                                    GsControlUpdated.boolUpdate = true;
                                }
                            }
                        }
                        else
                        {
                            // Without DML_INDICATOR the full copy still runs, but only ID, WO_ID
                            // and API_ID are keys, BEZON_ID has no exception,
                            // SetDataGridDMLIndicator is not called and the update flag is not
                            // raised.
                            foreach (System.Data.DataColumn dc in objDataTable.Columns)
                            {
                                if (dc.ColumnName == "ID" || dc.ColumnName == "WO_ID" || dc.ColumnName == "API_ID")
                                {
                                    if (stringIDColumn != null)
                                    {
                                        ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row[stringIDColumn] = objDataRow[dc.ColumnName].ToString();
                                        continue;
                                    }
                                }

                                if (dc.ColumnName.ToUpper() == "NAME" || dc.ColumnName.ToUpper() == "DESCRIPTION")
                                {
                                    if (stringName != null)
                                    {
                                        ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row[stringName] = objDataRow[dc].ToString();
                                        continue;
                                    }
                                }

                                if (dc.ColumnName != "TRANS_STATUS" && dc.ColumnName != "NAME" && dc.ColumnName != "DESCRIPTION" && dc.ColumnName != "PROCESS_STATUS" && ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(dc.ColumnName) && ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns[dc.ColumnName].ReadOnly == false)
                                {
                                    if (dc.DataType.ToString() != "System.DateTime" && dc.DataType.ToString() != "System.Decimal")
                                    {
                                        ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row[dc.ColumnName] = objDataRow[dc.ColumnName].ToString();
                                    }
                                    else
                                    {
                                        if (objDataRow[dc].ToString() != "")
                                        {
                                            ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row[dc.ColumnName] = objDataRow[dc].ToString();
                                        }
                                        else if (dc.DataType.ToString() == "System.Decimal" && objPageCurrent.Tag.ToString().StartsWith("FFR0205"))
                                        {
                                            ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row[dc.ColumnName] = 0;
                                        }
                                        else
                                        {
                                            ((System.Data.DataRowView)objDataGridCurrent.SelectedItem).Row[dc.ColumnName] = DBNull.Value;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (ArgumentException exp)
            {
                // Failures are shown, not rethrown; columns written before the failing one keep
                // their new values.
                ShowException(exp);
                exp = null;
            }
            catch (DuplicateNameException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (Exception exp)
            {
                ShowException(exp);
                exp = null;
            }
            finally
            {
                objDatarowSelected = null;
            }
        }

        /// <summary>
        /// To Move the Assigned Row
        /// </summary>
        public static void AssignRowValues(DataTable objDataTable, DataRow objDataRowSource, DataRow objDataRowDistination, string stringIDColumn, string stringName)
        {
            try
            {
                // Unlike the grid overloads, this one writes into an explicit destination row and
                // does not look at DML_INDICATOR, boolInsert or boolEdit.
                if (boolFind == false)
                {
                    // The RowChanged handler is detached while many cells are written, so
                    // DataTable_RowChanged does not fire for each one. It is attached again in
                    // the finally below, so an exception does not leave it detached.
                    objDataRowDistination.Table.RowChanged -= new DataRowChangeEventHandler(DataTable_RowChanged);
                    try
                    {
                    foreach (DataColumn dc in objDataTable.Columns)
                    {
                        // Only ID and WO_ID are treated as keys here and redirected into
                        // stringIDColumn.
                        if (dc.ColumnName == "ID" || dc.ColumnName == "WO_ID")
                        {
                            if (stringIDColumn != null)
                            {
                                objDataRowDistination[stringIDColumn] = objDataRowSource[dc].ToString();
                                continue;
                            }
                        }
                        // Name columns match case-insensitively and are redirected into stringName
                        // when one is given.
                        if (dc.ColumnName.ToUpper() == "NAME" || dc.ColumnName.ToUpper() == "DESCRIPTION")
                        {
                            if (stringName != null)
                            {
                                objDataRowDistination[stringName] = objDataRowSource[dc].ToString();
                                continue;
                            }
                        }

                        // Every other column is copied only when the destination table has a
                        // column of that name.
                        if (objDataRowDistination.Table.Columns.Contains(dc.ColumnName) && dc.ColumnName != "NAME" && dc.ColumnName != "DESCRIPTION")
                        {
                            // An empty DateTime or Decimal source value is written as DBNull.
                            if (dc.DataType.ToString() != "System.DateTime" && dc.DataType.ToString() != "System.Decimal")
                            {
                                // Values other than dates and decimals go over as strings and are
                                // converted back by the destination column.
                                objDataRowDistination[dc.ColumnName] = objDataRowSource[dc].ToString();
                            }
                            else
                            {
                                if (objDataRowSource[dc].ToString() != "")
                                {
                                    objDataRowDistination[dc.ColumnName] = objDataRowSource[dc].ToString();
                                }
                                else
                                {
                                    objDataRowDistination[dc.ColumnName] = DBNull.Value;
                                }
                            }
                        }
                    }

                    if (objDataRowDistination.Table.TableName == "t3")
                    {
                        if (objDataRowDistination.GetParentRow("GrandChild").RowState == DataRowState.Added && objDataRowDistination.GetParentRow("GrandChild")["DML_INDICATOR"].ToString() == "I")
                        {
                            objDataRowDistination.GetParentRow("GrandChild").SetField<string>("DML_INDICATOR", "I");
                        }

                        if (objDataRowDistination.GetParentRow("GrandChild").GetParentRow("Child0").RowState == DataRowState.Added && objDataRowDistination.GetParentRow("GrandChild").GetParentRow("Child0")["DML_INDICATOR"].ToString() == "I")
                        {
                            objDataRowDistination.GetParentRow("GrandChild").GetParentRow("Child0").SetField<string>("DML_INDICATOR", "I");
                        }
                    }
                    else if (objDataRowDistination.Table.TableName == "t2")
                    {
                        // A t2 destination only has its Child0 parent in t1 to check.
                        if (objDataRowDistination.GetParentRow("Child0").RowState == DataRowState.Added && objDataRowDistination.GetParentRow("Child0")["DML_INDICATOR"].ToString() == "I")
                        {
                            objDataRowDistination.GetParentRow("Child0").SetField<string>("DML_INDICATOR", "I");
                        }
                    }

                    // Raised only when the column copy and the parent checks above all completed.
                    GsControlUpdated.boolUpdate = true;
                    }
                    finally
                    {
                        objDataRowDistination.Table.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                    }
                }
            }
            catch (ArgumentException exp)
            {
                // Each catch shows the exception and swallows it; the finally above has already
                // reattached the RowChanged handler.
                ShowException(exp);
                exp = null;
            }
            catch (DuplicateNameException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (RowNotInTableException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (DeletedRowInaccessibleException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (InvalidCastException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (Exception exp)
            {
                ShowException(exp);
                exp = null;
            }
        }

        /// <summary>
        /// To Move the Assigned Row
        /// </summary>
        /// <param name="objDataRow">the source lookup row</param>
        public static void AssignExtraRowValues(DataTable objDataTable, DataRow objDataRow, string[] stringTableVal, params string[] stringRowVal)
        {
            try
            {
                // stringTableVal and stringRowVal are parallel arrays: entry i names a lookup
                // column and the grid column that receives its value as a string. For example,
                // {"A"} with "B" copies objDataRow["A"] into column B of the selected row.
                for (int intIndex = 0; intIndex < stringTableVal.Length; intIndex++)
                {
                    // Pairs whose lookup column is absent from objDataTable are skipped without
                    // error. A stringRowVal shorter than stringTableVal throws
                    // IndexOutOfRangeException once reached, after the earlier pairs were written.
                    if (objDataTable.Columns.Contains(stringTableVal[intIndex]))
                    {
                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row[stringRowVal[intIndex]] = objDataRow[stringTableVal[intIndex]].ToString();
                    }
                }
            }
            catch (ArgumentException exp)
            {
                // No boolFind or selection check is made before the writes, so a grid without a
                // DataRowView selection fails on the first write and ends up in one of these
                // catches.
                ShowException(exp);
                exp = null;
            }
            catch (DuplicateNameException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (RowNotInTableException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (DeletedRowInaccessibleException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (InvalidCastException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (Exception exp)
            {
                ShowException(exp);
                exp = null;
            }
        }

        /// <summary>
        /// To Move the Assigned Row
        /// </summary>
        public static void AssignExtraValues(string[] stringTableVal, params string[] stringRowVal)
        {
            try
            {
                // Here stringTableVal holds the values themselves, not column names: entry i is
                // stored in column stringRowVal[i]. For example, (new[] {"X"}, "C") writes X into
                // column C of the selected row.
                for (int intIndex = 0; intIndex < stringTableVal.Length; intIndex++)
                {
                    ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row[stringRowVal[intIndex]] = stringTableVal[intIndex];
                }
            }
            catch (Exception exp)
            {
                // Any failure, such as a missing column, is shown and ends the loop, while earlier
                // entries stay written.
                ShowException(exp);
                exp = null;
            }
        }

        /// <summary>
        /// Copies the Warehouse Control Id TO WC ID 1
        /// </summary>
        public static void AssignColumnWarehouse()
        {
            System.Data.DataRow[] drArray = null;
            try
            {
                // Every table of objDatasetTosave that carries both BEDC_ID and BEDC_ID_1 is
                // processed, whatever its name.
                foreach (DataTable objtable in CommonFunctions.objDatasetTosave.Tables)
                {
                    if (objtable.Columns.Contains("BEDC_ID_1") && objtable.Columns.Contains("BEDC_ID"))
                    {
                        // Only rows marked for insert or update are synced, so unchanged loaded
                        // rows keep their BEDC_ID_1. The filter relies on the DML_INDICATOR column
                        // that LoadProcess adds to every table.
                        drArray = objtable.Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");
                        foreach (System.Data.DataRow dr in drArray)
                        {
                            // Values are compared as strings and only rows that differ are
                            // written, with BEDC_ID copied as its string form.
                            if (dr["BEDC_ID_1"].ToString() != dr["BEDC_ID"].ToString())
                            { dr["BEDC_ID_1"] = dr["BEDC_ID"].ToString(); }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // A failure on one table ends the loop, so tables after it are not synced.
                ShowException(exp);
                exp = null;
            }
            finally
            {
                drArray = null;
            }
        }

        public static void LocationDefaultValue(DataGrid objDataGrid, string[] stringColumnNames)
        {
            try
            {
                // Nothing happens without a loaded objDatasetTosave, a DataRowView selection and a
                // column list.
                if (CommonFunctions.objDatasetTosave != null && objDataGrid.SelectedItem is System.Data.DataRowView && stringColumnNames != null)
                {


                    foreach (string column in stringColumnNames)
                    {

                        // Empty values are skipped, so a default set by an earlier call stays in
                        // place instead of being cleared.
                        if (((System.Data.DataRowView)objDataGrid.SelectedItem).Row[column].ToString().Length > 0)
                        {
                            // The value becomes the DefaultValue of the same-named t3 column, so
                            // rows added to t3 afterwards start with it while existing t3 rows are
                            // unchanged. The column must exist in both the selected row and t3, or
                            // the call fails and is reported.
                            CommonFunctions.objDatasetTosave.Tables["t3"].Columns[column].DefaultValue = ((System.Data.DataRowView)objDataGrid.SelectedItem).Row[column].ToString();
                        }
                    }

                }

            }
            catch (InvalidCastException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (Exception exp)
            {
                ShowException(exp);
                exp = null;
            }
        }
        /// <summary>
        /// Copies the eligible values of the selected row into the t3 column defaults, so new t3
        /// rows start with them.
        /// </summary>
        public static void LocationDefaultValue(DataGrid objDataGrid)
        {
            //while Inserting Child Default Data 
            try
            {
                // The selected row is indexed by t2 column names, so the grid passed in is
                // expected to show t2 rows.
                if (CommonFunctions.objDatasetTosave != null && objDataGrid.SelectedItem is System.Data.DataRowView && CommonFunctions.objDatasetTosave.Tables["t2"].Columns != null)
                {


                    foreach (DataColumn column in CommonFunctions.objDatasetTosave.Tables["t2"].Columns)
                    {
                        // Only columns present in both t2 and t3 qualify, and DateTime and Decimal
                        // columns are left out by their t2 type. For example, a t2 text column C
                        // that t3 also has, holding X in the selected row, makes X the default of
                        // t3's C.
                        if (CommonFunctions.objDatasetTosave.Tables["t3"].Columns.Contains(column.ColumnName) && column.DataType.ToString() != "System.DateTime" && column.DataType.ToString() != "System.Decimal")
                        {
                            // DML_INDICATOR and TRANS_STATUS are not defaulted, so new t3 rows
                            // do not inherit the parent's DML indicator or status.
                            if (column.ColumnName != "DML_INDICATOR" && column.ColumnName != "TRANS_STATUS")
                            {
                                // Empty values leave any earlier default in place.
                                if (((System.Data.DataRowView)objDataGrid.SelectedItem).Row[column.ColumnName].ToString().Length > 0)
                                {
                                    CommonFunctions.objDatasetTosave.Tables["t3"].Columns[column.ColumnName].DefaultValue = ((System.Data.DataRowView)objDataGrid.SelectedItem).Row[column.ColumnName].ToString();
                                }
                            }
                        }
                    }

                }

            }
            catch (InvalidCastException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (Exception exp)
            {
                ShowException(exp);
                exp = null;
            }
        }


        /// <summary>
        /// To check whether if row has child
        /// </summary>
        /// <param name="objDataRow">Current DataRow</param>
        /// <returns></returns>
        public static bool CheckChildRows(DataRow objDataRow)
        {
            try
            {
                // With no objDatasetTosave loaded, every row is reported as having no children.
                if (CommonFunctions.objDatasetTosave != null)
                {
                    // t1 rows are checked through Child0 and t2 rows through GRANDCHILD; rows of
                    // any other table return false.
                    if (objDataRow.Table.TableName == "t1")
                    {
                        if (objDataRow.GetChildRows("Child0") != null && objDataRow.GetChildRows("Child0").Length > 0)
                        {
                            return true;
                        }
                    }
                    else if (objDataRow.Table.TableName == "t2")
                    {
                        if (objDataRow.GetChildRows("GRANDCHILD") != null && objDataRow.GetChildRows("GRANDCHILD").Length > 0)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (ArgumentException exp)
            {
                // Every failure also returns false, so false cannot tell an error apart from a row
                // without children.
                ShowException(exp);
                exp = null;
                return false;
            }
            catch (DuplicateNameException exp)
            {
                ShowException(exp);
                exp = null;
                return false;
            }
            catch (RowNotInTableException exp)
            {
                ShowException(exp);
                exp = null;
                return false;
            }
            catch (Exception exp)
            {
                ShowException(exp);
                exp = null;
                return false;
            }
        }

        /// <summary>
        /// To Delete all relaited Rows for Deletion
        /// </summary>
        public static void RemoveChildRows(DataRow objDataRow)
        {
            System.Data.DataRow[] objDrs, objRowChilad;
            try
            {
                // A null row is ignored. The row passed in is not removed here; only its
                // descendants are.
                if (objDataRow != null)
                {

                    if (objDataRow.Table.TableName == "t1")//Child0
                    {
                        // GetChildRows returns an array, so removing rows from the tables inside
                        // the loops does not disturb the iteration.
                        objDrs = objDataRow.GetChildRows("Child0");
                        if (objDrs != null)
                        {
                            foreach (DataRow objdrChild in objDrs)
                            {
                                // Grandchildren are fetched while their t2 parent is still in its
                                // table, and they are removed before it.
                                objRowChilad = objdrChild.GetChildRows("GRANDCHILD");
                                if (objRowChilad != null)
                                {
                                    foreach (DataRow objRow in objRowChilad)
                                    {
                                        if (objRow["DML_INDICATOR"].ToString() != "I")
                                        {
                                            objRow["DML_INDICATOR"] = "D";
                                            CommonFunctions.objDatasetTodelete.Tables["t3"].ImportRow(objRow);
                                        }
                                        CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Remove(objRow);
                                    }
                                }
                                // The t2 child gets the same treatment once its grandchildren are
                                // gone.
                                if (objdrChild["DML_INDICATOR"].ToString() != "I")
                                {
                                    objdrChild["DML_INDICATOR"] = "D";
                                    CommonFunctions.objDatasetTodelete.Tables["t2"].ImportRow(objdrChild);
                                }
                                CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Remove(objdrChild);
                            }
                        }
                    }
                    else if (objDataRow.Table.TableName == "t2")//GranChild
                    {
                        // For a t2 row only its t3 children are handled.
                        objRowChilad = objDataRow.GetChildRows("GRANDCHILD");
                        if (objRowChilad != null)
                        {
                            foreach (DataRow objRow in objRowChilad)
                            {
                                if (objRow["DML_INDICATOR"].ToString() != "I")
                                {
                                    objRow["DML_INDICATOR"] = "D";
                                    CommonFunctions.objDatasetTodelete.Tables["t3"].ImportRow(objRow);
                                }
                                CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Remove(objRow);
                            }
                        }
                    }
                }

            }
            catch (ArgumentException exp)
            {
                // A failure midway leaves the rows handled so far moved and the rest untouched.
                ShowException(exp);
                exp = null;
            }
            catch (DuplicateNameException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (RowNotInTableException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (Exception exp)
            {
                ShowException(exp);
                exp = null;
            }
            finally
            {
                objDrs = null; objRowChilad = null;
            }
        }

        /// <summary>
        /// To Load the Records once they are found
        /// </summary>
        /// <param name="stringStatus">variable to check for status</param>
        /// <param name="stringResult">return result</param>
        /// <param name="objFrameworkElement">object to be focused</param>
        /// <param name="boolTransaction">Enables/Disables the Transaction Status</param>
        public static void LoadProcess(string stringStatus, string[] stringResult, FrameworkElement objFrameWorkElement, Boolean boolTransaction)
        {
            System.Type objType = null;
            System.Reflection.MethodInfo objMethodInfo = null;
            System.Data.DataSet objDataSet = null;
            try
            {
                // Only a SUCCESS status loads the data; any other status shows stringResult as an
                // error message.
                if (stringStatus == "SUCCESS")
                {
                    // When the default dataset belongs to the current page, its DataSetName equal
                    // to the page Tag, the loaded data is laid onto its schema. Clone takes the
                    // default's structure, Merge with preserveChanges and MissingSchemaAction.Add
                    // brings in the loaded rows plus columns the default lacks, and Copy becomes
                    // the new objDatasetTosave.
                    if (CommonFunctions.objDatasetDefault != null && CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetDefault.DataSetName == CommonFunctions.objPageCurrent.Tag.ToString())
                    {
                        objDataSet = CommonFunctions.objDatasetDefault.Clone();
                        objDataSet.Merge(CommonFunctions.objDatasetTosave, true, MissingSchemaAction.Add);
                        CommonFunctions.objDatasetTosave = objDataSet.Copy();
                    }
                    // Every table gets a DML_INDICATOR column of the default string type before
                    // anything reads it.
                    if (CommonFunctions.objDatasetTosave != null)
                    {
                        foreach (DataTable objDt in CommonFunctions.objDatasetTosave.Tables)
                        {
                            if (objDt.Columns.Contains("DML_INDICATOR") == false)
                            {
                                objDt.Columns.Add("DML_INDICATOR");
                            }
                        }

                    }
                    // here added for fas --------
                    foreach (System.Data.DataTable objTable in CommonFunctions.objDatasetTosave.Tables)
                    {
                        // TRANS_STATUS_FLAGS is an expression column that DataTable computes as
                        // TRANS_STATUS <> 'UF'; it is added only once per table.
                        if (objTable.Columns.Contains("TRANS_STATUS") && objTable.Columns.Contains("TRANS_STATUS_FLAGS") == false)
                        {
                            objTable.Columns.Add("TRANS_STATUS_FLAGS", System.Type.GetType("System.Boolean"), "TRANS_STATUS <> 'UF'");
                        }

                        //hear added for Find flag
                        if (objTable.Columns.Contains("FIND_FLAG") == false)
                        {
                            // FIND_FLAG is a boolean column that defaults to false.
                            DataColumn dcFindFlag = new DataColumn("FIND_FLAG", System.Type.GetType("System.Boolean"));
                            dcFindFlag.DefaultValue = false;
                            objTable.Columns.Add(dcFindFlag);
                        }
                        // DataTable_RowChanged is attached to each table here; the row-to-row
                        // AssignRowValues detaches and reattaches it around its bulk writes.
                        objTable.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                    }
                    // AcceptChanges marks all rows Unchanged, so the merge and the values of the
                    // added columns do not count as pending edits.
                    CommonFunctions.objDatasetTosave.AcceptChanges();

                    // objDatasetTodelete is cloned after the extra columns are added, so it has
                    // the same schema and no rows; RemoveChildRows imports deleted rows into it.
                    CommonFunctions.objDatasetTodelete = CommonFunctions.objDatasetTosave.Clone();

                    // BindData receives the fully prepared dataset, after the columns, handlers
                    // and accepted state are in place.
                    CommonFunctions.BindData(CommonFunctions.objDatasetTosave);
                    // A t1 row means a record was found: transaction status handling runs if
                    // requested, focus moves to the given element, stringID is cleared and the
                    // update flag is reset so the fresh data is not treated as an edit.
                    if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0)
                    {

                        if (boolTransaction == true)
                        {
                            CommonFunctions.TransactionStatusControl();
                        }
                        if (objFrameWorkElement != null)
                        {
                            objFrameWorkElement.Focus();
                        }
                        CommonFunctions.stringID = null;
                        GsControlUpdated.boolUpdate = false;
                    }
                    else
                    {
                        // With no t1 rows, the page's own private instance InsertNewRow is called
                        // by reflection. DeclaredOnly means a method inherited from a base class
                        // is not found, and nothing happens when none is found; an InsertNewRow
                        // that takes parameters fails with TargetParameterCountException.
                        if (CommonFunctions.objPageCurrent != null)
                        {
                            objType = CommonFunctions.objPageCurrent.GetType();
                            objMethodInfo = objType.GetMethod("InsertNewRow", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
                            if ((objMethodInfo != null))
                            {
                                objMethodInfo.Invoke(CommonFunctions.objPageCurrent, null);
                            }
                        }
                    }
                }
                else
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
            }
            catch (System.Reflection.AmbiguousMatchException exp)
            {
                // Every failure, including reflection errors and exceptions from InsertNewRow
                // wrapped in TargetInvocationException, is shown and not rethrown.
                ShowException(exp);
                exp = null;
            }
            catch (System.Reflection.TargetException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (ArgumentNullException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (ArgumentException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (DuplicateNameException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (System.Reflection.TargetInvocationException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (System.Reflection.TargetParameterCountException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (MethodAccessException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (InvalidOperationException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (Exception exp)
            {
                ShowException(exp);
                exp = null;
            }
            finally
            {
                objDataSet = null;
                objType = null;
                objMethodInfo = null;
            }
        }

        /// <summary>
        /// To Load Findproccess in GridView
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <param name="objFrameWorkElement"></param>
        /// <param name="boolTransaction"></param>
        public static void LoadProcess1(string stringStatus, string[] stringResult, FrameworkElement objFrameWorkElement, Boolean boolTransaction)
        {
            System.Type objType = null;
            System.Reflection.MethodInfo objMethodInfo = null;
            System.Data.DataSet objDataSet = null;
            DataGrid objDataGrid = null;
            try
            {
                // Up to the binding step this matches LoadProcess: merge onto the default schema,
                // add DML_INDICATOR, TRANS_STATUS_FLAGS and FIND_FLAG, attach
                // DataTable_RowChanged, accept changes and clone objDatasetTodelete.
                if (stringStatus == "SUCCESS")
                {
                    if (CommonFunctions.objDatasetDefault != null && CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetDefault.DataSetName == CommonFunctions.objPageCurrent.Tag.ToString())
                    {
                        objDataSet = CommonFunctions.objDatasetDefault.Clone();
                        objDataSet.Merge(CommonFunctions.objDatasetTosave, true, MissingSchemaAction.Add);
                        CommonFunctions.objDatasetTosave = objDataSet.Copy();
                    }
                    if (CommonFunctions.objDatasetTosave != null)
                    {
                        foreach (DataTable objDt in CommonFunctions.objDatasetTosave.Tables)
                        {
                            if (objDt.Columns.Contains("DML_INDICATOR") == false)
                            {
                                objDt.Columns.Add("DML_INDICATOR");
                            }
                        }

                    }
                    // here added for fas --------
                    foreach (System.Data.DataTable objTable in CommonFunctions.objDatasetTosave.Tables)
                    {
                        if (objTable.Columns.Contains("TRANS_STATUS") && objTable.Columns.Contains("TRANS_STATUS_FLAGS") == false)
                        {
                            objTable.Columns.Add("TRANS_STATUS_FLAGS", System.Type.GetType("System.Boolean"), "TRANS_STATUS <> 'UF'");
                        }

                        //hear added for Find flag
                        if (objTable.Columns.Contains("FIND_FLAG") == false)
                        {
                            DataColumn dcFindFlag = new DataColumn("FIND_FLAG", System.Type.GetType("System.Boolean"));
                            dcFindFlag.DefaultValue = false;
                            objTable.Columns.Add(dcFindFlag);
                        }
                        objTable.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                    }
                    CommonFunctions.objDatasetTosave.AcceptChanges();

                    CommonFunctions.objDatasetTodelete = CommonFunctions.objDatasetTosave.Clone();

                    // Each table is bound to its own grid and tab control found by name on the
                    // page, numbered from 1 in table order. For example, with tables t1, t2 and t3
                    // the grids datagridLevel1, datagridLevel2 and datagridLevel3 are used.
                    int intLevel = 1;
                    foreach (System.Data.DataTable objTable in objDatasetTosave.Tables)
                    {
                        // The grid is cast directly, so an element of another type under that name
                        // throws InvalidCastException, while the tab uses as and becomes null on a
                        // mismatch.
                        objDataGrid = (DataGrid)CommonFunctions.objPageCurrent.FindName("datagridLevel" + intLevel);
                        Object objTabControl = CommonFunctions.objPageCurrent.FindName("tabLevel" + intLevel);

                        CommonFunctions.BindData(CommonFunctions.objDatasetTosave, objDataGrid, null, objTabControl as TabControl, objTable.TableName);
                        intLevel = intLevel + 1;
                    }

                    // The follow-up is the same as in LoadProcess: focus and reset for a found t1
                    // row, InsertNewRow by reflection otherwise.
                    if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0)
                    {

                        if (boolTransaction == true)
                        {
                            CommonFunctions.TransactionStatusControl();
                        }
                        if (objFrameWorkElement != null)
                        {
                            objFrameWorkElement.Focus();
                        }
                        CommonFunctions.stringID = null;
                        GsControlUpdated.boolUpdate = false;
                    }
                    else
                    {
                        if (CommonFunctions.objPageCurrent != null)
                        {
                            objType = CommonFunctions.objPageCurrent.GetType();
                            objMethodInfo = objType.GetMethod("InsertNewRow", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
                            if ((objMethodInfo != null))
                            {
                                objMethodInfo.Invoke(CommonFunctions.objPageCurrent, null);
                            }
                        }
                    }
                }
                else
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
            }
            catch (System.Reflection.AmbiguousMatchException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (System.Reflection.TargetException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (ArgumentNullException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (ArgumentException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (DuplicateNameException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (System.Reflection.TargetInvocationException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (System.Reflection.TargetParameterCountException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (MethodAccessException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (InvalidOperationException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (Exception exp)
            {
                ShowException(exp);
                exp = null;
            }
            finally
            {
                objDataSet = null;
                objType = null;
                objMethodInfo = null;
            }
        }

        /// <summary>
        /// To Load the Records once they are found independently
        /// </summary>
        /// <param name="stringStatus">variable to check for status</param>
        /// <param name="stringResult">return result</param>
        /// <param name="objFrameworkElement">object to be focused</param>
        /// <param name="boolTransaction">Enables/Disables the Transaction Status</param>
        public static void LoadProcess(string stringStatus, string[] stringResult, DataSet objDataSet, FrameworkElement objFrameworkElement, Window ObjWindow, string stringTableName, string stringBEID)
        {
            System.Type objType = null;
            System.Reflection.MethodInfo objMethodInfo = null;
            Object control = null;

            try
            {
                // This overload works on the dataset and window passed in instead of
                // objDatasetTosave and the current page; it adds no columns and does not touch
                // objDatasetTodelete.
                if (stringStatus == "SUCCESS")
                {
                    // Only the stringTableName table gets DataTable_RowChanged.
                    objDataSet.Tables[stringTableName].RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);

                    // grdLayoutRoot and datagridLevel1 are looked up by name and bound only if
                    // they have the expected type. CollectionViewSource.GetDefaultView returns the
                    // same default view each time it is asked for the same source.
                    control = ObjWindow.FindName("grdLayoutRoot");
                    if (control is Grid)
                    {
                        (control as Grid).DataContext = System.Windows.Data.CollectionViewSource.GetDefaultView(objDataSet);
                    }


                    // The grid shows only the stringTableName table, while the layout root gets
                    // the whole dataset as its DataContext.
                    control = ObjWindow.FindName("datagridLevel1");
                    if (control is DataGrid)
                    {
                        (control as DataGrid).ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(objDataSet.Tables[stringTableName]);
                    }

                    // Changes are accepted after binding, so the loaded rows start Unchanged.
                    objDataSet.AcceptChanges();

                    if (objDataSet.Tables[stringTableName].Rows.Count > 0)
                    {
                        // Here the focus target is used without a null check, so callers must pass
                        // one whenever rows are found.
                        objFrameworkElement.Focus();
                        GsControlUpdated.boolUpdate = false;
                    }
                    else
                    {
                        // An empty table calls the window's own private InsertNewRow, with the
                        // same lookup rules as in the first LoadProcess.
                        objType = ObjWindow.GetType();
                        objMethodInfo = objType.GetMethod("InsertNewRow", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
                        if ((objMethodInfo != null))
                        {
                            objMethodInfo.Invoke(ObjWindow, null);
                        }
                    }
                }
                else
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
            }
            catch (System.Reflection.AmbiguousMatchException exp)
            {
                // Each catch shows the exception and swallows it, leaving bindings made before the
                // failure in place.
                ShowException(exp);
                exp = null;
            }
            catch (System.Reflection.TargetException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (ArgumentNullException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (ArgumentException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (System.Reflection.TargetInvocationException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (System.Reflection.TargetParameterCountException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (MethodAccessException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (InvalidOperationException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (Exception exp)
            {
                ShowException(exp);
                exp = null;
            }
            finally
            {
                objType = null;
                objMethodInfo = null;
                control = null;
            }
        }
    }
}
