/*
 * Shared static helpers that keep a screen's working DataSets in step with its WPF DataGrids and
 * input controls. Deleting a grid row takes it out of objDatasetTosave. A row added since the last
 * accept is just dropped; any other row is marked "D" and copied into objDatasetTodelete, but only
 * after CheckDeletedChild2 has looked for dependent rows in the child tables. At save time
 * RemoveDefaultRow strips a lone placeholder row tagged "DEFAULT", and the CheckForUpdates
 * overloads decide whether any row carries I, U or D or any delete is pending. The other methods
 * write DBNull for blanked text boxes and date pickers, commit a focused edit by moving focus away
 * and back, and look up single rows in list-of-values data, either locally or through
 * objListOfValues. Every method catches its own exceptions, shows them through ShowException and,
 * where it returns a value, falls back to false or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Data;
using System.Windows.Controls;
using System.Windows.Input;
using Evtaren.UserControls;

namespace Evtaren.G8FAS.ClientLibrary
{
    public partial class CommonFunctions
    {    
        /// <summary>
        /// Function to delete the Records in all Transaction window screens.
        /// </summary>
        /// <param name="objDatagrid">Datagrid object instance of the current Grid.</param>
        /// <param name="boolHasChild">To check whether selected row has child records in the database.</param>
        /// <returns>Returns true when the grid is left empty, else false.</returns>
        public static bool DeleteRecords2(DataGrid objDatagrid, bool boolHasChild)
        {
            // Returns true only when the grid ends with no items, or with one item while the
            // selection is not a DataRowView. No selection, a refused or blocked delete, and any
            // exception all give false.
            string tableName;
            try
            {
                // Keeps only the last character of the grid name and puts "t" in front, so
                // "datagridLevel2" selects table "t2". Grid names must therefore end in their
                // table's digit. An empty name makes Remove throw ArgumentOutOfRangeException,
                // which is shown and answered with false.
                tableName = "t" + objDatagrid.Name.Remove(0, objDatagrid.Name.Length - 1);

                // Without a selected item nothing is deleted and the method returns false.
                if (objDatagrid.SelectedItem != null)
                {
                    // Child rows are looked up only when the caller says the row may have them. If
                    // CheckDeletedChild2 returns true, dependent rows block the delete and the
                    // child-exists message is shown instead.
                    if (boolHasChild == false || CheckDeletedChild2(objDatagrid) == false)
                    {
                        // Before the row leaves the grid, its twin in objDatasetFindcopy, matched
                        // on ROWID, is removed so that copy no longer lists it. Only the first
                        // match is removed, and a table without a ROWID column or without a match
                        // is left alone.
                        if (objDatasetFindcopy != null && objDatasetFindcopy.Tables[tableName] != null && objDatasetFindcopy.Tables[tableName].Columns.Contains("ROWID") && objDatasetFindcopy.Tables[tableName].Select("ROWID ='" + ((DataRowView)objDatagrid.SelectedItem).Row["ROWID"].ToString() + "'").Length > 0)
                        {
                            objDatasetFindcopy.Tables[tableName].Rows.Remove(objDatasetFindcopy.Tables[tableName].Select("ROWID ='" + ((DataRowView)objDatagrid.SelectedItem).Row["ROWID"].ToString() + "'")[0]);
                        }

                        // A row in the Added state was added after the DataSet last accepted
                        // changes, so removing it from the save table is enough and nothing is
                        // queued for deletion.
                        if (objDatagrid.SelectedItem is DataRowView && ((DataRowView)objDatagrid.SelectedItem).Row.RowState == DataRowState.Added)
                        {
                            objDatasetTosave.Tables[tableName].Rows.Remove(((DataRowView)objDatagrid.SelectedItem).Row);
                        }
                        else if (boolDelete == true)
                        {
                            // Reached only when boolDelete is set; without it the not-allowed
                            // message below is shown and the row stays where it is.
                            if (objDatagrid.SelectedItem is DataRowView)
                            {
                                ((DataRowView)objDatagrid.SelectedItem).Row["DML_INDICATOR"] = "D";
                                // The row is flagged "D" first, so the copy ImportRow puts into
                                // objDatasetTodelete carries the flag. The import comes before the
                                // removal so the copy is taken while the row still belongs to the
                                // save table.
                                objDatasetTodelete.Tables[tableName].ImportRow(((DataRowView)objDatagrid.SelectedItem).Row);
                                objDatasetTosave.Tables[tableName].Rows.Remove(((DataRowView)objDatagrid.SelectedItem).Row);
                            }
                        }
                    
                        else
                        {
                            CommonFunctions.ShowSystemMessage("SYS_MSG_00087", "You are not allow to delete.");
                        }
                    }
                    else
                    {
                        ShowWindowMessage(MessageWindowTypes.childExist);
                    }

                    // The grid is checked even when the delete was refused or blocked, so the
                    // caller gets true whenever the grid is empty at this point.
                    if (objDatagrid.Items.Count <= 0)
                    {
                        return true;
                    }
                    else if (objDatagrid.Items.Count == 1)
                    {
                        // With a single item left, a selection that is not a DataRowView means no
                        // data row remains selected, and the grid is reported as empty.
                        if (!(objDatagrid.SelectedItem is DataRowView))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                // Both catches show the error and return false, so a caller cannot tell a failure
                // from a grid that still has rows.
                CommonFunctions.ShowException(ex);
                ex = null;
                return false;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                return false;
            }
            finally
            {
                tableName = null;
            }

        }

        /// <summary>
        /// Tells DeleteRecords2 whether the selected row still has dependent rows: true blocks the
        /// delete and false allows it. Only grids named datagridLevel2 and datagridLevel1 are
        /// checked; any other grid gives false.
        /// </summary>
        private static bool CheckDeletedChild2(DataGrid objDatagrid)
        {
            string columnName;
            int intcheckChild2 = 0;
            // The two arrays are paired by index: child table t2 is found through relation Child0,
            // t4 through Child1, and so on up to t7 through Child4. t3 is not in this list; the
            // level-2 branch reaches it through the GrandChild relation.
            string[] arrstrChildTables = new string[] { "t2", "t4", "t5", "t6", "t7" };
            string[] arrstrRelations = new string[] { "Child0", "Child1", "Child2", "Child3", "Child4" };
            try
            {
                // Level-2 rows are checked only against t3, and only when the save set contains
                // it.
                if (objDatagrid.Name == "datagridLevel2")
                {
                    if (objDatasetTosave != null && objDatasetTosave.Tables.Contains("t3"))
                    {
                        // The key column is the first child column of the GrandChild relation. The
                        // same column name is then read from the selected level-2 row, so that row
                        // must hold a column with that name.
                        columnName = objDatasetTosave.Relations["GrandChild"].ChildColumns[0].ColumnName;
                        // A blank key means there is nothing to match, so the method falls through
                        // to the final false.
                        if (objDatagrid.SelectedItem is DataRowView && ((DataRowView)objDatagrid.SelectedItem).Row[columnName].ToString() != "")
                        {
                            if (objDatasetTosave.Tables["t3"].Select(columnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[columnName] + "'").Length > 0)
                            {
                                // A match does not block the delete only when all three hold:
                                // exactly one matching t3 row has an empty DML_INDICATOR, the
                                // first row of t3 is in the Added state, and t3 of
                                // objDatasetTodelete has no row with the key. Any other mix of
                                // matches returns true.
                                if (objDatasetTosave.Tables["t3"].Select(columnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[columnName].ToString() + "' AND DML_INDICATOR = '' ").Length == 1 && objDatasetTosave.Tables["t3"].Rows[0].RowState == DataRowState.Added && objDatasetTodelete.Tables["t3"].Select(columnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[columnName].ToString() + "'").Length == 0)
                                {
                                    return false;
                                }
                                else
                                {
                                    return true;
                                }
                            }
                            else if (objDatasetTodelete.Tables["t3"].Select(columnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[columnName].ToString() + "'").Length > 0)
                            {
                                // With no matching t3 row left in the save set, a matching row
                                // already queued in objDatasetTodelete still blocks the delete.
                                return true;
                            }
                        }
                    }

                }
                
                if (objDatagrid.Name == "datagridLevel1")
                {
                    // Each child table present in the save set is checked in turn. The first table
                    // whose matches block the delete returns true at once, and missing tables are
                    // skipped.
                    for (int i = 0; i < arrstrChildTables.Length; i++)
                    {
                        if (objDatasetTosave != null && objDatasetTosave.Tables.Contains(arrstrChildTables[i]))
                        {
                            columnName = objDatasetTosave.Relations[arrstrRelations[i]].ChildColumns[0].ColumnName;
                            // As in the level-2 branch, the key column comes from the relation and
                            // a blank key in the selected row skips the table.
                            if (objDatagrid.SelectedItem is DataRowView && ((DataRowView)objDatagrid.SelectedItem).Row[columnName].ToString() != "")
                            {
                                if (objDatasetTosave.Tables[arrstrChildTables[i]].Select(columnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[columnName].ToString() + "'").Length > 0)
                                {
                      
                                    // The same single-unsaved-child test as the level-2 branch;
                                    // each table that passes adds one to intcheckChild2.
                                    if (objDatasetTosave.Tables[arrstrChildTables[i]].Select(columnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[columnName].ToString() + "' AND DML_INDICATOR = '' ").Length == 1 && objDatasetTosave.Tables[arrstrChildTables[i]].Rows[0].RowState == DataRowState.Added && objDatasetTodelete.Tables[arrstrChildTables[i]].Select(columnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[columnName].ToString() + "'").Length == 0)
                                    {
                                        intcheckChild2++;
                                    }
                                    else
                                    {
                                        return true;
                                    }
                                }
                                // This check also runs after a table has passed the test above, so
                                // a key already queued for deletion in any child table blocks the
                                // delete.
                                if (objDatasetTodelete.Tables[arrstrChildTables[i]].Select(columnName + "='" + ((DataRowView)objDatagrid.SelectedItem).Row[columnName].ToString() + "'").Length > 0)
                                {
                                    return true;
                                }
                            }

                        }

                    }
                    if (intcheckChild2 == 4)
                    {
                        return false;
                    }
                }
                // Reached when no table blocked the delete, including for grids with other names.
                return false;
            }
            catch (ArgumentException ex)
            {
                // Every exception is shown and answered with false, which DeleteRecords2 reads as
                // no children. This includes a relation name missing from objDatasetTosave, whose
                // lookup yields null.
                CommonFunctions.ShowException(ex);
                ex = null;
                return false;
            }
            catch (DuplicateNameException ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                return false;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                return false;
            }
            finally
            {
                columnName = null;
            }

        }

        /// <summary>
        /// Function to remove the added by client default row in all the screens if exist at the time of Saving.
        /// </summary>
        public static void RemoveDefaultRow()
        {
            try
            {
                // Work is done only when a page is current and table t1 exists. Tables t1 through
                // t8 are then checked independently.
                if (objPageCurrent != null && objDatasetTosave != null && objDatasetTosave.Tables.Count > 0 && objDatasetTosave.Tables.Contains("t1"))
                {
                    // A DEFAULT row is removed only when it is the table's sole row, so a table
                    // that holds it alongside real rows keeps it. Tables without a DML_INDICATOR
                    // column are skipped.
                    if (objDatasetTosave.Tables.Contains("t1") && objDatasetTosave.Tables["t1"].Rows.Count == 1 && objDatasetTosave.Tables["t1"].Columns.Contains("DML_INDICATOR") && objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT")
                    {
                        objDatasetTosave.Tables["t1"].Rows.Remove(objDatasetTosave.Tables["t1"].Rows[0]);
                    }

                    if (objDatasetTosave.Tables.Contains("t2") && objDatasetTosave.Tables["t2"].Rows.Count == 1 && objDatasetTosave.Tables["t2"].Columns.Contains("DML_INDICATOR") && objDatasetTosave.Tables["t2"].Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT")
                    {
                        objDatasetTosave.Tables["t2"].Rows.Remove(objDatasetTosave.Tables["t2"].Rows[0]);
                    }

                    if (objDatasetTosave.Tables.Contains("t3") && objDatasetTosave.Tables["t3"].Rows.Count == 1 && objDatasetTosave.Tables["t3"].Columns.Contains("DML_INDICATOR") && objDatasetTosave.Tables["t3"].Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT")
                    {
                        objDatasetTosave.Tables["t3"].Rows.Remove(objDatasetTosave.Tables["t3"].Rows[0]);
                    }

                    if (objDatasetTosave.Tables.Contains("t4") && objDatasetTosave.Tables["t4"].Rows.Count == 1 && objDatasetTosave.Tables["t4"].Columns.Contains("DML_INDICATOR") && objDatasetTosave.Tables["t4"].Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT")
                    {
                        objDatasetTosave.Tables["t4"].Rows.Remove(objDatasetTosave.Tables["t4"].Rows[0]);
                    }

                    if (objDatasetTosave.Tables.Contains("t5") && objDatasetTosave.Tables["t5"].Rows.Count == 1 && objDatasetTosave.Tables["t5"].Columns.Contains("DML_INDICATOR") && objDatasetTosave.Tables["t5"].Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT")
                    {
                        objDatasetTosave.Tables["t5"].Rows.Remove(objDatasetTosave.Tables["t5"].Rows[0]);
                    }

                    if (objDatasetTosave.Tables.Contains("t6") && objDatasetTosave.Tables["t6"].Rows.Count == 1 && objDatasetTosave.Tables["t6"].Columns.Contains("DML_INDICATOR") && objDatasetTosave.Tables["t6"].Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT")
                    {
                        objDatasetTosave.Tables["t6"].Rows.Remove(objDatasetTosave.Tables["t6"].Rows[0]);
                    }

                    if (objDatasetTosave.Tables.Contains("t7") && objDatasetTosave.Tables["t7"].Rows.Count == 1 && objDatasetTosave.Tables["t7"].Columns.Contains("DML_INDICATOR") && objDatasetTosave.Tables["t7"].Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT")
                    {
                        objDatasetTosave.Tables["t7"].Rows.Remove(objDatasetTosave.Tables["t7"].Rows[0]);
                    }

                    if (objDatasetTosave.Tables.Contains("t8") && objDatasetTosave.Tables["t8"].Rows.Count == 1 && objDatasetTosave.Tables["t8"].Columns.Contains("DML_INDICATOR") && objDatasetTosave.Tables["t8"].Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT")
                    {
                        objDatasetTosave.Tables["t8"].Rows.Remove(objDatasetTosave.Tables["t8"].Rows[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown, and any removals made before the failure stay in place.
                ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// To check for Updations/Insertion done before Saving the records.
        /// </summary>
        /// <returns>Returns true if there are changes to save, else false.</returns>
        public static bool CheckForUpdates()
        {
            try
            {
                // A null save set means there is nothing to save, and the method returns false.
                if (objDatasetTosave != null)
                {
                    // The table count chooses which tables, t1 up to tN, are tested, so the count
                    // must match the table names. A count not listed here, such as 6 or 0, skips
                    // every test and returns true.
                    if (objDatasetTosave.Tables.Count == 8)
                    {
                        // Only rows flagged I, U or D count as changes; a row marked DEFAULT or
                        // with an empty flag does not. Any row at all in a table of
                        // objDatasetTodelete counts as a pending change. Example: one save row
                        // flagged "U" makes the first Select return 1, the condition fails and the
                        // method returns true.
                        if (objDatasetTosave.Tables["t8"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTosave.Tables["t7"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTosave.Tables["t6"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTosave.Tables["t5"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTosave.Tables["t4"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTosave.Tables["t3"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTosave.Tables["t2"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTosave.Tables["t1"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTodelete.Tables["t8"].Rows.Count == 0 && objDatasetTodelete.Tables["t7"].Rows.Count == 0 && objDatasetTodelete.Tables["t6"].Rows.Count == 0 && objDatasetTodelete.Tables["t5"].Rows.Count == 0 && objDatasetTodelete.Tables["t4"].Rows.Count == 0 && objDatasetTodelete.Tables["t3"].Rows.Count == 0 && objDatasetTodelete.Tables["t2"].Rows.Count == 0 && objDatasetTodelete.Tables["t1"].Rows.Count == 0)
                        {
                            return false;
                        }
                    }
                    else if (objDatasetTosave.Tables.Count == 7)
                    {
                        if (objDatasetTosave.Tables["t7"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTosave.Tables["t6"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTosave.Tables["t5"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTosave.Tables["t4"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTosave.Tables["t3"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTosave.Tables["t2"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTosave.Tables["t1"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTodelete.Tables["t7"].Rows.Count == 0 && objDatasetTodelete.Tables["t6"].Rows.Count == 0 && objDatasetTodelete.Tables["t5"].Rows.Count == 0 && objDatasetTodelete.Tables["t4"].Rows.Count == 0 && objDatasetTodelete.Tables["t3"].Rows.Count == 0 && objDatasetTodelete.Tables["t2"].Rows.Count == 0 && objDatasetTodelete.Tables["t1"].Rows.Count == 0)
                        {
                            return false;
                        }
                    }
                    else if (objDatasetTosave.Tables.Count == 4)
                    {
                        if (objDatasetTosave.Tables["t4"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTosave.Tables["t3"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTosave.Tables["t2"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTosave.Tables["t1"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTodelete.Tables["t4"].Rows.Count == 0 && objDatasetTodelete.Tables["t3"].Rows.Count == 0 && objDatasetTodelete.Tables["t2"].Rows.Count == 0 && objDatasetTodelete.Tables["t1"].Rows.Count == 0)
                        {
                            return false;
                        }
                    }
                    else if (objDatasetTosave.Tables.Count == 5)
                    {
                        if (objDatasetTosave.Tables["t5"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTosave.Tables["t4"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTosave.Tables["t3"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTosave.Tables["t2"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTosave.Tables["t1"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTodelete.Tables["t5"].Rows.Count == 0 && objDatasetTodelete.Tables["t4"].Rows.Count == 0 && objDatasetTodelete.Tables["t3"].Rows.Count == 0 && objDatasetTodelete.Tables["t2"].Rows.Count == 0 && objDatasetTodelete.Tables["t1"].Rows.Count == 0)
                        {
                            return false;
                        }
                    }
                    else if (objDatasetTosave.Tables.Count == 3)
                    {
                        // For three-table pages whose Tag starts with one of these screen codes,
                        // t3 is left out and only t1 and t2 decide the result.
                        if (objPageCurrent.Tag.ToString().StartsWith("FAP0102") || objPageCurrent.Tag.ToString().StartsWith("FAP0401") || objPageCurrent.Tag.ToString().StartsWith("FAP0104") || objPageCurrent.Tag.ToString().StartsWith("FAP0402") || objPageCurrent.Tag.ToString().StartsWith("FAP0105") || objPageCurrent.Tag.ToString().StartsWith("FAP0403") || objPageCurrent.Tag.ToString().StartsWith("FAR0101") || objPageCurrent.Tag.ToString().StartsWith("FAR0102") || objPageCurrent.Tag.ToString().StartsWith("FAR0103") || objPageCurrent.Tag.ToString().StartsWith("FAR0201") || objPageCurrent.Tag.ToString().StartsWith("FAR0202") || objPageCurrent.Tag.ToString().StartsWith("FAR0203") || objPageCurrent.Tag.ToString().StartsWith("FAR0201") || objPageCurrent.Tag.ToString().StartsWith("FAR0202") || objPageCurrent.Tag.ToString().StartsWith("FAR0203") || objPageCurrent.Tag.ToString().StartsWith("FGL0101") || objPageCurrent.Tag.ToString().StartsWith("FGL0102"))
                        {
                            // Here and in the two-table and one-table branches, a t1 without a
                            // DML_INDICATOR column is treated as unchanged rather than passed to
                            // Select.
                            if (objDatasetTosave.Tables["t2"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && (objDatasetTosave.Tables["t1"].Columns.Contains("DML_INDICATOR") == false || objDatasetTosave.Tables["t1"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0) && (objDatasetTodelete.Tables["t2"].Rows.Count == 0 && objDatasetTodelete.Tables["t1"].Rows.Count == 0))
                            {
                                return false;
                            }
                        }
                        else if (objDatasetTosave.Tables.Contains("t3"))
                        {
                            // Other three-table pages that have a table named t3 are tested on all
                            // three tables.
                            if (objDatasetTosave.Tables["t3"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTosave.Tables["t2"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && (objDatasetTosave.Tables["t1"].Columns.Contains("DML_INDICATOR") == false || objDatasetTosave.Tables["t1"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0) && (objDatasetTodelete.Tables["t3"].Rows.Count == 0 && objDatasetTodelete.Tables["t2"].Rows.Count == 0 && objDatasetTodelete.Tables["t1"].Rows.Count == 0))
                            {
                                return false;
                            }

                        }
                        else
                        {
                            // When no table is named t3, only t1 and t2 are tested.
                            if (objDatasetTosave.Tables["t2"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && (objDatasetTosave.Tables["t1"].Columns.Contains("DML_INDICATOR") == false || objDatasetTosave.Tables["t1"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0) && (objDatasetTodelete.Tables["t2"].Rows.Count == 0 && objDatasetTodelete.Tables["t1"].Rows.Count == 0))
                            {
                                return false;
                            }
                        }
                    }
                    else if (objDatasetTosave.Tables.Count == 2)
                    {
                        if (objDatasetTosave.Tables["t2"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && (objDatasetTosave.Tables["t1"].Columns.Contains("DML_INDICATOR") == false || objDatasetTosave.Tables["t1"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0) && (objDatasetTodelete.Tables["t2"].Rows.Count == 0 && objDatasetTodelete.Tables["t1"].Rows.Count == 0))
                        {
                            return false;
                        }
                    }
                    else if (objDatasetTosave.Tables.Count == 1)
                    {
                        // A single table without a DML_INDICATOR column reports no changes even if
                        // objDatasetTodelete holds rows. With the column, both the flags and the
                        // pending deletes are checked.
                        if (objDatasetTosave.Tables["t1"].Columns.Contains("DML_INDICATOR") == false || (objDatasetTosave.Tables["t1"].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetTodelete.Tables["t1"].Rows.Count == 0))
                        {
                            return false;
                        }
                    }
                    // Reached when the chosen test found a change, or when the table count matched
                    // no branch.
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // An exception, such as a missing table name or a null objDatasetTodelete, is
                // shown and reported as no changes.
                ShowException(ex);
                ex = null;
                return false;
            }
        }

        /// <summary>
        /// To check for Updations/Insertion done before Saving the records.
        /// </summary>
        /// <param name="objDataset">Dataset object which holds the records to save.</param>
        /// <param name="objDatasetDelete">Dataset object which holds the records to delete.</param>
        /// <param name="stringTableName">Datatable name which has to be checked.</param>
        /// <returns>Returns true if there are changes to save, else false.</returns>
        public static bool CheckForUpdates(DataSet objDataset, DataSet objDatasetDelete, string stringTableName)
        {
            try
            {
                if (objDataset != null)
                {
                    // When no control has flagged an edit and the table holds only its DEFAULT
                    // row, that row is removed first, so this check changes the DataSet it is
                    // given. Example: a fresh screen with one DEFAULT row, boolUpdate false and
                    // nothing queued for deletion ends with an empty table and returns false.
                    if (GsControlUpdated.boolUpdate == false && objDataset.Tables[stringTableName].Rows.Count == 1 && objDataset.Tables[stringTableName].Columns.Contains("DML_INDICATOR") == true && objDataset.Tables[stringTableName].Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT")
                    {
                        objDataset.Tables[stringTableName].Rows.RemoveAt(0);
                    }

                    // Without a DML_INDICATOR column the table counts as unchanged, and
                    // objDatasetDelete is not read. Otherwise a flagged I, U or D row, or any row
                    // in the matching delete table, means there are changes.
                    if (objDataset.Tables[stringTableName].Columns.Contains("DML_INDICATOR") == false || (objDataset.Tables[stringTableName].Select("DML_INDICATOR = 'I' OR DML_INDICATOR = 'U' OR DML_INDICATOR = 'D'").Length == 0 && objDatasetDelete.Tables[stringTableName].Rows.Count == 0))
                    {
                        return false;
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // An unknown table name leaves Tables[stringTableName] null. The resulting
                // exception is shown and the answer is false.
                ShowException(ex);
                ex = null;
                return false;
            }
        }

       
        /// <summary>
        /// To complete the amount text and move the focus with Tab key event.
        /// </summary>
        public static void UpdateRow()
        {
            FrameworkElement objFrameworkElement = null;
            Object objTabList;
            GsTextBox objTextBox;
            int intSelectedTabIndex = 0;
            try
            {
                if (objPageCurrent != null && objFrameworkElementFocus != null)
                {
                    // When the page's tabList is a TabControl, its selected tab is recorded so it
                    // can be put back after the focus moves below.
                    objTabList = objPageCurrent.FindName("tabList");
                    if (objTabList is TabControl)
                    {
                        intSelectedTabIndex = ((TabControl)objTabList).SelectedIndex;
                    }
                    // boolAvoidRepeatedCall stays false while focus moves away and back, and is
                    // set to true again once the element has focus.
                    boolAvoidRepeatedCall = false;

                    if (objFrameworkElementFocus is GsTextBox && GsControlUpdated.boolUpdate == true)
                    {
                        objTextBox = objFrameworkElementFocus as GsTextBox;
                        // Only when boolUpdate is already set, an amount typed with a leading
                        // point gets a zero in front and is trimmed: ".50 " becomes "0.50".
                        if (objTextBox.GsDataType == GsTextBox.ValidationTypes.Amount && objTextBox.Text.StartsWith("."))
                        {
                            objTextBox.Text = "0" + objTextBox.Text.Trim();
                            GsControlUpdated.boolUpdate = true;
                        }
                    }
                   
                    objFrameworkElement = objFrameworkElementFocus;

                    // Moving focus to the next element and straight back makes the focused control
                    // lose and then regain focus, so its lost-focus handling runs. The element
                    // that had focus ends up focused again.
                    objFrameworkElement.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));

                    objFrameworkElement.Focus();
                    boolAvoidRepeatedCall = true;

                    // Puts back the recorded tab, so the visible tab is the same after the focus
                    // moves as before.
                    if (objTabList is TabControl)
                    {
                        ((TabControl)objTabList).SelectedIndex = intSelectedTabIndex;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown; if it happens between the two assignments,
                // boolAvoidRepeatedCall is left false.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                objTextBox = null;
                objTabList = null;
                objFrameworkElement = null;
            }
        }

        /// <summary>
        /// To set the value DBNull fro the control existing in the Datagridview on lost focus event of C# controls.
        /// </summary>
        /// <param name="objControl">ocject instance of the control on which lost focus event triggered.</param>
        public static void SetDBNull(Object objControl)
        {
            DataRow drRow;
            try
            {
                // Nothing is written while boolFind is set.
                if (boolFind != true)
                {
                    // Each control's Tag names the column of the selected grid row that it writes
                    // to. Only GsTextBox and GsDatePicker controls are handled.
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView && objControl is GsTextBox)
                    {
                        drRow = ((DataRowView)objDataGridCurrent.SelectedItem).Row;
                        if (drRow.Table.Columns.Contains("DML_INDICATOR") && ((drRow["DML_INDICATOR"].ToString() == "I" || drRow["DML_INDICATOR"].ToString() == "DEFAULT") && boolInsert || boolEdit) && (((GsTextBox)objControl).GsDataType == GsTextBox.ValidationTypes.Amount || ((GsTextBox)objControl).GsDataType == GsTextBox.ValidationTypes.Integer) && ((GsTextBox)objControl).Text == "" && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(((GsTextBox)objControl).Tag.ToString()))
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[((GsTextBox)objControl).Tag.ToString()] = System.DBNull.Value;
                        }
                    }
                    else if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView && objControl is GsDatePicker)
                    {
                        // A date picker counts as blank when its Value converts to an empty
                        // string. The same insert-or-edit rule and column check then apply before
                        // the column is set to DBNull.
                        if (((GsDatePicker)objControl).Value.ToString() == "")
                        {
                            drRow = ((DataRowView)objDataGridCurrent.SelectedItem).Row;
                            if (drRow.Table.Columns.Contains("DML_INDICATOR"))
                            {
                                if ((drRow["DML_INDICATOR"].ToString() == "I" || drRow["DML_INDICATOR"].ToString() == "DEFAULT") && boolInsert || boolEdit)
                                {
                                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(((GsDatePicker)objControl).Tag.ToString()))
                                    {
                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[((GsDatePicker)objControl).Tag.ToString()] = System.DBNull.Value;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                drRow = null;
            }
        }

        /// <summary>
        /// To a specific row from the given datatable.
        /// </summary>
        /// <param name="stringTableName">Datatable name which has to be searched for a row.</param>
        /// <param name="stringColumnname">Column name in the table to validate.</param>
        /// <param name="stringTosearch">Value which is to be validated for that particular column.</param>
        /// <returns>Returns the DataRow on success, else null.</returns>
        public static DataRow SelectRow(string stringTableName, string stringColumnname, string stringTosearch)
        {
            string stringFilter = null;
            try
            {
                // The filter compares the column with the value as a quoted literal: column CODE
                // and value A1 give CODE = 'A1'.
                stringFilter = stringColumnname + " = '" + stringTosearch + "'";
                // Spaces are stripped from the table name, so "Account List" looks up table
                // AccountList. Select runs twice, once to test for a match and once to return the
                // first one. With no LOV DataSet, no such table or no match, the result is null.
                if (objDatasetLOV != null && objDatasetLOV.Tables[stringTableName.Replace(" ", "")] != null && objDatasetLOV.Tables[stringTableName.Replace(" ", "")].Select(stringFilter).Length > 0)
                {
                    return objDatasetLOV.Tables[stringTableName.Replace(" ", "")].Select(stringFilter)[0];
                }
                return null;
            }
            catch (ArgumentNullException ex)
            {
                // All three catches do the same thing: show the error and return null.
                CommonFunctions.ShowException(ex);
                ex = null;
                return null;
            }
            catch (ArgumentException ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                return null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                return null;
            }
            finally
            {
                stringFilter = null;
            }
        }

        /// <summary>
        /// To a specific row from the given datatable and user customers.
        /// </summary>
        /// <param name="stringTableName">Datatable name which has to be searched for a row.</param>
        /// <param name="stringColumnname">Column name in the table to validate.</param>
        /// <param name="stringTosearch">Value which is to be validated for that particular column.</param>
        /// <returns>Returns the DataRow on success, else null.</returns>
        public static DataRow SelectUserCustomerRow(string stringTableName, string stringColumnname, string stringTosearch)
        {
            string stringCondition = null;
            string stringSearch = null;
            DataSet objDataset;
            DataRow[] drSelectedrows = null;
            try
            {
                // A null value becomes empty and single quotes are doubled. For column NAME and
                // value A'B the condition sent out is AND (NAME = 'A''B') and the local filter is
                // NAME = 'A''B'.
                stringCondition = "AND (" + stringColumnname + " = '" + (stringTosearch ?? "").Replace("'", "''") + "')";
                stringSearch = stringColumnname + " = '" + (stringTosearch ?? "").Replace("'", "''") + "'";
                int intRowCount;

                // The condition is passed to objListOfValues.ApplicationCustomersR1V1 together
                // with the literal arguments 1 and 2. Its status and result outputs overwrite the
                // shared stringStatus and stringResult fields.
                objDataset = objListOfValues.ApplicationCustomersR1V1(stringCondition, 1, 2, out intRowCount, out stringStatus, out stringResult);

                if (objDataset != null && objDataset.Tables[0] != null)
                {
                    // The returned rows are filtered again locally on the same equality, and the
                    // first match is returned, or null when there is none.
                    drSelectedrows = objDataset.Tables[0].Select(stringSearch);

                    if (drSelectedrows.Length > 0 && drSelectedrows[0] != null)
                    {
                        return drSelectedrows[0];
                    }
                    return null;
                }
                return null;
            }
            catch (ArgumentNullException ex)
            {
                // A reply with no tables makes Tables[0] throw; that and any other exception is
                // shown and gives null.
                CommonFunctions.ShowException(ex);
                ex = null;
                return null;
            }
            catch (ArgumentException ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                return null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                return null;
            }
            finally
            {
                stringCondition = null;
            }
        }

        /// <summary>
        /// To a specific row from the given datatable through the list of values search.
        /// </summary>
        /// <param name="stringTableName">Datatable name which has to be searched for a row.</param>
        /// <param name="stringColumnname">Column name in the table to validate.</param>
        /// <param name="stringTosearch">Value which is to be validated for that particular column.</param>
        /// <returns>Returns the DataRow on success, else null.</returns>
        public static DataRow SelectOwnerRow(string stringTableName, string stringColumnname, string stringTosearch)
        {
            string stringCondition = null;
            string stringSearch = null;
            DataSet objDataset;
            DataTable objDataTable;
            string stringColumnnames = "";
            DataRow[] drSelectedrows = null;
            int intRowCount;
            try
            {
                // The LOV table must already exist in objDatasetLOV, because its columns decide
                // which columns are requested. A missing table fails at this point and the method
                // returns null.
                objDataTable = objDatasetLOV.Tables[stringTableName];
                foreach (DataColumn dcColumn in objDataTable.Columns)
                {
                    // Builds a comma-separated column list, then drops the trailing separator:
                    // columns ID and NAME give "ID, NAME, " and then "ID, NAME". A table with no
                    // columns makes Remove throw ArgumentOutOfRangeException, which the
                    // ArgumentException catch turns into null.
                    stringColumnnames = stringColumnnames + dcColumn.ColumnName + ", ";
                }
                stringColumnnames = stringColumnnames.Remove(stringColumnnames.Length - 2);

                // Quotes are doubled and null becomes empty, the same way as in
                // SelectUserCustomerRow.
                stringCondition = "AND (" + stringColumnname + " = '" + (stringTosearch ?? "").Replace("'", "''") + "')";
                stringSearch = stringColumnname + " = '" + (stringTosearch ?? "").Replace("'", "''") + "'";

                // LOVSearch receives the column list, the table's Namespace property and the
                // condition, plus the literals 1 and 2. Its outputs overwrite stringStatus and
                // stringResult.
                objDataset = objListOfValues.LOVSearch(stringColumnnames, objDataTable.Namespace, stringCondition, 1, 2, out intRowCount, out stringStatus, out stringResult);

                if (objDataset != null && objDataset.Tables[0] != null)
                {
                    // As in SelectUserCustomerRow, the first reply table is filtered locally and
                    // its first match is returned, or null when there is none.
                    drSelectedrows = objDataset.Tables[0].Select(stringSearch);

                    if (drSelectedrows.Length > 0 && drSelectedrows[0] != null)
                    {
                        return drSelectedrows[0];
                    }
                    return null;
                }
                return null;
            }
            catch (ArgumentNullException ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                return null;
            }
            catch (ArgumentException ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                return null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
                return null;
            }
            finally
            {
                stringCondition = null;
            }
        }

        /// <summary>
        /// To update the LOV value once the control loses its focus 
        /// </summary>
        public static void AssignMasterID()
        {
            try
            {
                // Skipped in find mode, and when there is no current text box, no current grid, or
                // no DataRowView selection.
                if (boolFind != true && objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView && objTextBoxCurrent != null)
                {
                    // Reads the selected row's column named by the text box Tag into the shared
                    // stringLostFocusValue field. A DBNull value is stored as an empty string.
                    stringLostFocusValue = ((DataRowView)objDataGridCurrent.SelectedItem).Row[objTextBoxCurrent.Tag.ToString()].ToString();
                }
            }
            catch (ArgumentException ex)
            {
                // A Tag that names no column of the row throws ArgumentException; it is shown and
                // stringLostFocusValue keeps its earlier value.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            catch (DuplicateNameException ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

    }
}
