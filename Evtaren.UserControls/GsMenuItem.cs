/*
 * A MenuItem whose Gs properties feed its display. Setting GsLocalization, GsFontName or
 * GsFontSize runs a static change callback that copies the value onto Header, FontFamily or
 * FontSize. Callbacks run only when a value changes, so the defaults of empty strings and 11.0
 * leave the inherited header and font untouched. Each callback shows any exception in a message
 * box instead of passing it to the caller.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Evtaren.UserControls
{
    public class GsMenuItem : MenuItem
    {
        #region Members

        #region Dependency Members
        public static readonly DependencyProperty Localization_Value;
        public static readonly DependencyProperty Font_Name;
        public static readonly DependencyProperty Font_Size;
        #endregion


       #endregion

        #region Constructor
        /// <summary>
        /// All three properties bind two-way by default, so a bound source receives values set on
        /// the menu item.
        /// </summary>
        static GsMenuItem()
        {
            Localization_Value = DependencyProperty.Register("GsLocalization", typeof(string), typeof(GsMenuItem), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, Localization_Changed));
            Font_Name = DependencyProperty.Register("GsFontName", typeof(string), typeof(GsMenuItem), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, FontName_Changed));
            Font_Size = DependencyProperty.Register("GsFontSize", typeof(double), typeof(GsMenuItem), new FrameworkPropertyMetadata(11.0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, FontSize_Changed));

        }
        #endregion

        #region Property



        /// <summary>
        /// Get and set LocalizationString name
        /// </summary>
        public string GsLocalization
        {
            get { return (string)GetValue(Localization_Value); }
            set { SetValue(Localization_Value, value); }
        }
        public string GsFontName
        {
            get { return (string)GetValue(Font_Name); }
            set { SetValue(Font_Name, value); }
        }
        public Double GsFontSize
        {
            get { return (double)GetValue(Font_Size); }
            set { SetValue(Font_Size, value); }
        }
        #endregion

        #region Event Handler

        /// <summary>
        /// An empty string is skipped, so clearing GsLocalization from Save to an empty string
        /// leaves the header showing Save.
        /// </summary>
        private static void Localization_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GsMenuItem objMenuItem;
            try
            {
                // The cast holds because the callback is registered only for GsMenuItem.
                objMenuItem = (GsMenuItem)d;
                if (objMenuItem.GsLocalization != "")
                {
                    objMenuItem.Header = objMenuItem.GsLocalization;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                objMenuItem = null;
            }
        }

        private static void FontName_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GsMenuItem objMenuItem;
            try
            {
                objMenuItem = (GsMenuItem)d;
                if (objMenuItem.GsFontName != "")
                {
                    // The font family is rebuilt from the name on each change. An empty name is
                    // skipped, and the last family stays.
                    objMenuItem.FontFamily = new System.Windows.Media.FontFamily(objMenuItem.GsFontName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                objMenuItem = null;
            }
        }

        private static void FontSize_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GsMenuItem objMenuItem;
            try
            {
                objMenuItem = (GsMenuItem)d;
                // A double's text is never empty, so this check always passes and every change,
                // for example 11.0 to 14.0, is copied to FontSize.
                if (objMenuItem.GsFontSize.ToString() != "")
                {
                    objMenuItem.FontSize = objMenuItem.GsFontSize;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                objMenuItem = null;
            }
        }

        #endregion
    }
}
