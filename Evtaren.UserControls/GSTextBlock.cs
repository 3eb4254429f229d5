namespace Evtaren.UserControls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    /// <summary>
    /// Defines the GSTextBlock control.
    /// </summary>
    public class GsTextBlock : TextBlock
    {
        public enum _FieldType
        {
            /// <summary>
            /// Mandatory field.
            /// </summary>
            Mandatory,

            /// <summary>
            /// Optional field.
            /// </summary>
            Optional,

            /// <summary>
            /// Read Only field.
            /// </summary>
            ReadOnly,

            /// <summary>
            /// Description field.
            /// </summary>
            Description,

            HelpOnly,
            DataGrid,
            LinkButton,
            ListView,
            View_OnlyorDisabled = ReadOnly
        }

        public static readonly DependencyProperty Localization_Value;
        public static readonly DependencyProperty Font_Name;
        public static readonly DependencyProperty Font_Size;
        public static readonly DependencyProperty Field_Type;
        public static readonly DependencyProperty Background_Convertion;

        /// <summary>
        /// Gets or sets the localized caption.
        /// </summary>
        public string GsLocalization
        {
            get { return (string)this.GetValue(Localization_Value); }
            set { this.SetValue(Localization_Value, value); }
        }

        /// <summary>
        /// Gets or sets the Font Name.
        /// </summary>
        public string GsFontName
        {
            get { return (string)this.GetValue(Font_Name); }
            set { this.SetValue(Font_Name, value); }
        }

        /// <summary>
        /// Gets or sets the Font Size.
        /// </summary>
        public double GsFontSize
        {
            get { return (double)this.GetValue(Font_Size); }
            set { this.SetValue(Font_Size, value); }
        }

        /// <summary>
        /// Gets or sets the Field Types.
        /// </summary>
        public _FieldType GsFieldType
        {
            get { return (_FieldType)this.GetValue(Field_Type); }
            set { this.SetValue(Field_Type, value); }
        }

        /// <summary>
        /// Gets or sets whether the background is converted.
        /// </summary>
        public bool GsBackgroundConvertion
        {
            get { return (bool)this.GetValue(Background_Convertion); }
            set { this.SetValue(Background_Convertion, value); }
        }
        /// <summary>
        /// Initializes a static instance of the <see cref="GsTextBlock"/> class.
        /// </summary>
        static GsTextBlock()
        {
            // Two-way by default, so a plain binding writes changes back to the source.
            Localization_Value = DependencyProperty.Register("GsLocalization", typeof(string), typeof(GsTextBlock),
                                new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault |
                                FrameworkPropertyMetadataOptions.Journal, new PropertyChangedCallback(Localization_Changed)));

            Font_Name = DependencyProperty.Register("GsFontName", typeof(string), typeof(GsTextBlock),
                        new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault |
                        FrameworkPropertyMetadataOptions.Journal, new PropertyChangedCallback(FontName_Changed)));

            // The default is 11, and the callback runs only when the value differs from it.
            Font_Size = DependencyProperty.Register("GsFontSize", typeof(double), typeof(GsTextBlock),
                        new FrameworkPropertyMetadata((double)11, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault |
                        FrameworkPropertyMetadataOptions.Journal, new PropertyChangedCallback(FontSize_Changed)));

            Field_Type = DependencyProperty.Register("GsFieldType", typeof(_FieldType), typeof(GsTextBlock));

            // The field type and background flag have no callbacks here, so they only take effect
            // through styles or triggers that read them.
            Background_Convertion = DependencyProperty.Register("GsBackgroundConvertion", typeof(bool), typeof(GsTextBlock));
        }
        /// <summary>
        /// Changes the value for the localized caption.
        /// </summary>
        /// <param name="d">[in] DependencyObject.</param>
        /// <param name="e">[in] DependencyPropertyChangedEventArgs object.</param>
        private static void Localization_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GsTextBlock objTextBlock;
            try
            {
                objTextBlock = (GsTextBlock)d;
                // An empty string keeps the current Text.
                if (objTextBlock.GsLocalization != "")
                {
                    objTextBlock.Text = objTextBlock.GsLocalization;
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
            finally
            {
                objTextBlock = null;
            }
        }

        /// <summary>
        /// Changes the value of Font Name.
        /// </summary>
        /// <param name="d">[in] DependencyObject.</param>
        /// <param name="e">[in] DependencyPropertyChangedEventArgs object.</param>
        private static void FontName_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GsTextBlock objTextBlock;
            try
            {
                objTextBlock = (GsTextBlock)d;
                if (objTextBlock.GsFontName != "")
                {
                    objTextBlock.FontFamily = new System.Windows.Media.FontFamily(objTextBlock.GsFontName);
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
            finally
            {
                objTextBlock = null;
            }
        }

        /// <summary>
        /// Changes the value of Font Size.
        /// </summary>
        /// <param name="d">[in] DependencyObject.</param>
        /// <param name="e">[in] DependencyPropertyChangedEventArgs object.</param>
        private static void FontSize_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GsTextBlock objTextBlock;
            try
            {
                objTextBlock = (GsTextBlock)d;
                if (objTextBlock.GsFontSize.ToString() != "")
                {
                    // The text block is drawn one point smaller than GsFontSize, e.g. 12 gives 11,
                    // unlike GsCheckBox, which uses the value as is.
                    objTextBlock.FontSize = objTextBlock.GsFontSize - 1;
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
            finally
            {
                objTextBlock = null;
            }
        }
    }
}
