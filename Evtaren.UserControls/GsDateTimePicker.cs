/*
 * Extends the WPF DatePicker with a nullable SelectDate dependency property that is kept in step
 * with the inherited SelectedDate and shown as formatted text in the template TextBox named
 * PART_TextBox_Show, using the date, time and AM/PM settings held in DateTimeValueConverter. Class
 * handlers registered in the static constructor catch key down, got focus and preview lost
 * keyboard focus for every instance. A key press sets the shared static flag boolKeyDown. When
 * focus leaves, that flag lets the typed text be parsed into SelectedDate. OnSelectedDateChanged
 * then copies SelectedDate into SelectDate, whose change callback rewrites the text and sets
 * GsControlUpdated.boolUpdate. The static flags are shared by all instances, and the handlers show
 * any exception in a message box instead of rethrowing it.
 */
#region NameSpace
using System;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows;
using System.Globalization;
using gs = Evtaren.UserControls;
#endregion

namespace Evtaren.UserControls
{
    /// <summary>
    /// The control template is expected to supply a TextBox with this name; OnApplyTemplate and
    /// OnSelectedDateChanged look it up by this name.
    /// </summary>
    [TemplatePart(Name = "PART_TextBox_Show", Type = typeof(TextBox))]
    public class GsDateTimePicker : DatePicker
    {
        #region Variable 
        /// <summary>
        /// Static, so these flags are shared by every picker. boolKeyDown is set by KeyDownHandler
        /// and read by PreviewLostKeyboardFocusHandler and OnSelectDateChanged.
        /// boolPreviewNavigation records Shift+Tab so that GotFocusHandler moves focus backward.
        /// </summary>
        static bool boolKeyDown, boolPreviewNavigation;
        /// <summary>
        /// Set only while SelectDate is cleared after a failed parse on a control that has a
        /// parent, so OnSelectDateChanged leaves the user's invalid text in place instead of
        /// blanking it.
        /// </summary>
        static bool boolInvalidDate = false;
        /// <summary>
        /// Stays null until the template part is found, so every user of EditableDatePickerTextBox
        /// checks it for null first.
        /// </summary>
        TextBox objDatePickerTextBox;
        #endregion

        #region Property

        public TextBox EditableDatePickerTextBox
        {
            get { return objDatePickerTextBox; }
            // Replacing the TextBox strips its context menu and disables drag and drop, so text
            // can only be typed and not pasted or dropped in with the mouse; assigning null only
            // stores null.
            set
            {
                objDatePickerTextBox = value;
                if (objDatePickerTextBox != null)
                {
                    objDatePickerTextBox.ContextMenu = null;
                    objDatePickerTextBox.AllowDrop = false;
                }
            }
        }

        #endregion

        #region Dependency Property
        /// <summary>
        /// A nullable date that binds two-way by default. It mirrors SelectedDate in both
        /// directions: OnSelectedDateChanged copies SelectedDate into it, and its callback pushes
        /// the value back to the text box or to SelectedDate.
        /// </summary>
        public DateTime? SelectDate
        {
            get { return (DateTime?)GetValue(SelectDateProperty); }
            set { SetValue(SelectDateProperty, value); }
        }

        /// <summary>
        /// The default is null. The Journal option keeps the value in navigation journal entries,
        /// and every change runs OnSelectDateChanged.
        /// </summary>
        public static readonly DependencyProperty SelectDateProperty = DependencyProperty.Register(
              "SelectDate", typeof(DateTime?), typeof(GsDateTimePicker), new FrameworkPropertyMetadata(default(DateTime?), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, OnSelectDateChanged));
        #endregion

        #region Event



        /// <summary>
        /// Sets GsControlUpdated.boolUpdate, then renders the value. A date is written into the
        /// text box in the configured pattern, or into SelectedDate when there is no text box. A
        /// null value clears the text, SelectedDate and DisplayDate.
        /// </summary>
        private static void OnSelectDateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                // Read-only fields leave GsControlUpdated.boolUpdate as it was.
                if ((d as GsDateTimePicker).GsFieldType != _FieldType.ReadOnly)
                {
                    // A change counts as user-made after a key press or while the calendar
                    // drop-down is open. Clearing boolKeyDown here means only the first change
                    // after a key press is counted.
                    if (boolKeyDown || (d as GsDateTimePicker).IsDropDownOpen)
                    { GsControlUpdated.boolUpdate = true; boolKeyDown = false; }
                    else
                    {
                        GsControlUpdated.boolUpdate = false;
                    }
                }

                // A new DateTimeFormatInfo starts from invariant settings. Only the patterns, time
                // separator and AM/PM symbols are overridden, so a "/" in the pattern still
                // formats as "/".
                if ((d as GsDateTimePicker).SelectDate != null && (d as GsDateTimePicker).SelectDate.Value != null)
                {
                    DateTimeFormatInfo objDateFormatInfo = new DateTimeFormatInfo();
                    // With time enabled, the pattern is the date format and the time format joined
                    // by one space; otherwise it is the date format alone.
                    if ((d as GsDateTimePicker).GsTimeEnable)
                        objDateFormatInfo.LongDatePattern = DateTimeValueConverter.stringDateFormat + " " + DateTimeValueConverter.stringTimeFormat;
                    else
                        objDateFormatInfo.LongDatePattern = DateTimeValueConverter.stringDateFormat;
                    objDateFormatInfo.ShortDatePattern = DateTimeValueConverter.stringDateFormat;
                    // When formatting with this info, ":" in the pattern becomes TimeSeparator and
                    // "tt" becomes the AM or PM designator.
                    objDateFormatInfo.TimeSeparator = DateTimeValueConverter.stringTimeSeparator;
                    objDateFormatInfo.AMDesignator = DateTimeValueConverter.stringAMSymbol;
                    objDateFormatInfo.PMDesignator = DateTimeValueConverter.stringPMSymbol;
                    // The long pattern is used as a custom format string, so the text follows
                    // DateTimeValueConverter and not the current culture.
                    if ((d as GsDateTimePicker).EditableDatePickerTextBox != null)
                    {
                        (d as GsDateTimePicker).EditableDatePickerTextBox.Text = (d as GsDateTimePicker).SelectDate.Value.ToString(objDateFormatInfo.LongDatePattern, objDateFormatInfo);
                        // All text is selected only when the change is not marked as a user
                        // update, for example a bound value arriving. The next keystroke then
                        // replaces the whole date.
                        if (!GsControlUpdated.boolUpdate)
                            (d as GsDateTimePicker).EditableDatePickerTextBox.SelectAll();
                    }
                    else
                    {
                        (d as GsDateTimePicker).SelectedDate = (d as GsDateTimePicker).SelectDate.Value;
                        // Without a text box, Text is filled only when it is blank, so text
                        // already shown is not overwritten.
                        if ((d as GsDateTimePicker).Text.Trim().Length == 0)
                            (d as GsDateTimePicker).Text = (d as GsDateTimePicker).SelectDate.Value.ToString(objDateFormatInfo.LongDatePattern, objDateFormatInfo);

                    }
                }
                else
                {
                    if ((d as GsDateTimePicker).EditableDatePickerTextBox != null)
                    {
                        // A control with a parent keeps its text while boolInvalidDate is raised,
                        // so a rejected entry stays visible. A control with no logical parent
                        // always has its text box cleared.
                        if ((d as GsDateTimePicker).Parent != null)
                        {
                            if (!boolInvalidDate)
                                (d as GsDateTimePicker).EditableDatePickerTextBox.Text = "";
                        }
                        else
                            (d as GsDateTimePicker).EditableDatePickerTextBox.Text = "";
                    }
                    (d as GsDateTimePicker).Text = string.Empty;
                    (d as GsDateTimePicker).SelectedDate = null;
                    (d as GsDateTimePicker).DisplayDate = DateTime.Today;
                }
            }
            catch (Exception ex)
            {
                // The exception is shown and swallowed, so a failure here leaves the control
                // partly updated rather than stopping the binding update.
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        //Event for rendering Template
        public override void OnApplyTemplate()
        {
            try
            {
                base.OnApplyTemplate();
                // The text box is looked up only once. A later reapplied template keeps the text
                // box found the first time.
                if (EditableDatePickerTextBox == null)
                {

                    // The result is null when the template has no such part or the part is not a
                    // TextBox.
                    EditableDatePickerTextBox = this.GetTemplateChild("PART_TextBox_Show") as TextBox;
                    // Queued on the application dispatcher at Normal priority, so it runs after
                    // the current template pass. At that point bindings may already have set
                    // SelectDate, SelectedDate and Text.
                    Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                    new Action(delegate()
                    {
                        // Only text that is already present is reformatted into the configured
                        // pattern. An empty box is left empty, and both dates must be set.
                        if (SelectDate.HasValue && SelectedDate.HasValue && this.Text.Length > 0 && EditableDatePickerTextBox != null && !(EditableDatePickerTextBox.Text.Trim().Length == 0))
                        {
                            DateTimeFormatInfo objDateTimeFormatInfo = new DateTimeFormatInfo();
                            if (GsTimeEnable)
                                objDateTimeFormatInfo.LongDatePattern = DateTimeValueConverter.stringDateFormat + " " + DateTimeValueConverter.stringTimeFormat;
                            else
                                objDateTimeFormatInfo.LongDatePattern = DateTimeValueConverter.stringDateFormat;
                            objDateTimeFormatInfo.ShortDatePattern = DateTimeValueConverter.stringDateFormat;
                            objDateTimeFormatInfo.TimeSeparator = DateTimeValueConverter.stringTimeSeparator;
                            objDateTimeFormatInfo.AMDesignator = DateTimeValueConverter.stringAMSymbol;
                            objDateTimeFormatInfo.PMDesignator = DateTimeValueConverter.stringPMSymbol;
                            EditableDatePickerTextBox.Text = SelectDate.Value.ToString(objDateTimeFormatInfo.LongDatePattern, objDateTimeFormatInfo);
                        }
                        // A picker with no logical parent takes focus and selects its text once
                        // the deferred work runs.
                        if (this.Parent == null && EditableDatePickerTextBox != null)
                        {
                            EditableDatePickerTextBox.Focus();
                            EditableDatePickerTextBox.SelectAll();
                        }
                    }));
                }
                // This also runs on every later template application, not just the first, for
                // pickers with no logical parent.
                if (EditableDatePickerTextBox != null && this.Parent == null)
                {
                    EditableDatePickerTextBox.SelectAll();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        //Event for Selected Date Changed
        protected override void OnSelectedDateChanged(SelectionChangedEventArgs e)
        {
            try
            {


                // This catches the case where SelectedDate changes before OnApplyTemplate has
                // found the text box.
                if (EditableDatePickerTextBox == null && this.GetTemplateChild("PART_TextBox_Show") is TextBox)
                {
                    EditableDatePickerTextBox = this.GetTemplateChild("PART_TextBox_Show") as TextBox;
                }
                // Copying the value into SelectDate runs OnSelectDateChanged. Writing back an
                // equal value raises no change, so the two properties do not loop.
                if (SelectedDate != null && SelectedDate.Value != null)
                {
                    SelectDate = SelectedDate.Value;

                    // A date picked from the calendar comes in at midnight. When time is enabled
                    // and the date is today, the current time of day is added. For example,
                    // picking today at 14:30:05 gives today at 14:30:05 plus its fraction of a
                    // second.
                    if (SelectedDate.Value.TimeOfDay.Hours == 0 &&
                     SelectedDate.Value.TimeOfDay.Minutes == 0 &&
                     SelectedDate.Value.TimeOfDay.Seconds == 0 &&
                     SelectedDate.Value.Date == DateTime.Now.Date && GsTimeEnable == true)
                    {
                        SelectDate = SelectDate.Value.Add(DateTime.Now.TimeOfDay);
                        // Set after the assignment, so it overrides the value OnSelectDateChanged
                        // has just written to the flag.
                        GsControlUpdated.boolUpdate = true;
                    }
                }
                // The base call raises SelectedDateChanged after SelectDate is already in step.
                base.OnSelectedDateChanged(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The default style key makes the theme style for this type apply. The class handlers run
        /// for every instance and for events that bubble up from the inner text box.
        /// </summary>
        static GsDateTimePicker()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(GsDateTimePicker), new FrameworkPropertyMetadata(typeof(GsDateTimePicker)));
            // Passing true means this handler also sees keys that the DatePicker or its text box
            // have already marked as handled.
            EventManager.RegisterClassHandler(typeof(GsDateTimePicker), Keyboard.KeyDownEvent, new KeyEventHandler(KeyDownHandler), true);
            EventManager.RegisterClassHandler(typeof(GsDateTimePicker), UIElement.GotFocusEvent, new RoutedEventHandler(GotFocusHandler));
            EventManager.RegisterClassHandler(typeof(GsDateTimePicker), UIElement.PreviewLostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(PreviewLostKeyboardFocusHandler));
        }
        #endregion

        #region Handler and functions for controlling keyborad shortcut
        /// <summary>
        /// Parses typed text when focus is about to leave. Read-only and GsProductedField pickers
        /// are skipped. The handler does nothing unless a key press has left boolKeyDown set.
        /// </summary>
        private static void PreviewLostKeyboardFocusHandler(object sender, KeyboardFocusChangedEventArgs e)
        {
            DateTime dti;
            GsDateTimePicker dp = (GsDateTimePicker)sender;
            string stringDate;
            // The separator defaults to "/" when the text contains neither "/" nor "-".
            string stringDateSeparator = "/";
            try
            {
                if (dp.GsFieldType != _FieldType.ReadOnly && !dp.GsProductedField)
                {
                    // The text is parsed with the same format info that display uses. On success,
                    // assigning SelectedDate flows through OnSelectedDateChanged into SelectDate,
                    // whose callback rewrites the text in the configured pattern.
                    if (boolKeyDown && dp.EditableDatePickerTextBox != null && dp.EditableDatePickerTextBox.Text.Trim().Length > 0)
                    {
                        DateTimeFormatInfo objDateFormatInfo = new DateTimeFormatInfo();
                        //If Time Enable
                        if (dp.GsTimeEnable)
                            objDateFormatInfo.LongDatePattern = DateTimeValueConverter.stringDateFormat + " " + DateTimeValueConverter.stringTimeFormat;
                        else
                            objDateFormatInfo.LongDatePattern = DateTimeValueConverter.stringDateFormat;

                        objDateFormatInfo.ShortDatePattern = DateTimeValueConverter.stringDateFormat;
                        objDateFormatInfo.TimeSeparator = DateTimeValueConverter.stringTimeSeparator;
                        objDateFormatInfo.AMDesignator = DateTimeValueConverter.stringAMSymbol;
                        objDateFormatInfo.PMDesignator = DateTimeValueConverter.stringPMSymbol;
                        //For Making sure that press Added Current year
                        if (dp.EditableDatePickerTextBox.Text.Contains("/"))
                        {
                            stringDateSeparator = "/";
                        }
                        else if (dp.EditableDatePickerTextBox.Text.Contains("-"))
                        {
                            stringDateSeparator = "-";
                        }
                        // The year is appended only to the raw text. Anything longer than five
                        // characters, such as "12/05/24", is passed on unchanged.
                        stringDate = dp.EditableDatePickerTextBox.Text;

                        // Entries of five characters or fewer are taken as day and month and get
                        // the current year. For example, "12/05" becomes "12/05/" followed by the
                        // year, "1/05/" gets only the year, and "1205" gets "/" and the year.
                        stringDate = stringDate.Length <= 5 ? stringDate.EndsWith(stringDateSeparator) ? stringDate + DateTime.Now.Year.ToString() : stringDate + stringDateSeparator + DateTime.Now.Year.ToString() : stringDate;
                        //Here checking that Text which entered by the User is Valid Date....
                        if (DateTime.TryParse(stringDate, objDateFormatInfo, DateTimeStyles.None, out dti))
                            dp.SelectedDate = DateTime.Parse(stringDate, objDateFormatInfo);
                        else
                        {
                            // On failure the date is cleared. For a parented picker the flag is
                            // raised around the clear, so the invalid text stays visible. It is
                            // then dropped so later clears blank the box again.
                            if (dp.Parent != null)
                                boolInvalidDate = true;
                            dp.SelectDate = null;
                            if (dp.Parent != null)
                                boolInvalidDate = false;
                        }
                    }
                    else if (boolKeyDown && dp.EditableDatePickerTextBox != null && dp.EditableDatePickerTextBox.Text.Trim().Length == 0)
                    {
                        // Blank text after a key press clears the date in the same guarded way.
                        if (dp.Parent != null)
                            boolInvalidDate = true;
                        dp.SelectDate = null;
                        if (dp.Parent != null)
                            boolInvalidDate = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// When focus lands on a parented picker itself rather than on its text box, focus is moved
        /// on in the direction of the last Tab. Text is then selected so that typing replaces the
        /// whole value.
        /// </summary>
        static void GotFocusHandler(object sender, RoutedEventArgs e)
        {
            try
            {
                if (e.OriginalSource is GsDateTimePicker && (e.OriginalSource as GsDateTimePicker).Parent != null)
                {
                    if (!boolPreviewNavigation)
                        (sender as FrameworkElement).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                    else
                        (sender as FrameworkElement).MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
                    // The backward direction is used once, then reset, so later focus moves go
                    // forward.
                    boolPreviewNavigation = false;
                }
                if ((sender as GsDateTimePicker).EditableDatePickerTextBox != null)
                {
                    (sender as GsDateTimePicker).EditableDatePickerTextBox.SelectAll();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Every key first sets boolKeyDown, keeping the earlier value so navigation keys can
        /// restore it at the end.
        /// </summary>
        static void KeyDownHandler(object sender, KeyEventArgs e)
        {

            GsDateTimePicker dp = (GsDateTimePicker)sender;
            bool boolKeyDownBefore = boolKeyDown;
            boolKeyDown = true;
            try
            {
                // On locked fields, keys other than Enter, Tab and the arrows are swallowed when
                // pressed without Ctrl or Alt, and boolKeyDown is cleared so nothing counts as an
                // edit. With Ctrl, only V and X are swallowed, so copy still works.
                if (dp.GsFieldType == _FieldType.ReadOnly || dp.GsProductedField)
                {
                    if (((e.KeyboardDevice.Modifiers & ModifierKeys.Control) != ModifierKeys.Control))
                    {
                        if (((e.KeyboardDevice.Modifiers & ModifierKeys.Alt) != ModifierKeys.Alt))
                        {
                            if (e.Key != Key.Return && e.Key != Key.Tab && e.Key != Key.Right && e.Key != Key.Left && e.Key != Key.Up && e.Key != Key.Down)
                            {
                                e.Handled = true;
                                boolKeyDown = false;
                            }
                            else if (dp.Parent != null && (e.Key == Key.Return || e.Key == Key.Tab))
                            {
                                // Tab and Enter move focus themselves here, and Shift+Tab records
                                // the backward direction for GotFocusHandler.
                                if (e.Key == Key.Tab && (e.KeyboardDevice.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                                {
                                    boolPreviewNavigation = true;
                                    dp.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
                                }
                                else dp.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                            }
                        }
                    }
                    else if ((e.Key == Key.V || e.Key == Key.X))
                    {
                        e.Handled = true;
                        boolKeyDown = false;

                    }
                }
                else if (e.Key == Key.Return && dp.IsDropDownOpen == false)
                {
                    // With the drop-down closed, Enter moves focus from the text box to the next
                    // element. The picker itself is used only when there is no text box.
                    if (dp.EditableDatePickerTextBox != null)
                        dp.EditableDatePickerTextBox.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                    else if (!dp.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next)))
                        dp.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                }
                else if (e.Key == Key.Tab && dp.IsDropDownOpen == false)
                {
                    // The backward flag is set before moving focus, so GotFocusHandler keeps going
                    // backward if focus lands on a picker.
                    if ((e.KeyboardDevice.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                    {
                        boolPreviewNavigation = true;
                        dp.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
                    }
                    else dp.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                }
                else if ((e.Key == Key.Delete || e.Key == Key.Back) && dp.IsDropDownOpen == false)
                {
                    // Delete or Backspace clears the date only when the text box is blank at the
                    // time this handler runs.
                    if (dp.EditableDatePickerTextBox != null && (dp.EditableDatePickerTextBox.Text.Trim().Length == 0))
                    {
                        dp.Text = string.Empty;
                        dp.SelectedDate = null;
                    }
                }
                // Navigation keys end with boolKeyDown at its value from before this key. If the
                // user typed and then pressed Tab, it stays true and the lost-focus parse still
                // runs. If only arrows were pressed, it stays false.
                if (e.Key == Key.Return || e.Key == Key.Tab || e.Key == Key.Up || e.Key == Key.Down || e.Key == Key.Left || e.Key == Key.Right)
                {
                    boolKeyDown = false;
                    if (boolKeyDownBefore && !boolKeyDown)
                        boolKeyDown = boolKeyDownBefore;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Dependency Property For GsProducter
        /// <summary>
        /// Dependancy Property For DatePicker Adjecent Label Field Name, this property is used to Set dinamically
        /// field name as a tooltips.
        /// </summary>
        public static readonly DependencyProperty DpAdjacentLabel =
            DependencyProperty.Register("GsFieldName", typeof(string), typeof(GsDateTimePicker));

        /// <summary>
        /// Field Name Setter and Getter
        /// </summary>
        public string GsFieldName
        {
            // The property is registered under the name GsFieldName, so bindings and styles must
            // use that name and not the field name.
            get { return (string)GetValue(DpAdjacentLabel); }
            set { SetValue(DpAdjacentLabel, value); }
        }

        /// <summary>
        /// Dependancy Property For DatePicker Error Message, this property will hold error message
        /// based on criteria Mandatory and Optional.
        /// </summary>
        public static readonly DependencyProperty DpMessage =
            DependencyProperty.Register("GsFieldErrorMsg", typeof(string), typeof(GsDateTimePicker));

        /// <summary>
        /// Error Message String Setter and Getters
        /// </summary>
        public string GsFieldErrorMsg
        {
            get { return (string)GetValue(DpMessage); }
            set { SetValue(DpMessage, value); }
        }

        /// <summary>
        /// Dependacy Property for Producted_Field.
        /// </summary>
        public static readonly DependencyProperty Producted_Field =
            DependencyProperty.Register("GsProductedField", typeof(bool), typeof(GsDateTimePicker), new PropertyMetadata(new PropertyChangedCallback(OnFieldTypeChanged)));

        /// <summary>
        /// Producted_Field property setter and getter
        /// </summary>
        public bool GsProductedField
        {
            // Read by KeyDownHandler and PreviewLostKeyboardFocusHandler, where true locks editing
            // in the same way as a ReadOnly field type.
            get { return (bool)GetValue(Producted_Field); }
            set { SetValue(Producted_Field, value); }
        }

        /// <summary>
        /// Dependancy Property For DatePicker TimeEnable, this property is used to enable time instead datepicker
        /// it is bool value like true or false,. if it is set to true then it will enable the time.
        /// </summary>
        public static readonly DependencyProperty TimeEnable =
            DependencyProperty.Register("GsTimeEnable", typeof(bool), typeof(GsDateTimePicker));

        /// <summary>
        /// Time Enable Setter and Getter, if false then only Date will be enable
        /// if TimeEnable is true then Date and Time Both will be enable.
        /// </summary>
        public bool GsTimeEnable
        {
            // There is no change callback, so toggling this does not reformat the shown text. The
            // new pattern applies at the next SelectDate change, lost-focus parse or template
            // application.
            get { return (bool)GetValue(TimeEnable); }
            set { SetValue(TimeEnable, value); }
        }

        /// <summary>
        /// Dependacy Property for ListValue.
        /// </summary>
        public static readonly DependencyProperty DpList_Value =
            DependencyProperty.Register("GsShowListValue", typeof(bool), typeof(GsDateTimePicker));
        /// <summary>
        /// ListValue property setter and getter
        /// </summary>
        public bool GsShowListValue
        {
            get { return (bool)GetValue(DpList_Value); }
            set { SetValue(DpList_Value, value); }
        }

        /// <summary>
        /// Dependacy Property for FieldType.
        /// </summary>
        public static readonly DependencyProperty DpField_Type =
            DependencyProperty.Register("GsFieldType", typeof(_FieldType), typeof(GsDateTimePicker), new PropertyMetadata(new PropertyChangedCallback(OnFieldTypeChanged)));
        /// <summary>
        /// FieldType property enumration
        /// </summary>
        public enum _FieldType
        {
            Mandatory = 0,
            Optional = 1,
            ReadOnly = 2,
            /// <summary>
            /// These aliases share numeric values, so ReadOnlyField equals ReadOnly and passes
            /// every read-only check in this class.
            /// </summary>
            Manditory = Mandatory,
            ReadOnlyField = ReadOnly,
            OptionalUpdateable = 3,
            UpdateableSearchable = 4,
            LABEL = 5,
            MonthYear = 6,
            Str = 7,
            Text = 8,
            UserSettings = 9,
        }
        /// <summary>
        /// FieldType property setter and getter
        /// </summary>
        public _FieldType GsFieldType
        {
            // The metadata gives no default, so an unset field type reads as the enum's zero
            // value, Mandatory.
            get { return (_FieldType)GetValue(DpField_Type); }
            set { SetValue(DpField_Type, value); }
        }
        private static void OnFieldTypeChanged(DependencyObject d,
        DependencyPropertyChangedEventArgs e)
        {
        }

        public static readonly DependencyProperty Field_TypeChange =
            DependencyProperty.Register("GsFieldTypeChanged", typeof(bool), typeof(GsDateTimePicker));
        /// <summary>
        /// dependable property for FieldTypeChanged
        /// </summary>
        public bool GsFieldTypeChanged
        {
            get { return (bool)GetValue(Field_TypeChange); }
            set { SetValue(Field_TypeChange, value); }
        }

        /// <summary>
        /// Dependacy Property for Tansaction_Date.
        /// </summary>
        public static readonly DependencyProperty Tansaction_Date =
            DependencyProperty.Register("GsTansactionDate", typeof(bool), typeof(GsDateTimePicker), new FrameworkPropertyMetadata(false));
        /// <summary>
        /// Tansaction_Date property setter and getter
        /// </summary>
        public bool GsTansactionDate
        {
            get { return (bool)GetValue(Tansaction_Date); }
            set { SetValue(Tansaction_Date, value); }
        }

        public static readonly DependencyProperty Verify_Date =
            DependencyProperty.Register("GsVerifyDate", typeof(bool), typeof(GsDateTimePicker), new FrameworkPropertyMetadata(false));
        public bool GsVerifyDate
        {
            get { return (bool)GetValue(Verify_Date); }
            set { SetValue(Verify_Date, value); }
        }

        public static readonly DependencyProperty Compare_DateValue =
          DependencyProperty.Register("GsComapreDate", typeof(string), typeof(GsDateTimePicker));
        public string GsComapreDate
        {
            get { return (string)GetValue(Compare_DateValue); }
            set { SetValue(Compare_DateValue, value); }
        }

        #region Font Property Setter and Getter
        /// <summary>
        /// The default is an empty string, so FontFamily is left unchanged until a non-empty name
        /// is set.
        /// </summary>
        public static readonly DependencyProperty Font_Name =
          DependencyProperty.Register("GsFontName", typeof(string), typeof(GsDateTimePicker), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, new PropertyChangedCallback(FontName_Changed)));
        public string GsFontName
        {
            get { return (string)GetValue(Font_Name); }
            set { SetValue(Font_Name, value); }
        }

        /// <summary>
        /// Dependacy Property for Font_Size.
        /// </summary>
        public static readonly DependencyProperty Font_Size =
          DependencyProperty.Register("GsFontSize", typeof(double), typeof(GsDateTimePicker), new FrameworkPropertyMetadata(11.0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, new PropertyChangedCallback(FontSize_Changed)));
        /// <summary>
        /// Font_Size property setter and getter
        /// </summary>
        public double GsFontSize
        {
            // The callback runs only on change, so the default of 11 alone does not alter
            // FontSize.
            get { return (double)GetValue(Font_Size); }
            set { SetValue(Font_Size, value); }
        }

        #endregion
        private static void FontName_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                GsDateTimePicker control = (GsDateTimePicker)d;
                if (control.GsFontName != "")
                {
                    // Building a FontFamily from an arbitrary name does not fail here. A name that
                    // matches no installed font falls back to a substitute when text is rendered.
                    control.FontFamily = new FontFamily(control.GsFontName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
        }

        private static void FontSize_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {

                GsDateTimePicker control = (GsDateTimePicker)d;
                if (control.GsFontSize.ToString() != "")
                {
                    // The applied size is one less than the requested size; for example, 11
                    // gives a FontSize of 10.
                    control.FontSize = control.GsFontSize - 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
        }
        #endregion
    }
}
