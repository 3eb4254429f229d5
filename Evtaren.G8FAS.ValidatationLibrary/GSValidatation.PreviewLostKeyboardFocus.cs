/*
 * Validates a field when it loses keyboard focus and returns true when the entry is rejected and
 * false when it is accepted. The result lives in the class-level boolCheck field. The method
 * enters its key-in block only when repeated-call avoidance is on and a page is current. Text
 * boxes run the validation manager, a version check, tag- and page-specific rules and the
 * field-source lookup; date pickers run the validation manager, the version check and CheckDate.
 * After that it keeps the selected customer and warehouse IDs, recalculates grid totals and clears
 * the key-in and version flags in finally.
 */
namespace Evtaren.G8FAS.ValidatationLibrary
{
    using System;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using System.Security.Principal;
    using System.ServiceModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;
    using System.Xml.Schema;
    using Evtaren.G8FAS.ClientLibrary;
    using Evtaren.G8FAS.Proxy.AccountsPayment;
    using Evtaren.G8FAS.Proxy.AccountsReceipt;
    using Evtaren.G8FAS.Proxy.ListOfValues;
    using Evtaren.G8FAS.Proxy.Validation;
    using Evtaren.UserControls;

    /// <summary>
    /// Validation library continer
    /// </summary>
    public partial class GSValidatation : CommonFunctions
    {
        /// <summary>
        ///  Handling PreviewLostKeyboardFocus Event
        /// </summary>
        /// <param name="sender">Passing Sender as Obj</param>
        /// <returns>bool Value</returns>
        public static bool GsvTextBox_PreviewLostKeyboardFocus(Object sender)
        {
            // Date string
            string datestring = null;

            // TextBox Obj
            GsTextBox objTextBox = null;

            // DatePicker Obj
            GsDatePicker objDatePicker = null;
            // A new validation manager is created for each validated control, so it holds no state
            // from one focus change to the next.
            GSValidationManager.clsValidationManager objValidationManager;
            DateTime dtCheck;
            int intMonth;
            int intYear;

            // These start at zero on purpose. A failed double.TryParse sets its out value to 0,
            // and a short-circuited chain leaves the later values at 0.0. The AMOUNT and EXRATE
            // formulas below read them whether or not every parse succeeded.
            double dblAmount = 0.0;
            double dblExRate = 0.0;
            double dblQuanityNormal = 0.0;
            double dblQuanityPrinted = 0.0;
            double dblGSTAmount = 0.0;

            // These hold the month start and end strings returned by the list-of-values service
            // for the FAS0102 period row.
            string startdate;
            string enddate;
            Evtaren.G8FAS.Proxy.ListOfValues.clsListOfValues objclsListOfValues;

            // This is filled through an out argument before the month-name check and is then used
            // for both the abbreviations and the date conversion.
            DateTimeFormatInfo datetimeformatinfo1;
            // This records whether the key-in block ran. When it did not, the tail of the method
            // still records the customer or warehouse ID from the text box.
            bool boolKeyInValidated = false;
            try
            {
                // Neither flag is reset here and boolCheck is a class field, so when this block is
                // skipped the method returns whatever an earlier call left in boolCheck.
                if (CommonFunctions.boolAvoidRepeatedCall && CommonFunctions.objPageCurrent != null)
                {
                    // A date picker is validated without the key-in flag when its text is
                    // non-empty and differs from the value stored in stringPreviousValue, so a
                    // changed date is caught even if the key-in flag was not set.
                    if (CommonFunctions.boolFieldChangeByKeyIn ||
                        (sender is GsDatePicker && (sender as GsDatePicker).Text != string.Empty && CommonFunctions.stringPreviousValue != (sender as GsDatePicker).Text))
                    {
                        // This is set before any validation, so the tail block that stores IDs is
                        // skipped even if validation later rejects the entry or throws.
                        boolKeyInValidated = true;

                        // Set the fields to DBNULL if required

                        CommonFunctions.SetDBNull(sender);

                        // Getting Text box type object
                        if (sender is GsTextBox)
                        {
                            objTextBox = sender as GsTextBox;

                            // An empty text box skips the validation manager and the tag rules
                            // entirely and falls through to the field-source and reset branches
                            // further down.
                            if (objTextBox.Text.Trim().Length > 0)
                            {
                                objValidationManager = new GSValidationManager.clsValidationManager();
                                // The validation manager returns true for a good value, and the
                                // comparison with false turns that into the method's "rejected"
                                // convention. For example, a failed Validator call makes boolCheck
                                // true.
                                boolCheck = (objValidationManager.Validator(sender) == false);

                                {
                                    // The selected customer or warehouse ID is updated only for an
                                    // accepted value, and before the child-row handling, which may
                                    // later restore the old customer ID.
                                    if (boolCheck == false && objTextBox.Tag.ToString() == "BECUS_ID")
                                    {
                                        CommonFunctions.stringSelectedCustomerID = objTextBox.Text.Trim();
                                    }
                                    else if (boolCheck == false && objTextBox.Tag.ToString() == "BEDC_ID")
                                    {
                                        CommonFunctions.stringSelectedWarehouseID = objTextBox.Text.Trim();
                                    }

                                    //// Checking the version
                                    GsvTextBox_PreviewLostKeyboardFocusVer(sender);

                                    // The tag-specific rules run only when the version flag was
                                    // not set by the preceding version call, the value passed
                                    // validation, Find mode is off and a current data row exists.
                                    if (!boolVersionPreviewLost1 && boolCheck == false && !CommonFunctions.boolFind && CommonFunctions.objDataRowCurrent != null)
                                    {
                                        // The customer ID guards child rows only on pages whose
                                        // tag starts with FCL3001. On other pages a BECUS_ID
                                        // change falls through the else-if chain without any
                                        // check.
                                        if (objTextBox.Tag.ToString() == "BECUS_ID" && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL3001"))
                                        {
                                            // stringRemoveChildValue holds the earlier value of
                                            // the key field. A confirmation is needed only when
                                            // that earlier value exists and differs from the
                                            // trimmed new text, so retyping the same value asks
                                            // nothing.
                                            if (CommonFunctions.stringRemoveChildValue != null && CommonFunctions.stringRemoveChildValue != objTextBox.Text.Trim())
                                            {
                                                // The user is asked only when the current row
                                                // actually has child rows. When it has none,
                                                // stringRemoveChildValue is left set for later
                                                // comparisons.
                                                if (CommonFunctions.CheckChildRows(CommonFunctions.objDataRowCurrent))
                                                {
                                                    // On Yes the child rows are removed and the stored
                                                    // earlier value is cleared. On No the earlier value
                                                    // is written back into the box. Either way the
                                                    // stored value is cleared, so the same change is not
                                                    // asked about twice.
                                                    if (CommonFunctions.ShowConfirmMessage("SYS_MSG_00146") == MessageBoxResult.Yes)
                                                    {
                                                        CommonFunctions.RemoveChildRows(CommonFunctions.objDataRowCurrent);
                                                        CommonFunctions.stringRemoveChildValue = null;
                                                    }
                                                    else
                                                    {
                                                        // Declining restores the old customer ID in both the
                                                        // text box and stringSelectedCustomerID, undoing the
                                                        // trimmed new ID stored above.
                                                        objTextBox.Text = CommonFunctions.stringRemoveChildValue;
                                                        CommonFunctions.stringSelectedCustomerID = objTextBox.Text;
                                                        CommonFunctions.stringRemoveChildValue = null;
                                                    }
                                                }
                                            }
                                        }

                                        //// Warehouse
                                        else if (objTextBox.Tag.ToString() == "BEDC_ID")
                                        {
                                            // This stores the untrimmed text and replaces the
                                            // trimmed warehouse ID set earlier in this call.
                                            CommonFunctions.stringSelectedWarehouseID = objTextBox.Text;
                                        }
                                        else if (objTextBox.Tag.ToString() == "BEI_ID")
                                        {
                                            // An item key guards child rows only on pages whose
                                            // tag starts with one of these prefixes. Because the
                                            // match is by prefix, FWM05 covers every page tag that
                                            // begins with FWM05.
                                            if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0101")
                                                || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0301")
                                                || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0302")
                                                || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0304")
                                                || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0305")
                                                || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM05")
                                                || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0403")
                                                || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FFR"))
                                            {
                                                // This is the same confirm-or-restore sequence as
                                                // for the customer ID, except that declining
                                                // restores only the text box and leaves the selected
                                                // customer and warehouse IDs untouched.
                                                if (CommonFunctions.stringRemoveChildValue != null && CommonFunctions.stringRemoveChildValue != objTextBox.Text.Trim())
                                                {
                                                    if (CommonFunctions.CheckChildRows(CommonFunctions.objDataRowCurrent))
                                                    {
                                                        if (CommonFunctions.ShowConfirmMessage("SYS_MSG_00146") == MessageBoxResult.Yes)
                                                        {
                                                            CommonFunctions.RemoveChildRows(CommonFunctions.objDataRowCurrent);
                                                            CommonFunctions.stringRemoveChildValue = null;
                                                        }
                                                        else
                                                        {
                                                            objTextBox.Text = CommonFunctions.stringRemoveChildValue;
                                                            CommonFunctions.stringRemoveChildValue = null;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else if (objTextBox.Tag.ToString() == "BELOC_ID")
                                        {
                                            // A location change guards child rows only on pages
                                            // whose tag starts with FWM0303 or FWM0701.
                                            if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0303") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0701"))
                                            {
                                                if (CommonFunctions.stringRemoveChildValue != null && CommonFunctions.stringRemoveChildValue != objTextBox.Text.Trim())
                                                {
                                                    if (CommonFunctions.CheckChildRows(CommonFunctions.objDataRowCurrent))
                                                    {
                                                        if (CommonFunctions.ShowConfirmMessage("SYS_MSG_00146") == MessageBoxResult.Yes)
                                                        {
                                                            CommonFunctions.RemoveChildRows(CommonFunctions.objDataRowCurrent);
                                                            CommonFunctions.stringRemoveChildValue = null;
                                                        }
                                                        else
                                                        {
                                                            // On this path, declining also writes the old value
                                                            // into the row's PHI_ID column as well as back into
                                                            // the text box, so both the column and the box hold
                                                            // the earlier value.
                                                            CommonFunctions.objDataRowCurrent["PHI_ID"] = CommonFunctions.stringRemoveChildValue;

                                                            objTextBox.Text = CommonFunctions.stringRemoveChildValue;
                                                            CommonFunctions.stringRemoveChildValue = null;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else if (objTextBox.Tag.ToString() == "ARSTG_ID" && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL0301"))
                                        {
                                            // A change to the ARSTG_ID key on FBL0301 pages
                                            // follows the same confirm-or-restore sequence for
                                            // child rows.
                                            if (CommonFunctions.stringRemoveChildValue != null && CommonFunctions.stringRemoveChildValue != objTextBox.Text.Trim())
                                            {
                                                if (CommonFunctions.CheckChildRows(CommonFunctions.objDataRowCurrent))
                                                {
                                                    if (CommonFunctions.ShowConfirmMessage("SYS_MSG_00146") == MessageBoxResult.Yes)
                                                    {
                                                        CommonFunctions.RemoveChildRows(CommonFunctions.objDataRowCurrent);
                                                        CommonFunctions.stringRemoveChildValue = null;
                                                    }
                                                    else
                                                    {
                                                        objTextBox.Text = CommonFunctions.stringRemoveChildValue;
                                                        CommonFunctions.stringRemoveChildValue = null;
                                                    }
                                                }
                                            }
                                        }
                                        else if (objTextBox.Tag.ToString() == "DEP_ID" && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FBL05"))
                                        {
                                            // A change to the DEP_ID key on FBL05 pages follows
                                            // the same confirm-or-restore sequence for child rows.
                                            if (CommonFunctions.stringRemoveChildValue != null && CommonFunctions.stringRemoveChildValue != objTextBox.Text.Trim())
                                            {
                                                if (CommonFunctions.CheckChildRows(CommonFunctions.objDataRowCurrent))
                                                {
                                                    if (CommonFunctions.ShowConfirmMessage("SYS_MSG_00146") == MessageBoxResult.Yes)
                                                    {
                                                        CommonFunctions.RemoveChildRows(CommonFunctions.objDataRowCurrent);
                                                        CommonFunctions.stringRemoveChildValue = null;
                                                    }
                                                    else
                                                    {
                                                        objTextBox.Text = CommonFunctions.stringRemoveChildValue;
                                                        CommonFunctions.stringRemoveChildValue = null;
                                                    }
                                                }
                                            }
                                        }
                                        else if (objTextBox.Tag.ToString() == "ID" && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAS0102"))
                                        {
                                            //// Check the entered month and year and fill in the period dates
                                            string[] strAbbreivation;
                                            string[] strMonths;
                                            int intMonthCounter;

                                            // The format information returned here supplies the
                                            // month abbreviations to compare against and the
                                            // culture used to convert the entered text to a date.
                                            CommonFunctions.DateTimeFormatInformation1(out datetimeformatinfo1);

                                            // An entry with no slash is rejected at once with a
                                            // format warning, whether or not the field is
                                            // protected.
                                            if (objTextBox.Text.Trim().ToString().Contains("/"))
                                            {
                                                // The part before the first slash must be a month
                                                // abbreviation. For example, "MAR/2015" splits into
                                                // "MAR" and "2015".
                                                strAbbreivation = objTextBox.Text.Trim().ToString().Split('/');

                                                //// get the month names and compare with the value given
                                                strMonths = new string[12];
                                                // Only indexes 0 to 11 are copied, and each name is
                                                // upper-cased. Contains is case-sensitive, so a
                                                // lower-case entry such as "mar/2015" does not match
                                                // and gets the format warning.
                                                for (intMonthCounter = 0; intMonthCounter <= 11; intMonthCounter++)
                                                {
                                                    strMonths[intMonthCounter] = datetimeformatinfo1.AbbreviatedMonthNames[intMonthCounter].ToString().ToUpper();
                                                }

                                                // For a protected field, an entry containing a slash
                                                // is neither converted nor warned about, and the
                                                // row's period dates stay unchanged.
                                                if (!objTextBox.GsProductedField)
                                                {
                                                    // Two conditions must both hold: the first part must
                                                    // be an upper-case month abbreviation, and the full
                                                    // text must parse with the invariant culture. If
                                                    // either check fails, the format warning is shown.
                                                    if (strMonths.Contains(strAbbreivation[0].ToString()) &&
                                                        DateTime.TryParse(objTextBox.Text, CultureInfo.InvariantCulture, DateTimeStyles.None, out dtCheck))
                                                    {
                                                        //// Date Is Valid
                                                        datestring = Convert.ToDateTime(objTextBox.Text, datetimeformatinfo1).ToString(CultureInfo.InvariantCulture);
                                                        // The text is converted with the format information,
                                                        // written out as an invariant string and parsed
                                                        // back, so only its month and year are used to ask
                                                        // the service for the period bounds.
                                                        dtCheck = Convert.ToDateTime(datestring, CultureInfo.InvariantCulture);
                                                        intMonth = dtCheck.Month;
                                                        intYear = dtCheck.Year;

                                                        // A new service client is built from ServiceSettings
                                                        // for each validation, so it is not shared between
                                                        // calls.
                                                        objclsListOfValues = new clsListOfValues(ServiceSettings());

                                                        // All three calls write the same status and result
                                                        // fields, so only the last call's status remains
                                                        // readable afterwards.
                                                        startdate = objclsListOfValues.RetrieveServerStartOfMonthR1V1(intMonth, intYear, out CommonFunctions.stringStatus, out CommonFunctions.stringResult);
                                                        enddate = objclsListOfValues.RetrieveServerEndOfMonthR1V1(intMonth, intYear, out CommonFunctions.stringStatus, out CommonFunctions.stringResult);

                                                        objclsListOfValues.RetrieveServerEndOfMonthR1V1(intMonth, intYear, out CommonFunctions.stringStatus, out CommonFunctions.stringResult);
                                                        (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["START_DATE"] = CommonFunctions.ConvertToLocalDateTimeInAccoutPeriod(startdate);
                                                        (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["END_DATE"] = CommonFunctions.ConvertToLocalDateTimeInAccoutPeriod(enddate);

                                                        // Raising the update flag marks the control as
                                                        // changed after START_DATE and END_DATE have been
                                                        // written into the selected grid row.
                                                        GsControlUpdated.boolUpdate = true;
                                                    }
                                                    else
                                                    {
                                                        // The field name has its colon stripped before being
                                                        // shown. The text is selected so the user can retype
                                                        // it, and boolCheck marks the entry as rejected.
                                                        MessageBox.Show(objTextBox.GsFieldName.ToString().Replace(":", string.Empty) + " Format is Invalid", "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                                                        objTextBox.SelectAll();
                                                        boolCheck = true;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                MessageBox.Show(objTextBox.GsFieldName.ToString().Replace(":", string.Empty) + " Format is Invalid", "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                                                objTextBox.SelectAll();
                                                boolCheck = true;
                                            }
                                        }
                                        else if (objTextBox != null && objTextBox.Tag != null && objTextBox.Text.Trim().Length > 0)
                                        {
                                            // This fallback runs for any other non-empty tagged
                                            // box. Its branches check day counts and recompute
                                            // local amounts for the general-ledger pages.
                                            int intCheck;

                                            // Day counts must parse as whole numbers. For example,
                                            // "7" passes, while "7.5" or "seven" shows the warning
                                            // and is rejected.
                                            if (objTextBox.Tag.ToString() == "DAYS" || objTextBox.Tag.ToString() == "NO_OF_DAYS")
                                            {
                                                if (!int.TryParse(objTextBox.Text.ToString(), out intCheck))
                                                {
                                                    MessageBox.Show("Invalid " + objTextBox.GsFieldName.ToString(), "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                                                    objTextBox.SelectAll();
                                                    boolCheck = true;
                                                }
                                            }
                                            else if (objTextBox.Tag.ToString() == "REFERENCE_NO_1")
                                            {
                                                // On FGL0103 and FGL0109, REFERENCE_NO_1 and
                                                // REFERENCE_NO_2 exclude each other. Entering a
                                                // non-zero value in one sets the other to "0" and
                                                // rebases LOCAL_AMOUNT on the entered value.
                                                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FGL0103") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FGL0109"))
                                                {
                                                    // Convert.ToDecimal throws on non-numeric text. That
                                                    // exception ends in the catch block, which shows it
                                                    // and returns true.
                                                    if (CommonFunctions.objDataGridCurrent.Name == "datagridLevel2" && CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView
                                                       && Convert.ToDecimal(objTextBox.Text.ToString()) != 0)
                                                    {
                                                        if (!objTextBox.GsProductedField)
                                                        {
                                                            (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_2"] = "0";
                                                            // The local amount is the entered quantity times the
                                                            // row's EXRATE, rounded to two places. For example,
                                                            // 12.5 × 3.2 gives 40.00. If either value fails to
                                                            // parse, LOCAL_AMOUNT is left unchanged.
                                                            if (CommonFunctions.objDataGridCurrent.SelectedItem != null && double.TryParse(objTextBox.Text.ToString(), out dblAmount)
                                                                 && double.TryParse((CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["EXRATE"].ToString(), out dblExRate))
                                                            {
                                                                ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["LOCAL_AMOUNT"] = Math.Round(dblAmount * dblExRate, 2);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else if (objTextBox.Tag.ToString() == "REFERENCE_NO_2")
                                            {
                                                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FGL0103") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FGL0109"))
                                                {
                                                    if (CommonFunctions.objDataGridCurrent.Name == "datagridLevel2" && CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView
                                                        && Convert.ToDecimal(objTextBox.Text.ToString()) != 0)
                                                    {
                                                        if (!objTextBox.GsProductedField)
                                                        {
                                                            (CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_1"] = "0";
                                                            if (CommonFunctions.objDataGridCurrent.SelectedItem != null && double.TryParse(objTextBox.Text.ToString(), out dblAmount)
                                                                 && double.TryParse((CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["EXRATE"].ToString(), out dblExRate))
                                                            {
                                                                ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["LOCAL_AMOUNT"] = Math.Round(dblAmount * dblExRate, 2);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else if (objTextBox.Tag.ToString() == "AMOUNT")
                                            {
                                                // Amount changes recompute the local amount only on
                                                // FGL0101, FGL0102 and FGL0105 pages, and only in
                                                // the level 2 or level 4 grids.
                                                if ((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FGL0101")
                                                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FGL0102")
                                                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FGL0105")))
                                                {
                                                    if (CommonFunctions.objDataGridCurrent.Name == "datagridLevel2" ||
                                                        CommonFunctions.objDataGridCurrent.Name == "datagridLevel4")
                                                    {
                                                        // LOCAL_AMOUNT is (amount + GST) × exchange rate and
                                                        // is not rounded. For example, amount 100, GST 7 and
                                                        // rate 1.5 give 160.5.
                                                        if (CommonFunctions.objDataGridCurrent.SelectedItem != null && double.TryParse(objTextBox.Text.ToString(), out dblAmount) &&
                                                            double.TryParse((CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["EXRATE"].ToString(), out dblExRate) &&
                                                            double.TryParse((CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["GST_AMT"].ToString(), out dblGSTAmount))
                                                        {
                                                            ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["LOCAL_AMOUNT"] = (dblAmount + dblGSTAmount) * dblExRate;
                                                        }

                                                        // This line runs even if a parse above failed. A
                                                        // failed parse leaves its value at 0, so an
                                                        // unreadable GST_AMT gives amount × rate, and an
                                                        // unreadable rate gives 0.
                                                        CommonFunctions.objDataRowCurrent["LOCAL_AMOUNT"] = (dblAmount + dblGSTAmount) * dblExRate;
                                                        GsControlUpdated.boolUpdate = true;
                                                    }
                                                }
                                            }
                                            else if (objTextBox.Tag.ToString() == "EXRATE")
                                            {
                                                // Exchange-rate changes recompute the local amount
                                                // on five general-ledger page prefixes. FGL0103 and
                                                // FGL0109 use the quantity formula, and the others
                                                // use the amount-plus-GST formula.
                                                if ((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FGL0101")
                                                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FGL0102")
                                                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FGL0103")
                                                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FGL0109")
                                                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FGL0105")))
                                                {
                                                    if (CommonFunctions.objDataGridCurrent.Name == "datagridLevel2" ||
                                                        CommonFunctions.objDataGridCurrent.Name == "datagridLevel4")
                                                    {
                                                        if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FGL0103") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FGL0109"))
                                                        {
                                                            // The single | makes both parses run, so both
                                                            // quantity values are set even when the first one
                                                            // succeeds.
                                                            if (double.TryParse((CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_1"].ToString(), out dblQuanityNormal) |
                                                            double.TryParse((CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_2"].ToString(), out dblQuanityPrinted))
                                                            {
                                                                // The normal quantity wins unless it is zero, in
                                                                // which case the printed quantity is used. If neither
                                                                // reference parses, the amount stays 0 and the
                                                                // local amount becomes 0.
                                                                dblAmount = dblQuanityNormal == 0 ? dblQuanityPrinted : dblQuanityNormal;
                                                            }

                                                            // The local amount is the chosen quantity times the
                                                            // new rate, rounded to two places. For example,
                                                            // quantity 0 and printed quantity 4 at rate 2.5 give
                                                            // 10.00.
                                                            if (CommonFunctions.objDataGridCurrent.SelectedItem != null && double.TryParse(objTextBox.Text.ToString(), out dblExRate))
                                                            {
                                                                ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["LOCAL_AMOUNT"] = Math.Round(dblAmount * dblExRate, 2);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // For the other pages, AMOUNT and GST_AMT are read
                                                            // from the selected row and the new rate from the
                                                            // text box. LOCAL_AMOUNT is updated only if all
                                                            // three parse.
                                                            if (CommonFunctions.objDataGridCurrent.SelectedItem != null && double.TryParse((CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["AMOUNT"].ToString(), out dblAmount)
                                                                  && double.TryParse(objTextBox.Text.ToString(), out dblExRate) &&
                                                                    double.TryParse((CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row["GST_AMT"].ToString(), out dblGSTAmount))
                                                            {
                                                                ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row["LOCAL_AMOUNT"] = (dblAmount + dblGSTAmount) * dblExRate;
                                                            }
                                                        }

                                                        GsControlUpdated.boolUpdate = true;
                                                    }
                                                }
                                            }
                                            else if (objTextBox.Tag.ToString() == "LOCAL_AMOUNT")
                                            {
                                                // Manual edits of LOCAL_AMOUNT are checked on these
                                                // four prefixes. Pages whose tag starts with
                                                // FGL0103R1V6 are excluded, even though they also
                                                // start with FGL0103.
                                                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FGL0101") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FGL0102")
                                                    || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FGL0103") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FGL0105"))
                                                {
                                                    if (!CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FGL0103R1V6"))
                                                    {
                                                        if (CommonFunctions.objDataGridCurrent.Name == "datagridLevel2" ||
                                                        CommonFunctions.objDataGridCurrent.Name == "datagridLevel4")
                                                        {
                                                            if (!objTextBox.GsProductedField)
                                                            {
                                                                // CheckDiffAmount's result becomes the rejection
                                                                // flag for the local amount in the level 2 and level
                                                                // 4 grids.
                                                                boolCheck = CheckDiffAmount(objTextBox);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // The field-source lookup runs only for accepted, non-empty text.
                                // Its success value is negated to fit the rejection convention, so
                                // a failed lookup rejects the field.
                                if (boolCheck == false && (objTextBox.GsFieldSource != null && (objTextBox.GsFieldSource.Trim().Length > 0)))
                                {
                                    boolCheck = !GsvextBox_LostFocus(sender, null);
                                }
                            }
                            else if (boolCheck == false && (objTextBox.GsFieldSource != null && (objTextBox.GsFieldSource.Trim().Length > 0)))
                            {
                                // For empty text with a field source, the lookup still runs but
                                // its result is ignored, so boolCheck stays false.
                                GsvextBox_LostFocus(sender, null);
                            }
                            else
                            {
                                // Empty text without a field source, or empty text with boolCheck
                                // left true, is accepted. As a result, empty text always ends this
                                // block with boolCheck false.
                                boolCheck = false;
                            }
                        }

                        // When the sender is a date picker, the text box block above did not run.
                        // A true boolCheck then comes from an earlier call and skips date
                        // validation.
                        if (sender is GsDatePicker)
                        {
                            if (boolCheck == false)
                            {
                                objDatePicker = sender as GsDatePicker;
                                objValidationManager = new GSValidationManager.clsValidationManager();
                                // Date pickers use the same validation manager and the same
                                // rejection convention as text boxes.
                                boolCheck = (objValidationManager.Validator(sender) == false);

                                {
                                    GsvTextBox_PreviewLostKeyboardFocusVer(sender);
                                    // CheckDate runs only for the listed date tags, only when the
                                    // picker is not protected, has a value and the current grid
                                    // has a DataRowView selected. It also runs only when the
                                    // earlier checks passed.
                                    if (!boolVersionPreviewLost1 && boolCheck == false && !objDatePicker.GsProductedField && objDatePicker.Value != null && CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView
                                    && ((objDatePicker.Tag.ToString() == "TRANS_DATE") || (objDatePicker.Tag.ToString() == "CONFIRM_DATE") ||
                                    (objDatePicker.Tag.ToString() == "MFG_DATE") || (objDatePicker.Tag.ToString() == "EXPIRY_DATE") ||
                                    (objDatePicker.Tag.ToString() == "FROM_DATE") || (objDatePicker.Tag.ToString() == "TO_DATE") ||
                                    (objDatePicker.Tag.ToString() == "SCHEDULED_START_DATE") || (objDatePicker.Tag.ToString() == "ACTUAL_START_DATE") ||
                                    (objDatePicker.Tag.ToString() == "SCHEDULED_END_DATE") || (objDatePicker.Tag.ToString() == "ACTUAL_END_DATE") ||
                                    (objDatePicker.Tag.ToString() == "EXPECTED_DATE") || (objDatePicker.Tag.ToString() == "REFERENCE_DATE_1") ||
                                    (objDatePicker.Tag.ToString() == "REFERENCE_DATE_2") ||
                                    (objDatePicker.Tag.ToString() == "RENTAL_START_DATE")))
                                    {
                                        // CheckDate's result replaces boolCheck, so a date outside
                                        // what CheckDate accepts makes the method return true.
                                        boolCheck = CheckDate(objDatePicker);
                                    }
                                }
                            }
                        }
                    }
                }

                // When the key-in block was skipped, an accepted customer or warehouse ID is still
                // recorded here, so the selected ID follows the box even without typing.
                if (!boolKeyInValidated && sender is GsTextBox)
                {
                    objTextBox = sender as GsTextBox;

                    if (boolCheck == false && objTextBox.Tag.ToString() == "BECUS_ID")
                    {
                        CommonFunctions.stringSelectedCustomerID = objTextBox.Text.Trim();
                    }
                    else if (boolCheck == false && objTextBox.Tag.ToString() == "BEDC_ID")
                    {
                        CommonFunctions.stringSelectedWarehouseID = objTextBox.Text.Trim();
                    }
                }

                // Totals are recalculated only for elements whose parent is not a Grid. Both
                // checks below require that the sender's Tag is the same object as the current
                // text box's Tag, because == on object compares references.
                if (sender is FrameworkElement && !((sender as FrameworkElement).Parent is Grid))
                {
                    // The key-in flag must already be false. A call that went through key-in
                    // validation and still has the flag set skips these recalculations, because
                    // finally clears the flag only after this point.
                    if (boolCheck == false && CommonFunctions.boolFieldChangeByKeyIn == false
                                    && CommonFunctions.objTextBoxCurrent != null && CommonFunctions.objTextBoxCurrent.Tag != null && (sender as FrameworkElement).Tag == CommonFunctions.objTextBoxCurrent.Tag)
                    {
                        // Quantity and rate changes recalculate the row total on FGL0103 and
                        // FGL0109 pages, outside the level 1 grid.
                        if (CommonFunctions.objTextBoxCurrent.Tag.ToString() == "REFERENCE_NO_1"
                                    || CommonFunctions.objTextBoxCurrent.Tag.ToString() == "EXRATE"
                                    || CommonFunctions.objTextBoxCurrent.Tag.ToString() == "REFERENCE_NO_2")
                        {
                            if ((CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FGL0103") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FGL0109"))
                                        && !CommonFunctions.objDataGridCurrent.Name.ToString().StartsWith("datagridLevel1"))
                            {
                                // The recalculation needs non-empty text, a selected row and a
                                // column in that row's table named after the tag. Without the
                                // column check, a tag with no matching column would not be
                                // skipped.
                                if (objTextBoxCurrent.Text.Trim().Length > 0 && CommonFunctions.objDataGridCurrent.SelectedItem != null && ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(CommonFunctions.objTextBoxCurrent.Tag.ToString()))
                                {
                                    CalculateTotalLocaAmount((CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row);
                                }
                            }
                        }
                    }

                    // This second check overlaps with the first one: an EXRATE edit on FGL0103 or
                    // FGL0109 passes both, so CalculateTotalLocaAmount runs twice for the same
                    // row.
                    if (boolCheck == false && CommonFunctions.boolFieldChangeByKeyIn == false
                        && CommonFunctions.objTextBoxCurrent != null && CommonFunctions.objTextBoxCurrent.Tag != null && (sender as FrameworkElement).Tag == CommonFunctions.objTextBoxCurrent.Tag)
                    {
                        // Amount, rate and GST changes recalculate the row total on any page, as
                        // long as the grid name does not start with datagridLevel1.
                        if (CommonFunctions.objTextBoxCurrent.Tag.ToString() == "AMOUNT"
                                    || CommonFunctions.objTextBoxCurrent.Tag.ToString() == "EXRATE"
                                    || CommonFunctions.objTextBoxCurrent.Tag.ToString() == "GST_AMT")
                        {
                            if ((!CommonFunctions.objDataGridCurrent.Name.ToString().StartsWith("datagridLevel1")))
                            {
                                if (objTextBoxCurrent.Text.Trim().Length > 0 && CommonFunctions.objDataGridCurrent.SelectedItem != null && ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(CommonFunctions.objTextBoxCurrent.Tag.ToString()))
                                {
                                    CalculateTotalLocaAmount((CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView).Row);
                                }
                            }
                        }
                    }
                }

                // The returned value is the class-level boolCheck, so other methods of this class
                // that read the field see this call's result.
                return boolCheck;
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user, and the field counts as rejected no matter
                // what boolCheck holds.
                CommonFunctions.ShowException(ex);
                return true;
            }
            finally
            {
                // finally tests the boolCheck field, not the returned value. After an exception
                // that left boolCheck false, the key-in flag is still cleared. After a rejection,
                // the flag stays set, so the next focus loss validates the field again.
                if (boolCheck == false)
                {
                    CommonFunctions.boolFieldChangeByKeyIn = false;
                }

                // The version flag is cleared on every exit path, so the next call's version check
                // starts from false.
                boolVersionPreviewLost1 = false;
            }
        }
    }
}
