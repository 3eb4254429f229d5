/*
 * Checks WPF form input before it is saved. It runs required-field checks, per-type format and
 * range checks on text boxes and date pickers, normalizes time text, and looks up coded values
 * through a validation service. Check walks a grid's children and runs EmptyValidation and then
 * Validator on each one, stopping at the first failure. Failures are reported through the
 * ControlFocus overloads, which show a system message by ID, reset date pickers to today's date
 * and select the text box contents. ForeignKeyValidation maps a column name to one service lookup
 * and turns the lookup's status into its return string. Working controls, the regex and the match
 * live in fields that each method reassigns before use, and Validator, ForeignKeyValidation and
 * TimeFormat clear them in their finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Text.RegularExpressions;


using System.Data;
using Evtaren.G8FAS.ClientLibrary;
using Evtaren.G8FAS.Proxy.Validation;

namespace GSValidationManager
{
    /// <summary>
    /// The instance fields below are scratch state for the methods, not settings. Callers use Check
    /// for a whole grid, or EmptyValidation, Validator, ForeignKeyValidation and TimeFormat for
    /// single values.
    /// </summary>
    public class clsValidationManager
    {
        #region Class Level Variables Declaration

        /// <summary>
        /// Scratch regex and match used by Validator's pattern cases and by TimeFormat; finally
        /// blocks set both to null, so neither keeps a useful value between calls.
        /// </summary>
        Regex regexExpression;
        Match objMatch;
        /// <summary>
        /// The control being validated or reported on; Validator, EmptyValidation and every
        /// ControlFocus overload assign these from the object they receive.
        /// </summary>
        private Evtaren.UserControls.GsTextBox objTextBox;
        private Evtaren.UserControls.GsDatePicker objDatePicker;
        /// <summary>
        /// Service client that ForeignKeyValidation creates fresh on each call and drops in its
        /// finally block.
        /// </summary>
        private clsValidation objFKValidation;
        /// <summary>
        /// Status text written by the service lookup; ForeignKeyValidation compares it with FAILED
        /// and SUCCESS to choose its return value.
        /// </summary>
        string stringStatus = "";
        public static bool boolInsert;

        #endregion

        #region   IS The Value To The Label Is Type Compatible With The Underlying Element

        /// <summary>
        /// Shared results: boolResult holds the latest parse outcome, stringResult the message
        /// array from the service lookup, and stringText the trimmed text under check, which the
        /// Decimal, Website and Time cases overwrite with a derived value.
        /// </summary>
        private bool boolResult;
        private string[] stringResult;
        private string stringText;
        /// <summary>
        /// Returns true when the control passes its type check or is a type this method does not
        /// check. Date pickers are checked on every call. A text box is checked only while
        /// GsValidated is false and is marked validated once it passes. On failure a message is
        /// shown through ControlFocus and false is returned; any exception is shown and also yields
        /// false.
        /// </summary>
        public bool Validator(object objControl)
        {
            DateTime dtDateTime;
            try
            {
                // Only typed, non-blank picker text is checked here; a missing edit box or blank
                // text passes, and EmptyValidation decides whether blank is allowed.
                if (objControl is Evtaren.UserControls.GsDatePicker)
                {
                    objDatePicker = objControl as Evtaren.UserControls.GsDatePicker;
                    if (objDatePicker.EditableTextBoxSite != null)
                    {
                        if (objDatePicker.EditableTextBoxSite.Text.Trim() != "")
                        {
                            System.Globalization.DateTimeFormatInfo objDateTimeFormat;
                            // The accepted patterns come from
                            // CommonFunctions.DateTimeFormatInformation, so the text must follow
                            // whatever format that helper supplies.
                            CommonFunctions.DateTimeFormatInformation(out objDateTimeFormat);

                            // A picker that already holds a value is checked by re-parsing that
                            // value's string. Otherwise the typed text must exactly match the long
                            // pattern when time entry is enabled, or else the short pattern;
                            // DateTimeStyles.None allows no extra characters.
                            if (objDatePicker.Value != null)
                                boolResult = DateTime.TryParse(objDatePicker.Value.ToString(), out dtDateTime);
                            else if (objDatePicker.GsTimeEnable)
                                boolResult = DateTime.TryParseExact(objDatePicker.EditableTextBoxSite.Text.Trim(), objDateTimeFormat.LongDatePattern, objDateTimeFormat, System.Globalization.DateTimeStyles.None, out dtDateTime);
                            else
                                boolResult = DateTime.TryParseExact(objDatePicker.EditableTextBoxSite.Text.Trim(), objDateTimeFormat.ShortDatePattern, objDateTimeFormat, System.Globalization.DateTimeStyles.None, out dtDateTime);

                            if (!boolResult)
                            {
                                // ControlFocus shows the message with the field name and resets
                                // the picker to today's date before focus goes back to it.
                                ControlFocus(objDatePicker, "SYS_MSG_00083", objDatePicker.GsFieldName + " contains invalid datetime format.", true);
                                objDatePicker.Focus();
                                return false;
                            }
                        }
                    }
                }

                // A text box whose GsValidated flag is already set is skipped and counts as
                // passing.
                if (objControl is Evtaren.UserControls.GsTextBox && !(objControl as Evtaren.UserControls.GsTextBox).GsValidated)
                {
                    #region Check The Validation Types

                    objTextBox = objControl as Evtaren.UserControls.GsTextBox;
                    // The trimmed text is written back to the box. When trimming changed it, the
                    // shared GsControlUpdated.boolUpdate flag is raised so the edit counts as a
                    // change; for example, " 12 " becomes "12" and sets the flag.
                    string stringUntrimmedText = objTextBox.Text;
                    objTextBox.Text = objTextBox.Text.Trim();
                    if (stringUntrimmedText != objTextBox.Text)
                        Evtaren.UserControls.GsControlUpdated.boolUpdate = true;
                    stringText = objTextBox.Text;
                    // Empty text passes every type check; whether a value is required at all is
                    // decided by EmptyValidation.
                    if (stringText != "" && stringText != null)
                    {
                        char[] quote = { '\'' };
                        int intQuoteIndex = 0;
                        intQuoteIndex = stringText.IndexOfAny(quote, 0);
                        // Text containing a single quote skips every type check below and is still
                        // marked validated at the end.
                        if (intQuoteIndex < 0)
                        {
                            // The check is chosen by GsDataType; a type with no case here passes
                            // unchecked.
                            switch (objTextBox.GsDataType)
                            {
                                #region Alphabetic (a-z A-Z)

                                case Evtaren.UserControls.GsTextBox.ValidationTypes.Alphabetic:
                                    // The pattern matches at the first character that is not an
                                    // ASCII letter, so any digit, space or punctuation fails:
                                    // "Abc" passes, "Ab c" fails.
                                    regexExpression = new Regex(@"[^a-zA-Z]\W*");
                                    objMatch = regexExpression.Match(stringText);
                                    if (objMatch.Success)
                                    {
                                        ControlFocus(objTextBox, "SYS_MSG_00070", objTextBox.GsFieldName.Replace(":", "") + " should be alphabets.", true);
                                        return false;
                                    }
                                    break;

                                #endregion

                                #region AlphaNumeric (a-z A-Z 0-9)

                                case Evtaren.UserControls.GsTextBox.ValidationTypes.AlphaNumeric:
                                    // Same test, but digits and white space are also allowed: "AB
                                    // 12" passes, "AB-12" fails on the hyphen.
                                    regexExpression = new Regex(@"[^a-zA-Z0-9\s]\W*");
                                    objMatch = regexExpression.Match(stringText);
                                    if (objMatch.Success)
                                    {
                                        ControlFocus(objTextBox, "SYS_MSG_00071", objTextBox.GsFieldName.Replace(":", "") + " should be alphanumeric.", true);
                                        return false;
                                    }
                                    break;

                                #endregion

                                #region Character

                                case Evtaren.UserControls.GsTextBox.ValidationTypes.Character:
                                    char charWord = ' ';
                                    // char.TryParse succeeds only for a string of exactly one
                                    // character, so "A" passes and "AB" fails.
                                    boolResult = char.TryParse(stringText.TrimEnd().TrimStart(), out charWord);
                                    if (!boolResult)
                                    {
                                        ControlFocus(objTextBox, "SYS_MSG_00072", objTextBox.GsFieldName.Replace(":", "") + " should be character.", true);
                                        return false;
                                    }
                                    break;

                                #endregion

                                #region DateTime

                                case Evtaren.UserControls.GsTextBox.ValidationTypes.DateTime:
                                    // Parsed with the current culture's general rules, unlike the
                                    // date picker's exact patterns.
                                    boolResult = DateTime.TryParse(stringText.TrimEnd().TrimStart(), out dtDateTime);
                                    if (!boolResult)
                                    {
                                        ControlFocus(objTextBox, "SYS_MSG_00073", objTextBox.GsFieldName.Replace(":", "") + " should be dateTime.", true);
                                        return false;
                                    }
                                    break;

                                #endregion

                                #region Decimal

                                case Evtaren.UserControls.GsTextBox.ValidationTypes.Decimal:
                                    decimal decDecimal = 0;
                                    // Building a new invariant-based culture gives a writable
                                    // NumberFormatInfo. That lets the separators be pinned to "."
                                    // for decimals and "," for groups whatever the user's culture
                                    // is.
                                    System.Globalization.NumberFormatInfo objNumberFormat = new System.Globalization.NumberFormatInfo();
                                    objNumberFormat = new System.Globalization.CultureInfo(System.Globalization.CultureInfo.InvariantCulture.ToString(), true).NumberFormat;
                                    objNumberFormat.NumberDecimalSeparator = ".";
                                    objNumberFormat.NumberGroupSeparator = ",";

                                    // NumberStyles.Number allows a sign, group separators, one
                                    // decimal point and surrounding white space. For example,
                                    // "1,234.50" parses to 1234.50, while "1.234,50" fails.
                                    boolResult = decimal.TryParse(stringText.Trim().ToString(), System.Globalization.NumberStyles.Number, objNumberFormat, out decDecimal);
                                    if (!boolResult)
                                    {
                                        ControlFocus(objTextBox, "SYS_MSG_00074", objTextBox.GsFieldName.Replace(":", "") + " should be decimal.", true);
                                        return false;
                                    }
                                    // The range is enforced only when a bound lies inside the int
                                    // range. The defaults are the long limits, so a box left at
                                    // them accepts any decimal.
                                    if ((objTextBox.GsMinValue > int.MinValue) || (objTextBox.GsMaxValue < int.MaxValue))
                                    {
                                        // Example: with GsMinValue 0 and GsMaxValue 100, "150"
                                        // fails and the range suffix passed to the message reads
                                        // "0-100".
                                        if (decDecimal < objTextBox.GsMinValue || decDecimal > objTextBox.GsMaxValue)
                                        {
                                            ControlFocus(objTextBox, "SYS_MSG_00075", objTextBox.GsMinValue + "-" + objTextBox.GsMaxValue, objTextBox.GsFieldName.Replace(":", "") + " should be in the following range " + objTextBox.GsMinValue + "-" + objTextBox.GsMaxValue);
                                            return false;
                                        }
                                    }
                                    // Fraction digits beyond GsControlUpdated.intDigit are cut
                                    // from the end of the box's text, not rounded. With intDigit
                                    // 2, "12.3456" has fraction "3456", which is two digits too
                                    // many, so the text becomes "12.34".
                                    if (stringText.Contains("."))
                                    {

                                        string[]  strDecimalParts = stringText.Split(new Char[] { '.' });
                                        // stringText now holds only the part after the last point;
                                        // the parse above allows at most one point, so this is the
                                        // whole fraction.
                                        stringText = strDecimalParts[stringText.Split(new Char[] { '.' }).Length - 1];

                                        // A zero or negative count means the fraction is within
                                        // the limit; the guard below then leaves the text
                                        // unchanged.
                                        int intDecmalDigits = stringText.Length - Evtaren.UserControls.GsControlUpdated.intDigit;
                                        if (stringText.Length > Evtaren.UserControls.GsControlUpdated.intDigit)
                                            objTextBox.Text = objTextBox.Text.Remove(objTextBox.Text.Length - (intDecmalDigits));
                                    }
                                    break;

                                #endregion

                                #region Double

                                // Parsed exactly like Decimal, into a decimal, with the same
                                // message ID and range rule, but the fraction is never shortened.
                                case Evtaren.UserControls.GsTextBox.ValidationTypes.Double:
                                    decimal decDouble = 0;
                                    System.Globalization.NumberFormatInfo objNumberFormatForDouble = new System.Globalization.NumberFormatInfo();
                                    objNumberFormatForDouble = new System.Globalization.CultureInfo(System.Globalization.CultureInfo.InvariantCulture.ToString(), true).NumberFormat;
                                    objNumberFormatForDouble.NumberDecimalSeparator = ".";
                                    objNumberFormatForDouble.NumberGroupSeparator = ",";

                                    boolResult = decimal.TryParse(stringText.Trim().ToString(), System.Globalization.NumberStyles.Number, objNumberFormatForDouble, out decDouble);
                                    if (!boolResult)
                                    {
                                        ControlFocus(objTextBox, "SYS_MSG_00074", objTextBox.GsFieldName.Replace(":", "") + " should be decimal.", true);
                                        return false;
                                    }

                                    // Example: with bounds 1 and 10, "0.5" parses but fails this
                                    // range check.
                                    if ((objTextBox.GsMinValue > int.MinValue) || (objTextBox.GsMaxValue < int.MaxValue))
                                    {
                                        if (decDouble < objTextBox.GsMinValue || decDouble > objTextBox.GsMaxValue)
                                        {
                                            ControlFocus(objTextBox, "SYS_MSG_00075", objTextBox.GsMinValue + "-" + objTextBox.GsMaxValue, objTextBox.GsFieldName.Replace(":", "") + " should be in the following range " + objTextBox.GsMinValue + "-" + objTextBox.GsMaxValue);
                                            return false;
                                        }
                                    }
                                    break;

                                #endregion

                                #region E-Mail

                                case Evtaren.UserControls.GsTextBox.ValidationTypes.EmailAddress:
                                    regexExpression = new Regex(@"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$");
                                    objMatch = regexExpression.Match(stringText);
                                    if (!objMatch.Success)
                                    {
                                        ControlFocus(objTextBox, "SYS_MSG_00076", "Invalid E-Mail address.");
                                        return false;
                                    }
                                    break;

                                #endregion

                                #region Integer

                                case Evtaren.UserControls.GsTextBox.ValidationTypes.Integer:
                                    double dblInteger = 0;
                                    // double.TryParse with the current culture accepts fractions
                                    // and exponents, so "12.7" and "1e3" pass here and are turned
                                    // into whole numbers below.
                                    boolResult = double.TryParse(stringText.TrimEnd().TrimStart(), out dblInteger);
                                    if (!boolResult)
                                    {
                                        ControlFocus(objTextBox, "SYS_MSG_00077", objTextBox.GsFieldName.Replace(":", "") + " should be integer.", true);
                                        return false;
                                    }
                                    // GsMinValue is a long, so it is always above double.MinValue:
                                    // this block always runs. The rewrite of the text to a whole
                                    // number happens only inside this block.
                                    if ((objTextBox.GsMinValue > double.MinValue) || (objTextBox.GsMaxValue < double.MaxValue))
                                    {
                                        // Bounds are compared against the unrounded double, so
                                        // with bounds 1 and 10 the text "10.4" passes this check
                                        // before it is rounded.
                                        if (dblInteger < objTextBox.GsMinValue || dblInteger > objTextBox.GsMaxValue)
                                        {
                                            ControlFocus(objTextBox, "SYS_MSG_00075", objTextBox.GsMinValue + "-" + objTextBox.GsMaxValue, objTextBox.GsFieldName.Replace(":", "") + " should be in the following range " + objTextBox.GsMinValue + "-" + objTextBox.GsMaxValue);
                                            return false;
                                        }
                                        // With GsRestrictedChar set, the fraction is dropped;
                                        // otherwise Math.Round's default round-half-to-even rule
                                        // applies. So "12.7" becomes "12" or "13", and "2.5"
                                        // becomes "2" either way.
                                        if (objTextBox.GsRestrictedChar)
                                        {
                                            // boolUpdate is saved and put back, so this rewrite
                                            // leaves the shared update flag exactly as it was
                                            // before the assignment.
                                            bool boolUpdate = Evtaren.UserControls.GsControlUpdated.boolUpdate;
                                            objTextBox.Text = Math.Truncate(dblInteger).ToString();
                                            Evtaren.UserControls.GsControlUpdated.boolUpdate = boolUpdate;
                                        }
                                        else
                                        {
                                            bool boolUpdate = Evtaren.UserControls.GsControlUpdated.boolUpdate;
                                            objTextBox.Text = Math.Round(dblInteger).ToString();
                                            Evtaren.UserControls.GsControlUpdated.boolUpdate = boolUpdate;
                                        }
                                    }
                                    break;

                                #endregion

                                #region Telephone/FAX Number

                                case Evtaren.UserControls.GsTextBox.ValidationTypes.TelephoneFaxNumber:
                                    // The text passes if any of four patterns matches at its end,
                                    // such as "(02) 555-1234", "555-1234", "(02) 5551234", or a
                                    // run of up to 15 digits. Each pattern is anchored only at the
                                    // end.
                                    Regex objRegex1 = new Regex(@"\(\d{1,5}\)\s\d{1,8}-\d{1,8}$");
                                    Match objMatch1 = objRegex1.Match(stringText);
                                    Regex objRegex2 = new Regex(@"\d{1,8}-\d{1,8}$");
                                    Match objMatch2 = objRegex2.Match(stringText);
                                    Regex objRegex3 = new Regex(@"\(\d{1,8}\)\s\d{1,8}$");
                                    Match objMatch3 = objRegex3.Match(stringText);
                                    Regex objRegex4 = new Regex(@"\d{1,15}$");
                                    Match objMatch4 = objRegex4.Match(stringText);
                                    if (!objMatch1.Success && !objMatch2.Success && !objMatch3.Success && !objMatch4.Success)
                                    {
                                        ControlFocus(objTextBox, "SYS_MSG_00078", "Invalid telephone number or fax number.");
                                        return false;
                                    }
                                    break;

                                #endregion

                                #region Title Case (a-z A-Z)

                                case Evtaren.UserControls.GsTextBox.ValidationTypes.TitleCase:
                                    // ToTitleCase capitalizes each word's first letter and lowers
                                    // the rest, but leaves all-capital words as they are. So "New
                                    // York" and "NASA" pass, while "new york" and "NeW" fail.
                                    System.Globalization.TextInfo objTitleCase = new System.Globalization.CultureInfo("en-US", false).TextInfo;
                                    if (stringText != objTitleCase.ToTitleCase(stringText))
                                    {
                                        ControlFocus(objTextBox, "SYS_MSG_00080", objTextBox.GsFieldName.Replace(":", "") + " should be in titlecase.", true);
                                        return false;
                                    }
                                    break;

                                #endregion

                                #region Website Address

                                case Evtaren.UserControls.GsTextBox.ValidationTypes.Website:
                                    if (stringText.StartsWith("WWW.") || stringText.StartsWith("www.") || stringText.StartsWith("http://WWW.") || stringText.StartsWith("http://www."))
                                    {
                                        Regex objRegexWWW = new Regex(@"([\w-]+\.)+[\w-]+");
                                        Regex objRegexHTTPWWW = new Regex(@"([\w-]+\.)+[\w-]+");
                                        stringText = stringText.Remove(0, 4);
                                        Match objMatchWWW = objRegexWWW.Match(stringText);
                                        Match objMatchHTTPWWW = objRegexHTTPWWW.Match(stringText);
                                        if (!objMatchWWW.Success && !objMatchHTTPWWW.Success)
                                        {
                                            ControlFocus(objTextBox, "SYS_MSG_00081", "Invalid website address.");
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        ControlFocus(objTextBox, "SYS_MSG_00081", "Invalid website address.");
                                        return false;
                                    }
                                    break;

                                #endregion

                                #region Time

                                case Evtaren.UserControls.GsTextBox.ValidationTypes.Time:
                                    // TimeFormat turns shorthand such as "14" into "14:00" and
                                    // "9.30" into "09:30", and returns null for input it does not
                                    // recognise, which makes TryParse fail. On success the box is
                                    // rewritten in 24-hour "HH:mm" form, so "9:5" becomes "09:05".
                                    stringText = TimeFormat(stringText.Trim());
                                    boolResult = DateTime.TryParse(stringText, out dtDateTime);
                                    if (!boolResult)
                                    {
                                        ControlFocus(objTextBox, "SYS_MSG_00082", objTextBox.GsFieldName.Replace(":", "") + " should be in format like HH24:MI.", true);
                                        return false;
                                    }
                                    else
                                        objTextBox.Text = dtDateTime.ToString("HH:mm");
                                    break;

                                #endregion
                            }
                        }
                    }

                    #endregion

                    // Reached only when no check failed; later calls skip this box while the flag
                    // stays set.
                    objTextBox.GsValidated = true;
                }
                return true;
            }
            catch (ArgumentOutOfRangeException e)
            {
                // Every exception type is handled the same way: the exception is shown and the
                // control is treated as invalid.
                CommonFunctions.ShowException(e);
                e = null;
                return false;
            }
            catch (ArgumentNullException e)
            {
                CommonFunctions.ShowException(e);
                e = null;
                return false;
            }
            catch (ArgumentException e)
            {
                CommonFunctions.ShowException(e);
                e = null;
                return false;
            }
            catch (OverflowException e)
            {
                CommonFunctions.ShowException(e);
                e = null;
                return false;
            }
            catch (InvalidOperationException e)
            {
                CommonFunctions.ShowException(e);
                e = null;
                return false;
            }
            catch (DuplicateNameException e)
            {
                CommonFunctions.ShowException(e);
                e = null;
                return false;
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
                return false;
            }
            finally
            {
                // These fields are cleared on every exit path, including the early returns from
                // the switch.
                objTextBox = null;
                objDatePicker = null;
                objMatch = null;
                regexExpression = null;
            }
        }

        
        #endregion

        #region What To Do When The Control Gets Focus

        /// <summary>
        /// Reports a failure with the field name passed to the message. For a date picker, the
        /// message appears only when boolPrefix is true, but the value is reset to today's date
        /// either way. For a text box, the message is always shown, the shared validation string is
        /// cleared and the text is selected for retyping. This overload does not move focus.
        /// </summary>
        private void ControlFocus(object objControl, string stringID, string stringMessage, bool boolPrefix)
        {
            try
            {
                if (objControl is Evtaren.UserControls.GsDatePicker)
                {
                    objDatePicker = objControl as Evtaren.UserControls.GsDatePicker;
                    if (boolPrefix)
                    {
                        CommonFunctions.ShowSystemMessage(stringID, objDatePicker.GsFieldName.Replace(":", ""), stringMessage, boolPrefix);
                    }
                    System.Globalization.DateTimeFormatInfo objDateTimeFormat;
                    CommonFunctions.DateTimeFormatInformation(out objDateTimeFormat);
                    // Convert.ToDateTime receives a DateTime, so the provider leaves it as it is
                    // and the picker ends up holding today's date.
                    objDatePicker.Value = Convert.ToDateTime(DateTime.Today, objDateTimeFormat);
                }

                if (objControl is Evtaren.UserControls.GsTextBox)
                {
                    objTextBox = objControl as Evtaren.UserControls.GsTextBox;
                    CommonFunctions.ShowSystemMessage(stringID, objTextBox.GsFieldName.Replace(":", ""), stringMessage, boolPrefix);
                    // CommonFunctions.stringValidation is emptied whenever a text box fails a
                    // check.
                    CommonFunctions.stringValidation = "";
                    objTextBox.SelectAll();
                }
            }

            catch (ArgumentNullException e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
            catch (ArgumentException e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
            catch (InvalidCastException e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
        }

        /// <summary>
        /// Variant for messages without a field name, used by the E-Mail, Telephone/FAX and Website
        /// cases. Unlike the other overloads, it also gives focus back to a date picker after
        /// resetting it to today.
        /// </summary>
        private void ControlFocus(object objControl, string stringID, string stringMessage)
        {
            try
            {
                if (objControl is Evtaren.UserControls.GsDatePicker)
                {
                    objDatePicker = objControl as Evtaren.UserControls.GsDatePicker;
                    CommonFunctions.ShowSystemMessage(stringID, stringMessage);
                    System.Globalization.DateTimeFormatInfo objDateTimeFormat;
                    CommonFunctions.DateTimeFormatInformation(out objDateTimeFormat);
                    objDatePicker.Value = Convert.ToDateTime(DateTime.Today, objDateTimeFormat);
                    objDatePicker.Focus();
                }

                if (objControl is Evtaren.UserControls.GsTextBox)
                {
                    objTextBox = objControl as Evtaren.UserControls.GsTextBox;
                    CommonFunctions.ShowSystemMessage(stringID, stringMessage);
                    CommonFunctions.stringValidation = "";
                    objTextBox.SelectAll();
                }
            }

            catch (ArgumentNullException e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
            catch (ArgumentException e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
            catch (InvalidCastException e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
        }

        /// <summary>
        /// Variant for range failures: the suffix, for example "0-100", is passed to the message
        /// together with the field name and the message text.
        /// </summary>
        private void ControlFocus(object objControl, string stringID, string stringSufix, string stringMessage)
        {
            try
            {
                // This overload tests for a text box first and only then for a date picker, the
                // reverse order of the other two overloads.
                if (objControl is Evtaren.UserControls.GsTextBox)
                {
                    objTextBox = objControl as Evtaren.UserControls.GsTextBox;
                    CommonFunctions.ShowSystemMessage(stringID, objTextBox.GsFieldName.Replace(":", ""), stringSufix, stringMessage);
                    CommonFunctions.stringValidation = "";
                    objTextBox.SelectAll();
                }
                else if (objControl is Evtaren.UserControls.GsDatePicker)
                {
                    objDatePicker = objControl as Evtaren.UserControls.GsDatePicker;
                    CommonFunctions.ShowSystemMessage(stringID, objDatePicker.GsFieldName.Replace(":", ""), stringSufix, stringMessage);
                    System.Globalization.DateTimeFormatInfo objDateTimeFormat;
                    CommonFunctions.DateTimeFormatInformation(out objDateTimeFormat);
                    objDatePicker.Value = Convert.ToDateTime(DateTime.Today, objDateTimeFormat);
                }
            }


            catch (ArgumentNullException e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
            catch (ArgumentException e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
            }
        }

        #endregion

        #region Functions For Common Use

        /// <summary>
        /// Returns true only when every non-label child of the grid passes both the required-field
        /// check and the type check. It stops at the first failing child, which has already shown
        /// its message. Children are visited in collection order.
        /// </summary>
        public bool Check(Grid objGrid)
        {
            try
            {
                // The loop variable is typed FrameworkElement, so a child of another UIElement
                // type raises an InvalidCastException, which the catch turns into false.
                foreach (FrameworkElement obj in objGrid.Children)
                {
                    // Labels are skipped, and any element that is neither a GsTextBox nor a
                    // GsDatePicker passes both checks unchanged.
                    if (!(obj is Label))
                    {
                        // The required-field check runs first, so an empty required box is
                        // reported as empty rather than as a type error.
                        if (EmptyValidation(obj))
                        {
                            if (Validator(obj) == false)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
                return false;
            }
        }

        /// <summary>
        /// Required-field check for one control. It returns false after showing SYS_MSG_00018 and
        /// focusing the control when a required field is empty; otherwise it returns true,
        /// including for control types it does not handle. Exceptions are shown and also give
        /// false.
        /// </summary>
        public bool EmptyValidation(object objControl)
        {
            try
            {
                if (objControl is Evtaren.UserControls.GsDatePicker)
                {
                    objDatePicker = objControl as Evtaren.UserControls.GsDatePicker;

                    // A picker counts as missing only when its edit box text is exactly empty and
                    // its GsFieldType is Text. The text is compared untrimmed, so a space-only
                    // entry is not reported here.
                    if (objDatePicker.EditableTextBoxSite != null && objDatePicker.EditableTextBoxSite.Text == "" && objDatePicker.GsFieldType == Evtaren.UserControls.GsDatePicker._FieldType.Text)
                    {
                        // The missing date is also replaced with today's date before focus
                        // returns, so the picker is no longer empty after the message.
                        CommonFunctions.ShowSystemMessage("SYS_MSG_00018", objDatePicker.GsFieldName.ToString(), "should not be empty.", true);
                        System.Globalization.DateTimeFormatInfo objDateTimeFormat;
                        CommonFunctions.DateTimeFormatInformation(out objDateTimeFormat);
                        objDatePicker.Value = Convert.ToDateTime(DateTime.Today, objDateTimeFormat);
                        objDatePicker.Focus();
                        return false;
                    }
                }

                if (objControl is Evtaren.UserControls.GsTextBox)
                {
                    #region Check The Mandatory

                    objTextBox = objControl as Evtaren.UserControls.GsTextBox;
                    // The box's text is trimmed and written back before the test, so a space-only
                    // entry counts as empty. Unlike Validator, this write does not touch
                    // GsControlUpdated.boolUpdate.
                    objTextBox.Text = objTextBox.Text.TrimEnd().TrimStart();
                    stringText = objTextBox.Text;
                    if (stringText == "" || stringText == null)
                    {
                        // Only visible boxes whose GsFieldType is Text are required; hidden boxes
                        // and other field types may stay empty.
                        if (objTextBox.GsFieldType == Evtaren.UserControls.GsTextBox._FieldType.Text && objTextBox.Visibility == Visibility.Visible)
                        {
                            CommonFunctions.ShowSystemMessage("SYS_MSG_00018", objTextBox.GsFieldName.ToString(), "should not be empty.", true);
                            objTextBox.Focus();
                            objTextBox.SelectAll();
                            return false;
                        }
                    }

                    #endregion
                }
                return true;
            }
            catch (ArgumentNullException e)
            {
                CommonFunctions.ShowException(e);
                e = null;
                return false;
            }
            catch (ArgumentException e)
            {
                CommonFunctions.ShowException(e);
                e = null;
                return false;
            }
            catch (InvalidCastException e)
            {
                CommonFunctions.ShowException(e);
                e = null;
                return false;
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
                return false;
            }
        }

        #endregion

        #region Function To Validate With The Database & Return ID

        #region ForeignKeyValidation

        /// <summary>
        /// Looks up stringInput through the clsValidation method chosen by stringColumnName and, on
        /// success, returns the value the service gives back. It returns "" for an unmapped column,
        /// a FAILED status or an exception, and "ERROR" for any other status. Both FAILED and the
        /// other statuses also show the service's message array.
        /// </summary>
        public string ForeignKeyValidation(string stringColumnName, string stringInput)
        {
            // This array is replaced by the lookup's out parameter. A new client built from
            // CommonFunctions.ServiceSettings is created on every call.
            stringResult = new string[7];
            objFKValidation = new clsValidation(CommonFunctions.ServiceSettings());
            string stringReturnValue = "";
            try
            {
                // The branches are tested from top to bottom and the first match wins, so a column
                // listed in two branches is handled by the earlier one.
                if (stringColumnName == "OWN_ID" || stringColumnName == "BEO_ID")
                {
                    stringReturnValue = objFKValidation.ValidateConsignee(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "BECTY_ID" || stringColumnName == "BECTY_ID_1" || stringColumnName == "BECTYL_BECTY_ID")
                {
                    stringReturnValue = objFKValidation.ValidateCountries(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "BECUR_ID")
                {
                    stringReturnValue = objFKValidation.ValidateCurrency(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "BECUS_ID" || stringColumnName == "CUS_ID")
                {
                    stringReturnValue = objFKValidation.ValidateCustomer(stringInput, out stringStatus, out stringResult);
                }

                else if (stringColumnName == "BECUST_ID")
                {
                    stringReturnValue = objFKValidation.ValidateCustomerType(stringInput, out stringStatus, out stringResult);
                }
                else if ((!CommonFunctions.stringApplicationName.EndsWith("R1V4") && (stringColumnName == "BELOC_ID" || stringColumnName == "BELOC_ID_1")) || stringColumnName == "LOC_ID" || stringColumnName == "KIT_LOCATION" || stringColumnName == "DEFAULT_RECEIVE_LOCATION")
                {
                    // When the application name ends in R1V4, BELOC_ID and BELOC_ID_1 skip this
                    // branch and are handled by the page-specific branches further down. LOC_ID,
                    // KIT_LOCATION and DEFAULT_RECEIVE_LOCATION always come here.
                    stringReturnValue = objFKValidation.ValidateLocation(stringInput, out stringStatus, out stringResult);
                }

                else if (stringColumnName == "BELCAT_ID")
                {
                    stringReturnValue = objFKValidation.ValidateLocationCategory(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "LOC_TYPE" || stringColumnName == "LOCT_ID")
                {
                    stringReturnValue = objFKValidation.ValidateLocationType(stringInput, out stringStatus, out stringResult);
                }

                else if (stringColumnName == "BEPYTT_ID")
                {
                    stringReturnValue = objFKValidation.ValidatePaymentsType(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "BEI_ID")
                {
                    stringReturnValue = objFKValidation.ValidateProductId(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "BEPDTT_ID")
                {
                    stringReturnValue = objFKValidation.ValidateProductType(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "BEREV_ID")
                {
                    stringReturnValue = objFKValidation.ValidateRevision(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "BESP_ID" || stringColumnName == "BESP_ID_1" || stringColumnName == "BESP_ID_2")
                {
                    stringReturnValue = objFKValidation.ValidateServiceProvider(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "BESERPO_ID_1" || stringColumnName == "BESERPO_ID" || stringColumnName == "BESERPT_ID")
                {
                    stringReturnValue = objFKValidation.ValidateServicePoint(stringInput, out stringStatus, out stringResult);

                }

                else if (stringColumnName == "BEIQT_ID")
                {
                    stringReturnValue = objFKValidation.ValidateStockCode(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "BESUP_ID" || stringColumnName == "SUP_ID")
                {
                    stringReturnValue = objFKValidation.ValidateSupplier(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "BEST_ID")
                {
                    stringReturnValue = objFKValidation.ValidateSupplierType(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "TRANS_TYPE")
                {
                    stringReturnValue = objFKValidation.ValidateTransType(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "UOM_ID" || stringColumnName == "BASE_UOM_ID" || stringColumnName == "TRANS_UOM_ID" || stringColumnName == "SALES_UOM_ID")
                {
                    stringReturnValue = objFKValidation.ValidateUOM(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "DC_ID" || stringColumnName == "BEDC_ID" || stringColumnName == "DEFAULT_WAREHOUSE")
                {
                    stringReturnValue = objFKValidation.ValidateWareHouse(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "BEZON_ID")
                {
                    stringReturnValue = objFKValidation.ValidateZone(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "BEZONT_ID")
                {
                    stringReturnValue = objFKValidation.ValidateZoneType(stringInput, out stringStatus, out stringResult);
                }


                else if (stringColumnName == "BESPT_ID")
                {
                    stringReturnValue = objFKValidation.ValidateServiceProviderType(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "BEPF_ID")
                {
                    stringReturnValue = objFKValidation.ValidatePackingFormats(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "STOCK_OUT_METHOD")
                {
                    stringReturnValue = objFKValidation.ValidateStockOutMethod(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "OWN_LOT_ID")
                {
                    stringReturnValue = objFKValidation.ValidateConsigneeGroup(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "CUS_LOT_ID")
                {
                    stringReturnValue = objFKValidation.ValidateCustomerGroup(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "SUP_LOT_ID")
                {
                    stringReturnValue = objFKValidation.ValidateSupplierGroup(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "ITE_LOT_ID")
                {
                    stringReturnValue = objFKValidation.ValidateProductGroup(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "LOC_LOT_ID")
                {
                    stringReturnValue = objFKValidation.ValidateLocationGroup(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "DC_LOT_ID")
                {
                    stringReturnValue = objFKValidation.ValidateWarehouseGroup(stringInput, out stringStatus, out stringResult);
                }

                else if (stringColumnName == "TRANS_STATUS")
                {
                    stringReturnValue = objFKValidation.ValidateTrans_Status(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "DEP_ID")
                {
                    stringReturnValue = objFKValidation.ValidateDepartment(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "BECTYL_ID")
                {
                    // These two lookups also pass CommonFunctions.stringParentID. That value is
                    // cleared after any successful lookup, so it has to be set just before the
                    // call that needs it.
                    stringReturnValue = objFKValidation.ValidateCountryLocation(stringInput, CommonFunctions.stringParentID, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "BESER_ID")
                {
                    stringReturnValue = objFKValidation.ValidateService(stringInput, CommonFunctions.stringParentID, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "CONTRACT_ID")
                {
                    stringReturnValue = objFKValidation.ValidateContracts(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "BETAT_ID" || stringColumnName == "TAX_ID")
                {
                    stringReturnValue = objFKValidation.ValidateTaxType(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "TERMS" || stringColumnName == "CREDIT_TERMS")
                {
                    // CREDIT_TERMS also appears in the long list below, but this earlier branch
                    // always takes it.
                    stringReturnValue = objFKValidation.ValidateTerms(stringInput, out stringStatus, out stringResult);
                }

                else if (stringColumnName == "BILLING_METHOD")
                {
                    stringReturnValue = objFKValidation.ValidateBellingMethod(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "DO_TYPE" || stringColumnName == "UOM_METHOD"
                    || stringColumnName == "CREDIT_TERMS" || stringColumnName == "BETRN_ID"
                    || stringColumnName == "ID" || stringColumnName == "START_STATUS"
                    || stringColumnName == "END_STATUS" || stringColumnName == "GENEREATE_ID"
                    || stringColumnName == "ACTION_NAME" || stringColumnName == "ACTION_TYPE"
                    || stringColumnName == "BETRNT_ID" || stringColumnName == "FREQUENCY"
                    || stringColumnName == "FREQUENCY_PERIOD" || stringColumnName == "FREQUENCY_DAY"
                    || stringColumnName == "GENERATE_ID" || stringColumnName == "STS_ID"
                    || stringColumnName == "SCHEDULE_SESSION" || stringColumnName == "userID" || stringColumnName == "priority" || stringColumnName == "status" || stringColumnName == "CONTAINER_SIZE" || stringColumnName == "BEGL_ID" || stringColumnName == "DN_TYPE" || stringColumnName == "COST_GL_CODE" || stringColumnName == "REVENUE_GL_CODE" || stringColumnName == "GL_CODE" || stringColumnName == "BILLING_TYPE")
                {
                    // Many column names share the ValidateOrderType lookup; adding a name to this
                    // list routes it there.
                    stringReturnValue = objFKValidation.ValidateOrderType(stringInput, out stringStatus, out stringResult);
                }

                else if ((stringColumnName == "SERIAL_NO" || stringColumnName == "NEW_ULD_ID") && CommonFunctions.stringApplicationName.EndsWith("R1V4"))
                {
                    // The branches from here on apply only when the application name ends in R1V4;
                    // for other applications these columns reach the final else and return "".
                    stringReturnValue = objFKValidation.ValidateULDID(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "BONDED_LOT_NO" && CommonFunctions.stringApplicationName.EndsWith("R1V4"))
                {
                    stringReturnValue = objFKValidation.ValidateULDStatus(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "BL_NO" && CommonFunctions.stringApplicationName.EndsWith("R1V4"))
                {
                    stringReturnValue = objFKValidation.ValidateULDCategory(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "INV_ATTR_1" && CommonFunctions.stringApplicationName.EndsWith("R1V4"))
                {
                    stringReturnValue = objFKValidation.ValidateULDTypes(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "INV_ATTR_3" && CommonFunctions.stringApplicationName.EndsWith("R1V4"))
                {
                    stringReturnValue = objFKValidation.ValidateAirlines(stringInput, out stringStatus, out stringResult);

                }

                else if (stringColumnName == "BATCH_NO" && CommonFunctions.stringApplicationName.EndsWith("R1V4"))
                {
                    stringReturnValue = objFKValidation.ValidateIncomeFlights(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "LOT_NO" && CommonFunctions.stringApplicationName.EndsWith("R1V4"))
                {
                    stringReturnValue = objFKValidation.ValidateOutcomeFlights(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "BELOC_ID_1" && CommonFunctions.stringApplicationName.EndsWith("R1V4") && CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0301R1V4"))
                {
                    // These branches also depend on the prefix of the current page's Tag.
                    // objPageCurrent is null-checked, but a null Tag throws and the catch returns
                    // "". On an R1V4 page with any other tag, BELOC_ID and BELOC_ID_1 match no
                    // branch.
                    stringReturnValue = objFKValidation.ValidatePutawayLocation(stringInput, "PUTAWAY", out stringStatus, out stringResult);
                }
                else if (stringColumnName == "BELOC_ID_1" && CommonFunctions.stringApplicationName.EndsWith("R1V4") && CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0306R1V4"))
                {
                    stringReturnValue = objFKValidation.ValidateRequestLocation(stringInput, "REQUEST_LOC", out stringStatus, out stringResult);
                }
                else if (stringColumnName == "BELOC_ID" && CommonFunctions.stringApplicationName.EndsWith("R1V4") && CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0101R1V4"))
                {
                    stringReturnValue = objFKValidation.ValidateIntroductionPoint(stringInput, CommonFunctions.stringMHSWarehouse, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "REFERENCE_1" && CommonFunctions.stringApplicationName.EndsWith("R1V4") && CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL1101R1V4"))
                {
                    stringReturnValue = objFKValidation.ValidateAirlines(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "REFERENCE_1" && CommonFunctions.stringApplicationName.EndsWith("R1V4") && CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL1103R1V4"))
                {
                    stringReturnValue = objFKValidation.ValidateULDCategory(stringInput, out stringStatus, out stringResult);
                }
                else if (stringColumnName == "REFERENCE_1" && CommonFunctions.stringApplicationName.EndsWith("R1V4") && CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL0601R1V4"))
                {
                    stringReturnValue = objFKValidation.ValidateOrderType(stringInput, out stringStatus, out stringResult);
                }
                else
                {
                    // Unmapped columns return at once, without calling the service and without
                    // changing the status field.
                    return "";

                }
                #region Check For Error
                // Status strings are compared exactly; anything other than FAILED or SUCCESS is
                // treated as an error and returns "ERROR".
                if (stringStatus == "FAILED")
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                    return "";
                }
                else if (stringStatus == "SUCCESS")
                {
                    // A successful lookup consumes the parent ID used by the BECTYL_ID and
                    // BESER_ID branches.
                    CommonFunctions.stringParentID = null;
                    return stringReturnValue;
                }
                else
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                    return "ERROR";
                }
                #endregion
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
                return "";
            }
            finally
            {
                // The return value has already been evaluated, so clearing stringReturnValue here
                // does not change what the caller receives.
                stringResult = null;
                objFKValidation = null;
                stringReturnValue = null;
            }
        }

        #endregion

        #endregion

        #region Function to make valid time input

        /// <summary>
        /// Normalizes short time entries to an hour-colon-minute string, or returns null when the
        /// text fits none of the accepted shapes. Hours must be 0–23 and minutes 0–59. A separator
        /// is any single character that is not a letter, digit or white space, such as "." or ":".
        /// The input is expected to be trimmed, and its length, from 1 to 5, picks the branch.
        /// </summary>
        public string TimeFormat(string stringTime)
        {
            // Matching this pattern against one character succeeds only when that character is a
            // separator as defined above.
            regexExpression = new Regex(@"[^a-zA-Z0-9\s]\W*");

            ushort intCheckTime;
            ushort intCheckSubTime;

            bool boolCheck;
            bool boolCheckSub;

            string stringCheck;

            try
            {

                // A single digit is an hour: "7" becomes "07:00", and "a" returns null.
                if (stringTime.Length == 1)
                {
                    boolCheck = ushort.TryParse(stringTime, out intCheckTime);
                    if (boolCheck && ((intCheckTime >= 0) && (intCheckTime < 24)))
                        return stringTime.Insert(0, "0").Insert(2, ":00");
                    else
                        return null;
                }
                else if (stringTime.Length == 2)
                {
                    // Two digits are an hour: "14" becomes "14:00", and "25" returns null. A digit
                    // followed by a separator is also a whole hour, so "9." becomes "9:00".
                    boolCheck = ushort.TryParse(stringTime, out intCheckTime);
                    if (boolCheck)
                    {
                        if ((intCheckTime >= 0) && (intCheckTime < 24))
                            return stringTime.Insert(2, ":00");
                        else
                            return null;
                    }
                    else if ((ushort.TryParse((stringTime.Substring(0, 1)), out intCheckTime)))
                    {
                        stringCheck = stringTime.Substring(1, 1);
                        objMatch = regexExpression.Match(stringCheck);
                        if (objMatch.Success && (intCheckTime >= 0) && (intCheckTime < 24))
                            return stringTime.Remove(1, 1).Insert(1, ":00");
                        else
                            return null;
                    }
                    else
                        return null;
                }

                else if (stringTime.Length == 3)
                {
                    // A two-digit hour plus a separator gives a whole hour, so "14." becomes
                    // "14:00". Three digits such as "930" fail here because the third character is
                    // not a separator.
                    boolCheck = ushort.TryParse(stringTime.Remove(2), out intCheckTime);
                    if (boolCheck)
                    {
                        stringCheck = stringTime.Substring(2, 1);
                        objMatch = regexExpression.Match(stringCheck);
                        if (objMatch.Success && (intCheckTime >= 0) && (intCheckTime < 24))
                            return stringTime.Remove(2, 1).Insert(2, ":00");
                        else
                            return null;
                    }
                    else if (ushort.TryParse((stringTime.Substring(0, 1)), out intCheckTime))
                    {
                        // A one-digit hour, a separator and a one-digit minute: "9.5" becomes
                        // "9:5", which DateTime.TryParse in Validator reads as 09:05.
                        boolCheckSub = ushort.TryParse((stringTime.Substring(2, 1)), out intCheckSubTime);
                        if (boolCheckSub)
                        {
                            stringCheck = stringTime.Substring(1, 1);
                            objMatch = regexExpression.Match(stringCheck);
                            if (objMatch.Success && (intCheckTime >= 0) && (intCheckTime < 24) && (intCheckSubTime >= 0) && (intCheckSubTime <= 59))
                                return stringTime.Remove(1, 1).Insert(1, ":");
                            else
                                return null;
                        }
                        else
                            return null;
                    }
                    else
                        return null;
                }
                else if (stringTime.Length == 4)
                {
                    // A two-digit hour with four characters: "1430" becomes "14:30", and "14.5"
                    // becomes "14:5"; "1475" returns null because 75 exceeds 59.
                    boolCheck = ushort.TryParse(stringTime.Remove(2), out intCheckTime);
                    if (boolCheck)
                    {
                        boolCheckSub = ushort.TryParse((stringTime.Substring(2, 2)), out intCheckSubTime);
                        if (boolCheckSub)
                        {
                            if ((intCheckTime >= 0) && (intCheckTime < 24) && (intCheckSubTime >= 0) && (intCheckSubTime <= 59))
                                return stringTime.Insert(2, ":");
                            else
                                return null;
                        }
                        else if ((ushort.TryParse((stringTime.Substring(3, 1)), out intCheckSubTime)))
                        {
                            stringCheck = stringTime.Substring(2, 1);
                            objMatch = regexExpression.Match(stringCheck);
                            if (objMatch.Success && (intCheckTime >= 0) && (intCheckTime < 24) && (intCheckSubTime >= 0) && (intCheckSubTime <= 59))
                                return stringTime.Remove(2, 1).Insert(2, ":");
                            else
                                return null;
                        }
                        else
                            return null;
                    }
                    else if ((ushort.TryParse((stringTime.Substring(0, 1)), out intCheckTime)))
                    {
                        // A one-digit hour, a separator and a two-digit minute: "9.30" becomes
                        // "09:30", with a leading zero added.
                        boolCheckSub = ushort.TryParse((stringTime.Substring(2, 2)), out intCheckSubTime);
                        if (boolCheckSub)
                        {
                            stringCheck = stringTime.Substring(1, 1);
                            objMatch = regexExpression.Match(stringCheck);
                            if (objMatch.Success && (intCheckTime >= 0) && (intCheckTime < 24) && (intCheckSubTime >= 0) && (intCheckSubTime <= 59))
                                return stringTime.Remove(1, 1).Insert(1, ":").Insert(0, "0");
                            else
                                return null;
                        }
                        else
                            return null;
                    }
                    else
                        return null;
                }
                else if (stringTime.Length == 5)
                {
                    // Five characters must be a two-digit hour, a separator and a two-digit
                    // minute: "14.30" becomes "14:30", and "14.75" returns null.
                    boolCheck = ushort.TryParse(stringTime.Remove(2), out intCheckTime);
                    if (boolCheck)
                    {
                        boolCheckSub = ushort.TryParse((stringTime.Substring(3, 2)), out intCheckSubTime);
                        if (boolCheckSub)
                        {
                            stringCheck = stringTime.Substring(2, 1);
                            if ((intCheckTime >= 0) && (intCheckTime < 24) && (intCheckSubTime >= 0) && (intCheckSubTime <= 59))
                            {
                                objMatch = regexExpression.Match(stringCheck);
                                if (objMatch.Success)
                                    return stringTime.Remove(2, 1).Insert(2, ":");
                                else
                                    return null;
                            }
                            else
                                return null;
                        }
                        else
                            return null;
                    }
                    else
                        return null;
                }
                else
                    return null;
            }

            catch (ArgumentOutOfRangeException e)
            {
                // Any exception is shown and the method returns null, which Validator's Time case
                // treats as an invalid time.
                CommonFunctions.ShowException(e);
                e = null;
                return null;
            }
            catch (ArgumentNullException e)
            {
                CommonFunctions.ShowException(e);
                e = null;
                return null;
            }
            catch (ArgumentException e)
            {
                CommonFunctions.ShowException(e);
                e = null;
                return null;
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
                return null;
            }
            finally
            {
                // The shared regex field is cleared on every return path, in the same way as
                // Validator's own cleanup.
                regexExpression = null;
            }
        }

        #endregion
    }
}
