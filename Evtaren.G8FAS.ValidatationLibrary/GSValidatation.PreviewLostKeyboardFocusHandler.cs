/*
 * Checks and fills in accounting entry fields when focus leaves a GsTextBox or GsDatePicker,
 * choosing its work from the sender's Tag (a column name) and the start of the current page's Tag.
 * It reads and writes static fields: the current page, grid and row, the selected IDs, the
 * currencies, and the keyed-in and version flags. A text box goes through DBNull conversion,
 * generic validation and a version hook. It then gets key-change confirmation, format checks,
 * local-amount recalculation and lookup resolution. A date picker goes through CheckDate and
 * ValidateAccountsPeriod, then exchange rates and document numbers are fetched from service
 * proxies and written into the selected row or objDatasetTosave.
 */
using System;
using System.Linq;
using Evtaren.G8FAS.ClientLibrary;
using System.Windows.Controls;
using System.Windows;
using System.Data;
using Evtaren.UserControls;
using System.Globalization;
using Evtaren.G8FAS.Proxy.Validation;
using System.Windows.Input;
using Evtaren.G8FAS.Proxy.ListOfValues;
using Evtaren.G8FAS.Proxy.AccountsPayment;
using Evtaren.G8FAS.Proxy.AccountsReceipt;


namespace Evtaren.G8FAS.ValidatationLibrary
{
    public partial class GSValidatation : CommonFunctions
    {
        #region Controls Event Mapping

        /// <summary>
        /// Handles focus leaving a text box or date picker on an accounting page. Setting e.Handled
        /// to true keeps focus on the control, so every branch that reports an invalid entry also
        /// sets e.Handled. Validation is keyed on the control's Tag (the column name) and on the
        /// prefix of the page's Tag, so one handler serves all payable, receivable and ledger
        /// screens.
        /// </summary>
        public static void GsvTextBox_PreviewLostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            // Out target for decimal.TryParse when a rate string returned by a service is checked
            // as numeric. TryParse overwrites the starting value of 1 whether or not it succeeds,
            // and writes zero on failure.
            decimal decExrateValueUpto2Dp = 1;
            // Receives the parse of index 1 of the returned rate array. It is tested together with
            // the index-0 parse, so both strings must be numeric before the row is filled.
            decimal decExrateValueNonPostDp = 1;
            // Out target for the single-rate service on pages that get only EXRATE. The same text
            // is parsed again by Convert.ToDecimal when it is written to the row.
            decimal decExrateValue = 1;
            // Set from sender only in the text-box branch. It stays null when the sender is a date
            // picker.
            GsTextBox objGsTextBox = null;
            // Set from sender at the start of the date-picker block. The calendar-return check at
            // the end of that block reads it as well.
            GsDatePicker objGsDatePicker = null;
            // A new validation proxy is created each time a rate is fetched. None is kept from one
            // call to the next.
            Evtaren.G8FAS.Proxy.Validation.clsValidation objValServ;
            // Used only for the month start and month end lookups on FAS0102.
            Evtaren.G8FAS.Proxy.ListOfValues.clsListOfValues objclsListOfValues;
            // Filled by DateTimeFormatInformation1 for the FAS0102 month check, and by
            // DateTimeFormatInformation before each rate lookup.
            DateTimeFormatInfo objDTInfo;
            // Holds rate text from a service. On the array-based lookups it is taken from index 0
            // of the returned array.
            string stringExrateValue = null;
            // Starts at "1" and is replaced with index 1 of the returned rate array before it is
            // parsed.
            string stringExrateValueNP = "1";
            // Reused for two unrelated values: the invariant-culture date text during the FAS0102
            // check, and the document number returned by a sequence service.
            string stringTemp = null;
            // The picked date as text for a service call. Most rate lookups send it in dd-MMM-yyyy
            // form.
            string stringSelectedDocDate = null;
            // The FAS0102 ID parsed back from its invariant-culture text. Its month and year are
            // read from here.
            DateTime dateTimeTemp;
            // Start of the accounting month as text from the server.
            // ConvertToLocalDateTimeInAccoutPeriod converts it before it is written to START_DATE.
            string stringStartdate;
            // End of the accounting month. It is handled the same way and written to END_DATE.
            string stringEnddate;
            // Reused for two arrays: the '/'-separated parts of the FAS0102 ID, and the out array
            // of rates from ReteriveExrateWthIDR1V5 or ReteriveExrateR2V1.
            string[] stringArr;
            // doubleAmount, doubleExrate, doubleGstAmt, doubleReference_No_2 and doubleReference_No_1 are filled by Double.TryParse and reused across
            // the amount branches. When a parse fails, TryParse leaves the variable at zero.
            double doubleAmount = 0, doubleReference_No_2 = 0, doubleReference_No_1 = 0, doubleExrate = 0, doubleGstAmt = 0;
            // All steps below, including every service call, are inside this try. A failure
            // anywhere ends the handler through the catch block, and the finally block still
            // resets the flags.
            try
            {
                // All work is skipped while boolAvoidRepeatedCall is false or no page is current.
                // This stops the handler from running again when the message boxes and value
                // writes below move focus.
                if (boolAvoidRepeatedCall && objPageCurrent != null)
                {
                    // Text boxes are validated only when the user typed into them. A date picker
                    // also gets through when its text changed from stringPreviousValue, or when it
                    // holds a value on an unprotected field while a data row is selected in the
                    // grid. This catches dates picked from the calendar, where no key was pressed.
                    if (boolFieldChangeByKeyIn ||
                       ((sender is GsDatePicker) && ((((GsDatePicker)sender).Text != "" && stringPreviousValue != null && stringPreviousValue != ((GsDatePicker)sender).Text) || (objDataGridCurrent != null && !((GsDatePicker)sender).GsProductedField && (((GsDatePicker)sender).Value.HasValue && objDataGridCurrent.SelectedItem is DataRowView)))))
                    {
                        // The steps run in a fixed order: empty values are turned into DBNull,
                        // generic validation runs, then the version-specific handler runs. That
                        // handler may set boolVersionPreviewLost, and when it does, all of the
                        // page-specific logic below is skipped.
                        SetDBNull(sender);
                        // Validation gets the same event args, and several later checks test
                        // !e.Handled. If Validation sets e.Handled, those guarded checks are
                        // skipped.
                        Validation(sender, e);
                        // Called after SetDBNull and Validation, so the version hook sees the
                        // value as those two steps left it.
                        GsvTextBox_PreviewLostKeyboardFocusVer(sender, e);
                        // boolVersionPreviewLost is reset in the finally block, so the version
                        // handler only suppresses this one call.
                        if (!boolVersionPreviewLost)
                        {
                            #region Account payble , Account Receive

                            // The date-picker block further down is a separate if, not an else of
                            // this one. It also requires e.Handled to still be false.
                            if (sender is GsTextBox)
                            {
                                // The cast is kept so that later steps can read Tag, Text,
                                // GsFieldName, GsFieldSource and GsProductedField without casting
                                // again.
                                objGsTextBox = (GsTextBox)sender;
                                // An empty text box skips validation. Only its lookup source is
                                // still resolved, further down.
                                if (objGsTextBox.Text.Trim().Length > 0)
                                {

                                    // The selected customer and warehouse IDs are recorded before
                                    // the data-row checks. Later lookups can then use them even
                                    // when no data row is current.
                                    if (!e.Handled && objGsTextBox.Tag.ToString() == "BECUS_ID")
                                    {
                                        // Stored trimmed in a static field, so the value outlives
                                        // this call and is still there on later focus changes.
                                        stringSelectedCustomerID = objGsTextBox.Text.Trim();
                                    }
                                    else if (!e.Handled && objGsTextBox.Tag.ToString() == "BEDC_ID")
                                    {
                                        // Like the customer ID, the trimmed warehouse ID is kept
                                        // in a static field.
                                        stringSelectedWarehouseID = objGsTextBox.Text.Trim();
                                    }

                                    // Key-field and amount checks run only when no error has been
                                    // raised yet, the page is not in find mode, and a data row is
                                    // being edited.
                                    if (!e.Handled && !boolFind && objDataRowCurrent != null)
                                    {


                                        // Changing SL_ID on a row that already has child rows asks
                                        // the user for confirmation. stringRemoveChildValue holds
                                        // the value from before the edit. When it is null or
                                        // unchanged, nothing is asked.
                                        if (objGsTextBox.Tag.ToString() == "SL_ID")
                                        {
                                            // The short-circuit order matters: CheckChildRows is
                                            // called only when a held value exists and differs
                                            // from the trimmed text. For example, a held "A1" with
                                            // the text " A1 " asks nothing, because the trimmed
                                            // text equals the held value.
                                            if (stringRemoveChildValue != null && stringRemoveChildValue != objGsTextBox.Text.Trim() && CheckChildRows(objDataRowCurrent))
                                            {
                                                // If the user answers Yes, the child rows are
                                                // removed so they do not stay linked to the old key.
                                                if (ShowConfirmMessage("SYS_MSG_00146") == MessageBoxResult.Yes)
                                                {
                                                    // The child rows are removed from objDataRowCurrent
                                                    // before the held key is cleared, so none of them
                                                    // stay tied to the previous key.
                                                    RemoveChildRows(objDataRowCurrent);
                                                    // Clearing the held value stops the same question
                                                    // from being asked again on the next focus change.
                                                    stringRemoveChildValue = null;
                                                }
                                                else
                                                {
                                                    // If the user answers No, the old key is put back
                                                    // and the selected customer ID is restored to match.
                                                    // In both cases the held value is cleared, so the
                                                    // question is asked only once per edit.
                                                    objGsTextBox.Text = stringRemoveChildValue;
                                                    // The customer ID is copied from the restored text
                                                    // so that it matches the key the row still carries.
                                                    // On this path it is not trimmed.
                                                    stringSelectedCustomerID = objGsTextBox.Text;
                                                    stringRemoveChildValue = null;
                                                }
                                            }
                                        }
                                        else if (objGsTextBox.Tag.ToString() == "BEDC_ID")
                                        {


                                            // This BEDC_ID branch is reached only with a current
                                            // data row outside find mode. It stores the text
                                            // without trimming it, replacing the trimmed value
                                            // written above.
                                            stringSelectedWarehouseID = objGsTextBox.Text;
                                        }
                                        else if (objGsTextBox.Tag.ToString() == "BEI_ID")
                                        {
                                            // BEI_ID uses the same confirm-or-restore rule as
                                            // SL_ID, but it does not touch the selected customer
                                            // ID.
                                            if (stringRemoveChildValue != null && stringRemoveChildValue != objGsTextBox.Text.Trim() && CheckChildRows(objDataRowCurrent))
                                            {
                                                // Same confirmation message as for SL_ID. The answer
                                                // chooses between removing the child rows and
                                                // putting the old key back.
                                                if (ShowConfirmMessage("SYS_MSG_00146") == MessageBoxResult.Yes)
                                                {
                                                    // The child rows are removed from the same current
                                                    // row as in the SL_ID case.
                                                    RemoveChildRows(objDataRowCurrent);
                                                    stringRemoveChildValue = null;
                                                }
                                                else
                                                {
                                                    // Putting the held text back restores the old key on
                                                    // the control. Unlike the SL_ID case, no selected ID
                                                    // is changed.
                                                    objGsTextBox.Text = stringRemoveChildValue;
                                                    stringRemoveChildValue = null;
                                                }
                                            }
                                        }
                                        else if (objGsTextBox.Tag.ToString() == "MAXIMUM_NO_OF_SKU" && objPageCurrent.Tag.ToString().StartsWith("FCL0704"))
                                        {
                                            // A protected field is not passed to CheckMax, so
                                            // e.Handled keeps whatever value it had.
                                            if (!objGsTextBox.GsProductedField)
                                            {
                                                // On FCL0704 pages the result of CheckMax decides
                                                // whether focus stays on MAXIMUM_NO_OF_SKU.
                                                e.Handled = CheckMax(objGsTextBox);
                                            }
                                        }
                                        else if (!e.Handled && objGsTextBox.Tag.ToString() == "ID" && objPageCurrent.Tag.ToString().StartsWith("FAS0102"))
                                        {
                                            // On FAS0102 the ID field must start with a month
                                            // abbreviation followed by "/". The month names come
                                            // from the format info returned by
                                            // DateTimeFormatInformation1, upper-cased, so the
                                            // typed month must be upper case to match.
                                            DateTimeFormatInformation1(out objDTInfo);
                                            // Text without a '/' goes straight to the warning in
                                            // the else branch, whatever GsProductedField is.
                                            if (objGsTextBox.Text.Trim().ToString().Contains("/"))
                                            {
                                                // Only the first part of the split is checked
                                                // against the month names. The whole text is then
                                                // parsed as a date with the same format info, so a
                                                // bad year part makes ToDateTime throw, and the
                                                // catch block reports it.
                                                stringArr = objGsTextBox.Text.Trim().ToString().Split('/');
                                                // Twelve slots, one for each calendar month.
                                                string[] monthsOfTheYear = new string[12];
                                                // Indexes 0 to 11 are copied. AbbreviatedMonthNames
                                                // also has a 13th entry, which this loop leaves out.
                                                for (int intMonthIndex = 0; intMonthIndex <= 11; intMonthIndex++)
                                                {
                                                    // ToUpper is called without a culture argument, so
                                                    // the current culture decides how each name is
                                                    // upper-cased.
                                                    monthsOfTheYear[intMonthIndex] = objDTInfo.AbbreviatedMonthNames[intMonthIndex].ToString().ToUpper();
                                                }
                                                // On a protected field the check is skipped
                                                // entirely: no warning is shown and the row is not
                                                // changed, even when the month part is unknown.
                                                if (!objGsTextBox.GsProductedField)
                                                {
                                                    // Enumerable.Contains makes an exact, case-sensitive
                                                    // comparison of the part before the first '/'. For
                                                    // example, with the text "ABC/99" only "ABC" is
                                                    // compared, and it passes only if it equals one of
                                                    // the twelve upper-cased names.
                                                    if (monthsOfTheYear.Contains(stringArr[0].ToString()))
                                                    {
                                                        // The parsed date goes through an invariant-culture
                                                        // round trip before its month and year are read.
                                                        // This makes the month and year independent of the
                                                        // user's culture.
                                                        stringTemp = System.Convert.ToDateTime(objGsTextBox.Text, objDTInfo).ToString(CultureInfo.InvariantCulture);
                                                        // Parsing the invariant text back gives a DateTime
                                                        // whose Month and Year do not depend on how the
                                                        // user's culture writes dates.
                                                        dateTimeTemp = Convert.ToDateTime(stringTemp, CultureInfo.InvariantCulture);
                                                        // The month is 1 to 12. It is sent together with the
                                                        // year to both server lookups.
                                                        int intMonth = dateTimeTemp.Month;
                                                        int intYear = dateTimeTemp.Year;

                                                        // The proxy is built from ServiceSettings() and is
                                                        // used only within this branch.
                                                        objclsListOfValues = new Evtaren.G8FAS.Proxy.ListOfValues.clsListOfValues(ServiceSettings());
                                                        // The start and end of the accounting month are
                                                        // asked from the server for that month and year. The
                                                        // service status is not checked before the results
                                                        // are used.
                                                        stringStartdate = objclsListOfValues.RetrieveServerStartOfMonthR1V1(intMonth, intYear, out stringStatus, out stringResult);
                                                        // Each call overwrites stringStatus and
                                                        // stringResult. Whatever the last call leaves in
                                                        // them is what remains afterwards.
                                                        stringEnddate = objclsListOfValues.RetrieveServerEndOfMonthR1V1(intMonth, intYear, out stringStatus, out stringResult);
                                                        objclsListOfValues.RetrieveServerEndOfMonthR1V1(intMonth, intYear, out stringStatus, out stringResult);

                                                        (objDataGridCurrent.SelectedItem as DataRowView).Row["START_DATE"] = CommonFunctions.ConvertToLocalDateTimeInAccoutPeriod(stringStartdate.ToString());
                                                        (objDataGridCurrent.SelectedItem as DataRowView).Row["END_DATE"] = CommonFunctions.ConvertToLocalDateTimeInAccoutPeriod(stringEnddate.ToString());
                                                        // Raising boolUpdate marks the page as changed, so
                                                        // the edit is treated as unsaved.
                                                        GsControlUpdated.boolUpdate = true;

                                                    }
                                                    else
                                                    {
                                                        // The ":" is stripped from the field label before it
                                                        // is shown in the warning. Selecting the text and
                                                        // handling the event keeps the user on the field to
                                                        // correct it.
                                                        System.Windows.MessageBox.Show(objGsTextBox.GsFieldName.ToString().Replace(":", "") + " Format is Invalid", "Warning", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                                                        objGsTextBox.SelectAll();
                                                        e.Handled = true;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Same warning and same focus hold as the
                                                // unknown-month case, used when the text has no '/'.
                                                // Unlike that case, it is not limited to unprotected
                                                // fields.
                                                System.Windows.MessageBox.Show(objGsTextBox.GsFieldName.ToString().Replace(":", "") + " Format is Invalid", "Warning", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                                                objGsTextBox.SelectAll();
                                                e.Handled = true;
                                            }
                                        }
                                        else
                                        {
                                            // This guard covers only the day-count check. The
                                            // EXRATE region below lies outside this if and calls
                                            // Tag.ToString() directly.
                                            if (objGsTextBox != null && objGsTextBox.Tag != null)
                                            {
                                                // Because && binds tighter than ||, NO_OF_DAYS is
                                                // checked even when the text is blank. DAYS is
                                                // checked only when the text is not blank. Any value
                                                // that is not a whole int is rejected.
                                                if (objGsTextBox.Text.Trim().Length > 0 && objGsTextBox.Tag.ToString() == "DAYS" || objGsTextBox.Tag.ToString() == "NO_OF_DAYS")
                                                {
                                                    // Only whether the parse succeeds is used. The
                                                    // parsed number is not written back to the row.
                                                    int intDays;
                                                    // int.TryParse with its default styles accepts
                                                    // surrounding white space and a leading sign, but
                                                    // not a decimal point or a group separator. For
                                                    // example, " 30 " passes, while "30.5" and "1,000"
                                                    // are rejected.
                                                    if (!int.TryParse(objGsTextBox.Text.ToString(), out intDays))
                                                    {
                                                        // This message puts "Invalid " in front of
                                                        // GsFieldName and shows the label as it is, without
                                                        // removing the ':' the way the format warnings do.
                                                        System.Windows.MessageBox.Show("Invalid " + objGsTextBox.GsFieldName.ToString(), "Warning", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                                                        objGsTextBox.SelectAll();
                                                        e.Handled = true;
                                                    }
                                                }
                                            }
                                            #region EXRATE Check
                                            // On FGL0103 and FGL0109 the level-2 grid keeps a row
                                            // amount in either REFERENCE_NO_1 or REFERENCE_NO_2,
                                            // never both. Entering a non-zero value in one sets
                                            // the other to "0". Convert.ToDecimal throws on text
                                            // that is not numeric, and the catch block reports it.
                                            if (objGsTextBox.Tag.ToString() == "REFERENCE_NO_1")
                                            {
                                                // Convert.ToDecimal is the last test in the chain,
                                                // so it runs only after the page, grid name and row
                                                // type have matched. A value of "0" changes nothing,
                                                // and the other reference column keeps whatever it
                                                // held.
                                                if ((objPageCurrent.Tag.ToString().StartsWith("FGL0103") || objPageCurrent.Tag.ToString().StartsWith("FGL0109")) && objDataGridCurrent.Name == "datagridLevel2" && objDataGridCurrent.SelectedItem is DataRowView && Convert.ToDecimal(objGsTextBox.Text.ToString()) != 0)
                                                {
                                                    // On a protected field nothing is cleared or
                                                    // recalculated, and boolUpdate is not raised.
                                                    if (!objGsTextBox.GsProductedField)
                                                    {
                                                        (objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_2"] = "0";
                                                        // LOCAL_AMOUNT is the amount times EXRATE, rounded
                                                        // to 2 places. For example, 150.00 × 3.6725 =
                                                        // 550.875, stored as 550.88 under Math.Round's
                                                        // default banker's rounding, which only differs from
                                                        // ordinary rounding at an exact midpoint. If either
                                                        // value fails to parse, LOCAL_AMOUNT is left as it
                                                        // was.
                                                        if (objDataGridCurrent.SelectedItem != null && Double.TryParse(objGsTextBox.Text, out doubleAmount) && Double.TryParse((objDataGridCurrent.SelectedItem as DataRowView).Row["EXRATE"].ToString(), out doubleExrate))
                                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["LOCAL_AMOUNT"] = Math.Round(((doubleAmount) * doubleExrate), 2);
                                                        // Raised even when a parse failed and LOCAL_AMOUNT
                                                        // was not recalculated, because clearing
                                                        // REFERENCE_NO_2 has already changed the row.
                                                        GsControlUpdated.boolUpdate = true;
                                                    }
                                                }
                                            }
                                            // This mirrors the REFERENCE_NO_1 rule: a non-zero
                                            // REFERENCE_NO_2 sets REFERENCE_NO_1 to "0" and
                                            // recalculates LOCAL_AMOUNT from REFERENCE_NO_2.
                                            if (objGsTextBox.Tag.ToString() == "REFERENCE_NO_2")
                                            {
                                                // Same tests as for REFERENCE_NO_1, so a zero in
                                                // REFERENCE_NO_2 leaves REFERENCE_NO_1 untouched.
                                                if ((objPageCurrent.Tag.ToString().StartsWith("FGL0103") || objPageCurrent.Tag.ToString().StartsWith("FGL0109")) && objDataGridCurrent.Name == "datagridLevel2" && objDataGridCurrent.SelectedItem is DataRowView && Convert.ToDecimal(objGsTextBox.Text.ToString()) != 0)
                                                {
                                                    if (!objGsTextBox.GsProductedField)
                                                    {
                                                        (objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_1"] = "0";
                                                        // doubleAmount holds the REFERENCE_NO_2 value here.
                                                        // For example, 200 at a rate of 0.5 gives a
                                                        // LOCAL_AMOUNT of 100.
                                                        if (objDataGridCurrent.SelectedItem != null && Double.TryParse(objGsTextBox.Text, out doubleAmount) && Double.TryParse((objDataGridCurrent.SelectedItem as DataRowView).Row["EXRATE"].ToString(), out doubleExrate))
                                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["LOCAL_AMOUNT"] = Math.Round(((doubleAmount) * doubleExrate), 2);
                                                        // Set once REFERENCE_NO_1 has been cleared, whether
                                                        // or not the recalculation ran.
                                                        GsControlUpdated.boolUpdate = true;
                                                    }
                                                }
                                            }
                                            // On FGL0101, FGL0102 and FGL0105, tax is included in
                                            // the local amount: LOCAL_AMOUNT = (AMOUNT + GST_AMT)
                                            // × EXRATE. For example, (100 + 7) × 1.35 = 144.45.
                                            // boolUpdate is set even when a parse fails.
                                            if (objGsTextBox.Tag.ToString() == "AMOUNT")
                                            {
                                                // Applies to the level-2 and level-4 grids on these
                                                // three pages. FGL0103 and FGL0109 use the
                                                // reference-column rule above instead.
                                                if ((objPageCurrent.Tag.ToString().StartsWith("FGL0101") || objPageCurrent.Tag.ToString().StartsWith("FGL0102") || objPageCurrent.Tag.ToString().StartsWith("FGL0105")) && (objDataGridCurrent.Name == "datagridLevel2" || objDataGridCurrent.Name == "datagridLevel4"))
                                                {
                                                    // The three parses run in order: amount, rate, tax.
                                                    // A cell that does not parse, such as an empty
                                                    // GST_AMT, leaves LOCAL_AMOUNT unchanged.
                                                    if (objDataGridCurrent.SelectedItem != null && Double.TryParse(objGsTextBox.Text, out doubleAmount) && Double.TryParse((objDataGridCurrent.SelectedItem as DataRowView).Row["EXRATE"].ToString(), out doubleExrate) && Double.TryParse((objDataGridCurrent.SelectedItem as DataRowView).Row["GST_AMT"].ToString(), out doubleGstAmt))
                                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["LOCAL_AMOUNT"] = Math.Round((doubleAmount + doubleGstAmt) * doubleExrate, 2);
                                                    GsControlUpdated.boolUpdate = true;
                                                }
                                            }
                                            // A typed rate recalculates LOCAL_AMOUNT from the
                                            // amounts already in the row. The formula depends on
                                            // the page.
                                            if (objGsTextBox.Tag.ToString() == "EXRATE")
                                            {
                                                // Unlike the AMOUNT rule, this list includes FGL0103
                                                // and FGL0109, so a rate change on those pages also
                                                // recalculates the local amount.
                                                if ((objPageCurrent.Tag.ToString().StartsWith("FGL0101") || objPageCurrent.Tag.ToString().StartsWith("FGL0102") || objPageCurrent.Tag.ToString().StartsWith("FGL0103") || objPageCurrent.Tag.ToString().StartsWith("FGL0109") || objPageCurrent.Tag.ToString().StartsWith("FGL0105")) && (objDataGridCurrent.Name == "datagridLevel2" || objDataGridCurrent.Name == "datagridLevel4"))
                                                {
                                                    // On FGL0103 and FGL0109 the amount is
                                                    // REFERENCE_NO_1, or REFERENCE_NO_2 when
                                                    // REFERENCE_NO_1 is zero. If neither parses, doubleAmount
                                                    // keeps the value it had before, which is zero
                                                    // unless an earlier branch in this call set it.
                                                    if (objPageCurrent.Tag.ToString().StartsWith("FGL0103") || objPageCurrent.Tag.ToString().StartsWith("FGL0109"))
                                                    {
                                                        // The single | does not short-circuit, so both cells
                                                        // are parsed and both variables are filled. For
                                                        // example, REFERENCE_NO_1 "0" and REFERENCE_NO_2
                                                        // "250" give an amount of 250, and a typed rate of 2
                                                        // then gives a LOCAL_AMOUNT of 500.
                                                        if (Double.TryParse((objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_1"].ToString(), out doubleReference_No_1) | Double.TryParse((objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_2"].ToString(), out doubleReference_No_2))
                                                            doubleAmount = doubleReference_No_1 == 0 ? doubleReference_No_2 : doubleReference_No_1;
                                                        // The rate is read from the typed text, not from the
                                                        // row's EXRATE cell. If the text does not parse,
                                                        // LOCAL_AMOUNT keeps its old value.
                                                        if (objDataGridCurrent.SelectedItem != null && Double.TryParse(objGsTextBox.Text, out doubleExrate))
                                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["LOCAL_AMOUNT"] = Math.Round(((doubleAmount) * doubleExrate), 2);
                                                    }
                                                    else
                                                    {
                                                        // On the other FGL pages a changed exchange rate
                                                        // recalculates LOCAL_AMOUNT as (AMOUNT + GST_AMT) ×
                                                        // the new rate.
                                                        if (objDataGridCurrent.SelectedItem != null && Double.TryParse((objDataGridCurrent.SelectedItem as DataRowView).Row["AMOUNT"].ToString(), out doubleAmount) && Double.TryParse(objGsTextBox.Text, out doubleExrate) && Double.TryParse((objDataGridCurrent.SelectedItem as DataRowView).Row["GST_AMT"].ToString(), out doubleGstAmt))
                                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["LOCAL_AMOUNT"] = Math.Round(((doubleAmount + doubleGstAmt) * doubleExrate), 2);
                                                    }
                                                    // Raised for every matching page and grid, including
                                                    // when no recalculation ran.
                                                    GsControlUpdated.boolUpdate = true;
                                                }
                                            }
                                            if (objGsTextBox.Tag.ToString() == "LOCAL_AMOUNT")
                                            {
                                                // FGL0109 is not in this list, so on FGL0109 a typed
                                                // LOCAL_AMOUNT is not passed to CheckDiffAmount.
                                                if ((objPageCurrent.Tag.ToString().StartsWith("FGL0101") || objPageCurrent.Tag.ToString().StartsWith("FGL0102") || objPageCurrent.Tag.ToString().StartsWith("FGL0103") || objPageCurrent.Tag.ToString().StartsWith("FGL0105")) && (objDataGridCurrent.Name == "datagridLevel2" || objDataGridCurrent.Name == "datagridLevel4"))
                                                {
                                                    // A protected local amount is skipped, and e.Handled
                                                    // keeps its value.
                                                    if (!objGsTextBox.GsProductedField)
                                                    {
                                                        // A typed LOCAL_AMOUNT is checked by
                                                        // CheckDiffAmount, whose result decides whether
                                                        // focus stays on the field. On these pages it is not
                                                        // recalculated from the rate.
                                                        e.Handled = CheckDiffAmount(objGsTextBox);
                                                    }
                                                }
                                            }
                                            #endregion
                                        }
                                    }
                                    // This runs whether or not a data row is current. On header
                                    // grids (level 1), when the tax currency equals the document
                                    // currency, the typed rate is copied into the tax-rate column:
                                    // REFERENCE_NO_3 on FAP0102 and FAP0401, REFERENCE_NO_2
                                    // elsewhere.
                                    if (!e.Handled && objGsTextBox.Tag.ToString() == "EXRATE")
                                    {
                                        // Only pages with these prefixes copy the rate. On any
                                        // other page, a typed EXRATE changes nothing here.
                                        if (objPageCurrent.Tag.ToString().StartsWith("FAR0101") || objPageCurrent.Tag.ToString().StartsWith("FAR0102") || objPageCurrent.Tag.ToString().StartsWith("FAR0103") ||
                                            objPageCurrent.Tag.ToString().StartsWith("FAR0201") || objPageCurrent.Tag.ToString().StartsWith("FAR0202") || objPageCurrent.Tag.ToString().StartsWith("FAR0203") ||
                                            objPageCurrent.Tag.ToString().StartsWith("FAP0102") || objPageCurrent.Tag.ToString().StartsWith("FAP0401") || objPageCurrent.Tag.ToString().StartsWith("FAP0104") ||
                                            objPageCurrent.Tag.ToString().StartsWith("FAP0402") || objPageCurrent.Tag.ToString().StartsWith("FAP0403") || objPageCurrent.Tag.ToString().StartsWith("FAP0105") ||
                                            objPageCurrent.Tag.ToString().StartsWith("FGL0101") || objPageCurrent.Tag.ToString().StartsWith("FGL0102") || objPageCurrent.Tag.ToString().StartsWith("FGL0103") || objPageCurrent.Tag.ToString().StartsWith("FGL0109") || objPageCurrent.Tag.ToString().StartsWith("FGL0105"))
                                        {
                                            // Limited to the level-1 grid with a DataRowView
                                            // selected, so rate edits on detail grids do not reach
                                            // the tax-rate column.
                                            if (objDataGridCurrent.Name == "datagridLevel1" && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                                            {
                                                // When the two currencies differ, the tax-rate
                                                // column is left alone.
                                                if (stringTaxCurrency == stringCurrency)
                                                {
                                                    // FAP0102 and FAP0401 keep the tax rate in
                                                    // REFERENCE_NO_3. Every other page in the list uses
                                                    // REFERENCE_NO_2.
                                                    if (objPageCurrent.Tag.ToString().StartsWith("FAP0102") || objPageCurrent.Tag.ToString().StartsWith("FAP0401"))
                                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["REFERENCE_NO_3"] = objGsTextBox.Text;
                                                    else
                                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["REFERENCE_NO_2"] = objGsTextBox.Text;
                                                }
                                                // Set for any level-1 DataRowView row on these
                                                // pages, whether or not the tax rate was copied.
                                                GsControlUpdated.boolUpdate = true;
                                            }
                                        }
                                    }
                                    // Fields that have a lookup source are resolved last. A failed
                                    // lookup returns false, and that keeps focus on the field.
                                    if (!e.Handled && (objGsTextBox.GsFieldSource != null && objGsTextBox.GsFieldSource.Trim().Length > 0))
                                    {
                                        // GsvextBox_LostFocus is called with null event args and
                                        // returns a bool. A false result becomes e.Handled = true.
                                        e.Handled = GsvextBox_LostFocus(sender, null) == false;
                                    }
                                }
                                else if ((objGsTextBox.GsFieldSource != null && objGsTextBox.GsFieldSource.Trim().Length > 0))
                                {
                                    // A cleared field with a lookup source is still resolved, but
                                    // the result cannot hold focus.
                                    GsvextBox_LostFocus(sender, null);
                                }

                            }
                            // A date picker is processed only when no earlier step in this call,
                            // such as Validation or the version hook, has set e.Handled.
                            if (sender is GsDatePicker && !e.Handled)
                            {
                                // The cast is kept for the rest of the block, including the
                                // calendar-return check near its end.
                                objGsDatePicker = (GsDatePicker)sender;
                                // Date checks run only when focus leaves the picker for something
                                // other than a text box or a calendar item. Moving into the
                                // picker's own text part or its calendar is not treated as leaving
                                // the field.
                                if (e.NewFocus == null || !(e.NewFocus is TextBox || e.NewFocus is GsMonthCalendarItem))
                                {
                                    // On this path, a protected picker skips every date, period,
                                    // rate and number step, and so does a picker whose event is
                                    // already handled.
                                    if (!e.Handled && !objGsDatePicker.GsProductedField)
                                    {
                                        // Only the listed date columns are validated, and never on
                                        // FAD1302. Each needs a value and a selected data row.
                                        if (objGsDatePicker.Value.HasValue && objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView && !objPageCurrent.Tag.ToString().StartsWith("FAD1302") &&
                                           (objGsDatePicker.Tag.ToString() == "TRANS_DATE" || objGsDatePicker.Tag.ToString() == "CONFIRM_DATE" ||
                                            objGsDatePicker.Tag.ToString() == "MFG_DATE" || objGsDatePicker.Tag.ToString() == "EXPIRY_DATE" ||
                                            objGsDatePicker.Tag.ToString() == "FROM_DATE" || objGsDatePicker.Tag.ToString() == "TO_DATE" ||
                                            objGsDatePicker.Tag.ToString() == "START_DATE" || objGsDatePicker.Tag.ToString() == "END_DATE" ||
                                            objGsDatePicker.Tag.ToString() == "SCHEDULED_START_DATE" || objGsDatePicker.Tag.ToString() == "ACTUAL_START_DATE" ||
                                            objGsDatePicker.Tag.ToString() == "SCHEDULED_END_DATE" || objGsDatePicker.Tag.ToString() == "ACTUAL_END_DATE" ||
                                            objGsDatePicker.Tag.ToString() == "EXPECTED_DATE" || objGsDatePicker.Tag.ToString() == "REFERENCE_DATE_1" || objGsDatePicker.Tag.ToString() == "RENTAL_START_DATE"|| objGsDatePicker.Tag.ToString() == "REFERENCE_DATE_2" ||
                                            objGsDatePicker.Tag.ToString() == "INV_DATE" || objGsDatePicker.Tag.ToString() == "APP_DATE" || objGsDatePicker.Tag.ToString() == "DN_DATE" || objGsDatePicker.Tag.ToString() == "CN_DATE" || objGsDatePicker.Tag.ToString() == "ARR_DATE"))
                                        {
                                            // CheckDate runs first, and the period and rate steps
                                            // only run when it passes.
                                            e.Handled = CheckDate(objGsDatePicker);

                                            // A date that CheckDate rejects never reaches the
                                            // period check, the rate lookup or the number refresh.
                                            if (!e.Handled)
                                            {
                                                // Document-date columns must also fall in an open
                                                // accounting period. After that, the exchange rate
                                                // and document number are refreshed for the new
                                                // date.
                                                if (objGsDatePicker.Tag.ToString() == "INV_DATE" || objGsDatePicker.Tag.ToString() == "APP_DATE" || objGsDatePicker.Tag.ToString() == "DN_DATE" || objGsDatePicker.Tag.ToString() == "CN_DATE" || objGsDatePicker.Tag.ToString() == "ARR_DATE" || objGsDatePicker.Tag.ToString() == "TRANS_DATE")
                                                {
                                                    // Only these page prefixes require a document date
                                                    // inside an open period. On other pages the column
                                                    // stops after CheckDate.
                                                    if (objPageCurrent.Tag.ToString().StartsWith("FAP0101") || objPageCurrent.Tag.ToString().StartsWith("FAP0102") ||
                                                        objPageCurrent.Tag.ToString().StartsWith("FAR0101") || objPageCurrent.Tag.ToString().StartsWith("FAP0401") ||
                                                        objPageCurrent.Tag.ToString().StartsWith("FAP0103") || objPageCurrent.Tag.ToString().StartsWith("FAP0104") ||
                                                        objPageCurrent.Tag.ToString().StartsWith("FAP0402") || objPageCurrent.Tag.ToString().StartsWith("FAP0403") ||
                                                        objPageCurrent.Tag.ToString().StartsWith("FAP0105") || objPageCurrent.Tag.ToString().StartsWith("FAP0106") ||
                                                        objPageCurrent.Tag.ToString().StartsWith("FAR0301") || objPageCurrent.Tag.ToString().StartsWith("FAR0303") || objPageCurrent.Tag.ToString().StartsWith("FAR0304") ||
                                                        objPageCurrent.Tag.ToString().StartsWith("FAR0102") || objPageCurrent.Tag.ToString().StartsWith("FAR0201") || objPageCurrent.Tag.ToString().StartsWith("FAR0202") || objPageCurrent.Tag.ToString().StartsWith("FAR0203") || objPageCurrent.Tag.ToString().StartsWith("FAR0103") ||
                                                        objPageCurrent.Tag.ToString().StartsWith("FGL0101") || objPageCurrent.Tag.ToString().StartsWith("FGL0102") || objPageCurrent.Tag.ToString().StartsWith("FGL0103") || objPageCurrent.Tag.ToString().StartsWith("FGL0109") || objPageCurrent.Tag.ToString().StartsWith("FGL0105"))
                                                    {
                                                        // The period check gets the picked date, true, and
                                                        // the field label with its ':' removed, which it
                                                        // uses for its message.
                                                        if ((objDataGridCurrent.SelectedItem is DataRowView) && objGsDatePicker.Value.HasValue)
                                                        {
                                                            // ValidateAccountsPeriod returns true when the date
                                                            // is rejected, which keeps focus on the picker.
                                                            e.Handled = ValidateAccountsPeriod(objGsDatePicker.Value.Value, true, objGsDatePicker.GsFieldName.Replace(":", ""));
                                                        }
                                                        // The refresh steps run only when the period check
                                                        // passed.
                                                        if (!e.Handled)
                                                        {
                                                            // These twelve prefixes get their rate from a
                                                            // sub-ledger lookup and may get a new document
                                                            // number. FGL pages take the next branch. The rest
                                                            // of the outer list, FAP0101, FAP0103, FAP0106,
                                                            // FAR0301, FAR0303 and FAR0304, takes the final
                                                            // else.
                                                            if (objPageCurrent.Tag.ToString().StartsWith("FAR0101") || objPageCurrent.Tag.ToString().StartsWith("FAR0102") || objPageCurrent.Tag.ToString().StartsWith("FAR0103") ||
                                                                objPageCurrent.Tag.ToString().StartsWith("FAR0201") || objPageCurrent.Tag.ToString().StartsWith("FAR0202") || objPageCurrent.Tag.ToString().StartsWith("FAR0203") ||
                                                                objPageCurrent.Tag.ToString().StartsWith("FAP0102") || objPageCurrent.Tag.ToString().StartsWith("FAP0401") || objPageCurrent.Tag.ToString().StartsWith("FAP0104") ||
                                                                objPageCurrent.Tag.ToString().StartsWith("FAP0402") || objPageCurrent.Tag.ToString().StartsWith("FAP0105") || objPageCurrent.Tag.ToString().StartsWith("FAP0403"))
                                                            {
                                                                // When the row's currency equals both the local
                                                                // currency and the tax currency, both rates are
                                                                // fixed at 1 and no service call is made.
                                                                if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BECUR_ID") &&
                                                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECUR_ID"].ToString() == stringCurrency &&
                                                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECUR_ID"].ToString() == stringTaxCurrency)
                                                                {
                                                                    // AssignExtraValues pairs each value with the column
                                                                    // at the same position, so EXRATE and the tax-rate
                                                                    // column both become 1.
                                                                    if (objPageCurrent.Tag.ToString().StartsWith("FAP0102") || objPageCurrent.Tag.ToString().StartsWith("FAP0401"))
                                                                        AssignExtraValues(new string[] { "1", "1" }, new string[] { "EXRATE", "REFERENCE_NO_3" });
                                                                    else
                                                                        AssignExtraValues(new string[] { "1", "1" }, new string[] { "EXRATE", "REFERENCE_NO_2" });
                                                                }
                                                                else if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("SL_ID") && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BECUR_ID"))
                                                                {
                                                                    DateTimeFormatInformation(out objDTInfo);
                                                                    // Reached only when the row has both an SL_ID and a
                                                                    // BECUR_ID column. Otherwise neither rate is
                                                                    // refreshed on this path.
                                                                    objValServ = new Evtaren.G8FAS.Proxy.Validation.clsValidation(ServiceSettings());
                                                                    // The date is formatted with a new (invariant)
                                                                    // DateTimeFormatInfo, so the English month
                                                                    // abbreviations in dd-MMM-yyyy do not depend on the
                                                                    // user's culture.
                                                                    stringSelectedDocDate = objGsDatePicker.Value.HasValue ? objGsDatePicker.Value.Value.ToString("dd-MMM-yyyy", new DateTimeFormatInfo()) : null;
                                                                    // ReteriveExrateWthIDR1V5 returns at least two
                                                                    // values in stringArr. Index 0 is read as the rate
                                                                    // at 2 decimals and index 1 as the rate at
                                                                    // non-posting decimals. Both must parse as decimal
                                                                    // before the row is filled, or the old rates are
                                                                    // kept.
                                                                    objValServ.ReteriveExrateWthIDR1V5(((DataRowView)objDataGridCurrent.SelectedItem).Row["SL_ID"].ToString(), ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECUR_ID"].ToString(), stringSelectedDocDate, out stringArr, out stringStatus, out stringResult);
                                                                    // Any status other than "SUCCESS" leaves both rates
                                                                    // in the row as they were, and no message is shown.
                                                                    if (stringStatus == "SUCCESS"){
                                                                        stringExrateValue = stringArr[0].ToString();
                                                                        stringExrateValueNP = stringArr[1].ToString();

                                                                        // Both strings must parse. If either one fails,
                                                                        // neither fill method runs, so this path does not
                                                                        // write one rate without the other.
                                                                        if (decimal.TryParse(stringExrateValue, out decExrateValueUpto2Dp) && decimal.TryParse(stringExrateValueNP, out decExrateValueNonPostDp))
                                                                        {
                                                                            // Both fill methods get the same array and the row's
                                                                            // currency. The document rate is filled before the
                                                                            // tax rate.
                                                                            FillExrateValueR1V10(stringArr, ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECUR_ID"].ToString());
                                                                            FillTaxExrateValue(stringArr, ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECUR_ID"].ToString());
                                                                        }
                                                                    }
                                                                }

                                                                // A new document number is fetched only for rows
                                                                // that are not received and are new (DML_INDICATOR
                                                                // "I" or "DEFAULT"). A saved document keeps its
                                                                // number when its date changes.
                                                                if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("RECEIVED_FLAG") && ((DataRowView)objDataGridCurrent.SelectedItem).Row["RECEIVED_FLAG"].ToString() == "N"
                                                                                          && (((DataRowView)objDataGridCurrent.SelectedItem).Row["DML_INDICATOR"].ToString() == "I" || ((DataRowView)objDataGridCurrent.SelectedItem).Row["DML_INDICATOR"].ToString() == "DEFAULT"))
                                                                {
                                                                    //Supplier invoice No
                                                                    if (objPageCurrent.Tag.ToString().StartsWith("FAP0105") || objPageCurrent.Tag.ToString().StartsWith("FAP0403"))
                                                                    {
                                                                        // A proxy for the matching document type is created
                                                                        // from ServiceSettings() for this call only.
                                                                        Evtaren.G8FAS.Proxy.AccountsPayment.clsAPCreditNote objAPCNS = new Evtaren.G8FAS.Proxy.AccountsPayment.clsAPCreditNote(ServiceSettings());
                                                                        // The sequence service gets the date as dd-MMM-yy
                                                                        // with a 12-hour hh clock. The number is written to
                                                                        // the first row of the "t1" table that will be
                                                                        // saved, and only when the call succeeds.
                                                                        stringTemp = objAPCNS.GetSupInvAPCreditNoteWthDateSequenceR1V1(objGsDatePicker.Value.HasValue ? objGsDatePicker.Value.Value.ToString("dd-MMM-yy hh:mm:ss", new DateTimeFormatInfo()) : null, out stringStatus, out stringResult);
                                                                        // The new number goes into objDatasetTosave, not
                                                                        // into the grid row. If the t1 table has no rows,
                                                                        // the Rows[0] access throws and the catch block
                                                                        // shows the error.
                                                                        if (stringStatus == "SUCCESS")
                                                                            objDatasetTosave.Tables["t1"].Rows[0]["SUPPLIER_INV_NO"] = stringTemp;
                                                                    }
                                                                    else if (objPageCurrent.Tag.ToString().StartsWith("FAP0104") || objPageCurrent.Tag.ToString().StartsWith("FAP0402"))
                                                                    {
                                                                        // Same pattern for this pair of pages, using the
                                                                        // debit-note sequence service.
                                                                        Evtaren.G8FAS.Proxy.AccountsPayment.clsAPDebitNote objAPDNS = new Evtaren.G8FAS.Proxy.AccountsPayment.clsAPDebitNote(ServiceSettings());
                                                                        stringTemp = objAPDNS.GetSupInvAPDebitNoteWthDateSequenceR1V1(objGsDatePicker.Value.HasValue ? objGsDatePicker.Value.Value.ToString("dd-MMM-yy hh:mm:ss", new DateTimeFormatInfo()) : null, out stringStatus, out stringResult);
                                                                        if (stringStatus == "SUCCESS")
                                                                            objDatasetTosave.Tables["t1"].Rows[0]["SUPPLIER_INV_NO"] = stringTemp;
                                                                    }
                                                                    else if (objPageCurrent.Tag.ToString().StartsWith("FAR0102") || objPageCurrent.Tag.ToString().StartsWith("FAR0202"))
                                                                    {
                                                                        // On receivable debit and credit notes the number
                                                                        // goes into REFERENCE_NO instead of SUPPLIER_INV_NO.
                                                                        Evtaren.G8FAS.Proxy.AccountsReceipt.clsARDebitNote objARDNS = new Evtaren.G8FAS.Proxy.AccountsReceipt.clsARDebitNote(ServiceSettings());
                                                                        // The date is sent in the same dd-MMM-yy hh:mm:ss
                                                                        // form. For example, 14:30 goes out as 02:30:00,
                                                                        // because hh is a 12-hour clock and no AM/PM marker
                                                                        // is added.
                                                                        stringTemp = objARDNS.GetSupInvARDebitNoteWthDateSequenceR1V1(objGsDatePicker.Value.HasValue ? objGsDatePicker.Value.Value.ToString("dd-MMM-yy hh:mm:ss", new DateTimeFormatInfo()) : null, out stringStatus, out stringResult);
                                                                        if (stringStatus == "SUCCESS")
                                                                            objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO"] = stringTemp;
                                                                    }
                                                                    else if (objPageCurrent.Tag.ToString().StartsWith("FAR0103") || objPageCurrent.Tag.ToString().StartsWith("FAR0203"))
                                                                    {
                                                                        // The credit-note sequence uses its own proxy and,
                                                                        // like the debit notes above, writes REFERENCE_NO.
                                                                        Evtaren.G8FAS.Proxy.AccountsReceipt.clsARCreditNote objARCNS = new Evtaren.G8FAS.Proxy.AccountsReceipt.clsARCreditNote(ServiceSettings());
                                                                        stringTemp = objARCNS.GetSupInvARCreditNoteWthDateSequenceR1V1(objGsDatePicker.Value.HasValue ? objGsDatePicker.Value.Value.ToString("dd-MMM-yy hh:mm:ss", new DateTimeFormatInfo()) : null, out stringStatus, out stringResult);
                                                                        if (stringStatus == "SUCCESS")
                                                                            objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO"] = stringTemp;
                                                                    }
                                                                }
                                                            }
                                                            else if (objPageCurrent.Tag.ToString().StartsWith("FGL0101") || objPageCurrent.Tag.ToString().StartsWith("FGL0102") || objPageCurrent.Tag.ToString().StartsWith("FGL0103") || objPageCurrent.Tag.ToString().StartsWith("FGL0109") || objPageCurrent.Tag.ToString().StartsWith("FGL0105"))
                                                            {
                                                                // On ledger pages the rate is looked up by currency
                                                                // and date only, without a sub-ledger ID.
                                                                DateTimeFormatInformation(out objDTInfo);
                                                                // Ledger lookup: a new proxy, and a rate looked up
                                                                // from BECUR_ID and the date.
                                                                objValServ = new Evtaren.G8FAS.Proxy.Validation.clsValidation(ServiceSettings());
                                                                stringSelectedDocDate = objGsDatePicker.Value.HasValue ? objGsDatePicker.Value.Value.ToString("dd-MMM-yyyy", new DateTimeFormatInfo()) : null;
                                                                //Without local currency get only ex rate
                                                                stringExrateValue = objValServ.ReteriveExrateR2V1(((DataRowView)objDataGridCurrent.SelectedItem).Row["BECUR_ID"].ToString(), stringSelectedDocDate, out stringArr, out stringStatus, out stringResult);
                                                                // On success, the value returned by
                                                                // ReteriveExrateR2V1 is replaced by index 0 of the
                                                                // out array before it is parsed.
                                                                if (stringStatus == "SUCCESS")
                                                                {
                                                                    stringExrateValue = stringArr[0].ToString();
                                                                    stringExrateValueNP = stringArr[1].ToString();
                                                                    // Same rule as on the sub-ledger path: both rates
                                                                    // must parse before either fill method runs.
                                                                    if (decimal.TryParse(stringExrateValue, out decExrateValueUpto2Dp) && decimal.TryParse(stringExrateValueNP, out decExrateValueNonPostDp))
                                                                    {
                                                                        // Same fill calls, in the same order, as on the
                                                                        // sub-ledger path.
                                                                        FillExrateValueR1V10(stringArr, ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECUR_ID"].ToString());
                                                                        FillTaxExrateValue(stringArr, ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECUR_ID"].ToString());
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // On the other listed pages only EXRATE is set, from
                                                                // a single value. It is set only when the service
                                                                // succeeds and returns a decimal.
                                                                DateTimeFormatInformation(out objDTInfo);
                                                                // Reached for FAP0101, FAP0103, FAP0106, FAR0301,
                                                                // FAR0303 and FAR0304. No tax rate is set and no
                                                                // document number is fetched.
                                                                objValServ = new Evtaren.G8FAS.Proxy.Validation.clsValidation(ServiceSettings());
                                                                stringSelectedDocDate = objGsDatePicker.Value.HasValue ? objGsDatePicker.Value.Value.ToString("dd-MMM-yyyy", new DateTimeFormatInfo()) : null;
                                                                // The single-rate service returns the rate as its
                                                                // result instead of in an out array.
                                                                stringExrateValue = objValServ.ReteriveExrateWthIDR1V1(((DataRowView)objDataGridCurrent.SelectedItem).Row["SL_ID"].ToString(), ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECUR_ID"].ToString(), stringSelectedDocDate, out stringStatus, out stringResult);
                                                                if (stringStatus == "SUCCESS")
                                                                {
                                                                    // The parse checks the text first. Convert.ToDecimal
                                                                    // then reads the same text again, and ToString
                                                                    // writes it back in the current culture's number
                                                                    // format.
                                                                    if (decimal.TryParse(stringExrateValue, out decExrateValue))
                                                                    {
                                                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["EXRATE"] = System.Convert.ToDecimal(stringExrateValue).ToString();
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else if (!e.Handled && (objGsDatePicker.Tag.ToString() == "TRANS_DATE") &&
                                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BECUR_ID") &&
                                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("EXRATE") && objDataGridCurrent.SelectedItem is DataRowView)
                                                    {
                                                        DateTimeFormatInformation(out objDTInfo);
                                                        objValServ = new Evtaren.G8FAS.Proxy.Validation.clsValidation(ServiceSettings());
                                                        stringSelectedDocDate = objGsDatePicker.Value.HasValue ? objGsDatePicker.Value.Value.ToString("dd-MMM-yy HH:mm:ss", new DateTimeFormatInfo()) : null;
                                                        stringExrateValue = objValServ.ReteriveExratesR1V1(((DataRowView)objDataGridCurrent.SelectedItem).Row["BECUR_ID"].ToString(), stringSelectedDocDate, out stringStatus, out stringResult);
                                                        if (stringStatus == "SUCCESS")
                                                        {
                                                            if (decimal.TryParse(stringExrateValue, out decExrateValue))
                                                            {
                                                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["EXRATE"] = System.Convert.ToDecimal(stringExrateValue).ToString();
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            // On FAR0101 and FAR0201 a start or end date change
                                            // recounts DAYS inclusively. For example, 1 Mar to 31
                                            // Mar gives 30 + 1 = 31. The count is made only when
                                            // both dates are filled, and it is written even if
                                            // CheckDate rejected the date.
                                            if (!e.Handled && (objGsDatePicker.Tag.ToString() == "START_DATE" || objGsDatePicker.Tag.ToString() == "END_DATE") &&
                                                   ((objPageCurrent.Tag.ToString().StartsWith("FAR0101") || objPageCurrent.Tag.ToString().StartsWith("FAR0201"))))
                                            {
                                                // CheckDate is called a second time here, and its
                                                // result is what e.Handled holds for these two
                                                // columns.
                                                e.Handled = CheckDate(objGsDatePicker);
                                                //For total Days count
                                                DateTimeFormatInformation(out objDTInfo);
                                                // Both cells must be non-empty. Each cell's text is
                                                // converted by Convert.ToDateTime under the current
                                                // culture, and TimeSpan.Days drops any part of a
                                                // day. So 18:00 on one day to 09:00 on the next is
                                                // 15 hours, Days is 0, and DAYS is set to 1.
                                                if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["END_DATE"].ToString() != "" && ((DataRowView)objDataGridCurrent.SelectedItem).Row["START_DATE"].ToString() != "")
                                                {
                                                    (objDataGridCurrent.SelectedItem as DataRowView).Row["DAYS"] = (Convert.ToDateTime(((DataRowView)objDataGridCurrent.SelectedItem).Row["END_DATE"].ToString()).Subtract(Convert.ToDateTime((objDataGridCurrent.SelectedItem as DataRowView).Row["START_DATE"]))).Days + 1;
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (e != null && e.NewFocus != null && e.OldFocus != null)
                                {
                                    // When focus moves from the picker's text part to another
                                    // picker or text box, the date and period checks run. No rate
                                    // or number refresh happens on this path.
                                    if ((e.NewFocus is GsDatePicker && e.OldFocus is TextBox) || (e.NewFocus is GsTextBox && e.OldFocus is TextBox))
                                    {
                                        // Reached when focus moves from a text part to a picker or
                                        // a GsTextBox. Protected pickers and events that are
                                        // already handled are skipped.
                                        if (!(e.NewFocus is GsMonthCalendarItem) && !e.Handled && !objGsDatePicker.GsProductedField)
                                        {
                                            // Like the lost-focus path, this needs a date and a
                                            // DataRowView row, but FAD1302 pages are not excluded
                                            // here.
                                            if (objGsDatePicker.Value.HasValue && objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                                            {
                                                // The same column list as on the lost-focus path.
                                                if (objGsDatePicker.Tag.ToString() == "TRANS_DATE" || objGsDatePicker.Tag.ToString() == "CONFIRM_DATE" ||
                                                    objGsDatePicker.Tag.ToString() == "MFG_DATE" || objGsDatePicker.Tag.ToString() == "EXPIRY_DATE" ||
                                                    objGsDatePicker.Tag.ToString() == "FROM_DATE" || objGsDatePicker.Tag.ToString() == "TO_DATE" ||
                                                    objGsDatePicker.Tag.ToString() == "START_DATE" || objGsDatePicker.Tag.ToString() == "END_DATE" ||
                                                    objGsDatePicker.Tag.ToString() == "SCHEDULED_START_DATE" || objGsDatePicker.Tag.ToString() == "ACTUAL_START_DATE" ||
                                                    objGsDatePicker.Tag.ToString() == "SCHEDULED_END_DATE" || objGsDatePicker.Tag.ToString() == "ACTUAL_END_DATE" ||
                                                    objGsDatePicker.Tag.ToString() == "EXPECTED_DATE" || objGsDatePicker.Tag.ToString() == "REFERENCE_DATE_1" || objGsDatePicker.Tag.ToString() == "RENTAL_START_DATE" || objGsDatePicker.Tag.ToString() == "REFERENCE_DATE_2" ||
                                                    objGsDatePicker.Tag.ToString() == "INV_DATE" || objGsDatePicker.Tag.ToString() == "APP_DATE" || objGsDatePicker.Tag.ToString() == "DN_DATE" || objGsDatePicker.Tag.ToString() == "CN_DATE" || objGsDatePicker.Tag.ToString() == "ARR_DATE")
                                                {
                                                    // The CheckDate result decides whether focus stays
                                                    // on the picker.
                                                    e.Handled = CheckDate(objGsDatePicker);
                                                    if (!e.Handled)
                                                    {
                                                        // Document-date columns must then fall in an open
                                                        // period. The other listed columns stop after
                                                        // CheckDate.
                                                        if (objGsDatePicker.Tag.ToString() == "INV_DATE" || objGsDatePicker.Tag.ToString() == "APP_DATE" || objGsDatePicker.Tag.ToString() == "DN_DATE" || objGsDatePicker.Tag.ToString() == "CN_DATE" || objGsDatePicker.Tag.ToString() == "ARR_DATE" || objGsDatePicker.Tag.ToString() == "TRANS_DATE")
                                                        {
                                                            // The same page list as on the lost-focus path.
                                                            if (objPageCurrent.Tag.ToString().StartsWith("FAP0101") || objPageCurrent.Tag.ToString().StartsWith("FAP0102") ||
                                                                objPageCurrent.Tag.ToString().StartsWith("FAR0101") || objPageCurrent.Tag.ToString().StartsWith("FAP0401") ||
                                                                objPageCurrent.Tag.ToString().StartsWith("FAP0103") || objPageCurrent.Tag.ToString().StartsWith("FAP0104") ||
                                                                objPageCurrent.Tag.ToString().StartsWith("FAP0402") || objPageCurrent.Tag.ToString().StartsWith("FAP0403") ||
                                                                objPageCurrent.Tag.ToString().StartsWith("FAP0105") || objPageCurrent.Tag.ToString().StartsWith("FAP0106") ||
                                                                objPageCurrent.Tag.ToString().StartsWith("FAR0301") || objPageCurrent.Tag.ToString().StartsWith("FAR0303") || objPageCurrent.Tag.ToString().StartsWith("FAR0304") ||
                                                                objPageCurrent.Tag.ToString().StartsWith("FAR0102") || objPageCurrent.Tag.ToString().StartsWith("FAR0201") || objPageCurrent.Tag.ToString().StartsWith("FAR0202") || objPageCurrent.Tag.ToString().StartsWith("FAR0203") || objPageCurrent.Tag.ToString().StartsWith("FAR0103") ||
                                                                objPageCurrent.Tag.ToString().StartsWith("FGL0101") || objPageCurrent.Tag.ToString().StartsWith("FGL0102") || objPageCurrent.Tag.ToString().StartsWith("FGL0103") || objPageCurrent.Tag.ToString().StartsWith("FGL0109") || objPageCurrent.Tag.ToString().StartsWith("FGL0105"))
                                                            {
                                                                if ((objDataGridCurrent.SelectedItem is DataRowView) && objGsDatePicker.Value.HasValue)
                                                                {
                                                                    // This is the last step on this path. Focus stays on
                                                                    // the picker when the period check fails.
                                                                    e.Handled = ValidateAccountsPeriod(objGsDatePicker.Value.Value, true, objGsDatePicker.GsFieldName.Replace(":", ""));
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // Focus coming back from the calendar to the picker means a date
                                // was picked with the mouse. The page is marked changed, and the
                                // period check, rate refresh and number refresh all run, since the
                                // lost-focus path above skipped them.
                                if (e != null && e.OldFocus != null && e.NewFocus != null && e.OldFocus is GsMonthCalendarItem && e.NewFocus is GsDatePicker)
                                {
                                    // The change is recorded before any check runs, so a date
                                    // picked from the calendar marks the page changed even if the
                                    // period check then rejects it.
                                    if (!GsControlUpdated.boolUpdate)
                                    {
                                        GsControlUpdated.boolUpdate = true;
                                    }
                                    // e.Handled holds whatever the blocks above left in it. A
                                    // rejection there skips every refresh below.
                                    if (!e.Handled)
                                    {
                                        // Only document-date columns are refreshed, and CheckDate
                                        // is not called on this path.
                                        if (objGsDatePicker.Tag.ToString() == "INV_DATE" || objGsDatePicker.Tag.ToString() == "APP_DATE" ||
                                            objGsDatePicker.Tag.ToString() == "DN_DATE" || objGsDatePicker.Tag.ToString() == "CN_DATE" || objGsDatePicker.Tag.ToString() == "ARR_DATE" || objGsDatePicker.Tag.ToString() == "TRANS_DATE")
                                        {
                                            // The same page list as the other two paths.
                                            if (objPageCurrent.Tag.ToString().StartsWith("FAP0101") || objPageCurrent.Tag.ToString().StartsWith("FAP0102") ||
                                                objPageCurrent.Tag.ToString().StartsWith("FAR0101") || objPageCurrent.Tag.ToString().StartsWith("FAP0401") ||
                                                objPageCurrent.Tag.ToString().StartsWith("FAP0103") || objPageCurrent.Tag.ToString().StartsWith("FAP0104") ||
                                                objPageCurrent.Tag.ToString().StartsWith("FAP0402") || objPageCurrent.Tag.ToString().StartsWith("FAP0403") ||
                                                objPageCurrent.Tag.ToString().StartsWith("FAP0105") || objPageCurrent.Tag.ToString().StartsWith("FAP0106") ||
                                                objPageCurrent.Tag.ToString().StartsWith("FAR0301") || objPageCurrent.Tag.ToString().StartsWith("FAR0303") || objPageCurrent.Tag.ToString().StartsWith("FAR0304") ||
                                                objPageCurrent.Tag.ToString().StartsWith("FAR0102") || objPageCurrent.Tag.ToString().StartsWith("FAR0201") || objPageCurrent.Tag.ToString().StartsWith("FAR0202") || objPageCurrent.Tag.ToString().StartsWith("FAR0203") || objPageCurrent.Tag.ToString().StartsWith("FAR0103") ||
                                                objPageCurrent.Tag.ToString().StartsWith("FGL0101") || objPageCurrent.Tag.ToString().StartsWith("FGL0102") || objPageCurrent.Tag.ToString().StartsWith("FGL0103") || objPageCurrent.Tag.ToString().StartsWith("FGL0109") || objPageCurrent.Tag.ToString().StartsWith("FGL0105"))
                                            {
                                                // Unlike the lost-focus path, GsProductedField and
                                                // FAD1302 are not checked before these steps.
                                                if (objDataGridCurrent.SelectedItem is DataRowView)
                                                {
                                                    if (objGsDatePicker.Value.HasValue)
                                                    {
                                                        // The same period check as on the other paths, with
                                                        // the ':' removed from the label for the message.
                                                        e.Handled = ValidateAccountsPeriod(objGsDatePicker.Value.Value, true, objGsDatePicker.GsFieldName.Replace(":", ""));
                                                    }
                                                    if (!e.Handled)
                                                    {
                                                        // The same twelve prefixes as the sub-ledger branch
                                                        // on the lost-focus path.
                                                        if (objPageCurrent.Tag.ToString().StartsWith("FAR0101") || objPageCurrent.Tag.ToString().StartsWith("FAR0102") || objPageCurrent.Tag.ToString().StartsWith("FAR0103") ||
                                                            objPageCurrent.Tag.ToString().StartsWith("FAR0201") || objPageCurrent.Tag.ToString().StartsWith("FAR0202") || objPageCurrent.Tag.ToString().StartsWith("FAR0203") ||
                                                            objPageCurrent.Tag.ToString().StartsWith("FAP0102") || objPageCurrent.Tag.ToString().StartsWith("FAP0401") || objPageCurrent.Tag.ToString().StartsWith("FAP0104") ||
                                                            objPageCurrent.Tag.ToString().StartsWith("FAP0402") || objPageCurrent.Tag.ToString().StartsWith("FAP0105") || objPageCurrent.Tag.ToString().StartsWith("FAP0403"))
                                                        {
                                                            // Unlike the path above, this assumes the row has a
                                                            // BECUR_ID column and does not check for it first.
                                                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row["BECUR_ID"].ToString() == stringCurrency &&
                                                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECUR_ID"].ToString() == stringTaxCurrency)
                                                            {
                                                                // Same assignment as on the lost-focus path: both
                                                                // rates are set to 1 through AssignExtraValues.
                                                                if (objPageCurrent.Tag.ToString().StartsWith("FAP0102") || objPageCurrent.Tag.ToString().StartsWith("FAP0401"))
                                                                    AssignExtraValues(new string[] { "1", "1" }, new string[] { "EXRATE", "REFERENCE_NO_3" });
                                                                else
                                                                    AssignExtraValues(new string[] { "1", "1" }, new string[] { "EXRATE", "REFERENCE_NO_2" });
                                                            }
                                                            else
                                                            {
                                                                // For any row whose currency differs, this lookup
                                                                // reads SL_ID and BECUR_ID directly from the row.
                                                                DateTimeFormatInformation(out objDTInfo);
                                                                objValServ = new Evtaren.G8FAS.Proxy.Validation.clsValidation(ServiceSettings());
                                                                stringSelectedDocDate = objGsDatePicker.Value.HasValue ? objGsDatePicker.Value.Value.ToString("dd-MMM-yyyy", new DateTimeFormatInfo()) : null;
                                                                // Same service and same dd-MMM-yyyy date text as on
                                                                // the lost-focus path, so both paths ask for the
                                                                // rate of the same day.
                                                                objValServ.ReteriveExrateWthIDR1V5(((DataRowView)objDataGridCurrent.SelectedItem).Row["SL_ID"].ToString(), ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECUR_ID"].ToString(), stringSelectedDocDate, out stringArr, out stringStatus, out stringResult);
                                                                // On any other status, both rates in the row stay as
                                                                // they were.
                                                                if (stringStatus == "SUCCESS")
                                                                {
                                                                    stringExrateValue = stringArr[0].ToString();
                                                                    stringExrateValueNP = stringArr[1].ToString();
                                                                    // Both rates must parse before the row is filled, as
                                                                    // on the lost-focus path.
                                                                    if (decimal.TryParse(stringExrateValue, out decExrateValueUpto2Dp) && decimal.TryParse(stringExrateValueNP, out decExrateValueNonPostDp))
                                                                    {
                                                                        // The document rate is filled first and the tax rate
                                                                        // second, from the same array.
                                                                        FillExrateValueR1V10(stringArr, ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECUR_ID"].ToString());
                                                                        FillTaxExrateValue(stringArr, ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECUR_ID"].ToString());
                                                                    }
                                                                }
                                                            }
                                                            // A new document number is fetched under the same
                                                            // new-row rule as on the lost-focus path:
                                                            // RECEIVED_FLAG "N" and DML_INDICATOR "I" or
                                                            // "DEFAULT".
                                                            if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("RECEIVED_FLAG") && ((DataRowView)objDataGridCurrent.SelectedItem).Row["RECEIVED_FLAG"].ToString() == "N"
                                                                                              && (((DataRowView)objDataGridCurrent.SelectedItem).Row["DML_INDICATOR"].ToString() == "I" || ((DataRowView)objDataGridCurrent.SelectedItem).Row["DML_INDICATOR"].ToString() == "DEFAULT"))
                                                            {
                                                                //Supplier invoice No
                                                                if (objPageCurrent.Tag.ToString().StartsWith("FAP0105") || objPageCurrent.Tag.ToString().StartsWith("FAP0403"))
                                                                {
                                                                    // Each page pair uses the same proxy and the same
                                                                    // target column as on the lost-focus path.
                                                                    Evtaren.G8FAS.Proxy.AccountsPayment.clsAPCreditNote objAPCNS = new Evtaren.G8FAS.Proxy.AccountsPayment.clsAPCreditNote(ServiceSettings());
                                                                    stringTemp = objAPCNS.GetSupInvAPCreditNoteWthDateSequenceR1V1(objGsDatePicker.Value.HasValue ? objGsDatePicker.Value.Value.ToString("dd-MMM-yy hh:mm:ss", new DateTimeFormatInfo()) : null, out stringStatus, out stringResult);
                                                                    // On any other status, the previous number stays in
                                                                    // the first row of t1.
                                                                    if (stringStatus == "SUCCESS")
                                                                        objDatasetTosave.Tables["t1"].Rows[0]["SUPPLIER_INV_NO"] = stringTemp;
                                                                }
                                                                else if (objPageCurrent.Tag.ToString().StartsWith("FAP0104") || objPageCurrent.Tag.ToString().StartsWith("FAP0402"))
                                                                {
                                                                    Evtaren.G8FAS.Proxy.AccountsPayment.clsAPDebitNote objAPDNS = new Evtaren.G8FAS.Proxy.AccountsPayment.clsAPDebitNote(ServiceSettings());
                                                                    stringTemp = objAPDNS.GetSupInvAPDebitNoteWthDateSequenceR1V1(objGsDatePicker.Value.HasValue ? objGsDatePicker.Value.Value.ToString("dd-MMM-yy hh:mm:ss", new DateTimeFormatInfo()) : null, out stringStatus, out stringResult);
                                                                    if (stringStatus == "SUCCESS")
                                                                        objDatasetTosave.Tables["t1"].Rows[0]["SUPPLIER_INV_NO"] = stringTemp;
                                                                }
                                                                else if (objPageCurrent.Tag.ToString().StartsWith("FAR0102") || objPageCurrent.Tag.ToString().StartsWith("FAR0202"))
                                                                {
                                                                    // The receivable debit-note sequence writes
                                                                    // REFERENCE_NO, as on the lost-focus path.
                                                                    Evtaren.G8FAS.Proxy.AccountsReceipt.clsARDebitNote objARDNS = new Evtaren.G8FAS.Proxy.AccountsReceipt.clsARDebitNote(ServiceSettings());
                                                                    stringTemp = objARDNS.GetSupInvARDebitNoteWthDateSequenceR1V1(objGsDatePicker.Value.HasValue ? objGsDatePicker.Value.Value.ToString("dd-MMM-yy hh:mm:ss", new DateTimeFormatInfo()) : null, out stringStatus, out stringResult);
                                                                    if (stringStatus == "SUCCESS")
                                                                        objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO"] = stringTemp;
                                                                }
                                                                else if (objPageCurrent.Tag.ToString().StartsWith("FAR0103") || objPageCurrent.Tag.ToString().StartsWith("FAR0203"))
                                                                {
                                                                    // The receivable credit-note sequence also writes
                                                                    // REFERENCE_NO.
                                                                    Evtaren.G8FAS.Proxy.AccountsReceipt.clsARCreditNote objARCNS = new Evtaren.G8FAS.Proxy.AccountsReceipt.clsARCreditNote(ServiceSettings());
                                                                    stringTemp = objARCNS.GetSupInvARCreditNoteWthDateSequenceR1V1(objGsDatePicker.Value.HasValue ? objGsDatePicker.Value.Value.ToString("dd-MMM-yy hh:mm:ss", new DateTimeFormatInfo()) : null, out stringStatus, out stringResult);
                                                                    if (stringStatus == "SUCCESS")
                                                                        objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO"] = stringTemp;
                                                                }
                                                            }
                                                        }
                                                        else if (objPageCurrent.Tag.ToString().StartsWith("FGL0101") || objPageCurrent.Tag.ToString().StartsWith("FGL0102") || objPageCurrent.Tag.ToString().StartsWith("FGL0103") || objPageCurrent.Tag.ToString().StartsWith("FGL0109") || objPageCurrent.Tag.ToString().StartsWith("FGL0105"))
                                                        {
                                                            // Ledger pages use the currency-and-date lookup on
                                                            // this path as well.
                                                            DateTimeFormatInformation(out objDTInfo);
                                                            objValServ = new Evtaren.G8FAS.Proxy.Validation.clsValidation(ServiceSettings());
                                                            stringSelectedDocDate = objGsDatePicker.Value.HasValue ? objGsDatePicker.Value.Value.ToString("dd-MMM-yyyy", new DateTimeFormatInfo()) : null;
                                                            //Without local currency get only ex rate
                                                            stringExrateValue = objValServ.ReteriveExrateR2V1(((DataRowView)objDataGridCurrent.SelectedItem).Row["BECUR_ID"].ToString(), stringSelectedDocDate, out stringArr, out stringStatus, out stringResult);
                                                            // On failure, EXRATE and the tax rate keep their old
                                                            // values.
                                                            if (stringStatus == "SUCCESS")
                                                            {
                                                                stringExrateValue = stringArr[0].ToString();
                                                                stringExrateValueNP = stringArr[1].ToString();

                                                                // Both values must be numeric before either fill
                                                                // method runs.
                                                                if (decimal.TryParse(stringExrateValue, out decExrateValueUpto2Dp) && decimal.TryParse(stringExrateValueNP, out decExrateValueNonPostDp))
                                                                {
                                                                    FillExrateValueR1V10(stringArr, ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECUR_ID"].ToString());
                                                                    FillTaxExrateValue(stringArr, ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECUR_ID"].ToString());
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // FAP0101, FAP0103, FAP0106, FAR0301, FAR0303 and
                                                            // FAR0304 get only EXRATE, from the single-rate
                                                            // service.
                                                            DateTimeFormatInformation(out objDTInfo);
                                                            objValServ = new Evtaren.G8FAS.Proxy.Validation.clsValidation(ServiceSettings());
                                                            stringSelectedDocDate = objGsDatePicker.Value.HasValue ? objGsDatePicker.Value.Value.ToString("dd-MMM-yyyy", new DateTimeFormatInfo()) : null;
                                                            stringExrateValue = objValServ.ReteriveExrateWthIDR1V1(((DataRowView)objDataGridCurrent.SelectedItem).Row["SL_ID"].ToString(), ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECUR_ID"].ToString(), stringSelectedDocDate, out stringStatus, out stringResult);
                                                            if (stringStatus == "SUCCESS")
                                                            {
                                                                // EXRATE is written only when the returned text
                                                                // parses as decimal.
                                                                if (decimal.TryParse(stringExrateValue, out decExrateValue))
                                                                {
                                                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row["EXRATE"] = System.Convert.ToDecimal(stringExrateValue).ToString();
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else if (!e.Handled && (objGsDatePicker.Tag.ToString() == "TRANS_DATE") &&
                                                        objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BECUR_ID") &&
                                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("EXRATE") && objDataGridCurrent.SelectedItem is DataRowView)
                                            {
                                                DateTimeFormatInformation(out objDTInfo);
                                                objValServ = new Evtaren.G8FAS.Proxy.Validation.clsValidation(ServiceSettings());
                                                stringSelectedDocDate = objGsDatePicker.Value.HasValue ? objGsDatePicker.Value.Value.ToString("dd-MMM-yy HH:mm:ss", new DateTimeFormatInfo()) : null;
                                                stringExrateValue = objValServ.ReteriveExratesR1V1(((DataRowView)objDataGridCurrent.SelectedItem).Row["BECUR_ID"].ToString(), stringSelectedDocDate, out stringStatus, out stringResult);
                                                if (stringStatus == "SUCCESS")
                                                {
                                                    if (decimal.TryParse(stringExrateValue, out decExrateValue))
                                                    {
                                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["EXRATE"] = System.Convert.ToDecimal(stringExrateValue).ToString();
                                                    }
                                                }

                                            }
                                        }
                                    }
                                }



                            }
                            #endregion

                            // Editor controls are set according to whether the event ended up
                            // handled.
                            DisableEditorControls(e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including bad conversions and missing columns, is shown to the
                // user and not rethrown, so focus is allowed to move.
                ShowException(ex);
            }
            finally
            {
                // The keyed-in flag is cleared only when focus is allowed to leave. When an error
                // keeps focus on the field, the next attempt to leave still counts as a typed
                // change.
                if (!e.Handled)
                {
                    // Done in the finally block, so the reset also happens after a caught
                    // exception, as long as e.Handled is false.
                    boolFieldChangeByKeyIn = false;
                }

                // Cleared even when the gate at the top skipped all the work, or when an exception
                // was caught.
                boolVersionPreviewLost = false;
            }
        }

        #endregion

    }
}
