using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Evtaren.UserControls
{
    /// <summary>
    /// Shared static state for the controls. boolUpdate is the shared unsaved-changes flag: the Gs
    /// controls raise it on user edits, the screens clear it after load and save, and it is visible
    /// to every control in the process.
    /// </summary>
    public class GsControlUpdated
    {


        #region Members
        public static bool boolUpdate;
        public static int intDigit = 5;
        public static int intNumberDigit = 5;
        public static string stringFontName = "Arial";
        public static double doubleFontSize = 9;


        /// <summary>
        /// This members are used for locating the grid cell
        /// </summary>
        private static Border objBorder;
        private static GridViewRowPresenter objGridViewRowPresenter;
        private static ContentPresenter objContentPresenter;
        private static StackPanel objStackPanel;
        private static ListViewItem objListviewitem;
        #endregion

        #region Grid Cell
        /// <summary>
        /// Returns the GsTextBox in the last column of a ListView row. Up and Down move the
        /// selection one row and use the new row; Tab and any other key use the selected row. The
        /// expected tree is ListViewItem, Border, GridViewRowPresenter, then the last column's
        /// ContentPresenter, whose template holds a named StackPanel with the text box as its
        /// second child.
        /// </summary>
        public static GsTextBox ReturnCell(ListView objListView, System.Windows.Input.KeyEventArgs e)
        {
            try
            {
                objListviewitem = (ListViewItem)objListView.ItemContainerGenerator.ContainerFromIndex(objListView.SelectedIndex);
                if (e.Key == System.Windows.Input.Key.Up)
                {
                    // On the first row, Up keeps the selected row taken above.
                    if (objListView.SelectedIndex != 0)
                    {
                        // ContainerFromIndex returns null for a row that has not been generated.
                        // The tree walk below then throws and ends in the catch.
                        objListviewitem = (ListViewItem)objListView.ItemContainerGenerator.ContainerFromIndex(objListView.SelectedIndex - 1);
                        objListView.SelectedIndex = objListView.SelectedIndex - 1;
                    }
                }
                else if (e.Key == System.Windows.Input.Key.Down)
                {
                    if (objListView.SelectedIndex != (objListView.Items.Count - 1))
                    {
                        objListviewitem = (ListViewItem)objListView.ItemContainerGenerator.ContainerFromIndex(objListView.SelectedIndex + 1);
                        objListView.SelectedIndex = objListView.SelectedIndex + 1;
                    }
                }

                objBorder = (Border)VisualTreeHelper.GetChild(objListviewitem, 0);
                objGridViewRowPresenter = (GridViewRowPresenter)VisualTreeHelper.GetChild(objBorder, 0);
                objContentPresenter = (ContentPresenter)VisualTreeHelper.GetChild(objGridViewRowPresenter, (objGridViewRowPresenter.Columns.Count - 1));

                // LoadContent builds a throwaway copy of the template only to read the
                // StackPanel's name. FindName then locates that panel in the template instance
                // applied to this presenter, so the panel must have a name.
                objStackPanel = (StackPanel)VisualTreeHelper.GetChild(objContentPresenter.ContentTemplate.LoadContent(), 0);
                objStackPanel = (StackPanel)objContentPresenter.ContentTemplate.FindName(objStackPanel.Name, objContentPresenter);

                // Yields null if the second child is not a GsTextBox. Fewer than two children
                // throws and is caught.
                return objStackPanel.Children[1] as GsTextBox;

            }
            catch (Exception ex)
            {
                // Every failure returns null, so callers must handle a null cell.
                MessageBox.Show(ex.Message.ToString());
                return null;
            }
            finally
            {
                objBorder = null;
                objGridViewRowPresenter = null;
                objContentPresenter = null;
                objStackPanel = null;
            }
        }

        #endregion
    }


}
