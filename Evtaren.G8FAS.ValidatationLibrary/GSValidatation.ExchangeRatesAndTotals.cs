/*
 * Works out exchange rates, tax rates, transaction dates and local amounts for the row selected in
 * the current data grid, or for the pending rows of the dataset being saved. It picks columns and
 * rules from the prefix of the current page's Tag and from the grid's name. Every method is
 * static, and they share state through GSValidatation and CommonFunctions fields: the current
 * page, grid, text box and row, the currency and tax currency, the service status and result
 * strings, and the dataset to save. FillExrateValueVer drives the main path: on a BECUR_ID change
 * in a level 2 or level 4 grid it fetches a rate through FillExrate, settles it with
 * FillExrateCondition, then recomputes LOCAL_AMOUNT with CalculateTotalAmount. CheckDiffAmount
 * compares a typed amount with that computed local amount, allowing a tolerance that a service
 * supplies. Each method catches its own exceptions and shows them instead of throwing.
 */
using System;
using Evtaren.UserControls;
using System.Data;
using Evtaren.G8FAS.ClientLibrary;
using System.Globalization;

namespace Evtaren.G8FAS.ValidatationLibrary
{
    public partial class GSValidatation : CommonFunctions
    {
        #region Methods
        /// <summary>
        /// Returns the selected row's TRANS_DATE (ARR_DATE on FAR0301 and FAR0304, APP_DATE on FAP0103
        /// and FAP0106) formatted as "dd-MMM-yy HH:mm:ss".
        /// </summary>
        /// <returns>Return Transaction Date</returns>
        public static string ReturnTransDate()
        {
            // Stays empty when no DataRowView is selected, so the caller gets "" for no selection
            // but null for a DBNull date or an exception.
            string stringTransDate = "";
            try
            {
                if (GSValidatation.objDataGridCurrent.SelectedItem is DataRowView)
                {
                    // The four prefix tests use non-short-circuit &, so all of them are evaluated.
                    // Any page whose Tag starts with none of FAR0301, FAR0304, FAP0103 or FAP0106
                    // reads TRANS_DATE.
                    if (!GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FAR0301") & !GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FAR0304") &
                        !GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FAP0103") & !GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FAP0106"))
                    {
                        // new DateTimeFormatInfo() gives culture-independent formatting, so the
                        // month abbreviation does not follow the user's regional settings. If the
                        // column is missing, the row indexer throws and the catch returns null.
                        stringTransDate = (GSValidatation.objDataGridCurrent.SelectedItem as DataRowView).Row["TRANS_DATE"] != DBNull.Value ? Convert.ToDateTime((GSValidatation.objDataGridCurrent.SelectedItem as DataRowView).Row["TRANS_DATE"]).ToString("dd-MMM-yy HH:mm:ss", new DateTimeFormatInfo()) : null;
                    }

                    //For AR Receipt/ Reversal Screens             
                    else if (GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FAR0301") || GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FAR0304"))
                    {
                        stringTransDate = (GSValidatation.objDataGridCurrent.SelectedItem as DataRowView).Row["ARR_DATE"] != DBNull.Value ? Convert.ToDateTime((GSValidatation.objDataGridCurrent.SelectedItem as DataRowView).Row["ARR_DATE"]).ToString("dd-MMM-yy HH:mm:ss", new DateTimeFormatInfo()) : null;

                    }

                    //FAP0103,FAP0106  
                    else if (GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FAP0103") || GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FAP0106"))
                    {
                        stringTransDate = (GSValidatation.objDataGridCurrent.SelectedItem as DataRowView).Row["APP_DATE"] != DBNull.Value ? Convert.ToDateTime((GSValidatation.objDataGridCurrent.SelectedItem as DataRowView).Row["APP_DATE"]).ToString("dd-MMM-yy HH:mm:ss", new DateTimeFormatInfo()) : null;

                    }
                }

                return stringTransDate;
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                return null;
            }
        }

        /// <summary>
        /// This method will fill the exrate value into current dataRow in case of base/transaction currency id changes.
        /// </summary>
        /// <param name="objDataRow"></param>
        public static void FillExrate(DataRow objDataRow)
        {
            Evtaren.G8FAS.Proxy.Validation.clsValidation objValidation;
            string stringValue = "1";
            try
            {
                // Does nothing without a current grid or a selected DataRowView; no rate is
                // fetched and EXRATE stays as it was.
                if (GSValidatation.objDataGridCurrent != null)
                {
                    if (GSValidatation.objDataGridCurrent.SelectedItem is DataRowView)
                    {
                        objValidation = new Evtaren.G8FAS.Proxy.Validation.clsValidation(GSValidatation.ServiceSettings());

                        // Asks the validation service for the rate of the selected row's BECUR_ID.
                        // Its status and message land in the shared stringStatus and stringResult
                        // fields, which other methods also read and overwrite.
                        stringValue = objValidation.ReteriveExrate((GSValidatation.objDataGridCurrent.SelectedItem as DataRowView).Row["BECUR_ID"].ToString(), out GSValidatation.stringStatus, out GSValidatation.stringResult);

                        // The rate is written only when the service reports SUCCESS and the text
                        // parses as a decimal. A SUCCESS reply with non-numeric text still shows
                        // stringResult as an error.
                        if (GSValidatation.stringStatus == "SUCCESS" && decimal.TryParse(stringValue, out decimal decimalExrate))
                            GSValidatation.AssignExtraValues(new string[]{ stringValue}, new string[]{ "EXRATE"});
                        else
                            GSValidatation.ShowErrorMessage(GSValidatation.stringResult);
                    }
                }
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
            }
        }

        /// <summary>
        /// This method will fill the exrate in the current module based on module conditions.
        /// </summary>
        public static void FillExrateCondition(string stringCur)
        {
            try
            {
                // Needs a selected DataRowView whose table has both EXRATE and BU_CUR_ID;
                // otherwise nothing changes. A null current grid throws here, and the catch
                // reports it.
                if ((GSValidatation.objDataGridCurrent.SelectedItem is DataRowView) && ((DataRowView)GSValidatation.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("EXRATE") && ((DataRowView)GSValidatation.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BU_CUR_ID"))
                {
                    //For JV/ CJV/ BPV/ BRV/ AR Invoice(//FAR0103)/ AR Reversal/ AP Reversal//Expense Claim Approver Screens
                    if (!GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FGL0101") & !GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FGL0102") &
                        !GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FGL0103") & !GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FGL0109") &
                        !GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FGL0105") &
                        !GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FAR0301") & !GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FAR0103") &
                        !GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FAR0203") &
                        !GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FAP0103") & !GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FAP0401") &
                        !GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FAP0403") &
                        !GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FAR0201") ||
                        (!(GSValidatation.objDataGridCurrent.Name.ToString() == "datagridLevel2") &
                        !(GSValidatation.objDataGridCurrent.Name.ToString() == "datagridLevel3") &
                        !(GSValidatation.objDataGridCurrent.Name.ToString() == "datagridLevel4")))
                    {
                        (GSValidatation.objDataGridCurrent.SelectedItem as DataRowView).Row["BU_CUR_ID"] = GSValidatation.stringCurrency;

                        // This branch runs when the page prefix is none of the listed screens or
                        // the grid is not datagridLevel2, 3 or 4, because & binds tighter than ||.
                        // BU_CUR_ID has just been reset to the shared currency, and a matching
                        // stringCur gives rate 1. A different currency leaves EXRATE as it was.
                        if (stringCur == GSValidatation.stringCurrency)
                        {
                            (GSValidatation.objDataGridCurrent.SelectedItem as DataRowView).Row["EXRATE"] = "1";
                        }
                    }
                    //In level2/ level3/ level4 datagrids, we should see that base currency should be different from transaction currency
                    //Then only call the exrate
                    else
                    {
                        // Only listed screens on a level 2, 3 or 4 grid reach this branch.
                        // BU_CUR_ID is kept, and EXRATE becomes 1 only when stringCur equals it;
                        // for example, BECUR_ID and BU_CUR_ID both "AED" give rate 1.
                        if (stringCur == (GSValidatation.objDataGridCurrent.SelectedItem as DataRowView).Row["BU_CUR_ID"].ToString())
                        {
                            (GSValidatation.objDataGridCurrent.SelectedItem as DataRowView).Row["EXRATE"] = "1";
                        }
                    }
                }

            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
            }
        }


        /// <summary>
        /// Sets EXRATE through AssignExtraValues. It writes 1 when the transaction currency equals
        /// the shared currency; otherwise it writes the first output value if that parses as a
        /// decimal, so {"3.6725"} with different currencies stores "3.6725". A non-numeric value
        /// writes nothing, and an empty array throws into the catch.
        /// </summary>
        public static void FillExrateValueR1V10(string[] stringOutputData, string stringTransactionCurrency)
        {
            try
            {
                if (stringTransactionCurrency == stringCurrency)
                {
                    AssignExtraValues(new string[] { "1" }, new string[] { "EXRATE" });
                }
                else
                {
                    if (decimal.TryParse(stringOutputData[0], out decimal decimalOutputData0))
                        AssignExtraValues(new string[] { stringOutputData[0].ToString() }, new string[] { "EXRATE" });

                }
            }
            catch (Exception e)
            {
                GSValidatation.ShowException(e);
            }
        }

        /// <summary>
        /// This method will fill the taxExrate into the module for every module as per conditions.
        /// </summary>
        /// <param name="stringOutputData"></param>
        public static void FillTaxExrateValue(string[] stringOutputData, string stringTransactionCurrency)
        {
            try
            {
                string stringReferenceNoCondition;
                // The tax rate goes to REFERENCE_NO_3 on FAP0102 and FAP0401 pages and to
                // REFERENCE_NO_2 on every other page.
                if (GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FAP0102") || GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FAP0401"))
                {
                    stringReferenceNoCondition = "REFERENCE_NO_3";
                }
                else
                {
                    stringReferenceNoCondition = "REFERENCE_NO_2";
                }

                // With | both comparisons run. If the shared currency equals the tax currency,
                // element 0 is written when it parses; failing that, if the transaction currency
                // equals the tax currency, 1 is written. When neither currency matches the tax
                // currency, element 1 is written instead, so the array needs two entries. Every
                // write needs a selected DataRowView whose table has the target column.
                if (GSValidatation.stringCurrency == GSValidatation.stringTaxCurrency | stringTransactionCurrency == GSValidatation.stringTaxCurrency)
                {

                    //AmountType index = 0
                    if (GSValidatation.stringCurrency == GSValidatation.stringTaxCurrency &&
                        decimal.TryParse(stringOutputData[0], out decimal decimalOutputData0) && GSValidatation.objDataGridCurrent.SelectedItem != null &&
                        GSValidatation.objDataGridCurrent.SelectedItem is DataRowView &&
                        ((DataRowView)GSValidatation.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(stringReferenceNoCondition))
                        AssignExtraValues(new string[] { stringOutputData[0].ToString() }, new string[] { stringReferenceNoCondition });

                    //AmountType index=1
                    else if (stringTransactionCurrency == GSValidatation.stringTaxCurrency && GSValidatation.objDataGridCurrent.SelectedItem != null &&
                    GSValidatation.objDataGridCurrent.SelectedItem is DataRowView &&
                    ((DataRowView)GSValidatation.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(stringReferenceNoCondition))
                        AssignExtraValues(new string[] { "1" }, new string[] { stringReferenceNoCondition });
                }
                else if (decimal.TryParse(stringOutputData[1], out decimal decimalOutputData1) && GSValidatation.objDataGridCurrent.SelectedItem != null &&
                    GSValidatation.objDataGridCurrent.SelectedItem is DataRowView &&
                    ((DataRowView)GSValidatation.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(stringReferenceNoCondition))
                    AssignExtraValues(new string[] { stringOutputData[1].ToString() }, new string[] { stringReferenceNoCondition });

            }
            catch (Exception e)
            {
                GSValidatation.ShowException(e);
            }

        }

        /// <summary>
        /// Copies the default currency and tax currency (stringCurrency and stringTaxCurrency) into
        /// BU_CUR_ID and BU_TAXCUR_ID of the first row of t1 in objDatasetTosave.
        /// </summary>
        /// <param name="ColumnName">Column Name</param>
        /// <param name="ColumnValue">Column Value</param>
        public static void LoadExrateCondition(string ColumnName, string ColumnValue)
        {
            try
            {
                // Both columns are optional and checked separately. A missing t1 or a t1 without
                // rows makes this access throw, and the catch shows the error.
                if (CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("BU_CUR_ID"))
                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BU_CUR_ID"] = CommonFunctions.stringCurrency;

                if (CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("BU_TAXCUR_ID"))
                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BU_TAXCUR_ID"] = CommonFunctions.stringTaxCurrency;
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
            }
        }


        /// <summary>
        /// Reacts only to a BECUR_ID change on FGL0101, FGL0102, FGL0103, FGL0105, FGL0109, FAR0103
        /// or FAR0203 pages, and only in datagridLevel2 or datagridLevel4. Any other column, page
        /// or grid is ignored, and boolFillExrateValue is not set.
        /// </summary>
        public static void FillExrateValueVer(DataRow objDataRow, string stringColumnName)
        {
            try
            {
                //Validations for Table Level/ Table Level Currency Screens
                if (stringColumnName == "BECUR_ID")
                {
                    //Screen Conditions are filled here.
                    //If it is JV/ CJV/ BPV/ BRV/ AR Invoice(//FAR0103)/ AR Reversal/ AP Reversal then we have to fill Exrate
                    //Not for Expense Claim(//FAR0201)/ Expense Claim Approver Screens(//FAR0203), We have two currency base & transaction
                    //And AP Ìnvoice (//FAP0103)/ AR Receipt(//FAR0301)
                    if (GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FGL0101") || GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FGL0102") || GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FGL0103") ||
                        GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FGL0109") || GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FGL0105") ||
                        GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FAR0103") || GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FAR0203"))
                    {
                        if (GSValidatation.objDataGridCurrent.Name.ToString() == "datagridLevel2" || GSValidatation.objDataGridCurrent.Name.ToString() == "datagridLevel4")
                        {
                            string stringBecurID = (GSValidatation.objDataGridCurrent.SelectedItem as DataRowView).Row["BECUR_ID"].ToString();
                            // When the currencies differ, FillExrate fetches the rate first.
                            // FillExrateCondition then sees a listed page on a level grid, finds
                            // BECUR_ID still unequal to BU_CUR_ID, and leaves that rate in place.
                            if (stringBecurID != (GSValidatation.objDataGridCurrent.SelectedItem as DataRowView).Row["BU_CUR_ID"].ToString())
                            {
                                FillExrate(objDataRow);
                                FillExrateCondition(stringBecurID);
                            }
                            else
                            {
                                // Equal currencies skip the service call, and FillExrateCondition
                                // sets EXRATE to 1.
                                FillExrateCondition(stringBecurID);
                            }
                            // Runs after the rate is settled so that LOCAL_AMOUNT uses the new
                            // EXRATE; swapping the order would compute with the old rate.
                            CalculateTotalAmount();

                            // Set after the recalculation even when a call inside reported an
                            // error, because those methods catch their own exceptions.
                            boolFillExrateValue = true;
                        }

                    }
                }
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
            }
        }

        /// <summary>
        /// Works out LOCAL_AMOUNT of the selected row.
        /// </summary>
        public static void CalculateTotalAmount()
        {
            try
            {
                double doubleAmount = 0;
                double doubleReference_No_1 = 0, doubleReference_No_2;
                double doubleExrate = 0;
                double doubleGstAmt = 0;

                // FGL0103 and FGL0109 take the amount from REFERENCE_NO_1, or from REFERENCE_NO_2
                // when the first is 0 or unparsable, because TryParse leaves 0 on failure.
                if (GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FGL0103") || GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FGL0109"))
                {
                    // The non-short-circuit | makes both TryParse calls run, so
                    // doubleReference_No_2 is definitely assigned before it is read. With ||, the
                    // second parse would be skipped whenever the first succeeded.
                    if (GSValidatation.objDataGridCurrent.SelectedItem is DataRowView && (double.TryParse((GSValidatation.objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_1"].ToString(), out doubleReference_No_1) | double.TryParse((GSValidatation.objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_2"].ToString(), out doubleReference_No_2)))
                    {
                        // Local amount = amount × rate rounded to 2 places, for example 120 ×
                        // 3.6725 = 440.70. GST is not added on FGL0103 and FGL0109. If neither
                        // reference parses, the amount stays 0 and LOCAL_AMOUNT becomes 0.
                        doubleAmount = (doubleReference_No_1 == 0) ? doubleReference_No_2 : doubleReference_No_1;
                    }
                    // The result is written straight into the row as a double, and only when
                    // EXRATE parses; a blank rate leaves LOCAL_AMOUNT as it was.
                    if (GSValidatation.objDataGridCurrent.SelectedItem is DataRowView && GSValidatation.objDataGridCurrent.SelectedItem != null && double.TryParse((GSValidatation.objDataGridCurrent.SelectedItem as DataRowView).Row["EXRATE"].ToString(), out doubleExrate))
                    {
                        (GSValidatation.objDataGridCurrent.SelectedItem as DataRowView).Row["LOCAL_AMOUNT"] = Math.Round(doubleAmount * doubleExrate, 2);
                    }
                }
                else if (GSValidatation.objDataGridCurrent.SelectedItem is DataRowView && (GSValidatation.objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("AMOUNT") && (GSValidatation.objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("EXRATE") && (GSValidatation.objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("GST_AMT") && GSValidatation.objDataGridCurrent.SelectedItem != null && double.TryParse((GSValidatation.objDataGridCurrent.SelectedItem as DataRowView).Row["AMOUNT"].ToString(), out doubleAmount) && double.TryParse((GSValidatation.objDataGridCurrent.SelectedItem as DataRowView).Row["EXRATE"].ToString(), out doubleExrate) && double.TryParse((GSValidatation.objDataGridCurrent.SelectedItem as DataRowView).Row["GST_AMT"].ToString(), out doubleGstAmt))
                {
                    // Other pages need AMOUNT, EXRATE and GST_AMT present and parsable, otherwise
                    // nothing is written. GST is added before conversion: 100 plus 5 at 3.6725
                    // gives 105 × 3.6725 = 385.6125, stored through AssignExtraValues as "385.61".
                    // Math.Round with two places rounds an exact midpoint to even.
                    AssignExtraValues(new string[] { Math.Round(((doubleAmount + doubleGstAmt) * doubleExrate), 2).ToString() }, new string[] { "LOCAL_AMOUNT" });
                }
            }
            catch (Exception e)
            {
                GSValidatation.ShowException(e);
            }

        }

        /// <summary>
        /// Applies the same LOCAL_AMOUNT rules as CalculateTotalAmount, but to every pending row of
        /// the dataset being saved rather than to the selected grid row.
        /// </summary>
        public static void CalculateTotalAmount1()
        {
            try
            {
                double doubleAmount = 0;
                double doubleReference_No_1 = 0, doubleReference_No_2;
                double doubleExrate = 0;
                double doubleGstAmt = 0;
                if (GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FGL0103") || GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FGL0109"))
                {
                    // Requires t2 with rows and all four columns; otherwise no row is touched.
                    if (GSValidatation.objDatasetTosave != null && GSValidatation.objDatasetTosave.Tables.Contains("t2") && GSValidatation.objDatasetTosave.Tables["t2"].Rows.Count > 0 && GSValidatation.objDatasetTosave.Tables["t2"].Columns.Contains("REFERENCE_NO_1") && GSValidatation.objDatasetTosave.Tables["t2"].Columns.Contains("REFERENCE_NO_2") && GSValidatation.objDatasetTosave.Tables["t2"].Columns.Contains("EXRATE") && GSValidatation.objDatasetTosave.Tables["t2"].Columns.Contains("LOCAL_AMOUNT"))
                    {
                        // Only rows whose DML_INDICATOR is 'U' or 'I' are recomputed, and other
                        // rows keep their LOCAL_AMOUNT. A t2 without DML_INDICATOR makes Select
                        // throw into the catch.
                        DataRow[] rows = GSValidatation.objDatasetTosave.Tables["t2"].Select("DML_INDICATOR ='U' OR DML_INDICATOR ='I'");
                        foreach (DataRow row in rows)
                        {
                            // The TryParse results are ignored, so an unparsable value reads as 0
                            // and a blank EXRATE gives LOCAL_AMOUNT 0 instead of skipping the row.
                            // Each call overwrites its variable, so no value carries over from the
                            // previous row.
                            double.TryParse(row["REFERENCE_NO_1"].ToString(), out doubleReference_No_1);
                            double.TryParse(row["REFERENCE_NO_2"].ToString(), out doubleReference_No_2);
                            double.TryParse(row["EXRATE"].ToString(), out doubleExrate);
                            doubleAmount = (doubleReference_No_1 == 0) ? doubleReference_No_2 : doubleReference_No_1;
                            // Stored as a double here, whereas the other branch stores strings.
                            row["LOCAL_AMOUNT"] = Math.Round(doubleAmount * doubleExrate, 2);

                        }
                    }
                }
                else if (GSValidatation.objDatasetTosave!=null && GSValidatation.objDatasetTosave.Tables.Contains("t2") && GSValidatation.objDatasetTosave.Tables["t2"].Rows.Count > 0 &&
                GSValidatation.objDatasetTosave.Tables.Contains("t4") && GSValidatation.objDatasetTosave.Tables["t4"].Rows.Count > 0 &&
                GSValidatation.objDatasetTosave.Tables["t2"].Columns.Contains("AMOUNT") &&
                GSValidatation.objDatasetTosave.Tables["t2"].Columns.Contains("EXRATE") && GSValidatation.objDatasetTosave.Tables["t2"].Columns.Contains("GST_AMT") && GSValidatation.objDatasetTosave.Tables["t2"].Columns.Contains("LOCAL_AMOUNT") &&
                GSValidatation.objDatasetTosave.Tables["t4"].Columns.Contains("AMOUNT") &&
                GSValidatation.objDatasetTosave.Tables["t4"].Columns.Contains("EXRATE") && GSValidatation.objDatasetTosave.Tables["t4"].Columns.Contains("GST_AMT") && GSValidatation.objDatasetTosave.Tables["t4"].Columns.Contains("LOCAL_AMOUNT"))
                {
                    // Both t2 and t4 must have rows and the four columns; if either is empty or
                    // lacks a column, neither table is updated.
                    DataRow[] rows = GSValidatation.objDatasetTosave.Tables["t2"].Select("DML_INDICATOR ='U' OR DML_INDICATOR ='I'");
                    foreach (DataRow row in rows)
                    {
                        double.TryParse(row["AMOUNT"].ToString(), out doubleAmount);
                        double.TryParse(row["EXRATE"].ToString(), out doubleExrate);
                        double.TryParse(row["GST_AMT"].ToString(), out doubleGstAmt);
                        
                        // The value is (amount + GST) × rate rounded to 2 places, written as a
                        // string formatted in the current culture.
                        row["LOCAL_AMOUNT"] = Math.Round(((doubleAmount + doubleGstAmt) * doubleExrate), 2).ToString();
                    }
                    // t4 is recomputed the same way with the same 'U' or 'I' filter.
                    rows = GSValidatation.objDatasetTosave.Tables["t4"].Select("DML_INDICATOR ='U' OR DML_INDICATOR ='I'");
                    foreach (DataRow row in rows)
                    {
                        double.TryParse(row["AMOUNT"].ToString(), out doubleAmount);
                        double.TryParse(row["EXRATE"].ToString(), out doubleExrate);
                        double.TryParse(row["GST_AMT"].ToString(), out doubleGstAmt);
                        row["LOCAL_AMOUNT"] = Math.Round(((doubleAmount + doubleGstAmt) * doubleExrate), 2).ToString();
                    }
                }
            }
            catch (Exception e)
            {
                GSValidatation.ShowException(e);
            }
        }

        /// <summary>
        /// To check the difference amount
        /// </summary>
        /// <param name="objGsTextBox"></param>
        /// <returns></returns>
        public static bool CheckDiffAmount(GsTextBox objGsTextBox)
        {
            // Returns true when the entered amount is rejected or an error occurs, and false when
            // it is accepted or the check does not apply.
            try
            {
                double doubleAmount = 0, doublelocalAmount = 0, doubleDiffAmount = 0;
                double doubleReference_No_1 = 0, doubleReference_No_2 = 0, doubleEnteredAmount = 0;
                double doubleExrate = 0, doubleGstAmt = 0;
                // While boolFind is set, the check is skipped and the amount accepted.
                if (GSValidatation.boolFind)
                    return false;
                if ((Convert.ToDouble(objGsTextBox.Text.Trim(), CultureInfo.InstalledUICulture) == 0) || GSValidatation.objDataGridCurrent == null || GSValidatation.objDataGridCurrent.SelectedItem == null || !(GSValidatation.objDataGridCurrent.SelectedItem is DataRowView))
                {
                    return false;
                }

                // Stores the selected row in the shared objDataRowCurrent, which stays set after
                // this method returns.
                GSValidatation.objDataRowCurrent = (GSValidatation.objDataGridCurrent.SelectedItem as DataRowView).Row;
                // The amount is chosen as in CalculateTotalAmount: the reference fields on FGL0103
                // and FGL0109, AMOUNT elsewhere, with unparsable values counted as 0.
                if (GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FGL0103") || GSValidatation.objPageCurrent.Tag.ToString().StartsWith("FGL0109"))
                {
                    if (double.TryParse(GSValidatation.objDataRowCurrent["REFERENCE_NO_1"].ToString(), out doubleReference_No_1) | double.TryParse(GSValidatation.objDataRowCurrent["REFERENCE_NO_2"].ToString(), out doubleReference_No_2))
                    {
                        doubleAmount = (doubleReference_No_1 == 0) ? doubleReference_No_2 : doubleReference_No_1;
                    }
                }
                else
                {
                    double.TryParse(GSValidatation.objDataRowCurrent["AMOUNT"].ToString(), out doubleAmount);
                }

                // GST is added on every page here, and if EXRATE or GST_AMT does not parse, the
                // expected local amount stays 0.
                if (GSValidatation.objDataGridCurrent.SelectedItem != null && double.TryParse(GSValidatation.objDataRowCurrent["EXRATE"].ToString(), out doubleExrate) && double.TryParse(GSValidatation.objDataRowCurrent["GST_AMT"].ToString(), out doubleGstAmt))
                {
                    doublelocalAmount = Math.Round((doubleAmount + doubleGstAmt) * doubleExrate, 2);
                }
                
                if (double.TryParse(objGsTextBox.Text.ToString(), out doubleEnteredAmount))
                {

                    Evtaren.G8FAS.Proxy.ListOfValues.clsListOfValues objListOfValue = new Evtaren.G8FAS.Proxy.ListOfValues.clsListOfValues(GSValidatation.ServiceSettings());
                    // The service is queried on each check that reaches this point, and its status
                    // and message overwrite the shared stringStatus and stringResult.
                    DataSet  objDataset = objListOfValue.RetrieveAccountsEmptyLOVR1V1(out GSValidatation.stringStatus, out GSValidatation.stringResult);
                    // The tolerance is read from GL_ITE_EXTAMT_DIFF in the first row of t1;
                    // without that column it stays 0 and only an exact match passes. A t1 without
                    // rows throws into the catch, which returns true.
                    if (objDataset != null && objDataset.Tables.Contains("t1") && objDataset.Tables["t1"].Columns.Contains("GL_ITE_EXTAMT_DIFF"))
                        double.TryParse(objDataset.Tables["t1"].Rows[0]["GL_ITE_EXTAMT_DIFF"].ToString(), out doubleDiffAmount);

                    // Both bounds are inclusive. For example, a local amount of 385.61 with
                    // tolerance 0.05 gives a band from 385.56 to 385.66, so 385.60 passes and
                    // 385.70 fails.
                    double doubleUpperLimit = doublelocalAmount + doubleDiffAmount;
                    double doubleLowerLimit = doublelocalAmount - doubleDiffAmount;

                    if (doubleUpperLimit < doubleEnteredAmount || doubleLowerLimit > doubleEnteredAmount)
                    {
                        // An out-of-band amount shows the message, selects all text in
                        // objTextBoxCurrent and reports a rejection.
                        GSValidatation.ShowSystemMessage("SYS_MSG_FAS_00115", "Entered Amount Exceeds The Difference Amount");
                        GSValidatation.objTextBoxCurrent.SelectAll();
                        return true;
                    }
                }

                return false;

            }
            catch (Exception ex)
            {
                GSValidatation.ShowException(ex);
                // An error counts as a rejection, so callers treat a failed check like an
                // out-of-range amount.
                return true;
            }
        }



        #endregion

    }

}
