/*
 * Extends the WPF CheckBox so its checked state mirrors a string value. GsInputValue is compared
 * with GsCheck to set IsChecked, and every IsChecked change writes GsCheck or GsUnCheck back into
 * GsInputValue, so a two-way binding on GsInputValue round-trips through the box. Further
 * properties push a caption, font family and font size onto the base control through change
 * callbacks. Click events and the Space key set the shared GsControlUpdated.boolUpdate flag that
 * ListViewUnitPriceValueConverter reads. Callbacks catch every exception and show its message in a
 * MessageBox instead of throwing.
 */
namespace Evtaren.UserControls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Media;

    public class GsCheckBox : CheckBox
    {
        /// <summary>
        /// Set once in the static constructor; the registered names differ from the field names
        /// (Localization_Value is "GsLocalization", ValueToCheck is "GsCheck", AdjacentLabel is
        /// "GsFieldName"), so XAML and bindings must use the Gs names.
        /// </summary>
        public static readonly DependencyProperty Localization_Value;
        public static readonly DependencyProperty Font_Name;
        public static readonly DependencyProperty Font_Size;
        public static readonly DependencyProperty Input_Value;
        /// <summary>
        /// GsCheck and GsUnCheck have no metadata, so they default to null and changing them later
        /// does not re-run the comparison in OnInputValueValueChanged; set them before GsInputValue
        /// receives a value.
        /// </summary>
        public static readonly DependencyProperty ValueToCheck;
        public static readonly DependencyProperty ValueToUnCheck;
        public static readonly DependencyProperty AdjacentLabel;

        /// <summary>
        /// Gets or sets the localized caption to be displayed for the Check Box.
        /// </summary>
        public string GsLocalization
        {
            get { return (string)this.GetValue(Localization_Value); }
            set { this.SetValue(Localization_Value, value); }
        }

        /// <summary>
        /// Gets or sets the Input values.
        /// </summary>
        public string GsInputValue
        {
            get { return (string)this.GetValue(Input_Value); }
            set { this.SetValue(Input_Value, value); }
        }

        /// <summary>
        /// Gets or sets the value for Checked.
        /// </summary>
        public string GsCheck
        {
            get { return (string)this.GetValue(ValueToCheck); }
            set { this.SetValue(ValueToCheck, value); }
        }



        /// <summary>
        /// Gets or sets the value for Unchecked.
        /// </summary>
        public string GsUnCheck
        {
            get { return (string)this.GetValue(ValueToUnCheck); }
            set { this.SetValue(ValueToUnCheck, value); }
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
        /// Gets or sets the Adjacent Label.
        /// </summary>
        public string GsFieldName
        {
            get { return (string)this.GetValue(AdjacentLabel); }
            set { this.SetValue(AdjacentLabel, value); }
        }

        static GsCheckBox()
        {
            // If a registration throws, its message is shown and every field assigned after it
            // stays null.
            try
            {
                // The final true passes handledEventsToo, so these handlers run for every instance
                // even when another handler has already marked the key or click event handled.
                EventManager.RegisterClassHandler(typeof(GsCheckBox), Keyboard.KeyDownEvent, new KeyEventHandler(KeyDownHandler), true);
                EventManager.RegisterClassHandler(typeof(GsCheckBox), Button.ClickEvent, new RoutedEventHandler(MouseClicked), true);


                // Overriding only the callback keeps IsChecked's inherited default while making
                // every change, from a click, code or a binding, run IsCheckedPropertyChange.
                ToggleButton.IsCheckedProperty.OverrideMetadata(typeof(GsCheckBox),
                           new FrameworkPropertyMetadata(
                               new PropertyChangedCallback(IsCheckedPropertyChange)));


                ValueToCheck = DependencyProperty.Register("GsCheck", typeof(String), typeof(GsCheckBox));

                ValueToUnCheck = DependencyProperty.Register("GsUnCheck", typeof(String), typeof(GsCheckBox));

                // Change callbacks run only when a value actually changes, so the registered
                // defaults (empty strings and 11) never reach Content, FontFamily or FontSize.
                Input_Value = DependencyProperty.Register("GsInputValue", typeof(string), typeof(GsCheckBox),
                              new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault |
                              FrameworkPropertyMetadataOptions.Journal, new PropertyChangedCallback(OnInputValueValueChanged)));

                Localization_Value = DependencyProperty.Register("GsLocalization", typeof(string), typeof(GsCheckBox),
                                    new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault |
                                    FrameworkPropertyMetadataOptions.Journal, new PropertyChangedCallback(Localization_Changed)));
                Font_Name = DependencyProperty.Register("GsFontName", typeof(string), typeof(GsCheckBox),
                               new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault |
                               FrameworkPropertyMetadataOptions.Journal, new PropertyChangedCallback(FontName_Changed)));
                Font_Size = DependencyProperty.Register("GsFontSize", typeof(double), typeof(GsCheckBox),
                               new FrameworkPropertyMetadata((double)11, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault |
                               FrameworkPropertyMetadataOptions.Journal, new PropertyChangedCallback(FontSize_Changed)));

                AdjacentLabel = DependencyProperty.Register("GsFieldName", typeof(String), typeof(GsCheckBox));
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Mouse Click Event.
        /// </summary>
        /// <param name="sender">[in] Sender of the event.</param>
        /// <param name="e">[in] RoutedEventArgs object.</param>
        private static void MouseClicked(object sender, RoutedEventArgs e)
        {
            // Only raises the shared static flag; nothing in this class clears it.
            GsControlUpdated.boolUpdate = true;
        }

        /// <summary>
        /// Key Down Event.
        /// </summary>
        /// <param name="sender">[in] Sender of the event.</param>
        /// <param name="e">[in] KeyEventArgs object.</param>
        private static void KeyDownHandler(object sender, KeyEventArgs e)
        {
            try
            {
                // Space toggles the box, so it counts as an update like a click; Return does not
                // toggle but moves focus to the next element. The cast holds because the class
                // handler is registered only for GsCheckBox.
                if (e.Key == Key.Space)
                    GsControlUpdated.boolUpdate = true;
                else if (e.Key == Key.Return)
                    ((GsCheckBox)sender).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Changes the value of the Check Property.
        /// </summary>
        /// <param name="d">[in] DependencyObject.</param>
        /// <param name="e">[in] DependencyPropertyChangedEventArgs object.</param>
        private static void OnInputValueValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GsCheckBox objGsCheckbox;
            try
            {
                objGsCheckbox = (GsCheckBox)d;
                // Ordinal, case-sensitive comparison; any other value, including null or
                // GsUnCheck, unchecks the box. When IsChecked actually flips,
                // IsCheckedPropertyChange writes back into GsInputValue, which re-enters here once
                // and stops because IsChecked no longer changes. With GsCheck "Y" and GsUnCheck
                // "N", a checked box given "X" ends unchecked holding "N"; an already unchecked
                // box given "X" keeps "X".
                if (objGsCheckbox.GsInputValue == objGsCheckbox.GsCheck)
                    objGsCheckbox.IsChecked = true;
                else
                    objGsCheckbox.IsChecked = false;

            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
            finally
            {
                objGsCheckbox = null;
            }
        }

        /// <summary>
        /// Changes the Input value on a change of the Check Property.
        /// </summary>
        /// <param name="d">[in] DependencyObject.</param>
        /// <param name="e">[in] DependencyPropertyChangedEventArgs object.</param>
        private static void IsCheckedPropertyChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GsCheckBox objCheckbox;
            try
            {
                objCheckbox = (GsCheckBox)d;
                // An indeterminate (null) IsChecked counts as unchecked and writes GsUnCheck.
                if (objCheckbox.IsChecked == true)
                    objCheckbox.GsInputValue = objCheckbox.GsCheck;
                else
                    objCheckbox.GsInputValue = objCheckbox.GsUnCheck;
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
            finally
            {
                objCheckbox = null;
            }
        }

        /// <summary>
        /// Changes the value for the localized caption.
        /// </summary>
        /// <param name="d">[in] DependencyObject.</param>
        /// <param name="e">[in] DependencyPropertyChangedEventArgs object.</param>
        private static void Localization_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GsCheckBox objCheckbox;
            try
            {
                objCheckbox = (GsCheckBox)d;
                // Only the empty string is skipped, so setting "" keeps the previous Content while
                // null replaces it.
                if (objCheckbox.GsLocalization != "")
                {
                    objCheckbox.Content = objCheckbox.GsLocalization;
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
            finally
            {
                objCheckbox = null;
            }
        }

        /// <summary>
        /// Changes the value of Font Name.
        /// </summary>
        /// <param name="d">[in] DependencyObject.</param>
        /// <param name="e">[in] DependencyPropertyChangedEventArgs object.</param>
        private static void FontName_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GsCheckBox objCheckbox;
            try
            {
                objCheckbox = (GsCheckBox)d;
                // An empty name keeps the current FontFamily; any other text is handed to the
                // FontFamily constructor as it is.
                if (objCheckbox.GsFontName != "")
                {
                    objCheckbox.FontFamily = new System.Windows.Media.FontFamily(objCheckbox.GsFontName);
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
            finally
            {
                objCheckbox = null;
            }
        }

        /// <summary>
        /// Changes the value of Font Size.
        /// </summary>
        /// <param name="d">[in] DependencyObject.</param>
        /// <param name="e">[in] DependencyPropertyChangedEventArgs object.</param>
        private static void FontSize_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GsCheckBox objCheckbox;
            try
            {
                objCheckbox = (GsCheckBox)d;
                if (objCheckbox.GsFontSize.ToString() != "")
                {
                    // Copied unchanged, unlike GsTextBlock, which applies one point less; a size
                    // that FontSize rejects, such as 0, throws and ends in the message box.
                    objCheckbox.FontSize = objCheckbox.GsFontSize;
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
            finally
            {
                objCheckbox = null;
            }
        }
    }
}
