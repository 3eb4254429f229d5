/*
 * Extends the WPF TextBox with field metadata, keyboard filtering and edit tracking. The static
 * constructor attaches class handlers that run for every instance, even on events already marked
 * handled. Focus selects all text, key presses are filtered for read-only, protected and decimal
 * fields, and text changes set or clear static flags on GsControlUpdated and on six list-view
 * value converters. The key and double-click handlers record the user's action in static fields
 * shared by all instances. The text-change handler consumes those fields to tell a user edit from
 * a change made by code. Decimal digit limits are read from a converter's strinNumberFormat string
 * at the moment of each key press.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Evtaren.UserControls
{
    public class GsTextBox : TextBox
    {
        /// <summary>
        /// Chooses which converter's format string sets the digit limits in KeyDownHandler; None,
        /// the default, keeps the fallback limits of 14 integer and 6 decimal digits. Alias members
        /// share the value they are assigned, so Money, MONEY and MONEY_FORMAT all compare equal to
        /// Currency.
        /// </summary>
        public enum NumberFormats
        {
            None = 0,
            QTY = 1,
            Volumn = 2,
            Weight = 3,
            Exrate = 4,
            Currency = 5,
            UnitPrice = 6,
            QTY_FORMAT = QTY,
            Qty = QTY,
            VOLUME_FORMAT = Volumn,
            Volume = Volumn,
            VOLUME = Volumn,
            WEIGHT_FORMAT = Weight,
            WEIGHT = Weight,
            EXCHANGE_RATE_FORMAT = Exrate,
            EXRATE = Exrate,
            MONEY_FORMAT = Currency,
            Money = Currency,
            MONEY = Currency,
            UNIT_FORMAT = UnitPrice,
            UNIT = UnitPrice,
        }

        /// <summary>
        /// Only Decimal and its aliases (Amount, AmountValueType, NumericField, DecimalType) switch
        /// on the digit limits while typing. TextChangeHandler also treats Currency like Decimal;
        /// this Currency is 14, a different value from NumberFormats.Currency.
        /// </summary>
        public enum ValidationTypes
        {
            Numeric = 1,
            Decimal = 2,
            Charactor = 3,
            String = 4,
            Alphabets = 5,
            AlphaNumeric = 6,
            Email = 7,
            TitleCase = 8,
            Initcaps = 9,
            PhoneNumber = 10,
            WebSite = 11,
            Time = 12,
            DateTime = 13,
            Currency = 14,
            Double = 15,
            ValModelPartNo = 16,
            Integer = Numeric,
            IntegerField = Numeric,
            LongType = Numeric,
            Number = Numeric,
            Numeral = Numeric,
            DecimalType = Decimal,
            NumericField = Decimal,
            Amount = Decimal,
            AmountValueType = Decimal,
            Real = Double,
            Character = Charactor,
            Alphabetic = Alphabets,
            AlphanumericType = AlphaNumeric,
            EmailAddress = Email,
            TelephoneFaxNumber = PhoneNumber,
            Website = WebSite
        };
        /// <summary>
        /// The handlers here act only on ReadOnly, which has the alias ReadOnlyField and the value
        /// 2. Every other member, including Mandatory (0, the default of GsFieldType), is treated
        /// as editable.
        /// </summary>
        public enum _FieldType
        {
            Mandatory = 0,
            Optional = 1,
            ReadOnly = 2,
            Manditory = Mandatory,
            ReadOnlyField = ReadOnly,
            OptionalUpdateable = 3,
            UpdateableSearchable = 4,
            LABEL = 5,
            Label = LABEL,
            AutoNumber = 6,
            HyperLink = 7,
            String = 8,
            Str = String,
            Numeric = 9,
            Num = Numeric,
            Text = 10,
            UserSettings = 11
        };

        /// <summary>
        /// Name of the last GsTextBox that was double-clicked; it is static, so one value is shared
        /// by all instances.
        /// </summary>
        private static string stringName = "";
        /// <summary>
        /// Set by KeyDownHandler when a key may change text, and cleared by TextChangeHandler or by
        /// navigation keys. There is one flag for all instances, so a key left uncleared in one box
        /// is seen by the next text change in any box.
        /// </summary>
        private static bool boolKeyDown;
        /// <summary>
        /// Read together with stringName, so a double-click edit counts only for a text change in a
        /// box with the same Name. Unnamed boxes all share the empty Name and therefore match each
        /// other.
        /// </summary>
        private static bool boolMouseClick;

        /// <summary>
        /// Passing true for handledEventsToo makes each handler run even after an earlier handler
        /// has marked the event handled.
        /// </summary>
        static GsTextBox()
        {
            try
            {
                EventManager.RegisterClassHandler(typeof(GsTextBox), GotFocusEvent, new RoutedEventHandler(GotFocusHandler), true);
                EventManager.RegisterClassHandler(typeof(GsTextBox), KeyDownEvent, new KeyEventHandler(KeyDownHandler), true);
                EventManager.RegisterClassHandler(typeof(GsTextBox), TextChangedEvent, new TextChangedEventHandler(TextChangeHandler), true);
                EventManager.RegisterClassHandler(typeof(GsTextBox), MouseDoubleClickEvent, new MouseButtonEventHandler(MouseDoubleClicked), true);

                // These three are registered without metadata, so GsNumberFormat defaults to None
                // and the two flags to false.
                NumberFormat = DependencyProperty.Register("GsNumberFormat", typeof(NumberFormats), typeof(GsTextBox));
                List_Value = DependencyProperty.Register("GsShowListValue", typeof(bool), typeof(GsTextBox));
                Producted_Field = DependencyProperty.Register("GsProductedField", typeof(bool), typeof(GsTextBox));
                // GsDataType starts as String, so digit limiting is off until a box is set to
                // Decimal.
                ValidationRule = DependencyProperty.Register("GsDataType", typeof(ValidationTypes), typeof(GsTextBox), new FrameworkPropertyMetadata(ValidationTypes.String));
                Table = DependencyProperty.Register("GsFieldSource", typeof(string), typeof(GsTextBox));
                AdjacentLabel = DependencyProperty.Register("GsFieldName", typeof(string), typeof(GsTextBox));
                Description = DependencyProperty.Register("GsDescription", typeof(string), typeof(GsTextBox));
                MinimumLenght = DependencyProperty.Register("GsFieldLength", typeof(int), typeof(GsTextBox));
                // The minimum and maximum default to the full range of long.
                MinimumValue = DependencyProperty.Register("GsMinValue", typeof(long), typeof(GsTextBox), new FrameworkPropertyMetadata(Int64.MinValue));
                MaximumValue = DependencyProperty.Register("GsMaxValue", typeof(long), typeof(GsTextBox), new FrameworkPropertyMetadata(Int64.MaxValue));
                Message = DependencyProperty.Register("GsFieldErrorMsg", typeof(string), typeof(GsTextBox));
                Field_Type = DependencyProperty.Register("GsFieldType", typeof(_FieldType), typeof(GsTextBox));
                Restricted_Characters = DependencyProperty.Register("GsRestrictedChar", typeof(bool), typeof(GsTextBox));
                // Starts true, so TextChangeHandler tracks edits unless a box turns this off; when
                // it is false the handler ignores the box entirely.
                DBConnected = DependencyProperty.Register("GsDBConnection", typeof(bool), typeof(GsTextBox), new FrameworkPropertyMetadata(true));
                Validate = DependencyProperty.Register("GsValidated", typeof(bool), typeof(GsTextBox), new FrameworkPropertyMetadata(true));
                Font_Name = DependencyProperty.Register("GsFontName", typeof(string), typeof(GsTextBox), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, FontName_Changed));
                // A set size of 11 is shown as 10 on the text box, because FontSize_Changed
                // subtracts one; the default is never applied, as the callback runs only on a change.
                Font_Size = DependencyProperty.Register("GsFontSize", typeof(double), typeof(GsTextBox), new FrameworkPropertyMetadata((double)11, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, FontSize_Changed));
                Field_TypeChange = DependencyProperty.Register("GsFieldTypeChange", typeof(bool), typeof(GsTextBox));
                FilterValue = DependencyProperty.Register("GsFilterValue", typeof(string), typeof(GsTextBox));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Records which box was double-clicked, so that TextChangeHandler counts the next text
        /// change in a box with that Name as a user edit.
        /// </summary>
        private static void MouseDoubleClicked(object sender, MouseButtonEventArgs e)
        {
            try
            {
                stringName = ((GsTextBox)sender).Name;
                boolMouseClick = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Classifies each text change of an editable, connected box as either a user edit or a
        /// change made by code. Converter flags are cleared on both paths, so each flag influences
        /// at most one change seen here.
        /// </summary>
        private static void TextChangeHandler(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Read-only boxes and boxes with GsDBConnection false are skipped entirely, and
                // every static flag is left as it was.
                if (((GsTextBox)sender).GsFieldType != _FieldType.ReadOnly && ((GsTextBox)sender).GsDBConnection)
                {
                    // boolKeyDown is not tied to a box, so a key pressed in any GsTextBox is
                    // enough to count this change as an edit.
                    if (boolKeyDown == true || (boolMouseClick == true && stringName == ((GsTextBox)sender).Name))
                    {
                        // A user edit raises boolUpdate, consumes both action flags and marks the
                        // box as not validated.
                        GsControlUpdated.boolUpdate = true;
                        boolKeyDown = false;
                        boolMouseClick = false;
                        ((GsTextBox)sender).GsValidated = false;
                        // Clearing the converter flags here keeps a stale flag from sparing
                        // boolUpdate on a later change made by code.
                        ListViewQtyValueConverter.boolDecimalConvertion = false;
                        ListViewVolumeValueConverter.boolDecimalConvertion = false;
                        ListViewWeightValueConverter.boolDecimalConvertion = false;
                        ListViewExrateValueConverter.boolDecimalConvertion = false;
                        ListViewMoneyValueConverter.boolDecimalConvertion = false;
                        ListViewUnitPriceValueConverter.boolDecimalConvertion = false;
                    }
                    else
                    {
                        // For a change made by code, boolUpdate is cleared unless the box is
                        // Decimal or Currency and some converter's boolDecimalConvertion is set.
                        // Example: with ListViewMoneyValueConverter.boolDecimalConvertion true,
                        // replacing a Decimal box's text from code leaves boolUpdate as it was; in
                        // a String box the same change clears it.
                        if (((GsTextBox)sender).GsDataType == GsTextBox.ValidationTypes.Decimal || ((GsTextBox)sender).GsDataType == GsTextBox.ValidationTypes.Currency)
                        {
                            if (ListViewQtyValueConverter.boolDecimalConvertion == false &&
                                ListViewVolumeValueConverter.boolDecimalConvertion == false &&
                                ListViewWeightValueConverter.boolDecimalConvertion == false &&
                                ListViewExrateValueConverter.boolDecimalConvertion == false &&
                                ListViewMoneyValueConverter.boolDecimalConvertion == false &&
                                ListViewUnitPriceValueConverter.boolDecimalConvertion == false) GsControlUpdated.boolUpdate = false;
                        }
                        else GsControlUpdated.boolUpdate = false;

                        // Reset after the check, so each converter flag is consulted for one
                        // change made by code only.
                        ListViewQtyValueConverter.boolDecimalConvertion = false;
                        ListViewVolumeValueConverter.boolDecimalConvertion = false;
                        ListViewWeightValueConverter.boolDecimalConvertion = false;
                        ListViewExrateValueConverter.boolDecimalConvertion = false;
                        ListViewMoneyValueConverter.boolDecimalConvertion = false;
                        ListViewUnitPriceValueConverter.boolDecimalConvertion = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Refuses a keystroke by setting e.Handled. It first marks the key as a possible edit for
        /// TextChangeHandler. It then blocks editing keys in read-only or protected boxes and moves
        /// focus on Enter. In Decimal boxes it refuses keys that would push the integer or decimal
        /// part past its limit. Exceptions are shown in a message box.
        /// </summary>
        private static void KeyDownHandler(object sender, KeyEventArgs e)
        {
            GsTextBox Current = (GsTextBox)sender;
            string[] splittedvalue = null;
            // Fallback limits, used when GsNumberFormat is None.
            int maxDecimal = 6;
            int maxNonDecimal = 14;

            try
            {
                // Every key is first assumed to change the text; the modifier and navigation
                // checks below narrow this down.
                boolKeyDown = true;
                // With Ctrl or Alt held, only V and X keep the flag, so shortcuts such as Ctrl+C
                // or Ctrl+A do not count as edits.
                if ((e.KeyboardDevice.Modifiers & ModifierKeys.Control) == ModifierKeys.Control || (e.KeyboardDevice.Modifiers & ModifierKeys.Alt) == ModifierKeys.Alt)
                {
                    boolKeyDown = false;

                    if (e.Key == Key.V || e.Key == Key.X)
                    {
                        boolKeyDown = true;
                    }
                }

                // Read-only or protected box: only Enter, Tab and the arrow keys pass. Enter and
                // Tab also move focus to the next control, Shift+Tab to the previous one. Ctrl+V
                // and Ctrl+X are blocked, and Alt shortcuts pass through unchanged.
                if (Current.GsFieldType == _FieldType.ReadOnly || Current.GsProductedField)
                {
                    if ((e.KeyboardDevice.Modifiers & ModifierKeys.Control) != ModifierKeys.Control)
                    {
                        if ((e.KeyboardDevice.Modifiers & ModifierKeys.Alt) != ModifierKeys.Alt)
                        {
                            if (e.Key != Key.Enter && e.Key != Key.Tab && e.Key != Key.Right && e.Key != Key.Left && e.Key != Key.Up && e.Key != Key.Down) e.Handled = true;
                            else if (Current.Parent != null && (e.Key == Key.Enter || e.Key == Key.Tab)) Current.MoveFocus(new TraversalRequest(e.Key == Key.Tab && (e.KeyboardDevice.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift ? FocusNavigationDirection.Previous : FocusNavigationDirection.Next));
                        }
                    }
                    else
                    {
                        if (e.Key == Key.V || e.Key == Key.X)
                        {
                            e.Handled = true;
                        }
                    }
                }
                else
                {
                    // In an editable box, Enter moves focus only when the box does not accept
                    // returns. The key is not marked handled, so it still goes through the limit
                    // checks below.
                    if (e.Key == Key.Enter && !Current.AcceptsReturn)
                    {
                        Current.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                    }
                }

                // Limits apply only when nothing is selected. Right after focus, GotFocusHandler
                // selects all text, so the first key in a freshly focused non-empty box is not
                // limited.
                if (!e.Handled && Current.GsDataType == ValidationTypes.Decimal && Current.SelectionLength == 0)
                {
                    // Ctrl shortcuts other than Ctrl+V skip the limits. Ctrl+V is checked against
                    // the current text length, before anything is pasted.
                    if ((e.KeyboardDevice.Modifiers & ModifierKeys.Control) != ModifierKeys.Control || e.Key == Key.V)
                    {
                        // Each format string is split at the point: the integer limit is the
                        // length before it with apostrophes removed, and the decimal limit is the
                        // length after it. Example: "###'###.00" gives 6 integer and 2 decimal
                        // digits, and "###'###" with no point gives 6 and 0.
                        if (Current.GsNumberFormat == NumberFormats.QTY)
                        {
                            if (ListViewQtyValueConverter.strinNumberFormat.Contains("."))
                            {
                                maxNonDecimal = ListViewQtyValueConverter.strinNumberFormat.Split('.')[0].Replace("'", "").Length;
                                maxDecimal = ListViewQtyValueConverter.strinNumberFormat.Split('.')[1].Length;
                            }
                            else
                            {
                                maxNonDecimal = ListViewQtyValueConverter.strinNumberFormat.Split('.')[0].Replace("'", "").Length;
                                maxDecimal = 0;
                            }
                        }
                        else if (Current.GsNumberFormat == NumberFormats.Volumn)
                        {
                            if (ListViewVolumeValueConverter.strinNumberFormat.Contains("."))
                            {
                                maxNonDecimal = ListViewVolumeValueConverter.strinNumberFormat.Split('.')[0].Replace("'", "").Length;
                                maxDecimal = ListViewVolumeValueConverter.strinNumberFormat.Split('.')[1].Length;
                            }
                            else
                            {
                                maxNonDecimal = ListViewVolumeValueConverter.strinNumberFormat.Split('.')[0].Replace("'", "").Length;
                                maxDecimal = 0;
                            }
                        }
                        else if (Current.GsNumberFormat == NumberFormats.Weight)
                        {
                            if (ListViewWeightValueConverter.strinNumberFormat.Contains("."))
                            {
                                maxNonDecimal = ListViewWeightValueConverter.strinNumberFormat.Split('.')[0].Replace("'", "").Length;
                                maxDecimal = ListViewWeightValueConverter.strinNumberFormat.Split('.')[1].Length;
                            }
                            else
                            {
                                maxNonDecimal = ListViewWeightValueConverter.strinNumberFormat.Split('.')[0].Replace("'", "").Length;
                                maxDecimal = 0;
                            }
                        }
                        else if (Current.GsNumberFormat == NumberFormats.Exrate)
                        {
                            if (ListViewExrateValueConverter.strinNumberFormat.Contains("."))
                            {
                                maxNonDecimal = ListViewExrateValueConverter.strinNumberFormat.Split('.')[0].Replace("'", "").Length;
                                maxDecimal = ListViewExrateValueConverter.strinNumberFormat.Split('.')[1].Length;
                            }
                            else
                            {
                                maxNonDecimal = ListViewExrateValueConverter.strinNumberFormat.Split('.')[0].Replace("'", "").Length;
                                maxDecimal = 0;
                            }
                        }
                        else if (Current.GsNumberFormat == NumberFormats.Currency)
                        {
                            if (ListViewMoneyValueConverter.strinNumberFormat.Contains("."))
                            {
                                maxNonDecimal = ListViewMoneyValueConverter.strinNumberFormat.Split('.')[0].Replace("'", "").Length;
                                maxDecimal = ListViewMoneyValueConverter.strinNumberFormat.Split('.')[1].Length;
                            }
                            else
                            {
                                maxNonDecimal = ListViewMoneyValueConverter.strinNumberFormat.Split('.')[0].Replace("'", "").Length;
                                maxDecimal = 0;
                            }
                        }
                        else if (Current.GsNumberFormat == NumberFormats.UnitPrice)
                        {
                            if (ListViewUnitPriceValueConverter.strinNumberFormat.Contains("."))
                            {
                                maxNonDecimal = ListViewUnitPriceValueConverter.strinNumberFormat.Split('.')[0].Replace("'", "").Length;
                                maxDecimal = ListViewUnitPriceValueConverter.strinNumberFormat.Split('.')[1].Length;
                            }
                            else
                            {
                                maxNonDecimal = ListViewUnitPriceValueConverter.strinNumberFormat.Split('.')[0].Replace("'", "").Length;
                                maxDecimal = 0;
                            }
                        }

                        // Delete, Back and the navigation keys listed here are not refused by the
                        // limits. Every other key, including letters, Enter, Up and Down, is
                        // treated as one that may add a character.
                        if (e.Key != Key.Delete && e.Key != Key.Tab && e.Key != Key.Right && e.Key != Key.Left && e.Key != Key.Home && e.Key != Key.End &&
                            e.Key != Key.Back && e.Key != Key.PageDown && e.Key != Key.PageUp)
                        {
                            if (Current.Text.Contains("."))
                            {
                                // Only text with exactly one point is checked; with two or more
                                // points no limit applies here.
                                splittedvalue = Current.Text.Split('.');
                                if (splittedvalue != null && splittedvalue.Length == 2)
                                {
                                    // The caret counts as being in the decimal part when it sits
                                    // after the point. For example, with "12.34", a caret index
                                    // of 3 or more is on the decimal side.
                                    if (Current.CaretIndex > Current.Text.IndexOf('.'))
                                    {
                                        if (splittedvalue[1].Length >= maxDecimal) e.Handled = true;
                                    }
                                    else
                                    {
                                        // Commas and minus signs do not count toward the integer
                                        // limit. Example: with limits 6 and 2 and text
                                        // "-123,456.7", a caret before the point sees "123456" (6
                                        // digits), so the key is refused. A caret after the point
                                        // sees "7" (1 digit), so the key passes.
                                        if (splittedvalue[0].Replace(",", "").Replace("-", "").Length >= maxNonDecimal) e.Handled = true;
                                    }
                                }
                            }
                            else
                            {
                                // With no point yet, a non-point key is refused once the digit
                                // count reaches the integer limit. A point key is refused when the
                                // caret index is past that limit; the index counts every
                                // character, commas and minus signs included.
                                if (e.Key != Key.Decimal && e.Key != Key.OemPeriod)
                                {
                                    if (Current.Text.Replace(",", "").Replace("-", "").Length >= maxNonDecimal) e.Handled = true;
                                }
                                else if (Current.CaretIndex > maxNonDecimal) { e.Handled = true; }
                            }
                        }

                        // A point is also refused when it would leave more than maxDecimal
                        // characters after it. Example: text "12345" with maxDecimal 2 gives 5 - 2
                        // = 3, so a point at caret 2 ("12.345") is refused and one at caret 3
                        // ("123.45") is accepted. With maxDecimal 0, a point is accepted only at
                        // the end.
                        if (!e.Handled && (e.Key == Key.Decimal || e.Key == Key.OemPeriod) && Current.CaretIndex < Current.Text.Length - maxDecimal)
                        {
                            e.Handled = true;
                        }
                    }
                }

                // These keys cannot change the text, so the flag is cleared again. Home, End,
                // Shift and similar keys leave it set, and because the flag is static, the next
                // text change in any box then counts as a user edit.
                if (e.Key == Key.Enter || e.Key == Key.Tab || e.Key == Key.Up || e.Key == Key.Down || e.Key == Key.Left || e.Key == Key.Right) boolKeyDown = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// With all text selected on focus, the first typed character replaces the whole text.
        /// </summary>
        private static void GotFocusHandler(object sender, RoutedEventArgs e)
        {
            try
            {
                ((GsTextBox)sender).SelectAll();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clears the ContextMenu property of a read-only or protected box and does nothing for
        /// other boxes.
        /// </summary>
        private static void OnFieldTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                if (((GsTextBox)d).GsFieldType == _FieldType.ReadOnly || ((GsTextBox)d).GsProductedField) ((GsTextBox)d).ContextMenu = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Switches typed input to upper case once GsShowListValue is true. Turning it off later
        /// leaves the casing as it was, and text set from code is not converted.
        /// </summary>
        private static void OnShowListValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                if (((GsTextBox)d).GsShowListValue)
                {
                    ((GsTextBox)d).CharacterCasing = System.Windows.Controls.CharacterCasing.Upper;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sets AllowDrop to false whatever the new value is.
        /// </summary>
        private static void AllowDropPropertyChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                ((GsTextBox)d).AllowDrop = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Coerces any requested value to false.
        /// </summary>
        private static object CoerceValueAllowDropProperty(DependencyObject d, object baseValue)
        {
            return false;
        }

        public static readonly DependencyProperty NumberFormat;

        public NumberFormats GsNumberFormat
        {
            get
            {
                return (NumberFormats)GetValue(NumberFormat);
            }
            set
            {
                SetValue(NumberFormat, value);
            }
        }

        /// <summary>
        /// An empty name keeps the current FontFamily. Any other value, null included, goes to the
        /// FontFamily constructor, and any exception is shown in a message box.
        /// </summary>
        private static void FontName_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                GsTextBox Current = (GsTextBox)d;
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
        /// The test on the string form always passes, since a double never formats as an empty
        /// string. The shown size is one less than GsFontSize, so 14 gives 13. A GsFontSize of 1 or
        /// less gives a size WPF rejects, and that exception is shown in a message box.
        /// </summary>
        private static void FontSize_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                GsTextBox Current = (GsTextBox)d;
                if (Current.GsFontSize.ToString() != "")
                {
                    Current.FontSize = Current.GsFontSize - 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Starts true. TextChangeHandler sets it to false on each user edit, and nothing in this
        /// class sets it back.
        /// </summary>
        private static readonly DependencyProperty Validate;

        public bool GsValidated
        {
            get
            {
                return (bool)GetValue(Validate);
            }
            set
            {
                SetValue(Validate, value);
            }
        }

        public static readonly DependencyProperty List_Value;

        public bool GsShowListValue
        {
            get
            {
                return (bool)GetValue(List_Value);
            }
            set
            {
                SetValue(List_Value, value);
            }
        }

        /// <summary>
        /// When true, KeyDownHandler treats the box as read-only even if GsFieldType is editable,
        /// but TextChangeHandler still tracks its changes.
        /// </summary>
        public static readonly DependencyProperty Producted_Field;

        public bool GsProductedField
        {
            get
            {
                return (bool)GetValue(Producted_Field);
            }
            set
            {
                SetValue(Producted_Field, value);
            }
        }

        public static readonly DependencyProperty ValidationRule;
        public ValidationTypes GsDataType
        {
            get
            {
                return (ValidationTypes)GetValue(ValidationRule);
            }
            set
            {
                SetValue(ValidationRule, value);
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
        public static readonly DependencyProperty Table;

        public string GsFieldSource
        {
            get
            {
                return (string)GetValue(Table);
            }
            set
            {
                SetValue(Table, value);
            }
        }
        public static readonly DependencyProperty AdjacentLabel;

        public string GsFieldName
        {
            get
            {
                return (string)GetValue(AdjacentLabel);
            }
            set
            {
                SetValue(AdjacentLabel, value);
            }
        }

        public static readonly DependencyProperty Description;
        public string GsDescription
        {
            get
            {
                return (string)GetValue(Description);
            }
            set
            {
                SetValue(Description, value);
            }
        }
        public static readonly DependencyProperty MinimumLenght;

        public int GsFieldLength
        {
            get
            {
                return (int)GetValue(MinimumLenght);
            }
            set
            {
                SetValue(MinimumLenght, value);
            }
        }
        public static readonly DependencyProperty MinimumValue;

        public long GsMinValue
        {
            get
            {
                return (long)GetValue(MinimumValue);
            }
            set
            {
                SetValue(MinimumValue, value);
            }
        }
        public static readonly DependencyProperty MaximumValue;

        public long GsMaxValue
        {
            get
            {
                return (long)GetValue(MaximumValue);
            }
            set
            {
                SetValue(MaximumValue, value);
            }
        }
        public static readonly DependencyProperty Message;

        public string GsFieldErrorMsg
        {
            get
            {
                return (string)GetValue(Message);
            }
            set
            {
                SetValue(Message, value);
            }
        }
        public static readonly DependencyProperty Restricted_Characters;

        public bool GsRestrictedChar
        {
            get
            {
                return (bool)GetValue(Restricted_Characters);
            }
            set
            {
                SetValue(Restricted_Characters, value);
            }
        }
        public static readonly DependencyProperty Field_Type;

        public _FieldType GsFieldType
        {
            get
            {
                return (_FieldType)GetValue(Field_Type);
            }
            set
            {
                SetValue(Field_Type, value);
            }
        }
        public static readonly DependencyProperty DBConnected;


        public bool GsDBConnection
        {
            get
            {
                return (bool)GetValue(DBConnected);
            }
            set
            {
                SetValue(DBConnected, value);
            }
        }
        public static readonly DependencyProperty Field_TypeChange;
        public bool GsFieldTypeChange
        {
            get
            {
                return (bool)GetValue(Field_TypeChange);
            }
            set
            {
                SetValue(Field_TypeChange, value);
            }
        }
        public static readonly DependencyProperty FilterValue;
        public string GsFilterValue
        {
            get
            {
                return (string)GetValue(FilterValue);
            }
            set
            {
                SetValue(FilterValue, value);
            }
        }
    }
}
