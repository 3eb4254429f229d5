/*
 * Adds dependency properties to WPF grid columns: a field-type marker on datagrid template
 * columns, and a database column name plus a localized caption on gridview columns. Each property
 * is registered once in its class's static constructor. The caption's change callback copies a
 * non-empty caption into the column Header.
 */
using System;
using System.Windows;
using System.Windows.Controls;
namespace Evtaren.UserControls
{
    /// <summary>
    /// Custom template column for a datagrid.
    /// It marks a column as mandatory, optional or read-only.
    /// </summary>
    public class GsDataGridTemplateColumn : DataGridTemplateColumn
    {
        public enum _FieldTypes { Mandatory, Optional, ReadOnly, Description, UserSettings, LOV, YesNoColumnTemplate };
        public _FieldTypes GsFieldTypes
        {
            get { return (_FieldTypes)GetValue(Field_Types); }
            set { SetValue(Field_Types, value); }
        }
        /// <summary>
        /// Registered without metadata, so an unset GsFieldTypes reads as the enum's first member,
        /// Mandatory.
        /// </summary>
        public static readonly DependencyProperty Field_Types;

        static GsDataGridTemplateColumn()
        {
            try
            {
                Field_Types = DependencyProperty.Register("GsFieldTypes", typeof(_FieldTypes), typeof(GsDataGridTemplateColumn));
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
    }


    /// <summary>
    /// Custom column for a gridview.
    /// It holds the database column name and a localized caption that becomes the column header.
    /// </summary>
    public class GsGridViewColumn : GridViewColumn
    {
        public string GsLocalization
        {
            get { return (string)GetValue(Localization_Value); }
            set { SetValue(Localization_Value, value); }
        }

        public static readonly DependencyProperty Localization_Value;
        /// <summary>
        /// Runs on every change of GsLocalization; an empty caption leaves the current Header
        /// untouched, so clearing the caption does not blank the header.
        /// </summary>
        private static void Localization_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GsGridViewColumn objGridViewColumn;
            try
            {
                objGridViewColumn = (GsGridViewColumn)d;
                if (objGridViewColumn.GsLocalization != "")
                {
                    objGridViewColumn.Header = objGridViewColumn.GsLocalization;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                objGridViewColumn = null;
            }
        }
        public string GsColumnName
        {
            get { return (string)GetValue(DataBaseColumn); }
            set { SetValue(DataBaseColumn, value); }
        }

        /// <summary>
        /// Registered without metadata, so GsColumnName defaults to null and has no change
        /// callback; setting it never touches Header.
        /// </summary>
        public static readonly DependencyProperty DataBaseColumn;
        static GsGridViewColumn()
        {
            try
            {
                DataBaseColumn = DependencyProperty.Register("GsColumnName", typeof(string), typeof(GsGridViewColumn));
                // The caption defaults to an empty string, binds two-way by default, and calls
                // Localization_Changed whenever its value changes.
                Localization_Value = DependencyProperty.Register("GsLocalization", typeof(string), typeof(GsGridViewColumn), 
                    new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, 
                    new PropertyChangedCallback(Localization_Changed)));
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
    }

}
