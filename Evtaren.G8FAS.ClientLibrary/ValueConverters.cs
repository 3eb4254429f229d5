using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Evtaren.G8FAS.ClientLibrary
{
    /// <summary>
    /// Shared rules of the grid cell converters. A field's flag arrives as a bool or as one
    /// letter of the settings columns: "S" the row is selected, "T" (true) the field is protected,
    /// "F" (false) it is open; no value counts as open. The colours are the application's field
    /// brushes; a selected row takes the system's selection colour.
    /// </summary>
    public abstract class FieldFlagConverter : IValueConverter
    {
        protected const string stringMandatoryBrush = "GSMandatoryTextBoxBrush";
        protected const string stringOptionalBrush = "GSOptionalTextBoxBrush";
        protected const string stringReadOnlyBrush = "GSReadOnlyTextBoxBrush";
        protected const string stringDescriptionBrush = "GSDescriptionTextBoxBrush";

        protected static bool IsSelected(object value)
        {
            return value != null && value.ToString().ToUpper() == "S";
        }

        protected static bool IsProtected(object value)
        {
            string stringValue = value == null ? "" : value.ToString().ToUpper();
            return stringValue == "T" || stringValue == "TRUE";
        }

        protected static object FindBrush(string stringKey)
        {
            return Application.Current != null ? Application.Current.TryFindResource(stringKey) as Brush : null;
        }

        /// <summary>
        /// The selection colour, else the open field's brush, else the protected field's brush.
        /// </summary>
        protected static object FlagBrush(object value, string stringOpenBrush, string stringProtectedBrush)
        {
            if (IsSelected(value))
            {
                return SystemColors.InactiveSelectionHighlightBrush;
            }
            return FindBrush(IsProtected(value) ? stringProtectedBrush : stringOpenBrush);
        }

        /// <summary>
        /// The member of the target's field-type enum that the flag gives.
        /// </summary>
        protected static object FieldType(object value, Type targetType, string stringOpenType, string stringProtectedType)
        {
            return Enum.Parse(targetType, IsProtected(value) ? stringProtectedType : stringOpenType);
        }

        public abstract object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        /// <summary>
        /// The cells only show the flags; nothing is written back.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }

    /// <summary>
    /// Background of a mandatory column that a flag can protect (tag1 IsReadOnly).
    /// </summary>
    public class DGBackgroundConverterMandatory : FieldFlagConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return FlagBrush(value, stringMandatoryBrush, stringReadOnlyBrush);
        }
    }

    /// <summary>
    /// Background of an optional column that a flag can protect (tag1 Optional).
    /// </summary>
    public class DGBackgroundConverterOptional : FieldFlagConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return FlagBrush(value, stringOptionalBrush, stringReadOnlyBrush);
        }
    }

    /// <summary>
    /// Background of a column that is mandatory while open and optional while its flag is set
    /// (tag1 IsOptional).
    /// </summary>
    public class DGBackgroundConverterOptionalToManditory : FieldFlagConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return FlagBrush(value, stringMandatoryBrush, stringOptionalBrush);
        }
    }

    /// <summary>
    /// Background of a WMS-settings column that is mandatory or read-only.
    /// </summary>
    public class ProductSettingConverterMR : FieldFlagConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return FlagBrush(value, stringMandatoryBrush, stringReadOnlyBrush);
        }
    }

    /// <summary>
    /// Background of a WMS-settings column that is mandatory or optional.
    /// </summary>
    public class ProductSettingConverterMO : FieldFlagConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return FlagBrush(value, stringMandatoryBrush, stringOptionalBrush);
        }
    }

    /// <summary>
    /// Field type from a protection flag: ReadOnly when set, otherwise Mandatory.
    /// </summary>
    public class FieldTypeConverterReadOnly : FieldFlagConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return FieldType(value, targetType, "Mandatory", "ReadOnly");
        }
    }

    /// <summary>
    /// Field type from a flag: Optional when set, otherwise Mandatory.
    /// </summary>
    public class FieldTypeConverterOptional : FieldFlagConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return FieldType(value, targetType, "Mandatory", "Optional");
        }
    }

    /// <summary>
    /// Field type of a read-only column from the row's FIND_FLAG: the criteria row of find mode
    /// takes input (Optional); every other row keeps the column ReadOnly.
    /// </summary>
    public class FindFlagConverter : FieldFlagConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return FieldType(value, targetType, "ReadOnly", "Optional");
        }
    }

    /// <summary>
    /// Background by the row's SELECTION_UIFLAG: the selection colour for a selected row,
    /// otherwise the brush of the column's field type.
    /// </summary>
    public abstract class SelectionConverter : FieldFlagConverter
    {
        protected abstract string FieldBrush { get; }

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool && (bool)value)
            {
                return SystemColors.InactiveSelectionHighlightBrush;
            }
            return FindBrush(FieldBrush);
        }
    }

    public class SelectionConverterMandatory : SelectionConverter
    {
        protected override string FieldBrush { get { return stringMandatoryBrush; } }
    }

    public class SelectionConverterOptional : SelectionConverter
    {
        protected override string FieldBrush { get { return stringOptionalBrush; } }
    }

    public class SelectionConverterReadOnly : SelectionConverter
    {
        protected override string FieldBrush { get { return stringReadOnlyBrush; } }
    }

    public class SelectionConverterDescription : SelectionConverter
    {
        protected override string FieldBrush { get { return stringDescriptionBrush; } }
    }

    /// <summary>
    /// The attachment mark of a DOCUMENT_ATTACHED column: an image when the value is "Y",
    /// nothing otherwise.
    /// </summary>
    public class DocImageConverter : IValueConverter
    {
        private static ImageSource objImageAttached;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || value.ToString() != "Y")
            {
                return null;
            }
            if (objImageAttached == null)
            {
                objImageAttached = new BitmapImage(new Uri("pack://application:,,,/G8FASClientLibrary;component/Images/DocumentAttached.png", UriKind.Absolute));
            }
            return objImageAttached;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
