/*
 * Handles focus, keyboard and mouse behaviour for the WPF DataGrids on data-entry pages. It also
 * builds a search filter from a row of grid cells and adds a footer row of column totals. The
 * methods share static state of CommonFunctions: the active grid objDataGridCurrent, the
 * remembered focus element objFrameworkElementFocus, the dataset objDatasetTosave (whose tables
 * "t" plus a level number back the level grids), and the user-settings dataset keyed by page Tag
 * and level. The focus methods and DataGridSearch walk a row the same way: get the selected item's
 * row container, find its DataGridCellsPresenter, then inspect each cell's content in column
 * order. The key and mouse handlers first let GsTextBox_PreviewLostKeyboardFocus veto the move
 * when a field was changed by typing, and only then change the selection and restore focus. Every
 * method catches exceptions, passes them to ShowException and returns normally.
 */
using System;
using System.Windows;
using System.Data;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Evtaren.G8FAS.Proxy.AccountsPayment;
using Evtaren.G8FAS.Proxy.AccountsReceipt;
using Evtaren.G8FAS.Proxy.AccountsSetup;

namespace Evtaren.G8FAS.ClientLibrary
{
    public partial class CommonFunctions
    {

        #region DataGrid

        /// <summary>
        /// Puts keyboard focus back on a cell of the selected row of objDataGridCurrent. If
        /// objFrameworkElementFocus has a Tag, the target is the cell whose GsTextBlock carries the
        /// same Tag. Otherwise it is the first GsTextBlock cell whose GsFieldType is DataGrid. The
        /// key handler calls it after it moves the selection up or down.
        /// </summary>
        public static void DataGridControlRetriveFocus()
        {
            System.Windows.Controls.DataGridRow objDataGridRow = null;
            System.Windows.Controls.Primitives.DataGridCellsPresenter objDataGridCellsPresenterSelected;
            System.Windows.Controls.DataGridCell objDataGridCell;
            System.Windows.Controls.ContentPresenter objContentPresenter;
            Evtaren.UserControls.GsTextBlock objGsTextBlock;

            try
            {
                // With no current grid the row stays null and the method does nothing.
                if (objDataGridCurrent != null)
                {
                    // ContainerFromItem returns null when the selected item has no generated row,
                    // for example when it is scrolled out of view. The null check below then skips
                    // the whole walk.
                    objDataGridRow = (System.Windows.Controls.DataGridRow)objDataGridCurrent.ItemContainerGenerator.ContainerFromItem(objDataGridCurrent.SelectedItem);
                }
                if (objDataGridRow != null && objDataGridRow != System.Windows.Data.CollectionView.NewItemPlaceholder)
                {
                    objDataGridCellsPresenterSelected = GetVisualChild<System.Windows.Controls.Primitives.DataGridCellsPresenter>(objDataGridRow);
                    if (objDataGridCellsPresenterSelected != null)
                    {
                        // Cells are visited in column order and the first match ends the loop, so
                        // column order decides which cell wins when several qualify. Indexes that
                        // give no cell container are skipped by the null check.
                        for (int intCellIndex = 0; intCellIndex <= objDataGridCellsPresenterSelected.Items.Count; intCellIndex++)
                        {
                            objDataGridCell = (System.Windows.Controls.DataGridCell)objDataGridCellsPresenterSelected.ItemContainerGenerator.ContainerFromIndex(intCellIndex);

                            if (objDataGridCell != null)
                            {
                                // GetCellContent gives the element shown in this column for the
                                // row. The "as" cast leaves the presenter null when that element
                                // is not a ContentPresenter.
                                objContentPresenter = objDataGridCell.Column.GetCellContent(objDataGridRow) as System.Windows.Controls.ContentPresenter;

                                objGsTextBlock = GetVisualChild<Evtaren.UserControls.GsTextBlock>(objContentPresenter);

                                // The check-box lookup is used only to find cells that hold
                                // neither a GsTextBlock nor a GsCheckBox.
                                Evtaren.UserControls.GsCheckBox objGsCheckBox = GetVisualChild<Evtaren.UserControls.GsCheckBox>(objContentPresenter);

                                if (objGsTextBlock != null)
                                {
                                    // When a focus element with a Tag is remembered, only a Tag
                                    // match can take focus. The DataGrid field-type fallback below
                                    // applies only when no such element or Tag exists.
                                    if (objFrameworkElementFocus != null && objFrameworkElementFocus.Tag != null)
                                    {
                                        if (objGsTextBlock.Tag.ToString() == objFrameworkElementFocus.Tag.ToString())
                                        {
                                            objDataGridCell.Focus();
                                            break;
                                        }
                                    }
                                    else if (objGsTextBlock.GsFieldType == Evtaren.UserControls.GsTextBlock._FieldType.DataGrid)
                                    {
                                        objDataGridCell.Focus();
                                        break;
                                    }
                                }
                                else if (objGsCheckBox == null & objGsTextBlock == null)
                                {
                                    // A cell with neither a GsTextBlock nor a GsCheckBox takes
                                    // focus at once. If such a cell comes before the Tag match, it
                                    // wins instead of that match.
                                    objDataGridCell.Focus();
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }

            finally
            {
                objDataGridRow = null;
                objDataGridCellsPresenterSelected = null;
                objDataGridCell = null;
                objContentPresenter = null;
                objGsTextBlock = null;
            }
        }

        /// <summary>
        /// Moves focus to the cell after the one whose GsTextBlock Tag equals stringName in the
        /// selected row of objDataGridCurrent. If no later cell qualifies, focus moves to the next
        /// element after the row. Example with cells A, B, C that are all plain GsTextBlocks and
        /// stringName "A": cell A arms boolFocus, cell B is then focused, and the loop stops.
        /// </summary>
        public static void DataGridControlRetriveFocus(String stringName)
        {
            System.Windows.Controls.DataGridRow objDataGridRow;
            System.Windows.Controls.Primitives.DataGridCellsPresenter objDataGridCellsPresenterSelected;
            System.Windows.Controls.DataGridCell objDataGridCell;
            System.Windows.Controls.ContentPresenter objContentPresenter;
            Evtaren.UserControls.GsTextBlock objGsTextBlock;
            Evtaren.UserControls.GsButton objGsButton;
            Evtaren.UserControls.GsCheckBox objGsCheckBox;
            // boolFocus arms once the named cell, or any cell without a GsTextBlock or GsButton,
            // has been passed. boolSucess records whether a cell was actually focused.
            bool boolFocus = false;
            bool boolSucess = false;

            try
            {
                // No null check is made on objDataGridCurrent here, unlike the parameterless
                // overload. A null grid therefore ends in the catch block.
                objDataGridRow = (System.Windows.Controls.DataGridRow)objDataGridCurrent.ItemContainerGenerator.ContainerFromItem(objDataGridCurrent.SelectedItem);
                if (objDataGridRow != null && objDataGridRow != System.Windows.Data.CollectionView.NewItemPlaceholder)
                {
                    objDataGridCellsPresenterSelected = GetVisualChild<System.Windows.Controls.Primitives.DataGridCellsPresenter>(objDataGridRow);
                    if (objDataGridCellsPresenterSelected != null)
                    {
                        for (int intCellIndex = 0; intCellIndex <= objDataGridCellsPresenterSelected.Items.Count; intCellIndex++)
                        {
                            objDataGridCell = (System.Windows.Controls.DataGridCell)objDataGridCellsPresenterSelected.ItemContainerGenerator.ContainerFromIndex(intCellIndex);

                            if (objDataGridCell != null)
                            {
                                objContentPresenter = objDataGridCell.Column.GetCellContent(objDataGridRow) as System.Windows.Controls.ContentPresenter;

                                objGsTextBlock = GetVisualChild<Evtaren.UserControls.GsTextBlock>(objContentPresenter);

                                if (objGsTextBlock != null)
                                {
                                    // The armed test runs before the Tag match on purpose. The
                                    // named cell itself is never focused, only a later one.
                                    // LinkButton and ListView text blocks are passed over, while
                                    // boolFocus stays armed.
                                    if (boolFocus == true && objGsTextBlock.GsFieldType != Evtaren.UserControls.GsTextBlock._FieldType.LinkButton
                                        && objGsTextBlock.GsFieldType != Evtaren.UserControls.GsTextBlock._FieldType.ListView)
                                    {
                                        objDataGridCell.Focus();
                                        boolSucess = true;
                                        break;
                                    }

                                    // A matching Tag only arms focus. The cell that is focused is
                                    // the next eligible one.
                                    if (objGsTextBlock.Tag.ToString() == stringName)
                                    {
                                        boolFocus = true;
                                    }
                                }
                                else
                                {
                                    // A GsCheckBox cell takes focus only when focus is already
                                    // armed.
                                    objGsCheckBox = GetVisualChild<Evtaren.UserControls.GsCheckBox>(objContentPresenter);
                                    if (objGsCheckBox != null)
                                    {
                                        if (boolFocus == true)
                                        {
                                            objDataGridCell.Focus();
                                            boolSucess = true;
                                            break;
                                        }
                                    }
                                    // Any cell without a GsTextBlock and without a GsButton arms
                                    // focus, whatever its name. So with cells X (a template cell),
                                    // A and B and stringName "A", X arms focus and A itself is
                                    // focused.
                                    objGsButton = GetVisualChild<Evtaren.UserControls.GsButton>(objContentPresenter);
                                    if (objGsButton == null)
                                    {
                                        boolFocus = true;
                                    }
                                }
                            }
                        }
                    }
                    // If the loop ends without focusing a cell, focus is handed to the next
                    // focusable element after the row, in tab order.
                    if (boolSucess == false)
                    {
                        objDataGridRow.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));

                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }

            finally
            {
                objDataGridRow = null;
                objDataGridCellsPresenterSelected = null;
                objDataGridCell = null;
                objContentPresenter = null;
                objGsTextBlock = null;
                objGsButton = null;
                objGsCheckBox = null;

            }

        }

        /// <summary>
        /// Same search as the stringName overload, but it works on the given grid instead of
        /// objDataGridCurrent. It therefore works on a grid that is not the active one.
        /// </summary>
        public static void DataGridControlRetriveFocus(string stringName, System.Windows.Controls.DataGrid objDataGridSelected)
        {
            System.Windows.Controls.DataGridRow objDataGridRow;
            System.Windows.Controls.Primitives.DataGridCellsPresenter objDataGridCellsPresenterSelected;
            System.Windows.Controls.DataGridCell objDataGridCell;
            System.Windows.Controls.ContentPresenter objContentPresenter;
            Evtaren.UserControls.GsTextBlock objGsTextBlock;
            Evtaren.UserControls.GsButton objGsButton;
            Evtaren.UserControls.GsCheckBox objGsCheckBox;
            bool boolFocus = false;
            bool boolSucess = false;

            try
            {
                // The row comes from objDataGridSelected's own SelectedItem, not from the shared
                // current grid.
                objDataGridRow = (System.Windows.Controls.DataGridRow)objDataGridSelected.ItemContainerGenerator.ContainerFromItem(objDataGridSelected.SelectedItem);
                if (objDataGridRow != null && objDataGridRow != System.Windows.Data.CollectionView.NewItemPlaceholder)
                {
                    objDataGridCellsPresenterSelected = GetVisualChild<System.Windows.Controls.Primitives.DataGridCellsPresenter>(objDataGridRow);
                    if (objDataGridCellsPresenterSelected != null)
                    {
                        for (int intCellIndex = 0; intCellIndex <= objDataGridCellsPresenterSelected.Items.Count; intCellIndex++)
                        {
                            objDataGridCell = (System.Windows.Controls.DataGridCell)objDataGridCellsPresenterSelected.ItemContainerGenerator.ContainerFromIndex(intCellIndex);

                            if (objDataGridCell != null)
                            {
                                objContentPresenter = objDataGridCell.Column.GetCellContent(objDataGridRow) as System.Windows.Controls.ContentPresenter;

                                objGsTextBlock = GetVisualChild<Evtaren.UserControls.GsTextBlock>(objContentPresenter);

                                if (objGsTextBlock != null)
                                {
                                    if (boolFocus == true && objGsTextBlock.GsFieldType != Evtaren.UserControls.GsTextBlock._FieldType.LinkButton
                                        && objGsTextBlock.GsFieldType != Evtaren.UserControls.GsTextBlock._FieldType.ListView)
                                    {
                                        objDataGridCell.Focus();
                                        boolSucess = true;
                                        break;
                                    }
                                    if (objGsTextBlock.Tag.ToString() == stringName)
                                    {
                                        boolFocus = true;
                                    }
                                }
                                else
                                {
                                    objGsCheckBox = GetVisualChild<Evtaren.UserControls.GsCheckBox>(objContentPresenter);
                                    if (objGsCheckBox != null)
                                    {
                                        if (boolFocus == true)
                                        {
                                            objDataGridCell.Focus();
                                            boolSucess = true;
                                            break;
                                        }
                                    }
                                    objGsButton = GetVisualChild<Evtaren.UserControls.GsButton>(objContentPresenter);
                                    if (objGsButton == null)
                                    {
                                        boolFocus = true;
                                    }
                                }
                            }
                        }
                    }
                    if (boolSucess == false)
                    {
                        objDataGridRow.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));

                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }

            finally
            {
                objDataGridRow = null;
                objDataGridCellsPresenterSelected = null;
                objDataGridCell = null;
                objContentPresenter = null;
                objGsTextBlock = null;
                objGsButton = null;
                objGsCheckBox = null;
            }

        }

        /// <summary>
        /// Builds a DataColumn-expression filter from the search cells of the selected row of
        /// objDataGridCurrent. Each non-empty cell adds one term ending in " AND ". Example: Tag
        /// NAME with text " ab'c " becomes "NAME LIKE 'ab''c%' AND ". The result always ends with "
        /// AND " once any term is added.
        /// </summary>
        public static void DataGridSearch(out String stringExpression)
        {
            // The out value starts empty, so the caller gets "" when the row, the presenter or
            // every cell yields nothing, and also when an exception is caught.
            stringExpression = "";
            try
            {
                System.Windows.Controls.DataGridRow objDataGridRow = (System.Windows.Controls.DataGridRow)objDataGridCurrent
                    .ItemContainerGenerator.ContainerFromItem(objDataGridCurrent.SelectedItem);

                if (objDataGridRow != null && objDataGridRow != System.Windows.Data.CollectionView.NewItemPlaceholder)
                {

                    System.Windows.Controls.Primitives.DataGridCellsPresenter objDataGridCellsPresenterSelected = GetVisualChild<System.Windows.Controls.Primitives.DataGridCellsPresenter>(objDataGridRow);

                    if (objDataGridCellsPresenterSelected != null)
                    {

                        for (int intCellIndex = 0; intCellIndex <= objDataGridCellsPresenterSelected.Items.Count; intCellIndex++)
                        {
                            System.Windows.Controls.DataGridCell objDataGridCell = (System.Windows.Controls.DataGridCell)objDataGridCellsPresenterSelected
                                .ItemContainerGenerator.ContainerFromIndex(intCellIndex);

                            if (objDataGridCell != null)
                            {
                                System.Windows.Controls.ContentPresenter objContentPresenter = objDataGridCell.Column
                                    .GetCellContent(objDataGridRow) as System.Windows.Controls.ContentPresenter;

                                // Only a GsTextBlock is looked up here, so objFieldControl is
                                // either that text block or null.
                                Object objFieldControl = GetVisualChild<Evtaren.UserControls.GsTextBlock>(objContentPresenter);

                                String stringDatetimeFormat;

                                #region tag

                                // A term is added only when the grid name starts with
                                // datagridLevelN and table tN of objDatasetTosave has a column
                                // named by the control's Tag. Example: grid datagridLevel3 and Tag
                                // QTY need column QTY in table t3.
                                if (objFieldControl != null && objFieldControl is Evtaren.UserControls.GsTextBlock)
                                {
                                    Evtaren.UserControls.GsTextBlock objGsTextBlock = objFieldControl as Evtaren.UserControls.GsTextBlock;
                                    if (
                                        (objDataGridCurrent.Name.StartsWith("datagridLevel2") == true && objDatasetTosave.Tables["t2"].Columns.Contains(objGsTextBlock.Tag.ToString()))
                                        ||
                                        (objDataGridCurrent.Name.StartsWith("datagridLevel3") == true && objDatasetTosave.Tables["t3"].Columns.Contains(objGsTextBlock.Tag.ToString()))
                                        ||
                                        (objDataGridCurrent.Name.StartsWith("datagridLevel4") == true && objDatasetTosave.Tables["t4"].Columns.Contains(objGsTextBlock.Tag.ToString()))
                                        ||
                                        (objDataGridCurrent.Name.StartsWith("datagridLevel5") == true && objDatasetTosave.Tables["t5"].Columns.Contains(objGsTextBlock.Tag.ToString()))
                                        ||
                                        (objDataGridCurrent.Name.StartsWith("datagridLevel6") == true && objDatasetTosave.Tables["t6"].Columns.Contains(objGsTextBlock.Tag.ToString()))
                                        ||
                                        (objDataGridCurrent.Name.StartsWith("datagridLevel7") == true && objDatasetTosave.Tables["t7"].Columns.Contains(objGsTextBlock.Tag.ToString()))
                                        ||
                                        (objDataGridCurrent.Name.StartsWith("datagridLevel8") == true && objDatasetTosave.Tables["t8"].Columns.Contains(objGsTextBlock.Tag.ToString()))
                                    )
                                    {
                                        // Right-aligned text blocks are treated as numeric and go
                                        // through the Convert branch below. All others are matched
                                        // as text.
                                        if (objGsTextBlock.TextAlignment != TextAlignment.Right)
                                        {
                                            // Text that starts or ends with % is used as the whole
                                            // pattern, so "%x" gives "NAME LIKE '%x' AND ". Single
                                            // quotes are doubled so the value stays inside the
                                            // quoted literal.
                                            if (objGsTextBlock.Text.Trim().StartsWith("%") || objGsTextBlock.Text.Trim().EndsWith("%"))
                                            {
                                                stringExpression = stringExpression + objGsTextBlock.Tag + " LIKE '" + objGsTextBlock.Text.Trim().Replace("'", "''") + "' AND ";
                                            }
                                            else if (objGsTextBlock.Text.Trim().Length > 0)
                                            {
                                                // Plain text gets a trailing % and so acts as a
                                                // prefix match. Blank text adds no term.
                                                stringExpression = stringExpression + objGsTextBlock.Tag + " LIKE '" + objGsTextBlock.Text.Trim().Replace("'", "''") + "%' AND ";
                                            }
                                        }
                                        else if (objGsTextBlock.Text.Trim().Length > 0)
                                        {
                                            // The numeric column is converted to System.String
                                            // before LIKE, so "12" gives "Convert(NAME,
                                            // System.String) Like '12%' AND ". A leading or
                                            // trailing % gets no special handling in this branch.
                                            stringExpression = stringExpression + "Convert(" + objGsTextBlock.Tag + ", System.String) Like '" + objGsTextBlock.Text.Trim().Replace("'", "''") + "%' AND ";
                                        }

                                    }
                                }
                                else if (objFieldControl != null && objFieldControl is Evtaren.UserControls.GsTextBox)
                                {
                                    // When the control is a GsTextBox, the same level and column
                                    // check applies. Here blank text still adds a term, and that
                                    // term matches any value.
                                    Evtaren.UserControls.GsTextBox objGsTextBox = objFieldControl as
                                        Evtaren.UserControls.GsTextBox;
                                    if (
                                        (objDataGridCurrent.Name.StartsWith("datagridLevel2") == true && objDatasetTosave.Tables["t2"].Columns.Contains(objGsTextBox.Tag.ToString()))
                                        ||
                                        (objDataGridCurrent.Name.StartsWith("datagridLevel3") == true && objDatasetTosave.Tables["t3"].Columns.Contains(objGsTextBox.Tag.ToString()))
                                        ||
                                        (objDataGridCurrent.Name.StartsWith("datagridLevel4") == true && objDatasetTosave.Tables["t4"].Columns.Contains(objGsTextBox.Tag.ToString()))
                                        ||
                                        (objDataGridCurrent.Name.StartsWith("datagridLevel5") == true && objDatasetTosave.Tables["t5"].Columns.Contains(objGsTextBox.Tag.ToString()))
                                        ||
                                        (objDataGridCurrent.Name.StartsWith("datagridLevel6") == true && objDatasetTosave.Tables["t6"].Columns.Contains(objGsTextBox.Tag.ToString()))
                                        ||
                                        (objDataGridCurrent.Name.StartsWith("datagridLevel7") == true && objDatasetTosave.Tables["t7"].Columns.Contains(objGsTextBox.Tag.ToString()))
                                        ||
                                        (objDataGridCurrent.Name.StartsWith("datagridLevel8") == true && objDatasetTosave.Tables["t8"].Columns.Contains(objGsTextBox.Tag.ToString()))
                                    )
                                    {
                                        // Number and Real text boxes are matched by string prefix
                                        // through Convert. Every other data type uses the text
                                        // LIKE rules above.
                                        if (objGsTextBox.GsDataType != Evtaren.UserControls.GsTextBox.ValidationTypes.Number &&
                                            objGsTextBox.GsDataType != Evtaren.UserControls.GsTextBox.ValidationTypes.Real)
                                        {
                                            if (objGsTextBox.Text.Trim().StartsWith("%") || objGsTextBox.Text.Trim().EndsWith("%"))
                                            {
                                                stringExpression = stringExpression + objGsTextBox.Tag + " LIKE '" + objGsTextBox.Text.Trim().Replace("'", "''") + "' AND ";
                                            }
                                            else
                                            {
                                                stringExpression = stringExpression + objGsTextBox.Tag + " LIKE '" + objGsTextBox.Text.Trim().Replace("'", "''") + "%' AND ";
                                            }
                                        }
                                        else
                                        {
                                            stringExpression = stringExpression + "Convert(" + objGsTextBox.Tag + ", System.String) Like '" + objGsTextBox.Text.Trim().Replace("'", "''") + "%' AND ";
                                        }
                                    }
                                }
                                else if (objFieldControl != null && objFieldControl is Evtaren.UserControls.GsDatePicker)
                                {
                                    // A GsDatePicker adds its term without the level and column
                                    // check.
                                    Evtaren.UserControls.GsDatePicker objGsDatePicker = objFieldControl as Evtaren.UserControls.GsDatePicker;
                                    try
                                    {
                                        // The date is formatted with the dataset Locale's short
                                        // date pattern, so it uses the same text form as
                                        // Convert(column, System.String) on that table.
                                        stringDatetimeFormat = objGsDatePicker.Value.Value.Date.ToString(objDatasetTosave.Locale.DateTimeFormat.ShortDatePattern);
                                    }
                                    catch (System.FormatException objExceptionFormat)
                                    {
                                        // If formatting throws FormatException, the picker's typed
                                        // text is used instead, with single quotes doubled.
                                        stringDatetimeFormat = null;
                                        objExceptionFormat = null;
                                    }

                                    #region grid search
                                    // Dates are matched as a string prefix of the converted
                                    // column.
                                    stringExpression = stringExpression + "Convert("
                                        + objGsDatePicker.Tag.ToString() + ", System.String) Like '" +
                                        (stringDatetimeFormat != null ? stringDatetimeFormat : objGsDatePicker.Text.Trim().Replace("'", "''")) + "%' AND ";
                                    #endregion grid search

                                }
                                #endregion tag
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        /// <summary>
        /// Commits the pending edit of the selected DataRowView row. If the commit changes the row
        /// state and GsControlUpdated.boolUpdate was already set, it marks the row with
        /// SetDataGridDMLIndicator and refreshes the layout. Selections that are not a DataRowView,
        /// such as the new-item placeholder, are ignored.
        /// </summary>
        public static void DataGrid_CellUpdate()
        {
            try
            {
                if (objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                {
                    String stringRowStateBefore;
                    DataRow objDatarowSelected;
                    bool boolUpdateBefore;
                    // The flag is read before EndEdit, so only its earlier value decides whether
                    // the indicator is set.
                    boolUpdateBefore = Evtaren.UserControls.GsControlUpdated.boolUpdate;

                    objDatarowSelected = ((DataRowView)objDataGridCurrent.SelectedItem).Row;
                    // The state is kept as text so that it can be compared after EndEdit.
                    stringRowStateBefore = objDatarowSelected.RowState.ToString();
                    // EndEdit moves the proposed values into the row, which is what makes the row
                    // state change.
                    objDatarowSelected.EndEdit();

                    // Example: an Unchanged row that was edited becomes Modified and passes this
                    // test. A row already Modified or Added keeps its state and is skipped, so the
                    // indicator is set once per state change.
                    if (objDatarowSelected.RowState != DataRowState.Unchanged && objDatarowSelected.RowState.ToString() != stringRowStateBefore)
                    {
                       if(boolUpdateBefore)
                       {
                           Evtaren.UserControls.GsControlUpdated.boolUpdate = true;
                           SetDataGridDMLIndicator(objDatarowSelected);
                           objDataGridCurrent.UpdateLayout(); 
                       }
                     
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }

        }

        /// <summary>
        /// Walks the cells of the given row and sets the background of each GsTextBlock to white,
        /// unless its GsBackgroundConvertion is true. Cells whose content is not a GsTextBlock are
        /// left as they are.
        /// </summary>
        public static void DataGridControlSelected(System.Windows.Controls.DataGridRow objDataGridRowSelected, bool boolCurrent)
        {
            System.Windows.Controls.Primitives.DataGridCellsPresenter objDataGridCellsPresenter;
            System.Windows.Controls.DataGridCell objDataGridCell;
            System.Windows.Controls.ContentPresenter objContentPresenter;
            Evtaren.UserControls.GsTextBlock objGsTextBlock;

            try
            {
                if (objDataGridRowSelected != null && objDataGridRowSelected != System.Windows.Data.CollectionView.NewItemPlaceholder)
                {
                    objDataGridCellsPresenter = GetVisualChild<System.Windows.Controls.Primitives.DataGridCellsPresenter>(objDataGridRowSelected);
                    if (objDataGridCellsPresenter != null)
                    {
                        for (int intCellIndex = 0; intCellIndex <= objDataGridCellsPresenter.Items.Count; intCellIndex++)
                        {

                            objDataGridCell = (System.Windows.Controls.DataGridCell)objDataGridCellsPresenter.ItemContainerGenerator.ContainerFromIndex(intCellIndex);

                            if (objDataGridCell != null)
                            {

                                objContentPresenter = objDataGridCell.Column.GetCellContent(objDataGridRowSelected) as System.Windows.Controls.ContentPresenter;

                                objGsTextBlock = GetVisualChild<Evtaren.UserControls.GsTextBlock>(objContentPresenter);

                                // Text blocks with GsBackgroundConvertion set keep their own
                                // background.
                                if (objGsTextBlock != null && objGsTextBlock.GsBackgroundConvertion == false)
                                {
                                    if (boolCurrent == true)
                                    {
                                        objGsTextBlock.Background = Brushes.White;
                                    }
                                    else
                                    {
                                        objGsTextBlock.Background = Brushes.White;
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
            }
            finally
            {
                objDataGridRowSelected = null;
                objDataGridCellsPresenter = null;
                objDataGridCell = null;
                objContentPresenter = null;
                objGsTextBlock = null;
            }
        }

        /// <summary>
        /// Preview key handler for objDataGridCurrent. It blocks F2 on the new-item row. It lets
        /// Up, Down and Return be vetoed when a field was changed by typing, and on Up and Down it
        /// moves the selection itself and then restores cell focus.
        /// </summary>
        public static void DataGrid_PreviewKeyDown(KeyEventArgs e)
        {

            try
            {
                
                if (e.Key == Key.F2)
                {
                    // F2 is the DataGrid key that starts editing a cell. Marking the event handled
                    // on the new-item placeholder row keeps editing from starting there.
                    if (objDataGridCurrent.CurrentItem == System.Windows.Data.CollectionView.NewItemPlaceholder)
                    {
                        e.Handled = true;
                    }
                }
                else if (e.Key == Key.Up && objDataGridCurrent.SelectedIndex > 0)
                {
                    // When the focused field was changed by typing, the bool returned by
                    // GsTextBox_PreviewLostKeyboardFocus becomes e.Handled. A true result cancels
                    // the move.
                    if (boolFieldChangeByKeyIn)
                    {
                        e.Handled = GsTextBox_PreviewLostKeyboardFocus(objFrameworkElementFocus);
                    }
                    if (e.Handled == false)
                    {
                        // The selection moves up by one. DataGridControlRetriveFocus then puts
                        // focus on the remembered field, or the default field, of the newly
                        // selected row.
                        objDataGridCurrent.SelectedIndex = objDataGridCurrent.SelectedIndex - 1;
                        DataGridControlRetriveFocus();
                    }
                }
                else if (e.Key == Key.Down && objDataGridCurrent.SelectedIndex <= objDataGridCurrent.Items.Count)
                {
                    // Same veto check as for Up. The row below is then selected and focused.
                    if (boolFieldChangeByKeyIn)
                    {
                        e.Handled = GsTextBox_PreviewLostKeyboardFocus(objFrameworkElementFocus);
                    }
                    if (e.Handled == false)
                    {
                        objDataGridCurrent.SelectedIndex = objDataGridCurrent.SelectedIndex + 1;
                        DataGridControlRetriveFocus();
                    }

                }
                else if ((e.Key == Key.Return))
                {
                    // Return runs only the veto check. If that check does not handle the key,
                    // Return reaches the grid as usual.
                    if (boolFieldChangeByKeyIn)
                    {
                        e.Handled = GsTextBox_PreviewLostKeyboardFocus(objFrameworkElementFocus);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }


        /// <summary>
        /// Preview mouse-down handler. It first lets a typed field veto the click. While the
        /// current item is the new-item placeholder, it then swallows clicks that land on that
        /// placeholder row, or on no row at all.
        /// </summary>
        public static void DataGrid_PreviewMouseButtonDown(Object sender, MouseButtonEventArgs e)
        {
            System.Windows.Controls.DataGridRow objDataGridRow = null;
            try
            {

                // Clicks inside a text box, detected by the TextBoxView type name, are not vetoed,
                // so the user can still click within the field being edited.
                if (boolFieldChangeByKeyIn == true && e.OriginalSource.GetType().FullName != "System.Windows.Controls.TextBoxView")
                {
                    e.Handled = GsTextBox_PreviewLostKeyboardFocus(objFrameworkElementFocus);
                }

                // Nothing more is done when the veto already handled the click or while boolFind
                // is set.
                if (e.Handled == false && boolFind == false)
                {
                    // Only clicks on a GsTextBlock or a Border are examined, and the row is found
                    // by walking up the visual tree from that element.
                    if (e.OriginalSource is Evtaren.UserControls.GsTextBlock || e.OriginalSource is System.Windows.Controls.Border)
                    {
                        if (e.OriginalSource is System.Windows.Controls.Border)
                        {
                            objDataGridRow = FindVisualParent<System.Windows.Controls.DataGridRow>(e.OriginalSource as System.Windows.Controls.Border);
                        }
                        else if (e.OriginalSource is Evtaren.UserControls.GsTextBlock)
                        {
                            objDataGridRow = FindVisualParent<System.Windows.Controls.DataGridRow>(e.OriginalSource as Evtaren.UserControls.GsTextBlock);
                        }
                        if (objDataGridCurrent.CurrentItem == System.Windows.Data.CollectionView.NewItemPlaceholder)
                        {
                            // Clicks on another real row pass through. Clicks on the placeholder
                            // row, or on an element with no row above it, are marked handled.
                            if (objDataGridRow == null || objDataGridRow.Item == System.Windows.Data.CollectionView.NewItemPlaceholder)
                            {
                                e.Handled = true;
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
                objDataGridRow = null;
            }

        }

        /// <summary>
        /// Adds a totals footer under a level grid. gridForTotal gets one column per DataGrid
        /// column, each sized to that column's ActualWidth. Each decimal setting with tag2 Y gets a
        /// bold text block bound to a computed TOTAL_ column. The footer's DataContext is the
        /// default view of table "t" plus stringLevel.
        /// </summary>
        public static void ControlForTotal(System.Windows.Controls.DataGrid objDataGridForTotal, System.Windows.Controls.Grid gridForTotal, String stringLevel)
        {
            int intTotalColumn = 0;
            try
            {
                // Without objDatasetTosave there is no table to total, so nothing is built.
                if (objDatasetTosave != null)
                {
                    // The columns and text blocks are built only while the footer holds two or
                    // fewer children, so a second call after totals were added does not add them
                    // again.
                    if (gridForTotal.Children.Count <= 2)
                    {
                        foreach (System.Windows.Controls.DataGridColumn objDataGridColumn in objDataGridForTotal.Columns)
                        {
                            intTotalColumn = intTotalColumn + 1;

                            System.Windows.Controls.ColumnDefinition objColumnDefinition = new System.Windows.Controls.ColumnDefinition();
                            // The counter starts at 1 for the first column, so the binding path
                            // uses index counter - 1. Example: the third column binds to
                            // Columns[2].ActualWidth of the grid named by ElementName.
                            System.Windows.Data.Binding objBindingWidth = new Binding("Columns[" + (intTotalColumn - 1).ToString() + "].ActualWidth");


                            objBindingWidth.ElementName = objDataGridForTotal.Name;
                            objColumnDefinition.SetBinding(ColumnDefinition.WidthProperty, objBindingWidth);
                            gridForTotal.ColumnDefinitions.Add(objColumnDefinition);
                            // The settings table is named page Tag + "Level" + stringLevel, and
                            // its rows are matched by the column's SortMemberPath. Example: page
                            // Tag P and level 2 look in table PLevel2.
                            System.Data.DataRow[] objDatarowsUserSetting = objDatasetUserSettings.Tables[
                                objPageCurrent.Tag.ToString() + "Level" + stringLevel].Select("ColumnName = '" +
                                objDataGridColumn.SortMemberPath + "'");

                            // Only a DECIMAL setting with tag2 Y gets a total text block. Other
                            // columns get just the width-bound column definition.
                            if (objDatarowsUserSetting.Length > 0
                                && objDatarowsUserSetting[0]["DataType"].ToString().ToUpper() == "DECIMAL"
                                && objDatarowsUserSetting[0]["tag2"].ToString().ToUpper() == "Y")
                            {
                                System.Windows.Controls.TextBlock objTextBlockTotal = new System.Windows.Controls.TextBlock();
                                // The binding path TOTAL_ + setting column name must resolve to the
                                // computed column added below, which is named from the same
                                // setting value.
                                Binding objBindingTotal = new Binding("TOTAL_" + objDatarowsUserSetting[0]["ColumnName"].ToString());


                                // The tag4 value picks the display converter for the total. An
                                // unknown tag4 leaves the binding without a converter, so the raw
                                // value is shown.
                                if (objDatarowsUserSetting[0]["tag4"].ToString().ToUpper() == "EXRATE")
                                {
                                    objBindingTotal.Converter = new Evtaren.UserControls.ListViewExrateValueConverter();
                                }
                                else if (objDatarowsUserSetting[0]["tag4"].ToString().ToUpper() == "WEIGHT")
                                {
                                    objBindingTotal.Converter = new Evtaren.UserControls.ListViewWeightValueConverter();
                                }
                                else if (objDatarowsUserSetting[0]["tag4"].ToString().ToUpper() == "VOLUME")
                                {
                                    objBindingTotal.Converter = new Evtaren.UserControls.ListViewVolumeValueConverter();
                                }
                                else if (objDatarowsUserSetting[0]["tag4"].ToString().ToUpper() == "QTY")
                                {
                                    objBindingTotal.Converter = new Evtaren.UserControls.ListViewQtyValueConverter();
                                }
                                else if (objDatarowsUserSetting[0]["tag4"].ToString().ToUpper() == "MONEY")
                                {
                                    objBindingTotal.Converter = new Evtaren.UserControls.ListViewMoneyValueConverter();
                                }
                                else if (objDatarowsUserSetting[0]["tag4"].ToString().ToUpper() == "UNIT")
                                {
                                    objBindingTotal.Converter = new Evtaren.UserControls.ListViewUnitPriceValueConverter();
                                }

                                // The binding has no source of its own. It resolves against the
                                // footer's DataContext, which is set at the end of this method.
                                objTextBlockTotal.SetBinding(System.Windows.Controls.TextBlock.TextProperty, objBindingTotal);
                                objTextBlockTotal.TextAlignment = System.Windows.TextAlignment.Right;
                                objTextBlockTotal.FontSize = 12;
                                objTextBlockTotal.SetValue(System.Windows.Controls.TextBlock.FontWeightProperty, System.Windows.FontWeights.Bold);
                                objTextBlockTotal.Margin = new System.Windows.Thickness(0, 2, -15, 0);
                                objTextBlockTotal.Foreground = Brushes.Black;

                                gridForTotal.Children.Add(objTextBlockTotal);
                                // The text block is placed in the footer column that lines up with
                                // its DataGrid column.
                                System.Windows.Controls.Grid.SetColumn(objTextBlockTotal, intTotalColumn - 1);
                            }
                        }
                    }
                    // Every tag2 Y setting is totalled here, whatever its DataType.
                    if (objDatasetUserSettings.Tables[objPageCurrent.Tag.ToString() + "Level" + stringLevel].Select("tag2 ='Y'").Length > 0)
                    {
                        foreach (System.Data.DataRow objDataRowUserSetting in objDatasetUserSettings.Tables[objPageCurrent.Tag.ToString() + "Level" + stringLevel].Select("tag2 ='Y'"))
                        {
                            String stringColumn = objDataRowUserSetting["ColumnName"].ToString();
                            // The column must exist in the level table, and a TOTAL_ column must
                            // not already exist. This keeps repeated calls from adding a duplicate
                            // column, which DataColumnCollection.Add would reject.
                            if (objDatasetTosave.Tables["t" + stringLevel].Columns.Contains(stringColumn) && !objDatasetTosave.Tables["t" + stringLevel].Columns.Contains("TOTAL_" + stringColumn))
                            {
                                // A Sum aggregate expression gives the same table-wide total in
                                // every row. Example: AMOUNT gets TOTAL_AMOUNT with the expression
                                // Sum(AMOUNT).
                                DataColumn objComputedColumnTotal = new DataColumn("TOTAL_" + stringColumn, System.Type.GetType("System.Decimal"), "Sum(" + stringColumn + ")");
                                objComputedColumnTotal.DefaultValue = 0;
                                objDatasetTosave.Tables["t" + stringLevel].Columns.Add(objComputedColumnTotal);
                            }

                        }
                        // A bottom margin of 21 leaves room for the footer below the grid. A
                        // margin that is already 20 or more is kept.
                        if (objDataGridForTotal.Margin.Bottom < 20)
                        {
                            objDataGridForTotal.Margin = new System.Windows.Thickness(2, 0, 2, 21);
                        }

                    }
                    // The DataContext is set last, after the TOTAL_ columns exist. Bindings
                    // against a collection view resolve on its current row, and because every row
                    // holds the same sum, any current row shows the total.
                    gridForTotal.DataContext = System.Windows.Data.CollectionViewSource.GetDefaultView(objDatasetTosave.Tables["t" + stringLevel]);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }

        }


        #endregion DataGrid

    }
}
