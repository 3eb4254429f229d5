/*
 * Keyboard, focus and toolbar helpers for pages that use the Gs text boxes and date pickers,
 * working on static state shared across the partial class. TextBox_KeyUp sorts each released key
 * into the property window, the editor window, a protected-field warning or a typed-change flag,
 * then puts focus back on the current text box. GsTextBox_GotFocus records the trimmed value of an
 * SL_ID field on FAR, FAP and FGL pages. FlagSettings compares a product's flag column against the
 * WMS Settings column of the same name. CtrlsEnabled enables or disables named toolbar buttons on
 * the current page by a numeric code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Evtaren.G8FAS.ClientLibrary
{
    public partial class CommonFunctions
    {
        /// <summary>
        /// Checks run in a fixed order: the property key first, then the editor key, then all other
        /// keys. Exceptions go to ShowException, and the finally block always clears the cursor
        /// override.
        /// </summary>
        public static void TextBox_KeyUp(object objSender, System.Windows.Input.KeyEventArgs objKeyEventArgs)
        {
            try
            {
                if (objKeyEventArgs.Key == objPropertyKey)
                {
                    // Handled is set to true so the routed KeyUp event goes no further once the
                    // property window has been requested for the sender.
                    ShowPropertyWindow(objSender);
                    objKeyEventArgs.Handled = true;
                }
                else if (objKeyEventArgs.Key == objEditorKey && objSender != null && objSender is Evtaren.UserControls.GsTextBox)
                {
                    // The editor window opens only when the sender is a GsTextBox. Handled is left
                    // false here, unlike the property key.
                    EditorWindow();
                }
                else
                {
                    // Modifier keys, the Windows and system keys, F11, Return, Tab and Escape are
                    // never treated as edits. Tab still reaches the focus step further down.
                    if (objKeyEventArgs.Key != Key.F11
                        && objKeyEventArgs.Key != Key.LeftShift
                        && objKeyEventArgs.Key != Key.RightShift
                        && objKeyEventArgs.Key != Key.LWin
                        && objKeyEventArgs.Key != Key.RWin
                        && objKeyEventArgs.Key != Key.System
                        && objKeyEventArgs.Key != Key.LeftCtrl
                        && objKeyEventArgs.Key != Key.LeftAlt
                        && objKeyEventArgs.Key != Key.RightAlt
                        && objKeyEventArgs.Key != Key.RightCtrl
                        && objKeyEventArgs.Key != Key.Return
                        && objKeyEventArgs.Key != Key.Tab
                        && objKeyEventArgs.Key != Key.Escape
                        )
                    {
                        // boolShortcutKey is nullable, so both true and null pass this test and
                        // only false skips it. The shortcut key itself is excluded so that
                        // pressing it never counts as input.
                        if (boolShortcutKey != false && objKeyEventArgs.Key != objShortcutKey)
                        {
                            // A field is protected when a GsTextBox has GsProductedField set and
                            // is not Numeric, or when a GsDatePicker has GsProductedField set. A
                            // protected Numeric text box falls through to the change-tracking
                            // branch instead.
                            if (objSender is Evtaren.UserControls.GsTextBox && ((Evtaren.UserControls.GsTextBox)objSender).GsProductedField == true && ((Evtaren.UserControls.GsTextBox)objSender).GsFieldType != Evtaren.UserControls.GsTextBox._FieldType.Numeric
                                || (objSender is Evtaren.UserControls.GsDatePicker && ((Evtaren.UserControls.GsDatePicker)objSender).GsProductedField == true))
                            {
                                // Arrow keys, C and any chord held with Control are let through
                                // silently on a protected field, so moving and copying raise no
                                // warning.
                                if ((objKeyEventArgs.KeyboardDevice.Modifiers & ModifierKeys.Control) == ModifierKeys.Control
                                    || objKeyEventArgs.Key == Key.Up
                                    || objKeyEventArgs.Key == Key.Down
                                    || objKeyEventArgs.Key == Key.Left
                                    || objKeyEventArgs.Key == Key.Right
                                    || objKeyEventArgs.Key == Key.C)
                                {
                                }
                                else
                                {
                                    // Any other key on a protected field raises the
                                    // protected-against-update message.
                                    ShowSystemMessage("SYS_MSG_00085", "Field is protected against update.");
                                    // null still passes the boolShortcutKey != false test above,
                                    // so later key-ups on a protected field keep showing the
                                    // message.
                                    boolShortcutKey = null;
                                }
                            }
                            else
                            {
                                // Arrow keys, Control chords other than Control+V, and senders
                                // that are neither GsTextBox nor GsDatePicker leave
                                // boolFieldChangeByKeyIn untouched. Control+V is treated as typed
                                // input.
                                if (objKeyEventArgs.Key == Key.Up
                                    || objKeyEventArgs.Key == Key.Down
                                    || objKeyEventArgs.Key == Key.Left
                                    || objKeyEventArgs.Key == Key.Right
                                    || ((objKeyEventArgs.KeyboardDevice.Modifiers & ModifierKeys.Control) == ModifierKeys.Control && objKeyEventArgs.Key != Key.V)
                                    || (objSender is Evtaren.UserControls.GsTextBox == false && objSender is Evtaren.UserControls.GsDatePicker == false))
                                { }
                                else
                                {
                                    // The change is first assumed and then withdrawn when the text
                                    // matches stringPreviousValue. For example, with a previous
                                    // value of "ABC", typing "D" and then pressing Backspace
                                    // leaves the text "ABC", so the Backspace key-up sets the flag
                                    // back to false.
                                    boolFieldChangeByKeyIn = true;

                                    if (objSender is Evtaren.UserControls.GsTextBox && (objSender as Evtaren.UserControls.GsTextBox).Text == stringPreviousValue)
                                    {
                                        boolFieldChangeByKeyIn = false;
                                    }
                                    else if (objSender is Evtaren.UserControls.GsDateTimePicker && stringPreviousValue == (objSender as Evtaren.UserControls.GsDateTimePicker).Text)
                                    {
                                        // A GsDateTimePicker is checked the same way, by comparing
                                        // its Text with stringPreviousValue.
                                        boolFieldChangeByKeyIn = false;
                                    }
                                }
                            }
                        }
                    }

                    // Tab was excluded from the edit checks above but is handled here by
                    // refocusing the sender itself, whether it is a text box or a date picker.
                    if (objSender != null && objKeyEventArgs.Key == Key.Tab)
                    {
                        if (objSender is Evtaren.UserControls.GsTextBox)
                        {
                            (objSender as Evtaren.UserControls.GsTextBox).Focus();
                        }
                        else if (objSender is Evtaren.UserControls.GsDatePicker)
                        {
                            (objSender as Evtaren.UserControls.GsDatePicker).Focus();
                        }
                    }
                }

                // This step runs after every branch, the property and editor keys included, so
                // focus returns to objTextBoxCurrent on every key except Tab.
                if (objTextBoxCurrent != null && objKeyEventArgs.Key != Key.Tab)
                {
                    //Focus move to currently pressed text box.

                    objTextBoxCurrent.Focus();
                }
            }
            catch (Exception exception)
            {
                // Errors are shown to the user rather than rethrown, so the key event never fails
                // out of the handler.
                ShowException(exception);
            }
            finally
            {
                // The cursor override is cleared even after an exception, which restores the
                // normal mouse cursor.
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Does nothing unless a page is current, that page has a Tag and boolAvoidRepeatedCall is
        /// true.
        /// </summary>
        public static void GsTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            Evtaren.UserControls.GsTextBox objTextBox = null;
            try
            {
                if (objPageCurrent != null && objPageCurrent.Tag != null && boolAvoidRepeatedCall)
                {
                    // ControlFocus runs for every sender that passes the page check, before any of
                    // the text-box filters below.
                    ControlFocus(sender);

                    // Pages whose Tag starts with "FCL" skip the capture below, as do senders that
                    // are not GsTextBox.
                    if (sender is Evtaren.UserControls.GsTextBox && (objPageCurrent.Tag.ToString().StartsWith("FCL") == false))
                    {
                        objTextBox = sender as Evtaren.UserControls.GsTextBox;

                        if (objPageCurrent.Tag.ToString().StartsWith("FAR") || objPageCurrent.Tag.ToString().StartsWith("FAP") || objPageCurrent.Tag.ToString().StartsWith("FGL"))
                        {
                            // The value is captured only from a String-type box tagged "SL_ID"
                            // with non-blank text, and only while boolFind is false. For example,
                            // text "  A100 " stores "A100", while text of only spaces stores
                            // nothing and leaves the previous stringRemoveChildValue in place.
                            if (objTextBox.Tag != null && objTextBox.Tag.ToString() == "SL_ID" && objTextBox.Text.Trim().Length > 0 && objTextBox.GsFieldType == Evtaren.UserControls.GsTextBox._FieldType.String && boolFind == false)
                            {
                                stringRemoveChildValue = objTextBox.Text.Trim();
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Failures are reported through ShowException and not rethrown.
                ShowException(exception);
            }
        }

        /// <summary>
        /// Returns true only when a matching UserProducts row exists, both columns exist, and the
        /// product flag and the WMS setting are not both "Y". Every other path returns false,
        /// including a missing row, a missing table or column, and any exception.
        /// </summary>
        public static bool FlagSettings(string stringProductID, string stringCustomerID, string stringColumnName)
        {
            DataRow[] objDrProduct = null;
            try
            {
                // A null stringCustomerID passes this test, and the ?? below then matches it as an
                // empty BECUS_ID. An empty string returns false at once.
                if (objDatasetLOV != null && stringProductID != null && stringCustomerID != "")
                {
                    // Single quotes are doubled because DataTable.Select reads them as string
                    // delimiters in its filter expression; for example, an ID of O'B becomes
                    // 'O''B'.
                    objDrProduct = objDatasetLOV.Tables["UserProducts"].Select("ID ='" + stringProductID.Replace("'", "''") + "' AND BECUS_ID ='" + (stringCustomerID ?? "").Replace("'", "''") + "'");

                    // Column names are derived from stringColumnName. For example, "LOT" needs an
                    // INV_BY_LOT column in WMS Settings and a LOT_FLAG column in UserProducts; if
                    // either is absent the method returns false.
                    if (objDrProduct != null && objDrProduct.Length > 0 && objDatasetSAP != null && objDatasetSAP.Tables.Contains("WMS Settings")
                        && objDatasetSAP.Tables["WMS Settings"].Columns.Contains("INV_BY_" + stringColumnName)
                        && objDatasetLOV.Tables["UserProducts"].Columns.Contains(stringColumnName + "_FLAG"))
                    {
                        // Only the first matching product row and the first WMS Settings row are
                        // read. An empty WMS Settings table throws here and ends in the catch
                        // block, which returns false.
                        if (objDrProduct[0][stringColumnName + "_FLAG"].ToString() == "Y" && objDatasetSAP.Tables["WMS Settings"].Rows[0]["INV_BY_" + stringColumnName].ToString() == "Y")
                        {
                            // When both values are "Y" the result is false. A "Y" on one side and
                            // "N" on the other gives true.
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception exception)
            {
                // Exceptions are shown and the method returns false, so callers receive the same
                // answer as when no row matches.
                ShowException(exception);
                return false;
            }
            finally
            {
                objDrProduct = null;
            }
        }

        /// <summary>
        /// Each code changes only the buttons listed in its case and leaves every other button as
        /// it was, so callers combine several calls to reach a full toolbar state. A code with no
        /// case changes nothing.
        /// </summary>
        public static void CtrlsEnabled(int intIndex)
        {
            System.Windows.Controls.ContentControl objContent = null;
            try
            {
                // Pages without a ContentControlToolBar are skipped.
                if (objPageCurrent != null
                    && (ContentControl)objPageCurrent.FindName("ContentControlToolBar") != null)//Change for if collabaration page does not have this control
                {
                    // A page with no Tag is treated like any other page. Only Tags starting with
                    // "FST0102" skip the toolbar change.
                    if (objPageCurrent.Tag == null
                        || (objPageCurrent.Tag != null && objPageCurrent.Tag.ToString().StartsWith("FST0102") == false))
                    {
                        // The buttons live in the control's template, so they are found with
                        // Template.FindName against this ContentControl rather than on the page.
                        // If a named button is missing, the as cast yields null, the assignment
                        // throws into the catch block, and buttons already set in that case keep
                        // their new state.
                        objContent = (ContentControl)objPageCurrent.FindName("ContentControlToolBar");

                        switch (intIndex)
                        {
                            // Code 0 enables Save and Add.
                            case 0:
                                (objContent.Template.FindName("btnSave", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;
                                (objContent.Template.FindName("btnAdd", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;
                                break;
                            // Enables only Delete. The enum value cannot equal any literal label
                            // here, because C# rejects duplicate case labels.
                            case (int)clsCtrlsEnabled.Delete:
                                (objContent.Template.FindName("btnDelete", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;
                                break;
                            // Code 2 disables only Delete.
                            case 2:
                                (objContent.Template.FindName("btnDelete", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                break;
                            // Code 3 enables Add and Delete.
                            case 3:
                                (objContent.Template.FindName("btnAdd", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;
                                (objContent.Template.FindName("btnDelete", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;
                                break;
                            // Code 4 disables Add and Delete.
                            case 4:
                                (objContent.Template.FindName("btnAdd", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                (objContent.Template.FindName("btnDelete", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                break;
                            // Code 5 disables Save, Delete, Add, Editor and List Value, and leaves
                            // navigation, sort and Find as they are.
                            case 5:
                                (objContent.Template.FindName("btnSave", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                (objContent.Template.FindName("btnDelete", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                (objContent.Template.FindName("btnAdd", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                (objContent.Template.FindName("btnEditor", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                (objContent.Template.FindName("btnListValue", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                break;
                            // Code 6 enables List Value and Editor.
                            case 6:
                                (objContent.Template.FindName("btnListValue", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;
                                (objContent.Template.FindName("btnEditor", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;
                                break;
                            // Code 7 disables List Value but enables Editor.
                            case 7:
                                (objContent.Template.FindName("btnListValue", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                (objContent.Template.FindName("btnEditor", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;
                                break;
                            // Enables Add, Save and Delete together.
                            case (int)clsCtrlsEnabled.ToolBar:
                                (objContent.Template.FindName("btnAdd", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;
                                (objContent.Template.FindName("btnSave", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;
                                (objContent.Template.FindName("btnDelete", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;
                                break;
                            // Code 9 disables Add, Save and Delete.
                            case 9:
                                (objContent.Template.FindName("btnAdd", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                (objContent.Template.FindName("btnSave", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                (objContent.Template.FindName("btnDelete", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                break;
                            // Code 10 enables Add.
                            case 10:
                                (objContent.Template.FindName("btnAdd", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;
                                break;
                            // Code 11 disables Add.
                            case 11:
                                (objContent.Template.FindName("btnAdd", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                break;
                            // Code 12 disables Delete, Add, the record navigation and sort
                            // buttons, Audit Trail and Next Block, and leaves Save enabled.
                            case 12:
                                (objContent.Template.FindName("btnDelete", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                (objContent.Template.FindName("btnAdd", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                (objContent.Template.FindName("btnFirst", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                (objContent.Template.FindName("btnPrevious", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                (objContent.Template.FindName("btnNext", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                (objContent.Template.FindName("btnLast", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                (objContent.Template.FindName("btnAscending", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                (objContent.Template.FindName("btnDescending", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                (objContent.Template.FindName("btnAuditTrial", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                (objContent.Template.FindName("btnNextBlock", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                break;
                            case 13:
                                (objContent.Template.FindName("btnListValue", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                (objContent.Template.FindName("btnEditor", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                break;
                            case 14:
                                (objContent.Template.FindName("btnEditor", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;
                                break;
                            // On FCL pages other than FCL1002 and FCL08 pages, Delete, Add and
                            // List Value are also disabled. For example, a Tag of "FCL0801"
                            // disables only the navigation and sort buttons.
                            case 15:

                                //Disable only option, In shortcut form as well as if there is no navigation

                                if (objPageCurrent.Tag != null
                                    && objPageCurrent.Tag.ToString().StartsWith("FCL")
                                    && !objPageCurrent.Tag.ToString().StartsWith("FCL1002")
                                    && !objPageCurrent.Tag.ToString().StartsWith("FCL08"))
                                {
                                    (objContent.Template.FindName("btnDelete", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                    (objContent.Template.FindName("btnAdd", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                    (objContent.Template.FindName("btnListValue", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                }

                                (objContent.Template.FindName("btnFirst", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                (objContent.Template.FindName("btnPrevious", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                (objContent.Template.FindName("btnNext", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                (objContent.Template.FindName("btnLast", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                (objContent.Template.FindName("btnAscending", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                (objContent.Template.FindName("btnDescending", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;

                                break;
                            case 16:

                                // Every FCL page re-enables Delete, Add and List Value here,
                                // including the FCL1002 and FCL08 pages that code 15 left alone.
                                if (objPageCurrent.Tag != null && objPageCurrent.Tag.ToString().StartsWith("FCL"))
                                {
                                    (objContent.Template.FindName("btnDelete", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;
                                    (objContent.Template.FindName("btnAdd", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;
                                    (objContent.Template.FindName("btnListValue", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;
                                }

                                (objContent.Template.FindName("btnFirst", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;
                                (objContent.Template.FindName("btnPrevious", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;
                                (objContent.Template.FindName("btnNext", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;
                                (objContent.Template.FindName("btnLast", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;
                                (objContent.Template.FindName("btnAscending", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;
                                (objContent.Template.FindName("btnDescending", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;

                                break;
                            // Code 17 disables Audit Trail.
                            case 17:
                                (objContent.Template.FindName("btnAuditTrial", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                break;
                            // Codes 18 and 19 both enable Audit Trail.
                            case 18:
                                (objContent.Template.FindName("btnAuditTrial", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;
                                break;
                            case 19:
                                (objContent.Template.FindName("btnAuditTrial", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;
                                break;
                            // Enables only Find.
                            case (int)clsCtrlsEnabled.FindHomeExitReport:
                                (objContent.Template.FindName("btnFind", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;
                                break;
                            // Code 21 disables Find.
                            case 21:
                                (objContent.Template.FindName("btnFind", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                break;
                            // Code 22 enables Save but disables Delete and Add.
                            case 22:
                                (objContent.Template.FindName("btnSave", objContent) as Evtaren.UserControls.GsButton).IsEnabled = true;
                                (objContent.Template.FindName("btnDelete", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                (objContent.Template.FindName("btnAdd", objContent) as Evtaren.UserControls.GsButton).IsEnabled = false;
                                break;

                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Errors such as a missing button in the template are shown and not rethrown, so
                // the toolbar may end up partly updated.
                ShowException(exception);
            }
            finally
            {
                objContent = null;
            }
        }

    }
}
