using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Evtaren.UserControls;

namespace Evtaren.G8FAS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region Toolbar

        /// <summary>
        /// The shared handler of every window's toolbar buttons and command bindings. The action
        /// is the button's name without "btn" (btnSave gives Save) or the command's name. The
        /// window's own Btn&lt;action&gt;_Click runs when it declares one; otherwise the action's
        /// window method (InsertNewRow, Save, DeleteRecord, ExportExcell, ImportExcell,
        /// SaveUserSettings) or the shared behaviour of the action (Attachment opens the
        /// attachments of the selected record).
        /// </summary>
        public static void CommonToolbar(object objSender, RoutedEventArgs objRoutedEventArgs)
        {
            Window objWindow;
            string stringAction;
            try
            {
                if (objRoutedEventArgs is ExecutedRoutedEventArgs && ((ExecutedRoutedEventArgs)objRoutedEventArgs).Command is RoutedCommand)
                {
                    stringAction = ToolbarAction(((RoutedCommand)((ExecutedRoutedEventArgs)objRoutedEventArgs).Command).Name);
                }
                else
                {
                    stringAction = ((FrameworkElement)objSender).Name.Remove(0, 3);
                }
                objWindow = objSender as Window;
                if (objWindow == null && objSender is DependencyObject)
                {
                    objWindow = Window.GetWindow((DependencyObject)objSender);
                }
                if (objWindow == null)
                {
                    objWindow = objPageCurrent;
                }

                if (objWindow != null && !InvokeWindowMethod(objWindow, "Btn" + stringAction + "_Click", objSender, objRoutedEventArgs))
                {
                    switch (stringAction)
                    {
                        case "Add":
                            InvokeWindowMethod(objWindow, "InsertNewRow", objSender, objRoutedEventArgs);
                            break;
                        case "Save":
                            InvokeWindowMethod(objWindow, "Save", objSender, objRoutedEventArgs);
                            break;
                        case "Delete":
                            InvokeWindowMethod(objWindow, "DeleteRecord", objSender, objRoutedEventArgs);
                            break;
                        case "Export":
                            InvokeWindowMethod(objWindow, "ExportExcell", objSender, objRoutedEventArgs);
                            break;
                        case "Import":
                            InvokeWindowMethod(objWindow, "ImportExcell", objSender, objRoutedEventArgs);
                            break;
                        case "UserSetting":
                            if (!InvokeWindowMethod(objWindow, "SaveUserSettings", objSender, objRoutedEventArgs))
                            {
                                UserSettings();
                            }
                            break;
                        case "Find":
                            if (!InvokeWindowMethod(objWindow, "BtnSearch_Click", objSender, objRoutedEventArgs))
                            {
                                Find(objWindow.FindName("grdContainer") as Grid);
                            }
                            break;
                        case "First":
                        case "Previous":
                        case "Next":
                        case "Last":
                            MoveRecord(stringAction);
                            break;
                        case "Ascending":
                            SortRecords(ListSortDirection.Ascending);
                            break;
                        case "Descending":
                            SortRecords(ListSortDirection.Descending);
                            break;
                        case "NextBlock":
                            MoveNextBlock(objWindow);
                            break;
                        case "ListValue":
                            if (objTextBoxCurrent != null)
                            {
                                GsTextBox_MouseDoubleClick(objTextBoxCurrent, null);
                            }
                            break;
                        case "Editor":
                            EditorWindow();
                            break;
                        case "AuditTrial":
                            if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView)
                            {
                                Audit1 objAudit = new Audit1();
                                objAudit._objDataRowView = (DataRowView)objDataGridCurrent.SelectedItem;
                                ShowWindow(objAudit);
                            }
                            break;
                        case "Attachment":
                            // The files of the selected record, kept on the server under the
                            // value of the id column its grid names (the grid's Tag).
                            if (objDataGridCurrent != null && objDataGridCurrent.Tag != null && objDataGridCurrent.SelectedItem is DataRowView)
                            {
                                Attachment objAttachment = new Attachment();
                                objAttachment._stringId = ((DataRowView)objDataGridCurrent.SelectedItem).Row[objDataGridCurrent.Tag.ToString()].ToString();
                                objAttachment._DataRowViewCurrent = (DataRowView)objDataGridCurrent.SelectedItem;
                                ShowWindow(objAttachment);
                            }
                            break;
                        case "Property":
                            ShowPropertyWindow(objFrameworkElementFocus);
                            break;
                        case "Help":
                            if (!ShowSingleWindow("ShortCutKeys1"))
                            {
                                ShortCutKeys objShortCutKeys = new ShortCutKeys();
                                objShortCutKeys._objCommandBindingCol = objWindow.CommandBindings;
                                ShowWindow(objShortCutKeys);
                            }
                            break;
                        case "Home":
                            objWindow.Close();
                            if (objWindowGateway != null && objWindowGateway != objWindow)
                            {
                                objWindowGateway.Activate();
                            }
                            break;
                        case "Close":
                            objWindow.Close();
                            break;
                    }
                }
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// A command may run only while the toolbar has its button (btn plus the action) enabled
        /// and shown, so keys do no more than the toolbar offers; a key whose command the toolbar
        /// lacks goes on to the window (e.g. the field copy key).
        /// </summary>
        public static bool CanExecute(RoutedCommand objRoutedCommand, ToolBar objToolBar)
        {
            FrameworkElement objButton;
            try
            {
                if (objToolBar == null || objRoutedCommand == null)
                {
                    return false;
                }
                objButton = LogicalTreeHelper.FindLogicalNode(objToolBar, "btn" + ToolbarAction(objRoutedCommand.Name)) as FrameworkElement;
                return objButton != null && objButton.IsEnabled && objButton.Visibility == Visibility.Visible;
            }
            catch (Exception exception)
            {
                ShowException(exception);
                return false;
            }
        }

        /// <summary>
        /// Notes on key down whether the key is a shortcut: a window key (property, shortcut,
        /// editor, clone, field copy) or a gesture of the window's commands. The key up of a
        /// shortcut then does not count as typing into the field (TextBox_KeyUp). The clone key
        /// duplicates the earlier record into the new row and the field copy key copies the
        /// field's value from the row above (the property, editor and shortcut keys act on key up).
        /// </summary>
        public static void CheckShortcutKey(KeyEventArgs objKeyEventArgs)
        {
            Window objWindow;
            Key objKey;
            try
            {
                boolShortcutKey = true;
                objKey = objKeyEventArgs.Key == Key.System ? objKeyEventArgs.SystemKey : objKeyEventArgs.Key;
                if (objKey == objPropertyKey || objKey == objShortcutKey || objKey == objEditorKey || objKey == objCloneKey || objKey == objFeildCopyKey)
                {
                    boolShortcutKey = false;
                    if (objKey == objCloneKey)
                    {
                        DulicateRecord();
                    }
                    else if (objKey == objFeildCopyKey)
                    {
                        DulicateFeildValue();
                    }
                }
                else
                {
                    objWindow = objKeyEventArgs.OriginalSource is DependencyObject ? Window.GetWindow((DependencyObject)objKeyEventArgs.OriginalSource) : null;
                    if (objWindow == null)
                    {
                        objWindow = objPageCurrent;
                    }
                    if (objWindow != null)
                    {
                        foreach (CommandBinding objCommandBinding in objWindow.CommandBindings)
                        {
                            if (objCommandBinding.Command is RoutedCommand)
                            {
                                foreach (InputGesture objInputGesture in ((RoutedCommand)objCommandBinding.Command).InputGestures)
                                {
                                    if (objInputGesture.Matches(objWindow, objKeyEventArgs))
                                    {
                                        boolShortcutKey = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// The toolbar action of a command: the command's name, where the WPF commands' names
        /// differ from the toolbar's.
        /// </summary>
        private static string ToolbarAction(string stringCommandName)
        {
            switch (stringCommandName)
            {
                case "New": return "Add";
                case "SaveAs": return "Save";
                case "Open": return "Search";
                case "FirstPage": return "First";
                case "PreviousPage": return "Previous";
                case "NextPage": return "Next";
                case "LastPage": return "Last";
                case "Print": return "Report";
                case "PrintPreview": return "Report";
                case "Properties": return "Property";
                case "BrowseHome": return "Home";
                case "BrowseBack": return "Close";
                default: return stringCommandName;
            }
        }

        /// <summary>
        /// Runs the method of that name that the window's own class declares, passing the sender
        /// and event when it takes them. False when the window has no such method.
        /// </summary>
        private static bool InvokeWindowMethod(Window objWindow, string stringMethodName, object objSender, RoutedEventArgs objRoutedEventArgs)
        {
            MethodInfo objMethodInfo = objWindow.GetType().GetMethod(stringMethodName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (objMethodInfo == null)
            {
                return false;
            }
            objMethodInfo.Invoke(objWindow, objMethodInfo.GetParameters().Length == 0 ? null : new object[] { objSender, objRoutedEventArgs });
            return true;
        }

        /// <summary>
        /// Selects the first, previous, next or last row of the current grid.
        /// </summary>
        private static void MoveRecord(string stringAction)
        {
            int intCount, intIndex;
            if (objDataGridCurrent == null)
            {
                return;
            }
            intCount = objDataGridCurrent.Items.Count;
            if (intCount > 0 && objDataGridCurrent.Items[intCount - 1] == System.Windows.Data.CollectionView.NewItemPlaceholder)
            {
                intCount--;
            }
            if (intCount == 0)
            {
                return;
            }
            intIndex = objDataGridCurrent.SelectedIndex;
            switch (stringAction)
            {
                case "First": intIndex = 0; break;
                case "Previous": intIndex = Math.Max(intIndex - 1, 0); break;
                case "Next": intIndex = Math.Min(intIndex + 1, intCount - 1); break;
                case "Last": intIndex = intCount - 1; break;
            }
            objDataGridCurrent.SelectedIndex = intIndex;
            objDataGridCurrent.ScrollIntoView(objDataGridCurrent.SelectedItem);
        }

        /// <summary>
        /// Sorts the current grid by its current column (else its first sortable column).
        /// </summary>
        private static void SortRecords(ListSortDirection objListSortDirection)
        {
            DataGridColumn objDataGridColumn;
            if (objDataGridCurrent == null || objDataGridCurrent.ItemsSource == null)
            {
                return;
            }
            objDataGridColumn = objDataGridCurrent.CurrentColumn;
            if (objDataGridColumn == null || string.IsNullOrEmpty(objDataGridColumn.SortMemberPath))
            {
                objDataGridColumn = null;
                foreach (DataGridColumn objColumn in objDataGridCurrent.Columns)
                {
                    if (!string.IsNullOrEmpty(objColumn.SortMemberPath))
                    {
                        objDataGridColumn = objColumn;
                        break;
                    }
                }
            }
            if (objDataGridColumn != null)
            {
                SortGrid(objDataGridCurrent, objDataGridColumn, objListSortDirection);
            }
        }

        /// <summary>
        /// Sorts the grid's rows by the column in that direction and marks the column's header
        /// (the toolbar's sort buttons and a click on a header).
        /// </summary>
        internal static void SortGrid(DataGrid objDataGrid, DataGridColumn objDataGridColumn, ListSortDirection objListSortDirection)
        {
            objDataGrid.Items.SortDescriptions.Clear();
            objDataGrid.Items.SortDescriptions.Add(new SortDescription(objDataGridColumn.SortMemberPath, objListSortDirection));
            foreach (DataGridColumn objColumn in objDataGrid.Columns)
            {
                objColumn.SortDirection = null;
            }
            objDataGridColumn.SortDirection = objListSortDirection;
        }

        /// <summary>
        /// Moves to the grid of the next level (datagridLevelN+1), or back to level 1 after the
        /// last shown one.
        /// </summary>
        private static void MoveNextBlock(Window objWindow)
        {
            DataGrid objDataGridNext = null;
            int intLevel;
            if (objDataGridCurrent != null && int.TryParse(objDataGridCurrent.Name.Replace("datagridLevel", "").Substring(0, 1), out intLevel))
            {
                objDataGridNext = objWindow.FindName("datagridLevel" + (intLevel + 1)) as DataGrid;
            }
            if (objDataGridNext == null || !objDataGridNext.IsVisible)
            {
                objDataGridNext = objWindow.FindName("datagridLevel1") as DataGrid;
            }
            if (objDataGridNext != null)
            {
                objDataGridCurrent = objDataGridNext;
                objDataGridCurrent.Focus();
                DataGridControlFocus();
            }
        }

        #endregion

        #region Windows

        /// <summary>
        /// Shows a window over the current page (its owner unless it has one) and returns when it
        /// is closed, so the caller reads what the window chose (the list-of-values window's row,
        /// the field's new text) and puts the focus back afterwards.
        /// </summary>
        public static void ShowWindow(Window objWindow)
        {
            try
            {
                if (objWindow.Owner == null && objPageCurrent != null && objPageCurrent != objWindow && objPageCurrent.IsLoaded)
                {
                    objWindow.Owner = objPageCurrent;
                }
                objWindow.ShowDialog();
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Brings the open window of that name to the front. False when none is open, so the
        /// caller opens a new one.
        /// </summary>
        public static bool ShowSingleWindow(string stringWindowName)
        {
            try
            {
                foreach (Window objWindow in Application.Current.Windows)
                {
                    if (objWindow.Name == stringWindowName)
                    {
                        if (objWindow.WindowState == WindowState.Minimized)
                        {
                            objWindow.WindowState = WindowState.Normal;
                        }
                        objWindow.Show();
                        objWindow.Activate();
                        return true;
                    }
                }
                return false;
            }
            catch (Exception exception)
            {
                ShowException(exception);
                return false;
            }
        }

        /// <summary>
        /// True when a double click landed on a row of a grid or list, not on a header, a scroll
        /// bar or empty space.
        /// </summary>
        public static bool CheckDoubleClick(MouseButtonEventArgs objMouseButtonEventArgs)
        {
            DependencyObject objSource = objMouseButtonEventArgs.OriginalSource as DependencyObject;
            try
            {
                while (objSource != null)
                {
                    if (objSource is DataGridColumnHeader || objSource is GridViewColumnHeader || objSource is ScrollBar)
                    {
                        return false;
                    }
                    if (objSource is DataGridRow || objSource is ListBoxItem)
                    {
                        return true;
                    }
                    objSource = objSource is Visual ? VisualTreeHelper.GetParent(objSource) : LogicalTreeHelper.GetParent(objSource);
                }
                return false;
            }
            catch (Exception exception)
            {
                ShowException(exception);
                return false;
            }
        }

        /// <summary>
        /// Opens the text editor on the current text box; its OK writes the text back to the box
        /// and the box's binding.
        /// </summary>
        public static void EditorWindow()
        {
            TextEditor objTextEditor;
            GsTextBox objGsTextBox = objTextBoxCurrent;
            try
            {
                if (objGsTextBox != null && !ShowSingleWindow("wndEditor"))
                {
                    objTextEditor = new TextEditor();
                    objTextEditor._objTextbox = objGsTextBox;
                    objTextEditor.delLoadText = delegate(string stringText)
                    {
                        objGsTextBox.Text = stringText;
                        if (objGsTextBox.GetBindingExpression(TextBox.TextProperty) != null)
                        {
                            objGsTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                        }
                        objGsTextBox.Focus();
                    };
                    ShowWindow(objTextEditor);
                }
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Opens the properties window of a field (text box, date picker, check box or radio
        /// button).
        /// </summary>
        public static void ShowPropertyWindow(object objSender)
        {
            ControlProperties objControlProperties;
            try
            {
                if (objSender is GsTextBox || objSender is GsDatePicker || objSender is CheckBox || objSender is RadioButton)
                {
                    objControlProperties = new ControlProperties();
                    objControlProperties.objControl = objSender;
                    ShowWindow(objControlProperties);
                }
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        #endregion

        #region Clearing

        /// <summary>
        /// Clears the state of the page being left: its data sets, current grid, fields and
        /// edit flags.
        /// </summary>
        public static void ClearValue()
        {
            try
            {
                objDatasetTosave = null;
                objDatasetTodelete = null;
                objDatasetDefault = null;
                objDatasetFindcopy = null;
                objDataSetFindCone = null;
                objNameValueCollection = null;
                objDataGridCurrent = null;
                objTextBoxCurrent = null;
                objGsTextBoxDescription = null;
                objFrameworkElementFocus = null;
                objDataRowCurrent = null;
                objDataRowNew = null;
                stringDuplicateRecord = null;
                stringValidation = null;
                stringLostFocusValue = null;
                stringPreviousValue = null;
                stringRemoveChildValue = null;
                boolSetFieldProtected = false;
                boolFieldChangeByKeyIn = false;
                boolFind = false;
                GsControlUpdated.boolUpdate = false;
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Clears what one screen hands the next: the search selection, expression and find
        /// state. The search screens keep them for the page they return to.
        /// </summary>
        public static void ClearValues()
        {
            try
            {
                stringID = null;
                stringSrchItemID = null;
                objDataRowSearch = null;
                objDataRowSrchItem = null;
                intSrchItemIdex = 0;
                intSrchPageNo = 0;
                stringSrchExpression = "";
                stringExcelPrintExpression = "";
                stringTrackingSelection = null;
                boolTracking = false;
                boolNavigation = false;
                boolFind = false;
                objDatasetFindcopy = null;
                objDataSetFindCone = null;
                objDatasetToFind = null;
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Clears everything the session loaded (settings, rules, localization, lists of values
        /// and the pages' state) when the gateway closes or the business unit changes. The
        /// sign-in itself (user, business unit) stays; ConnectionClose ends it.
        /// </summary>
        public static void ClearApplicationValues()
        {
            try
            {
                ClearValue();
                ClearValues();
                objDatasetSAP = null;
                objDatasetLOV = null;
                objDatasetLocalization = null;
                objDatasetUserSettings = null;
                objDatasetAllRules = null;
                objDataRowRules = null;
                objDatasetAppDefault.Clear();
                objDataTableWMSSettings = null;
                objServerTimeZoneInfo = null;
                objPageCurrent = null;
                objPageToreturn = null;
                objUIElementCollection = null;
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        #endregion
    }
}
