/*
 * Extends the WPF Button with dependency properties whose change callbacks copy their values onto
 * the inherited Content, FontFamily and FontSize. The static constructor registers six properties,
 * and three of them carry a callback. Each callback casts the sender back to GsButton, reads the
 * new value through its wrapper and writes it to the built-in property. Any exception is shown in
 * a message box and does not propagate. GsHyphenEnabled only shapes the localization callback's
 * output, and GsCommonWnd and GsCommonWndID just store values.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Evtaren.UserControls
{
    public class GsButton : Button
    {
        static GsButton()
        {
            // Two-way binding by default means a plain binding on GsLocalization writes back to
            // its source. The callback runs only when the value differs from the previous one,
            // starting from the empty default.
            Localization_Value = DependencyProperty.Register("GsLocalization", typeof(string), typeof(GsButton),
                 new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, Localization_Changed));
            // Registered without metadata, so the flag defaults to false and has no callback of
            // its own.
            Check_Hyphen = DependencyProperty.Register("GsColonEnabled", typeof(bool), typeof(GsButton));
            Font_Name = DependencyProperty.Register("GsFontName", typeof(string), typeof(GsButton), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, FontName_Changed));
            // The default of 11 is never pushed to FontSize, because the callback runs only on a
            // change. The button keeps its inherited size until GsFontSize is set to some other
            // value.
            Font_Size = DependencyProperty.Register("GsFontSize", typeof(double), typeof(GsButton), new FrameworkPropertyMetadata((double)11, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, FontSize_Changed));
            Common_Wnd = DependencyProperty.Register("GsCommonWnd", typeof(bool), typeof(GsButton), new FrameworkPropertyMetadata(false));
            // GsCommonWnd and GsCommonWndID have no callbacks, so setting them changes nothing on
            // the button itself.
            Common_WndID = DependencyProperty.Register("GsCommonWndID", typeof(string), typeof(GsButton), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal));
        }

        /// <summary>
        /// Replaces Content only when the new GsLocalization is not empty and the current Content
        /// is non-null with a non-empty ToString, so a button without content stays empty.
        /// Non-string Content such as an element is tested by its ToString and is replaced by the
        /// text too. Example: Content "Save" with GsLocalization "Keep" gives "Keep", or "_Keep"
        /// when GsHyphenEnabled is true. A null GsLocalization passes the first test, so non-empty
        /// Content becomes null, or "_" with the flag set.
        /// </summary>
        private static void Localization_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                GsButton Current = (GsButton)d;
                if (Current.GsLocalization != "")
                {
                    if (Current.Content != null && Current.Content.ToString() != "")
                    {
                        if (Current.GsHyphenEnabled == true) Current.Content = "_" + Current.GsLocalization;
                        else Current.Content = Current.GsLocalization;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// An empty name leaves FontFamily as it was. Any other string, null included, goes to the
        /// FontFamily constructor; whatever it throws is shown in a message box and the button
        /// keeps its font.
        /// </summary>
        private static void FontName_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                GsButton Current = (GsButton)d;
                if (Current.GsFontName != "")
                {
                    Current.FontFamily = new FontFamily(Current.GsFontName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A double never formats as an empty string, so the test below always passes and every
        /// change is copied to FontSize.
        /// </summary>
        private static void FontSize_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                GsButton Current = (GsButton)d;
                // Unlike GsTextBox, the size is applied exactly as given, so 11 stays 11.
                if (Current.GsFontSize.ToString() != "")
                {
                    Current.FontSize = Current.GsFontSize;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public static readonly DependencyProperty Localization_Value;

        public string GsLocalization
        {
            get
            {
                return (string)GetValue(Localization_Value);
            }
            set
            {
                SetValue(Localization_Value, value);
            }
        }

        /// <summary>
        /// Read only inside Localization_Changed, so toggling GsHyphenEnabled alone does not
        /// rewrite Content; it takes effect at the next GsLocalization change.
        /// </summary>
        public static readonly DependencyProperty Check_Hyphen;

        public bool GsHyphenEnabled
        {
            get
            {
                return (bool)GetValue(Check_Hyphen);
            }
            set
            {
                SetValue(Check_Hyphen, value);
            }
        }

        public static readonly DependencyProperty Font_Name;

        public string GsFontName
        {
            get
            {
                return (string)GetValue(Font_Name);
            }
            set
            {
                SetValue(Font_Name, value);
            }
        }

        public static readonly DependencyProperty Font_Size;

        public double GsFontSize
        {
            get
            {
                return (double)GetValue(Font_Size);
            }
            set
            {
                SetValue(Font_Size, value);
            }
        }

        public static readonly DependencyProperty Common_Wnd;

        public bool GsCommonWnd
        {
            get
            {
                return (bool)GetValue(Common_Wnd);
            }
            set
            {
                SetValue(Common_Wnd, value);
            }
        }

        public static readonly DependencyProperty Common_WndID;

        public string GsCommonWndID
        {
            get
            {
                return (string)GetValue(Common_WndID);
            }
            set
            {
                SetValue(Common_WndID, value);
            }
        }
    }
}
