/*
 * Formats a decimal for display using the digit pattern in the shared static strinNumberFormat,
 * and parses the displayed text back to a decimal. The pattern's integer part, split at ',', gives
 * the group sizes. Its fractional part, read as fixed '0' and optional '9' digits, bounds the
 * decimals shown, and fixed integer digits the value lacks are prefixed as zeros. Both directions
 * use a fresh NumberFormatInfo, so ',' and '.' are the separators whatever the culture. Errors are
 * shown in a MessageBox and mapped to empty text or DBNull.
 */
namespace Evtaren.UserControls
{
    using System;
    using System.Globalization;
    using System.Windows.Data;
    /// <summary>
    /// This converter class formats unit price values for display in list views
    /// according to the configured number format.
    /// </summary>
    public sealed class ListViewUnitPriceValueConverter : IValueConverter
    {
        /// <summary>
        /// Set to true in Convert's finally block whenever GsControlUpdated.boolUpdate is true;
        /// never reset here.
        /// </summary>
        internal static bool boolDecimalConvertion = false;
        /// <summary>
        /// Shared by every instance and both directions; when empty, Convert keeps the
        /// NumberFormatInfo defaults of two decimals and groups of three, so 1234.5 shows as
        /// "1,234.50".
        /// </summary>
        public static string strinNumberFormat = "";

        /// <summary>
        /// Converts the given decimal to its formatted display text.
        /// </summary>
        /// <param name="value">[in] Object to be converted.</param>
        /// <param name="targetType">[in] Target type for the conversion.</param>
        /// <param name="parameter">[in] An object parameter for the converter.</param>
        /// <param name="culture">[in] The Culture info of the coutry.</param>
        /// <returns>Returns the formatted text of the value.</returns>
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            decimal d;
            NumberFormatInfo numberFormatInfo;
            string strBeforePad = "";
            string[] arrEditPrecision, arrPrecision, arrGroupPattern;
            
            try
            {
                numberFormatInfo = new NumberFormatInfo();
                // Without both a pattern and non-empty value text, the default format is used and
                // no zero prefix is added.
                if (strinNumberFormat != "" && value != null && value.ToString().Length > 0)
                {
                    // Splits the invariant text at its decimal point; trailing zeros are then
                    // dropped so only significant decimals count: 12.3400 gives "12" and "34", and
                    // 12.00 gives an empty fraction, which ends the loop.
                    arrEditPrecision = System.Convert.ToString(value, CultureInfo.InvariantCulture).Trim().Split('.');
                    if (arrEditPrecision.Length > 1)
                    {
                        if (arrEditPrecision[1].EndsWith("0"))
                        {
                            bool boolTrim=true;
                            while (boolTrim)
                            {
                                arrEditPrecision[1] = arrEditPrecision[1].Remove((arrEditPrecision[1].Length-1));
                                if (!arrEditPrecision[1].EndsWith("0"))
                                    boolTrim = false;
                            }
                        }
                    }
                    arrPrecision = strinNumberFormat.Split('.');

                    arrGroupPattern = arrPrecision[0].Split(',');
                    int[] intGroupSizes;
                    int intGroupIndex;
                    intGroupSizes = new int[arrGroupPattern.Length];
                    // Read right to left because NumberGroupSizes lists the group next to the
                    // decimal point first and repeats its last entry: "99,99,999" gives [3, 2, 2],
                    // so 1234567 shows as "12,34,567".
                    intGroupIndex = arrGroupPattern.Length - 1;
                    for (int i = 0; i < intGroupSizes.Length; i++)
                    {
                        intGroupSizes[i] = arrGroupPattern[intGroupIndex].Length;
                        intGroupIndex--;
                    }

                    if (arrEditPrecision.Length > 1 && arrPrecision.Length > 1)
                    {
                        // An all-'0' fraction fixes the decimals at its length, an all-'9'
                        // fraction shows the significant decimals up to its length, and a mix
                        // shows at least its non-'9' count and at most its length. With "0099",
                        // fraction "3" shows 2 decimals, "345" shows 3 and "34567" shows 4.
                        if (!arrPrecision[1].Contains("9"))
                            numberFormatInfo.NumberDecimalDigits = arrPrecision[1].Length;
                        else if (!arrPrecision[1].Contains("0"))
                        {
                            if (arrEditPrecision[1].Length > arrPrecision[1].Length)
                                numberFormatInfo.NumberDecimalDigits = arrPrecision[1].Length;
                            else
                                numberFormatInfo.NumberDecimalDigits = arrEditPrecision[1].Length;
                        }
                        else
                        {
                            if (arrEditPrecision[1].Length < arrPrecision[1].Replace("9", "").Length)
                                numberFormatInfo.NumberDecimalDigits = arrPrecision[1].Replace("9", "").Length;
                            else
                            {
                                if (arrEditPrecision[1].Length > arrPrecision[1].Length)
                                    numberFormatInfo.NumberDecimalDigits = arrPrecision[1].Length;
                                else
                                    numberFormatInfo.NumberDecimalDigits = arrEditPrecision[1].Length;

                            }
                        }
                    }
                    else
                    {
                        // Reached when the value or the pattern has no '.', so the pattern's
                        // non-'9' fraction characters set the decimals: 5 with "9.0099" shows
                        // "5.00".
                        if (arrPrecision.Length > 1)
                            numberFormatInfo.NumberDecimalDigits = arrPrecision[1].Replace("9", "").Length;
                        else
                            numberFormatInfo.NumberDecimalDigits = 0;
                    }

                    numberFormatInfo.NumberGroupSizes = intGroupSizes;

                    // When the value's integer part is shorter than the pattern's fixed '0'
                    // digits, the missing zeros are prefixed as text. For example, pattern "9,000"
                    // and value "5" give prefix "00" after the leading comma is removed.
                    if (arrEditPrecision != null && arrEditPrecision.Length > 0 && arrEditPrecision[0].Replace(",", "").Length < arrPrecision[0].Replace("9", "").Replace(",", "").Length)
                    {
                        strBeforePad = arrPrecision[0].Replace("9", "").Remove(arrPrecision[0].Replace("9", "").Length - arrEditPrecision[0].Length);

                        if (strBeforePad.StartsWith(","))
                            strBeforePad = strBeforePad.Remove(0, 1);
                    }
                }
                if (value != null)
                {
                    // For non-decimal values the computed format goes unused; DBNull passes
                    // through and anything else shows as empty text.
                    if (value is decimal)
                    {
                        d = (decimal)value;
                        // The "n" format rounds to NumberDecimalDigits and inserts group
                        // separators; the zero prefix goes in front of that text.
                        return strBeforePad + d.ToString("n", numberFormatInfo);
                    }
                    else if (value is DBNull)
                    {
                        return DBNull.Value;
                    }
                    return string.Empty;
                }
                return string.Empty;
            }
            catch (ArgumentNullException argnullexp)
            {
                // Every handler shows the message in a modal box, and the display falls back to
                // empty text.
                System.Windows.MessageBox.Show(argnullexp.Message);
                return string.Empty;
            }
            catch (NotSupportedException notSuppExp)
            {
                System.Windows.MessageBox.Show(notSuppExp.Message);
                return string.Empty;
            }
            catch (InvalidOperationException iErrException)
            {
                System.Windows.MessageBox.Show(iErrException.Message);
                return string.Empty;
            }
            catch (FormatException forError)
            {
                System.Windows.MessageBox.Show(forError.Message);
                return string.Empty;
            }
            catch (Exception defaultExp)
            {
                System.Windows.MessageBox.Show(defaultExp.Message);
                return string.Empty;
            }
            finally
            {
                // Runs on every return and exception path, so any conversion after a GsCheckBox
                // click or Space press sets the flag.
                if (GsControlUpdated.boolUpdate)
                    boolDecimalConvertion = true;
                strBeforePad = null;
                arrEditPrecision = null;
                arrPrecision = null;
                arrGroupPattern = null;
            }
        }

        /// <summary>
        /// Converts the display text back to a decimal value.
        /// </summary>
        /// <param name="value">[in] Text to be converted.</param>
        /// <param name="targetType">[in] Target type for the conversion.</param>
        /// <param name="parameter">[in] An object parameter for the converter.</param>
        /// <param name="culture">[in] The Culture info of the coutry.</param>
        /// <returns>Returns the decimal value, or DBNull when the text is not a number.</returns>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            try
            {
                // A six-decimal default pattern is used when none is set; the shared field seen by
                // Convert is left as it is. The else branch below cannot be reached.
                string stringNumberFormat = strinNumberFormat == "" ? "0.000000" : strinNumberFormat;
                NumberFormatInfo numberFormatInfo;
                if (stringNumberFormat != "")
                {
                    numberFormatInfo = new NumberFormatInfo();
                }
                else
                {
                    numberFormatInfo = culture.NumberFormat;
                }

                // Comes after the format object is built; a null culture ends in the
                // ArgumentNullException handler with DBNull, even though parsing never uses the
                // culture.
                if (culture == null)
                {
                    throw new ArgumentNullException("culture");
                }

                // Null, non-string values and blank text all give DBNull, never zero.
                if (value != null && value is String && (value as string).Trim().Length > 0)
                {
                    decimal dDummy;

                    // TryParse with NumberStyles.Any is the gate, and Parse with its default
                    // number style gives the result using invariant separators, so "1,234.50" and
                    // the zero-padded "0,005" read back as 1234.50 and 5. Text only the wider
                    // style accepts, such as "1E3", makes Parse throw and ends in the
                    // FormatException handler with DBNull.
                    if (decimal.TryParse((string)value, System.Globalization.NumberStyles.Any, numberFormatInfo, out dDummy))
                        return decimal.Parse((string)value, numberFormatInfo);
                    else
                        return DBNull.Value;
                }

                return DBNull.Value;
            }
            catch (ArgumentNullException argExp)
            {
                System.Windows.MessageBox.Show(argExp.Message);
                return DBNull.Value;
            }
            catch (NotSupportedException notSuppExp)
            {
                System.Windows.MessageBox.Show(notSuppExp.Message);
                return DBNull.Value;
            }
            catch (InvalidOperationException iErrException)
            {
                System.Windows.MessageBox.Show(iErrException.Message);
                return DBNull.Value;
            }
            catch (FormatException forExp)
            {
                System.Windows.MessageBox.Show(forExp.Message);
                return DBNull.Value;
            }
            catch (OverflowException overFlwExp)
            {
                System.Windows.MessageBox.Show(overFlwExp.Message);
                return DBNull.Value;
            }
            catch (Exception genExpt)
            {
                System.Windows.MessageBox.Show(genExpt.Message);
                return DBNull.Value;
            }
            finally
            {
            }
        }
    }
}
