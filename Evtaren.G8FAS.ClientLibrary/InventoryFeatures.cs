using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace Evtaren.G8FAS.ClientLibrary
{
    /// <summary>
    /// DataGrid sorting by a click on a column header.
    /// </summary>
    public class InventoryFeatures
    {
        /// <summary>
        /// Sorts the grid's view by the clicked header's column: ascending on the first click,
        /// then the reverse of the column's current direction. Clicks outside a header change nothing.
        /// </summary>
        public void SortByHeader(DataGrid objDataGrid, object objSender, RoutedEventArgs objRoutedEventArgs)
        {
            DependencyObject objSource = objRoutedEventArgs.OriginalSource as DependencyObject;
            DataGridColumnHeader objHeader = null;
            try
            {
                while (objSource != null && objHeader == null)
                {
                    objHeader = objSource as DataGridColumnHeader;
                    objSource = VisualTreeHelper.GetParent(objSource);
                }
                if (objHeader != null && objHeader.Column != null && !string.IsNullOrEmpty(objHeader.Column.SortMemberPath) && objDataGrid.ItemsSource != null)
                {
                    CommonFunctions.SortGrid(objDataGrid, objHeader.Column, objHeader.Column.SortDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }
    }
}
