using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace Evtaren.UserControls
{
    /// <summary>
    /// This control is customized for making it work with application's MVVm
    /// </summary>
    public class GsRadioButton : RadioButton
    {
        #region Members

        #region Dependency Members
        public static readonly DependencyProperty Input_Value;
        public static readonly DependencyProperty ValueToCheck;
        public static readonly DependencyProperty ValueToUnCheck;
        public static readonly DependencyProperty Localization_Value;
        public static readonly DependencyProperty Font_Name;
        public static readonly DependencyProperty Font_Size;
        public static readonly DependencyProperty AdjacentLabel;
        #endregion
        #endregion

        #region Constructor
        /// <summary>
        /// Both class handlers pass handledEventsToo as true, so they run even after RadioButton
        /// has already marked KeyDown or Click as handled. IsChecked and GsInputValue drive each
        /// other. With GsCheck "M" and GsUnCheck "F", setting GsInputValue to "M" checks the
        /// button, which writes "M" back. There is no change, so the loop stops. Setting it to "X"
        /// while checked unchecks the button and leaves the bound "X" in place.
        /// </summary>
        static GsRadioButton()
        {
            try
            {
                
                
                
                EventManager.RegisterClassHandler(typeof(GsRadioButton), Keyboard.KeyDownEvent, new KeyEventHandler(KeyDownHandler), true);
                EventManager.RegisterClassHandler(typeof(GsRadioButton), ButtonBase.ClickEvent, new RoutedEventHandler(MouseClicked), true);
               
                ToggleButton.IsCheckedProperty.OverrideMetadata(typeof(GsRadioButton), new FrameworkPropertyMetadata(IsCheckedPropertyChange));
                
               
                Font_Size = DependencyProperty.Register("GsFontSize", typeof(double), typeof(GsRadioButton), new FrameworkPropertyMetadata(11.0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, FontSize_Changed));
                // GsCheck and GsUnCheck default to null and have no change callback. Changing them
                // does not re-evaluate IsChecked, so they should be set before GsInputValue.
                ValueToCheck = DependencyProperty.Register("GsCheck", typeof(string), typeof(GsRadioButton));
                ValueToUnCheck = DependencyProperty.Register("GsUnCheck", typeof(string), typeof(GsRadioButton));
                
                Input_Value = DependencyProperty.Register("GsInputValue", typeof(string), typeof(GsRadioButton), new FrameworkPropertyMetadata("", FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, OnInputValueValueChanged));
                Localization_Value = DependencyProperty.Register("GsLocalization", typeof(string), typeof(GsRadioButton), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, Localization_Changed));
                Font_Name = DependencyProperty.Register("GsFontName", typeof(string), typeof(GsRadioButton), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, FontName_Changed));

                AdjacentLabel = DependencyProperty.Register("GsFieldName", typeof(string), typeof(GsRadioButton));

               
            }
            catch (Exception ex)
            {
                // A failure here is only shown. Any property not yet registered keeps a null
                // field.
                MessageBox.Show(ex.Message);
            }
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

        /// <summary>
        /// Get and Set the input value of the User
        /// </summary>
        public string GsInputValue
        {
            get { return (string)GetValue(Input_Value); }
            set { SetValue(Input_Value, value); }
        }

        /// <summary>
        /// Get and set the value of the checked
        /// </summary>
        public string GsCheck
        {
            get { return (string)GetValue(ValueToCheck); }
            set { SetValue(ValueToCheck, value); }
        }


        /// <summary>
        /// Get and set the value of the uncheck
        /// </summary>
        public string GsUnCheck
        {
            get { return (string)GetValue(ValueToUnCheck); }
            set { SetValue(ValueToUnCheck, value); }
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

        public string GsFieldName
        {
            get { return (string)GetValue(AdjacentLabel); }
            set { SetValue(AdjacentLabel, value); }
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// To flag an update when clicked by mouse
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void MouseClicked(object sender, RoutedEventArgs e)
        {
            // Sets the process-wide flag; nothing in this class clears it.
            GsControlUpdated.boolUpdate = true;

        }

        /// <summary>
        /// Key press for this control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void KeyDownHandler(object sender, KeyEventArgs e)
        {

            try
            {
                // Space counts as an edit like a click. Return moves focus to the next control
                // instead of checking the button.
                if (e.Key == Key.Space) GsControlUpdated.boolUpdate = true;
                else if (e.Key == Key.Return) ((GsRadioButton)sender).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Set the IsChecked property as per the value
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void OnInputValueValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                GsRadioButton objRadio = (GsRadioButton)d;
                // String equality is by value. A null GsCheck matches only a null input, and any
                // other mismatch unchecks the button.
                if (objRadio.GsInputValue == objRadio.GsCheck) objRadio.IsChecked = true;
                else objRadio.IsChecked = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// IfIsChecked property is true, then assign the check value to input value parameter
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void IsCheckedPropertyChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GsRadioButton objRadio;
            try
            {
                objRadio = (GsRadioButton)d;

                // IsChecked is a nullable bool; null counts as unchecked. GsUnCheck is written only
                // while the input still holds GsCheck, so a value set from outside is kept.
                // When a group's buttons share one bound source, an unchecked sibling writes its
                // own GsUnCheck to that source as well.
                if ((bool?)e.NewValue == true) objRadio.GsInputValue = objRadio.GsCheck;
                else if (objRadio.GsInputValue == objRadio.GsCheck) objRadio.GsInputValue = objRadio.GsUnCheck;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                objRadio = null;
            }
        }

        private static void Localization_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GsRadioButton objRadio;
            try
            {
                objRadio = (GsRadioButton)d;
                // An empty string keeps the existing Content.
                if (objRadio.GsLocalization != "")
                {
                    objRadio.Content = objRadio.GsLocalization;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                objRadio = null;
            }
        }

        private static void FontName_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GsRadioButton objRadio;
            try
            {
                objRadio = (GsRadioButton)d;
                if (objRadio.GsFontName != "")
                {
                    objRadio.FontFamily = new System.Windows.Media.FontFamily(objRadio.GsFontName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                objRadio = null;
            }
        }

        private static void FontSize_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GsRadioButton objRadio;
            try
            {
                objRadio = (GsRadioButton)d;
                // A double's text form is never empty, so every new size is applied.
                if (objRadio.GsFontSize.ToString() != "")
                {
                    objRadio.FontSize = objRadio.GsFontSize;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                objRadio = null;
            }
        }
        #endregion

    }
}
