/*
 * Recomputes the exchange rate fields on the current grid row after the user changes the
 * sub-ledger or currency column. It first hands the change to FillExrateValueVersion and then to
 * FillExrateValueVer, and runs its own rules only when the shared flags read after those calls are
 * still false. The rules branch on the column name, the page Tag prefix and the grid name. They
 * ask the validation service proxy for a currency or a rate, which passes its status and message
 * back through the shared CommonFunctions.stringStatus and stringResult. The results are written
 * through AssignExtraValues, FillExrateValueR1V10 with FillTaxExrateValue, or FillExrate, and then
 * FillExrateCondition and LoadExrateCondition run.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows;
using System.Linq;
using Evtaren.G8FAS.ClientLibrary;

namespace Evtaren.G8FAS.ValidatationLibrary
{
    public partial class GSValidatation : CommonFunctions
    {
        #region "VALIDATION CHANGE EXRATE AND TAX_AMT"
        /// <summary>
        /// objDataRow is the row that carries the new value: either a grid row with a BECUR_ID or
        /// SL_ID column, or a row whose ID column holds the currency. stringColumnName picks the
        /// rule set. Any name other than "SL_ID" or "BECUR_ID" falls through every branch and only
        /// resets the flags.
        /// </summary>
        public static void FillExrateValue(DataRow objDataRow, string stringColumnName)
        {
            string stringGL_ID = null;
            // Starts at "1" but is always overwritten by a service call before it is read, so the
            // starting value never reaches a field.
            string stringResultOut = "1";
            string stringTransactionCurrency = "";
            string stringTrans_date;
            // Filled only by the ReteriveExrateWthIDR1V5 and ReteriveExrateR2V1 calls, which
            // return several values at once. The same array is then passed to both
            // FillExrateValueR1V10 and FillTaxExrateValue.
            string[] stringArrayResult = null; //V1.R1

            try
            {
                // The order matters. The Version2 handler runs first, the older handler runs only
                // if boolFillExrateValueinVersion2 is still false, and the code below runs only if
                // boolFillExrateValue is also false. A handler that takes the change must leave
                // its flag true, or the change is handled twice.
                FillExrateValueVersion(objDataRow, stringColumnName);
                if (!boolFillExrateValueinVersion2)
                {
                    FillExrateValueVer(objDataRow, stringColumnName);
                    if (!boolFillExrateValue)
                    {
                        // A new proxy is built from ServiceSettings() inside each branch that
                        // calls the service, so the branches that only compare BECUR_ID with
                        // BU_CUR_ID never build one.
                        Proxy.Validation.clsValidation objValidation;
                        // The SL_ID rules read GL_ID from the selected grid row and ask the
                        // service which currency that GL/SL pair uses. That currency, and not one
                        // typed on the row, then drives the rate lookup.
                        if (stringColumnName == "SL_ID")
                        {
                            #region "CHANGE SL_ID (REMARK CASE : FINANCEINSTRX, ACCRECEIPT, ACCRECRX, FUNDTRANSIC, JOURNALSC, AND MAINTENANCE SPECIAL RATE (V1.R1))"

                            #region "CHANGE SL_ID IN FINANCEINSTRX OR ACCRECEIPT - FAR0201*, FAR0202*, FAR0203*, FAR0301, FAR0304, FAP0103,FAP0106"
                            // The page Tag prefix picks the branch. FAR0201, FAR0202 and FAR0203
                            // also appear in the next condition but are always caught here first,
                            // so moving a prefix between these lists changes which rules it gets.
                            if (objPageCurrent.Tag.ToString().StartsWith("FAR0201") || objPageCurrent.Tag.ToString().StartsWith("FAR0202") || objPageCurrent.Tag.ToString().StartsWith("FAR0203") ||
                                objPageCurrent.Tag.ToString().StartsWith("FAR0301") || objPageCurrent.Tag.ToString().StartsWith("FAR0304") ||
                                objPageCurrent.Tag.ToString().StartsWith("FAP0103") || objPageCurrent.Tag.ToString().StartsWith("FAP0106"))
                            {
                                // Casts the selected grid item to DataRowView with no type check.
                                // A missing or different selection throws here, and the outer
                                // catch reports it.
                                stringGL_ID = ((DataRowView)(objDataGridCurrent.SelectedItem)).Row["GL_ID"].ToString();

                                objValidation = new Proxy.Validation.clsValidation(ServiceSettings());

                                // The returned value is the sub-ledger's transaction currency. The
                                // call also writes CommonFunctions.stringStatus, which the next
                                // line reads through the inherited name.
                                stringTransactionCurrency = objValidation.RetrieveSLCurrenciesR1V1(stringGL_ID, objDataRow["SL_ID"].ToString(), out CommonFunctions.stringStatus, out CommonFunctions.stringResult);
                                if (stringStatus == "SUCCESS")
                                {
                                    // When the sub-ledger currency equals both the page currency
                                    // and the tax currency, no lookup is needed and the rate is 1.
                                    // The FAP0102 and FAP0401 test below never matches here, as
                                    // this branch's condition does not take those pages.
                                    if (stringTransactionCurrency == stringCurrency && stringTransactionCurrency == stringTaxCurrency)
                                    {
                                        if (objPageCurrent.Tag.ToString().StartsWith("FAP0102") || objPageCurrent.Tag.ToString().StartsWith("FAP0401"))
                                        {
                                            AssignExtraValues(new string[] { "1", "1" }, new string[] { "EXRATE", "REFERENCE_NO_3" });
                                        }
                                    }

                                    // In this branch the rate is looked up whenever the sub-ledger
                                    // currency differs from the page currency stringCurrency, even
                                    // if it matches the tax currency. The sub-ledger currency and
                                    // the rate are written together.
                                    if (stringTransactionCurrency != stringCurrency)
                                    {
                                        stringTrans_date = ReturnTransDate();
                                        // The rate comes back as a single string keyed by SL_ID,
                                        // currency and the date from ReturnTransDate. It is
                                        // accepted only if it parses as a decimal, so a SUCCESS
                                        // status with text such as an empty string still ends in
                                        // ShowErrorMessage.
                                        stringResultOut = objValidation.ReteriveExrateWthIDR1V1(objDataRow["SL_ID"].ToString(), stringTransactionCurrency, stringTrans_date, out CommonFunctions.stringStatus, out CommonFunctions.stringResult);
                                        if (stringStatus == "SUCCESS" && decimal.TryParse(stringResultOut, out decimal decimalEXRATE))
                                        {
                                            // The two arrays pair up by position: the first value
                                            // goes to BECUR_ID and the second to EXRATE. Both
                                            // arrays must keep the same length and order.
                                            AssignExtraValues(new string[] { stringTransactionCurrency, stringResultOut }, new string[] { "BECUR_ID", "EXRATE" });
                                        }
                                        else
                                        {
                                            ShowErrorMessage(stringResult);
                                        }

                                        // FillExrateCondition runs whether or not the rate call
                                        // worked, so the condition fields follow the sub-ledger
                                        // currency even when EXRATE keeps its old value.
                                        FillExrateCondition(stringTransactionCurrency);
                                    }
                                    else
                                    {
                                        FillExrateCondition(stringTransactionCurrency);
                                    }

                                    // Runs only after a successful currency lookup. In the second
                                    // SL_ID branch, the matching call runs even when the lookup
                                    // fails.
                                    LoadExrateCondition(null, null);
                                }
                                else { ShowErrorMessage(CommonFunctions.stringResult); }
                            }
                            #endregion
                            #region "CHANGE SL_ID IN ACCRECRX, FUNDTRANSIC - FAR0101, FAR0102, FAR0103, FAP0102, FAP0104, FAP0105 (REMARK CHANGE ON V1.R1)"
                            else if (objPageCurrent.Tag.ToString().StartsWith("FAR0101") || objPageCurrent.Tag.ToString().StartsWith("FAR0102") || objPageCurrent.Tag.ToString().StartsWith("FAR0103") ||
                                objPageCurrent.Tag.ToString().StartsWith("FAR0201") || objPageCurrent.Tag.ToString().StartsWith("FAR0202") || objPageCurrent.Tag.ToString().StartsWith("FAR0203") ||
                                objPageCurrent.Tag.ToString().StartsWith("FAP0102") || objPageCurrent.Tag.ToString().StartsWith("FAP0401") || objPageCurrent.Tag.ToString().StartsWith("FAP0104") ||
                                objPageCurrent.Tag.ToString().StartsWith("FAP0402") || objPageCurrent.Tag.ToString().StartsWith("FAP0105") || objPageCurrent.Tag.ToString().StartsWith("FAP0403"))
                            {
                                stringGL_ID = ((DataRowView)(objDataGridCurrent.SelectedItem)).Row["GL_ID"].ToString();

                                objValidation = new Proxy.Validation.clsValidation(ServiceSettings());
                                stringTransactionCurrency = objValidation.RetrieveSLCurrenciesR1V1(stringGL_ID, objDataRow["SL_ID"].ToString(), out CommonFunctions.stringStatus, out CommonFunctions.stringResult);
                                if (stringStatus == "SUCCESS")
                                {
                                    // When the currency matches both the page and tax currency,
                                    // EXRATE and one reference column are set to 1. FAP0102 and
                                    // FAP0401 use REFERENCE_NO_3, and every other page here uses
                                    // REFERENCE_NO_2. Example: page, tax and sub-ledger currency
                                    // all equal gives EXRATE = "1" and REFERENCE_NO_2 = "1" on an
                                    // FAR0101 page.
                                    if (stringTransactionCurrency == stringCurrency && stringTransactionCurrency == stringTaxCurrency)
                                    {
                                        if (objPageCurrent.Tag.ToString().StartsWith("FAP0102") || objPageCurrent.Tag.ToString().StartsWith("FAP0401"))
                                        {
                                            AssignExtraValues(new string[] { "1", "1" }, new string[] { "EXRATE", "REFERENCE_NO_3" });
                                        }
                                        else
                                        {
                                            AssignExtraValues(new string[] { "1", "1" }, new string[] { "EXRATE", "REFERENCE_NO_2" });
                                        }
                                    }
                                    else
                                    {
                                        // Any mismatch with either the page or the tax currency
                                        // leads to the lookup. For instance, a sub-ledger currency
                                        // equal to stringCurrency but not to stringTaxCurrency
                                        // still fetches rates, because the tax rate may differ.
                                        stringTrans_date = ReturnTransDate();
                                        // The V5 call returns a result array in place of one rate
                                        // string, so no decimal parse is done here.
                                        // FillExrateValueR1V10 and FillTaxExrateValue read the
                                        // array, and the same currency is passed to both.
                                        objValidation.ReteriveExrateWthIDR1V5(objDataRow["SL_ID"].ToString(), stringTransactionCurrency, stringTrans_date, out stringArrayResult, out CommonFunctions.stringStatus, out CommonFunctions.stringResult);
                                        if (stringStatus == "SUCCESS")
                                        {
                                            FillExrateValueR1V10(stringArrayResult, stringTransactionCurrency);
                                            FillTaxExrateValue(stringArrayResult, stringTransactionCurrency);
                                        }
                                        else { ShowErrorMessage(CommonFunctions.stringResult); }
                                    }
                                }
                                else { ShowErrorMessage(CommonFunctions.stringResult); }

                                // Placed outside the status check, so the exchange rate conditions
                                // reload after a failed currency or rate call as well.
                                LoadExrateCondition(null, null);
                            }
                            #endregion

                            #endregion

                        }
                        else if (stringColumnName == "BECUR_ID")
                        {
                            #region "CHANGE BECUR_ID (REMARK CASE : FINANCEINSTRX, ACCRECEIPT AND MAINTENANCE SPECIAL RATE (V1.R1))"

                            #region "CHANGE BECUR_ID IN FINANCEINSTRX OR ACCRECEIPT - FAR0202, FAR0301 , FAR0303, FAR0304, FAP0101, FAP0103, FAP0106"
                            // FAP0401 and FAP0403 are taken here too, so the FAP0401 and FAP0403
                            // tests in the next BECUR_ID condition never match. Pages in this
                            // branch never set EXRATE to 1 outright. They only look up a rate when
                            // the currency differs from the page currency.
                            if (objPageCurrent.Tag.ToString().StartsWith("FAR0202") || objPageCurrent.Tag.ToString().StartsWith("FAR0301") || objPageCurrent.Tag.ToString().StartsWith("FAR0303") || objPageCurrent.Tag.ToString().StartsWith("FAR0304") ||
                                objPageCurrent.Tag.ToString().StartsWith("FAP0101") || objPageCurrent.Tag.ToString().StartsWith("FAP0103") || objPageCurrent.Tag.ToString().StartsWith("FAP0106") ||
                                objPageCurrent.Tag.ToString().StartsWith("FAP0401") || objPageCurrent.Tag.ToString().StartsWith("FAP0403"))
                            {
                                // The service path is used only when the selected row's table has
                                // both GL_ID and SL_ID. Otherwise the rate comes from FillExrate,
                                // based on grid-specific comparisons with BU_CUR_ID.
                                if (((DataRowView)(objDataGridCurrent.SelectedItem)).Row.Table.Columns.Contains("GL_ID") && ((DataRowView)(objDataGridCurrent.SelectedItem)).Row.Table.Columns.Contains("SL_ID"))
                                {
                                    stringGL_ID = ((DataRowView)(objDataGridCurrent.SelectedItem)).Row["GL_ID"].ToString();
                                    objValidation = new Proxy.Validation.clsValidation(ServiceSettings());
                                    stringTrans_date = ReturnTransDate();
                                    // When the changed row has no BECUR_ID column, its ID column
                                    // is read as the currency code instead.
                                    if (objDataRow.Table.Columns.Contains("BECUR_ID"))
                                    {
                                        stringTransactionCurrency = objDataRow["BECUR_ID"].ToString();
                                    }
                                    else
                                    {
                                        stringTransactionCurrency = objDataRow["ID"].ToString();
                                    }

                                    if (stringTransactionCurrency != stringCurrency)
                                    {
                                        // The rate is fetched only when the selected row can hold
                                        // an EXRATE. Only EXRATE is written, because BECUR_ID
                                        // already holds the new value on this path.
                                        if (((DataRowView)(objDataGridCurrent.SelectedItem)).Row.Table.Columns.Contains("EXRATE"))
                                        {
                                            // The SL_ID for the lookup comes from the selected
                                            // grid row, not from objDataRow, which on this path
                                            // may be a row that only carries an ID.
                                            stringResultOut = objValidation.ReteriveExrateWthIDR1V1(((DataRowView)(objDataGridCurrent.SelectedItem)).Row["SL_ID"].ToString(), stringTransactionCurrency, stringTrans_date, out CommonFunctions.stringStatus, out CommonFunctions.stringResult);
                                            if (stringStatus == "SUCCESS" && decimal.TryParse(stringResultOut, out decimal decimalEXRATE))
                                            {
                                                AssignExtraValues(new string[] { stringResultOut }, new string[] { "EXRATE" });
                                            }
                                            else
                                            {
                                                ShowErrorMessage(stringResult);
                                            }
                                        }

                                        FillExrateCondition(stringTransactionCurrency);
                                    }
                                    else
                                    {
                                        FillExrateCondition(stringTransactionCurrency);
                                    }
                                }
                                else
                                {
                                    // Without GL_ID and SL_ID, each page family handles the change
                                    // only on one grid: datagridLevel3 for FAR0301 and FAP0103,
                                    // datagridLevel2 for FAP0401 and FAP0403. A change on any
                                    // other grid leaves the rate untouched.
                                    if (objPageCurrent.Tag.ToString().StartsWith("FAR0301") || objPageCurrent.Tag.ToString().StartsWith("FAP0103"))
                                    {
                                        if (objDataGridCurrent.Name == "datagridLevel3")
                                        {
                                            stringTransactionCurrency = ((DataRowView)(objDataGridCurrent.SelectedItem)).Row["BECUR_ID"].ToString();
                                            // The rate is refilled only when the selected row's
                                            // currency differs from its business-unit currency in
                                            // BU_CUR_ID. Equal values only refresh the conditions
                                            // through FillExrateCondition.
                                            if (stringTransactionCurrency != ((DataRowView)(objDataGridCurrent.SelectedItem)).Row["BU_CUR_ID"].ToString())
                                            {
                                                FillExrate(objDataRow);
                                                FillExrateCondition(stringTransactionCurrency);
                                            }
                                            else
                                            {
                                                FillExrateCondition(stringTransactionCurrency);
                                            }
                                        }
                                    }
                                    else if (objPageCurrent.Tag.ToString().StartsWith("FAP0401") || objPageCurrent.Tag.ToString().StartsWith("FAP0403")) //REMARK V1.R1
                                    {
                                        if (objDataGridCurrent.Name == "datagridLevel2") //REMARK V1.R1
                                        {
                                            stringTransactionCurrency = ((DataRowView)(objDataGridCurrent.SelectedItem)).Row["BECUR_ID"].ToString();
                                            if (stringTransactionCurrency != ((DataRowView)(objDataGridCurrent.SelectedItem)).Row["BU_CUR_ID"].ToString())
                                            {
                                                FillExrate(objDataRow);
                                                FillExrateCondition(stringTransactionCurrency);
                                            }
                                            else
                                            {
                                                FillExrateCondition(stringTransactionCurrency);
                                            }
                                        }
                                    }
                                }

                                //REMARK TO UPDATE DETAIL EXRATE (V1.R1)
                                if (objDataGridCurrent.Name.Contains("datagridLevel1") && objDataGridCurrent.SelectedItem is DataRowView &&
                                    (objPageCurrent.Tag.ToString().StartsWith("FAR0301") || objPageCurrent.Tag.ToString().StartsWith("FAP0103") || objPageCurrent.Tag.ToString().StartsWith("FAP0401") || objPageCurrent.Tag.ToString().StartsWith("FAP0403")))
                                {
                                    // A BECUR_ID change on a header row in datagridLevel1 is
                                    // pushed down to its detail rows. Each relation named Child0,
                                    // Child1 and Child2 is handled in turn.
                                    DataRow objParentRow = ((DataRowView)(objDataGridCurrent.SelectedItem)).Row;

                                    // A relation is passed on only if it has at least one child
                                    // row and the child table has a BECUR_ID column. It is tested
                                    // through its first row, so an empty relation is skipped.
                                    if (objParentRow != null && objParentRow.GetChildRows("Child0").Length > 0 && objParentRow.GetChildRows("Child0")[0].Table.Columns.Contains("BECUR_ID"))
                                    {
                                        FillExrateValueNotLevel1(objParentRow.GetChildRows("Child0"), stringColumnName);
                                    }
                                    if (objParentRow != null && objParentRow.GetChildRows("Child1").Length > 0 && objParentRow.GetChildRows("Child1")[0].Table.Columns.Contains("BECUR_ID"))
                                    {
                                        FillExrateValueNotLevel1(objParentRow.GetChildRows("Child1"), stringColumnName);
                                    }
                                    if (objParentRow != null && objParentRow.GetChildRows("Child2").Length > 0 && objParentRow.GetChildRows("Child2")[0].Table.Columns.Contains("BECUR_ID"))
                                    {
                                        FillExrateValueNotLevel1(objParentRow.GetChildRows("Child2"), stringColumnName);
                                    }
                                }
                            }
                            #endregion
                            #region "CHANGE BECUR_ID IN ACCRECRX, FUNDTRANSIC - FAR0101, FAR0102, FAR0103, FAP0102, FAP0106 (REMARK CHANGE ON V1.R1)"
                            else if (objPageCurrent.Tag.ToString().StartsWith("FAR0101") || objPageCurrent.Tag.ToString().StartsWith("FAR0102") || objPageCurrent.Tag.ToString().StartsWith("FAR0103") ||
                                objPageCurrent.Tag.ToString().StartsWith("FAR0201") || objPageCurrent.Tag.ToString().StartsWith("FAR0202") || objPageCurrent.Tag.ToString().StartsWith("FAR0203") ||
                                objPageCurrent.Tag.ToString().StartsWith("FAP0102") || objPageCurrent.Tag.ToString().StartsWith("FAP0401") || objPageCurrent.Tag.ToString().StartsWith("FAP0104") || objPageCurrent.Tag.ToString().StartsWith("FAP0105") ||
                                objPageCurrent.Tag.ToString().StartsWith("FAP0402") || objPageCurrent.Tag.ToString().StartsWith("FAP0403") || objPageCurrent.Tag.ToString().StartsWith("FAP0402"))
                            {
                                // Only FAR0101, FAR0102, FAR0103, FAR0201, FAR0203, FAP0102,
                                // FAP0104, FAP0105 and FAP0402 reach this branch. The other
                                // prefixes in its condition are taken by the BECUR_ID branch
                                // above.
                                if (((DataRowView)(objDataGridCurrent.SelectedItem)).Row.Table.Columns.Contains("GL_ID") && ((DataRowView)(objDataGridCurrent.SelectedItem)).Row.Table.Columns.Contains("SL_ID"))
                                {
                                    stringGL_ID = ((DataRowView)(objDataGridCurrent.SelectedItem)).Row["GL_ID"].ToString();

                                    objValidation = new Proxy.Validation.clsValidation(ServiceSettings());
                                    stringTrans_date = ReturnTransDate();

                                    // The changed row's BECUR_ID is used only when its table is
                                    // named "t1". Any other table, even one with a BECUR_ID
                                    // column, has the currency read from ID.
                                    if (objDataRow.Table.Columns.Contains("BECUR_ID") && objDataRow.Table.TableName == "t1")
                                    {
                                        stringTransactionCurrency = objDataRow["BECUR_ID"].ToString();
                                    }
                                    else
                                    {
                                        stringTransactionCurrency = objDataRow["ID"].ToString();
                                    }

                                    // The same rule as the second SL_ID branch: matching page and
                                    // tax currency sets the rate to 1, and any mismatch fetches
                                    // rates. Of the two REFERENCE_NO_3 pages, only FAP0102 can
                                    // reach this test.
                                    if (stringTransactionCurrency == stringCurrency && stringTransactionCurrency == stringTaxCurrency)
                                    {
                                        if (objPageCurrent.Tag.ToString().StartsWith("FAP0102") || objPageCurrent.Tag.ToString().StartsWith("FAP0401"))
                                        {
                                            AssignExtraValues(new string[] { "1", "1" }, new string[] { "EXRATE", "REFERENCE_NO_3" });
                                        }
                                        else
                                        {
                                            AssignExtraValues(new string[] { "1", "1" }, new string[] { "EXRATE", "REFERENCE_NO_2" });
                                        }

                                    }
                                    else
                                    {
                                        // The lookup uses the SL_ID already on the selected grid
                                        // row together with the newly chosen currency and the date
                                        // from ReturnTransDate.
                                        objValidation.ReteriveExrateWthIDR1V5(((DataRowView)(objDataGridCurrent.SelectedItem)).Row["SL_ID"].ToString(), stringTransactionCurrency, stringTrans_date, out stringArrayResult, out CommonFunctions.stringStatus, out CommonFunctions.stringResult);
                                        if (stringStatus == "SUCCESS")
                                        {
                                            FillExrateValueR1V10(stringArrayResult, stringTransactionCurrency);
                                            FillTaxExrateValue(stringArrayResult, stringTransactionCurrency);
                                        }
                                        else { ShowErrorMessage(CommonFunctions.stringResult); }
                                    }
                                }
                                else if (objPageCurrent.Tag.ToString().StartsWith("FAR0201") && objDataGridCurrent.Name == "datagridLevel2") //REMARK V1.R1
                                {
                                    // Without GL_ID and SL_ID on the selected row, only FAR0201 on
                                    // datagridLevel2 is handled. It uses the same BECUR_ID against
                                    // BU_CUR_ID comparison as the detail grids above.
                                    stringTransactionCurrency = ((DataRowView)(objDataGridCurrent.SelectedItem)).Row["BECUR_ID"].ToString();
                                    if (stringTransactionCurrency != ((DataRowView)(objDataGridCurrent.SelectedItem)).Row["BU_CUR_ID"].ToString())
                                    {
                                        FillExrate(objDataRow);
                                        FillExrateCondition(stringTransactionCurrency);
                                    }
                                    else
                                    {
                                        FillExrateCondition(stringTransactionCurrency);
                                    }
                                }

                                // Runs for every page in this branch, including those where
                                // neither inner condition matched.
                                LoadExrateCondition(null, null);

                                //REMARK TO UPDATE DETAIL EXRATE (V1.R1)
                                if (objDataGridCurrent.Name.Contains("datagridLevel1") && objDataGridCurrent.SelectedItem is DataRowView &&
                                    (objPageCurrent.Tag.ToString().StartsWith("FAR0301") || objPageCurrent.Tag.ToString().StartsWith("FAP0103") || objPageCurrent.Tag.ToString().StartsWith("FAP0401") || objPageCurrent.Tag.ToString().StartsWith("FAR0201") || objPageCurrent.Tag.ToString().StartsWith("FAR0203")))
                                {
                                    // Of the prefixes tested before reaching here, only FAR0201
                                    // and FAR0203 can match in this branch. FAR0301, FAP0103 and
                                    // FAP0401 are all taken by the earlier BECUR_ID condition.
                                    DataRow objParentRow = ((DataRowView)(objDataGridCurrent.SelectedItem)).Row;

                                    if (objParentRow != null && objParentRow.GetChildRows("Child0").Length > 0 && objParentRow.GetChildRows("Child0")[0].Table.Columns.Contains("BECUR_ID"))
                                    {
                                        FillExrateValueNotLevel1(objParentRow.GetChildRows("Child0"), stringColumnName);
                                    }
                                    if (objParentRow != null && objParentRow.GetChildRows("Child1").Length > 0 && objParentRow.GetChildRows("Child1")[0].Table.Columns.Contains("BECUR_ID"))
                                    {
                                        FillExrateValueNotLevel1(objParentRow.GetChildRows("Child1"), stringColumnName);
                                    }
                                    if (objParentRow != null && objParentRow.GetChildRows("Child2").Length > 0 && objParentRow.GetChildRows("Child2")[0].Table.Columns.Contains("BECUR_ID"))
                                    {
                                        FillExrateValueNotLevel1(objParentRow.GetChildRows("Child2"), stringColumnName);
                                    }
                                }
                            }


                            #endregion
                            #region "CHANGE BECUR_ID IN JOURNALS - FGL0101, FGL0102, FGL0103, FGL0109 (REMARK CHANGE ON V1.R1)"
                            else if ((objPageCurrent.Tag.ToString().StartsWith("FGL0101") || objPageCurrent.Tag.ToString().StartsWith("FGL0102") || objPageCurrent.Tag.ToString().StartsWith("FGL0103") || objPageCurrent.Tag.ToString().StartsWith("FGL0109") || objPageCurrent.Tag.ToString().StartsWith("FGL0105")) &&
                                objDataGridCurrent.Name == "datagridLevel1") //REMARK V1.R1
                            {
                                // For journal headers, the transaction date is read from the
                                // selected row's TRANS_DATE rather than from ReturnTransDate. So
                                // both TRANS_DATE and EXRATE must be columns of that row, or no
                                // rate work is done.
                                if (objDataGridCurrent != null && ((DataRowView)(objDataGridCurrent.SelectedItem)).Row.Table.Columns.Contains("TRANS_DATE") && ((DataRowView)(objDataGridCurrent.SelectedItem)).Row.Table.Columns.Contains("EXRATE"))
                                {
                                    objValidation = new Proxy.Validation.clsValidation(ServiceSettings());
                                    // A new DateTimeFormatInfo is culture-independent, so the
                                    // month is an English three-letter abbreviation and the year
                                    // has two digits. A DBNull date is sent to the service as
                                    // null.
                                    stringTrans_date = ((DataRowView)(objDataGridCurrent.SelectedItem)).Row["TRANS_DATE"] != DBNull.Value ? Convert.ToDateTime(((DataRowView)(objDataGridCurrent.SelectedItem)).Row["TRANS_DATE"]).ToString("dd-MMM-yy HH:mm:ss", new System.Globalization.DateTimeFormatInfo()) : null;

                                    if (objDataRow.Table.Columns.Contains("BECUR_ID") && objDataRow.Table.TableName == "t1")
                                    {
                                        stringTransactionCurrency = objDataRow["BECUR_ID"].ToString();
                                    }
                                    else
                                    {
                                        stringTransactionCurrency = objDataRow["ID"].ToString();
                                    }

                                    // Journal pages always mark an equal currency on
                                    // REFERENCE_NO_2, since no journal prefix uses REFERENCE_NO_3.
                                    if (stringTransactionCurrency == stringCurrency && stringTransactionCurrency == stringTaxCurrency)
                                    {
                                        AssignExtraValues(new string[] { "1", "1" }, new string[] { "EXRATE", "REFERENCE_NO_2" });
                                    }
                                    else
                                    {
                                        // The rate is keyed only by the BECUR_ID stored on the
                                        // selected row and the date, with no SL_ID. The results
                                        // are then applied using stringTransactionCurrency, which
                                        // was read from objDataRow.
                                        stringResultOut = objValidation.ReteriveExrateR2V1(((DataRowView)(objDataGridCurrent.SelectedItem)).Row["BECUR_ID"].ToString(), stringTrans_date, out stringArrayResult, out CommonFunctions.stringStatus, out CommonFunctions.stringResult);
                                        if (stringStatus == "SUCCESS")
                                        {
                                            FillExrateValueR1V10(stringArrayResult, stringTransactionCurrency); //NEW EXRATE UPDATE (REMARK V1.R1)
                                            FillTaxExrateValue(stringArrayResult, stringTransactionCurrency);
                                        }
                                        else { ShowErrorMessage(CommonFunctions.stringResult); }
                                    }
                                }

                                //LOAD EXRATE CONDITION (REMARK V1.R1)
                                LoadExrateCondition(null, null);
                                //UPDATE DETAIL CHILD (REMARK V1.R1)
                                if (objDataGridCurrent.Name.Contains("datagridLevel1") && objDataGridCurrent.SelectedItem is DataRowView &&
                                (objPageCurrent.Tag.ToString().StartsWith("FGL0101") || objPageCurrent.Tag.ToString().StartsWith("FGL0102") || objPageCurrent.Tag.ToString().StartsWith("FGL0103") || objPageCurrent.Tag.ToString().StartsWith("FGL0109") || objPageCurrent.Tag.ToString().StartsWith("FGL0105")))
                                {
                                    // Inside this branch the prefix and grid tests repeat the
                                    // branch condition, so child propagation here depends only on
                                    // the selected item being a DataRowView.
                                    DataRow objParentRow = ((DataRowView)(objDataGridCurrent.SelectedItem)).Row;

                                    if (objParentRow != null && objParentRow.GetChildRows("Child0").Length > 0 && objParentRow.GetChildRows("Child0")[0].Table.Columns.Contains("BECUR_ID"))
                                    {
                                        FillExrateValueNotLevel1(objParentRow.GetChildRows("Child0"), stringColumnName);
                                    }
                                    if (objParentRow != null && objParentRow.GetChildRows("Child1").Length > 0 && objParentRow.GetChildRows("Child1")[0].Table.Columns.Contains("BECUR_ID"))
                                    {
                                        FillExrateValueNotLevel1(objParentRow.GetChildRows("Child1"), stringColumnName);
                                    }
                                    if (objParentRow != null && objParentRow.GetChildRows("Child2").Length > 0 && objParentRow.GetChildRows("Child2")[0].Table.Columns.Contains("BECUR_ID"))
                                    {
                                        FillExrateValueNotLevel1(objParentRow.GetChildRows("Child2"), stringColumnName);
                                    }
                                }
                            }
                            //JURNAL CASH BANK BARU (2017/05/31)
                            else if ((objPageCurrent.Tag.ToString().StartsWith("FGL0101") || objPageCurrent.Tag.ToString().StartsWith("FGL0102") || objPageCurrent.Tag.ToString().StartsWith("FGL0103") || objPageCurrent.Tag.ToString().StartsWith("FGL0109") || objPageCurrent.Tag.ToString().StartsWith("FGL0105")) &&
                                (objDataGridCurrent.Name.ToString() == "datagridLevel2" || objDataGridCurrent.Name.ToString() == "datagridLevel4"))
                            {
                                // Journal detail grids datagridLevel2 and datagridLevel4 compare
                                // each line's BECUR_ID with its BU_CUR_ID, the same way as the
                                // receivable and payable detail grids.
                                stringTransactionCurrency = ((DataRowView)(objDataGridCurrent.SelectedItem)).Row["BECUR_ID"].ToString();
                                if (stringTransactionCurrency != ((DataRowView)(objDataGridCurrent.SelectedItem)).Row["BU_CUR_ID"].ToString())
                                {
                                    FillExrate(objDataRow);
                                    FillExrateCondition(stringTransactionCurrency);
                                }
                                else
                                {
                                    FillExrateCondition(stringTransactionCurrency);
                                }
                            }
                            else
                            {
                                // Catches every BECUR_ID change not matched above. The currency is
                                // read from the selected grid row and compared with the page
                                // currency alone, so the tax currency is not considered.
                                stringTransactionCurrency = ((DataRowView)(objDataGridCurrent.SelectedItem)).Row["BECUR_ID"].ToString();
                                if (stringTransactionCurrency != stringCurrency)
                                {
                                    // With TRANS_DATE and EXRATE on the selected row, the rate
                                    // comes from the service by currency and date. Without them,
                                    // FillExrate works from objDataRow instead.
                                    if (objDataGridCurrent != null && ((DataRowView)(objDataGridCurrent.SelectedItem)).Row.Table.Columns.Contains("TRANS_DATE") && ((DataRowView)(objDataGridCurrent.SelectedItem)).Row.Table.Columns.Contains("EXRATE"))
                                    {
                                        objValidation = new Proxy.Validation.clsValidation(ServiceSettings());
                                        stringTrans_date = ((DataRowView)(objDataGridCurrent.SelectedItem)).Row["TRANS_DATE"] != DBNull.Value ? Convert.ToDateTime(((DataRowView)(objDataGridCurrent.SelectedItem)).Row["TRANS_DATE"]).ToString("dd-MMM-yy HH:mm:ss", new System.Globalization.DateTimeFormatInfo()) : null;
                                        stringResultOut = objValidation.ReteriveExratesR1V1(((DataRowView)(objDataGridCurrent.SelectedItem)).Row["BECUR_ID"].ToString(), stringTrans_date, out CommonFunctions.stringStatus, out CommonFunctions.stringResult);
                                        // As with the other single-rate calls, the value is
                                        // written to EXRATE only if the status is SUCCESS and the
                                        // string parses as a decimal. Otherwise the service
                                        // message is shown and EXRATE stays as it was.
                                        if (stringStatus == "SUCCESS" && decimal.TryParse(stringResultOut, out decimal decimalEXRATE))
                                        {
                                            AssignExtraValues(new string[] { stringResultOut }, new string[] { "EXRATE" });
                                        }
                                        else
                                        {
                                            ShowErrorMessage(stringResult);
                                        }
                                    }
                                    else { FillExrate(objDataRow); }

                                    // FillExrateCondition runs on both sides of the currency test,
                                    // so the condition fields always reflect the currency read
                                    // from the selected row.
                                    FillExrateCondition(stringTransactionCurrency);
                                }
                                else
                                {
                                    FillExrateCondition(stringTransactionCurrency);
                                }
                            }
                            #endregion

                            #endregion
                        }
                    }
                }
            }
            catch (Exception exc) { ShowException(exc); exc = null; }
            finally
            {
                // The finally block clears all three flags after every call, including one that
                // threw. This way the next call reaches the handler order above with each flag
                // false.
                boolFillExrateValueinVersion2 = false;
                boolFillExrateValueinVersion = false;
                boolFillExrateValue = false;
            }
        }
        #endregion
    }
}
