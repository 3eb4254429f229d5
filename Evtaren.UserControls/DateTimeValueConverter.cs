/*
 * Turns DateTime values into display strings for WPF bindings and reads strings back into DateTime
 * values. It uses the binding's culture, or, once stringDateFormat is set, a separate format built
 * from the five static strings. Those statics are shared by every instance, so setting them
 * changes what every binding shows on its next conversion.
 */
using System;
using System.Globalization;
using System.Windows.Data;
namespace Evtaren.UserControls
{
	// Formats a DateTime as text using the configured date and time formats, and parses text back to a DateTime
    public sealed class DateTimeValueConverter : IValueConverter
    {
        /// <summary>
        /// An empty stringDateFormat means the culture's full date and time pattern is used; any
        /// other value switches both directions to a custom pattern, so "dd/MM/yyyy" with a time
        /// format of "HH:mm" becomes "dd/MM/yyyy HH:mm".
        /// </summary>
        public static string stringDateFormat = "";
        public static string stringTimeFormat = "";
        public static string stringTimeSeparator = "";
        public static string stringAMSymbol = "";
        public static string stringPMSymbol = "";
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (culture == null)
            {
                throw new ArgumentNullException("culture");
            }

            DateTimeFormatInfo info;
            // The custom patterns are written only to a newly created DateTimeFormatInfo, which is
            // writable and culture-independent, and never to culture.DateTimeFormat, which can be
            // read-only.
            if (stringDateFormat != "")
            {
                info = new DateTimeFormatInfo();
            }
            else
            {
                info = culture.DateTimeFormat;
            }
            if (info == null)
            {
                throw new ArgumentNullException("culture.DateTimeFormat");
            }

            if (value != null && value is DateTime)
            {
                DateTime date = (DateTime)value;

                //
                // Format the date using the format provider
                //
                if (stringDateFormat != "")
                {
                    info.LongDatePattern = stringDateFormat + " " + stringTimeFormat;
                    info.ShortDatePattern = stringDateFormat;
                    // In the custom pattern, ":" is replaced by TimeSeparator and "tt" by the AM
                    // or PM designator, so these fields take effect only when the time format uses
                    // those specifiers.
                    info.TimeSeparator = stringTimeSeparator;
                    info.AMDesignator = stringAMSymbol;
                    info.PMDesignator = stringPMSymbol;
                }

                return date.ToString(stringDateFormat != "" ? info.LongDatePattern : info.FullDateTimePattern, info);
            }
            else
            {
                // Null, or any value that is not a DateTime, shows as empty text.
                return string.Empty;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            DateTimeFormatInfo info;
            if (stringDateFormat != "")
            {
                info = new DateTimeFormatInfo();
            }
            else
            {
                info = culture.DateTimeFormat;
            }

            if (culture == null)
            {
                throw new ArgumentNullException("culture");
            }

            if (value != null && (value is string || value is DateTime))
            {
                if (stringDateFormat != "")
                {
                    info.ShortDatePattern = stringDateFormat;
                    info.LongDatePattern = stringDateFormat + " " + stringTimeFormat;
                    info.TimeSeparator = stringTimeSeparator;
                    info.AMDesignator = stringAMSymbol;
                    info.PMDesignator = stringPMSymbol;
                }

                // DateTime.Parse throws FormatException on text it cannot read with these
                // settings; a DateTime value is formatted to a string instead of being parsed.
                if (value is string)
                    return DateTime.Parse((string)value, info);
                else
                {
                    return ((DateTime)value).ToString(stringDateFormat != "" ? info.LongDatePattern : info.FullDateTimePattern, info);
                }
            }
            else
            {
                return null;
            }
        }
    }
}
