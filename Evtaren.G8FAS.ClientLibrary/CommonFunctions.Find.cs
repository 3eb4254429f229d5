/*
 * Lets a data-entry form search one of its grid tables by example, in two calls that share static
 * state through the CommonFunctions partial class. On the first call, boolFind is false: any
 * pending inserts, updates and deletes are merged into a reference copy of the data. An empty
 * criteria row is then built in a cloned dataset and bound so the user can type search values into
 * it. On the second call, boolFind is true: each filled-in criteria column becomes a LIKE clause,
 * the combined filter runs against the reference copy, and the live table is refilled with the
 * matches and rebound. Find works on objDatasetTosave and rebinds a container Grid's DataContext,
 * and it also keeps parent-grid keys and selections for child levels. Find1 follows the same cycle
 * on objDatasetToFind and rebinds the current DataGrid's ItemsSource.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.IO.IsolatedStorage;
using System.ServiceModel;
using System.Windows.Data;
using System.Data.Common;
using System.ComponentModel;

using Microsoft.Win32;
using Evtaren.UserControls;
using GSValidationManager;

namespace Evtaren.G8FAS.ClientLibrary
{
    /// <summary>
    /// Provides functions that are common for many forms
    /// </summary>
    public partial class CommonFunctions
    {
        #region For FindMode

        /// <summary>
        /// Used to find the described row(s) in the corresponding table according to a filter
        /// </summary>
        public static void Find(Grid objGridContainer)
        {
            // Parent grids whose SelectedIndex is saved before the criteria row is bound and put
            // back afterwards; they stay null when the current grid has no parent level to keep.
            System.Windows.Controls.DataGrid objDataGridSecond = null;
            System.Windows.Controls.DataGrid objDataGridFirst = null;
            // Reused twice: first for the rows matching a merged key, then for the result of the
            // search filter.
            DataRow[] objDataRows;
            DataRow objDataRow;
            clsValidationManager objValidation;
            // Built up as one "column LIKE 'value%' AND " clause per filled criteria column; it
            // stays empty when nothing was entered.
            string stringFindCondition = "";
            // Name of the parent-key column that is copied into the new criteria row; an empty
            // string means no parent key is seeded.
            string stringParentField = "";
            // Second-level parent key column for grandchild grids; in the second phase it is
            // reused for the column whose criteria value is blanked.
            string stringSecondParentField = "";
            string stringParentValue = "";
            string stringSecondParentValue = "";
            // Takes the first digit after "datagridLevel" in the current grid's name, so
            // "datagridLevel23" gives "23", is cut to "2" and maps to table "t2", while
            // "datagridLevel1" maps to "t1".
            string stringTableName = "t" + (objDataGridCurrent.Name.Replace("datagridLevel", "").Length > 1 ? objDataGridCurrent.Name.Replace("datagridLevel", "").Remove(1) : objDataGridCurrent.Name.Replace("datagridLevel", ""));
            // Saved SelectedIndex values of the first and second parent grids, put back once the
            // criteria row has been bound.
            int intFirstIdx = 0;
            int intSecondIdx = 0;

            try
            {
                // The validator checks the focused text box before either phase runs.
                objValidation = new clsValidationManager();

                // Without a current page nothing happens, because every branch below reads the
                // page's Tag or looks up controls by name.
                if (objPageCurrent != null)
                {
                    // A failed validation of the focused text box leaves the form as it is, so the
                    // user can correct the value before the search mode changes.
                    if (objTextBoxCurrent == null || objValidation.Validator(objTextBoxCurrent))
                    {
                        // boolFind false means the form is not yet in find mode, so this branch
                        // enters it; the else branch runs the search and leaves it.
                        if ( !boolFind)
                        {
                            // Pending edits are merged only after an earlier search has created
                            // objDatasetFindcopy and CheckForUpdates reports changes; pages tagged
                            // FWM02 skip the merge.
                            if (objDatasetFindcopy != null && !objPageCurrent.Tag.ToString().StartsWith("FWM02") && CheckForUpdates())
                            {
                                // Each row of the live table whose DML_INDICATOR is I, U or D
                                // replaces its counterpart in the reference copy, so a later
                                // search also sees unsaved changes.
                                foreach (DataRow objRowToSave in objDatasetTosave.Tables[stringTableName].Rows)
                                {
                                    if (objRowToSave["DML_INDICATOR"].ToString() == "I" || objRowToSave["DML_INDICATOR"].ToString() == "U" || objRowToSave["DML_INDICATOR"].ToString() == "D")
                                    {
                                        // The current grid's Tag names the key column that matches
                                        // a live row to its copy in the reference dataset.
                                        stringSort = objDataGridCurrent.Tag.ToString();
                                        // Only the first matching copy is removed, so a key that
                                        // occurs twice leaves one older row behind next to the
                                        // imported one.
                                        if (objDatasetFindcopy.Tables[stringTableName].Select(stringSort + "='" + objRowToSave[stringSort].ToString() + "'").Length > 0)
                                        {
                                            objDatasetFindcopy.Tables[stringTableName].Rows.Remove(objDatasetFindcopy.Tables[stringTableName].Select(stringSort + "='" + objRowToSave[stringSort].ToString() + "'")[0]);

                                        }
                                        // ImportRow brings the live row in with its values and
                                        // RowState, whether or not a copy was removed above.
                                        objDatasetFindcopy.Tables[stringTableName].ImportRow(objRowToSave);
                                        // The imported row is looked up again by its key, so that
                                        // its row state can be adjusted.
                                        objDataRows = objDatasetFindcopy.Tables[stringTableName].Select(stringSort + "='" + objRowToSave[stringSort].ToString() + "'");
                                        if (objDataRows.Length > 0)
                                        {
                                            // SetModified is only valid on an Unchanged row, so
                                            // the state is changed only in that case; Added or
                                            // Modified rows keep the state they were imported
                                            // with.
                                            if (objDataRows[0].RowState == DataRowState.Unchanged)
                                            {
                                                objDataRows[0].SetModified();
                                            }
                                        }
                                    }
                                }
                            }
                            // Clears the shared stringRemoveChildValue and switches into find mode
                            // before the criteria row is built, so the next call takes the search
                            // branch.
                            stringRemoveChildValue = null;
                            boolFind = true;

                            // Parent context is recorded only for a child-level grid with a real
                            // data row selected; level-1 grids, the new-row placeholder and pages
                            // tagged FWM0205 or FCL1003 skip it here, and FCL1003 is handled in
                            // the else-if below.
                            if (!objDataGridCurrent.Name.StartsWith("datagridLevel1") && objDataGridCurrent.SelectedItem is DataRowView && !objPageCurrent.Tag.ToString().StartsWith("FWM0205") && !objPageCurrent.Tag.ToString().StartsWith("FCL1003"))
                            {
                                // For a level-2 grid, the parent key comes from the selected row's
                                // Child0 parent, and the level-1 grid's selection is saved so it
                                // can be put back after rebinding.
                                if (objDataGridCurrent.Name.StartsWith("datagridLevel2"))
                                {
                                    stringParentField = objDatasetTosave.Relations["Child0"].ParentColumns[0].ColumnName;
                                    stringParentValue = ((DataRowView)objDataGridCurrent.SelectedItem).Row.GetParentRow("Child0")[stringParentField].ToString();

                                    objDataGridFirst = (System.Windows.Controls.DataGrid)objPageCurrent.FindName("datagridLevel1");
                                    intFirstIdx = objDataGridFirst.SelectedIndex;
                                }
                                else if (objDataGridCurrent.Name.StartsWith("datagridLevel3"))
                                {
                                    // For level-3 grids on most pages, the row sits under both a
                                    // GrandChild parent and that parent's Child0 parent; the pages
                                    // listed here instead treat level 3 as a direct Child1 child,
                                    // which the else branch handles.
                                    if (!objPageCurrent.Tag.ToString().StartsWith("FAR0301") && !objPageCurrent.Tag.ToString().StartsWith("FAR0304") && !objPageCurrent.Tag.ToString().StartsWith("FAP0103") && !objPageCurrent.Tag.ToString().StartsWith("FAP0106") && !objPageCurrent.Tag.ToString().StartsWith("FGL0101") && !objPageCurrent.Tag.ToString().StartsWith("FGL0102") && !objPageCurrent.Tag.ToString().StartsWith("FGL0105") && !objPageCurrent.Tag.ToString().StartsWith("FGL0103") && !objPageCurrent.Tag.ToString().StartsWith("FGL0106"))
                                    {
                                        // The GrandChild parent key fills the second parent slot,
                                        // and the level-2 grid's selection is kept as the second
                                        // index.
                                        stringSecondParentField = objDatasetTosave.Relations["GrandChild"].ParentColumns[0].ColumnName;
                                        stringSecondParentValue = ((DataRowView)objDataGridCurrent.SelectedItem).Row.GetParentRow("GrandChild")[stringSecondParentField].ToString();

                                        objDataGridSecond = (System.Windows.Controls.DataGrid)objPageCurrent.FindName("datagridLevel2");
                                        intSecondIdx = objDataGridSecond.SelectedIndex;

                                        stringParentField = objDatasetTosave.Relations["Child0"].ParentColumns[0].ColumnName;
                                        // Walks two relations up, through GrandChild and then
                                        // Child0, to get the top-level key for the first parent
                                        // slot.
                                        stringParentValue = ((DataRowView)objDataGridCurrent.SelectedItem).Row.GetParentRow("GrandChild").GetParentRow("Child0")[stringParentField].ToString();

                                        objDataGridFirst = (System.Windows.Controls.DataGrid)objPageCurrent.FindName("datagridLevel1");
                                        intFirstIdx = objDataGridFirst.SelectedIndex;
                                    }
                                    else
                                    {
                                        // On the listed pages, a level-3 row takes its parent key
                                        // from the Child1 relation, and the level-3 grid's own
                                        // selection is the one saved.
                                        stringParentField = objDatasetTosave.Relations["Child1"].ParentColumns[0].ColumnName;
                                        stringParentValue = ((DataRowView)objDataGridCurrent.SelectedItem).Row.GetParentRow("Child1")[stringParentField].ToString();

                                        objDataGridFirst = (System.Windows.Controls.DataGrid)objPageCurrent.FindName("datagridLevel3");
                                        intFirstIdx = objDataGridFirst.SelectedIndex;
                                    }
                                }
                                else if (objPageCurrent.Tag.ToString().StartsWith("FFR0104") || objPageCurrent.Tag.ToString().StartsWith("FFR0204"))
                                {

                                    if (objDataGridCurrent.Name.StartsWith("datagridLevel5"))
                                    {
                                        // A level-5 row on these pages goes up through GrandChild2
                                        // to its level-4 parent and then through Child2 to the top
                                        // key, and keeps the level-4 and level-1 selections.
                                        stringSecondParentField = objDatasetTosave.Relations["GrandChild2"].ParentColumns[0].ColumnName;
                                        stringSecondParentValue = ((DataRowView)objDataGridCurrent.SelectedItem).Row.GetParentRow("GrandChild2")[stringSecondParentField].ToString();

                                        objDataGridSecond = (System.Windows.Controls.DataGrid)objPageCurrent.FindName("datagridLevel4");
                                        intSecondIdx = objDataGridSecond.SelectedIndex;

                                        stringParentField = objDatasetTosave.Relations["Child2"].ParentColumns[0].ColumnName;
                                        stringParentValue = ((DataRowView)objDataGridCurrent.SelectedItem).Row.GetParentRow("GrandChild2").GetParentRow("Child2")[stringParentField].ToString();
                                        objDataGridFirst = (System.Windows.Controls.DataGrid)objPageCurrent.FindName("datagridLevel1");
                                        intFirstIdx = objDataGridFirst.SelectedIndex;
                                    }
                                    else if (objDataGridCurrent.Name.StartsWith("datagridLevel4"))
                                    {
                                        // A level-4 row on these pages has a single Child2 parent,
                                        // and the level-1 grid's selection is kept.
                                        stringParentField = objDatasetTosave.Relations["Child2"].ParentColumns[0].ColumnName;
                                        stringParentValue = ((DataRowView)objDataGridCurrent.SelectedItem).Row.GetParentRow("Child2")[stringParentField].ToString();
                                        objDataGridFirst = (System.Windows.Controls.DataGrid)objPageCurrent.FindName("datagridLevel1");
                                        intFirstIdx = objDataGridFirst.SelectedIndex;
                                    }
                                }
                                else if (objDataGridCurrent.Name.StartsWith("datagridLevel8"))
                                {
                                    // Level 8 uses the Child4 relation, and the grid whose
                                    // selection is saved and put back is datagridLevel8 itself.
                                    stringParentField = objDatasetTosave.Relations["Child4"].ParentColumns[0].ColumnName;
                                    stringParentValue = ((DataRowView)objDataGridCurrent.SelectedItem).Row.GetParentRow("Child4")[stringParentField].ToString();
                                    objDataGridFirst = (System.Windows.Controls.DataGrid)objPageCurrent.FindName("datagridLevel8");
                                    intFirstIdx = objDataGridFirst.SelectedIndex;
                                }
                                else if (objDataGridCurrent.Name.StartsWith("datagridLevel7"))
                                {
                                    // Level 7 follows the same pattern through the Child3
                                    // relation.
                                    stringParentField = objDatasetTosave.Relations["Child3"].ParentColumns[0].ColumnName;
                                    stringParentValue = ((DataRowView)objDataGridCurrent.SelectedItem).Row.GetParentRow("Child3")[stringParentField].ToString();
                                    objDataGridFirst = (System.Windows.Controls.DataGrid)objPageCurrent.FindName("datagridLevel7");
                                    intFirstIdx = objDataGridFirst.SelectedIndex;
                                }
                                else if (objDataGridCurrent.Name.StartsWith("datagridLevel6"))
                                {
                                    // Level 6 follows the same pattern through the Child2
                                    // relation.
                                    stringParentField = objDatasetTosave.Relations["Child2"].ParentColumns[0].ColumnName;
                                    stringParentValue = ((DataRowView)objDataGridCurrent.SelectedItem).Row.GetParentRow("Child2")[stringParentField].ToString();
                                    objDataGridFirst = (System.Windows.Controls.DataGrid)objPageCurrent.FindName("datagridLevel6");
                                    intFirstIdx = objDataGridFirst.SelectedIndex;
                                }

                                else if (objDataGridCurrent.Name.StartsWith("datagridLevel5"))
                                {
                                    // In the general case, a level-5 row goes up through
                                    // GrandChild1 to level 4 and then through Child1 to the top
                                    // key.
                                    stringSecondParentField = objDatasetTosave.Relations["GrandChild1"].ParentColumns[0].ColumnName;
                                    stringSecondParentValue = ((DataRowView)objDataGridCurrent.SelectedItem).Row.GetParentRow("GrandChild1")[stringSecondParentField].ToString();

                                    objDataGridSecond = (System.Windows.Controls.DataGrid)objPageCurrent.FindName("datagridLevel4");
                                    intSecondIdx = objDataGridSecond.SelectedIndex;

                                    stringParentField = objDatasetTosave.Relations["Child1"].ParentColumns[0].ColumnName;
                                    stringParentValue = ((DataRowView)objDataGridCurrent.SelectedItem).Row.GetParentRow("GrandChild1").GetParentRow("Child1")[stringParentField].ToString();

                                    objDataGridFirst = (System.Windows.Controls.DataGrid)objPageCurrent.FindName("datagridLevel1");
                                    intFirstIdx = objDataGridFirst.SelectedIndex;
                                }
                                else if (objDataGridCurrent.Name.StartsWith("datagridLevel4"))
                                {
                                    // A level-4 row is a Child1 child on most pages; the FGL pages
                                    // listed here use Child2 instead.
                                    if (!objPageCurrent.Tag.ToString().StartsWith("FGL0103") && !objPageCurrent.Tag.ToString().StartsWith("FGL0105") && !objPageCurrent.Tag.ToString().StartsWith("FGL0101") && !objPageCurrent.Tag.ToString().StartsWith("FGL0102"))
                                    {
                                        stringParentField = objDatasetTosave.Relations["Child1"].ParentColumns[0].ColumnName;
                                        stringParentValue = ((DataRowView)objDataGridCurrent.SelectedItem).Row.GetParentRow("Child1")[stringParentField].ToString();
                                        objDataGridFirst = (System.Windows.Controls.DataGrid)objPageCurrent.FindName("datagridLevel1");
                                        intFirstIdx = objDataGridFirst.SelectedIndex;
                                    }
                                    else
                                    {
                                        stringParentField = objDatasetTosave.Relations["Child2"].ParentColumns[0].ColumnName;
                                        stringParentValue = ((DataRowView)objDataGridCurrent.SelectedItem).Row.GetParentRow("Child2")[stringParentField].ToString();
                                        objDataGridFirst = (System.Windows.Controls.DataGrid)objPageCurrent.FindName("datagridLevel1");
                                        intFirstIdx = objDataGridFirst.SelectedIndex;
                                    }
                                }

                            }
                            else if (objPageCurrent.Tag.ToString().StartsWith("FCL1003") && objDataGridCurrent.Name.StartsWith("datagridLevel2") && objDataGridCurrent.SelectedItem is DataRowView)
                            {
                                // On FCL1003 pages, a selected level-2 row takes its key from the
                                // Child0 parent, and the level-2 grid's own selection is saved.
                                stringParentField = objDatasetTosave.Relations["Child0"].ParentColumns[0].ColumnName;
                                stringParentValue = ((DataRowView)objDataGridCurrent.SelectedItem).Row.GetParentRow("Child0")[stringParentField].ToString();
                                objDataGridFirst = (System.Windows.Controls.DataGrid)objPageCurrent.FindName("datagridLevel2");
                                intFirstIdx = objDataGridFirst.SelectedIndex;
                            }
                            
                            // The criteria row lives in a full copy of the live dataset, so typing
                            // search values never touches the rows being edited or the reference
                            // copy.
                            objDataSetFindCone = objDatasetTosave.Copy();
                            // Emptying the copied table leaves the criteria row as its only row,
                            // which is why the search branch can read it as Rows[0].
                            objDataSetFindCone.Tables[stringTableName].Clear();
                            // Defaults are reset to DBNull so the criteria row starts blank, and
                            // blank columns are later left out of the filter; TRANS_STATUS keeps
                            // its default.
                            foreach (DataColumn dataColumn in objDataSetFindCone.Tables[stringTableName].Columns)
                            {
                                if (dataColumn.ColumnName != "TRANS_STATUS")
                                    dataColumn.DefaultValue = System.DBNull.Value;
                            }
                            // FIND_FLAG is added as a Boolean column when the table lacks it; in
                            // both branches it defaults to true and DML_INDICATOR defaults to "I",
                            // so the new criteria row carries those values.
                            if (!objDataSetFindCone.Tables[stringTableName].Columns.Contains("FIND_FLAG"))
                            {
                                objDataSetFindCone.Tables[stringTableName].Columns.Add("FIND_FLAG", Type.GetType("System.Boolean"));                               
                                objDataSetFindCone.Tables[stringTableName].Columns["FIND_FLAG"].DefaultValue = true;
                                objDataSetFindCone.Tables[stringTableName].Columns["DML_INDICATOR"].DefaultValue = "I";
                            }
                            else
                            {
                                objDataSetFindCone.Tables[stringTableName].Columns["FIND_FLAG"].DefaultValue = true;
                                objDataSetFindCone.Tables[stringTableName].Columns["DML_INDICATOR"].DefaultValue = "I";
                            }
                            // NewRow applies the defaults set above, and the parent keys captured
                            // earlier are then written so the search stays within the current
                            // parent.
                            objDataRow = objDataSetFindCone.Tables[stringTableName].NewRow();
                            if (stringParentField.Length > 0)
                            {
                                objDataRow[stringParentField] = stringParentValue;
                            }
                            if (stringSecondParentField.Length > 0)
                            {
                                objDataRow[stringSecondParentField] = stringSecondParentValue;
                            }
                            // The criteria row has to be in the table before the bound view is
                            // created, so that the form shows it.
                            objDataSetFindCone.Tables[stringTableName].Rows.Add(objDataRow);
                            // Most pages bind the container to the "t1" view of the clone, FWM0205
                            // binds "t2", and other FWM02 pages bind the table of the current
                            // grid.
                            if (!objPageCurrent.Tag.ToString().StartsWith("FWM02"))
                            {
                                objGridContainer.DataContext = CollectionViewSource.GetDefaultView(objDataSetFindCone.Tables["t1"]);
                            }
                            else if (objPageCurrent.Tag.ToString().StartsWith("FWM0205"))
                            {
                                objGridContainer.DataContext = CollectionViewSource.GetDefaultView(objDataSetFindCone.Tables["t2"]);
                            }
                            else
                            {
                                objGridContainer.DataContext = CollectionViewSource.GetDefaultView(objDataSetFindCone.Tables[stringTableName]);
                            }
                            // Rebinding can reset the parent grids' selections, so the indices
                            // saved before binding are put back here.
                            if (objDataGridFirst != null)
                            {
                                objDataGridFirst.SelectedIndex = intFirstIdx;
                            }
                            if (objDataGridSecond != null)
                            {
                                objDataGridSecond.SelectedIndex = intSecondIdx;
                            }
                            // Turning off new-row adding keeps the grid's placeholder row from
                            // appearing next to the single criteria row; the search branch turns
                            // it back on.
                            objDataGridCurrent.CanUserAddRows = false;
                            DataGridControlFocus();
                        }
                        else
                        {
                            // Leaving find mode turns new-row adding back on, except on FWM02
                            // pages.
                            if (!objPageCurrent.Tag.ToString().StartsWith("FWM02"))
                            {
                                objDataGridCurrent.CanUserAddRows = true;
                            }
                            // The first search takes a full copy of the live dataset. It must
                            // happen before the live table is cleared below, because this copy is
                            // the pool that every later search filters.
                            if (objDatasetFindcopy == null)
                            {
                                objDatasetFindcopy = objDatasetTosave.Copy();
                            }

                            // Depending on the page and grid level, the inherited parent key in
                            // the criteria row is blanked here, which leaves that column out of
                            // the filter because blank values are skipped. Rows[0] is the criteria
                            // row built in find mode.
                            if (objDataGridCurrent.Name.StartsWith("datagridLevel3"))
                            {
                                // On FWM0205 pages, the level-3 criteria row loses its Child0
                                // parent key.
                                if (objPageCurrent.Tag.ToString().StartsWith("FWM0205"))
                                {
                                    stringSecondParentField = objDatasetTosave.Relations["Child0"].ParentColumns[0].ColumnName;
                                    objDataSetFindCone.Tables[stringTableName].Rows[0][stringSecondParentField] = "";
                                }
                                else if (objPageCurrent.Tag.ToString().StartsWith("FAR0301") || objPageCurrent.Tag.ToString().StartsWith("FAR0304") || objPageCurrent.Tag.ToString().StartsWith("FAP0103") || objPageCurrent.Tag.ToString().StartsWith("FAP0106") || objPageCurrent.Tag.ToString().StartsWith("FGL0101") || objPageCurrent.Tag.ToString().StartsWith("FGL0102") || objPageCurrent.Tag.ToString().StartsWith("FGL0105") || objPageCurrent.Tag.ToString().StartsWith("FGL0103") || objPageCurrent.Tag.ToString().StartsWith("FGL0106"))
                                {
                                    // On the listed AR, AP and GL pages, level 3 is a Child1
                                    // child, so that key column is blanked.
                                    stringSecondParentField = objDatasetTosave.Relations["Child1"].ParentColumns[0].ColumnName;
                                    objDataSetFindCone.Tables[stringTableName].Rows[0][stringSecondParentField] = "";
                                }
                                else
                                {
                                    // All other level-3 grids blank their GrandChild parent key.
                                    stringSecondParentField = objDatasetTosave.Relations["GrandChild"].ParentColumns[0].ColumnName;
                                    objDataSetFindCone.Tables[stringTableName].Rows[0][stringSecondParentField] = "";
                                }
                            }
                            else if (objPageCurrent.Tag.ToString().StartsWith("FSL"))
                            {
                                if (objDataGridCurrent.Name.StartsWith("datagridLevel4"))
                                {
                                    stringSecondParentField = objDatasetTosave.Relations["Child1"].ParentColumns[0].ColumnName;
                                    objDataSetFindCone.Tables[stringTableName].Rows[0][stringSecondParentField] = "";
                                }
                                else if (objDataGridCurrent.Name.StartsWith("datagridLevel7"))
                                {
                                    stringSecondParentField = objDatasetTosave.Relations["Child4"].ParentColumns[0].ColumnName;
                                    objDataSetFindCone.Tables[stringTableName].Rows[0][stringSecondParentField] = "";
                                }
                                else if (objDataGridCurrent.Name.StartsWith("datagridLevel6"))
                                {
                                    stringSecondParentField = objDatasetTosave.Relations["Child3"].ParentColumns[0].ColumnName;
                                    objDataSetFindCone.Tables[stringTableName].Rows[0][stringSecondParentField] = "";
                                }
                                else if (objDataGridCurrent.Name.StartsWith("datagridLevel5"))
                                {
                                    stringSecondParentField = objDatasetTosave.Relations["Child2"].ParentColumns[0].ColumnName;
                                    objDataSetFindCone.Tables[stringTableName].Rows[0][stringSecondParentField] = "";
                                }
                            }
                            else if (objPageCurrent.Tag.ToString().StartsWith("FFR0104") || objPageCurrent.Tag.ToString().StartsWith("FFR0204"))
                            {
                                // FFR0104 and FFR0204 blank the Child2 key for level 4 and the
                                // GrandChild2 key for level 5, matching the relations used when
                                // entering find mode.
                                if (objDataGridCurrent.Name.StartsWith("datagridLevel4"))
                                {
                                    stringSecondParentField = objDatasetTosave.Relations["Child2"].ParentColumns[0].ColumnName;
                                    objDataSetFindCone.Tables[stringTableName].Rows[0][stringSecondParentField] = "";
                                }
                                else if (objDataGridCurrent.Name.StartsWith("datagridLevel5"))
                                {
                                    stringSecondParentField = objDatasetTosave.Relations["GrandChild2"].ParentColumns[0].ColumnName;
                                    objDataSetFindCone.Tables[stringTableName].Rows[0][stringSecondParentField] = "";
                                }
                            }
                            else if (objDataGridCurrent.Name.StartsWith("datagridLevel5"))
                            {
                                stringSecondParentField = objDatasetTosave.Relations["GrandChild1"].ParentColumns[0].ColumnName;
                                objDataSetFindCone.Tables[stringTableName].Rows[0][stringSecondParentField] = "";
                            }
                            else if (objDataGridCurrent.Name.StartsWith("datagridLevel8"))
                            {
                                stringSecondParentField = objDatasetTosave.Relations["Child4"].ParentColumns[0].ColumnName;
                                objDataSetFindCone.Tables[stringTableName].Rows[0][stringSecondParentField] = "";
                            }
                            else if (objDataGridCurrent.Name.StartsWith("datagridLevel7"))
                            {
                                stringSecondParentField = objDatasetTosave.Relations["Child3"].ParentColumns[0].ColumnName;
                                objDataSetFindCone.Tables[stringTableName].Rows[0][stringSecondParentField] = "";
                            }
                            else if (objDataGridCurrent.Name.StartsWith("datagridLevel6"))
                            {
                                stringSecondParentField = objDatasetTosave.Relations["Child2"].ParentColumns[0].ColumnName;
                                objDataSetFindCone.Tables[stringTableName].Rows[0][stringSecondParentField] = "";
                            }
                            // Only the criteria row's own columns are turned into clauses.
                            if (objDataSetFindCone != null)
                            {
                                foreach (DataColumn column in objDataSetFindCone.Tables[stringTableName].Columns)
                                {
                                    // Bookkeeping columns (TRANS_STATUS, DML_INDICATOR, UIFLAG,
                                    // FIND_FLAG, FLAGS), read-only columns and columns left blank
                                    // are skipped, so only values the user typed count.
                                    if (!(column.ColumnName.EndsWith("TRANS_STATUS") || column.ColumnName.EndsWith("DML_INDICATOR") || column.ColumnName.EndsWith("UIFLAG") || column.ColumnName.EndsWith("FIND_FLAG") || column.ColumnName.EndsWith("FLAGS") || objDataSetFindCone.Tables[stringTableName].Rows[0][column].ToString().Trim().Length <= 0 || column.ReadOnly))
                                    {
                                        if (column.DataType.ToString() == "System.String")
                                        {
                                            // A string value that already starts or ends with % is
                                            // used as the user's own wildcard pattern: "%ab" gives
                                            // "NAME LIKE '%ab'". Otherwise a trailing % makes it a
                                            // prefix match, so "ab" gives "NAME LIKE 'ab%'".
                                            if (objDataSetFindCone.Tables[stringTableName].Rows[0][column].ToString().Trim().StartsWith("%") || objDataSetFindCone.Tables[stringTableName].Rows[0][column].ToString().Trim().EndsWith("%"))
                                            {
                                                stringFindCondition = stringFindCondition + column.ColumnName + " LIKE '" + objDataSetFindCone.Tables[stringTableName].Rows[0][column].ToString().Trim() + "' AND ";
                                            }
                                            else
                                            {
                                                stringFindCondition = stringFindCondition + column.ColumnName + " LIKE '" + objDataSetFindCone.Tables[stringTableName].Rows[0][column].ToString().Trim() + "%' AND ";
                                            }
                                        }
                                        else
                                        {
                                            // Non-string columns are converted to text so that a
                                            // prefix also works for them: a value of 12 gives
                                            // "Convert(AMOUNT, System.String) Like '12%'".
                                            stringFindCondition = stringFindCondition + "Convert(" + column.ColumnName + ", System.String) Like '" + objDataSetFindCone.Tables[stringTableName].Rows[0][column].ToString().Trim() + "%' AND ";

                                        }

                                    }

                                }
                            }
                            // The last 4 characters, the "AND " of the final clause, are cut off,
                            // so "NAME LIKE 'ab%' AND " becomes "NAME LIKE 'ab%' ".
                            if (stringFindCondition.Length > 3 && stringFindCondition.EndsWith("' AND "))
                            {
                                stringFindCondition = stringFindCondition.Remove(stringFindCondition.Length - 4);
                                // The finished filter is stored for Excel printing;
                                // stringSrchExpression is cleared again in the finally block.
                                stringSrchExpression = stringExcelPrintExpression = stringFindCondition;
                            }
                            else
                            {
                                // With no criteria there is no filter to print.
                                stringExcelPrintExpression = null;
                            }
                            // An empty filter returns every row of the reference copy, so
                            // searching with a blank criteria row brings the whole list back.
                            objDataRows = objDatasetFindcopy.Tables[stringTableName].Select(stringFindCondition);
                            // The form leaves find mode when rows match or when no criteria were
                            // given; a filter that matches nothing keeps find mode so the user can
                            // change the values.
                            if (objDataRows.Length > 0 || stringFindCondition == "")
                            {
                                boolFind = false;
                                // The live table is emptied and refilled only with the matching
                                // rows, copied from the reference dataset.
                                objDatasetTosave.Tables[stringTableName].Clear();
                                if (objDataRows.Length > 0)
                                {
                                    foreach (DataRow dataRow in objDataRows)
                                    {
                                        // The RowChanged handler is taken off around each import
                                        // so DataTable_RowChanged does not handle rows that are
                                        // only being restored, and it is put back right after.
                                        objDatasetTosave.Tables[stringTableName].RowChanged -= new DataRowChangeEventHandler(DataTable_RowChanged);
                                        objDatasetTosave.Tables[stringTableName].ImportRow(dataRow);
                                        objDatasetTosave.Tables[stringTableName].RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);

                                    }
                                }
                                // The criteria clone is dropped so that the next call in find mode
                                // builds a new one.
                                objDataSetFindCone = null;
                                // A null container argument is replaced by the page's grdContainer
                                // before rebinding.
                                if(objGridContainer == null)
                                {
                                    objGridContainer = (Grid)objPageCurrent.FindName("grdContainer");
                                }
                                // The same page rules as in find mode decide which table of the
                                // live dataset the container is bound to.
                                if (!objPageCurrent.Tag.ToString().StartsWith("FWM02"))
                                {
                                    objGridContainer.DataContext = CollectionViewSource.GetDefaultView(objDatasetTosave.Tables["t1"]);
                                }
                                else if (objPageCurrent.Tag.ToString().StartsWith("FWM0205"))
                                {
                                    objGridContainer.DataContext = CollectionViewSource.GetDefaultView(objDatasetTosave.Tables["t2"]);
                                }
                                else
                                {
                                    objGridContainer.DataContext = CollectionViewSource.GetDefaultView(objDatasetTosave.Tables[stringTableName]);
                                }
                                // Selects the first result row.
                                objDataGridCurrent.SelectedIndex = 0;
                                
                                // The focused text box's current text is stored in
                                // stringValidation after a successful search.
                                if (objTextBoxCurrent != null)
                                {
                                    stringValidation = objTextBoxCurrent.Text;
                                }
                            }
                            else if (boolFind)
                            {
                                ShowSystemMessage("SYS_MSG_00017", "Query caused no records to be retrieved. Re-enter.");
                            }
                            // The shared update flag is reset after every search attempt, whether
                            // it found rows or not.
                            GsControlUpdated.boolUpdate = false;
                        }
                    }
                }
            }
            catch (ArgumentOutOfRangeException objException)
            {
                // ArgumentOutOfRangeException and ArgumentNullException derive from
                // ArgumentException, so they have to be caught before it; these handlers all
                // report through ShowException.
                ShowException(objException);
                objException = null;
            }
            catch (ResourceReferenceKeyNotFoundException objException)
            {
                ShowException(objException);
                objException = null;
            }
            catch (ArgumentNullException objException)
            {
                ShowException(objException);
                objException = null;
            }
            catch (ArgumentException objException)
            {
                ShowException(objException);
                objException = null;
            }
            catch (DuplicateNameException objException)
            {
                ShowException(objException);
                objException = null;
            }
            catch (EvaluateException)
            {
                // An EvaluateException, such as from Select evaluating the built filter, is shown
                // as an invalid search message rather than an exception report.
                ShowSystemMessage("SYS_MSG_00093", "Invalid search Expression");
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
            finally
            {
                // Runs on every path and clears the shared stringSrchExpression, so only
                // stringExcelPrintExpression keeps the last filter after the call.
                objValidation = null;
                objDataRows = null;
                stringFindCondition = null;
                stringSrchExpression = null;
                stringTableName = null;
                stringParentField = null;
            }

        }

        /// <summary>
        /// Runs the same two-phase find cycle as Find, but on objDatasetToFind: it binds the
        /// criteria row and the results directly to the current DataGrid's ItemsSource instead of a
        /// container's DataContext, and it has no page-specific parent-key rules.
        /// </summary>
        public static void Find1(Grid objGridContainer)
        {
            System.Windows.Controls.DataGrid objdatagridThird = null;
            System.Windows.Controls.DataGrid objdatagridSecond = null;
            DataRow[] objDataRows;
            DataRow objDataRow;
            clsValidationManager objValidation;
            string stringFindCondition = "";
            string stringParentField = "";
            string stringSecondParentField = "";
            string stringParentValue = "";
            string stringSecondParentValue = "";
            // Derives the table name the same way as Find: "datagridLevel3" maps to "t3".
            string stringTableName = "t" + (objDataGridCurrent.Name.Replace("datagridLevel", "").Length > 1 ? objDataGridCurrent.Name.Replace("datagridLevel", "").Remove(1) : objDataGridCurrent.Name.Replace("datagridLevel", ""));
            int intFirstIdx = 0;
            int intSecondIdx = 0;

            try
            {
                objValidation = new clsValidationManager();

                if (objPageCurrent != null)
                {
                    if (objTextBoxCurrent == null || objValidation.Validator(objTextBoxCurrent))
                    {
                        if (!boolFind)
                        {
                            // The merge here has no exception for FWM02 pages; it still needs an
                            // earlier search copy and pending changes reported by CheckForUpdates.
                            if (objDatasetFindcopy != null && CheckForUpdates())
                            {
                                foreach (DataRow objRowToSave in objDatasetTosave.Tables[stringTableName].Rows)
                                {
                                    // Rows are merged only when the table has a DML_INDICATOR
                                    // column, so tables without it do not fail on the column
                                    // lookup.
                                    if (objRowToSave.Table.Columns.Contains("DML_INDICATOR"))
                                    {
                                        if (objRowToSave["DML_INDICATOR"].ToString() == "I" || objRowToSave["DML_INDICATOR"].ToString() == "U" || objRowToSave["DML_INDICATOR"].ToString() == "D")
                                        {

                                            // The grid's Tag names the key column, and the
                                            // matching steps are the same as in Find: remove the
                                            // first copy, import the live row, then mark it
                                            // Modified if it came in Unchanged.
                                            stringSort = objDataGridCurrent.Tag.ToString();
                                            if (objDatasetFindcopy.Tables[stringTableName].Select(stringSort + "='" + objRowToSave[stringSort].ToString() + "'").Length > 0)
                                            {
                                                objDatasetFindcopy.Tables[stringTableName].Rows.Remove(objDatasetFindcopy.Tables[stringTableName].Select(stringSort + "='" + objRowToSave[stringSort].ToString() + "'")[0]);

                                            }
                                            objDatasetFindcopy.Tables[stringTableName].ImportRow(objRowToSave);
                                            objDataRows = objDatasetFindcopy.Tables[stringTableName].Select(stringSort + "='" + objRowToSave[stringSort].ToString() + "'");
                                            if (objDataRows.Length > 0)
                                            {
                                                if (objDataRows[0].RowState == DataRowState.Unchanged)
                                                {
                                                    objDataRows[0].SetModified();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            stringRemoveChildValue = null;
                            // From here on, the next call takes the search branch.
                            boolFind = true;

                            // The criteria clone is copied from objDatasetToFind; unlike Find,
                            // DML_INDICATOR gets no "I" default here, so only FIND_FLAG is set on
                            // the new row.
                            objDataSetFindCone = objDatasetToFind.Copy();
                            objDataSetFindCone.Tables[stringTableName].Clear();
                            foreach (DataColumn dataColumn in objDataSetFindCone.Tables[stringTableName].Columns)
                            {
                                if (dataColumn.ColumnName != "TRANS_STATUS")
                                    dataColumn.DefaultValue = System.DBNull.Value;
                            }
                            if (!objDataSetFindCone.Tables[stringTableName].Columns.Contains("FIND_FLAG"))
                            {
                                objDataSetFindCone.Tables[stringTableName].Columns.Add("FIND_FLAG", Type.GetType("System.Boolean"));
                                objDataSetFindCone.Tables[stringTableName].Columns["FIND_FLAG"].DefaultValue = true;
                            }
                            else
                            {
                                objDataSetFindCone.Tables[stringTableName].Columns["FIND_FLAG"].DefaultValue = true;
                            }
                            objDataRow = objDataSetFindCone.Tables[stringTableName].NewRow();
                            if (stringParentField.Length > 0)
                            {
                                objDataRow[stringParentField] = stringParentValue;
                            }
                            if (stringSecondParentField.Length > 0)
                            {
                                objDataRow[stringSecondParentField] = stringSecondParentValue;
                            }
                            objDataSetFindCone.Tables[stringTableName].Rows.Add(objDataRow);
                            // The current grid itself shows the clone's single criteria row.
                            objDataGridCurrent.ItemsSource = CollectionViewSource.GetDefaultView(objDataSetFindCone.Tables[stringTableName]);
                            if (objdatagridSecond != null)
                            {
                                objdatagridSecond.SelectedIndex = intFirstIdx;
                            }
                            if (objdatagridThird != null)
                            {
                                objdatagridThird.SelectedIndex = intSecondIdx;
                            }
                            // The new-row placeholder stays hidden while the criteria row is being
                            // edited.
                            objDataGridCurrent.CanUserAddRows = false;
                            DataGridControlFocus();

                        }
                        else
                        {
                            // New-row adding is turned back on whenever find mode ends, with no
                            // page exception.
                            objDataGridCurrent.CanUserAddRows = true;
                            if (objDatasetFindcopy == null)
                            {
                                // The first search keeps a full copy of objDatasetToFind as the
                                // pool to filter, taken before that table is cleared below.
                                objDatasetFindcopy = objDatasetToFind.Copy();
                            }

                            if (objDataSetFindCone != null)
                            {
                                // The filter is built by the same rules as in Find: bookkeeping,
                                // read-only and blank columns are skipped, strings use LIKE with a
                                // prefix or the user's own wildcard, and other types are converted
                                // to text.
                                foreach (DataColumn column in objDataSetFindCone.Tables[stringTableName].Columns)
                                {
                                    if (!(column.ColumnName.EndsWith("TRANS_STATUS") || column.ColumnName.EndsWith("DML_INDICATOR") || column.ColumnName.EndsWith("UIFLAG") || column.ColumnName.EndsWith("FIND_FLAG") || column.ColumnName.EndsWith("FLAGS") || objDataSetFindCone.Tables[stringTableName].Rows[0][column].ToString().Trim().Length <= 0 || column.ReadOnly))
                                    {
                                        if (column.DataType.ToString() == "System.String")
                                        {
                                            if (objDataSetFindCone.Tables[stringTableName].Rows[0][column].ToString().Trim().StartsWith("%") || objDataSetFindCone.Tables[stringTableName].Rows[0][column].ToString().Trim().EndsWith("%"))
                                            {
                                                stringFindCondition = stringFindCondition + column.ColumnName + " LIKE '" + objDataSetFindCone.Tables[stringTableName].Rows[0][column].ToString().Trim() + "' AND ";
                                            }
                                            else
                                            {
                                                stringFindCondition = stringFindCondition + column.ColumnName + " LIKE '" + objDataSetFindCone.Tables[stringTableName].Rows[0][column].ToString().Trim() + "%' AND ";
                                            }
                                        }
                                        else
                                        {
                                            stringFindCondition = stringFindCondition + "Convert(" + column.ColumnName + ", System.String) Like '" + objDataSetFindCone.Tables[stringTableName].Rows[0][column].ToString().Trim() + "%' AND ";
                                        }

                                    }

                                }
                            }
                            // The trailing "AND " is cut off the same way, leaving the filter
                            // ending in "' ".
                            if (stringFindCondition.Length > 3 && stringFindCondition.EndsWith("' AND "))
                            {
                                stringFindCondition = stringFindCondition.Remove(stringFindCondition.Length - 4);
                                stringSrchExpression = stringExcelPrintExpression = stringFindCondition;
                            }
                            else
                            {
                                stringExcelPrintExpression = null;
                            }
                            // An empty filter returns all rows of the copy, which brings the full
                            // list back.
                            objDataRows = objDatasetFindcopy.Tables[stringTableName].Select(stringFindCondition);
                            if (objDataRows.Length > 0 || stringFindCondition == "")
                            {
                                boolFind = false;
                                // Only objDatasetToFind is refilled, and the RowChanged handler is
                                // taken off around each imported row.
                                objDatasetToFind.Tables[stringTableName].Clear();
                                if (objDataRows.Length > 0)
                                {
                                    foreach (DataRow dataRow in objDataRows)
                                    {
                                        objDatasetToFind.Tables[stringTableName].RowChanged -= new DataRowChangeEventHandler(DataTable_RowChanged);
                                        objDatasetToFind.Tables[stringTableName].ImportRow(dataRow);
                                        objDatasetToFind.Tables[stringTableName].RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);

                                    }
                                }
                                // The clone is dropped; the container is still looked up when
                                // null, but only the grid's ItemsSource is rebound here.
                                objDataSetFindCone = null;
                                if (objGridContainer == null)
                                {
                                    objGridContainer = (Grid)objPageCurrent.FindName("grdContainer");
                                }

                                objDataGridCurrent.ItemsSource = CollectionViewSource.GetDefaultView(objDatasetToFind.Tables[stringTableName]);
                                objDataGridCurrent.SelectedIndex = 0;

                                if (objTextBoxCurrent != null)
                                {
                                    stringValidation = objTextBoxCurrent.Text;
                                }
                            }
                            else if (boolFind)
                            {
                                // Shown only when the filter matched no rows, so find mode stays
                                // on for another try.
                                ShowSystemMessage("SYS_MSG_00017", "Query caused no records to be retrieved. Re-enter.");
                            }
                            // The update flag is reset after each search attempt.
                            GsControlUpdated.boolUpdate = false;
                        }
                    }
                }
            }
            catch (ArgumentOutOfRangeException objException)
            {
                ShowException(objException);
                objException = null;
            }
            catch (ResourceReferenceKeyNotFoundException objException)
            {
                ShowException(objException);
                objException = null;
            }
            catch (ArgumentNullException objException)
            {
                ShowException(objException);
                objException = null;
            }
            catch (ArgumentException objException)
            {
                ShowException(objException);
                objException = null;
            }
            catch (DuplicateNameException objException)
            {
                ShowException(objException);
                objException = null;
            }
            catch (EvaluateException)
            {
                // An EvaluateException raised by the filter is reported as an invalid search
                // expression.
                ShowSystemMessage("SYS_MSG_00093", "Invalid search Expression");
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
            finally
            {
                objValidation = null;
                objDataRows = null;
                stringFindCondition = null;
                // The shared search expression is cleared on every path, and only
                // stringExcelPrintExpression keeps the filter.
                stringSrchExpression = null;
                stringTableName = null;
                stringParentField = null;
            }

        }


        #endregion
    }
}
