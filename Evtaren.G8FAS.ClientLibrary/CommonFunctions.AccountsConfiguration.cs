/*
 * Holds the static helpers that check a data row and its related rows for blank mandatory columns
 * before saving, load account and batch defaults from the server, and add a new row to a level
 * table of the shared save dataset. Everything works through static state held elsewhere in the
 * class: objDatasetTosave, objPageCurrent, objDataGridCurrent, the status strings and the cached
 * account values. InsertNewRow calls AccountControlVAriables and FinancialYears for a new t1 row
 * and then reads the strings they fill, so they must run first. CheckEmpty moves down the
 * relations from t1 by calling itself, and selects tabs and focuses controls so that the user
 * lands on the first blank field.
 */
using System;
using System.Windows;
using System.Data;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Markup;
using System.ServiceModel.Description;

using Evtaren.G8FAS.Proxy.Server;
using Evtaren.G8FAS.Proxy.Admin;
using Evtaren.G8FAS.Proxy.ListOfValues;
using Evtaren.G8FAS.Proxy.AccountsSetup;
using Evtaren.G8FAS.Proxy.FileTransfer;
using Evtaren.G8FAS.Proxy.Validation;
using Evtaren.G8FAS.Proxy.AccountsReceipt;
using Evtaren.UserControls;
using Evtaren.G8FAS.Proxy.Collaboration;
using System.Windows.Data;
using Evtaren.G8FAS.Proxy.GenralLedger;
using System.Linq;


namespace Evtaren.G8FAS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region CheckEmpty

        /// <summary>
        /// Returns false at the first blank mandatory column of this row or of any related row it
        /// visits, after showing a message and focusing the matching control; true means nothing
        /// blank was found or nothing was configured to check. Every exception is shown and also
        /// counts as a failure.
        /// </summary>
        private static bool CheckEmpty(DataRow objDataRow)
        {
            Grid objGrid = null;
            DataGrid objDataGrid = null;
            TabItem objTabItem = null;
            try
            {
                // The level key is the last character of the table name, for example "t2" gives
                // "2"; a two-digit name such as "t10" gives only "0". A row is checked only when
                // objNameValueCollection holds column names under that key.
                if (objNameValueCollection != null && objNameValueCollection[objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1).ToString()] != null)
                {
                    // The grid for this level is found by name on the current page, so "t2" leads
                    // to "datagridLevel2".
                    objDataGrid = (DataGrid)objPageCurrent.FindName("datagridLevel" + objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1));
                    int intRow = 0;
                    // A plain DataView can be sorted on the grid's key column (its Tag) and
                    // searched with Find, which returns the row index or -1. For any other view
                    // the items are counted one by one until a ROWID match is found.
                    if (!(objDataGrid.Items.SourceCollection is BindingListCollectionView))
                    {
                        // Setting Sort here changes the sort order of the grid's own view, not of
                        // a copy.
                        DataView objDataView = (DataView)objDataGrid.Items.SourceCollection;
                        objDataView.Sort = objDataGrid.Tag.ToString();
                        intRow = objDataView.Find(objDataRow[objDataGrid.Tag.ToString()].ToString());
                    }
                    else
                    {
                        // If no ROWID matches, intRow ends up equal to the number of data rows,
                        // which is one past the last row.
                        foreach (var objItem in objDataGrid.Items)
                        {
                            if (objItem is DataRowView)
                            {
                                // Rows of tables that have no ROWID column are counted but never
                                // match.
                                if (((DataRowView)objItem).Row.Table.Columns.Contains("ROWID") && ((DataRowView)objItem).Row["ROWID"].ToString() == objDataRow["ROWID"].ToString())
                                {
                                    break;
                                }
                                intRow = intRow + 1;
                            }
                        }
                    }
                    // The row being checked is selected so that the message and focus that follow
                    // refer to it; an index of -1 from Find clears the selection.
                    objDataGrid.SelectedIndex = intRow;
                    // GetValues returns every column name stored under this level key, so one
                    // level can list several mandatory columns.
                    string[] stringNameField = objNameValueCollection.GetValues(objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1).ToString());

                    foreach (string stringColumn in stringNameField)
                    {
                        // Empty names in the list are skipped, and a table without a DML_INDICATOR
                        // column is never checked for blanks.
                        if (stringColumn.Length > 0 && objDataRow.Table.Columns.Contains("DML_INDICATOR"))
                        {
                            // Only rows marked by a DML indicator are checked, unless
                            // boolConfirmEmptyVerification forces every row to be checked.
                            if (objDataRow["DML_INDICATOR"].ToString() != "" || boolConfirmEmptyVerification)
                            {
                                // Whitespace counts as blank, because the value is trimmed before
                                // its length is tested.
                                if (objDataRow[stringColumn].ToString().Trim().Length < 1)
                                {
                                    // The tab control for the level is found by name in the same
                                    // way as the grid ("tabLevel2"). Each tab must hold a Grid as
                                    // its content; the Grid's children are searched for the
                                    // control bound to the blank column.
                                    object objTabControl = objPageCurrent.FindName("tabLevel" + objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1).ToString());
                                    foreach (var objTab in (objTabControl as TabControl).Items)
                                    {
                                        objTabItem = (TabItem)objTab;
                                        objGrid = objTabItem.Content as Grid;
                                        foreach (FrameworkElement objFrameworkElement in objGrid.Children)
                                        {
                                            #region "DataGrid"
                                            // A DataGrid inside a tab is handled for any column
                                            // name; its Tag is not compared with the blank column.
                                            if (objFrameworkElement is DataGrid)
                                            {
                                                if (objFrameworkElement != objDataGrid)
                                                {
                                                    // From here on the nested grid replaces the level
                                                    // grid, so the text box and date picker branches
                                                    // that follow scroll this grid.
                                                    objDataGrid = (DataGrid)objFrameworkElement;
                                                }

                                                // The shared current grid is set before the page
                                                // handler runs, so that the handler and
                                                // FindEmptyCell both work on the nested grid.
                                                objDataGridCurrent = objDataGrid;


                                                // BtnRelation_Click is looked up only among the
                                                // private instance methods declared on the page's
                                                // own class, and is called with null sender and args
                                                // when it exists.
                                                Type objType = objPageCurrent.GetType();
                                                System.Reflection.MethodInfo objMethodInfoButtonClick = objType.GetMethod("BtnRelation_Click", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                                                if (objMethodInfoButtonClick != null)
                                                {
                                                    objMethodInfoButtonClick.Invoke(objPageCurrent, new object[] { null, null });
                                                }

                                                // The selected tab is saved first so it can be
                                                // restored once FindEmptyCell finds nothing blank in
                                                // the nested grid.
                                                int intTabSelectedItem = (objTabControl as TabControl).SelectedIndex;
                                                (objTabControl as TabControl).SelectedIndex = (objTabControl as TabControl).Items.IndexOf(objTabItem);
                                                // A false result stops the whole check and leaves
                                                // the tab holding the nested grid selected.
                                                if (!FindEmptyCell(objDataGrid, stringColumn))
                                                {
                                                    return false;
                                                }

                                                (objTabControl as TabControl).SelectedIndex = intTabSelectedItem;
                                            }
                                            #endregion
                                            #region "GsTextBox"
                                            else if (objFrameworkElement is GsTextBox)
                                            {
                                                // Text boxes bound to other columns are skipped, and
                                                // the search goes on to the next child.
                                                if (!(((GsTextBox)objFrameworkElement).Tag.ToString() == stringColumn))
                                                {
                                                    continue;
                                                }
                                                (objTabControl as TabControl).SelectedIndex = (objTabControl as TabControl).Items.IndexOf(objTabItem);
                                                // Scrolling only happens when a row is selected,
                                                // which was not so when the search above found no
                                                // match.
                                                if (objDataGrid.SelectedItem != null)
                                                {
                                                    objDataGrid.ScrollIntoView(objDataGrid.SelectedItem);
                                                }
                                                // The field caption from GsFieldName is shown with
                                                // its colons removed, so "Amount:" appears as
                                                // "Amount".
                                                ShowSystemMessage("SYS_MSG_00065", ((GsTextBox)objFrameworkElement).GsFieldName.Replace(":", ""), " should not be NULL.", true);
                                                // Avoid repeated calling of LostFocus event for objFrameworkElementFocus.
                                                boolAvoidRepeatedCall = false;
                                                // The blank field takes focus, and it is recorded in
                                                // objFrameworkElementFocus so that other handlers
                                                // know which element holds it.
                                                objFrameworkElement.Focus();
                                                objFrameworkElementFocus = objFrameworkElement;
                                                // Only the text box branch updates
                                                // objTextBoxCurrent; the date picker branch that
                                                // follows leaves it unchanged.
                                                objTextBoxCurrent = (GsTextBox)objFrameworkElement;
                                                boolAvoidRepeatedCall = true;
                                                return false;
                                            }
                                            #endregion
                                            #region "GsDatePicker"
                                            else if (objFrameworkElement is GsDatePicker && ((GsDatePicker)objFrameworkElement).Tag.ToString() == stringColumn)
                                            {
                                                (objTabControl as TabControl).SelectedIndex = (objTabControl as TabControl).Items.IndexOf(objTabItem);
                                                // Same steps as the text box branch, but for a date
                                                // picker whose Tag names the blank column.
                                                objDataGrid.ScrollIntoView(objDataGrid.SelectedItem);
                                                // The message and the focus flag handling follow the
                                                // text box branch exactly.
                                                ShowSystemMessage("SYS_MSG_00065", ((GsDatePicker)objFrameworkElement).GsFieldName.Replace(":", ""), " should not be NULL.", true);
                                                // Avoid repeated calling of LostFocus event for objFrameworkElementFocus.
                                                boolAvoidRepeatedCall = false;
                                                objFrameworkElement.Focus();
                                                objFrameworkElementFocus = objFrameworkElement;
                                                boolAvoidRepeatedCall = true;
                                                return false;
                                            }
                                            #endregion
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // A header row in t1 goes down to its "Child0" rows when t2 is loaded. Each child
                // is checked when t3 exists, so that grandchildren are reached, or when the child
                // has an indicator or checking is forced.
                if (objDataRow.Table.TableName == "t1" && objDatasetTosave.Tables["t2"] != null && objDataRow.GetChildRows("Child0").Count() > 0)
                {
                    foreach (DataRow objDataRowChild in objDataRow.GetChildRows("Child0"))
                    {
                        if (objDatasetTosave.Tables["t3"] != null || (objDataRowChild.Table.Columns.Contains("DML_INDICATOR") && (objDataRowChild["DML_INDICATOR"].ToString() != "" || boolConfirmEmptyVerification)))
                        {
                            // Calling itself on the child applies the same level lookup, so a
                            // child in "t2" uses the "2" configuration and controls.
                            if (!CheckEmpty(objDataRowChild))
                            {
                                return false;
                            }
                        }
                    }
                }
                else if (objDataRow.Table.TableName == "t2" && objDatasetTosave.Tables["t3"] != null && objDataRow.GetChildRows("GrandChild").Count() > 0)
                {
                    // A t2 row goes down to its "GrandChild" rows only when t3 is loaded, and only
                    // for grandchildren with an indicator or when checking is forced.
                    foreach (DataRow objDataRowGrandChild in objDataRow.GetChildRows("GrandChild"))
                    {
                        if (objDataRowGrandChild.Table.Columns.Contains("DML_INDICATOR"))
                        {
                            if (objDataRowGrandChild["DML_INDICATOR"].ToString() != "" || boolConfirmEmptyVerification)
                            {
                                if (!CheckEmpty(objDataRowGrandChild))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                // A page whose Tag starts with "FSL" maps Child1 to Child4 onto tables t4 to t7.
                // Other pages map them onto t4 and t6 to t8, with a GrandChild1 level under t4 in
                // t5.
                if (objPageCurrent.Tag.ToString().StartsWith("FSL"))
                {
                    if (objDataRow.Table.TableName == "t1" && objDatasetTosave.Tables["t4"] != null && objDataRow.GetChildRows("Child1").Count() > 0)
                    {
                        foreach (DataRow objDataRowChild in objDataRow.GetChildRows("Child1"))
                        {
                            // In these branches only children with a non-empty indicator are
                            // checked; boolConfirmEmptyVerification is not consulted. Because of
                            // short-circuit evaluation CheckEmpty runs only when the indicator
                            // test passes.
                            if (objDataRowChild.Table.Columns.Contains("DML_INDICATOR") && objDataRowChild["DML_INDICATOR"].ToString() != "" && !CheckEmpty(objDataRowChild))
                            {
                                return false;
                            }
                        }
                    }
                    if (objDataRow.Table.TableName == "t1" && objDatasetTosave.Tables["t5"] != null && objDataRow.GetChildRows("Child2").Count() > 0)
                    {
                        foreach (DataRow objDataRowChild in objDataRow.GetChildRows("Child2"))
                        {
                            if (objDataRowChild.Table.Columns.Contains("DML_INDICATOR") && objDataRowChild["DML_INDICATOR"].ToString() != "" && !CheckEmpty(objDataRowChild))
                            {
                                return false;
                            }
                        }
                    }
                    if (objDataRow.Table.TableName == "t1" && objDatasetTosave.Tables["t6"] != null && objDataRow.GetChildRows("Child3").Count() > 0)
                    {
                        foreach (DataRow objDataRowChild in objDataRow.GetChildRows("Child3"))
                        {
                            if (objDataRowChild.Table.Columns.Contains("DML_INDICATOR") && objDataRowChild["DML_INDICATOR"].ToString() != "" && !CheckEmpty(objDataRowChild))
                            {
                                return false;
                            }
                        }
                    }
                    if (objDataRow.Table.TableName == "t1" && objDatasetTosave.Tables["t7"] != null && objDataRow.GetChildRows("Child4").Count() > 0)
                    {
                        foreach (DataRow objDataRowChild in objDataRow.GetChildRows("Child4"))
                        {
                            if (objDataRowChild.Table.Columns.Contains("DML_INDICATOR") && objDataRowChild["DML_INDICATOR"].ToString() != "" && !CheckEmpty(objDataRowChild))
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    // On pages other than "FSL", when t5 exists every Child1 row is checked
                    // whatever its indicator, so that the rows below it in t5 are reached through
                    // the t4 branch.
                    if (objDataRow.Table.TableName == "t1" && objDatasetTosave.Tables["t4"] != null && objDataRow.GetChildRows("Child1").Count() > 0)
                    {
                        foreach (DataRow objDataRowChild in objDataRow.GetChildRows("Child1"))
                        {
                            if (objDatasetTosave.Tables["t5"] != null || (objDataRowChild.Table.Columns.Contains("DML_INDICATOR") && objDataRowChild["DML_INDICATOR"].ToString() != ""))
                            {
                                if (!CheckEmpty(objDataRowChild))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    else if (objDataRow.Table.TableName == "t4" && objDatasetTosave.Tables["t5"] != null && objDataRow.GetChildRows("GrandChild1").Count() > 0)
                    {
                        // A t4 row checks its GrandChild1 rows in t5 that carry an indicator. This
                        // branch is reached only when the t1 test above fails, which is always the
                        // case for a t4 row.
                        foreach (DataRow objDataRowGrandChild in objDataRow.GetChildRows("GrandChild1"))
                        {
                            if (objDataRowGrandChild.Table.Columns.Contains("DML_INDICATOR") && objDataRowGrandChild["DML_INDICATOR"].ToString() != "" && !CheckEmpty(objDataRowGrandChild))
                            {
                                return false;
                            }
                        }
                    }
                    // The other child relations are checked the same way, each only when its table
                    // is present in the save dataset.
                    if (objDataRow.Table.TableName == "t1" && objDatasetTosave.Tables["t6"] != null && objDataRow.GetChildRows("Child2").Count() > 0)
                    {
                        foreach (DataRow objDataRowChild in objDataRow.GetChildRows("Child2"))
                        {
                            if (objDataRowChild.Table.Columns.Contains("DML_INDICATOR") && objDataRowChild["DML_INDICATOR"].ToString() != "" && !CheckEmpty(objDataRowChild))
                            {
                                return false;
                            }
                        }
                    }
                    if (objDataRow.Table.TableName == "t1" && objDatasetTosave.Tables["t7"] != null && objDataRow.GetChildRows("Child3").Count() > 0)
                    {
                        foreach (DataRow objDataRowChild in objDataRow.GetChildRows("Child3"))
                        {
                            if (objDataRowChild.Table.Columns.Contains("DML_INDICATOR") && objDataRowChild["DML_INDICATOR"].ToString() != "" && !CheckEmpty(objDataRowChild))
                            {
                                return false;
                            }
                        }
                    }
                    if (objDataRow.Table.TableName == "t1" && objDatasetTosave.Tables["t8"] != null && objDataRow.GetChildRows("Child4").Count() > 0)
                    {
                        foreach (DataRow objDataRowChild in objDataRow.GetChildRows("Child4"))
                        {
                            if (objDataRowChild.Table.Columns.Contains("DML_INDICATOR") && objDataRowChild["DML_INDICATOR"].ToString() != "" && !CheckEmpty(objDataRowChild))
                            {
                                return false;
                            }
                        }
                    }
                }
                // True is reached when no blank column was found along any path, and also when the
                // row's level is not configured at all.
                return true;
            }
            catch (FormatException objFormatException)
            {
                // Each handler below shows the exception and returns false, so an error during the
                // check blocks the save just as a blank field does.
                ShowException(objFormatException);
                objFormatException = null;
                return false;
            }
            catch (ArgumentOutOfRangeException objArgumentOutOfRangeException)
            {
                ShowException(objArgumentOutOfRangeException);
                objArgumentOutOfRangeException = null;
                return false;
            }
            catch (System.Reflection.AmbiguousMatchException objAmbiguousMatchException)
            {
                ShowException(objAmbiguousMatchException);
                objAmbiguousMatchException = null;
                return false;
            }
            catch (System.Reflection.TargetException objTargetException)
            {
                ShowException(objTargetException);
                objTargetException = null;
                return false;
            }
            catch (ArgumentNullException objArgumentNullException)
            {
                // ArgumentNullException has to be caught before ArgumentException, because C# does
                // not allow a catch for a base type to come before a catch for a type derived from
                // it.
                ShowException(objArgumentNullException);
                objArgumentNullException = null;
                return false;
            }
            catch (ArgumentException objArgumentException)
            {
                ShowException(objArgumentException);
                objArgumentException = null;
                return false;
            }
            catch (DuplicateNameException objDuplicateNameException)
            {
                ShowException(objDuplicateNameException);
                objDuplicateNameException = null;
                return false;
            }
            catch (System.Reflection.TargetInvocationException objTargetInvocationException)
            {
                ShowException(objTargetInvocationException);
                objTargetInvocationException = null;
                return false;
            }
            catch (System.Reflection.TargetParameterCountException objTargetParameterCountException)
            {
                ShowException(objTargetParameterCountException);
                objTargetParameterCountException = null;
                return false;
            }
            catch (MethodAccessException objMethodAccessException)
            {
                ShowException(objMethodAccessException);
                objMethodAccessException = null;
                return false;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                ShowException(objInvalidOperationException);
                objInvalidOperationException = null;
                return false;
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
                return false;
            }
            finally
            {
                // Only the locals are cleared; the shared grid, focus and tab selection set during
                // the check keep their new values.
                objGrid = null;
                objDataGrid = null;
                objTabItem = null;
            }
        }
        #endregion

        #region AccountsConfiguration
        /// <summary>
        /// Fetches one record through an admin service client and caches its first row in
        /// objDataRowRules for other code to read.
        /// </summary>
        public static void AccountsConfiguration()
        {
            DataSet objDataSet;
            AdminDataModification objAdminDataModification;
            try
            {
                {
                    // ServiceSettings builds the client's endpoint settings from the given service
                    // key.
                    objAdminDataModification = new AdminDataModification(ServiceSettings("FAD4002R1V1"));
                    // Two empty filter strings are passed. The outcome goes into the shared
                    // stringStatus and stringResult, which other calls also overwrite.
                    objDataSet = objAdminDataModification.LastRecord("", "", out stringStatus, out stringResult);
                    // On any status other than "SUCCESS", or when no rows come back,
                    // objDataRowRules keeps its previous value.
                    if (stringStatus == "SUCCESS")
                    {
                        if (objDataSet.Tables[0].Rows.Count > 0)
                        {
                            objDataRowRules = objDataSet.Tables[0].Rows[0];
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                // A failure, including a missing first table, is shown to the user and not thrown,
                // so callers cannot tell it happened.
                ShowException(objException);
            }
            finally
            {
                // Only the locals are released; the cached rules row stays in the shared field.
                objDataSet = null;
                objAdminDataModification = null;

            }
        }
        #endregion

        #region AccountControlVAriables
        /// <summary>
        /// Loads the account control record and copies seven of its columns into shared strings
        /// that InsertNewRow and other code use as defaults.
        /// </summary>
        public static void AccountControlVAriables()
        {
            DataRow objDataRow;
            DataSet objDataSet;
            AdminDataModification objAdminDataModification;
            try
            {
                // A second admin service key is used here; this LastRecord overload takes one
                // filter string.
                objAdminDataModification = new AdminDataModification(ServiceSettings("FAD4003R1V1"));
                // The status strings are shared with the other loaders, so their values reflect
                // only the most recent call.
                objDataSet = objAdminDataModification.LastRecord("", out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS")
                {
                    // With no rows returned, all seven strings keep the values from the previous
                    // successful load.
                    if (objDataSet.Tables[0].Rows.Count > 0)
                    {
                        // Each column is read with ToString, so a DBNull value becomes an empty
                        // string rather than null.
                        objDataRow = objDataSet.Tables[0].Rows[0];
                        // The columns are read in order. If one is missing, the ones read before
                        // it have already been updated when the exception is shown.
                        stringAccCtrlAPGLID = objDataRow["AP_GL_ID"].ToString();
                        stringAccCtrlARGLID = objDataRow["AR_GL_ID"].ToString();
                        stringAccCtrlTaxID = objDataRow["DEFAULT_TAX_ID"].ToString();
                        stringAccCtrlDepID = objDataRow["DEFAULT_DEP_ID"].ToString();
                        stringAccFiscalYear = objDataRow["DEFAULT_FIS_YEAR"].ToString();
                        stringAccSalesGL = objDataRow["SALES_GL_ID"].ToString();
                        stringAccPurchaseGL = objDataRow["PURCH_GL_ID"].ToString();
                    }
                }
            }
            catch (Exception objException)
            {
                // Errors are shown and swallowed, leaving the cached strings as they were at the
                // point of failure.
                ShowException(objException);
            }
            finally
            {
                objDataSet = null;
                objAdminDataModification = null;
            }
        }
        #endregion

        #region FinancialYears
        /// <summary>
        /// Loads the accounts setup record for the current calendar year and caches its current AP,
        /// AR and GL batch identifiers.
        /// </summary>
        public static void FinancialYears()
        {
            DataRow objDataRow;
            DataSet objDataSet;
            AccountsSetupDataModification objAccountsSetupDataModification;
            try
            {
                {
                    objAccountsSetupDataModification = new AccountsSetupDataModification(ServiceSettings("FAS0301R1V1"));
                    // The current year taken from the local clock is passed as a string, so the
                    // record chosen changes when the year changes.
                    objDataSet = objAccountsSetupDataModification.LastRecord(System.DateTime.Now.Year.ToString(), out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        if (objDataSet.Tables[0].Rows.Count > 0)
                        {
                            // Only the first row is used, even if the service returns more than
                            // one.
                            objDataRow = objDataSet.Tables[0].Rows[0];
                            // As with the account control values, DBNull becomes an empty string,
                            // and a missing column leaves the remaining batch strings unchanged.
                            stringAPBatch = objDataRow["CURRENT_AP_BATCH"].ToString();
                            stringARBatch = objDataRow["CURRENT_AR_BATCH"].ToString();
                            stringGLBatch = objDataRow["CURRENT_BATCH"].ToString();
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                // On failure the previous batch values remain and InsertNewRow goes on to use
                // them.
                ShowException(objException);
            }
            finally
            {
                objDataSet = null;
                objAccountsSetupDataModification = null;
            }
        }
        #endregion

        #region IsValidate
        /// <summary>
        /// Returns true for any tag except "REASON" in any case and with any surrounding spaces, so
        /// "  reason " gives false.
        /// </summary>
        private static bool IsValidate(string stringTagName)
        {
            try
            {
                // A null tag throws inside the try, and the catch turns that into false.
                if (stringTagName.Trim().ToUpper() != "REASON")
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region InsertNewRow
        /// <summary>
        /// Adds or completes a new row for the given level table, fills its entity id, indicator,
        /// ROWID, defaults, parent key and sequence number, then selects it in the current grid and
        /// moves focus to it. Level n uses the table "Tn" and a fixed relation per level.
        /// </summary>
        public static void InsertNewRow(TabControl objTabControl, DataGrid objDatagridParent, object objFrameworkElement, int intLevel, string stringSequenceNo = null)
        {
            DataRow objDataRow;
            string stringParentColumnName = null;
            try
            {
                {
                    // Nothing happens unless a current grid has been set, for example by
                    // CheckEmpty or by selection handling.
                    if (objDataGridCurrent != null)
                    {
                        // A parent grid whose selection is still the new-item placeholder has no
                        // saved parent row, so the insert is refused and a message is shown.
                        if (objDatagridParent == null || objDatagridParent.SelectedItem != System.Windows.Data.CollectionView.NewItemPlaceholder)
                        {
                            RetrieveRules();
                            // The ROWID of a selected row that is already saved is kept in
                            // stringDuplicateRecord. A row that is itself only added is ignored.
                            if (objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row.RowState != DataRowState.Added)
                            {
                                stringDuplicateRecord = ((DataRowView)objDataGridCurrent.SelectedItem).Row["ROWID"].ToString();
                            }
                            // Clear the sort descriptions so that the new record is not inserted before the sorting order.

                           objDataGridCurrent.Items.SortDescriptions.Clear();
                            // A row prepared in objDataRowNew is reused; it is then assumed to be
                            // in its table already, since it is not added again further down.
                            if (objDataRowNew != null)
                            {
                                objDataRow = objDataRowNew;
                            }
                            else
                            {

                                // "T" plus the level finds the table because DataSet table lookup
                                // ignores case when no exact match exists, so "T2" finds "t2".
                                objDataRow = objDatasetTosave.Tables["T" + intLevel.ToString()].NewRow();
                            }
                            //Be id Assignment.
                            objDataRow[objTabControl.Tag.ToString()] = stringBeID;

                            //dml_indicator assignment.
                            if (boolInsert)
                            {
                                // The first row of an empty child grid, one that shows at most the
                                // placeholder, is marked "DEFAULT"; any other new row, and every
                                // t1 row, is marked "I" and sets boolInsertChild.
                                if ((objDataGridCurrent.Items.Count == 0 || (objDataGridCurrent.Items.Count == 1 && (objDataGridCurrent.Items[0] == System.Windows.Data.CollectionView.NewItemPlaceholder))) && objDataRow.Table.TableName != "t1")
                                {
                                    objDataRow["DML_INDICATOR"] = "DEFAULT";
                                }
                                else
                                {
                                    boolInsertChild = true;
                                    objDataRow["DML_INDICATOR"] = "I";
                                }
                                // When the grid's only row is still a "DEFAULT" row, it becomes
                                // "DEFAULT1"; boolUpdate is set first so the edit is flagged as a
                                // change.
                                if (objDataGridCurrent.Items.Count == 1 && objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["DML_INDICATOR"].ToString() == "DEFAULT")
                                {
                                    GsControlUpdated.boolUpdate = true;
                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row["DML_INDICATOR"] = "DEFAULT1";
                                }
                            }
                            else
                            {
                                // Outside insert mode every new row is a "DEFAULT" row.
                                objDataRow["DML_INDICATOR"] = "DEFAULT";
                            }

                            //RowID
                            objDataRow["ROWID"] = intRowID++;
                            //customer details code starts
                            if (objDataRow.Table.TableName == "t1" && objDatasetSAP != null)
                            {
                                // SAP default settings are applied only to new t1 rows. Each value
                                // is copied only when the table has the column and the setting is
                                // not empty.
                                if (objDatasetTosave.Tables["t1"].Columns.Contains("BECUS_ID") && objDatasetSAP.Tables["Default Settings"].Rows[0]["User_Customer"].ToString().Length > 0)
                                {
                                    objDataRow["BECUS_ID"] = objDatasetSAP.Tables["Default Settings"].Rows[0]["User_Customer"].ToString();
                                }
                                // The same User_WareHouse setting fills both BEDC_ID and
                                // BESLOC_ID.
                                if (objDatasetTosave.Tables["t1"].Columns.Contains("BEDC_ID") && objDatasetSAP.Tables["Default Settings"].Rows[0]["User_WareHouse"].ToString().Length > 0)
                                {
                                    objDataRow["BEDC_ID"] = objDatasetSAP.Tables["Default Settings"].Rows[0]["User_WareHouse"].ToString();
                                }
                                if (objDatasetTosave.Tables["t1"].Columns.Contains("BESLOC_ID") && objDatasetSAP.Tables["Default Settings"].Rows[0]["User_WareHouse"].ToString().Length > 0)
                                {
                                    objDataRow["BESLOC_ID"] = objDatasetSAP.Tables["Default Settings"].Rows[0]["User_WareHouse"].ToString();
                                }
                                // The account control values are reloaded from the server on every
                                // new t1 row, before DEP_ID is read from them.
                                AccountControlVAriables();
                                // An empty string passes the null test, so an empty default still
                                // overwrites DEP_ID.
                                if (objDatasetTosave.Tables["t1"].Columns.Contains("DEP_ID") && stringAccCtrlDepID != null)
                                {
                                    objDataRow["DEP_ID"] = stringAccCtrlDepID;
                                }
                                // The batch strings must be refreshed before the AB_ID assignments
                                // below use them.
                                FinancialYears();
                                // The page Tag prefix picks the batch: "FAP" uses the AP batch,
                                // "FAR" the AR batch and "FGL" the GL batch. The three prefixes
                                // cannot all match one Tag.
                                if (objPageCurrent.Tag.ToString().StartsWith("FAP") && objDatasetTosave.Tables["t1"].Columns.Contains("AB_ID"))
                                {
                                    objDataRow["AB_ID"] = stringAPBatch;
                                }
                                if (objPageCurrent.Tag.ToString().StartsWith("FAR") && objDatasetTosave.Tables["t1"].Columns.Contains("AB_ID"))
                                {
                                    objDataRow["AB_ID"] = stringARBatch;
                                }
                                if (objPageCurrent.Tag.ToString().StartsWith("FGL") && objDatasetTosave.Tables["t1"].Columns.Contains("AB_ID"))
                                {
                                    objDataRow["AB_ID"] = stringGLBatch;
                                }

                            }
                            //customer details code ends
                            //Assigning the parent table column value such as po_id of purchase order list,so_id of sales order list to within the same tabcontrol.
                            if (intLevel >= 2 && objDatagridParent != null && objDatagridParent.SelectedItem != null && objDatasetTosave.Relations.Contains("Child0"))
                            {
                                // The parent key column comes from the first parent column of the
                                // relation. Level 2 and every deeper level take it from the parent
                                // grid's selected row.
                                stringParentColumnName = objDatasetTosave.Relations["Child0"].ParentColumns[0].ColumnName;
                                // An empty parent value is stored as DBNull for a DateTime key,
                                // because storing an empty string in a DateTime column fails to
                                // convert.
                                if (objDatasetTosave.Relations["Child0"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((DataRowView)objDatagridParent.SelectedItem).Row[stringParentColumnName].ToString() == "")//To avoied invalid format exception 31/10/2012
                                {
                                    objDataRow[stringParentColumnName] = DBNull.Value;
                                }
                                else if (objDataRow.Table.Columns.Contains(stringParentColumnName))
                                {
                                    // The value is copied as a string and the column converts it
                                    // back to its own type; tables without the column are left
                                    // untouched.
                                    objDataRow[stringParentColumnName] = ((DataRowView)objDatagridParent.SelectedItem).Row[stringParentColumnName].ToString();
                                }
                            }
                            // At level 3 and deeper this runs after the Child0 block, so
                            // stringParentColumnName ends up holding the GrandChild key, which the
                            // sequence step below uses.
                            if (intLevel >= 3 && objDatagridParent != null && objDatagridParent.SelectedItem != null && objDatasetTosave.Relations.Contains("GrandChild"))
                            {
                                stringParentColumnName = objDatasetTosave.Relations["GrandChild"].ParentColumns[0].ColumnName;
                                if (objDatasetTosave.Relations["GrandChild"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((DataRowView)objDatagridParent.SelectedItem).Row[stringParentColumnName].ToString() == "")//To avoied invalid format exception 31/10/2012
                                {
                                    objDataRow[stringParentColumnName] = DBNull.Value;
                                }
                                else if (objDataRow.Table.Columns.Contains(stringParentColumnName))
                                {
                                    objDataRow[stringParentColumnName] = ((DataRowView)objDatagridParent.SelectedItem).Row[stringParentColumnName].ToString();
                                }
                            }

                            // The two bounds together limit this block to level 4.
                            if (intLevel >= 4 && intLevel <= 4 && objDatagridParent != null && objDatagridParent.SelectedItem != null && objDatasetTosave.Relations.Contains("Child1"))
                            {
                                stringParentColumnName = objDatasetTosave.Relations["Child1"].ParentColumns[0].ColumnName;
                                if (objDatasetTosave.Relations["Child1"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((DataRowView)objDatagridParent.SelectedItem).Row[stringParentColumnName].ToString() == "")//To avoied invalid format exception 31/10/2012
                                {
                                    objDataRow[stringParentColumnName] = DBNull.Value;
                                }
                                else if (objDataRow.Table.Columns.Contains(stringParentColumnName))
                                {
                                    objDataRow[stringParentColumnName] = ((DataRowView)objDatagridParent.SelectedItem).Row[stringParentColumnName].ToString();
                                }
                            }
                            //Inserting level 5 new row.
                            if (intLevel == 5 && objDatagridParent != null && objDatagridParent.SelectedItem != null && objDatasetTosave.Relations.Contains("GrandChild1"))
                            {
                                // At level 5 two keys are copied from the same selected parent
                                // row, first the Child1 parent column and then the GrandChild1
                                // one. Neither copy checks that the new row has the column.
                                stringParentColumnName = objDatasetTosave.Relations["Child1"].ParentColumns[0].ColumnName;
                                if (objDatasetTosave.Relations["Child1"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((DataRowView)objDatagridParent.SelectedItem).Row[stringParentColumnName].ToString() == "")//To avoied invalid format exception 31/10/2012
                                {
                                    objDataRow[stringParentColumnName] = DBNull.Value;
                                }
                                else
                                {
                                    objDataRow[stringParentColumnName] = ((DataRowView)objDatagridParent.SelectedItem).Row[stringParentColumnName].ToString();
                                }
                                // The second key replaces the first in stringParentColumnName, so
                                // sequence numbering at level 5 groups rows by the GrandChild1
                                // key.
                                stringParentColumnName = objDatasetTosave.Relations["GrandChild1"].ParentColumns[0].ColumnName;
                                if (objDatasetTosave.Relations["GrandChild1"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((DataRowView)objDatagridParent.SelectedItem).Row[stringParentColumnName].ToString() == "")//To avoied invalid format exception 31/10/2012
                                {
                                    objDataRow[stringParentColumnName] = DBNull.Value;
                                }
                                else
                                {
                                    objDataRow[stringParentColumnName] = ((DataRowView)objDatagridParent.SelectedItem).Row[stringParentColumnName].ToString();
                                }
                            }
                            // Levels 6, 7 and 8 each take a single key, from Child2, Child3 and
                            // Child4 respectively.
                            if (intLevel == 6 && objDatagridParent != null && objDatagridParent.SelectedItem != null && objDatasetTosave.Relations.Contains("Child2"))
                            {
                                stringParentColumnName = objDatasetTosave.Relations["Child2"].ParentColumns[0].ColumnName;
                                if (objDatasetTosave.Relations["Child2"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((DataRowView)objDatagridParent.SelectedItem).Row[stringParentColumnName].ToString() == "")//To avoied invalid format exception 31/10/2012
                                {
                                    objDataRow[stringParentColumnName] = DBNull.Value;
                                }
                                else
                                {
                                    objDataRow[stringParentColumnName] = ((DataRowView)objDatagridParent.SelectedItem).Row[stringParentColumnName].ToString();
                                }
                            }
                            if (intLevel == 7 && objDatagridParent != null && objDatagridParent.SelectedItem != null && objDatasetTosave.Relations.Contains("Child3"))
                            {
                                stringParentColumnName = objDatasetTosave.Relations["Child3"].ParentColumns[0].ColumnName;
                                if (objDatasetTosave.Relations["Child3"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((DataRowView)objDatagridParent.SelectedItem).Row[stringParentColumnName].ToString() == "")//To avoied invalid format exception 31/10/2012
                                {
                                    objDataRow[stringParentColumnName] = DBNull.Value;
                                }
                                else
                                {
                                    objDataRow[stringParentColumnName] = ((DataRowView)objDatagridParent.SelectedItem).Row[stringParentColumnName].ToString();
                                }
                            }
                            if (intLevel == 8 && objDatagridParent != null && objDatagridParent.SelectedItem != null && objDatasetTosave.Relations.Contains("Child4"))
                            {
                                stringParentColumnName = objDatasetTosave.Relations["Child4"].ParentColumns[0].ColumnName;
                                if (objDatasetTosave.Relations["Child4"].ParentColumns[0].DataType.ToString() == "System.DateTime" && ((DataRowView)objDatagridParent.SelectedItem).Row[stringParentColumnName].ToString() == "")//To avoied invalid format exception 31/10/2012
                                {
                                    objDataRow[stringParentColumnName] = DBNull.Value;
                                }
                                else
                                {
                                    objDataRow[stringParentColumnName] = ((DataRowView)objDatagridParent.SelectedItem).Row[stringParentColumnName].ToString();
                                }
                            }

                            // The current grid's Tag names the key column that receives the
                            // sequence number.
                            if (objDataGridCurrent.Tag.ToString() != null)
                            {
                                //For any sequence number genaration this part should be followed
                                if (stringParentColumnName != null && intLevel >= 3 && intLevel <= 9)
                                {
                                    // A sequence number supplied by the caller wins; otherwise
                                    // SequenceGenerator is given the level table, the key column,
                                    // the grid, and the parent column with its value.
                                    if (stringSequenceNo != null)
                                    {
                                        objDataRow[objDataGridCurrent.Tag.ToString()] = stringSequenceNo;
                                    }
                                    else
                                    {
                                        // This cast assumes the parent grid's selection is a
                                        // DataRowView, which holds whenever a parent column was
                                        // set above, since those blocks perform the same cast.
                                        objDataRow[objDataGridCurrent.Tag.ToString()] = SequenceGenerator(objDatasetTosave.Tables["T" + intLevel.ToString()], objDataGridCurrent.Tag.ToString(), objDataGridCurrent, stringParentColumnName, ((DataRowView)objDatagridParent.SelectedItem).Row[stringParentColumnName].ToString());
                                    }
                                }

                                else if (intLevel == 2 && stringSequenceNo != null)
                                {
                                    // At level 2 a sequence number is set only when one is
                                    // supplied and objDatasetDefault is loaded; otherwise the key
                                    // is left empty.
                                    if (objDatasetDefault != null)
                                    {
                                        objDataRow[objDataGridCurrent.Tag.ToString()] = stringSequenceNo;
                                    }
                                }
                                else if (intLevel == 1)
                                {
                                    // At level 1 the supplied value is stored even when none was
                                    // passed.
                                    objDataRow[objDataGridCurrent.Tag.ToString()] = stringSequenceNo;
                                }


                            }
                            // The flag is cleared before the row is added, so adding it is not
                            // treated as a user edit.
                            GsControlUpdated.boolUpdate = false;
                            // A reused objDataRowNew is not added again.
                            if (objDataRowNew == null)
                            {
                                // After adding, the new row should be the last data item in the
                                // grid.
                                objDatasetTosave.Tables["T" + intLevel.ToString()].Rows.Add(objDataRow);

                                // The last item is selected only when a data row was selected
                                // before; with the new-item placeholder shown, the last item is
                                // the placeholder itself.
                                if (objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                                {
                                    objDataGridCurrent.SelectedIndex = objDataGridCurrent.Items.Count - 1;
                                    if (objDataGridCurrent.SelectedIndex >= 0)
                                    {
                                        objDataGridCurrent.ScrollIntoView(objDataGridCurrent.SelectedItem);
                                    }
                                }
                                if (objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem == System.Windows.Data.CollectionView.NewItemPlaceholder)
                                {
                                    // Stepping back one index from the placeholder lands on the
                                    // new row; for example, with 4 items the index goes from 3 to
                                    // 2.
                                    objDataGridCurrent.SelectedIndex = objDataGridCurrent.SelectedIndex - 1;
                                    if (objDataGridCurrent.SelectedIndex >= 0)
                                    {
                                        objDataGridCurrent.ScrollIntoView(objDataGridCurrent.SelectedItem);
                                    }
                                }
                                // If nothing ends up selected, the first item is chosen so that
                                // the grid always has a selection when it has items.
                                if (objDataGridCurrent.SelectedItem == null && objDataGridCurrent.Items.Count > 0)
                                {
                                    objDataGridCurrent.SelectedIndex = 0;
                                }
                            }

                            // The selection-changed logic runs for the new selection, so that
                            // bound controls show the new row before focus moves.
                            DataGrid_SelectionChanged();
                            //Sets focus on a tagged element corrsponding to the selcted datarow in the datagrid.
                            if (objFrameworkElement == null)
                            {
                                // With no element given, the layout is updated first so that the
                                // selected row's containers exist before DataGridControlFocus
                                // looks for the tagged control.
                                if (objDataGridCurrent.SelectedItem is DataRowView)
                                {
                                    objDataGridCurrent.UpdateLayout();
                                    DataGridControlFocus();
                                }
                            }
                            else
                            {
                                // Focus returns true only when the element took focus; the layout
                                // is then updated and focus is set a second time.
                                if (((UIElement)objFrameworkElement).Focus())
                                {
                                    ((UIElement)objFrameworkElement).UpdateLayout();
                                    ((UIElement)objFrameworkElement).Focus();
                                }
                            }
                            // Cleared again in case the focus handlers set it while the row was
                            // being filled.
                            GsControlUpdated.boolUpdate = false;
                        }
                        else
                        {
                            // Shown when the parent grid's placeholder row is selected.
                            ShowSystemMessage("SYS_MSG_00003", "Record must be entered or deleted first.");
                        }
                    }
                }
            }
            catch (ArgumentNullException objArgumentNullException)
            {
                // Errors from column lookups, constraints, nulls or names are shown and not
                // thrown. A row already filled in by then may be left half set, and it stays in
                // its table if it was already added.
                ShowException(objArgumentNullException);
                objArgumentNullException = null;
            }
            catch (ArgumentException objArgumentException)
            {
                ShowException(objArgumentException);
                objArgumentException = null;
            }
            catch (ConstraintException objConstraintException)
            {
                ShowException(objConstraintException);
                objConstraintException = null;
            }
            catch (NoNullAllowedException objNoNullAllowedException)
            {
                ShowException(objNoNullAllowedException);
                objNoNullAllowedException = null;
            }
            catch (DuplicateNameException objDuplicateNameException)
            {
                ShowException(objDuplicateNameException);
                objDuplicateNameException = null;
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
            finally
            {
                // Only the locals are cleared; objDataRowNew and the other shared fields keep
                // their values for later calls.
                objDataRow = null;
                if (stringParentColumnName != null)
                {
                    stringParentColumnName = null;
                }
            }
        }
        #endregion
    }
}
