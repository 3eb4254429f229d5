using System;
using System.Linq;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Ink;
using System.Windows.Automation;

namespace Evtaren.UserControls
{
    /// <summary>
    /// TabItem whose header, font family and font size follow the bindable Gs properties below.
    /// </summary>
    public class GsTabItem : TabItem
    {
        // http://www.codeproject.com/Articles/64663/Dependency-Properties-in-WPF-part-2-of-Creating-Cu
        // Create the DependecyProperty (Public and Static)
        /// <summary>
        /// The value used to populate the Header Property
        /// </summary>
        public static readonly DependencyProperty Localization_Value;
        public static readonly DependencyProperty Font_Name;
        public static readonly DependencyProperty Font_Size;

        // Add CLR Wrappers
        /// <summary>
        /// Gets or sets the Value of the Header Property
        /// </summary>
        public string GsLocalization
        {
            //Gets the Value from the Dependancy property using the GetValue Method.
            get { return (string)GetValue(Localization_Value); }
            //Sets the Value of the Dependancy Property
            set { SetValue(Localization_Value, value); }
        }

        public string GsFontName
        {
            //Gets the Value from the Dependancy property using the GetValue Method.
            get { return (string)GetValue(Font_Name); }
            //Sets the Value of the Dependancy Property
            set { SetValue(Font_Name, value); }
        }

        public double GsFontSize
        {
            //Gets the Value from the Dependancy property using the GetValue Method.
            get { return (double)GetValue(Font_Size); }
            //Sets the Value of the Dependancy Property
            set { SetValue(Font_Size, value); }
        }

        /// <summary>
        /// Registration runs once per type, before any instance or static field use, so the fields
        /// above are never null when read.
        /// </summary>
        static GsTabItem()
        {

            // Register the DependencyProperty and optionally provide 
            // a change method
            // (Name of DP as string, CLR Data Type as Type,
            // Declaring Type as Type, Default value as PropertyMetadata, 
            // Change method as PropertyChangedCallback)
            Localization_Value = DependencyProperty.Register("GsLocalization",
                typeof(string), typeof(GsTabItem),
                new FrameworkPropertyMetadata(string.Empty,
                    FrameworkPropertyMetadataOptions.Journal |
                    FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    new PropertyChangedCallback(Localization_Changed)));

            // Same options as GsLocalization: the value is journaled and two-way bindings write
            // edits back to the source.
            Font_Name = DependencyProperty.Register("GsFontName",
            typeof(string), typeof(GsTabItem),
            new FrameworkPropertyMetadata(string.Empty,
                FrameworkPropertyMetadataOptions.Journal |
                FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                new PropertyChangedCallback(FontName_Changed)));

            // Default of 11 is applied to FontSize only when the value changes, because a callback
            // does not run for the default.
            Font_Size = DependencyProperty.Register("GsFontSize",
            typeof(double), typeof(GsTabItem),
            new FrameworkPropertyMetadata(Convert.ToDouble(11),
                FrameworkPropertyMetadataOptions.Journal |
                FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                new PropertyChangedCallback(FontSize_Changed)));


        } // static GsTabItem {}

        private static void Localization_Changed(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            GsTabItem obj;
            
            try
            {
                // Only GsTabItem registers these callbacks, so the cast always matches the owner
                // type.
                obj = (GsTabItem)d;

                // An empty string is the registered default, so the header set in markup is not
                // replaced until a non-empty value arrives.
                if (obj.GsLocalization != "")
                {
                    obj.Header = obj.GsLocalization;
                }
            }
            catch (Exception Exec)
            {
                // Any failure while applying the value is shown to the user and swallowed, so the
                // control keeps its previous header.
                MessageBox.Show(Exec.Message);
            }
            finally
            {
                obj = null;
            }
        }

        private static void FontName_Changed(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            GsTabItem obj;

            try
            {
                obj = (GsTabItem)d;

                if (obj.GsFontName != "")
                {
                    // The FontFamily constructor takes a family name or a comma-separated fallback
                    // list; an unknown name falls back at render time rather than throwing here.
                    obj.FontFamily = new FontFamily(obj.GsFontName);
                }
            }
            catch (Exception Exec)
            {
                MessageBox.Show(Exec.Message);
            }
            finally
            {
                obj = null;
            }
        }

        private static void FontSize_Changed(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            GsTabItem obj;

            try
            {
                obj = (GsTabItem)d;

                // GsFontSize is a double, so its string form is never empty and this test always
                // passes; 0, NaN or a negative size reach the assignment below.
                if (obj.GsFontSize.ToString() != "")
                {
                    obj.FontSize = obj.GsFontSize;
                }
            }
            catch (Exception Exec)
            {
                MessageBox.Show(Exec.Message);
            }
            finally
            {
                obj = null;
            }
        }
    }
}
