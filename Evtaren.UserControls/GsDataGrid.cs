/*
 * A DataGrid that carries four extra Gs-named dependency properties: a row detail style name, an
 * index number, filter columns and a child flag. None has a change callback, so setting one only
 * stores the value. Each binds two-way by default and is marked for the navigation journal.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Evtaren.UserControls
{
    public class GsDataGrid : DataGrid
    {
        #region Dependency Property Integration
        public static readonly DependencyProperty RowDetailStyle;
        public static readonly DependencyProperty IndexNumber;
        public static readonly DependencyProperty FilterColumns;
        public static readonly DependencyProperty HasChild;
        #endregion

        #region Constructor
        /// <summary>
        /// Registration runs once per type. The registered names start with Gs and match the
        /// wrapper property names below, so XAML and bindings can resolve them.
        /// </summary>
        static GsDataGrid()
        {
            try
            {
                RowDetailStyle = DependencyProperty.Register("GsRowDetailStyle", typeof(string), typeof(GsDataGrid), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal));
                // Defaults to 1, not 0, when nothing sets it.
                IndexNumber = DependencyProperty.Register("GsIndexNumber", typeof(int), typeof(GsDataGrid), new FrameworkPropertyMetadata(1, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal));
                FilterColumns = DependencyProperty.Register("GsFilterColumns", typeof(string), typeof(GsDataGrid), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal));
                HasChild = DependencyProperty.Register("GsHasChild", typeof(bool), typeof(GsDataGrid), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal));

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Extended Property Integration
        /// <summary>
        /// Get and set RowDetail style name
        /// </summary>
        public string GsRowDetailStyle
        {
            // The casts rely on the registered types, and a read returns string.Empty until a
            // value is set.
            get { return (string)GetValue(RowDetailStyle); }
            set { SetValue(RowDetailStyle, value); }
        }

        public int GsIndexNumber
        {
            get { return (int)GetValue(IndexNumber); }
            set { SetValue(IndexNumber, value); }
        }

        /// <summary>
        /// Get and set the columns to filter on a particular condition
        /// </summary>
        public string GsFilterColumns
        {
            get { return (string)GetValue(FilterColumns); }
            set { SetValue(FilterColumns, value); }
        }

        /// <summary>
        /// Defaults to false. Like the others it is only stored and does not change the grid's own
        /// behaviour.
        /// </summary>
        public bool GsHasChild
        {
            get { return (bool)GetValue(HasChild); }
            set { SetValue(HasChild, value); }
        }
        #endregion

    }
}
