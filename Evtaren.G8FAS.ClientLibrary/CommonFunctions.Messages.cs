/*
 * Shows the client's error, information and confirmation dialogs, and saves and restores the
 * static screen state that the shared helpers work on. Most dialog paths build a clsServerSettings
 * from ServiceSettings(), look up a message ID in the language read from the first row of
 * objDatasetSAP's "Default Settings" table, and read title, type and text from fixed slots of the
 * returned array. Failures fall back along a chain: a failed lookup goes to
 * ShowErrorMessage(string[]), a thrown exception goes to ShowException, and ShowException maps
 * known exception types back to message IDs through ShowErrorMessage(string, Exception). The
 * shared static fields objServerSettings, stringStatus and stringResult are overwritten by each
 * lookup and nulled in finally blocks, so a nested call replaces them under its caller.
 * AssignSupportSecurity and AssignParentInfo work as a pair over the same 27-slot layout.
 */
#pragma warning disable 1591

namespace Evtaren.G8FAS.ClientLibrary
{
    #region "Intrinsic"
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.IO;
    using System.Data;
    using System.Collections.Specialized;
    using Evtaren.G8FAS.Proxy.Server;
    using System.Windows;
    using System.Windows.Controls;
    using System.Configuration;
    using Evtaren.UserControls;
    using System.IO.IsolatedStorage;
    #endregion "Intrinsic"

    public partial class CommonFunctions
    {
        /// <summary>
        /// Logs the exception, then shows a dialog chosen by the exception's exact runtime type.
        /// The switch compares the full type name as a string instead of using type tests, so a
        /// derived type never falls into its base type's case. For example, a
        /// DirectoryNotFoundException goes to the default dialog, not to the IOException case. Each
        /// listed type is shown through a stored message ID; any other type shows its raw message
        /// and stack trace.
        /// </summary>
        public static void ShowException(Exception objException)
        {
            // The shared field is assigned before the try, so a failure here goes back to the
            // caller instead of reaching the catch blocks below. A ShowErrorMessage call in the
            // switch nulls this same field in its own finally; nothing after the switch reads it.
            objServerSettings = new clsServerSettings(ServiceSettings());
            try
            {

                // The current window is brought into view only when one has been set; with none,
                // the method goes straight to logging.
                if (objPageCurrent != null)
                {
                    objPageCurrent.BringIntoView();
                }

                // Logging comes before any dialog, so the entry is written even if showing the
                // dialog throws and control drops into a catch.
                objServerSettings.WriteLog(ServiceSettings(), objException);
                switch (objException.GetType().ToString())
                {
                    #region  "--------- System Exception ---------"
                    case "System.NullReferenceException":
                        ShowErrorMessage("SYS_MSG_00124", objException);
                        break;
                    case "System.ArgumentNullException":
                        ShowErrorMessage("SYS_MSG_00125", objException);
                        break;
                    case "System.ArgumentException":
                        ShowErrorMessage("SYS_MSG_00126", objException);
                        break;

                    case "System.IO.FileNotFoundException":
                        ShowErrorMessage("SYS_MSG_00127", objException);
                        break;

                    case "System.Windows.ResourceReferenceKeyNotFoundException":
                        ShowErrorMessage("SYS_MSG_00128", objException);
                        break;

                    case "System.MissingMethodException":
                        ShowErrorMessage("SYS_MSG_00129", objException);
                        break;

                    case "System.ObjectDisposedException":
                        ShowErrorMessage("SYS_MSG_00130", objException);
                        break;

                    case "System.InvalidOperationException":
                        ShowErrorMessage("SYS_MSG_00131", objException);
                        break;

                    case "System.Reflection.TargetInvocationException":
                        ShowErrorMessage("SYS_MSG_00132", objException);
                        break;

                    case "System.Collections.Generic.KeyNotFoundException":
                        ShowErrorMessage("SYS_MSG_00133", objException);
                        break;

                    case "System.IndexOutOfRangeException":
                        ShowErrorMessage("SYS_MSG_00134", objException);
                        break;

                    case "System.Data.EvaluateException":
                        ShowErrorMessage("SYS_MSG_00135", objException);
                        break;

                    case "System.InvalidCastException":
                        ShowErrorMessage("SYS_MSG_00137", objException);
                        break;

                    case "System.Data.DataException":
                        ShowErrorMessage("SYS_MSG_00138", objException);
                        break;

                    case "System.IO.IOException":
                        ShowErrorMessage("SYS_MSG_00140", objException);
                        break;

                    case "System.Data.OleDb.OleDbException":
                        ShowErrorMessage("SYS_MSG_00143", objException);
                        break;
                    #endregion
		
        		    // Unlisted types skip the message lookup. The exception message becomes the
        		    // display text, and the array leaves slot 0 empty, with slot 1 holding the
        		    // message and slot 2 the stack trace. These are the same slots that
        		    // ShowErrorMessage(string[]) reads.
        		    default:

                        GSErrorMessage objErrorMessage = new GSErrorMessage(objException.Message, new string[] { "", objException.Message, objException.StackTrace });
                        objErrorMessage.Topmost = true;
                        objErrorMessage.ShowDialog();
                        break;
                }
                objException = null;
            }
            catch (System.ComponentModel.Win32Exception win32Ex)
            {
                // A Win32Exception and any other exception raised while logging or showing the
                // dialog end the same way. A plain MessageBox shows that new exception's text, not
                // the original one, and this path writes no log entry.
                MessageBox.Show(win32Ex.Message, "Exception", MessageBoxButton.OK, MessageBoxImage.Error);
                win32Ex = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Exception", MessageBoxButton.OK, MessageBoxImage.Error);
                ex = null;
            }
            finally
            {
                // The shared field is cleared whether or not reporting succeeded, so after any
                // error has been reported, callers cannot expect objServerSettings to still hold
                // an object.
                objServerSettings = null;
            }

        }

        /// <summary>
        /// Shows a server-reported error from the result array of a failed lookup. Slot 1 is the
        /// description and is always shown. Slot 2 is detail, added only when it is non-null and
        /// stringUserID is exactly "ADMIN", so "admin" does not match. For example, {"", "Timeout",
        /// "SQL 42"} gives only the description line for a normal user, and adds the line "ERROR :
        /// SQL 42" for ADMIN. A null array gives "Transaction Failed.". An array with fewer than
        /// three elements throws IndexOutOfRangeException, which goes to ShowException.
        /// </summary>
        public static void ShowErrorMessage(string[] stringMessage)
        {
            string stringOutput = "";
            GSErrorMessage objErrorMessage;
            try
            {
                if (stringMessage != null)
                {
                    stringOutput += "ERROR DESCRIPTION: " + stringMessage[1] + "\r\n";

                    if (stringMessage[2] != null)
                    {
                        if (stringUserID == "ADMIN")
                        {
                            stringOutput += "ERROR : " + stringMessage[2] + "\r\n";
                        }
                    }

                }
                else
                {
                    stringOutput = "Transaction Failed.";
                }

                // The raw array is passed on with the built text, even when it is null.
                objErrorMessage = new GSErrorMessage(stringOutput, stringMessage);
                objErrorMessage.Topmost = true;
                objErrorMessage.ShowDialog();
            }
            catch (Exception ex)
            {
                // ShowException can call ShowErrorMessage(string, Exception), and if that lookup
                // also fails, it calls back into this method with the new result array.
                ShowException(ex);
                ex = null;
            }
            finally
            {
                stringOutput = null;
                objErrorMessage = null;
            }
        }

        /// <summary>
        /// Works like ShowErrorMessage(string[]), except that the text always starts with a
        /// "Transaction Failed." line. A null array therefore shows only that line, while a
        /// non-null one adds the description and, for ADMIN, the detail below it.
        /// </summary>
        public static void ShowTransactionErrorMessage(string[] stringMessage)
        {
            string stringOutput;
            GSErrorMessage objErrorMessage;

            try
            {
                stringOutput = "Transaction Failed.\r\n";

                if (stringMessage != null)
                {
                    stringOutput += "ERROR DESCRIPTION: " + stringMessage[1] + "\r\n";

                    if (stringMessage[2] != null)
                    {
                        if (stringUserID == "ADMIN")
                        {
                            stringOutput += "ERROR : " + stringMessage[2] + "\r\n";
                        }
                    }
                }
                    
                objErrorMessage = new GSErrorMessage(stringOutput, stringMessage);
                objErrorMessage.Topmost = true;
                objErrorMessage.ShowDialog();

            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                stringOutput = null;
                objErrorMessage = null;
            }
        }

        /// <summary>
        /// Shows the stored message for an ID as the text of an exception; ShowException calls it
        /// for each listed exception type. Slot 3 of the lookup result is the type and slot 5 the
        /// text. Only the type "ERROR" shows the "Error Message:" dialog, with the exception's
        /// message and stack trace attached. A successful lookup with another type and non-null
        /// text shows nothing. A failed lookup shows the server's result array instead.
        /// </summary>
        public static void ShowErrorMessage(string stringID, Exception objException)
        {
            // stringResult is a shared static field, overwritten below by the out argument and
            // nulled in finally, so a caller reading it after this method returns sees null.
            stringResult = new string[7];
            string[] stringMessageDetails;
            string stringOutputMessage = "";
            string stringMessageType = "";
            GSErrorMessage objErrorMessage;

            try
            {
                objServerSettings = new clsServerSettings(ServiceSettings());
                // The language comes from row 0 of the "Default Settings" table. If objDatasetSAP
                // is null, the table is missing or it has no rows, this line throws and the catch
                // below takes over. The out arguments write the shared stringStatus and
                // stringResult fields.
                stringMessageDetails = objServerSettings.GetErrorMessage(objDatasetSAP.Tables["Default Settings"].Rows[0]["Language_ID"].ToString(), stringID, out stringStatus, out stringResult);

                // Only the exact status "SUCCESS" counts as found; any other value, null included,
                // takes the else branch.
                if (stringStatus == "SUCCESS")
                {
                    stringOutputMessage = stringMessageDetails[5];
                    stringMessageType = stringMessageDetails[3];
                    if (stringMessageType == "ERROR")
                    {

                        objErrorMessage = new GSErrorMessage("Error Message:  " + stringOutputMessage, new string[] { "", objException.Message, objException.StackTrace });
                        objErrorMessage.Topmost = true;
                        objErrorMessage.ShowDialog();
                    }

                    // This check is separate from the type check above, so it runs even after an
                    // ERROR dialog has been shown. A null text makes the dialog show the
                    // exception's own message instead.
                    if (stringOutputMessage == null)
                    {
                        objErrorMessage = new GSErrorMessage(objException.Message, new string[] { "", objException.Message, objException.StackTrace });
                        objErrorMessage.Topmost = true;
                        objErrorMessage.ShowDialog();
                    }
                }
                else
                {
                    // The array shown here is whatever the lookup wrote to its out parameter, so
                    // the user sees the server's error rather than the original exception.
                    ShowErrorMessage(stringResult);
                }
            }
            catch (Exception ex)
            {
                // Both branches show the original exception's message, not ex, in a plain
                // MessageBox. This path does not call ShowException again, so a failing lookup
                // cannot re-enter the reporting chain from here.
                if (ex.Message == "Cannot perform this operation while dispatcher processing is suspended.")
                {
                    System.Windows.MessageBox.Show(objException.Message, "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                    objException = null;
                }
                else
                {
                    System.Windows.MessageBox.Show(objException.Message, "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                    objException = null;
                }
            }
            finally
            {
                stringResult = null;
                stringMessageDetails = null;
                stringMessageType = null;
                stringOutputMessage = null;
                objServerSettings = null;
                objErrorMessage = null;
            }
        }

        /// <summary>
        /// Saves the current shared screen state into a new 27-slot array, then switches that state
        /// to objWindow. The ref parameter receives a new array, so an array the caller held before
        /// is not modified. AssignParentInfo reads the slots back by the same indices, so any
        /// change to this layout must be made in both methods.
        /// </summary>
        public static void AssignSupportSecurity(Window objWindow, ref object[] objectParentWindowInfo)
        {
            try
            {
                objectParentWindowInfo = new object[27];

                objectParentWindowInfo[0] = objPageCurrent;
                objectParentWindowInfo[1] = objDataGridCurrent;
                objectParentWindowInfo[2] = objDatasetDefault;
                objectParentWindowInfo[3] = objDatasetTosave;
                objectParentWindowInfo[4] = objDatasetTodelete;
                objectParentWindowInfo[5] = objNameValueCollection;
                // The collection is cleared right after being saved, so the new window starts
                // without it; AssignParentInfo restores it from slot 5.
                objNameValueCollection = null;
                objectParentWindowInfo[6] = objServerSettings;
                objectParentWindowInfo[7] = objTextBoxCurrent;
                objectParentWindowInfo[8] = objFrameworkElementFocus;
                objectParentWindowInfo[9] = objDataRowCurrent;
                objectParentWindowInfo[10] = GsControlUpdated.boolUpdate;
                objectParentWindowInfo[11] = stringDuplicateRecord;
                objectParentWindowInfo[12] = stringValidation;
                objectParentWindowInfo[13] = stringLostFocusValue;
                objectParentWindowInfo[14] = stringPreviousValue;
                objectParentWindowInfo[15] = boolSetFieldProtected;
                objectParentWindowInfo[16] = boolMsgSaveSucess;
                objectParentWindowInfo[17] = boolFind;
                objectParentWindowInfo[18] = boolFieldChangeByKeyIn;

                objectParentWindowInfo[19] = boolInsert;
                objectParentWindowInfo[20] = boolEdit;
                objectParentWindowInfo[21] = boolDelete;
                objectParentWindowInfo[22] = boolSend;
                objectParentWindowInfo[23] = boolConfirm;
                objectParentWindowInfo[24] = boolReport;
                objectParentWindowInfo[25] = boolImport;
                objectParentWindowInfo[26] = boolExport;

                objPageCurrent = objWindow;

                // FindName runs once for the type test and again for the cast. If no DataGrid has
                // that name, objDataGridCurrent keeps the parent window's grid instead of becoming
                // null.
                if (objPageCurrent.FindName("datagridLevel1") is DataGrid)
                {
                    objDataGridCurrent = (DataGrid)objPageCurrent.FindName("datagridLevel1");
                }

                // The new window starts with Insert, Edit, Delete, Send, Confirm and Report on and
                // Import and Export off. The parent's own flags survive only in slots 19 to 26.
                boolInsert = true;
                boolEdit = true;
                boolDelete = true;
                boolSend = true;
                boolConfirm = true;
                boolReport = true;
                boolImport = false;
                boolExport = false;
            }
            catch (Exception ex)
            {
                // An exception here leaves the array partly filled and the shared state partly
                // switched; the error is only reported.
                ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Prepares the default dataset cached under a component ID, plus an empty copy of its
        /// schema that collects rows to save. Columns are added to whatever dataset the cache
        /// returns. The Contains checks keep a repeat call on that dataset from adding a column
        /// twice, which the column collection would reject with DuplicateNameException. When the ID
        /// is not cached, objDatasetTosave is left as it was.
        /// </summary>
        public static void GetGCSSDefaultValues(string stringComponentID)
        {
            try
            {
                // If the component ID is not cached, objDatasetDefault is cleared so that no other
                // screen's dataset is prepared again under the new name.
                if (objDatasetAppDefault.ContainsKey(stringComponentID))
                {
                    objDatasetDefault = objDatasetAppDefault[stringComponentID];
                }
                else
                {
                    objDatasetDefault = null;
                }

                if (objDatasetDefault != null)
                {
                    objDatasetDefault.DataSetName = stringComponentID;
                    foreach (DataTable objDataTable in objDatasetDefault.Tables)
                    {
                        if (objDataTable.Columns.Contains("TRANS_STATUS") && !objDataTable.Columns.Contains("TRANS_STATUS_FLAGS"))
                        {
                            // Adds a computed Boolean column from the expression TRANS_STATUS <>
                            // 'UF', so a row whose TRANS_STATUS is 'UF' reads false and a row with
                            // another value reads true. Only tables that have TRANS_STATUS get it,
                            // because the expression names that column.
                            objDataTable.Columns.Add("TRANS_STATUS_FLAGS", Type.GetType("System.Boolean"), "TRANS_STATUS <> 'UF'");
                        }

                        if (!objDataTable.Columns.Contains("FIND_FLAG"))
                        {
                            // FIND_FLAG is a plain stored Boolean that defaults to false. It is
                            // added to every table that lacks it, whether or not the table has
                            // TRANS_STATUS.
                            DataColumn objDataColumn = new DataColumn("FIND_FLAG", Type.GetType("System.Boolean"));
                            objDataColumn.DefaultValue = false;
                            objDataTable.Columns.Add(objDataColumn);
                        }
                    }

                    // Accepting changes marks the default rows as unchanged. Clone then copies
                    // only the schema, including the added columns and their expressions, and no
                    // rows, so objDatasetTosave starts empty.
                    objDatasetDefault.AcceptChanges();
                    objDatasetTosave = objDatasetDefault.Clone();

                    foreach (DataTable objDataTable in objDatasetTosave.Tables)
                    {
                        // Each table of the fresh copy gets one DataTable_RowChanged handler; the
                        // copy is rebuilt on every call, so handlers from earlier calls stay on
                        // the earlier copy.
                        objDataTable.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                    }
                    objDatasetTosave.AcceptChanges();
                }
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // This catch reports the error the same way as the general catch below.
                ShowException(invalidOperationException);
                invalidOperationException = null;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Restores the shared screen state slot by slot from an array filled by
        /// AssignSupportSecurity. Reference slots use as, so a wrongly typed value silently becomes
        /// null. Slots 10, 15 and 17 to 26 are unboxed with a cast, so a null or non-bool value
        /// there throws and the catch reports it. Fields assigned before the failing slot keep
        /// their restored values, while later fields keep the child's. A null array throws on the
        /// first slot.
        /// </summary>
        public static void AssignParentInfo(ref object[] objectParentWindowInfo)
        {
            try
            {




                objPageCurrent = objectParentWindowInfo[0] != null ? objectParentWindowInfo[0] as Window : null;
                objDataGridCurrent = objectParentWindowInfo[1] != null ? objectParentWindowInfo[1] as DataGrid : null;
                objDatasetDefault = objectParentWindowInfo[2] != null ? objectParentWindowInfo[2] as DataSet : null;
                objDatasetTosave = objectParentWindowInfo[3] != null ? objectParentWindowInfo[3] as DataSet : null;
                objDatasetTodelete = objectParentWindowInfo[4] != null ? objectParentWindowInfo[4] as DataSet : null;
                // The collection is nulled before slot 5 is read, so a null or wrongly typed slot
                // leaves it null rather than holding the child window's collection.
                objNameValueCollection = null;
                objNameValueCollection = objectParentWindowInfo[5] != null ? objectParentWindowInfo[5] as NameValueCollection : null;
                objServerSettings = objectParentWindowInfo[6] != null ? objectParentWindowInfo[6] as clsServerSettings : null;
                objTextBoxCurrent = objectParentWindowInfo[7] != null ? objectParentWindowInfo[7] as GsTextBox : null;
                objFrameworkElementFocus = objectParentWindowInfo[8] != null ? objectParentWindowInfo[8] as FrameworkElement : null;
                objDataRowCurrent = objectParentWindowInfo[9] != null ? objectParentWindowInfo[9] as DataRow : null;
                GsControlUpdated.boolUpdate = (bool)objectParentWindowInfo[10];
                stringDuplicateRecord = objectParentWindowInfo[11] != null ? objectParentWindowInfo[11] as string : null;
                stringValidation = objectParentWindowInfo[12] != null ? objectParentWindowInfo[12] as string : null;
                stringLostFocusValue = objectParentWindowInfo[13] != null ? objectParentWindowInfo[13] as string : null;
                stringPreviousValue = objectParentWindowInfo[14] != null ? objectParentWindowInfo[14] as string : null;
                boolSetFieldProtected = (bool)objectParentWindowInfo[15];
                // Slot 16 is the only nullable flag, so a null value there restores null instead
                // of throwing.
                boolMsgSaveSucess = objectParentWindowInfo[16] != null ? (bool?)objectParentWindowInfo[16] : null;
                boolFind = (bool)objectParentWindowInfo[17];
                boolFieldChangeByKeyIn = (bool)objectParentWindowInfo[18];

                boolInsert = (bool)objectParentWindowInfo[19];
                boolEdit = (bool)objectParentWindowInfo[20];
                boolDelete = (bool)objectParentWindowInfo[21];
                boolSend = (bool)objectParentWindowInfo[22];
                boolConfirm = (bool)objectParentWindowInfo[23];
                boolReport = (bool)objectParentWindowInfo[24];
                boolImport = (bool)objectParentWindowInfo[25];
                boolExport = (bool)objectParentWindowInfo[26];

                // Focus goes back to the restored text box only after every field has been
                // restored.
                if(objTextBoxCurrent != null)
                {
                    objTextBoxCurrent.Focus();
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Returns only the text of a stored message, from slot 5, without showing it;
        /// ShowConfirmMessage puts this text in its own dialog. A failed lookup shows the server
        /// error and returns an empty string, and so does any exception. Callers therefore cannot
        /// tell a failed lookup from a stored empty text.
        /// </summary>
        public static string ShowSystemMessage(string stringID)
        {
            stringResult = new string[7];
            string[] stringMessageDetails;

            
            try
            {
                objServerSettings = new clsServerSettings(ServiceSettings());
                stringMessageDetails = objServerSettings.GetErrorMessage(objDatasetSAP.Tables["Default Settings"].Rows[0]["Language_ID"].ToString(), stringID, out stringStatus, out stringResult);

                if (stringStatus == "SUCCESS")
                {
                    // The return value is taken before finally runs, so clearing the shared fields
                    // there does not change it. A null text in slot 5 is returned as null.
                    return stringMessageDetails[5];
                }
                else
                {
                    ShowErrorMessage(stringResult);
                    return "";
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                return "";
            }
            finally
            {
                stringResult = null;
                stringMessageDetails = null;
                objServerSettings = null;
            }
        }

        /// <summary>
        /// Looks up a stored message and shows it in a MessageBox titled from slot 2, with the icon
        /// chosen by the type in slot 3. INFORMATION is shown only when the app setting
        /// "InformationMessageControler" is absent or exactly "Y". WARNING and ERROR are always
        /// shown, and any other type shows nothing. A null text shows a fixed error naming the ID
        /// instead.
        /// </summary>
        public static void ShowSystemMessage(string stringID, string stringContent)
        {
            stringResult = new string[7];
            string[] stringMessageDetails;
            string stringOutputMessage = "";
            string stringWindowTitle = "";
            string stringMessageType = "";
            try
            {
                objServerSettings = new clsServerSettings(ServiceSettings());
                stringMessageDetails = objServerSettings.GetErrorMessage(objDatasetSAP.Tables["Default Settings"].Rows[0]["Language_ID"].ToString(), stringID, out stringStatus, out stringResult);

                if (stringStatus == "SUCCESS")
                {
                    stringOutputMessage = stringMessageDetails[5];
                    stringWindowTitle = stringMessageDetails[2];
                    stringMessageType = stringMessageDetails[3];
                    if (stringOutputMessage != null)
                    {
                        if (stringMessageType == "INFORMATION")
                        {
                            // A value such as "y" or "N" suppresses information messages, while
                            // leaving the setting out of the configuration turns them on.
                            if (System.Configuration.ConfigurationManager.AppSettings["InformationMessageControler"] == null || System.Configuration.ConfigurationManager.AppSettings["InformationMessageControler"].ToString() == "Y")
                            {
                                System.Windows.MessageBox.Show(stringOutputMessage, stringWindowTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                            }
                        }
                        else if (stringMessageType == "WARNING")
                        {
                            // For this ID the stored text is split on double quotes, and the
                            // quoted part is replaced with the current shortcut key. For a text
                            // such as Press "F5" to refresh, the parts are "Press ", "F5" and " to
                            // refresh", so the box shows "Press ", then the key, then " to
                            // refresh". Text with fewer than two quotes has no third part and
                            // throws IndexOutOfRangeException, which goes to ShowException. Any
                            // text after a third quote is dropped.
                            if (stringID == "SYS_MSG_00084")
                            {
                                System.Windows.MessageBox.Show(stringOutputMessage.Split('"')[0] + objShortcutKey.ToString() + stringOutputMessage.Split('"')[2], stringWindowTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                            }
                            else
                            {
                                System.Windows.MessageBox.Show(stringOutputMessage, stringWindowTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                            }
                        }
                        else if (stringMessageType == "ERROR")
                        {
                            System.Windows.MessageBox.Show(stringOutputMessage, stringWindowTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        }
                    }
                    else
                    {
                        // Reached when the lookup succeeds but slot 5 is null; the ID is put in
                        // the text so the missing entry can be traced.
                        System.Windows.MessageBox.Show("System message is empty for ID '" + stringID + "' of the current user.\r\nPlease contact administrator for further details.  ", "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                    }
                }
                else
                {
                    // A failed lookup shows the server's result array instead of the message.
                    ShowErrorMessage(stringResult);
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                stringResult = null;
                stringMessageDetails = null;
                stringOutputMessage = null;
                stringWindowTitle = null;
                stringMessageType = null;
                objServerSettings = null;
            }
        }

        /// <summary>
        /// Uses the same lookup and type handling as the two-text overload, but joins stringPrefix
        /// to the text with one space: before it when boolPrefix is true, after it when false. With
        /// prefix "Row 3" and text "is invalid", true gives "Row 3 is invalid" and false gives "is
        /// invalid Row 3". Unlike that overload, INFORMATION messages here ignore the
        /// InformationMessageControler setting.
        /// </summary>
        public static void ShowSystemMessage(string stringID, string stringPrefix, string stringContent, bool boolPrefix)
        {
            stringResult = new string[7];
            string[] stringMessageDetails;
            string stringOutputMessage = "";
            string stringWindowTitle = "";
            string stringMessageType = "";
            try
            {
                objServerSettings = new clsServerSettings(ServiceSettings());
                stringMessageDetails = objServerSettings.GetErrorMessage(objDatasetSAP.Tables["Default Settings"].Rows[0]["Language_ID"].ToString(), stringID, out stringStatus, out stringResult);

                if (stringStatus == "SUCCESS")
                {
                    stringOutputMessage = stringMessageDetails[5];
                    stringWindowTitle = stringMessageDetails[2];
                    stringMessageType = stringMessageDetails[3];
                    if (stringOutputMessage != null)
                    {
                        if (stringMessageType == "INFORMATION")
                        {
                            if (boolPrefix)
                            {
                                System.Windows.MessageBox.Show(stringPrefix + " " + stringOutputMessage, stringWindowTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                            }
                            else
                            {
                                System.Windows.MessageBox.Show(stringOutputMessage + " " + stringPrefix, stringWindowTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                            }
                        }
                        else if (stringMessageType == "WARNING")
                        {
                            if (boolPrefix)
                            {
                                System.Windows.MessageBox.Show(stringPrefix + " " + stringOutputMessage, stringWindowTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                           
                            }
                            else
                            {
                                 System.Windows.MessageBox.Show(stringOutputMessage + " " + stringPrefix, stringWindowTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                            }
                        }
                        else if (stringMessageType == "ERROR")
                        {
                            if (boolPrefix)
                            {
                                System.Windows.MessageBox.Show(stringPrefix + " " + stringOutputMessage, stringWindowTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                            }
                            else
                            {
                                System.Windows.MessageBox.Show (stringOutputMessage + " " + stringPrefix, stringWindowTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                            }
                        }
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("System message is empty for ID '" + stringID + "' of the current user.\r\nPlease contact administrator for further details.  ", "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                    }
                }
                else
                {
                    // A failed lookup shows the server's result array and no prefix.
                    ShowErrorMessage(stringResult);
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                stringResult = null;
                stringMessageDetails = null;
                stringOutputMessage = null;
                stringWindowTitle = null;
                stringMessageType = null;
                objServerSettings = null;
            }
        }

        /// <summary>
        /// Puts the stored text between a prefix and a suffix, each joined by one space, for all
        /// three message types. With prefix "Item 7", text "was saved" and suffix "today", the box
        /// shows "Item 7 was saved today". A null prefix or suffix concatenates as empty but keeps
        /// its space, leaving a leading or trailing blank. INFORMATION messages ignore the
        /// InformationMessageControler setting here as well.
        /// </summary>
        public static void ShowSystemMessage(string stringID, string stringPrefix, string stringSufix, string stringContent)
        {
            stringResult = new string[7];
            string[] stringMessageDetails;
            string stringOutputMessage = "";
            string stringWindowTitle = "";
            string stringMessageType = "";
            try
            {
                objServerSettings = new clsServerSettings(ServiceSettings());
                stringMessageDetails = objServerSettings.GetErrorMessage(objDatasetSAP.Tables["Default Settings"].Rows[0]["Language_ID"].ToString(), stringID, out stringStatus, out stringResult);

                if (stringStatus == "SUCCESS")
                {
                    stringOutputMessage = stringMessageDetails[5];
                    stringWindowTitle = stringMessageDetails[2];
                    stringMessageType = stringMessageDetails[3];
                    if (stringOutputMessage != null)
                    {
                        if (stringMessageType == "INFORMATION")
                        {
                            System.Windows.MessageBox.Show(stringPrefix + " " + stringOutputMessage + " " + stringSufix, stringWindowTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                        }
                        else if (stringMessageType == "WARNING")
                        {
                            System.Windows.MessageBox.Show(stringPrefix + " " + stringOutputMessage + " " + stringSufix, stringWindowTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                        }
                        else if (stringMessageType == "ERROR")
                        {
                            System.Windows.MessageBox.Show(stringPrefix + " " + stringOutputMessage + " " + stringSufix, stringWindowTitle, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        }
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("System message is empty for ID '" + stringID + "' of the current user.\r\nPlease contact administrator for further details.  ", "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                    }
                }

                else
                {
                    ShowErrorMessage(stringResult);
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                stringResult = null;
                stringMessageDetails = null;
                stringOutputMessage = null;
                stringWindowTitle = null;
                stringMessageType = null;
                objServerSettings = null;
            }
        }

        /// <summary>
        /// Maps each window message type to a fixed message ID and shows it through
        /// ShowSystemMessage. Every branch requires objDatasetSAP, because the lookup reads the
        /// language from it; when it is null nothing is shown. The save message is also gated by
        /// the app setting "MessageControler" being absent or exactly "Y". Any other message type
        /// shows nothing.
        /// </summary>
        public static void ShowWindowMessage(MessageWindowTypes objMessageType)
        {
            try
            {
                if (objMessageType == MessageWindowTypes.save)
                {
                    if ((System.Configuration.ConfigurationManager.AppSettings["MessageControler"] == null || System.Configuration.ConfigurationManager.AppSettings["MessageControler"].ToString() == "Y") && objDatasetSAP != null)
                    {
                        ShowSystemMessage("SYS_MSG_00001", "Transaction completed successfully.");
                    }
                }
                else if (objMessageType == MessageWindowTypes.noRecordsFound)
                {
                    if (objDatasetSAP != null)
                    {
                        ShowSystemMessage("SYS_MSG_00002", "No records found.");
                    }
                }
                else if (objMessageType == MessageWindowTypes.restricted)
                {
                    if (objDatasetSAP != null)
                    {
                        ShowSystemMessage("SYS_MSG_00003", "Record must be entered or deleted first.");
                    }
                }
                else if (objMessageType == MessageWindowTypes.recordProtected)
                {
                    if (objDatasetSAP != null)
                    {
                        ShowSystemMessage("SYS_MSG_00004", "Record protected against changes.");
                    }
                }
                else if (objMessageType == MessageWindowTypes.transactionFailed)
                {
                    if (objDatasetSAP != null)
                    {
                        ShowSystemMessage("SYS_MSG_00006", "Transaction failed.");
                    }
                }
                else if (objMessageType == MessageWindowTypes.childExist)
                {
                    if (objDatasetSAP != null)
                    {
                        ShowSystemMessage("SYS_MSG_00005", "Cannot delete master record when matching detail records exist.");
                    }
                }
                else if (objMessageType == MessageWindowTypes.SYS_ERR_FAS_00112)
                {
                    if (objDatasetSAP != null)
                    {
                        ShowSystemMessage("SYS_ERR_FAS_00112", "Rows cannot be added at this level.");
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Asks a question using the stored text of the given ID and returns the user's choice.
        /// "SYS_MSG_00146" and "SYS_MSG_FAS_00107" get Yes/No buttons. "SYS_MSG_FAS_00108" gets
        /// Yes/No with No passed as the default result. Every other ID gets Yes/No/Cancel. A null
        /// ID or any exception returns None. If the lookup fails, its error is shown first and the
        /// question box still appears with empty text.
        /// </summary>
        public static MessageBoxResult ShowConfirmMessage(string stringMessageID)
        {
            try
            {
                if (stringMessageID != null)
                {

                    if (stringMessageID == "SYS_MSG_00146" || stringMessageID =="SYS_MSG_FAS_00107")
                    {
                        return System.Windows.MessageBox.Show(ShowSystemMessage(stringMessageID), "Confirmation", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question);

                    }
                    else if(stringMessageID == "SYS_MSG_FAS_00108")
                    {
                         return System.Windows.MessageBox.Show(ShowSystemMessage(stringMessageID), "Confirmation", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question,System.Windows.MessageBoxResult.No);

                    }
                    else
                    {
                        return System.Windows.MessageBox.Show(ShowSystemMessage(stringMessageID), "Confirmation", System.Windows.MessageBoxButton.YesNoCancel, System.Windows.MessageBoxImage.Question);

                    }


                }
                else
                {
                    return MessageBoxResult.None;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                return MessageBoxResult.None;
            }
        }

        /// <summary>
        /// Recognizes only two IDs and shows them with the caller's buttons. Any other ID returns
        /// None without showing anything, so a new confirmation ID needs its own branch here.
        /// </summary>
        public static MessageBoxResult ShowConfirmMessage(string stringMessageID, MessageBoxButton objMessageBoxButton)
        {
            try
            {
                if (stringMessageID == "SYS_MSG_00019")
                {
                    return System.Windows.MessageBox.Show(ShowSystemMessage("SYS_MSG_00019"), "Confirmation", objMessageBoxButton, System.Windows.MessageBoxImage.Question);
                }
                else if (stringMessageID == "SYS_MSG_00317")
                {
                    return System.Windows.MessageBox.Show(ShowSystemMessage("SYS_MSG_00317"), "Confirmation", objMessageBoxButton, System.Windows.MessageBoxImage.Question);
                }
                else
                {
                    return MessageBoxResult.None;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                return MessageBoxResult.None;
            }
        }

        /// <summary>
        /// Returns a fixed literal instead of reading the assembly's version, so the value changes
        /// only when this string is edited.
        /// </summary>
        public static string FrameworkVersion()
        {

            return "1.0.0.78";
        }


    }
}
#pragma warning restore 1591
