using System;
using System.Windows;
using System.Windows.Controls;

namespace Evtaren.UserControls
{
    /// <summary>
    /// The date picker of the data-entry screens. It is a GsDateTimePicker, whose field
    /// properties, template, key handling and text parsing it uses, under the names its callers
    /// use: Value is SelectDate, EditableTextBoxSite is the template TextBox, MinDate and MaxDate
    /// bound the calendar; CanEdit decides whether the date can be changed.
    /// </summary>
    public class GsDatePicker : GsDateTimePicker
    {
        static GsDatePicker()
        {
            IsDropDownOpenProperty.OverrideMetadata(typeof(GsDatePicker), new FrameworkPropertyMetadata(false, null, CoerceIsDropDownOpen));
        }

        public static readonly DependencyProperty ValueProperty = SelectDateProperty;

        public DateTime? Value
        {
            get { return SelectDate; }
            set { SelectDate = value; }
        }

        public TextBox EditableTextBoxSite
        {
            get { return EditableDatePickerTextBox; }
        }

        public DateTime? MinDate
        {
            get { return DisplayDateStart; }
            set { DisplayDateStart = value; }
        }

        public static readonly DependencyProperty MaxDateProperty = DisplayDateEndProperty;

        public DateTime? MaxDate
        {
            get { return DisplayDateEnd; }
            set { DisplayDateEnd = value; }
        }

        /// <summary>
        /// When false the text cannot be typed over and the calendar does not open.
        /// </summary>
        public static readonly DependencyProperty CanEditProperty =
            DependencyProperty.Register("CanEdit", typeof(bool), typeof(GsDatePicker), new FrameworkPropertyMetadata(true, OnCanEditChanged));

        public bool CanEdit
        {
            get { return (bool)GetValue(CanEditProperty); }
            set { SetValue(CanEditProperty, value); }
        }

        private static void OnCanEditChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GsDatePicker dp = (GsDatePicker)d;
            if (dp.EditableTextBoxSite != null)
                dp.EditableTextBoxSite.IsReadOnly = !dp.CanEdit;
            dp.CoerceValue(IsDropDownOpenProperty);
        }

        private static object CoerceIsDropDownOpen(DependencyObject d, object baseValue)
        {
            GsDatePicker dp = (GsDatePicker)d;
            if (!dp.IsEnabled || !dp.CanEdit)
                return false;
            return baseValue;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (EditableTextBoxSite != null)
                EditableTextBoxSite.IsReadOnly = !CanEdit;
        }
    }
}
