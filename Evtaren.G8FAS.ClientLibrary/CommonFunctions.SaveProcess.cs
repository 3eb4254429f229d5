/*
 * Finishes a save round trip on the client. From the server's status and result strings, it
 * reconciles the save and delete DataSets, resets change tracking, rebinds when a new key came
 * back, and tells the user the outcome. The first SaveProcess works on the static
 * objDatasetTosave, objDatasetTodelete, objPageCurrent and objDataGridCurrent. The five-argument
 * overload does the same work against a window and DataSets passed in, and the two-argument
 * overload touches no DataSet. DataTable_RowChanged is detached from each table before indicator
 * writes and AcceptChanges and reattached afterwards, and freshly copied or cloned sets get it
 * attached anew. ResetDataBinding and IntialDataBinding bind objDatasetTosave the same way, and
 * the routed commands and static flags are shared with the rest of the partial class.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Windows;
using System.Collections;
using System.Data;
using System.Windows.Input;
using System.Windows.Controls;
using System.ComponentModel;
using System.Configuration;

namespace Evtaren.G8FAS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region Mehods

        /// <summary>
        /// stringStatus must be exactly "SUCCESS" for the success branch; any other value, null
        /// included, takes the failure branch. stringResult[0] is written into the stringIDColumn
        /// of inserted rows when it is non-empty and differs from stringID, the key held before
        /// saving.
        /// </summary>
        public static void SaveProcess(String stringStatus, String[] stringResult, String stringIDColumn, String stringID)
        {
            Type objType;
            MethodInfo objMethodinfo;
            DataSet objDatasetClone = null;
            bool boolHideSaveMessage = false;
            try
            {
                if (stringStatus == "SUCCESS")
                {
                    Evtaren.UserControls.GsControlUpdated.boolUpdate = false;
                    // Only a false value is turned to true; a null flag is left as null.
                    if (boolMsgSaveSucess != null && boolMsgSaveSucess == false)
                    {
                        boolMsgSaveSucess = true;
                    }


                    // Rows queued for deletion are taken out of the same-named save table by
                    // ROWID. A queued ROWID with no match is skipped, and when several save rows
                    // share a ROWID only the first match goes. Rows.Remove takes the row out of
                    // the table outright instead of marking it Deleted, so AcceptChanges below
                    // keeps no trace of it. Each delete table is emptied once it has been
                    // processed.
                    foreach (DataTable objDataTableDelete in objDatasetTodelete.Tables)
                    {
                        foreach (DataRow objDataRowDelete in objDataTableDelete.Rows)
                        {
                            if (objDatasetTosave.Tables[objDataTableDelete.TableName].Select("ROWID ='" + objDataRowDelete["ROWID"].ToString() + "'").Length > 0)
                            {
                                objDatasetTosave.Tables[objDataTableDelete.TableName].Rows.Remove(objDatasetTosave.Tables[objDataTableDelete.TableName].Select("ROWID ='" + objDataRowDelete["ROWID"].ToString() + "'")[0]);
                            }
                        }
                        objDataTableDelete.Clear();
                    }

                    //Setting  a variable to keep one copy of data
                    if (stringResult != null && stringResult[0] != null && stringResult[0] != "" && stringID != stringResult[0])
                    {
                        // DataSet.Copy duplicates schema, rows and row states but no event
                        // subscriptions. The shared reference is dropped while the key is written
                        // into the copy, so the loop below runs over the clone.
                        objDatasetClone = objDatasetTosave.Copy();
                        objDatasetTosave = null;                        
                    }

                    // Uses the clone when the step above made one, otherwise the shared set
                    // itself.
                    foreach (DataTable objDataTable in ((objDatasetClone == null) ? objDatasetTosave.Tables : objDatasetClone.Tables))
                    {
                        //removing before accepting
                        objDataTable.RowChanged -= new DataRowChangeEventHandler(DataTable_RowChanged);
                        // With the handler detached first, the key and indicator writes and
                        // AcceptChanges do not reach DataTable_RowChanged. Tables without a
                        // DML_INDICATOR column are only accepted.
                        if (objDataTable.Columns.Contains("DML_INDICATOR"))
                        {
                            foreach (DataRow objDataRow in objDataTable.Rows)
                            {
                                // Only rows flagged "I" get the new key, and only when
                                // stringResult holds one.
                                if (objDataRow["DML_INDICATOR"].ToString() == "I" && stringResult != null && stringResult[0] != null && stringResult[0] != "" && stringID != stringResult[0])
                                {
                                    // Example: stringID "0" and stringResult[0] "1045" put 1045
                                    // into stringIDColumn of every row marked "I". Rows with other
                                    // indicators keep their key, but their indicator is still
                                    // blanked.
                                    objDataRow[stringIDColumn] = stringResult[0];
                                }

                                objDataRow["DML_INDICATOR"] = "";
                            }
                        }

                        // AcceptChanges commits the written values, so the rows are Unchanged
                        // before the handler is attached again.
                        objDataTable.AcceptChanges();
                        objDataTable.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                    }

                    //Settig it from clone one back again
                    if (stringResult != null && stringResult[0] != null && stringResult[0] != "" && stringID != stringResult[0])
                    {
                        // The accepted clone becomes the shared save set again through a second
                        // Copy and is rebound. Copy brings no handlers, so DataTable_RowChanged is
                        // attached to the new tables here.
                        objDatasetTosave = objDatasetClone.Copy();
                        objDatasetTosave.AcceptChanges();
                        BindData(objDatasetTosave);
                        foreach (DataTable objDataTable in objDatasetTosave.Tables)
                        {
                            objDataTable.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                        }
                    }
                    Evtaren.UserControls.GsControlUpdated.boolUpdate = false;                   

                    // When table "t1" ends up empty, the page gets a fresh row. This block calls
                    // objPageCurrent.GetType(), so with no current page the exception goes to the
                    // catch below.
                    if (objDataGridCurrent != null && objDatasetTosave.Tables["t1"].Rows.Count == 0)
                    {
                        if (objDataGridCurrent.Name == "datagridLevel1")
                        {
                            // Pages whose Tag starts with none of the listed prefixes get the
                            // whole set rebuilt empty from the default schema. Pages with a listed
                            // prefix keep their tables and only lose rows.
                            if (objPageCurrent != null && objPageCurrent.Tag != null && !objPageCurrent.Tag.ToString().StartsWith("FCL08") && !objPageCurrent.Tag.ToString().StartsWith("FAD0102") && !objPageCurrent.Tag.ToString().StartsWith("FBL0301") && !objPageCurrent.Tag.ToString().StartsWith("FBL0303") && !objPageCurrent.Tag.ToString().StartsWith("FCL1002"))
                            {
                                ResetDataBinding();
                            }
                            else
                            {
                                objDatasetTosave.Clear();
                            }
                        }

                        objType = objPageCurrent.GetType();
                        // NonPublic, Instance and DeclaredOnly together find only a non-public
                        // instance InsertNewRow declared on the page's own class, not one
                        // inherited from a base class. If none matches, nothing is inserted. The
                        // method is invoked with no arguments.
                        objMethodinfo = objType.GetMethod("InsertNewRow", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                        if (objMethodinfo != null)
                        {
                            objMethodinfo.Invoke(objPageCurrent, null);
                        }
                        if (objDataGridCurrent.Name == "datagridLevel1")
                        {
                            // DEFAULT is the indicator value the five-argument overload keeps and
                            // uses to re-flag a lone row as Added. Rows[0] needs InsertNewRow to
                            // have added a row; with an empty table the index throws into the
                            // catch.
                            objDatasetTosave.Tables[0].Rows[0]["DML_INDICATOR"] = "DEFAULT";
                        }

                    }                    
                    
                    // The key check comes first because AppSettings gives null for a missing key,
                    // and ToString on null would throw. Only the value "N" hides the success
                    // message, and auto-save hides it as well.
                    if (ConfigurationManager.AppSettings.AllKeys.Contains("SaveMessageBox") && ConfigurationManager.AppSettings["SaveMessageBox"].ToString() == "N")
                    {
                        boolHideSaveMessage = true;
                    }
                        
                    //Showing Window Message
                    if (!boolAutoSave && !boolHideSaveMessage)
                        ShowWindowMessage(MessageWindowTypes.save);
                }
                else
                {
                    // On failure, the queued deletions are still taken out of the save set before
                    // the server's result strings are shown.
                    foreach (DataTable objDataTable in objDatasetTodelete.Tables)
                    {
                        foreach (DataRow objDataRow in objDataTable.Rows)
                        {
                            if (objDatasetTosave.Tables[objDataTable.TableName].Select("ROWID ='" + objDataRow["ROWID"].ToString() + "'").Length > 0)
                            {
                                objDatasetTosave.Tables[objDataTable.TableName].Rows.Remove(objDatasetTosave.Tables[objDataTable.TableName].Select("ROWID ='" + objDataRow["ROWID"].ToString() + "'")[0]);
                            }
                        }
                        objDataTable.Clear();
                    }
                    ShowErrorMessage(stringResult);
                    objDatasetTodelete.Clear();

                    // Unlike the success branch, this tests the grid's displayed Items rather than
                    // table "t1".
                    if (objDataGridCurrent != null && objDataGridCurrent.Items.Count == 0)
                    {
                        objType = objPageCurrent.GetType();
                        objMethodinfo = objType.GetMethod("InsertNewRow", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                        if (objMethodinfo != null)
                        {
                            objMethodinfo.Invoke(objPageCurrent, null);
                        }
                    }

                    // Focus goes back to the element held in objFrameworkElementFocus when one is
                    // set.
                    if (objFrameworkElementFocus != null)
                    {
                        objFrameworkElementFocus.Focus();
                    }
                }
                // Runs after either branch, but is skipped when an earlier step throws, because
                // control then passes to the catch.
                LoadDefaultValues();
            }
            catch (Exception objException)
            {
                // Exceptions are reported through ShowException and not passed on to the caller.
                ShowException(objException);
            }
            finally
            {
                objType = null; objMethodinfo = null;
            }
        }

        /// <summary>
        /// Only reports the outcome. On SUCCESS it resets the update and success flags and shows
        /// the save message under the same setting rules; any other status goes to
        /// ShowErrorMessage. Nothing is rolled back or cleared.
        /// </summary>
        public static void SaveProcess(String stringStatus, String[] stringResult)
        {
            bool boolHideSaveMessage = false;
            try
            {
                if (stringStatus == "SUCCESS")
                {
                    Evtaren.UserControls.GsControlUpdated.boolUpdate = false;
                    if (boolMsgSaveSucess != null && boolMsgSaveSucess == false)
                    {
                        boolMsgSaveSucess = true;
                    }

                    if (ConfigurationManager.AppSettings.AllKeys.Contains("SaveMessageBox") && ConfigurationManager.AppSettings["SaveMessageBox"].ToString() == "N")
                    {
                        boolHideSaveMessage = true;
                    }
                        
                    //Showing Window Message
                    if (!boolAutoSave && !boolHideSaveMessage)
                        ShowWindowMessage(MessageWindowTypes.save);
                }
                else
                {                    
                    ShowErrorMessage(stringResult);
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
            }
        }

        /// <summary>
        /// Same save finish as the shared-state overload, but on the DataSets passed in, reflecting
        /// on objWindow for InsertNewRow. No key is written back into rows, and the grid checked is
        /// still the shared objDataGridCurrent.
        /// </summary>
        public static void SaveProcess(String stringStatus, String[] stringResult, Window objWindow, DataSet objDatasetSave, DataSet objDatasetDelete)
        {
            Type objType;
            MethodInfo objMethodinfo;
            DataSet objDatasetClone = null;
            bool boolHideSaveMessage = false;
            try
            {
                if (stringStatus == "SUCCESS")
                {
                    foreach (DataTable objDataTableDelete in objDatasetDelete.Tables)
                    {
                        foreach (DataRow objDataRowDelete in objDataTableDelete.Rows)
                        {
                            // As in the shared-state version, a queued ROWID missing from the save
                            // set is skipped.
                            if (objDatasetSave.Tables[objDataTableDelete.TableName].Select("ROWID ='" + objDataRowDelete["ROWID"].ToString() + "'").Length > 0)
                                objDatasetSave.Tables[objDataTableDelete.TableName].Rows.Remove(objDatasetSave.Tables[objDataTableDelete.TableName].Select("ROWID ='" + objDataRowDelete["ROWID"].ToString() + "'")[0]);
                        }
                        objDataTableDelete.Clear();
                    }

                    foreach (DataTable objDataTable in ((objDatasetClone == null) ? objDatasetSave.Tables : objDatasetClone.Tables))
                    {
                        //removing before accepting
                        objDataTable.RowChanged -= new DataRowChangeEventHandler(DataTable_RowChanged);

                        if (objDataTable.Columns.Contains("DML_INDICATOR"))
                        {
                            foreach (DataRow objDataRow in objDataTable.Rows)
                            {
                                // A DEFAULT indicator stays in place so the lone placeholder row
                                // can be found after acceptance. Every other value, "I" included,
                                // is blanked.
                                if (objDataRow["DML_INDICATOR"].ToString() != "DEFAULT")
                                {
                                    objDataRow["DML_INDICATOR"] = "";
                                }
                            }
                        }

                        objDataTable.AcceptChanges();

                        // After AcceptChanges the placeholder row is Unchanged, which SetAdded
                        // requires, and SetAdded marks it Added again. Example: a table holding
                        // only its DEFAULT row ends with one Added row, while a table with two
                        // rows leaves both Unchanged.
                        if (objDataTable.Rows.Count == 1 && objDataTable.Columns.Contains("DML_INDICATOR") && objDataTable.Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT")
                            objDataTable.Rows[0].SetAdded();
                        
                        objDataTable.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                    }
                    Evtaren.UserControls.GsControlUpdated.boolUpdate = false;
                                       
                    if (boolMsgSaveSucess != null && boolMsgSaveSucess == false)
                    {
                        boolMsgSaveSucess = true;
                    }

                    // An empty grid gets a new row from the window's own non-public InsertNewRow,
                    // found the same way as in the first overload.
                    if (objDataGridCurrent != null && objDataGridCurrent.Items.Count == 0)
                    {
                        objType = objWindow.GetType();
                        objMethodinfo = objType.GetMethod("InsertNewRow", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                        if (objMethodinfo != null)
                        {
                            objMethodinfo.Invoke(objWindow, null);
                        }
                    }

                    if (ConfigurationManager.AppSettings.AllKeys.Contains("SaveMessageBox") && ConfigurationManager.AppSettings["SaveMessageBox"].ToString() == "N")
                    {
                        boolHideSaveMessage = true;
                    }
                        
                    //Showing Window Message
                    if (!boolAutoSave && !boolHideSaveMessage)
                        ShowWindowMessage(MessageWindowTypes.save);
                }
                else
                {
                    // The failure path takes queued deletions out of the save set, shows the
                    // result strings, then clears the delete set.
                    foreach (DataTable objDataTable in objDatasetDelete.Tables)
                    {
                        foreach (DataRow objDataRow in objDataTable.Rows)
                        {
                            if (objDatasetSave.Tables[objDataTable.TableName].Select("ROWID ='" + objDataRow["ROWID"].ToString() + "'").Length > 0)
                                objDatasetSave.Tables[objDataTable.TableName].Rows.Remove(objDatasetSave.Tables[objDataTable.TableName].Select("ROWID ='" + objDataRow["ROWID"].ToString() + "'")[0]);
                        }
                        objDataTable.Clear();
                    }
                    ShowErrorMessage(stringResult);

                    if (objDatasetDelete != null)
                    {
                        objDatasetDelete.Clear();
                    }

                    if (objDataGridCurrent != null && objDataGridCurrent.Items.Count == 0)
                    {
                        objType = objWindow.GetType();
                        objMethodinfo = objType.GetMethod("InsertNewRow", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                        if (objMethodinfo != null)
                        {
                            objMethodinfo.Invoke(objWindow, null);
                        }
                    }


                    if (objFrameworkElementFocus != null)
                    {
                        objFrameworkElementFocus.Focus();
                    }
                }
            }
            catch (AmbiguousMatchException exceptionAmbiguousMatchException)
            {
                // Each typed catch reports through ShowException just like the general one.
                // ArgumentNullException has to come before ArgumentException because it derives
                // from it, and the compiler rejects the reverse order.
                ShowException(exceptionAmbiguousMatchException);
            }
            catch (System.Reflection.TargetException exceptionTargetException)
            {
                ShowException(exceptionTargetException);
            }
            catch (ArgumentNullException exceptionArgumentNullException)
            {
                ShowException(exceptionArgumentNullException);
            }
            catch (ArgumentException exceptionArgumentException)
            {
                ShowException(exceptionArgumentException);
            }
            catch (DuplicateNameException exceptionDuplicateNameException)
            {
                ShowException(exceptionDuplicateNameException);
            }
            catch (System.Reflection.TargetInvocationException exceptionTargetInvocationException)
            {
                ShowException(exceptionTargetInvocationException);
            }
            catch (System.Reflection.TargetParameterCountException exceptionTargetParameterCountException)
            {
                ShowException(exceptionTargetParameterCountException);
            }
            catch (MethodAccessException exceptionMethodAccessException)
            {
                ShowException(exceptionMethodAccessException);
            }
            catch (InvalidOperationException exceptionInvalidOperationException)
            {
                ShowException(exceptionInvalidOperationException);
            }
            catch (Exception objException)
            {
                ShowException(objException);
            }
            finally
            {
                objType = null; objMethodinfo = null;
                objDatasetClone=null;

            }
        }

        /// <summary>
        /// Replaces the shared save set with an empty one shaped like objDatasetDefault. Reset
        /// drops the old tables, and Clone copies the schema without rows. The new set is then
        /// bound and each table gets DataTable_RowChanged. With no default set, nothing changes.
        /// </summary>
        public static void ResetDataBinding()
        {
            try
            {
                if (objDatasetDefault != null)
                {
                    objDatasetTosave.Reset();
                    objDatasetTosave = objDatasetDefault.Clone();
                    objDatasetTosave.AcceptChanges();
                    BindData(objDatasetTosave);
                    foreach (DataTable objDataTable in objDatasetTosave.Tables)
                    {
                        objDataTable.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                    }
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
            }
        }
        #region Var changing
        /// <summary>
        /// Performs the same steps as ResetDataBinding.
        /// </summary>
        public static void ResetDataBinding1()
        {
            try
            {
                if (objDatasetDefault != null)
                {
                    objDatasetTosave.Reset();
                    objDatasetTosave = objDatasetDefault.Clone();
                    objDatasetTosave.AcceptChanges();
                    BindData(objDatasetTosave);
                    foreach (DataTable objDataTable in objDatasetTosave.Tables)
                    {
                        objDataTable.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                    }
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
            }
        }
        #endregion

        /// <summary>
        /// Binds the current save set as it stands, without resetting it, and only when
        /// objDatasetDefault exists. Each call adds another RowChanged subscription to the same
        /// tables, so after repeated calls DataTable_RowChanged runs once per call.
        /// </summary>
        public static void IntialDataBinding()
        {
            try
            {
                if (objDatasetDefault != null)
                {
                    BindData(objDatasetTosave);
                    foreach (DataTable objDataTable in objDatasetTosave.Tables)
                    {
                        objDataTable.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                    }
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
            }
        }
        #endregion

        #region routedUICommands

        /// <summary>
        /// Static, so every binding shares one instance per command. Each command's text and name
        /// are the same string, and its owner type is CommonFunctions.
        /// </summary>
        public static RoutedUICommand Close = new RoutedUICommand("Close", "Close", typeof(CommonFunctions));
        public static RoutedUICommand Print = new RoutedUICommand("Print", "Print", typeof(CommonFunctions));
        public static RoutedUICommand PrintPreview = new RoutedUICommand("PrintPreview", "PrintPreview", typeof(CommonFunctions));
        public static RoutedUICommand Add = new RoutedUICommand("Add", "Add", typeof(CommonFunctions));
        public static RoutedUICommand Save = new RoutedUICommand("Save", "Save", typeof(CommonFunctions));
        public static RoutedUICommand Delete = new RoutedUICommand("Delete", "Delete", typeof(CommonFunctions));
        public static RoutedUICommand First = new RoutedUICommand("First", "First", typeof(CommonFunctions));
        public static RoutedUICommand Previous = new RoutedUICommand("Previous", "Previous", typeof(CommonFunctions));
        public static RoutedUICommand Next = new RoutedUICommand("Next", "Next", typeof(CommonFunctions));
        public static RoutedUICommand Last = new RoutedUICommand("Last", "Last", typeof(CommonFunctions));
        public static RoutedUICommand Ascending = new RoutedUICommand("Ascending", "Ascending", typeof(CommonFunctions));
        public static RoutedUICommand Descending = new RoutedUICommand("Descending", "Descending", typeof(CommonFunctions));
        public static RoutedUICommand ListValue = new RoutedUICommand("ListValue", "ListValue", typeof(CommonFunctions));
        public static RoutedUICommand NextBlock = new RoutedUICommand("NextBlock", "NextBlock", typeof(CommonFunctions));
        public static RoutedUICommand Editor = new RoutedUICommand("Editor", "Editor", typeof(CommonFunctions));
        public static RoutedUICommand AuditTrial = new RoutedUICommand("AuditTrial", "AuditTrial", typeof(CommonFunctions));
        public static RoutedUICommand Export = new RoutedUICommand("Export", "Export", typeof(CommonFunctions));
        public static RoutedUICommand TaskList = new RoutedUICommand("TaskList", "TaskList", typeof(CommonFunctions));
        public static RoutedUICommand UserSetting = new RoutedUICommand("UserSetting", "UserSetting", typeof(CommonFunctions));
        public static RoutedUICommand Help = new RoutedUICommand("Help", "Help", typeof(CommonFunctions));        
        #endregion

        #region Global Variables
        public static bool boolNavigation = false;
        /// <summary>
        /// Tri-state: the SaveProcess overloads turn only false into true, and they leave a null
        /// value as null.
        /// </summary>
        internal static bool? boolMsgSaveSucess = null;
        public static bool boolFind = false;
        public static bool boolBUSelectionCancel = false;
        public static bool boolConfirmEmptyVerification = false;
        public static string stringSrchExpression = "";
        public static string stringExcelPrintExpression = "";
        public static string stringTrackingSelection = null;
        /// <summary>
        /// While true, a successful save shows no confirmation message in any overload.
        /// </summary>
        public static bool boolAutoSave = false;
        public static int intRowID = 1;
        /// <summary>
        /// The SaveProcess parameters named stringStatus hide this field inside those methods, so
        /// they never read or change it.
        /// </summary>
        public static string stringStatus = "";
        private static bool? boolShortcutKey = null;
        public static string stringFontName = "Segoe UI";
        public static double doubleFontSize = 12.45;        
        public static double doublePreviousQty = 0;

        private static System.Xml.XmlDocument objXmlDocument = new System.Xml.XmlDocument();
        private static string stringFileName = "";
        private static string stringSettingsName = null;
        public static bool boolFieldChangeByKeyIn = false;
        public static DataRow objDataRowCurrent = null;
        private static bool boolInsertChild = false;
        public static bool boolAvoidRepeatedCall = true;
        #endregion
    }
}
