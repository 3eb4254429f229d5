/*
 * Sets the enabled state of confirm, unconfirm and posting buttons from the status and amount
 * columns of the rows selected in master–detail grids, and checks required columns before a save.
 * Each Verify method does nothing while the class-level objDatasetTosave is null, and reads the
 * class-level flags boolConfirm or boolSend as a final gate on enabling. In the open path, a
 * method sets the buttons and returns early, so the status checks below it apply only when that
 * path is not taken. The empty checks move grid selection and the collection view to the row being
 * tested, and show one message for the first empty field they find. Every exception is passed to
 * ShowException and swallowed, and the return value reports the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using Evtaren.UserControls;
using System.Windows.Data;

namespace Evtaren.G8FAS.ClientLibrary
{
    public partial class CommonFunctions
    {
        /// <summary>
        /// Chooses Confirm and UnConfirm states for a three-grid screen. The header row comes from
        /// level 1, the detail row from level 2 and a totals row from level 3. Confirm is enabled
        /// only when the three amounts match exactly and boolConfirm is true. When the header is
        /// not open, the decision goes to PostingStatusValidation.
        /// </summary>
        public static void VerifyGLPaymentsApprove(DataGrid objDataGridLevel1, DataGrid objDataGridLevel2, DataGrid objDataGridLevel3, GsButton objButtonConfirm, GsButton objButtonUnConfirm)
        {
            try
            {
                // With no dataset, neither button is touched, so both keep whatever state they had
                // before.
                if (objDatasetTosave != null)
                {
                    // This call runs on every call with a dataset, before any button is set,
                    // whichever branch follows.
                    ProcessStatusControl("PROCESS_STATUS", "OPEN", "UNCONFIRM");
                    // All three grids must have a real data row selected. Anything else, such as
                    // no selection or a non-row item, skips the open path and falls to the status
                    // check below.
                    if (objDataGridLevel1.SelectedItem is DataRowView && objDataGridLevel2.SelectedItem is DataRowView && objDataGridLevel3.SelectedItem is DataRowView)
                    {
                        // The open path is taken when the header status is exactly "OPEN", or when
                        // the selected detail row is still Added (not yet saved) whatever the
                        // header status is.
                        if ((((DataRowView)objDataGridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "OPEN") ||
                            (((DataRowView)objDataGridLevel2.SelectedItem).Row.RowState == DataRowState.Added))
                        {

                             

                            // While the header is open or the detail row is new, UnConfirm is
                            // always off.
                            objButtonUnConfirm.IsEnabled = false;
                          
                            double amt = 0; double payamt = 0; double syspayment = 0;
                            // All three values must parse and be exactly equal as doubles. For
                            // example, AMOUNT "1500", PAYMENT_AMT "1500" and LOCAL_AMOUNT_TOTAL
                            // "1500.00" all parse to 1500, so Confirm follows boolConfirm. If
                            // PAYMENT_AMT is empty, TryParse fails and Confirm is disabled.
                            if (double.TryParse(((DataRowView)objDataGridLevel1.SelectedItem).Row["AMOUNT"].ToString(), out amt) && double.TryParse(((DataRowView)objDataGridLevel1.SelectedItem).Row["PAYMENT_AMT"].ToString(), out payamt) && double.TryParse(((DataRowView)objDataGridLevel3.SelectedItem).Row["LOCAL_AMOUNT_TOTAL"].ToString(), out syspayment) && amt == payamt && amt == syspayment && boolConfirm == true)
                            {
                               
                                objButtonConfirm.IsEnabled = true;
                            }
                            else
                            {
                                objButtonConfirm.IsEnabled = false;
                               
                            }
                            // Returning here stops the status check below from overwriting the
                            // buttons just set.
                            return;
                        }
                    }
                    // This is reached when a grid lacks a row selection, or when the header is not
                    // "OPEN" and the detail row is not Added. Any status other than "OPEN",
                    // "CONFIRMED" included, is handed to PostingStatusValidation.
                    if (objDataGridLevel1.SelectedItem is DataRowView && ((DataRowView)objDataGridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "OPEN")
                    {
                        PostingStatusValidation(objDataGridLevel1, objButtonConfirm, objButtonUnConfirm);
                    }
                    else
                    {
                        // The header is open but a detail or totals row is not selected, or there
                        // is no header selection at all, so both buttons are off.
                        objButtonConfirm.IsEnabled = false;
                        objButtonUnConfirm.IsEnabled = false;
                    }
                }
            }
            catch (ArgumentNullException exception)
            {
                // A missing column such as AMOUNT raises ArgumentException and lands here. The
                // error is shown and the buttons keep whatever state was set before the throw.
                ShowException(exception);
                exception = null;
            }
            catch (Exception exception)
            {
                ShowException(exception);
                exception = null;
            }
        }

        /// <summary>
        /// Chooses Confirm and UnConfirm states for a two-grid screen. An open or new voucher can
        /// be confirmed only when its header debit and credit totals are equal. A confirmed voucher
        /// can be unconfirmed only while POSTED is not "Y".
        /// </summary>
        public static void VerifyGLJournalsApprove(DataGrid objDataGridLevel1, DataGrid objDataGridLevel2, GsButton objButtonConfirm, GsButton objButtonUnConfirm)
        {

            try
            {
                if (objDatasetTosave != null)
                {
                    // This call runs before any button decision, whichever branch follows.
                    ProcessStatusControl("PROCESS_STATUS", "OPEN","UNCONFIRM");
                    if (objDataGridLevel1.SelectedItem is DataRowView && objDataGridLevel2.SelectedItem is DataRowView)
                    {
                        if ((((DataRowView)objDataGridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "OPEN") ||
                           (((DataRowView)objDataGridLevel2.SelectedItem).Row.RowState == DataRowState.Added))
                        {
                          
                            double tdbl_dr = 0; double tdbl_cr = 0;
                            // The Select filter only needs some row in the header table to pass
                            // TOTAL_DEBIT_AMT > '0', not necessarily the selected row. After that,
                            // the selected row's debit and credit must parse and be equal. For
                            // example, 2500 and 2500 lets Confirm follow boolConfirm, while 2500
                            // and 2400 turns both buttons off.
                            if (((DataRowView)objDataGridLevel1.SelectedItem).Row.Table.Select("TOTAL_DEBIT_AMT > '0'").Length > 0 && double.TryParse(((DataRowView)objDataGridLevel1.SelectedItem).Row["TOTAL_DEBIT_AMT"].ToString(), out tdbl_dr) && double.TryParse(((DataRowView)objDataGridLevel1.SelectedItem).Row["TOTAL_CREDIT_AMT"].ToString(), out tdbl_cr) && tdbl_dr == tdbl_cr)
                            {
                                if(boolConfirm==true)
                                    objButtonConfirm.IsEnabled = true;
                                else
                                    objButtonConfirm.IsEnabled = false;

                                // In the open path UnConfirm is always off, whether or not the
                                // totals balance.
                                objButtonUnConfirm.IsEnabled = false;
                            }
                            else { 
                                objButtonConfirm.IsEnabled = false;
                                objButtonUnConfirm.IsEnabled = false;
                            }
                            return;
                        }
                    }
                    // Only the exact status "CONFIRMED" reaches the unconfirm logic. Every other
                    // status, or no header selection, turns both buttons off.
                    if (objDataGridLevel1.SelectedItem is DataRowView && ((DataRowView)objDataGridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CONFIRMED")
                    {
                        objButtonConfirm.IsEnabled = false;
                        // A confirmed voucher whose POSTED value is anything but "Y" can be
                        // unconfirmed when boolConfirm is true. A posted one cannot.
                        if (((DataRowView)objDataGridLevel1.SelectedItem).Row["POSTED"].ToString()!="Y"  && boolConfirm == true)
                        {
                            objButtonUnConfirm.IsEnabled = true;
                        }
                        else { objButtonUnConfirm.IsEnabled = false; }
                    }
                    else
                    {
                        objButtonConfirm.IsEnabled = false;
                        objButtonUnConfirm.IsEnabled = false;
                    }
                }

             }
            catch (ArgumentNullException exception)
            {
                ShowException(exception);
                exception = null;
            }
            catch (Exception exception)
            {
                ShowException(exception);
                exception = null;
            }
        }

        /// <summary>
        /// Follows the same pattern as VerifyGLPaymentsApprove for the open path, but compares
        /// TOTAL_AMOUNT and TOTAL_AMT_1 from the header with LOCAL_AMOUNT_TOTAL from level 3. For
        /// non-open headers it uses the CONFIRMED/POSTED rule of VerifyGLJournalsApprove instead of
        /// PostingStatusValidation.
        /// </summary>
        public static void VerifyPettyCashsApprove(DataGrid objDataGridLevel1, DataGrid objDataGridLevel2, DataGrid objDataGridLevel3, GsButton objButtonConfirm, GsButton objButtonUnConfirm)
        {

            try
            {
                if (objDatasetTosave != null)
                {
                    // This call passes only the column name and "OPEN", unlike the three-argument
                    // calls in the payment and journal methods.
                    ProcessStatusControl("PROCESS_STATUS", "OPEN");
                    if (objDataGridLevel1.SelectedItem is DataRowView && objDataGridLevel2.SelectedItem is DataRowView && objDataGridLevel3.SelectedItem is DataRowView)
                    {
                        if ((((DataRowView)objDataGridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "OPEN") ||
                            (((DataRowView)objDataGridLevel2.SelectedItem).Row.RowState == DataRowState.Added))
                        {
                            double amt = 0; double payamt = 0; double syspayment = 0;
                            // All three amounts must parse and match exactly. For example, 800,
                            // 800 and 800 lets Confirm follow boolConfirm, while 800, 800 and 750
                            // disables both buttons.
                            if (objDataGridLevel2.SelectedItem is DataRowView && double.TryParse(((DataRowView)objDataGridLevel1.SelectedItem).Row["TOTAL_AMOUNT"].ToString(), out amt) && double.TryParse(((DataRowView)objDataGridLevel1.SelectedItem).Row["TOTAL_AMT_1"].ToString(), out payamt) && double.TryParse(((DataRowView)objDataGridLevel3.SelectedItem).Row["LOCAL_AMOUNT_TOTAL"].ToString(), out syspayment) && amt == payamt && amt == syspayment)
                            {
                                if(boolConfirm==true)
                                    objButtonConfirm.IsEnabled = true;
                                else 
                                    objButtonConfirm.IsEnabled = false;

                                objButtonUnConfirm.IsEnabled = false;
                            }
                            else { objButtonConfirm.IsEnabled = false; 
                                    objButtonUnConfirm.IsEnabled = false; }
                            // This return keeps the CONFIRMED check below from running in the open
                            // path.
                            return;
                        }
                    }
                    if (objDataGridLevel1.SelectedItem is DataRowView && ((DataRowView)objDataGridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CONFIRMED")
                    {
                        objButtonConfirm.IsEnabled = false;
                       
                        // A confirmed entry can be unconfirmed only while it is unposted and
                        // boolConfirm is true.
                        if (((DataRowView)objDataGridLevel1.SelectedItem).Row["POSTED"].ToString()!="Y"  && boolConfirm == true )
                        {
                            objButtonUnConfirm.IsEnabled = true;
                        }
                        else { objButtonUnConfirm.IsEnabled = false; }
                    }
                    else
                    {
                        objButtonConfirm.IsEnabled = false;
                        objButtonUnConfirm.IsEnabled = false;
                    }
                }

            }
            catch (ArgumentNullException exception)
            {
                ShowException(exception);
                exception = null;
            }
            catch (Exception exception)
            {
                ShowException(exception);
                exception = null;
            }
        }

        /// <summary>
        /// Reads only the level 1 grid and its STATUS column. The three extra buttons are enabled
        /// while the record is editable or there is no confirmed selection, and disabled once the
        /// record is CONFIRMED.
        /// </summary>
        public static void VerifyBankReconsApprove(DataGrid objDataGridLevel1, DataGrid objDataGridLevel2, DataGrid objDataGridLevel3, GsButton objButtonConfirm, GsButton objButtonUnConfirm, Button objButtonBankAccount, Button objButtonSystemRecord, Button objButtonRefresh)
        {

            try
            {
                if (objDatasetTosave != null)
                {
                    // This call uses the column STATUS here, not PROCESS_STATUS.
                    ProcessStatusControl("STATUS", "OPEN");
                    if (objDataGridLevel1.SelectedItem is DataRowView)
                    {
                        // The new-row test applies to the level 1 row itself, so an unsaved header
                        // counts as open whatever its STATUS holds.
                        if ((((DataRowView)objDataGridLevel1.SelectedItem).Row["STATUS"].ToString() == "OPEN") ||
                           (((DataRowView)objDataGridLevel1.SelectedItem).Row.RowState == DataRowState.Added))
                        {

                            // In the open path, Confirm follows boolConfirm with no amount check.
                            if (boolConfirm == true)
                                objButtonConfirm.IsEnabled = true;

                            else
                                objButtonConfirm.IsEnabled = false;

                            objButtonUnConfirm.IsEnabled = false;

                            // An open or new record keeps the bank account, system record and
                            // refresh buttons usable.
                            objButtonBankAccount.IsEnabled = true;
                            objButtonSystemRecord.IsEnabled = true;
                            objButtonRefresh.IsEnabled = true;
                            return;
                        }
                    }
                    // A CONFIRMED record locks the three extra buttons. UnConfirm depends only on
                    // boolConfirm, with no POSTED check.
                    if (objDataGridLevel1.SelectedItem is DataRowView && ((DataRowView)objDataGridLevel1.SelectedItem).Row["STATUS"].ToString() == "CONFIRMED")
                    {
                        objButtonConfirm.IsEnabled = false;

                        if (boolConfirm == true)
                            objButtonUnConfirm.IsEnabled = true;
                        
                        else
                            objButtonUnConfirm.IsEnabled = false;

                        objButtonBankAccount.IsEnabled = false;
                        objButtonSystemRecord.IsEnabled = false;
                        objButtonRefresh.IsEnabled = false;
                    }
                    else
                    {
                        // No selection, or any status other than OPEN or CONFIRMED, turns both
                        // confirm buttons off but leaves the three extra buttons enabled.
                        objButtonConfirm.IsEnabled = false;
                        objButtonUnConfirm.IsEnabled = false;

                        objButtonBankAccount.IsEnabled = true;
                        objButtonSystemRecord.IsEnabled = true;
                        objButtonRefresh.IsEnabled = true;
                    }
                }

            }
            catch (ArgumentNullException exception)
            {
                ShowException(exception);
                exception = null;
            }
            catch (Exception exception)
            {
                ShowException(exception);
                exception = null;
            }
        }

        /// <summary>
        /// Sets Posting and UnPosting from the level 1 grid and the caller's boolEqual flag, gated
        /// by boolSend. A row already posted ("Y") can only be unposted.
        /// </summary>
        public static void VerifyLedgerOpeningApprove(DataGrid objDataGridLevel1, GsButton objButtonPosting, GsButton objButtonUnPosting, bool boolEqual)
        {

            try
            {
                if (objDatasetTosave != null)
                {
                    // The column-existence test comes before Select, so a table without
                    // LOCAL_DEBIT_TOTAL fails the condition instead of throwing from the filter.
                    // Some row in the table, not necessarily the selected one, must pass
                    // LOCAL_DEBIT_TOTAL > '0', and boolEqual must be true.
                    if (objDataGridLevel1.SelectedItem is DataRowView && ((DataRowView)objDataGridLevel1.SelectedItem).Row.Table.Columns.Contains("LOCAL_DEBIT_TOTAL") && ((DataRowView)objDataGridLevel1.SelectedItem).Row.Table.Select("LOCAL_DEBIT_TOTAL > '0'").Length > 0 && ((DataRowView)objDataGridLevel1.SelectedItem).Row.Table.Columns.Contains("LOCAL_CREDIT_TOTAL") && boolEqual != false)
                    {
                        // Posting is first set from boolSend. The POSTED check below may then
                        // override it.
                        if (boolSend == true)
                        {
                            objButtonPosting.IsEnabled = true;
                        }
                        else
                        {
                            objButtonPosting.IsEnabled = false;
                        }

                        // For a posted row, Posting is forced off whatever boolSend set above, and
                        // UnPosting follows boolSend. An unposted row always has UnPosting off.
                        if (((DataRowView)objDataGridLevel1.SelectedItem).Row["POSTED"].ToString() == "Y")
                        {
                            objButtonPosting.IsEnabled = false;

                            if (boolSend == true)
                                objButtonUnPosting.IsEnabled = true;
                            else
                                objButtonUnPosting.IsEnabled = false;
                        }
                        else { objButtonUnPosting.IsEnabled = false; }

                    }
                    else
                    {
                        // If any precondition fails, both buttons are off, including a false
                        // boolEqual or a missing column.
                        objButtonPosting.IsEnabled = false;
                        objButtonUnPosting.IsEnabled = false;
                    }

                }
            }
            catch (ArgumentNullException exception)
            {
                ShowException(exception);
                exception = null;
            }
            catch (Exception exception)
            {
                ShowException(exception);
                exception = null;
            }
        }

        public static void ProductDefaultValues(DataGrid objDataGridLevel1)
        {
        }

        /// <summary>
        /// Checks the named columns of every row in objDataTable. Before each test it selects that
        /// row in the table's default view and in objDatagrid, so a failing row is left selected.
        /// The empty field is reported through the GsTextBox or GsDatePicker in objGrid whose Tag
        /// equals the column name. It returns true when nothing empty is found and false on the
        /// first reported gap or on any exception.
        /// </summary>
        public static bool EmptyVerification(DataTable objDataTable, String[] stringColumnNames, DataGrid objDatagrid, Grid objGrid)
        {
            DataRow[] objDataRowsByRowID; int intIndexPosition = 0;
            try
            {
                // The order follows Table.Rows, so with two empty rows the first in table order is
                // the one reported.
                foreach (DataRow objDataRow in objDataTable.Rows)
                {
                    // The default view is refreshed once per row, before that row's columns are
                    // checked.
                    CollectionViewSource.GetDefaultView(objDataTable).Refresh();
                    foreach (String stringColumnName in stringColumnNames)
                    {
                        // The row is found again by ROWID, and the last match is used when ROWID
                        // is duplicated. If nothing matches, objDataRowsByRowID is empty and objDataRowsByRowID[-1] throws
                        // IndexOutOfRangeException, which the general catch turns into false after
                        // showing the error.
                        objDataRowsByRowID = objDataRow.Table.Select("ROWID='" + objDataRow["ROWID"].ToString() + "'");
                        intIndexPosition = objDataRow.Table.Rows.IndexOf(objDataRowsByRowID[objDataRowsByRowID.Length - 1]);
                        // The row's index in Table.Rows is used directly as the view position and
                        // the grid index. Selection therefore lands on the checked row only when
                        // the view and grid show the rows in table order.
                        CollectionViewSource.GetDefaultView(objDataRow.Table).MoveCurrentToPosition(intIndexPosition);
                        if (objDatagrid != null) { objDatagrid.SelectedIndex = intIndexPosition; }

                        // Only rows with a DML_INDICATOR that is neither "DEFAULT" nor empty are
                        // checked. A value counts as empty when its trimmed string has length 0,
                        // so "   " fails just as "" does. A row with DBNull also fails, since its
                        // ToString is "".
                        if (objDataRow.Table.Columns.Contains("DML_INDICATOR") && objDataRow["DML_INDICATOR"].ToString() != "DEFAULT" && objDataRow["DML_INDICATOR"].ToString() != "" && objDataRow[stringColumnName].ToString().Trim().Length < 1)
                        {
                            // If no control in objGrid carries the column name in its Tag, the
                            // empty value is not reported and checking goes on with the next
                            // column. A control whose Tag is null throws here, and the general
                            // catch returns false.
                            foreach (FrameworkElement objControl in objGrid.Children)
                            {
                                if (objControl is GsTextBox)
                                {
                                    // A GsTextBox whose Tag differs is skipped. The date-picker
                                    // branch is not tried for it, because that branch applies only
                                    // to controls that are not GsTextBox.
                                    if (((GsTextBox)objControl).Tag.ToString() == stringColumnName)
                                    {
                                        // Colons are stripped from the field caption before it is
                                        // passed into the message.
                                        ShowSystemMessage("SYS_MSG_00065", ((GsTextBox)objControl).GsFieldName.Replace(":", ""), " should not be NULL.", true);
                                        ((GsTextBox)objControl).Focus();
                                        // The search stops at the first empty field, with focus
                                        // moved to its control.
                                        return false;
                                    }
                                }
                                else if (objControl is GsDatePicker && ((GsDatePicker)objControl).Tag.ToString() == stringColumnName)
                                {
                                    // The date picker gets the same message and focus handling as
                                    // the text box above.
                                    ShowSystemMessage("SYS_MSG_00065", ((GsDatePicker)objControl).GsFieldName.Replace(":", ""), " should not be NULL.", true);
                                    ((GsDatePicker)objControl).Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }
                // This is reached only after every row and every listed column has passed or had
                // no matching control. The grid stays on the last row checked.
                return true;
            }
            catch (ArgumentNullException exception)
            {
                // Each catch returns false after showing the error. A missing ROWID or listed
                // column, for example, gives ArgumentException.
                ShowException(exception);
                exception = null;
                return false;
            }
            catch (ArgumentException exception)
            {
                ShowException(exception);
                exception = null;
                return false;
            }
            catch (Exception exception)
            {
                ShowException(exception);
                exception = null;
                return false;
            }
            finally
            {
                objDataRowsByRowID = null; //Release memory
            }
        }

        /// <summary>
        /// Remembers the selection of up to eight grids named datagridLevel1 to datagridLevel8 on
        /// objPageCurrent. It then runs CheckEmpty on each row of table "t1" in objDatasetTosave
        /// and restores the selections only when every row passes.
        /// </summary>
        public static bool EmptyVerification()
        {
            int intLevel1RowIndex = 0; int intLevel2RowIndex = 0; int intLevel3RowIndex = 0; int intLevel4RowIndex = 0; int intLevel5RowIndex = 0; int intLevel6RowIndex = 0; int intLevel7RowIndex = 0; int intLevel8RowIndex = 0;

            object objGridLevel1 = null; object objGridLevel2 = null; object objGridLevel3 = null; object objGridLevel4 = null; object objGridLevel5 = null; object objGridLevel6 = null; object objGridLevel7 = null; object objGridLevel8 = null;
            try
            {
                // FindName returns null for an absent name, so pages with fewer grids skip the
                // missing levels. An element found under one of these names that is not a DataGrid
                // throws on the cast and the method returns false.
                objGridLevel1 = objPageCurrent.FindName("datagridLevel1");
                if (objGridLevel1 != null) { intLevel1RowIndex = ((DataGrid)objGridLevel1).SelectedIndex; }
                objGridLevel2 = objPageCurrent.FindName("datagridLevel2");
                if (objGridLevel2 != null) { intLevel2RowIndex = ((DataGrid)objGridLevel2).SelectedIndex; }
                objGridLevel3 = objPageCurrent.FindName("datagridLevel3");
                if (objGridLevel3 != null) { intLevel3RowIndex = ((DataGrid)objGridLevel3).SelectedIndex; }
                objGridLevel4 = objPageCurrent.FindName("datagridLevel4");
                // Levels 5 to 8 are looked up only when a level 4 grid exists. Without level 4
                // their selections are neither saved nor restored.
                if (objGridLevel4 != null)
                {
                    intLevel4RowIndex = ((DataGrid)objGridLevel4).SelectedIndex;
                
                    objGridLevel5 = objPageCurrent.FindName("datagridLevel5");
                    if (objGridLevel5 != null) { intLevel5RowIndex = ((DataGrid)objGridLevel5).SelectedIndex; }
                    objGridLevel6 = objPageCurrent.FindName("datagridLevel6");
                    if (objGridLevel6 != null) { intLevel6RowIndex = ((DataGrid)objGridLevel6).SelectedIndex; }
                    objGridLevel7 = objPageCurrent.FindName("datagridLevel7");
                    if (objGridLevel7 != null) { intLevel7RowIndex = ((DataGrid)objGridLevel7).SelectedIndex; }
                    objGridLevel8 = objPageCurrent.FindName("datagridLevel8");
                    if (objGridLevel8 != null) { intLevel8RowIndex = ((DataGrid)objGridLevel8).SelectedIndex; }
                }

                // Only the rows of the "t1" table are passed directly. If the dataset has no "t1"
                // table, the loop throws and the catch returns false.
                foreach (DataRow objDataRow in objDatasetTosave.Tables["t1"].Rows)
                {
                    // A failing row returns at once, before the saved selections are restored, so
                    // the grids keep whatever selection the check left.
                    if (CheckEmpty(objDataRow) == false)
                        return false;
                }

                // A SelectedIndex of -1, meaning nothing was selected, is saved and restored as
                // -1.
                if (objGridLevel1 != null) { ((DataGrid)objGridLevel1).SelectedIndex = intLevel1RowIndex; }
                if (objGridLevel2 != null) { ((DataGrid)objGridLevel2).SelectedIndex = intLevel2RowIndex; }
                if (objGridLevel3 != null) { ((DataGrid)objGridLevel3).SelectedIndex = intLevel3RowIndex; }
                if (objGridLevel4 != null) { ((DataGrid)objGridLevel4).SelectedIndex = intLevel4RowIndex;
                
                    if (objGridLevel5 != null) { ((DataGrid)objGridLevel5).SelectedIndex = intLevel5RowIndex; }
                    if (objGridLevel6 != null) { ((DataGrid)objGridLevel6).SelectedIndex = intLevel6RowIndex; }
                    if (objGridLevel7 != null) { ((DataGrid)objGridLevel7).SelectedIndex = intLevel7RowIndex; }
                    if (objGridLevel8 != null) { ((DataGrid)objGridLevel8).SelectedIndex = intLevel8RowIndex; } }

                return true;
            }
            catch (Exception exception)
            {
                // Any exception from the lookups, the casts or CheckEmpty shows the error and
                // blocks the save by returning false.
                ShowException(exception);
                exception = null;
                return false;
            }
            finally
            {
                objGridLevel1 = null; objGridLevel2 = null; objGridLevel3 = null; objGridLevel4 = null; objGridLevel5 = null; objGridLevel6 = null; objGridLevel7 = null; objGridLevel8 = null;
            }
        }

        /// <summary>
        /// This method is used to check all tables mandatory columns are not empty values while saving
        /// </summary>
        /// <returns></returns>
        public static bool EmptyVerificationR1V1()
        {
            bool boolNonEmptyStatus = false;
            int intLevel1RowIndex = 0; int intLevel2RowIndex = 0; int intLevel3RowIndex = 0; int intLevel4RowIndex = 0; int intLevel5RowIndex = 0; int intLevel6RowIndex = 0; int intLevel7RowIndex = 0; int intLevel8RowIndex = 0;

            object objGridLevel1 = null; object objGridLevel2 = null; object objGridLevel3 = null; object objGridLevel4 = null; object objGridLevel5 = null; object objGridLevel6 = null; object objGridLevel7 = null; object objGridLevel8 = null;
            try
            {
                boolNonEmptyStatus = true;

                if (boolNonEmptyStatus)
                {
                    // The grid lookup and selection restore here match EmptyVerification(), but
                    // each "t1" row is checked through NewEmptyVerification.
                    objGridLevel1 = objPageCurrent.FindName("datagridLevel1");
                    if (objGridLevel1 != null) { intLevel1RowIndex = ((DataGrid)objGridLevel1).SelectedIndex; }
                    objGridLevel2 = objPageCurrent.FindName("datagridLevel2");
                    if (objGridLevel2 != null) { intLevel2RowIndex = ((DataGrid)objGridLevel2).SelectedIndex; }
                    objGridLevel3 = objPageCurrent.FindName("datagridLevel3");
                    if (objGridLevel3 != null) { intLevel3RowIndex = ((DataGrid)objGridLevel3).SelectedIndex; }
                    objGridLevel4 = objPageCurrent.FindName("datagridLevel4");
                    if (objGridLevel4 != null)
                    {
                        intLevel4RowIndex = ((DataGrid)objGridLevel4).SelectedIndex;

                        objGridLevel5 = objPageCurrent.FindName("datagridLevel5");
                        if (objGridLevel5 != null) { intLevel5RowIndex = ((DataGrid)objGridLevel5).SelectedIndex; }
                        objGridLevel6 = objPageCurrent.FindName("datagridLevel6");
                        if (objGridLevel6 != null) { intLevel6RowIndex = ((DataGrid)objGridLevel6).SelectedIndex; }
                        objGridLevel7 = objPageCurrent.FindName("datagridLevel7");
                        if (objGridLevel7 != null) { intLevel7RowIndex = ((DataGrid)objGridLevel7).SelectedIndex; }
                        objGridLevel8 = objPageCurrent.FindName("datagridLevel8");
                        if (objGridLevel8 != null) { intLevel8RowIndex = ((DataGrid)objGridLevel8).SelectedIndex; }
                    }

                    foreach (DataRow objDataRow in objDatasetTosave.Tables["t1"].Rows)
                    {
                        // NewEmptyVerification returns true after an exception it catches, so such
                        // a row does not stop this loop.
                        if (NewEmptyVerification(objDataRow) == false)
                            return false;
                    }

                    // The saved selections are restored only on full success. An early false above
                    // leaves the grids as NewEmptyVerification set them.
                    if (objGridLevel1 != null) { ((DataGrid)objGridLevel1).SelectedIndex = intLevel1RowIndex; }
                    if (objGridLevel2 != null) { ((DataGrid)objGridLevel2).SelectedIndex = intLevel2RowIndex; }
                    if (objGridLevel3 != null) { ((DataGrid)objGridLevel3).SelectedIndex = intLevel3RowIndex; }
                    if (objGridLevel4 != null)
                    {
                        ((DataGrid)objGridLevel4).SelectedIndex = intLevel4RowIndex;

                        if (objGridLevel5 != null) { ((DataGrid)objGridLevel5).SelectedIndex = intLevel5RowIndex; }
                        if (objGridLevel6 != null) { ((DataGrid)objGridLevel6).SelectedIndex = intLevel6RowIndex; }
                        if (objGridLevel7 != null) { ((DataGrid)objGridLevel7).SelectedIndex = intLevel7RowIndex; }
                        if (objGridLevel8 != null) { ((DataGrid)objGridLevel8).SelectedIndex = intLevel8RowIndex; }
                    }

                    return true;
                }
                else { return false; }

            }
            catch (Exception exception)
            {
                // Exceptions from the grid lookups or casts here return false.
                ShowException(exception);
                exception = null;
                return false;
            }
            finally
            {
                objGridLevel1 = null; objGridLevel2 = null; objGridLevel3 = null; objGridLevel4 = null; objGridLevel5 = null; objGridLevel6 = null; objGridLevel7 = null; objGridLevel8 = null;
            }
        }

        /// <summary>
        /// This method is used to check the required columns are not empty. It returns false on the first empty required column
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <returns></returns>
        #region NewEmptyVerification
        public static Boolean NewEmptyVerification(DataRow objDataRow)
        {
            // The result starts as false, so a top row that fails the first check returns false.
            Boolean boolNonEmptyToSave = false; DataRow[] dataRows;
            // intIndexPosition and intIndexPosition2 keep their last values across loop passes.
            DataView dataView; DataGrid objDatagrid; int intIndexPosition = 0; int intIndexPosition2 = 0; int intIndexPosition1;
            ICollectionView ieSourceView;
            ICollectionView view;
            try
            {
                // When the top row fails boolEmptVerify, no descendant is checked and the result
                // stays false.
                if (boolEmptVerify(objDataRow))
                {
                    // From here the result is true unless a checked descendant fails.
                    boolNonEmptyToSave = true;
                    // With no child relations, the loop body never runs and the result is just the
                    // top row's own check.
                    foreach (DataRelation objChildRelation in objDataRow.Table.ChildRelations)
                    {
                        // A child relation's parent table is objDataRow's own table. All its rows
                        // are walked, not only objDataRow, so each call re-checks the children of
                        // every parent row. ParentTable.ToString() gives the table name while no
                        // DisplayExpression is set.
                        dataRows = objDatasetTosave.Tables[objChildRelation.ParentTable.ToString()].Select();
                        foreach (DataRow objDataRowParent in dataRows)
                        {
                            // Relation.ToString() yields the relation name, which GetChildRows
                            // uses to find the children.
                            if (objDataRowParent.GetChildRows(objChildRelation.ToString()).Count() > 0)
                            {
                                foreach (DataRow objDataRowChild in objDataRowParent.GetChildRows(objChildRelation.ToString()))
                                {
                                    // A child is verified only when it has a non-empty
                                    // DML_INDICATOR. Children without the column, or with an empty
                                    // value, are not tested.
                                    if (objDataRowChild.Table.Columns.Contains("DML_INDICATOR") && objDataRowChild["DML_INDICATOR"].ToString() != "" && boolEmptVerify(objDataRowChild) == false)
                                    {
                                        boolNonEmptyToSave = false;
                                        break;
                                    }
                                    // Each grandchild relation is walked even when the child
                                    // itself was not verified.
                                    foreach (DataRelation objGrandChildRelation in objDataRowChild.Table.ChildRelations)
                                    {
                                        if (objDataRowChild.GetChildRows(objGrandChildRelation.ToString()).Count() > 0)
                                        {
                                            foreach (DataRow objDataRowGrandChild in objDataRowChild.GetChildRows(objGrandChildRelation.ToString()))
                                            {
                                                // The grid name uses only the last character of the
                                                // top row's table name, so "t1" gives
                                                // "datagridLevel1_Group", then "datagridLevel1" if
                                                // that is absent. If neither exists, the next member
                                                // access throws and the catch returns true.
                                                objDatagrid = (DataGrid)objPageCurrent.FindName("datagridLevel" + objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1) + "_Group");
                                                if (objDatagrid == null)
                                                { objDatagrid = (DataGrid)objPageCurrent.FindName("datagridLevel" + objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1)); }
                                                intIndexPosition1 = 0;

                                                // When the grid's source is not a
                                                // BindingListCollectionView, it is treated as a
                                                // DataView and searched by the key column named in
                                                // the grid's Tag. A different source type throws on
                                                // the cast.
                                                if (objDatagrid.Items.SourceCollection is BindingListCollectionView == false)
                                                {
                                                    ieSourceView = CollectionViewSource.GetDefaultView(objDatagrid.Items.SourceCollection);
                                                    // Sort descriptions on the view are cleared only
                                                    // when the top row is already saved (neither Added
                                                    // nor Detached). The DataView sort is then set from
                                                    // the Tag.
                                                    if (objDataRow.RowState != DataRowState.Added && objDataRow.RowState != DataRowState.Detached && ieSourceView.SortDescriptions.Count > 0)
                                                    {
                                                        ieSourceView.SortDescriptions.Clear();
                                                        ieSourceView.Refresh();
                                                    }
                                                    dataView = (DataView)objDatagrid.Items.SourceCollection;
                                                    dataView.Sort = objDatagrid.Tag.ToString();
                                                    // Find looks up the child's value in the Tag column
                                                    // on the sorted view. It returns the first matching
                                                    // index, or -1 when the value is absent.
                                                    intIndexPosition = dataView.Find(objDataRowChild[objDatagrid.Tag.ToString()].ToString());
                                                }
                                                else
                                                {
                                                    foreach (object dataGridRow in objDatagrid.Items)
                                                    {
                                                        if (dataGridRow is DataRowView)
                                                        {
                                                            if (((DataRowView)dataGridRow).Row.Table.Columns.Contains("ROWID") && ((DataRowView)dataGridRow).Row["ROWID"].ToString() == objDataRow["ROWID"].ToString()) { break; }
                                                            else { intIndexPosition1 = intIndexPosition1 + 1; }
                                                        }
                                                    }
                                                }

                                                // An index of -1 clears the selection, and
                                                // ScrollIntoView is then skipped because
                                                // SelectedItem is not a row.
                                                objDatagrid.SelectedIndex = intIndexPosition;
                                                if (objDatagrid.SelectedItem is DataRowView)
                                                {
                                                    objDatagrid.ScrollIntoView(objDatagrid.SelectedItem);
                                                }

                                                // A grandchild is verified under the same
                                                // DML_INDICATOR rule as a child. A failure leaves
                                                // the grandchild row loop.
                                                if (objDataRowGrandChild.Table.Columns.Contains("DML_INDICATOR") && objDataRowGrandChild["DML_INDICATOR"].ToString() != "" && boolEmptVerify(objDataRowGrandChild) == false)
                                                {
                                                    boolNonEmptyToSave = false;
                                                    break;
                                                }

                                                // Great-grandchildren are the deepest level checked.
                                                // Any rows below them are not visited.
                                                foreach (DataRelation objGreatGrandChildRelation in objDataRowGrandChild.Table.ChildRelations)
                                                {
                                                    if (objDataRowGrandChild.GetChildRows(objGreatGrandChildRelation.ToString()).Count() > 0)
                                                    {
                                                        foreach (DataRow objDataRowGreatGrandChild in objDataRowGrandChild.GetChildRows(objGreatGrandChildRelation.ToString()))
                                                        {
                                                            // The grid is looked up again for every great-grandchild
                                                            // row, using the same last-character rule and the
                                                            // same "_Group" fallback as above.
                                                            objDatagrid = (DataGrid)objPageCurrent.FindName("datagridLevel" + objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1) + "_Group");
                                                            if (objDatagrid == null)
                                                            { objDatagrid = (DataGrid)objPageCurrent.FindName("datagridLevel" + objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1)); }
                                                            intIndexPosition1 = 0;

                                                            if (objDatagrid.Items.SourceCollection is BindingListCollectionView == false)
                                                            {
                                                                view = CollectionViewSource.GetDefaultView(objDatagrid.Items.SourceCollection);
                                                                if (objDataRow.RowState != DataRowState.Added && objDataRow.RowState != DataRowState.Detached && view.SortDescriptions.Count > 0)
                                                                {
                                                                    view.SortDescriptions.Clear();
                                                                    view.Refresh();
                                                                }
                                                                dataView = (DataView)objDatagrid.Items.SourceCollection;
                                                                dataView.Sort = objDatagrid.Tag.ToString();
                                                                // The great-grandchild level is searched by its grandchild
                                                                // parent's key value, not by the great-grandchild's own key.
                                                                intIndexPosition2 = dataView.Find(objDataRowGrandChild[objDatagrid.Tag.ToString()].ToString());
                                                            }
                                                            else
                                                            {
                                                                foreach (object dataGridRow in objDatagrid.Items)
                                                                {
                                                                    if (dataGridRow is DataRowView)
                                                                    {
                                                                        if (((DataRowView)dataGridRow).Row.Table.Columns.Contains("ROWID") && ((DataRowView)dataGridRow).Row["ROWID"].ToString() == objDataRow["ROWID"].ToString()) { break; }
                                                                        else { intIndexPosition1 = intIndexPosition1 + 1; }
                                                                    }
                                                                }
                                                            }

                                                            // The grid selects the index found from the
                                                            // grandchild's key, not from the great-grandchild's.
                                                            objDatagrid.SelectedIndex = intIndexPosition2;
                                                            if (objDatagrid.SelectedItem is DataRowView)
                                                            {
                                                                objDatagrid.ScrollIntoView(objDatagrid.SelectedItem);
                                                            }

                                                            // A failing great-grandchild stops its row loop, and
                                                            // the flag checks below carry the stop outward.
                                                            if (objDataRowGreatGrandChild.Table.Columns.Contains("DML_INDICATOR") && objDataRowGreatGrandChild["DML_INDICATOR"].ToString() != "" && boolEmptVerify(objDataRowGreatGrandChild) == false)
                                                            {
                                                                boolNonEmptyToSave = false;
                                                                break;
                                                            }

                                                        }
                                                    }
                                                    // Each flag check below breaks out of one more
                                                    // enclosing loop. After the first failure, no
                                                    // further rows are selected or verified at any
                                                    // level.
                                                    if (boolNonEmptyToSave == false)
                                                    {
                                                        break;
                                                    }
                                                }
                                                if (boolNonEmptyToSave == false)
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                        if (boolNonEmptyToSave == false)
                                        {
                                            break;
                                        }
                                    }
                                    if (boolNonEmptyToSave == false)
                                    {
                                        break;
                                    }
                                }
                            }
                            // This stops walking the remaining parent rows of this relation.
                            if (boolNonEmptyToSave == false)
                            {
                                break;
                            }
                        }
                        if (boolNonEmptyToSave == false)
                        {
                            break;
                        }
                    }
                }
                // The result is true only when the top row passed and every verified descendant
                // passed.
                return boolNonEmptyToSave;
            }
            catch (Exception exception)
            {
                ShowException(exception);
                return true; //since we show the error, just go forward to save
            }
        }
        #endregion
    }
}
