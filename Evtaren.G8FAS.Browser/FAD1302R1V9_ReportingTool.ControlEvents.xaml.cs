using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Evtaren.UserControls;
using Evtaren.G8FAS.ClientLibrary;
using Evtaren.G8FAS.ValidatationLibrary;

namespace Evtaren.G8FAS.Browser
{
    /// <summary>
    /// The handlers that FAD1302R1V9_ReportingTool.AttachHandlers.xaml.cs and the control builders attach.
    /// </summary>
    public partial class FAD1302R1V9_ReportingTool : Window
    {
        #region Report list
        /// <summary>
        /// Choosing a report in the list: its row becomes the selected report, the other rows are
        /// unmarked, and its parameter screen and column settings open. Check boxes of the other
        /// grids edit their own row and need nothing more here.
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            DataRowView objDataRowView;
            try
            {
                objDataRowView = sender is FrameworkElement ? (sender as FrameworkElement).DataContext as DataRowView : null;
                if (objDataRowView != null && objDataTableReports != null && objDataRowView.Row.Table == objDataTableReports
                    && (objDataRowView.Row != objDataRowSelecedRep || tabLevel4.Visibility != Visibility.Visible))
                {
                    objDataRowSelecedRep = objDataRowView.Row;
                    foreach (DataRow objDataRow in objDataTableReports.Rows)
                    {
                        objDataRow["Select"] = objDataRow == objDataRowSelecedRep ? "Y" : "N";
                    }
                    stringDetailID = null;
                    ChangeScreen();
                    ShowExcelSettings();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion

        #region Parameter fields
        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                CommonFunctions.GsTextBox_GotFocus(sender, e);
                // The value on entry is kept, so leaving the field can tell whether it changed.
                if (sender is TextBox)
                {
                    stringtxtPreviousValue = ((TextBox)sender).Text;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void TextBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                Cursor = Cursors.Wait;
                GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, e);
                // A parameter whose value changed empties the fields that depend on it.
                if (e.Handled == false && sender is GsTextBox && ((TextBox)sender).Text != stringtxtPreviousValue)
                {
                    ClearRelatedTextBox(sender);
                    stringtxtPreviousValue = ((TextBox)sender).Text;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            Cursor = Cursors.Wait;
            try
            {
                CommonFunctions.TextBox_KeyUp(sender, e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        #endregion

        #region Column settings
        /// <summary>
        /// Focus inside the column settings makes their grid the current one; focus leaving them
        /// ends the edit in progress, so the report reads what was typed.
        /// </summary>
        private void Grid_Focus(object sender, RoutedEventArgs e)
        {
            try
            {
                if (grdReportView.IsKeyboardFocusWithin)
                {
                    if (CommonFunctions.objDataGridCurrent != datagridLevel2)
                    {
                        CommonFunctions.objDataGridCurrent = datagridLevel2;
                        CommonFunctions.DataGrid_SelectionChanged();
                    }
                }
                else
                {
                    datagridLevel2.CommitEdit(DataGridEditingUnit.Row, true);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// A row of the column settings is dragged once the pointer, with the left button down,
        /// has moved past the system drag distance.
        /// </summary>
        private void DataGrid_MouseMove(object sender, MouseEventArgs e)
        {
            DataGridRow objDataGridRow;
            try
            {
                if (e.LeftButton != MouseButtonState.Pressed)
                {
                    doubleYposition = e.GetPosition(datagridLevel2).Y;
                }
                else if (Math.Abs(e.GetPosition(datagridLevel2).Y - doubleYposition) > SystemParameters.MinimumVerticalDragDistance)
                {
                    objDataGridRow = ItemsControl.ContainerFromElement(datagridLevel2, e.OriginalSource as DependencyObject) as DataGridRow;
                    if (objDataGridRow != null && objDataGridRow.Item is DataRowView && !objDataGridRow.IsEditing)
                    {
                        DragDrop.DoDragDrop(datagridLevel2, objDataGridRow.Item, DragDropEffects.Move);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// The dragged column goes before the column it is dropped on. Rows keep the order they
        /// were added in, so the dragged row and every row from the target on are added again in
        /// their new order; that order is the column order GetColumnNames sends with the report.
        /// </summary>
        private void DataGrid_Drop(object sender, DragEventArgs e)
        {
            DataRowView objDataRowViewSource;
            DataGridRow objDataGridRow;
            DataTable objDataTableColumns;
            DataRow[] objDataRowsToMove;
            object[] objItems;
            try
            {
                objDataRowViewSource = e.Data.GetData(typeof(DataRowView)) as DataRowView;
                objDataGridRow = ItemsControl.ContainerFromElement(datagridLevel2, e.OriginalSource as DependencyObject) as DataGridRow;
                objDataRowViewTarget = objDataGridRow != null ? objDataGridRow.Item as DataRowView : null;
                if (objDataRowViewSource != null && objDataRowViewTarget != null && objDataRowViewSource.Row != objDataRowViewTarget.Row)
                {
                    objDataTableColumns = objDataRowViewSource.Row.Table;
                    objDataRowsToMove = new DataRow[] { objDataRowViewSource.Row }.Concat(objDataTableColumns.Rows.Cast<DataRow>()
                        .Skip(objDataTableColumns.Rows.IndexOf(objDataRowViewTarget.Row)).Where(objDataRow => objDataRow != objDataRowViewSource.Row)).ToArray();
                    foreach (DataRow objDataRow in objDataRowsToMove)
                    {
                        objItems = objDataRow.ItemArray;
                        objDataTableColumns.Rows.Remove(objDataRow);
                        objDataTableColumns.Rows.Add(objItems);
                    }
                    ViewSortBy();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objDataRowViewTarget = null;
            }
        }

        /// <summary>
        /// The Select All boxes show or hide every column (chkbxSelect) or every sort column
        /// (chkbxSelect3) of the report.
        /// </summary>
        private void chkbxSelect_Click(object sender, RoutedEventArgs e)
        {
            string stringVisibility;
            try
            {
                stringVisibility = ((CheckBox)sender).IsChecked == true ? "Y" : "N";
                foreach (DataRow objDataRow in CommonFunctions.objDatasetTosave.Tables["t1"].Select(sender == chkbxSelect3 ? "TAG1 <> ''" : ""))
                {
                    objDataRow["VISIBILITY"] = stringVisibility;
                }
                ViewSortBy();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion

        #region Tabs
        /// <summary>
        /// Entering a tab ends the edit in progress in the current grid, so its table holds what
        /// was typed; entering the sort tab shows the sort columns as they now stand.
        /// </summary>
        private void Tabitem_PreviewGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                if (CommonFunctions.objDataGridCurrent != null)
                {
                    CommonFunctions.objDataGridCurrent.CommitEdit(DataGridEditingUnit.Row, true);
                }
                if (sender == tabitemLevel31 && CommonFunctions.objDataGridCurrent != datagridLevel3)
                {
                    ViewSortBy();
                    CommonFunctions.objDataGridCurrent = datagridLevel3;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void Tabitem_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Tabitem_PreviewGotKeyboardFocus(sender, null);
        }
        #endregion
    }
}
