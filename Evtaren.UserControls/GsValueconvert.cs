/*
 * Converts DateTime and decimal values into display text for WPF bindings and turns edited text
 * back into values. The two date converters build a writable DateTimeFormatInfo from the static
 * settings on DateTimeValueConverter when its date format is non-empty, and otherwise use the
 * binding culture's own patterns. The five numeric converters share one algorithm. Each reads its
 * own static pattern of '9', '0', ',' and '.' characters, takes decimal places, group sizes and a
 * zero pad from that pattern and from the value's own digits, and formats with the "n" specifier.
 * Their ConvertBack methods parse with invariant separators and return DBNull for blank or
 * unreadable text, and their exceptions are shown in a message box and replaced by String.Empty or
 * DBNull. Every call reads the static settings afresh, so they must be set before the values they
 * should affect are converted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Windows.Data;
using System.Windows;

namespace Evtaren.UserControls
{
    /// <summary>
    /// Shows a DateTime as a date only. The text always follows ShortDatePattern, and when
    /// DateTimeValueConverter.stringDateFormat is set, that pattern is the custom format and the
    /// long pattern is kept equal to it.
    /// </summary>
    public sealed class ListViewDateValueConverter : IValueConverter
    {
        /// <summary>
        /// Returns the formatted text for a DateTime and String.Empty for null or any other type,
        /// including DBNull. A null culture throws first, even when the custom format means the
        /// culture's patterns would not be used.
        /// </summary>
        public Object Convert(object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (culture == null)
                throw new ArgumentNullException("culture");
            DateTimeFormatInfo df;
            // A new DateTimeFormatInfo is writable and starts from invariant settings, so the
            // custom values below can be assigned to it. The culture's own instance may be
            // read-only, and it is only read here.
            if ((DateTimeValueConverter.stringDateFormat != "")) df = new DateTimeFormatInfo();
            else df = culture.DateTimeFormat;
            if (df == null)
                throw new ArgumentNullException("culture.DateTimeFormat");

            if ((value != null) && (value is DateTime))
            {
                DateTime dt = (DateTime)value;
                // The static settings are read on every call, so changing them affects the next
                // conversion without creating a new converter.
                if ((DateTimeValueConverter.stringDateFormat != ""))
                {
                    df.LongDatePattern = DateTimeValueConverter.stringDateFormat;
                    df.ShortDatePattern = DateTimeValueConverter.stringDateFormat;
                    // In a custom pattern each ':' is replaced by TimeSeparator and 'tt' by the AM
                    // or PM designator, so these three settings only show if stringDateFormat
                    // contains such specifiers.
                    df.TimeSeparator = DateTimeValueConverter.stringTimeSeparator;
                    df.AMDesignator = DateTimeValueConverter.stringAMSymbol;
                    df.PMDesignator = DateTimeValueConverter.stringPMSymbol;
                }

                // Passing df as both the pattern source and the provider ties any '/' in the
                // pattern to df's date separator, which is the invariant '/' for a new instance. A
                // format of "dd-MM-yyyy" prints the day, the month and a four-digit year joined by
                // hyphens.
                return dt.ToString(df.ShortDatePattern, df);
            }
            else
                return String.Empty;
        }

        /// <summary>
        /// Works in both directions. A string is parsed into a DateTime, a DateTime is formatted to
        /// short-pattern text as in Convert, and null or any other type gives null.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            DateTimeFormatInfo df;
            if ((DateTimeValueConverter.stringDateFormat != "")) df = new DateTimeFormatInfo();
            else df = culture.DateTimeFormat;
            if (culture == null)
                throw new ArgumentNullException("culture");

            if (value != null && (value is String || value is DateTime))
            {
                // Applies the same settings as Convert to a fresh instance on each call, so
                // parsing uses the pattern and designators that produced the text.
                if ((DateTimeValueConverter.stringDateFormat != ""))
                {
                    df.ShortDatePattern = DateTimeValueConverter.stringDateFormat;
                    df.LongDatePattern = DateTimeValueConverter.stringDateFormat;
                    df.TimeSeparator = DateTimeValueConverter.stringTimeSeparator;
                    df.AMDesignator = DateTimeValueConverter.stringAMSymbol;
                    df.PMDesignator = DateTimeValueConverter.stringPMSymbol;
                }
                // DateTime.Parse reads the text with df as the format provider. There is no catch
                // in this method, so text that cannot be read as a date throws FormatException out
                // to the caller.
                if (value is String)
                    return DateTime.Parse((string)value, df);
                else
                {
                    return ((DateTime)value).ToString(df.ShortDatePattern, df);
                }
            }
            else
                return null;
        }
    }

    /// <summary>
    /// Shows a DateTime with both date and time. With a custom date format the text follows that
    /// format, a space and DateTimeValueConverter.stringTimeFormat; otherwise it follows the
    /// culture's FullDateTimePattern.
    /// </summary>
    public sealed class ListViewDateTimeValueConverter : IValueConverter
    {
        /// <summary>
        /// Chooses the format info and handles null the same way as
        /// ListViewDateValueConverter.Convert; only the pattern used for output differs.
        /// </summary>
        public Object Convert(object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (culture == null)
                throw new ArgumentNullException("culture");
            DateTimeFormatInfo df;
            if ((DateTimeValueConverter.stringDateFormat != "")) df = new DateTimeFormatInfo();
            else df = culture.DateTimeFormat;
            if (df == null)
                throw new ArgumentNullException("culture.DateTimeFormat");

            if ((value != null) && (value is DateTime))
            {
                DateTime dt = (DateTime)value;
                if ((DateTimeValueConverter.stringDateFormat != ""))
                {
                    // Example: date format "dd/MM/yyyy" and time format "hh:mm tt" make
                    // "dd/MM/yyyy hh:mm tt". Here '/' takes the invariant date separator, ':'
                    // takes stringTimeSeparator and 'tt' takes the configured designators.
                    df.LongDatePattern = DateTimeValueConverter.stringDateFormat + " " + DateTimeValueConverter.stringTimeFormat;
                    df.ShortDatePattern = DateTimeValueConverter.stringDateFormat;
                    df.TimeSeparator = DateTimeValueConverter.stringTimeSeparator;
                    df.AMDesignator = DateTimeValueConverter.stringAMSymbol;
                    df.PMDesignator = DateTimeValueConverter.stringPMSymbol;
                }
                // The custom test is repeated because LongDatePattern holds the time only in the
                // custom branch. In the culture branch it is the culture's date-only long pattern,
                // so FullDateTimePattern is used there to keep the time.
                return dt.ToString(DateTimeValueConverter.stringDateFormat != "" ? df.LongDatePattern : df.FullDateTimePattern, df);
            }
            else
                return String.Empty;
        }

        /// <summary>
        /// Mirrors Convert for DateTime input and parses string input; null or any other type gives
        /// null.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            DateTimeFormatInfo df;
            if ((DateTimeValueConverter.stringDateFormat != "")) df = new DateTimeFormatInfo();
            else df = culture.DateTimeFormat;
            if (culture == null)
                throw new ArgumentNullException("culture");

            if (value != null && (value is String || value is DateTime))
            {
                if ((DateTimeValueConverter.stringDateFormat != ""))
                {
                    df.ShortDatePattern = DateTimeValueConverter.stringDateFormat;
                    // ShortDatePattern stays date-only while LongDatePattern carries the time, the
                    // same split Convert uses, so Parse sees the patterns that produced the
                    // displayed text.
                    df.LongDatePattern = DateTimeValueConverter.stringDateFormat + " " + DateTimeValueConverter.stringTimeFormat;
                    df.TimeSeparator = DateTimeValueConverter.stringTimeSeparator;
                    df.AMDesignator = DateTimeValueConverter.stringAMSymbol;
                    df.PMDesignator = DateTimeValueConverter.stringPMSymbol;
                }
                // As in the date-only converter, unparseable text throws FormatException out of
                // this method.
                if (value is String)
                    return DateTime.Parse((string)value, df);
                else
                {
                    // Produces the same text Convert gives for the same DateTime and settings.
                    return ((DateTime)value).ToString(DateTimeValueConverter.stringDateFormat != "" ? df.LongDatePattern : df.FullDateTimePattern, df);
                }
            }
            else
                return null;
        }
    }
    /// <summary>
    /// Formats decimal quantities by the pattern in strinNumberFormat, a string of '9', '0', ','
    /// and '.' characters. With an empty pattern the defaults of a new NumberFormatInfo apply: two
    /// decimals, ',' every three digits and '.' as the decimal point.
    /// </summary>
    public sealed class ListViewQtyValueConverter : IValueConverter
    {
        //Variable For Formatting
        public static string strinNumberFormat = "";
        /// <summary>
        /// Shared by all instances. Convert sets it to true in its finally block whenever
        /// GsControlUpdated.boolUpdate is true, and nothing in this file sets it back to false.
        /// </summary>
        internal static bool boolDecimalConvertion;
        /// <summary>
        /// Only decimal values are turned into text. DBNull is returned unchanged, and null or any
        /// other type, such as int or double, becomes String.Empty even though the pattern work
        /// below has already run on it.
        /// </summary>
        public Object Convert(object value, Type targetType, Object parameter, CultureInfo culture)
        {
            try
            {
                decimal dec;
                // Uses invariant-style symbols, '.' for decimals and ',' for groups, whatever the
                // binding culture; the pattern only decides the decimal count and how digits are
                // grouped.
                NumberFormatInfo numfi = new NumberFormatInfo();
                string strBeforePad = "";
                string[] arrPrecision, arrGroupPattern;
                // DBNull fails the length test because its ToString returns an empty string, so it
                // skips the pattern work. An empty pattern skips it too and leaves numfi at its
                // defaults.
                if ((ListViewQtyValueConverter.strinNumberFormat != "") && (value != null) && (value.ToString().Length > 0))
                {
                    // The value's invariant text is split, so '.' is its decimal separator.
                    // The fraction part is used only to count significant decimal places.
                    string[] arrEditPrecision = System.Convert.ToString(value, CultureInfo.InvariantCulture).Trim().Split('.');
                    // Trailing zeros are dropped so that only significant places count: "1.2500"
                    // keeps "25". An all-zero fraction such as "000" shrinks to an empty string,
                    // which counts as zero places while still marking that the value had a '.'.
                    if (arrEditPrecision.Length > 1)
                    {
                        if (arrEditPrecision[1].EndsWith("0"))
                        {
                            bool boolTrim = true;
                            // The loop ends as soon as the remaining fraction does not end in '0',
                            // which includes the empty string, so it cannot run past the start.
                            while (boolTrim)
                            {
                                arrEditPrecision[1] = arrEditPrecision[1].Remove(arrEditPrecision[1].Length - 1);
                                if (!arrEditPrecision[1].EndsWith("0")) boolTrim = false;
                            }
                        }
                    }
                    // Index 1 exists only if the pattern contains '.'. The fraction branches below
                    // read arrPrecision[1] only when both the value and the pattern have a fraction.
                    arrPrecision = ListViewQtyValueConverter.strinNumberFormat.Split('.');
                    // Each comma-separated chunk of the integer pattern gives one group size,
                    // equal to its length; "99,999,990" has the chunks "99", "999" and "990".
                    arrGroupPattern = arrPrecision[0].Split(',');
                    int[] intGroupSizes = new int[arrGroupPattern.Length];
                    int j = arrGroupPattern.Length - 1;
                    // i walks forward while j walks backward, so the sizes are stored right to
                    // left, nearest the decimal point first, as NumberGroupSizes expects. The
                    // chunks above give {3, 3, 2}.
                    for (int i = 0; i < intGroupSizes.Length; i++)
                    {
                        intGroupSizes[i] = arrGroupPattern[j].Length;
                        j--;
                    }
                    // Example with the pattern fraction "0099": its "00" sets a minimum of 2
                    // places and its four characters a maximum of 4. So 1.5 gives "1.50", 1.234
                    // keeps 3 places, and 1.234567 is rounded to "1.2346". A fraction of only
                    // '0's, such as "00", always gives its own length, and one of only '9's, such
                    // as "999", gives the value's own places up to 3.
                    if (arrEditPrecision.Length > 1 && arrPrecision.Length > 1)
                    {
                        // No '9' in the pattern's decimal part
                        if (!arrPrecision[1].Contains("9")) numfi.NumberDecimalDigits = arrPrecision[1].Length;
                        // No '0' in the pattern's decimal part
                        else if (!arrPrecision[1].Contains("0"))
                        {
                            //Value has more decimal place
                            if (arrEditPrecision[1].Length > arrPrecision[1].Length)
                                numfi.NumberDecimalDigits = arrPrecision[1].Length;
                            //Value has lesser decimal place
                            else
                                numfi.NumberDecimalDigits = arrEditPrecision[1].Length;
                        }
                        else
                        {
                            //Value has fewer decimal places than the pattern has '0' digits
                            if (arrEditPrecision[1].Length < arrPrecision[1].Replace("9", "").Length) numfi.NumberDecimalDigits = arrPrecision[1].Replace("9", "").Length;
                            else
                            {
                                //Value has more decimal place
                                if (arrEditPrecision[1].Length > arrPrecision[1].Length) numfi.NumberDecimalDigits = arrPrecision[1].Length;
                                //Value has lesser decimal place
                                else
                                    numfi.NumberDecimalDigits = arrEditPrecision[1].Length;
                            }
                        }
                    }
                    else
                    {
                        // Used when the value's invariant text has no '.' or the pattern has none.
                        // The pattern's non-'9' fraction characters set the places, so "0.0099"
                        // shows 12 as "12.00", and a pattern with no '.' shows no decimals. The
                        // decimal's scale picks the branch: 12m prints "12" and comes here, while
                        // 12.00m prints "12.00" and takes the branch above.
                        if (arrPrecision.Length > 1)
                            numfi.NumberDecimalDigits = arrPrecision[1].Replace("9", "").Length;
                        else
                            numfi.NumberDecimalDigits = 0;
                    }
                    // NumberGroupSizes checks what it is given: each size must be 1 to 9 and only
                    // the last may be 0. Two adjacent commas in the pattern therefore throw
                    // ArgumentException, which the general catch handles. The last size repeats
                    // for any further digits.
                    numfi.NumberGroupSizes = intGroupSizes;
                    // A leading zero pad is needed when the value's integer text is shorter than
                    // the number of non-'9' positions in the integer pattern, with commas not
                    // counted; '9' positions never pad. The '9'-free pattern is at least that
                    // long, so the Remove below starts at a positive index.
                    if (arrEditPrecision != null && arrEditPrecision.Length > 0 && arrEditPrecision[0].Replace(",", "").Length < arrPrecision[0].Replace("9", "").Replace(",", "").Length)
                    {
                        // Shortens the '9'-free integer pattern by the value's integer length and
                        // keeps the front. Pattern "9,000" reduces to ",000", and value 5 keeps
                        // ",00"; once the comma is dropped, the result is "005".
                        strBeforePad = arrPrecision[0].Replace("9", "").Remove(arrPrecision[0].Replace("9", "").Length - arrEditPrecision[0].Length);
                        // Only one leading comma is removed and inner commas stay, so "00,000"
                        // with the value 12 gives the pad "00,0" and the text "00,012".
                        if (strBeforePad.StartsWith(",")) strBeforePad = strBeforePad.Remove(0, 1);
                    }
                }
                if (value != null)
                {
                    if (value is decimal)
                    {
                        dec = (decimal)value;
                        // The pad is plain text placed before the "n" output, so grouping applies
                        // only to the value's own digits. With "9,000", 1234 needs no pad and
                        // prints as "1,234".
                        return (strBeforePad + dec.ToString("n", numfi));
                    }
                    else
                        if (value is DBNull)
                        {
                            // DBNull skipped the pattern block above and is handed back unchanged
                            // rather than as text.
                            return DBNull.Value;
                        }
                        else
                            return String.Empty;
                }
                else
                    return String.Empty;
            }
            catch (ArgumentNullException Argex)
            {
                // Each handler shows the exception message in a modal message box and returns
                // String.Empty, so a failed conversion appears as a blank value and the exception
                // does not reach the binding.
                MessageBox.Show(Argex.Message);
                return String.Empty;
            }
            catch (NotSupportedException nex)
            {
                MessageBox.Show(nex.Message);
                return String.Empty;
            }
            catch (InvalidOperationException Ioex)
            {
                MessageBox.Show(Ioex.Message);
                return String.Empty;
            }
            catch (FormatException Format)
            {
                MessageBox.Show(Format.Message);
                return String.Empty;
            }
            catch (Exception Ex)
            {
                // Handles any other exception, such as the ArgumentException thrown by
                // NumberGroupSizes, with the same message box and empty result.
                MessageBox.Show(Ex.Message);
                return String.Empty;
            }
            finally
            {
                // Runs after every call, including failed ones, so the flag is raised whenever a
                // conversion happened while GsControlUpdated.boolUpdate was true.
                if (GsControlUpdated.boolUpdate) boolDecimalConvertion = true;
            }
        }


        /// <summary>
        /// Parses edited text back to a decimal. Non-string values, blank or whitespace text and
        /// text that does not parse all give DBNull, so a cleared entry is stored as a database
        /// null.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            try
            {
                // The "00.00" default is used here only; the shared static field is left as it is.
                string stringNumberFormat = strinNumberFormat == "" ? "00.00" : strinNumberFormat;
                NumberFormatInfo numfi;
                // The local format is non-empty, so numfi is a new NumberFormatInfo. Text is read
                // with '.' as the decimal point and ',' as the group separator whatever the
                // binding culture, and its digits are not checked against the pattern.
                if ((stringNumberFormat != "")) numfi = new NumberFormatInfo();
                else numfi = culture.NumberFormat;
                // A null culture throws here; the handler below shows the message and returns
                // DBNull.
                if (culture == null)
                    throw new ArgumentNullException("culture");

                if (value != null && value is string && (value as string).Trim().Length > 0)
                {
                    decimal dout;
                    // TryParse with NumberStyles.Any screens the text, and Parse then reads it
                    // again with its default Number style. Text that only Any accepts, such as
                    // "1e3", throws FormatException, which the handler below reports. "1,234.50"
                    // returns 1234.50m.
                    if (decimal.TryParse((string)value, System.Globalization.NumberStyles.Any, numfi, out dout))
                        return decimal.Parse((string)value, numfi);
                    return DBNull.Value;
                }
                return DBNull.Value;
            }
            catch (ArgumentNullException Argex)
            {
                // Each handler shows the message and returns DBNull, the same result as blank
                // input.
                MessageBox.Show(Argex.Message);
                return DBNull.Value;
            }
            catch (NotSupportedException nex)
            {
                MessageBox.Show(nex.Message);
                return DBNull.Value;
            }
            catch (InvalidOperationException Ioex)
            {
                MessageBox.Show(Ioex.Message);
                return DBNull.Value;
            }
            catch (FormatException Format)
            {
                MessageBox.Show(Format.Message);
                return DBNull.Value;
            }
            catch (OverflowException Ofex)
            {
                MessageBox.Show(Ofex.Message);
                return DBNull.Value;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                return DBNull.Value;
            }
            finally
            {
            }
        }
    }

    /// <summary>
    /// Uses the same algorithm as ListViewQtyValueConverter with its own static pattern and flag,
    /// so volumes can have a different pattern from quantities.
    /// </summary>
    public sealed class ListViewVolumeValueConverter : IValueConverter
    {
        //Variable For Formatting
        public static string strinNumberFormat = "";
        internal static bool boolDecimalConvertion;
        /// <summary>
        /// Example: pattern "999,990.000" with 12.5 gives the fraction "5". The all-'0' fraction
        /// "000" fixes 3 places, the chunks "999" and "990" give sizes {3, 3}, and the single '0'
        /// integer position needs no pad, so the text is "12.500".
        /// </summary>
        public Object Convert(object value, Type targetType, Object parameter, CultureInfo culture)
        {
            try
            {
                decimal dec;
                NumberFormatInfo numfi = new NumberFormatInfo();
                string strBeforePad = "";
                string[] arrPrecision, arrGroupPattern;
                if ((ListViewVolumeValueConverter.strinNumberFormat != "") && (value != null) && (value.ToString().Length > 0))
                {
                    // Split gives one element when the text has no '.' and two when it has one.
                    string[] arrEditPrecision = System.Convert.ToString(value, CultureInfo.InvariantCulture).Trim().Split('.');
                    if (arrEditPrecision.Length > 1)
                    {
                        if (arrEditPrecision[1].EndsWith("0"))
                        {
                            bool boolTrim = true;
                            while (boolTrim)
                            {
                                arrEditPrecision[1] = arrEditPrecision[1].Remove(arrEditPrecision[1].Length - 1);
                                if (!arrEditPrecision[1].EndsWith("0")) boolTrim = false;
                            }
                        }
                    }
                    arrPrecision = ListViewVolumeValueConverter.strinNumberFormat.Split('.');
                    // An integer pattern without commas, such as "0000", gives the single size
                    // {4}, which then repeats every four digits.
                    arrGroupPattern = arrPrecision[0].Split(',');
                    int[] intGroupSizes = new int[arrGroupPattern.Length];
                    int j = arrGroupPattern.Length - 1;
                    for (int i = 0; i < intGroupSizes.Length; i++)
                    {
                        intGroupSizes[i] = arrGroupPattern[j].Length;
                        j--;
                    }
                    // Example with the all-'9' fraction "999": 0.25 keeps two places as "0.25",
                    // while 0.123456 is cut to three places and rounded to "0.123".
                    if (arrEditPrecision.Length > 1 && arrPrecision.Length > 1)
                    {
                        // No '9' in the pattern's decimal part
                        if (!arrPrecision[1].Contains("9")) numfi.NumberDecimalDigits = arrPrecision[1].Length;
                        // No '0' in the pattern's decimal part
                        else if (!arrPrecision[1].Contains("0"))
                        {
                            //Value has more decimal place
                            if (arrEditPrecision[1].Length > arrPrecision[1].Length)
                                numfi.NumberDecimalDigits = arrPrecision[1].Length;
                            //Value has lesser decimal place
                            else
                                numfi.NumberDecimalDigits = arrEditPrecision[1].Length;
                        }
                        else
                        {
                            //Value has fewer decimal places than the pattern has '0' digits
                            if (arrEditPrecision[1].Length < arrPrecision[1].Replace("9", "").Length) numfi.NumberDecimalDigits = arrPrecision[1].Replace("9", "").Length;
                            else
                            {
                                //Value has more decimal place
                                if (arrEditPrecision[1].Length > arrPrecision[1].Length) numfi.NumberDecimalDigits = arrPrecision[1].Length;
                                //Value has lesser decimal place
                                else
                                    numfi.NumberDecimalDigits = arrEditPrecision[1].Length;
                            }
                        }
                    }
                    else
                    {
                        // Pattern "990.00" with decimal 7 (text "7", no '.') takes its two places
                        // from the pattern's fraction, giving "7.00".
                        if (arrPrecision.Length > 1)
                            numfi.NumberDecimalDigits = arrPrecision[1].Replace("9", "").Length;
                        else
                            numfi.NumberDecimalDigits = 0;
                    }
                    // Set after the decimal count. An invalid size list throws here and leaves the
                    // result empty through the general catch.
                    numfi.NumberGroupSizes = intGroupSizes;
                    if (arrEditPrecision != null && arrEditPrecision.Length > 0 && arrEditPrecision[0].Replace(",", "").Length < arrPrecision[0].Replace("9", "").Replace(",", "").Length)
                    {
                        // Example: pattern "000.0" with value 4 keeps the first two characters of
                        // "000", so the pad "00" and the formatted "4.0" make "004.0".
                        strBeforePad = arrPrecision[0].Replace("9", "").Remove(arrPrecision[0].Replace("9", "").Length - arrEditPrecision[0].Length);
                        if (strBeforePad.StartsWith(",")) strBeforePad = strBeforePad.Remove(0, 1);
                    }
                }
                if (value != null)
                {
                    if (value is decimal)
                    {
                        dec = (decimal)value;
                        // Only a boxed decimal is formatted; a double or int bound here falls
                        // through to String.Empty.
                        return (strBeforePad + dec.ToString("n", numfi));
                    }
                    else
                        if (value is DBNull)
                        {
                            return DBNull.Value;
                        }
                        else
                            return String.Empty;
                }
                else
                    return String.Empty;
            }
            catch (ArgumentNullException Argex)
            {
                MessageBox.Show(Argex.Message);
                return String.Empty;
            }
            catch (NotSupportedException nex)
            {
                MessageBox.Show(nex.Message);
                return String.Empty;
            }
            catch (InvalidOperationException Ioex)
            {
                MessageBox.Show(Ioex.Message);
                return String.Empty;
            }
            catch (FormatException Format)
            {
                MessageBox.Show(Format.Message);
                return String.Empty;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                return String.Empty;
            }
            finally
            {
                // Same flag behaviour as the quantity converter, but on this class's own field.
                if (GsControlUpdated.boolUpdate) boolDecimalConvertion = true;
            }
        }


        /// <summary>
        /// Parses like ListViewQtyValueConverter.ConvertBack: invariant separators, and DBNull for
        /// non-string, blank or unparseable input.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            try
            {
                // The "00.00" default is used here only; the shared static field is left as it is.
                string stringNumberFormat = strinNumberFormat == "" ? "00.00" : strinNumberFormat;
                NumberFormatInfo numfi;
                if ((stringNumberFormat != "")) numfi = new NumberFormatInfo();
                else numfi = culture.NumberFormat;
                if (culture == null)
                    throw new ArgumentNullException("culture");

                if (value != null && value is string && (value as string).Trim().Length > 0)
                {
                    decimal dout;
                    // Example: " 2,500.75 " passes both TryParse and Parse, which allow
                    // surrounding white space and thousands separators, and returns 2500.75m;
                    // "abc" returns DBNull.
                    if (decimal.TryParse((string)value, System.Globalization.NumberStyles.Any, numfi, out dout))
                        return decimal.Parse((string)value, numfi);
                    return DBNull.Value;
                }
                return DBNull.Value;
            }
            catch (ArgumentNullException Argex)
            {
                MessageBox.Show(Argex.Message);
                return DBNull.Value;
            }
            catch (NotSupportedException nex)
            {
                MessageBox.Show(nex.Message);
                return DBNull.Value;
            }
            catch (InvalidOperationException Ioex)
            {
                MessageBox.Show(Ioex.Message);
                return DBNull.Value;
            }
            catch (FormatException Format)
            {
                MessageBox.Show(Format.Message);
                return DBNull.Value;
            }
            catch (OverflowException Ofex)
            {
                MessageBox.Show(Ofex.Message);
                return DBNull.Value;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                return DBNull.Value;
            }
            finally
            {
            }
        }
    }

    /// <summary>
    /// Weight values follow the same rules but read ListViewWeightValueConverter.strinNumberFormat.
    /// Because the field is static, changing it changes the output of all instances at once.
    /// </summary>
    public sealed class ListViewWeightValueConverter : IValueConverter
    {
        //Variable For Formatting
        public static string strinNumberFormat = "";
        /// <summary>
        /// Static like the flags of the other numeric converters, so all weight conversions share
        /// this one flag.
        /// </summary>
        internal static bool boolDecimalConvertion;
        /// <summary>
        /// Example: pattern "0000.999" with 7.125 keeps three places ("125" against the all-'9'
        /// "999") and gives the single group size {4}. It also pads to four integer digits: "000"
        /// plus "7.125" makes "0007.125".
        /// </summary>
        public Object Convert(object value, Type targetType, Object parameter, CultureInfo culture)
        {
            try
            {
                decimal dec;
                NumberFormatInfo numfi = new NumberFormatInfo();
                string strBeforePad = "";
                string[] arrPrecision, arrGroupPattern;
                if ((ListViewWeightValueConverter.strinNumberFormat != "") && (value != null) && (value.ToString().Length > 0))
                {
                    string[] arrEditPrecision = System.Convert.ToString(value, CultureInfo.InvariantCulture).Trim().Split('.');
                    if (arrEditPrecision.Length > 1)
                    {
                        // A fraction that does not end in '0' skips the loop, so "125" stays as it
                        // is.
                        if (arrEditPrecision[1].EndsWith("0"))
                        {
                            bool boolTrim = true;
                            while (boolTrim)
                            {
                                arrEditPrecision[1] = arrEditPrecision[1].Remove(arrEditPrecision[1].Length - 1);
                                if (!arrEditPrecision[1].EndsWith("0")) boolTrim = false;
                            }
                        }
                    }
                    arrPrecision = ListViewWeightValueConverter.strinNumberFormat.Split('.');
                    arrGroupPattern = arrPrecision[0].Split(',');
                    // Split always returns at least one element, so the array is never empty. An
                    // empty integer pattern, as in ".00", gives the size {0}, which means no
                    // grouping.
                    int[] intGroupSizes = new int[arrGroupPattern.Length];
                    int j = arrGroupPattern.Length - 1;
                    for (int i = 0; i < intGroupSizes.Length; i++)
                    {
                        intGroupSizes[i] = arrGroupPattern[j].Length;
                        j--;
                    }
                    // The fraction "00" has no '9', so it always gives two places: 3.1 shows as
                    // "3.10" and 3.14159 is rounded to "3.14".
                    if (arrEditPrecision.Length > 1 && arrPrecision.Length > 1)
                    {
                        // No '9' in the pattern's decimal part
                        if (!arrPrecision[1].Contains("9")) numfi.NumberDecimalDigits = arrPrecision[1].Length;
                        // No '0' in the pattern's decimal part
                        else if (!arrPrecision[1].Contains("0"))
                        {
                            //Value has more decimal place
                            if (arrEditPrecision[1].Length > arrPrecision[1].Length)
                                numfi.NumberDecimalDigits = arrPrecision[1].Length;
                            //Value has lesser decimal place
                            else
                                numfi.NumberDecimalDigits = arrEditPrecision[1].Length;
                        }
                        else
                        {
                            //Value has fewer decimal places than the pattern has '0' digits
                            if (arrEditPrecision[1].Length < arrPrecision[1].Replace("9", "").Length) numfi.NumberDecimalDigits = arrPrecision[1].Replace("9", "").Length;
                            else
                            {
                                //Value has more decimal place
                                if (arrEditPrecision[1].Length > arrPrecision[1].Length) numfi.NumberDecimalDigits = arrPrecision[1].Length;
                                //Value has lesser decimal place
                                else
                                    numfi.NumberDecimalDigits = arrEditPrecision[1].Length;
                            }
                        }
                    }
                    else
                    {
                        // Integer-only patterns such as "9,990" end here with zero places, so the
                        // "n" format rounds away any fraction.
                        if (arrPrecision.Length > 1)
                            numfi.NumberDecimalDigits = arrPrecision[1].Replace("9", "").Length;
                        else
                            numfi.NumberDecimalDigits = 0;
                    }
                    numfi.NumberGroupSizes = intGroupSizes;
                    // With "0000.999", 12345.5 has five integer digits, more than the four '0'
                    // positions, so no pad is added. The size {4} then groups it as "1,2345.5".
                    if (arrEditPrecision != null && arrEditPrecision.Length > 0 && arrEditPrecision[0].Replace(",", "").Length < arrPrecision[0].Replace("9", "").Replace(",", "").Length)
                    {
                        strBeforePad = arrPrecision[0].Replace("9", "").Remove(arrPrecision[0].Replace("9", "").Length - arrEditPrecision[0].Length);
                        if (strBeforePad.StartsWith(",")) strBeforePad = strBeforePad.Remove(0, 1);
                    }
                }
                if (value != null)
                {
                    if (value is decimal)
                    {
                        dec = (decimal)value;
                        // strBeforePad is still empty here unless the pad test above passed.
                        return (strBeforePad + dec.ToString("n", numfi));
                    }
                    else
                        if (value is DBNull)
                        {
                            return DBNull.Value;
                        }
                        else
                            return String.Empty;
                }
                else
                    return String.Empty;
            }
            catch (ArgumentNullException Argex)
            {
                MessageBox.Show(Argex.Message);
                return String.Empty;
            }
            catch (NotSupportedException nex)
            {
                MessageBox.Show(nex.Message);
                return String.Empty;
            }
            catch (InvalidOperationException Ioex)
            {
                MessageBox.Show(Ioex.Message);
                return String.Empty;
            }
            catch (FormatException Format)
            {
                MessageBox.Show(Format.Message);
                return String.Empty;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                return String.Empty;
            }
            finally
            {
                // Raised whenever GsControlUpdated.boolUpdate is true after a call, whatever the
                // outcome.
                if (GsControlUpdated.boolUpdate) boolDecimalConvertion = true;
            }
        }


        /// <summary>
        /// Parses like the other numeric ConvertBack methods; the input is not checked against the
        /// weight pattern.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            try
            {
                // The "00.00" default is used here only; the shared static field is left as it is.
                string stringNumberFormat = strinNumberFormat == "" ? "00.00" : strinNumberFormat;
                NumberFormatInfo numfi;
                if ((stringNumberFormat != "")) numfi = new NumberFormatInfo();
                else numfi = culture.NumberFormat;
                if (culture == null)
                    throw new ArgumentNullException("culture");

                if (value != null && value is string && (value as string).Trim().Length > 0)
                {
                    decimal dout;
                    // Example: "-0.5" returns -0.5m. "(0.5)" passes TryParse with NumberStyles.Any
                    // but not Parse's default Number style, so the FormatException handler shows a
                    // message and DBNull is returned.
                    if (decimal.TryParse((string)value, System.Globalization.NumberStyles.Any, numfi, out dout))
                        return decimal.Parse((string)value, numfi);
                    return DBNull.Value;
                }
                return DBNull.Value;
            }
            catch (ArgumentNullException Argex)
            {
                MessageBox.Show(Argex.Message);
                return DBNull.Value;
            }
            catch (NotSupportedException nex)
            {
                MessageBox.Show(nex.Message);
                return DBNull.Value;
            }
            catch (InvalidOperationException Ioex)
            {
                MessageBox.Show(Ioex.Message);
                return DBNull.Value;
            }
            catch (FormatException Format)
            {
                MessageBox.Show(Format.Message);
                return DBNull.Value;
            }
            catch (OverflowException Ofex)
            {
                MessageBox.Show(Ofex.Message);
                return DBNull.Value;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                return DBNull.Value;
            }
            finally
            {
            }
        }
    }

    /// <summary>
    /// Formats with the same Convert rules as the quantity converter. Its ConvertBack fallback
    /// format only decides that a new NumberFormatInfo is used.
    /// </summary>
    public sealed class ListViewExrateValueConverter : IValueConverter
    {
        //Variable For Formatting
        public static string strinNumberFormat = "";
        internal static bool boolDecimalConvertion;
        /// <summary>
        /// Example: pattern "0.000000" with 1.2345 keeps six places, since its fraction has no '9',
        /// and prints "1.234500"; 1.23456789 is rounded to "1.234568".
        /// </summary>
        public Object Convert(object value, Type targetType, Object parameter, CultureInfo culture)
        {
            try
            {
                decimal dec;
                NumberFormatInfo numfi = new NumberFormatInfo();
                string strBeforePad = "";
                string[] arrPrecision, arrGroupPattern;
                if ((ListViewExrateValueConverter.strinNumberFormat != "") && (value != null) && (value.ToString().Length > 0))
                {
                    string[] arrEditPrecision = System.Convert.ToString(value, CultureInfo.InvariantCulture).Trim().Split('.');
                    if (arrEditPrecision.Length > 1)
                    {
                        if (arrEditPrecision[1].EndsWith("0"))
                        {
                            bool boolTrim = true;
                            while (boolTrim)
                            {
                                // Each pass removes one character, so a fraction ending in n zeros
                                // takes n passes.
                                arrEditPrecision[1] = arrEditPrecision[1].Remove(arrEditPrecision[1].Length - 1);
                                if (!arrEditPrecision[1].EndsWith("0")) boolTrim = false;
                            }
                        }
                    }
                    arrPrecision = ListViewExrateValueConverter.strinNumberFormat.Split('.');
                    arrGroupPattern = arrPrecision[0].Split(',');
                    int[] intGroupSizes = new int[arrGroupPattern.Length];
                    int j = arrGroupPattern.Length - 1;
                    for (int i = 0; i < intGroupSizes.Length; i++)
                    {
                        intGroupSizes[i] = arrGroupPattern[j].Length;
                        j--;
                    }
                    // Example with the mixed fraction "00999": at least two places and at most
                    // five. 0.1 shows as "0.10", 0.12345 keeps all five places, and 0.123456 is
                    // rounded to "0.12346".
                    if (arrEditPrecision.Length > 1 && arrPrecision.Length > 1)
                    {
                        // No '9' in the pattern's decimal part
                        if (!arrPrecision[1].Contains("9")) numfi.NumberDecimalDigits = arrPrecision[1].Length;
                        // No '0' in the pattern's decimal part
                        else if (!arrPrecision[1].Contains("0"))
                        {
                            //Value has more decimal place
                            if (arrEditPrecision[1].Length > arrPrecision[1].Length)
                                numfi.NumberDecimalDigits = arrPrecision[1].Length;
                            //Value has lesser decimal place
                            else
                                numfi.NumberDecimalDigits = arrEditPrecision[1].Length;
                        }
                        else
                        {
                            //Value has fewer decimal places than the pattern has '0' digits
                            if (arrEditPrecision[1].Length < arrPrecision[1].Replace("9", "").Length) numfi.NumberDecimalDigits = arrPrecision[1].Replace("9", "").Length;
                            else
                            {
                                //Value has more decimal place
                                if (arrEditPrecision[1].Length > arrPrecision[1].Length) numfi.NumberDecimalDigits = arrPrecision[1].Length;
                                //Value has lesser decimal place
                                else
                                    numfi.NumberDecimalDigits = arrEditPrecision[1].Length;
                            }
                        }
                    }
                    else
                    {
                        if (arrPrecision.Length > 1)
                            numfi.NumberDecimalDigits = arrPrecision[1].Replace("9", "").Length;
                        else
                            numfi.NumberDecimalDigits = 0;
                    }
                    numfi.NumberGroupSizes = intGroupSizes;
                    // Padding counts only non-'9' positions: "99.000000" never pads, while
                    // "00.000000" pads 0.5 to "00.500000".
                    if (arrEditPrecision != null && arrEditPrecision.Length > 0 && arrEditPrecision[0].Replace(",", "").Length < arrPrecision[0].Replace("9", "").Replace(",", "").Length)
                    {
                        strBeforePad = arrPrecision[0].Replace("9", "").Remove(arrPrecision[0].Replace("9", "").Length - arrEditPrecision[0].Length);
                        if (strBeforePad.StartsWith(",")) strBeforePad = strBeforePad.Remove(0, 1);
                    }
                }
                if (value != null)
                {
                    if (value is decimal)
                    {
                        dec = (decimal)value;
                        return (strBeforePad + dec.ToString("n", numfi));
                    }
                    else
                        if (value is DBNull)
                        {
                            return DBNull.Value;
                        }
                        else
                            return String.Empty;
                }
                else
                    return String.Empty;
            }
            catch (ArgumentNullException Argex)
            {
                MessageBox.Show(Argex.Message);
                return String.Empty;
            }
            catch (NotSupportedException nex)
            {
                MessageBox.Show(nex.Message);
                return String.Empty;
            }
            catch (InvalidOperationException Ioex)
            {
                MessageBox.Show(Ioex.Message);
                return String.Empty;
            }
            catch (FormatException Format)
            {
                MessageBox.Show(Format.Message);
                return String.Empty;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                return String.Empty;
            }
            finally
            {
                if (GsControlUpdated.boolUpdate) boolDecimalConvertion = true;
            }
        }


        /// <summary>
        /// Parses like the other numeric converters; the six-place fallback does not limit how many
        /// decimals are accepted.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            try
            {
                // The six-decimal default is used here only; the shared static field is left as it
                // is.
                string stringNumberFormat = strinNumberFormat == "" ? "0.000000" : strinNumberFormat;
                NumberFormatInfo numfi;
                if ((stringNumberFormat != "")) numfi = new NumberFormatInfo();
                else numfi = culture.NumberFormat;
                if (culture == null)
                    throw new ArgumentNullException("culture");

                if (value != null && value is string && (value as string).Trim().Length > 0)
                {
                    decimal dout;
                    // Example: "0.0123" returns 0.0123m. A currency sign other than the invariant
                    // one makes TryParse fail, so "$1" returns DBNull.
                    if (decimal.TryParse((string)value, System.Globalization.NumberStyles.Any, numfi, out dout))
                        return decimal.Parse((string)value, numfi);
                    return DBNull.Value;
                }
                return DBNull.Value;
            }
            catch (ArgumentNullException Argex)
            {
                MessageBox.Show(Argex.Message);
                return DBNull.Value;
            }
            catch (NotSupportedException nex)
            {
                MessageBox.Show(nex.Message);
                return DBNull.Value;
            }
            catch (InvalidOperationException Ioex)
            {
                MessageBox.Show(Ioex.Message);
                return DBNull.Value;
            }
            catch (FormatException Format)
            {
                MessageBox.Show(Format.Message);
                return DBNull.Value;
            }
            catch (OverflowException Ofex)
            {
                MessageBox.Show(Ofex.Message);
                return DBNull.Value;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                return DBNull.Value;
            }
            finally
            {
            }
        }
    }

    /// <summary>
    /// Uses the same Convert algorithm as the quantity converter and the same six-place fallback in
    /// ConvertBack as ListViewExrateValueConverter.
    /// </summary>
    public sealed class ListViewMoneyValueConverter : IValueConverter
    {
        //Variable For Formatting
        public static string strinNumberFormat = "";
        internal static bool boolDecimalConvertion;
        /// <summary>
        /// Example: pattern "9,999,990.00" with 1234567.891 gives sizes {3, 3, 1}, two places and
        /// no pad, so the text is "1,234,567.89"; 0.5 prints as "0.50".
        /// </summary>
        public Object Convert(object value, Type targetType, Object parameter, CultureInfo culture)
        {
            try
            {
                decimal dec;
                NumberFormatInfo numfi = new NumberFormatInfo();
                string strBeforePad = "";
                string[] arrPrecision, arrGroupPattern;
                if ((ListViewMoneyValueConverter.strinNumberFormat != "") && (value != null) && (value.ToString().Length > 0))
                {
                    string[] arrEditPrecision = System.Convert.ToString(value, CultureInfo.InvariantCulture).Trim().Split('.');
                    if (arrEditPrecision.Length > 1)
                    {
                        if (arrEditPrecision[1].EndsWith("0"))
                        {
                            bool boolTrim = true;
                            while (boolTrim)
                            {
                                arrEditPrecision[1] = arrEditPrecision[1].Remove(arrEditPrecision[1].Length - 1);
                                if (!arrEditPrecision[1].EndsWith("0")) boolTrim = false;
                            }
                        }
                    }
                    arrPrecision = ListViewMoneyValueConverter.strinNumberFormat.Split('.');
                    arrGroupPattern = arrPrecision[0].Split(',');
                    int[] intGroupSizes = new int[arrGroupPattern.Length];
                    int j = arrGroupPattern.Length - 1;
                    for (int i = 0; i < intGroupSizes.Length; i++)
                    {
                        intGroupSizes[i] = arrGroupPattern[j].Length;
                        j--;
                    }
                    if (arrEditPrecision.Length > 1 && arrPrecision.Length > 1)
                    {
                        // No '9' in the pattern's decimal part
                        if (!arrPrecision[1].Contains("9")) numfi.NumberDecimalDigits = arrPrecision[1].Length;
                        // No '0' in the pattern's decimal part
                        else if (!arrPrecision[1].Contains("0"))
                        {
                            //Value has more decimal place
                            if (arrEditPrecision[1].Length > arrPrecision[1].Length)
                                numfi.NumberDecimalDigits = arrPrecision[1].Length;
                            //Value has lesser decimal place
                            else
                                numfi.NumberDecimalDigits = arrEditPrecision[1].Length;
                        }
                        else
                        {
                            //Value has fewer decimal places than the pattern has '0' digits
                            if (arrEditPrecision[1].Length < arrPrecision[1].Replace("9", "").Length) numfi.NumberDecimalDigits = arrPrecision[1].Replace("9", "").Length;
                            else
                            {
                                //Value has more decimal place
                                if (arrEditPrecision[1].Length > arrPrecision[1].Length) numfi.NumberDecimalDigits = arrPrecision[1].Length;
                                //Value has lesser decimal place
                                else
                                    numfi.NumberDecimalDigits = arrEditPrecision[1].Length;
                            }
                        }
                    }
                    else
                    {
                        // Covers values whose text has no '.', such as a decimal made from a whole
                        // number.
                        if (arrPrecision.Length > 1)
                            numfi.NumberDecimalDigits = arrPrecision[1].Replace("9", "").Length;
                        else
                            numfi.NumberDecimalDigits = 0;
                    }
                    numfi.NumberGroupSizes = intGroupSizes;
                    // The pad test compares character counts, not digit values, so under "0000"
                    // both 100 and 999 get the pad "0".
                    if (arrEditPrecision != null && arrEditPrecision.Length > 0 && arrEditPrecision[0].Replace(",", "").Length < arrPrecision[0].Replace("9", "").Replace(",", "").Length)
                    {
                        strBeforePad = arrPrecision[0].Replace("9", "").Remove(arrPrecision[0].Replace("9", "").Length - arrEditPrecision[0].Length);
                        if (strBeforePad.StartsWith(",")) strBeforePad = strBeforePad.Remove(0, 1);
                    }
                }
                if (value != null)
                {
                    if (value is decimal)
                    {
                        dec = (decimal)value;
                        // No currency sign is added by the "n" format, and the decimal point is
                        // always the invariant '.'.
                        return (strBeforePad + dec.ToString("n", numfi));
                    }
                    else
                        if (value is DBNull)
                        {
                            return DBNull.Value;
                        }
                        else
                            return String.Empty;
                }
                else
                    return String.Empty;
            }
            catch (ArgumentNullException Argex)
            {
                MessageBox.Show(Argex.Message);
                return String.Empty;
            }
            catch (NotSupportedException nex)
            {
                MessageBox.Show(nex.Message);
                return String.Empty;
            }
            catch (InvalidOperationException Ioex)
            {
                MessageBox.Show(Ioex.Message);
                return String.Empty;
            }
            catch (FormatException Format)
            {
                MessageBox.Show(Format.Message);
                return String.Empty;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                return String.Empty;
            }
            finally
            {
                // As in the other numeric converters, the flag is raised even when the conversion
                // failed and returned String.Empty.
                if (GsControlUpdated.boolUpdate) boolDecimalConvertion = true;
            }
        }


        /// <summary>
        /// Turns edited text back into a decimal for the source, or into DBNull when the value is
        /// not a non-blank string or cannot be parsed.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            try
            {
                // The six-decimal default is used here only; the shared static field is left as it
                // is.
                string stringNumberFormat = strinNumberFormat == "" ? "0.000000" : strinNumberFormat;
                NumberFormatInfo numfi;
                if ((stringNumberFormat != "")) numfi = new NumberFormatInfo();
                else numfi = culture.NumberFormat;
                if (culture == null)
                    throw new ArgumentNullException("culture");

                if (value != null && value is string && (value as string).Trim().Length > 0)
                {
                    decimal dout;
                    // A comma is read as a group separator wherever it appears in the integer
                    // part, so "12,50" yields 1250m, while "1,234.56" yields 1234.56m.
                    if (decimal.TryParse((string)value, System.Globalization.NumberStyles.Any, numfi, out dout))
                        return decimal.Parse((string)value, numfi);
                    return DBNull.Value;
                }
                return DBNull.Value;
            }
            catch (ArgumentNullException Argex)
            {
                // After the message box every error ends as DBNull, the same value a blank entry
                // gives.
                MessageBox.Show(Argex.Message);
                return DBNull.Value;
            }
            catch (NotSupportedException nex)
            {
                MessageBox.Show(nex.Message);
                return DBNull.Value;
            }
            catch (InvalidOperationException Ioex)
            {
                MessageBox.Show(Ioex.Message);
                return DBNull.Value;
            }
            catch (FormatException Format)
            {
                MessageBox.Show(Format.Message);
                return DBNull.Value;
            }
            catch (OverflowException Ofex)
            {
                MessageBox.Show(Ofex.Message);
                return DBNull.Value;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                return DBNull.Value;
            }
            finally
            {
            }
        }
    }
}
