/*The given below CommonFunctions class is used to define all the 
//common functions related to Accounts and Collaboration applications*/

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Data;
using System.Linq;

using Evtaren.UserControls;

namespace Evtaren.G8FAS.ClientLibrary
{
    public partial class CommonFunctions
    {
        /// <summary>
        /// Below are the given methods are used to perform the required validations
        /// </summary>
        #region Methods

        /// <summary>
        /// This method is used to validate the accounting period related to Delete operation
        /// </summary>
        public static bool CheckDateValueDelete(bool boolMessage)
        {
            // Sets the enabled state of approval buttons (Confirm, Unconfirm, Post, Unpost, Send,
            // Reverse) and hold/release panels from the rows selected in nested DataGrids. It also
            // reads shared static state of the class: objDatasetTosave, objDatasetAllRules,
            // objDataRowRules and the rights flags boolConfirm and boolSend. Most Verify methods
            // first call ProcessStatusControl. If the header is still open or the detail row is
            // new, they enable Confirm only when quantities or amounts balance, then return;
            // otherwise they fall back to PostingStatusValidation or an explicit CONFIRMED check.
            // CheckDateValueDelete separately passes the record's date columns through
            // ValidateAccountsPeriod, and every method reports exceptions through ShowException
            // instead of rethrowing.
            try
            {
                // boolReturn is overwritten on every pass, so the result is either the value from
                // the last date column examined or false from the column where the loop breaks.
                bool boolReturn = true; string[] arrayDate; string[] arrayLabel;
                // arrayDate and arrayLabel are parallel: the label at the same index is what
                // ValidateAccountsPeriod receives for that column, e.g. INV_DATE at index 1 is
                // passed as "Trans Date". Both arrays must keep the same length and order.
                arrayDate = new string[6] { "TRANS_DATE", "INV_DATE", "APP_DATE", "DN_DATE", "CN_DATE","ARR_DATE" };
                arrayLabel = new string[6] { "Trans Date", "Trans Date", "Voucher Date", "Date", "Date", "Voucher Date" };

                // intIndex tracks the position in arrayDate so the matching arrayLabel entry can
                // be picked; it is only advanced when the loop does not break.
                int intIndex = 0;
                foreach (string stringDateName in arrayDate)
                {
                    // This rule check does not depend on the column, so when there are no rules or
                    // REFERENCE_7 in the first row of table t2 is "N", every pass yields true. If
                    // table t2 is absent or has no rows, the lookup throws and the catch returns
                    // false.
                    if (objDatasetAllRules == null || (objDatasetAllRules.Tables != null && objDatasetAllRules.Tables["t2"].Rows[0]["REFERENCE_7"].ToString() == "N"))
                    {
                        boolReturn = true;
                    }
                    else if (objDatasetTosave == null || objDatasetTosave.Tables == null || objDatasetTosave.Tables[0].Rows.Count == 0 || objDatasetTosave.Tables[0].Rows[0]["DML_INDICATOR"].ToString() == "I" || objDatasetTosave.Tables[0].Rows[0]["DML_INDICATOR"].ToString() == "DEFAULT" || objDatasetTosave.Tables[0].Columns.Contains(stringDateName) == false || objDatasetTosave.Tables[0].Rows[0][stringDateName].ToString() == null || objDatasetTosave.Tables[0].Rows[0][stringDateName].ToString() == "" || ValidateAccountsPeriod(Convert.ToDateTime(objDatasetTosave.Tables[0].Rows[0][stringDateName]), boolMessage, arrayLabel[intIndex]) == false)
                    {
                        // Reached when there is nothing to save, DML_INDICATOR is "I" or
                        // "DEFAULT", the column is absent or empty, or ValidateAccountsPeriod
                        // returns false. The conditions short-circuit left to right, so
                        // Convert.ToDateTime and ValidateAccountsPeriod only run for a column that
                        // exists and holds a non-empty value.
                        boolReturn = true;
                    }
                    else
                    {
                        // Only when ValidateAccountsPeriod returns true for a date does the method
                        // return false, and the remaining columns are skipped. Example: with only
                        // INV_DATE filled, TRANS_DATE is absent or empty and gives true, then
                        // INV_DATE gives false and the loop stops before APP_DATE.
                        boolReturn = false;
                        break;
                    }
                    intIndex += 1;
                }
                // Without a break the last pass decides, and every branch other than the break
                // sets true.
                return boolReturn;
            }
            catch (Exception inEx)
            {
                // Any failure, including a date value that Convert.ToDateTime cannot convert, is
                // shown to the user and the method returns false.
                ShowException(inEx);
                inEx = null;
                return false;
            }
        }

        /// <summary>
        /// This method is used to control the button action related to Post and Unpost operations in Grid-Form
        /// </summary>
        public static void PostingStatusValidation(DataGrid objDataGridLevel1, GsButton objButtonConfirm, GsButton objButtonUnConfirm)
        {
            try
            {
                // Confirm is always disabled here. Every caller in this file reaches this method
                // for a header whose status is not OPEN, so only Unconfirm can be offered.
                objButtonConfirm.IsEnabled = false;
                // Unconfirm is allowed only while POSTED is "N" and boolConfirm is set. A missing
                // or non-DataRowView selection makes this line throw, which the catch reports,
                // leaving Confirm already disabled.
                if (((DataRowView)objDataGridLevel1.SelectedItem).Row["POSTED"].ToString() == "N" && boolConfirm == true)
                {
                    objButtonUnConfirm.IsEnabled = true;
                }
                else
                {
                    objButtonUnConfirm.IsEnabled = false;
                }
            }
            catch (Exception inEx)
            {
                // Errors are shown, not rethrown, so the caller continues with whatever button
                // state was reached.
                ShowException(inEx);
                inEx = null;
            }
        }

        /// <summary>
        /// This method is used to control the button action related to Send and Confirm operations in Drilldown-Form
        /// </summary>
        public static void VerifySendConfirmInventary(object objSender, GsButton[] objButtonConfirm, GsButton[] objButtonSend)
        {
            try
            {
                // Buttons are only recomputed when no sender is given or the sender is the grid
                // named datagridLevel1; selection changes in other grids leave them alone. A
                // sender that is not a DataGrid makes the cast throw, and the catch then skips
                // TransactionStatusControl.
                if ((objSender == null) || (((DataGrid)objSender).Name == "datagridLevel1"))
                {
                    if (objButtonSend != null)
                    {
                        // Send buttons simply mirror boolSend, and every button in the array gets
                        // the same state.
                        if (boolSend == true)
                        {
                            foreach (GsButton objButton in objButtonSend)
                            {
                                objButton.IsEnabled = true;
                            }
                        }
                        else
                        {
                            foreach (GsButton objButton in objButtonSend)
                            {
                                objButton.IsEnabled = false;
                            }
                        }
                    }
                    // Confirm buttons mirror boolConfirm in the same way; a null array leaves that
                    // group untouched.
                    if (objButtonConfirm != null)
                    {
                        if (boolConfirm == true)
                        {
                            foreach (GsButton objButton in objButtonConfirm)
                            {
                                objButton.IsEnabled = true;
                            }
                        }
                        else
                        {
                            foreach (GsButton objButton in objButtonConfirm)
                            {
                                objButton.IsEnabled = false;
                            }
                        }
                    }
                }
                // Runs after the flags are applied, and also for DataGrid senders that skipped the
                // block above.
                TransactionStatusControl();
            }
            catch (Exception inEx)
            {
                ShowException(inEx);
                inEx = null;
            }
        }

        /// <summary>
        /// This method is used to control the button action related to Confirm and Unconfirm operations in Drilldown-Form
        /// </summary>
        public static void VerifyAccountsApprove(DataGrid objDataGridLevel1, DataGrid objDataGridLevel2, GsButton objButtonConfirm, GsButton objButtonUnConfirm)
        {
            try
            {
                // With nothing in objDatasetTosave, the buttons are left exactly as they were.
                if (objDatasetTosave != null)
                {
                    // ProcessStatusControl runs first on every call that has a dataset, even when
                    // no row is selected.
                    ProcessStatusControl("STATUS", "OPEN", "UNCONFIRM");
                    if (objDataGridLevel1.SelectedItem is DataRowView && objDataGridLevel2.SelectedItem is DataRowView)
                    {
                        // This is the editable case: the header is still OPEN, or the selected
                        // detail line has RowState Added. It decides both buttons and returns, so
                        // the posting checks below never run for it.
                        if (((DataRowView)objDataGridLevel1.SelectedItem).Row["STATUS"].ToString() == "OPEN" || ((DataRowView)objDataGridLevel2.SelectedItem).Row.RowState == DataRowState.Added)
                        {
                            objButtonUnConfirm.IsEnabled = false;
                            // The quantity test scans the whole level-2 table, not just the
                            // selected line. One line with QTY above zero, together with
                            // boolConfirm, is enough to enable Confirm.
                            if (objDataGridLevel2.SelectedItem is DataRowView && ((DataRowView)objDataGridLevel2.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0 && boolConfirm == true)
                            {
                                objButtonConfirm.IsEnabled = true;
                            }
                            else
                            {
                                objButtonConfirm.IsEnabled = false;
                            }
                            return;
                        }
                    }
                   
                    // Reached when the editable case did not apply. Only a non-OPEN header with
                    // both grids selected goes to PostingStatusValidation; a missing selection in
                    // either grid disables both buttons.
                    if (objDataGridLevel1.SelectedItem is DataRowView && objDataGridLevel2.SelectedItem is DataRowView && ((DataRowView)objDataGridLevel1.SelectedItem).Row["STATUS"].ToString() != "OPEN")
                    {
                        PostingStatusValidation(objDataGridLevel1, objButtonConfirm, objButtonUnConfirm);
                    }
                    else
                    {
                        objButtonConfirm.IsEnabled = false;
                        objButtonUnConfirm.IsEnabled = false;
                    }
                }
            }
            catch (ArgumentNullException inEx)
            {
                // ArgumentNullException is handled exactly like any other exception.
                ShowException(inEx);
                inEx = null;
            }
            catch (Exception inEx)
            {
                ShowException(inEx);
                inEx = null;
            }
        }

        /// <summary>
        /// This method is used to control the button action related to Unpost operation in Drilldown-Form
        /// </summary>
        public static void VerifyUnPosting(object objSender, GsButton objButtonUnConfirm, GsButton objButtonUnPost)
        {
            try
            {
                // As in VerifySendConfirmInventary, only a null sender or the datagridLevel1 grid
                // triggers an update.
                if ((objSender == null) || (((DataGrid)objSender).Name == "datagridLevel1"))
                {
                    if (boolConfirm == true)
                    {
                        // With the confirm right, UnPost is always offered, but Unconfirm is
                        // withheld when the rules row sets REAL_TIME_FLAG to "Y". With no rules
                        // row, Unconfirm is enabled.
                        if (objDataRowRules != null && objDataRowRules["REAL_TIME_FLAG"].ToString() == "Y")
                        {
                            objButtonUnConfirm.IsEnabled = false;
                        }
                        else
                        {
                            objButtonUnConfirm.IsEnabled = true;
                        }
                        objButtonUnPost.IsEnabled = true;
                    }
                    else
                    {
                        // Without boolConfirm, both buttons are disabled regardless of the rules
                        // row.
                        objButtonUnConfirm.IsEnabled = false;
                        objButtonUnPost.IsEnabled = false;
                    }
                }
            }
            catch (Exception inEx)
            {
                ShowException(inEx);
                inEx = null;
            }
        }

        /// <summary>
        /// This method is used to control the button action related to Accounts Receivable Receipts - Confirm and Unconfirm operations in Drilldown-Form
        /// </summary>
        public static void VerifyARReceiptApprove(DataGrid objDataGridLevel1, DataGrid objDataGridLevel2, DataGrid objDataGridLevel3, GsButton objButtonConfirm, GsButton objButtonUnConfirm)
        {
            try
            {
                if (objDatasetTosave != null)
                {
                    // Unlike the STATUS-based methods, ProcessStatusControl is given only
                    // PROCESS_STATUS and OPEN here.
                    ProcessStatusControl("PROCESS_STATUS", "OPEN");

                    // The editable case needs a selection in all three grids; otherwise control
                    // falls through to the posting checks.
                    if (objDataGridLevel1.SelectedItem is DataRowView && objDataGridLevel2.SelectedItem is DataRowView && objDataGridLevel3.SelectedItem is DataRowView)
                    {
                        if (((DataRowView)objDataGridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "OPEN" || ((DataRowView)objDataGridLevel2.SelectedItem).Row.RowState == DataRowState.Added)
                        {
                            objButtonUnConfirm.IsEnabled = false;
                            double douReceiptAmt;
                            double douTotalAmount;
                            double douAmountTotal;
                            // Confirm requires the header's RECEIPT_AMT, AMOUNT_TOTAL and
                            // TOTAL_AMOUNT to parse and match exactly, plus boolConfirm. Example:
                            // 500, 500 and 500 enable it; 500, 500 and 499.99 do not. A DBNull
                            // value becomes an empty string, TryParse fails and Confirm stays off.
                            if (objDataGridLevel2.SelectedItem is DataRowView && double.TryParse(((DataRowView)objDataGridLevel1.SelectedItem).Row["RECEIPT_AMT"].ToString(), out douReceiptAmt) && double.TryParse(((DataRowView)objDataGridLevel1.SelectedItem).Row["AMOUNT_TOTAL"].ToString(), out douAmountTotal) && double.TryParse(((DataRowView)objDataGridLevel1.SelectedItem).Row["TOTAL_AMOUNT"].ToString(), out douTotalAmount) && douReceiptAmt == douAmountTotal && douReceiptAmt == douTotalAmount && boolConfirm == true)
                            {
                                objButtonConfirm.IsEnabled = true;
                            }
                            else
                            {
                                objButtonConfirm.IsEnabled = false;
                            }
                            return;
                        }
                    }
                    
                    // Only the level-1 selection is needed here, so a header whose PROCESS_STATUS
                    // is anything but OPEN reaches PostingStatusValidation even when the detail
                    // grids have no selection.
                    if (objDataGridLevel1.SelectedItem is DataRowView && ((DataRowView)objDataGridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "OPEN")
                    {
                        PostingStatusValidation(objDataGridLevel1, objButtonConfirm, objButtonUnConfirm);
                    }
                    else
                    {
                        objButtonConfirm.IsEnabled = false;
                        objButtonUnConfirm.IsEnabled = false;
                    }
                }
            }
            catch (ArgumentNullException inEx)
            {
                ShowException(inEx);
                inEx = null;
            }
            catch (Exception inEx)
            {
                ShowException(inEx);
                inEx = null;
            }
        }

        /// <summary>
        /// This method is used to control the button action related to Accounts Receivable Opening - Post and Unpost operations in Drilldown-Form
        /// </summary>
        public static void VerifyAROpeningApprove(DataGrid objDataGridLevel1, DataGrid objDataGridLevel2, GsButton objButtonPosting, GsButton objButtonUnPosting)
        {
            try
            {
                if (objDatasetTosave != null)
                {
                    // Here ProcessStatusControl is given the POSTED column with the value N.
                    ProcessStatusControl("POSTED", "N");
                    // Posting requires both grids selected, boolSend set (not boolConfirm) and no
                    // line in the level-2 table whose TRAN_AMOUNT equals zero. Example: lines of
                    // 100, 0 and 50 give one match, so both buttons are disabled.
                    if (objDataGridLevel1.SelectedItem is DataRowView && objDataGridLevel2.SelectedItem is DataRowView && ((DataRowView)objDataGridLevel2.SelectedItem).Row.Table.Select("TRAN_AMOUNT = '0'").Length <= 0 && boolSend == true)
                    {
                        objButtonPosting.IsEnabled = true;
                        // Once POSTED is "Y", Posting is switched back off and only UnPosting is
                        // offered; otherwise UnPosting stays off.
                        if (((DataRowView)objDataGridLevel1.SelectedItem).Row["POSTED"].ToString() == "Y")
                        {
                            objButtonPosting.IsEnabled = false;
                            objButtonUnPosting.IsEnabled = true;
                        }
                        else
                        {
                            objButtonUnPosting.IsEnabled = false;
                        }
                    }
                    else
                    {
                        objButtonPosting.IsEnabled = false;
                        objButtonUnPosting.IsEnabled = false;
                    }
                }
            }
            catch (ArgumentNullException inEx)
            {
                ShowException(inEx);
                inEx = null;
            }
            catch (Exception inEx)
            {
                ShowException(inEx);
                inEx = null;
            }
        }

        /// <summary>
        /// This method is used to control the button action related to Accounts Receivable Receipt Adjustment - Confirm and Unconfirm operations in Drilldown-Form
        /// </summary>
        public static void VerifyARReceiptAdjustmentApprove(DataGrid objDataGridLevel1, DataGrid objDataGridLevel2, DataGrid objDataGridLevel3, GsButton objButtonConfirm, GsButton objButtonUnConfirm)
        {
            try
            {
                if (objDatasetTosave != null)
                {
                    // Status is read from REFERENCE_5 throughout this method.
                    ProcessStatusControl("REFERENCE_5", "OPEN");
                    // Level 2 is not consulted. The editable case needs selections in levels 1 and
                    // 3, and a new row is detected on level 3.
                    if (objDataGridLevel1.SelectedItem is DataRowView && objDataGridLevel3.SelectedItem is DataRowView)
                    {
                        if (((DataRowView)objDataGridLevel1.SelectedItem).Row["REFERENCE_5"].ToString() == "OPEN" || ((DataRowView)objDataGridLevel3.SelectedItem).Row.RowState == DataRowState.Added)
                        {
                            objButtonUnConfirm.IsEnabled = false;
                            // The non-zero test runs over every row of the level-1 table. At least
                            // one AR_ADJUST_AMT above or below zero is required before the
                            // selected row is compared.
                            if (objDataGridLevel3.SelectedItem is DataRowView && (((DataRowView)objDataGridLevel1.SelectedItem).Row.Table.Select("AR_ADJUST_AMT > '0'").Length > 0 || ((DataRowView)objDataGridLevel1.SelectedItem).Row.Table.Select("AR_ADJUST_AMT < '0'").Length > 0))
                            {
                                double douAdjustAmt;
                                double douLocalAmountTotal;
                                // Confirm then needs the selected header's AR_ADJUST_AMT to equal
                                // its LOCAL_AMOUNT_TOTAL, plus boolConfirm. Example: -150 and -150
                                // enable it; -150 and 150 do not.
                                if (double.TryParse(((DataRowView)objDataGridLevel1.SelectedItem).Row["AR_ADJUST_AMT"].ToString(), out douAdjustAmt) && double.TryParse(((DataRowView)objDataGridLevel1.SelectedItem).Row["LOCAL_AMOUNT_TOTAL"].ToString(), out douLocalAmountTotal) && douAdjustAmt == douLocalAmountTotal && boolConfirm == true)
                                {
                                    objButtonConfirm.IsEnabled = true;
                                }
                                else
                                {
                                    objButtonConfirm.IsEnabled = false;
                                }
                            }
                            else
                            {
                                objButtonConfirm.IsEnabled = false;
                            }
                            return;
                        }
                    }
                   
                    // Any REFERENCE_5 other than OPEN goes to PostingStatusValidation, which needs
                    // only the level-1 selection.
                    if (objDataGridLevel1.SelectedItem is DataRowView && ((DataRowView)objDataGridLevel1.SelectedItem).Row["REFERENCE_5"].ToString() != "OPEN")
                    {
                        PostingStatusValidation(objDataGridLevel1, objButtonConfirm, objButtonUnConfirm);
                    }
                    else
                    {
                        objButtonConfirm.IsEnabled = false;
                        objButtonUnConfirm.IsEnabled = false;
                    }
                }
            }
            catch (ArgumentNullException inEx)
            {
                ShowException(inEx);
                inEx = null;
            }
            catch (Exception inEx)
            {
                ShowException(inEx);
                inEx = null;
            }
        }

        /// <summary>
        /// This method is used to control the button action related to Accounts Payable Opening - Post and Unpost operations in Drilldown-Form
        /// </summary>
        public static void VerifyAPOpeningApprove(DataGrid objDataGridLevel1, DataGrid objDataGridLevel2, GsButton objButtonPosting, GsButton objButtonUnPosting)
        {
            try
            {
                if (objDatasetTosave != null)
                {
                    // This method uses the same rule as VerifyAROpeningApprove: status control on
                    // POSTED/N, a boolSend gate, and no zero TRAN_AMOUNT line in the level-2
                    // table.
                    ProcessStatusControl("POSTED", "N");
                    if (objDataGridLevel1.SelectedItem is DataRowView && objDataGridLevel2.SelectedItem is DataRowView && ((DataRowView)objDataGridLevel2.SelectedItem).Row.Table.Select("TRAN_AMOUNT = '0'").Length <= 0 && boolSend == true)
                    {
                        objButtonPosting.IsEnabled = true;
                        // A posted header offers only UnPosting.
                        if (((DataRowView)objDataGridLevel1.SelectedItem).Row["POSTED"].ToString() == "Y")
                        {
                            objButtonPosting.IsEnabled = false;
                            objButtonUnPosting.IsEnabled = true;
                        }
                        else
                        {
                            objButtonUnPosting.IsEnabled = false;
                        }
                    }
                    else
                    {
                        objButtonPosting.IsEnabled = false;
                        objButtonUnPosting.IsEnabled = false;
                    }
                }
            }
            catch (ArgumentNullException inEx)
            {
                ShowException(inEx);
                inEx = null;
            }
            catch (Exception inEx)
            {
                ShowException(inEx);
                inEx = null;
            }
        }

        /// <summary>
        /// This method is used to control the button action related to Accounts Payable Invoice - Confirm and Unconfirm operations in Drilldown-Form
        /// </summary>
        public static void VerifyAPInvoiceApprove(DataGrid objDataGridLevel1, DataGrid objDataGridLevel2, GsButton objButtonConfirm, GsButton objButtonUnConfirm, Grid objGridHold, Grid objGridRelease)
        {
            try
            {
                if (objDatasetTosave != null)
                {
                    // boolStatusSet takes the place of the early return used by the sibling
                    // methods, so the hold/release panel toggle at the end runs on every call that
                    // gets this far.
                    bool boolStatusSet = false;
                    ProcessStatusControl("STATUS", "OPEN", "UNCONFIRM");
                    if (objDataGridLevel1.SelectedItem is DataRowView && objDataGridLevel2.SelectedItem is DataRowView)
                    {
                        if (((DataRowView)objDataGridLevel1.SelectedItem).Row["STATUS"].ToString() == "OPEN" || ((DataRowView)objDataGridLevel2.SelectedItem).Row.RowState == DataRowState.Added)
                        {
                            // As in VerifyAccountsApprove, one level-2 line with QTY above zero is
                            // enough. boolConfirm then decides Confirm, while Unconfirm is always
                            // off in the editable case.
                            if (objDataGridLevel2.SelectedItem is DataRowView && ((DataRowView)objDataGridLevel2.SelectedItem).Row.Table.Select("QTY > '0'").Length > 0)
                            {
                                if (boolConfirm == true)
                                {
                                    objButtonConfirm.IsEnabled = true;
                                }
                                else
                                {
                                    objButtonConfirm.IsEnabled = false;
                                }
                                objButtonUnConfirm.IsEnabled = false;
                            }
                            else
                            {
                                objButtonConfirm.IsEnabled = false;
                                objButtonUnConfirm.IsEnabled = false;
                            }
                            // Marks the buttons as decided so that the posting fallback is
                            // skipped.
                            boolStatusSet = true;
                        }
                    }

                    if (boolStatusSet == false)
                    {
                        // The fallback matches VerifyAccountsApprove: a non-OPEN header with both
                        // grids selected defers to PostingStatusValidation, and anything else
                        // disables both buttons.
                        if (objDataGridLevel1.SelectedItem is DataRowView && objDataGridLevel2.SelectedItem is DataRowView && ((DataRowView)objDataGridLevel1.SelectedItem).Row["STATUS"].ToString() != "OPEN")
                        {
                            PostingStatusValidation(objDataGridLevel1, objButtonConfirm, objButtonUnConfirm);
                        }
                        else
                        {
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnConfirm.IsEnabled = false;
                        }
                    }

                    // A header with REFERENCE_TYPE "HOLD PAYMENT" shows the release panel and
                    // hides the hold panel. Every other row, or no selection, shows hold and hides
                    // release. An exception earlier in the method skips this toggle.
                    if (objDataGridLevel1.SelectedItem is DataRowView && ((DataRowView)objDataGridLevel1.SelectedItem).Row["REFERENCE_TYPE"].ToString() == "HOLD PAYMENT")
                    {
                        objGridHold.Visibility = Visibility.Collapsed;
                        objGridRelease.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        objGridHold.Visibility = Visibility.Visible;
                        objGridRelease.Visibility = Visibility.Collapsed;
                    }
                }
            }
            catch (ArgumentNullException inEx)
            {
                ShowException(inEx);
                inEx = null;
            }
            catch (Exception inEx)
            {
                ShowException(inEx);
                inEx = null;
            }
        }

        /// <summary>
        /// This method is used to control the button action related to Accounts Payable Payment - Confirm and Unconfirm operations in Drilldown-Form
        /// </summary>
        public static void VerifyAPPaymentApprove(DataGrid objDataGridLevel1, DataGrid objDataGridLevel2, DataGrid objDataGridLevel3, GsButton objButtonConfirm, GsButton objButtonUnConfirm)
        {
            try
            {
                if (objDatasetTosave != null)
                {
                    // Status control gets PROCESS_STATUS with OPEN and UNCONFIRM.
                    ProcessStatusControl("PROCESS_STATUS", "OPEN", "UNCONFIRM");
                    if (objDataGridLevel1.SelectedItem is DataRowView && objDataGridLevel2.SelectedItem is DataRowView && objDataGridLevel3.SelectedItem is DataRowView)
                    {
                        if (((DataRowView)objDataGridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "OPEN" || ((DataRowView)objDataGridLevel2.SelectedItem).Row.RowState == DataRowState.Added)
                        {
                            double douPaymentAmt; double douAmountTotal; double douTotalAmount;
                            // The header's PAYMENT_AMT, AMOUNT_TOTAL and TOTAL_AMOUNT must all
                            // parse and be equal. For example, 1200, 1200 and 1200 pass, while an
                            // empty TOTAL_AMOUNT fails the parse and disables both buttons.
                            if (objDataGridLevel2.SelectedItem is DataRowView && double.TryParse(((DataRowView)objDataGridLevel1.SelectedItem).Row["PAYMENT_AMT"].ToString(), out douPaymentAmt) && double.TryParse(((DataRowView)objDataGridLevel1.SelectedItem).Row["AMOUNT_TOTAL"].ToString(), out douAmountTotal) && double.TryParse(((DataRowView)objDataGridLevel1.SelectedItem).Row["TOTAL_AMOUNT"].ToString(), out douTotalAmount) && douPaymentAmt == douAmountTotal && douPaymentAmt == douTotalAmount)
                            {
                                // Even with balanced amounts, Confirm also needs boolConfirm and a
                                // selected level-2 row whose DML_INDICATOR is not "I".
                                if (boolConfirm == true && (objDataGridLevel2.SelectedItem as DataRowView).Row["DML_INDICATOR"].ToString() != "I")
                                {
                                    objButtonConfirm.IsEnabled = true;
                                }
                                else
                                {
                                    objButtonConfirm.IsEnabled = false;
                                }
                                objButtonUnConfirm.IsEnabled = false;
                            }
                            else
                            {
                                objButtonConfirm.IsEnabled = false;
                                objButtonUnConfirm.IsEnabled = false;
                            }
                            return;
                        }
                    }
                    
                    // Unlike the STATUS-based methods, this fallback does not call
                    // PostingStatusValidation. Only a header whose PROCESS_STATUS is exactly
                    // CONFIRMED can offer Unconfirm; any other non-OPEN value disables both
                    // buttons.
                    if (objDataGridLevel1.SelectedItem is DataRowView && ((DataRowView)objDataGridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CONFIRMED")
                    {
                        objButtonConfirm.IsEnabled = false;
                        // Unconfirm follows the same test as PostingStatusValidation: POSTED is
                        // "N" and boolConfirm is set.
                        if (((DataRowView)objDataGridLevel1.SelectedItem).Row["POSTED"].ToString() == "N" && boolConfirm == true)
                        {
                            objButtonUnConfirm.IsEnabled = true;
                        }
                        else
                        {
                            objButtonUnConfirm.IsEnabled = false;
                        }
                    }
                    else
                    {
                        objButtonConfirm.IsEnabled = false;
                        objButtonUnConfirm.IsEnabled = false;
                    }
                }
            }
            catch (ArgumentNullException inEx)
            {
                ShowException(inEx);
                inEx = null;
            }
            catch (Exception inEx)
            {
                ShowException(inEx);
                inEx = null;
            }
        }

        /// <summary>
        /// This method is used to control the button action related to Accounts Payable Payment - Confirm, Unconfirm and Reverse operations in Drilldown-Form
        /// </summary>
        public static void VerifyAPPaymentApproveR1V6(DataGrid objDataGridLevel1, DataGrid objDataGridLevel2, DataGrid objDataGridLevel3, GsButton objButtonConfirm, GsButton objButtonUnConfirm, GsButton objButtonReverse)
        {
            try
            {
                if (objDatasetTosave != null)
                {
                    // This method runs the same checks as VerifyAPPaymentApprove, with a third
                    // Reverse button that is never enabled in the editable case.
                    ProcessStatusControl("PROCESS_STATUS", "OPEN", "UNCONFIRM");
                    if (objDataGridLevel1.SelectedItem is DataRowView && objDataGridLevel2.SelectedItem is DataRowView && objDataGridLevel3.SelectedItem is DataRowView)
                    {
                        if (((DataRowView)objDataGridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "OPEN" || ((DataRowView)objDataGridLevel2.SelectedItem).Row.RowState == DataRowState.Added)
                        {
                            double douPaymentAmt; double douAmountTotal; double douTotalAmount;
                            if (objDataGridLevel2.SelectedItem is DataRowView && double.TryParse(((DataRowView)objDataGridLevel1.SelectedItem).Row["PAYMENT_AMT"].ToString(), out douPaymentAmt) && double.TryParse(((DataRowView)objDataGridLevel1.SelectedItem).Row["AMOUNT_TOTAL"].ToString(), out douAmountTotal) && double.TryParse(((DataRowView)objDataGridLevel1.SelectedItem).Row["TOTAL_AMOUNT"].ToString(), out douTotalAmount) && douPaymentAmt == douAmountTotal && douPaymentAmt == douTotalAmount)
                            {
                                if (boolConfirm == true && (objDataGridLevel2.SelectedItem as DataRowView).Row["DML_INDICATOR"].ToString() != "I")
                                {
                                    objButtonConfirm.IsEnabled = true;
                                }
                                else
                                {
                                    objButtonConfirm.IsEnabled = false;
                                }
                                objButtonUnConfirm.IsEnabled = false;
                                // Reverse stays off while the payment can still be confirmed.
                                objButtonReverse.IsEnabled = false;
                            }
                            else
                            {
                                objButtonConfirm.IsEnabled = false;
                                objButtonUnConfirm.IsEnabled = false;
                                objButtonReverse.IsEnabled = false;
                            }
                            return;
                        }
                    }

                    if (objDataGridLevel1.SelectedItem is DataRowView && ((DataRowView)objDataGridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CONFIRMED")
                    {
                        objButtonConfirm.IsEnabled = false;
                        // Reverse is enabled for every CONFIRMED header, posted or not and
                        // whatever boolConfirm holds, while Unconfirm still needs POSTED "N" and
                        // boolConfirm.
                        objButtonReverse.IsEnabled = true;
                        if (((DataRowView)objDataGridLevel1.SelectedItem).Row["POSTED"].ToString() == "N" && boolConfirm == true)
                        {
                            objButtonUnConfirm.IsEnabled = true;
                        }
                        else
                        {
                            objButtonUnConfirm.IsEnabled = false;
                        }
                    }
                    else
                    {
                        // Any other status, or no level-1 selection, disables all three buttons.
                        objButtonConfirm.IsEnabled = false;
                        objButtonUnConfirm.IsEnabled = false;
                        objButtonReverse.IsEnabled = false;
                    }
                }
            }
            catch (ArgumentNullException inEx)
            {
                ShowException(inEx);
                inEx = null;
            }
            catch (Exception inEx)
            {
                ShowException(inEx);
                inEx = null;
            }
        }

        /// <summary>
        /// This method is used to control the button action related to Accounts Payable Payment Adjustment - Confirm and Unconfirm operations in Drilldown-Form
        /// </summary>
        public static void VerifyAPPaymentAdjustmentApprove(DataGrid objDataGridLevel1, DataGrid objDataGridLevel2, DataGrid objDataGridLevel3, GsButton objButtonConfirm, GsButton objButtonUnConfirm)
        {
            try
            {
                if (objDatasetTosave != null)
                {
                    // As in VerifyARReceiptAdjustmentApprove, status is read from REFERENCE_5, but
                    // the amounts use AP_ADJUST_AMT instead of AR_ADJUST_AMT.
                    ProcessStatusControl("REFERENCE_5", "OPEN");
                    if (objDataGridLevel1.SelectedItem is DataRowView && objDataGridLevel3.SelectedItem is DataRowView)
                    {
                        if (((DataRowView)objDataGridLevel1.SelectedItem).Row["REFERENCE_5"].ToString() == "OPEN" || ((DataRowView)objDataGridLevel3.SelectedItem).Row.RowState == DataRowState.Added)
                        {
                            // At least one non-zero AP_ADJUST_AMT anywhere in the level-1 table is
                            // required before the selected row's amounts are compared.
                            if (objDataGridLevel3.SelectedItem is DataRowView && (((DataRowView)objDataGridLevel1.SelectedItem).Row.Table.Select("AP_ADJUST_AMT > '0'").Length > 0 || ((DataRowView)objDataGridLevel1.SelectedItem).Row.Table.Select("AP_ADJUST_AMT < '0'").Length > 0))
                            {
                                double douAdjustAmt; double douLocalAmountTotal;
                                // Balanced means AP_ADJUST_AMT equals LOCAL_AMOUNT_TOTAL on the
                                // selected header. boolConfirm is checked separately, so an
                                // unbalanced row disables Confirm even for a user who holds the
                                // right.
                                if (double.TryParse(((DataRowView)objDataGridLevel1.SelectedItem).Row["AP_ADJUST_AMT"].ToString(), out douAdjustAmt) && double.TryParse(((DataRowView)objDataGridLevel1.SelectedItem).Row["LOCAL_AMOUNT_TOTAL"].ToString(), out douLocalAmountTotal) && douAdjustAmt == douLocalAmountTotal)
                                {
                                    if (boolConfirm == true)
                                    {
                                        objButtonConfirm.IsEnabled = true;
                                    }
                                    else
                                    {
                                        objButtonConfirm.IsEnabled = false;
                                    }
                                    objButtonUnConfirm.IsEnabled = false;
                                }
                                else
                                {
                                    objButtonConfirm.IsEnabled = false;
                                    objButtonUnConfirm.IsEnabled = false;
                                }
                            }
                            else
                            {
                                objButtonConfirm.IsEnabled = false;
                                objButtonUnConfirm.IsEnabled = false;
                            }
                            return;
                        }
                    }

                    // Unlike the AR adjustment, this fallback requires REFERENCE_5 to be exactly
                    // CONFIRMED instead of calling PostingStatusValidation.
                    if (objDataGridLevel1.SelectedItem is DataRowView && ((DataRowView)objDataGridLevel1.SelectedItem).Row["REFERENCE_5"].ToString() == "CONFIRMED")
                    {
                        objButtonConfirm.IsEnabled = false;
                        if (((DataRowView)objDataGridLevel1.SelectedItem).Row["POSTED"].ToString() == "N" && boolConfirm == true)
                        {
                            objButtonUnConfirm.IsEnabled = true;
                        }
                        else
                        {
                            objButtonUnConfirm.IsEnabled = false;
                        }
                    }
                    else
                    {
                        objButtonConfirm.IsEnabled = false;
                        objButtonUnConfirm.IsEnabled = false;
                    }
                }
            }
            catch (ArgumentNullException inEx)
            {
                ShowException(inEx);
                inEx = null;
            }
            catch (Exception inEx)
            {
                ShowException(inEx);
                inEx = null;
            }
        }

        /// <summary>
        /// This method is used to control the button action related to General Ledger Receipts - Confirm and Unconfirm operations in Drilldown-Form
        /// </summary>
        public static void VerifyGLReceiptsApprove(DataGrid objDataGridLevel1, DataGrid objDataGridLevel2, DataGrid objDataGridLevel3, GsButton objButtonConfirm, GsButton objButtonUnConfirm)
        {
            try
            {
                if (objDatasetTosave != null)
                {
                    // Status control and the three-grid editable case follow the AP payment
                    // pattern.
                    ProcessStatusControl("PROCESS_STATUS", "OPEN", "UNCONFIRM");
                    if (objDataGridLevel1.SelectedItem is DataRowView && objDataGridLevel2.SelectedItem is DataRowView && objDataGridLevel3.SelectedItem is DataRowView)
                    {
                        if (((DataRowView)objDataGridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "OPEN" || ((DataRowView)objDataGridLevel2.SelectedItem).Row.RowState == DataRowState.Added)
                        {
                            double douAmount;
                            double douReceiptAmt;
                            double douLocalAmountTotal;
                            // The amounts come from two levels: AMOUNT and RECEIPT_AMT from the
                            // selected level-1 row, and LOCAL_AMOUNT_TOTAL from the selected
                            // level-3 row. Example: 750, 750 and 750 balance; a level-3 total of
                            // 700 keeps Confirm off.
                            if (double.TryParse(((DataRowView)objDataGridLevel1.SelectedItem).Row["AMOUNT"].ToString(), out douAmount) && double.TryParse(((DataRowView)objDataGridLevel1.SelectedItem).Row["RECEIPT_AMT"].ToString(), out douReceiptAmt) && double.TryParse(((DataRowView)objDataGridLevel3.SelectedItem).Row["LOCAL_AMOUNT_TOTAL"].ToString(), out douLocalAmountTotal) && douAmount == douReceiptAmt && douAmount == douLocalAmountTotal)
                            {
                                if (boolConfirm == true)
                                {
                                    objButtonConfirm.IsEnabled = true;
                                }
                                else
                                {
                                    objButtonConfirm.IsEnabled = false;
                                }
                                objButtonUnConfirm.IsEnabled = false;
                            }
                            else
                            {
                                objButtonConfirm.IsEnabled = false;
                                objButtonUnConfirm.IsEnabled = false;
                            }
                            return;
                        }
                    }

                    // This fallback also needs a level-2 selection. Only a CONFIRMED header can
                    // offer Unconfirm, and then only with POSTED "N" and boolConfirm.
                    if (objDataGridLevel1.SelectedItem is DataRowView && objDataGridLevel2.SelectedItem is DataRowView && ((DataRowView)objDataGridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CONFIRMED")
                    {
                        objButtonConfirm.IsEnabled = false;
                        if (((DataRowView)objDataGridLevel1.SelectedItem).Row["POSTED"].ToString() == "N" && boolConfirm == true)
                        {
                            objButtonUnConfirm.IsEnabled = true;
                        }
                        else
                        {
                            objButtonUnConfirm.IsEnabled = false;
                        }
                    }
                    else
                    {
                        objButtonConfirm.IsEnabled = false;
                        objButtonUnConfirm.IsEnabled = false;
                    }
                }
            }
            catch (ArgumentNullException inEx)
            {
                ShowException(inEx);
                inEx = null;
            }
            catch (Exception inEx)
            {
                ShowException(inEx);
                inEx = null;
            }
        }

        #endregion
    }
}
