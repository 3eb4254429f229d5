using System;
using System.Data;
using System.Windows.Input;
using Evtaren.G8FAS.ClientLibrary;
using Evtaren.UserControls;

namespace Evtaren.G8FAS.ValidatationLibrary
{
    /// <summary>
    /// Shared state of the validation pieces and the helpers they call: version flags, the values
    /// the lookup window and the reporting tool hand on, descriptions, local amounts and the
    /// currency captions.
    /// </summary>
    public partial class GSValidatation : CommonFunctions
    {
        #region "Flags"

        // While a flag is set, the piece that reads it skips its own handling; the reader clears
        // it again. Only boolCheck (GSValidatation.PreviewLostKeyboardFocus.cs) and boolFillExrateValue (GSValidatation.ExchangeRatesAndTotals.cs)
        // are ever raised; nothing here raises the version flags, so they stay false.
        public static bool boolCheck;
        public static bool boolVersionPreviewLost;
        public static bool boolVersionPreviewLost1;
        public static bool boolVersionLost;
        public static bool boolPickRowValues;
        public static bool boolReteriveData;
        public static bool boolFillExrateValue;
        public static bool boolFillExrateValueinVersion;
        public static bool boolFillExrateValueinVersion2;
        public static bool boolMouseDoubleClick;

        #endregion

        #region "Shared values"

        // The rows the last list-of-values call retrieved.
        public static DataSet objDataSetTemp;

        // Supplier and invoice of the selected header row, read when a lookup opens.
        public static string stringSupplierID;
        public static string stringInvoiceID;

        // Values the reporting tool hands to the lookups of its parameters: the text of the
        // parent parameters and a condition the lookup list must meet.
        public static string stringFilterParameter;
        public static string stringFilterParameter1;
        public static string stringFilterParameter2;
        public static string stringFilterCondition;

        // The accounting period row the reporting tool works in, and the row last chosen in the
        // list-of-values window.
        public static DataRow objDataRowInRTUse;
        public static DataRow objDataRowLOVSelected;

        // The captions of the transaction and local currency labels as the screen first showed
        // them, before a currency code is added to them.
        public static object TrnsCurLblDisplay;
        public static object LocalCurLblDisplay;

        #endregion

        #region Methods

        /// <summary>
        /// Version hook of the lost keyboard focus event; the event form hands on to the hook used
        /// for versions.
        /// </summary>
        /// <param name="sender">The control on which the lost focus event is happened</param>
        /// <param name="e">The focus change</param>
        public static void GsvTextBox_PreviewLostKeyboardFocusVer(object sender, KeyboardFocusChangedEventArgs e)
        {
            GsvTextBox_PreviewLostKeyboardFocusVer(sender);
        }

        /// <summary>
        /// The Editor and List Value buttons act on the focused field, so they are turned off when
        /// the focus really leaves it. A handled event keeps the focus and the buttons.
        /// </summary>
        /// <param name="e">The focus change</param>
        public static void DisableEditorControls(KeyboardFocusChangedEventArgs e)
        {
            try
            {
                if (!e.Handled)
                {
                    CtrlsEnabled(13);
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Puts the description of the retrieved value into the description column of the
        /// selected row, the column the text box names in GsDescription.
        /// </summary>
        /// <param name="objGsTextBox">The text box whose value was looked up</param>
        /// <param name="objDataTable">The rows found for the value</param>
        public static void AssignRetrivedData(GsTextBox objGsTextBox, DataTable objDataTable)
        {
            AssignRetrivedData(objGsTextBox, objDataTable, null);
        }

        /// <summary>
        /// Puts the description of the retrieved value into the description column of the
        /// selected row, the column the text box names in GsDescription. The description is taken
        /// from stringColumnName when the rows have it, else from DESCRIPTION or NAME. When no row
        /// was found the description is cleared.
        /// </summary>
        /// <param name="objGsTextBox">The text box whose value was looked up</param>
        /// <param name="objDataTable">The rows found for the value</param>
        /// <param name="stringColumnName">The column holding the description</param>
        public static void AssignRetrivedData(GsTextBox objGsTextBox, DataTable objDataTable, string stringColumnName)
        {
            string stringDescription = "";
            try
            {
                if (objGsTextBox != null && objGsTextBox.GsDescription != null && objGsTextBox.GsDescription != ""
                    && objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView
                    && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(objGsTextBox.GsDescription))
                {
                    if (objDataTable != null && objDataTable.Rows.Count > 0)
                    {
                        if (stringColumnName != null && objDataTable.Columns.Contains(stringColumnName))
                        {
                            stringDescription = objDataTable.Rows[0][stringColumnName].ToString();
                        }
                        else if (objDataTable.Columns.Contains("DESCRIPTION"))
                        {
                            stringDescription = objDataTable.Rows[0]["DESCRIPTION"].ToString();
                        }
                        else if (objDataTable.Columns.Contains("NAME"))
                        {
                            stringDescription = objDataTable.Rows[0]["NAME"].ToString();
                        }
                    }
                    ((DataRowView)objDataGridCurrent.SelectedItem).Row[objGsTextBox.GsDescription] = stringDescription;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// The detail lines follow their header when its currency changes: the header's value of
        /// the changed column and the rate filled for it are copied into each line, and the line's
        /// local amount is worked out again.
        /// </summary>
        /// <param name="objDataRows">The detail rows of the selected header row</param>
        /// <param name="stringColumnName">The changed column of the header</param>
        public static void FillExrateValueNotLevel1(DataRow[] objDataRows, string stringColumnName)
        {
            DataRow objDataRowLevel1;
            try
            {
                objDataRowLevel1 = ((DataRowView)objDataGridCurrent.SelectedItem).Row;
                if (objDataRowLevel1.Table.Columns.Contains("EXRATE"))
                {
                    foreach (DataRow objDataRow in objDataRows)
                    {
                        if (objDataRow.Table.Columns.Contains(stringColumnName) && objDataRow.Table.Columns.Contains("EXRATE"))
                        {
                            objDataRow[stringColumnName] = objDataRowLevel1[stringColumnName];
                            objDataRow["EXRATE"] = objDataRowLevel1["EXRATE"];
                            CalculateTotalLocaAmount(objDataRow);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Works out LOCAL_AMOUNT of the given row, as CalculateTotalAmount does for the selected
        /// row: on FGL0103 and FGL0109 the quantity (REFERENCE_NO_1, or REFERENCE_NO_2 when that is
        /// zero) times EXRATE, elsewhere (AMOUNT + GST_AMT) times EXRATE, rounded to 2 places. The
        /// row is left as it is when a value does not parse; a reference that does not parse
        /// counts as 0 while the other one parses.
        /// </summary>
        /// <param name="objDataRow">The row whose local amount is worked out</param>
        public static void CalculateTotalLocaAmount(DataRow objDataRow)
        {
            double doubleAmount = 0;
            double doubleReference_No_1 = 0, doubleReference_No_2 = 0;
            double doubleExrate = 0;
            double doubleGstAmt = 0;
            try
            {
                if (objDataRow == null || !objDataRow.Table.Columns.Contains("LOCAL_AMOUNT") || !objDataRow.Table.Columns.Contains("EXRATE"))
                {
                    return;
                }

                if (objPageCurrent.Tag.ToString().StartsWith("FGL0103") || objPageCurrent.Tag.ToString().StartsWith("FGL0109"))
                {
                    if (objDataRow.Table.Columns.Contains("REFERENCE_NO_1") && objDataRow.Table.Columns.Contains("REFERENCE_NO_2")
                        && (double.TryParse(objDataRow["REFERENCE_NO_1"].ToString(), out doubleReference_No_1) | double.TryParse(objDataRow["REFERENCE_NO_2"].ToString(), out doubleReference_No_2))
                        && double.TryParse(objDataRow["EXRATE"].ToString(), out doubleExrate))
                    {
                        doubleAmount = (doubleReference_No_1 == 0) ? doubleReference_No_2 : doubleReference_No_1;
                        objDataRow["LOCAL_AMOUNT"] = Math.Round(doubleAmount * doubleExrate, 2);
                    }
                }
                else if (objDataRow.Table.Columns.Contains("AMOUNT") && objDataRow.Table.Columns.Contains("GST_AMT")
                    && double.TryParse(objDataRow["AMOUNT"].ToString(), out doubleAmount) && double.TryParse(objDataRow["EXRATE"].ToString(), out doubleExrate)
                    && double.TryParse(objDataRow["GST_AMT"].ToString(), out doubleGstAmt))
                {
                    objDataRow["LOCAL_AMOUNT"] = Math.Round((doubleAmount + doubleGstAmt) * doubleExrate, 2);
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Keeps the captions of the transaction and local currency labels as the screen shows
        /// them first, so the currency code can be added to the caption again each time the
        /// currency changes.
        /// </summary>
        /// <param name="objGsLabelTransaction">The transaction currency label</param>
        /// <param name="objGsLabelLocal">The local currency label</param>
        public static void TrnsAndLocalCurLblDisplayChange(GsLabel objGsLabelTransaction, GsLabel objGsLabelLocal)
        {
            try
            {
                TrnsCurLblDisplay = objGsLabelTransaction.Content;
                LocalCurLblDisplay = objGsLabelLocal.Content;
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        #endregion
    }
}
