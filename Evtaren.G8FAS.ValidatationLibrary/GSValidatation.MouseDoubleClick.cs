/*
 * Adds a static double-click handler for GsTextBox fields that opens a ListOfValues lookup,
 * choosing its filter arguments, width and field source from the field's Tag, the current screen's
 * Tag prefix and the rows selected in the screen's grids. The handler reads and writes state
 * shared across the class: objPageCurrent, objDataGridCurrent, objTextBoxCurrent, objDataRowRules,
 * stringValidation, boolMouseDoubleClick and the selected customer, supplier and invoice IDs.
 * Control passes through a fixed sequence. The level 1 and level 2 grids are read into the shared
 * IDs, then GsvTextBox_MouseDoubleClickVer may claim the click. If it does not, a switch on the
 * Tag builds the window, and the window is shown when its boolClose flag is true. Last, the global
 * update flag is raised if the field's text differs from stringValidation.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

using System.Windows.Input;
using Microsoft.Win32;

using Evtaren.G8FAS.ListOfValues;

namespace Evtaren.G8FAS.ValidatationLibrary
{
    public partial class GSValidatation : G8FAS.ClientLibrary.CommonFunctions
    {
        #region "Events"
        #region "GsvTextBox_MouseDoubleClick"
        /// <summary>
        /// Opens the lookup list for the double-clicked field. The list shown depends on the
        /// field's Tag, the current screen's Tag prefix and the rows selected in the screen's
        /// grids. After the handler runs, the cursor is always put back to the arrow and
        /// boolMouseDoubleClick is always cleared, even when an exception is caught.
        /// </summary>
        public static void GsvTextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Stays null unless a case builds a window. Several paths leave it null on purpose, so
            // every later use is either guarded by a null check or relies on the catch block.
            ListOfValues.ListOfValues objWindow = null;
            // Set from sender with an "as" cast. If sender is not a GsTextBox the variable is
            // null, and the first member access throws a NullReferenceException that ShowException
            // reports.
            Evtaren.UserControls.GsTextBox objGsTextBox;
            // Reused for whichever grid a step needs: level 1, then level 2, then level 3 or 4
            // inside the switch. Each step assigns it again before reading, so a value never
            // carries over between steps.
            DataGrid objDataGrid;
            // Only the BEI_ID case uses this. It is kept apart from objDataGrid, although the
            // BEI_ID branches would behave the same with either variable.
            DataGrid objDataGridLevel2;
            // FindName returns object, or null when no element has that name. The "is DataGrid"
            // test below therefore covers both a missing grid and an element of another type.
            object objGridLevel1;
            object objGridLevel2;

            // Only the FBL0502 service lookup fills this. On every other path it stays null and is
            // never passed.
            string stringReferenceClientID = null;
            // Parent codes for the city-type and district cases. They start as null so a missing
            // row or column gives a null filter, not a value left from earlier.
            string stringCode1 = null;
            string stringCode2 = null;

            // Everything up to the update-flag check sits in this try, so any lookup-building
            // failure is reported and the finally block still restores the cursor and the flag.
            try
            {
                // Set before any work so the user sees a busy cursor while grids are read and the
                // lookup is built. The finally block puts it back on every path.
                objPageCurrent.Cursor = Cursors.Wait;
                // No null check follows this cast. A non-GsTextBox sender fails at the GsFieldType
                // read in the next condition.
                objGsTextBox = sender as Evtaren.UserControls.GsTextBox;
                // Nothing opens if the lookup window is already open, if the field is a label, or
                // if the field is protected. The update check further down still runs in these
                // cases.
                if (!ShowSingleWindow("ListOfValues1") && objGsTextBox.GsFieldType != Evtaren.UserControls.GsTextBox._FieldType.Label && objGsTextBox.GsProductedField == false)
                {
                    // The customer, supplier and invoice values are read from the level 1 grid
                    // before the switch because several cases pass them to the lookup. If the grid
                    // lacks a column, the matching shared field keeps whatever value it held from
                    // an earlier double-click; it is not cleared.
                    objGridLevel1 = objPageCurrent.FindName("datagridLevel1");
                    // False both when the screen has no element named datagridLevel1 and when the
                    // element is not a DataGrid. In both cases the shared IDs keep their previous
                    // values.
                    if (objGridLevel1 is DataGrid)
                    {
                        // The "as" cast cannot give null here because the "is" test above has just
                        // passed.
                        objDataGrid = objGridLevel1 as DataGrid;
                        // With no selected row, no shared ID is touched. A lookup that uses
                        // stringSelectedCustomerID may then filter by a customer from an earlier
                        // click.
                        if (objDataGrid.SelectedItem != null)
                        {
                            // Grids bound to something other than a DataView give items of another
                            // type, and those are skipped entirely.
                            if (objDataGrid.SelectedItem is DataRowView)
                            {
                                if ((objDataGrid.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECUS_ID"))
                                {
                                    // A DBNull cell turns into an empty string through ToString,
                                    // so a selected row with no customer gives "" rather than
                                    // null.
                                    stringSelectedCustomerID = (objDataGrid.SelectedItem as DataRowView).Row["BECUS_ID"].ToString();
                                }

                                if ((objDataGrid.SelectedItem as DataRowView).Row.Table.Columns.Contains("BESUP_ID"))
                                {
                                    // Stored in the shared field only. No lookup built in this
                                    // handler takes stringSupplierID as an argument.
                                    stringSupplierID = (objDataGrid.SelectedItem as DataRowView).Row["BESUP_ID"].ToString();
                                }

                                // The column tested is LOAD_ID but the value read is
                                // EXT_SYS_REF_NO. A table with LOAD_ID and no EXT_SYS_REF_NO
                                // column makes the indexer throw, which ends up in the catch
                                // block.
                                if ((objDataGrid.SelectedItem as DataRowView).Row.Table.Columns.Contains("LOAD_ID"))
                                {
                                    // Example: a level 1 row with LOAD_ID and EXT_SYS_REF_NO "R-7"
                                    // sets stringInvoiceID to "R-7". The level 2 step below may
                                    // then replace it.
                                    stringInvoiceID = (objDataGrid.SelectedItem as DataRowView).Row["EXT_SYS_REF_NO"].ToString();
                                }
                            }
                        }
                    }

                    // This runs after the level 1 read, so when the level 2 row has
                    // MASTER_TRANS_ID_1 its value replaces the invoice ID taken from level 1.
                    objGridLevel2 = objPageCurrent.FindName("datagridLevel2");
                    if (objGridLevel2 is DataGrid)
                    {
                        // The level 1 grid reference is no longer needed at this point, so the
                        // variable is reused for level 2.
                        objDataGrid = objGridLevel2 as DataGrid;
                        if (objDataGrid.SelectedItem != null)
                        {
                            // The column test and the type test are joined with &&, so the indexer
                            // is reached only when MASTER_TRANS_ID_1 exists. Unlike the level 1
                            // read, this read cannot throw.
                            if (objDataGrid.SelectedItem is DataRowView && (objDataGrid.SelectedItem as DataRowView).Row.Table.Columns.Contains("MASTER_TRANS_ID_1"))
                            {
                                // Example: level 1 gives "R-7" and level 2 has MASTER_TRANS_ID_1
                                // "T-12", so stringInvoiceID ends as "T-12". Only the FBL0204
                                // service lookup passes it on.
                                stringInvoiceID = (objDataGrid.SelectedItem as DataRowView).Row["MASTER_TRANS_ID_1"].ToString();
                            }
                        }
                    }

                    // The version-specific handler runs first. If it sets boolMouseDoubleClick to
                    // true, the switch below is skipped and no window is built here. That is also
                    // why boolMouseDoubleClick is reset in the finally block: otherwise the next
                    // double-click would be skipped too.
                    GsvTextBox_MouseDoubleClickVer(sender, e);
                    // GsvTextBox_MouseDoubleClickVer has just run. Its decision is read only
                    // through this shared flag.
                    if (boolMouseDoubleClick == false)
                    {
                        // A field with a null Tag throws here and is reported through
                        // ShowException; no list opens.
                        switch (objGsTextBox.Tag.ToString())
                        {
                            // The lookup gets "BECUS_ID" together with the customer ID read from
                            // level 1, so the ARI_ID list follows the selected level 1 row. No
                            // width is set, so the window keeps its default width.
                            case "ARI_ID":
                                objWindow = new ListOfValues.ListOfValues(objGsTextBox, "BECUS_ID", stringSelectedCustomerID, "ARI_ID", null);
                                break;
                            case "CONTRACT_ID":
                                #region "CONTRACT_ID"
                                // On a level 1 grid the customer comes from the value read above.
                                // On any other grid it is read straight from the selected row of
                                // datagridLevel4. That grid must exist and have a DataRowView
                                // selected with a BECUS_ID column, or the cast or the indexer
                                // throws.
                                if (objDataGridCurrent.Name.StartsWith("datagridLevel1"))
                                {
                                    // stringSelectedCustomerID comes from the level 1 read above.
                                    // Here it matches the row on the grid being edited, because
                                    // the current grid's name starts with datagridLevel1.
                                    objWindow = new ListOfValues.ListOfValues(objGsTextBox, "BECUS_ID", stringSelectedCustomerID, "CONTRACT_ID", null);
                                    objWindow._Width = ListOfValues.ListOfValues.wndsize.Large;
                                }
                                else
                                {
                                    // An explicit cast, not "as": an element of another type
                                    // throws InvalidCastException here. A missing element gives
                                    // null, which throws at the SelectedItem access on the next
                                    // line.
                                    objDataGrid = (DataGrid)objPageCurrent.FindName("datagridLevel4");
                                    objWindow = new ListOfValues.ListOfValues(objGsTextBox, "BECUS_ID", (objDataGrid.SelectedItem as DataRowView).Row["BECUS_ID"].ToString(), "CONTRACT_ID", null);
                                    objWindow._Width = ListOfValues.ListOfValues.wndsize.Large;
                                }
                                break;
                            #endregion
                            case "QTN_ID":
                                #region "QTN_ID"
                                // Follows the same level 1 versus level 4 rule as CONTRACT_ID,
                                // with the same Large width and the same need for a selected level
                                // 4 row with BECUS_ID.
                                if (objDataGridCurrent.Name.StartsWith("datagridLevel1"))
                                {
                                    objWindow = new ListOfValues.ListOfValues(objGsTextBox, "BECUS_ID", stringSelectedCustomerID, "QTN_ID", null);
                                    objWindow._Width = ListOfValues.ListOfValues.wndsize.Large;
                                }
                                else
                                {
                                    objDataGrid = (DataGrid)objPageCurrent.FindName("datagridLevel4");
                                    objWindow = new ListOfValues.ListOfValues(objGsTextBox, "BECUS_ID", (objDataGrid.SelectedItem as DataRowView).Row["BECUS_ID"].ToString(), "QTN_ID", null);
                                    objWindow._Width = ListOfValues.ListOfValues.wndsize.Large;
                                }
                                break;
                            #endregion
                            case "BESER_ID":
                                #region "BESER_ID"
                                // On these screens the service list is filtered by the CONTRACT_ID
                                // of the selected level 4 row. Only the level 4 and level 5 grids
                                // build a window. If the current grid is anything else, objWindow
                                // stays null and the width assignment below throws a
                                // NullReferenceException, which is caught and reported.
                                if (objPageCurrent.Tag.ToString().StartsWith("FOP0101")
                                    || objPageCurrent.Tag.ToString().StartsWith("FOP0201")
                                    || objPageCurrent.Tag.ToString().StartsWith("FFR0102")
                                    || objPageCurrent.Tag.ToString().StartsWith("FFR0202")
                                    || objPageCurrent.Tag.ToString().StartsWith("FFR0104")
                                    || objPageCurrent.Tag.ToString().StartsWith("FFR0204")
                                    || objPageCurrent.Tag.ToString().StartsWith("FTM0102")
                                    )
                                {
                                    // Read before the current grid's name is checked. For a
                                    // current grid other than level 4 or 5 this fetch has no use,
                                    // and the failure happens at the width line.
                                    objDataGrid = (DataGrid)objPageCurrent.FindName("datagridLevel4");
                                    // Here the grid name must match exactly, while the CONTRACT_ID
                                    // and QTN_ID cases match by prefix.
                                    if (objDataGridCurrent.Name == "datagridLevel4")
                                        objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", (objDataGrid.SelectedItem as DataRowView).Row["CONTRACT_ID"].ToString(), "BESER_ID", "ITEM_SERVICE");
                                    else if (objDataGridCurrent.Name == "datagridLevel5")
                                    {
                                        // Both branches open the same list. The only effect of
                                        // SELECT_BY_COST being "Y" is that the field source is
                                        // switched to "Service Price Services" first, so this
                                        // source must be set before the window is constructed.
                                        if (objDataRowRules != null
                                            && objDataRowRules.Table.Columns.Contains("SELECT_BY_SERVICE") && objDataRowRules.Table.Columns.Contains("SELECT_BY_COST")
                                            && objDataRowRules["SELECT_BY_COST"].ToString() == "Y")
                                        {
                                            // The source is written to the shared
                                            // objTextBoxCurrent, not to the sender. Both
                                            // SELECT_BY_SERVICE and SELECT_BY_COST must exist as
                                            // columns, but only SELECT_BY_COST's value is
                                            // compared.
                                            objTextBoxCurrent.GsFieldSource = "Service Price Services";
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", (objDataGrid.SelectedItem as DataRowView).Row["CONTRACT_ID"].ToString(), "BESER_ID", "DESCRIPTION");
                                        }
                                        else
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", (objDataGrid.SelectedItem as DataRowView).Row["CONTRACT_ID"].ToString(), "BESER_ID", "DESCRIPTION");
                                    }
                                    // Every screen in this group gets the Medium width. This line
                                    // is also where the missing-window case described above fails.
                                    objWindow._Width = ListOfValues.ListOfValues.wndsize.Medium;
                                }
                                else if (objPageCurrent.Tag.ToString().StartsWith("FBL0502"))
                                {
                                    // This screen filters services by the supplier on the selected
                                    // level 1 row. If there is no such row or column,
                                    // stringReferenceClientID stays null and that null is passed
                                    // as the filter value.
                                    objGridLevel1 = objPageCurrent.FindName("datagridLevel1");
                                    // Looked up again instead of reusing the earlier level 1 read,
                                    // because that read stored the supplier in stringSupplierID,
                                    // not in stringReferenceClientID.
                                    if (objGridLevel1 is DataGrid)
                                    {
                                        objDataGrid = objGridLevel1 as DataGrid;
                                        if (objDataGrid.SelectedItem is DataRowView)
                                        {
                                            if ((objDataGrid.SelectedItem as DataRowView).Row.Table.Columns.Contains("BESUP_ID"))
                                            {
                                                // Unlike the earlier level 1 read, there is no
                                                // SelectedItem null check here. A null item fails
                                                // the "is DataRowView" test, so the result is the
                                                // same.
                                                stringReferenceClientID = (objDataGrid.SelectedItem as DataRowView).Row["BESUP_ID"].ToString();
                                            }
                                        }
                                    }
                                    // Example: a selected level 1 row with BESUP_ID "S9" gives the
                                    // lookup ("ID", "S9"). With no row, the lookup gets ("ID",
                                    // null).
                                    objWindow = new ListOfValues.ListOfValues(objGsTextBox, "ID", stringReferenceClientID, "BESER_ID", "DESCRIPTION");
                                    objWindow._Width = ListOfValues.ListOfValues.wndsize.Medium;
                                }
                                else if (objPageCurrent.Tag.ToString().StartsWith("FSL0208") || objPageCurrent.Tag.ToString().StartsWith("FSL0201"))
                                {
                                    // These screens pass an empty string as the filter value, not
                                    // null, so the lookup gets no reference value.
                                    objWindow = new ListOfValues.ListOfValues(objGsTextBox, "ID", "", "BESER_ID", "DESCRIPTION");
                                    objWindow._Width = ListOfValues.ListOfValues.wndsize.Medium;
                                }
                                else if (objPageCurrent.Tag.ToString().StartsWith("FBL0204"))
                                {
                                    // This is the only service lookup that also passes the invoice
                                    // ID, so it relies on the level 1 and level 2 reads done
                                    // before the switch.
                                    objWindow = new ListOfValues.ListOfValues(objGsTextBox, "ID", stringSelectedCustomerID, stringInvoiceID, "BESER_ID", "DESCRIPTION");
                                    // This uses the six-argument overload, which has both a
                                    // customer and an invoice slot. Both values can be left from
                                    // an earlier click when the current grids lack those columns.
                                    objWindow._Width = ListOfValues.ListOfValues.wndsize.Medium;
                                }
                                else
                                {
                                    // The fallback for all other screens. Its arguments match the
                                    // FSL screens above, so those two paths open the same list.
                                    objWindow = new ListOfValues.ListOfValues(objGsTextBox, "ID", "", "BESER_ID", "DESCRIPTION");
                                    objWindow._Width = ListOfValues.ListOfValues.wndsize.Medium;
                                }
                                break;
                            #endregion
                            case "BECUS_ID":
                                #region "BECUS_ID"
                                // On these screens the text already typed in the field is trimmed
                                // and used as the starting BECUS_ID filter. Other screens open the
                                // default customer list.
                                if (objPageCurrent.Tag.ToString().StartsWith("FBL0202") || objPageCurrent.Tag.ToString().StartsWith("FSL0201") || objPageCurrent.Tag.ToString().StartsWith("FSL0208"))
                                {
                                    // Example: a field holding "  C100 " opens the customer list
                                    // with "C100" as the starting value. An empty field passes "".
                                    objWindow = new ListOfValues.ListOfValues(objGsTextBox, "BECUS_ID", objGsTextBox.Text.Trim(), "BECUS_ID", "CUST_NAME");
                                    objWindow._Width = ListOfValues.ListOfValues.wndsize.Medium;
                                }
                                else
                                {
                                    // The two-argument overload with null is the same generic form
                                    // used by the default case. Only the Medium width set below
                                    // differs.
                                    objWindow = new ListOfValues.ListOfValues(objGsTextBox, null);
                                    objWindow._Width = ListOfValues.ListOfValues.wndsize.Medium;
                                }
                                break;
                            #endregion
                            case "BESUP_ID":
                                // The supplier list opens unfiltered: an empty string is passed as
                                // the value for "ID".
                                objWindow = new ListOfValues.ListOfValues(objGsTextBox, "ID", "", "BESUP_ID", null);
                                objWindow._Width = ListOfValues.ListOfValues.wndsize.Medium;
                                break;
                            case "CREDIT_GL_ID":
                                // Apart from the width, this builds the same window as the default
                                // case.
                                objWindow = new ListOfValues.ListOfValues(objGsTextBox, null);
                                objWindow._Width = ListOfValues.ListOfValues.wndsize.Medium;
                                break;
                            case "GL_ID":
                                // Same construction as CREDIT_GL_ID. The two Tags differ only in
                                // the field they are attached to.
                                objWindow = new ListOfValues.ListOfValues(objGsTextBox, null);
                                objWindow._Width = ListOfValues.ListOfValues.wndsize.Medium;
                                break;
                            case "SL_ID":
                                #region "SL_ID"
                                // Both branches pass the same arguments. The screen prefix changes
                                // only the width, Large versus Medium.
                                if (objPageCurrent.Tag.ToString().StartsWith("FAS0106"))
                                {
                                    objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "SL_ID", "SL_NAME");
                                    objWindow._Width = ListOfValues.ListOfValues.wndsize.Large;
                                }
                                else
                                {
                                    objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "SL_ID", "SL_NAME");
                                    objWindow._Width = ListOfValues.ListOfValues.wndsize.Medium;
                                }
                                break;
                            #endregion
                            case "REFERENCE":
                                // REFERENCE passes empty strings for the filter and the display
                                // column, not nulls.
                                objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "REFERENCE", "");
                                objWindow._Width = ListOfValues.ListOfValues.wndsize.Medium;
                                break;
                            case "BECTYL_ID":
                                #region "BECTYL_ID"
                                // The district and city-type cases read parent codes from the row
                                // selected in the current grid. When the row or column is missing,
                                // the code stays null and the list opens without that filter.
                                if (objDataGridCurrent.SelectedItem is DataRowView)
                                {
                                    if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECTY_ID"))
                                    {
                                        stringCode1 = (objDataGridCurrent.SelectedItem as DataRowView).Row["BECTY_ID"].ToString();
                                    }
                                }
                                // No width is set, so this window and the other city-type and
                                // district windows keep the lookup's default width.
                                objWindow = new ListOfValues.ListOfValues(objGsTextBox, "BECTY_ID", stringCode1, null, null);
                                break;
                            #endregion
                            case "BECTYL_ID_1":
                                #region "BECTYL_ID_1"
                                if (objDataGridCurrent.SelectedItem is DataRowView)
                                {
                                    if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECTY_ID_1"))
                                    {
                                        // Reads the "_1" column set, so a row can carry two
                                        // independent city selections and each field filters by
                                        // its own parent.
                                        stringCode1 = (objDataGridCurrent.SelectedItem as DataRowView).Row["BECTY_ID_1"].ToString();
                                    }
                                }
                                // Example: a current row with BECTY_ID_1 "12" opens the list with
                                // ("BECTY_ID_1", "12"). Without that column the value is null.
                                objWindow = new ListOfValues.ListOfValues(objGsTextBox, "BECTY_ID_1", stringCode1, null, null);
                                break;
                            #endregion
                            case "DISTRICT":
                                #region "DISTRICT"
                                if (objDataGridCurrent.SelectedItem is DataRowView)
                                {
                                    if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECTY_ID"))
                                    {
                                        // Each of the two parent codes is read only if its own
                                        // column exists. A row with BECTY_ID but no BECTYL_ID
                                        // gives code 1 set and code 2 null.
                                        stringCode1 = (objDataGridCurrent.SelectedItem as DataRowView).Row["BECTY_ID"].ToString();
                                    }
                                    if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECTYL_ID"))
                                    {
                                        stringCode2 = (objDataGridCurrent.SelectedItem as DataRowView).Row["BECTYL_ID"].ToString();
                                    }
                                }
                                // Uses the six-argument overload, with both parent codes in order:
                                // city first, then the city-type level.
                                objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", stringCode1, stringCode2, "DISTRICT", "DISTRICT_DESC");
                                break;
                            #endregion
                            case "DISTRICT_1":
                                #region "DISTRICT_1"
                                if (objDataGridCurrent.SelectedItem is DataRowView)
                                {
                                    if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECTY_ID_1"))
                                    {
                                        stringCode1 = (objDataGridCurrent.SelectedItem as DataRowView).Row["BECTY_ID_1"].ToString();
                                    }
                                    if ((objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECTYL_ID_1"))
                                    {
                                        stringCode2 = (objDataGridCurrent.SelectedItem as DataRowView).Row["BECTYL_ID_1"].ToString();
                                    }
                                }
                                // Mirrors DISTRICT on the "_1" column set, with DISTRICT_1 as the
                                // key column.
                                objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", stringCode1, stringCode2, "DISTRICT_1", "DISTRICT_DESC");
                                break;
                            #endregion
                            case "BEDC_ID":
                                // Opens with empty filters and "WAREHOUSE_DESC" as the display
                                // column, and no width is set.
                                objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "BEDC_ID", "WAREHOUSE_DESC");
                                break;
                            case "DEFAULT_FIS_YEAR":
                                // Opens with empty filter and display arguments, and keeps the
                                // default width.
                                objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "DEFAULT_FIS_YEAR", "");
                                break;
                            case "BEI_ID":
                                #region "BEI_ID"
                                // The field source must be set before the window is built. It is
                                // "AR Invoice Items" only when the level 2 row holds a non-empty
                                // ARI_ID; otherwise it is "Products". The same rule applies on the
                                // AP screens below, using API_ID.
                                if (objPageCurrent.Tag.ToString().StartsWith("FAR0102") || objPageCurrent.Tag.ToString().StartsWith("FAR0103"))
                                {
                                    // An explicit cast. A missing datagridLevel2 gives null, so
                                    // the SelectedItem access in the next condition throws and is
                                    // reported.
                                    objDataGridLevel2 = (DataGrid)objPageCurrent.FindName("datagridLevel2");
                                    // The && chain stops at the first false test, so the ARI_ID
                                    // indexer runs only when the column exists. Example: ARI_ID ""
                                    // or DBNull has length 0, so the source becomes "Products".
                                    if (objDataGridLevel2.SelectedItem is DataRowView
                                        && (objDataGridLevel2.SelectedItem as DataRowView).Row.Table.Columns.Contains("ARI_ID")
                                        && (objDataGridLevel2.SelectedItem as DataRowView).Row["ARI_ID"].ToString().Length > 0)
                                    {
                                        objTextBoxCurrent.GsFieldSource = "AR Invoice Items";
                                        // Both branches build the window with identical arguments.
                                        // Only the field source set just before differs.
                                        objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "BEI_ID", "DESCRIPTION");
                                    }
                                    else
                                    {
                                        objTextBoxCurrent.GsFieldSource = "Products";
                                        objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "BEI_ID", "DESCRIPTION");
                                    }
                                    // One width assignment covers both branches, because each of
                                    // them always builds a window.
                                    objWindow._Width = ListOfValues.ListOfValues.wndsize.Medium;
                                }
                                else if (objPageCurrent.Tag.ToString().StartsWith("FAP0104") || objPageCurrent.Tag.ToString().StartsWith("FAP0402") || objPageCurrent.Tag.ToString().StartsWith("FAP0105") || objPageCurrent.Tag.ToString().StartsWith("FAP0403"))
                                {
                                    // The same level 2 lookup as the AR branch, applied to the
                                    // four AP screen prefixes.
                                    objDataGridLevel2 = (DataGrid)objPageCurrent.FindName("datagridLevel2");
                                    if (objDataGridLevel2.SelectedItem is DataRowView
                                        && (objDataGridLevel2.SelectedItem as DataRowView).Row.Table.Columns.Contains("API_ID")
                                        && (objDataGridLevel2.SelectedItem as DataRowView).Row["API_ID"].ToString().Length > 0)
                                    {
                                        // Example: a level 2 row with API_ID "P-3" selects "AP
                                        // Invoice Items". A row without that column falls to
                                        // "Products".
                                        objTextBoxCurrent.GsFieldSource = "AP Invoice Items";
                                        objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "BEI_ID", "DESCRIPTION");
                                    }
                                    else
                                    {
                                        objTextBoxCurrent.GsFieldSource = "Products";
                                        objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "BEI_ID", "DESCRIPTION");
                                    }
                                    objWindow._Width = ListOfValues.ListOfValues.wndsize.Medium;
                                }
                                else
                                {
                                    // Other screens leave the field source unchanged and open the
                                    // generic list at Medium width.
                                    objWindow = new ListOfValues.ListOfValues(objGsTextBox, null);
                                    objWindow._Width = ListOfValues.ListOfValues.wndsize.Medium;
                                }
                                break;
                            #endregion
                            case "TRANS_ID":
                                #region "TRANS_ID"
                                // The source list follows the TRANS_TYPE of the selected level 3
                                // row. That row must have a TRANS_TYPE column or the indexer
                                // throws. The ADVANCE type clears the source and builds no window,
                                // so nothing is shown. If no level 3 row is selected, objWindow
                                // also stays null.
                                if (objPageCurrent.Tag.ToString().StartsWith("FAR0301"))
                                {
                                    // Each TRANS_ID branch fetches datagridLevel3 with an explicit
                                    // cast. A missing grid throws at the SelectedItem access
                                    // below.
                                    objDataGrid = (DataGrid)objPageCurrent.FindName("datagridLevel3");
                                    if (objDataGrid.SelectedItem is DataRowView)
                                    {
                                        // The comparisons are exact and case-sensitive. Example:
                                        // "CREDIT" gives "AR Credit Nos", while "credit" matches
                                        // nothing and falls to the generic window in the final
                                        // else.
                                        if ((objDataGrid.SelectedItem as DataRowView).Row["TRANS_TYPE"].ToString() == "INVOICE")
                                        {
                                            objTextBoxCurrent.GsFieldSource = "Receipt AR Invoice Nos";
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "TRANS_ID", null);
                                        }
                                        else if ((objDataGrid.SelectedItem as DataRowView).Row["TRANS_TYPE"].ToString() == "CREDIT")
                                        {
                                            objTextBoxCurrent.GsFieldSource = "AR Credit Nos";
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "TRANS_ID", null);
                                        }
                                        else if ((objDataGrid.SelectedItem as DataRowView).Row["TRANS_TYPE"].ToString() == "DEBIT")
                                        {
                                            objTextBoxCurrent.GsFieldSource = "AR Debit Nos";
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "TRANS_ID", null);
                                        }
                                        else if ((objDataGrid.SelectedItem as DataRowView).Row["TRANS_TYPE"].ToString() == "OPENING")
                                        {
                                            objTextBoxCurrent.GsFieldSource = "AR Opening Nos";
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "TRANS_ID", null);
                                        }
                                        else if ((objDataGrid.SelectedItem as DataRowView).Row["TRANS_TYPE"].ToString() == "ADVANCE")
                                        {
                                            // Only FAR0301 and FAP0103 give ADVANCE this
                                            // empty-source, no-window treatment. On FAR0304 and
                                            // FAP0106 an ADVANCE row falls to the generic window.
                                            objTextBoxCurrent.GsFieldSource = "";
                                        }
                                        else
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, null);
                                    }
                                }
                                else if (objPageCurrent.Tag.ToString().StartsWith("FAR0304"))
                                {
                                    // The same type table as FAR0301, except that RECEIPT maps to
                                    // "AR Receipt Nos" and there is no ADVANCE branch.
                                    objDataGrid = (DataGrid)objPageCurrent.FindName("datagridLevel3");
                                    if (objDataGrid.SelectedItem is DataRowView)
                                    {
                                        if ((objDataGrid.SelectedItem as DataRowView).Row["TRANS_TYPE"].ToString() == "INVOICE")
                                        {
                                            objTextBoxCurrent.GsFieldSource = "Receipt AR Invoice Nos";
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "TRANS_ID", null);
                                        }
                                        else if ((objDataGrid.SelectedItem as DataRowView).Row["TRANS_TYPE"].ToString() == "CREDIT")
                                        {
                                            objTextBoxCurrent.GsFieldSource = "AR Credit Nos";
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "TRANS_ID", null);
                                        }
                                        else if ((objDataGrid.SelectedItem as DataRowView).Row["TRANS_TYPE"].ToString() == "DEBIT")
                                        {
                                            objTextBoxCurrent.GsFieldSource = "AR Debit Nos";
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "TRANS_ID", null);
                                        }
                                        else if ((objDataGrid.SelectedItem as DataRowView).Row["TRANS_TYPE"].ToString() == "OPENING")
                                        {
                                            objTextBoxCurrent.GsFieldSource = "AR Opening Nos";
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "TRANS_ID", null);
                                        }
                                        else if ((objDataGrid.SelectedItem as DataRowView).Row["TRANS_TYPE"].ToString() == "RECEIPT")
                                        {
                                            // A RECEIPT type is recognised only on this screen
                                            // prefix. Elsewhere it opens the generic list.
                                            objTextBoxCurrent.GsFieldSource = "AR Receipt Nos";
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "TRANS_ID", null);
                                        }
                                        else
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, null);
                                    }
                                }
                                else if (objPageCurrent.Tag.ToString().StartsWith("FAP0103"))
                                {
                                    // The AP counterpart of FAR0301: the same type names map to AP
                                    // sources, and ADVANCE again builds no window.
                                    objDataGrid = (DataGrid)objPageCurrent.FindName("datagridLevel3");
                                    if (objDataGrid.SelectedItem is DataRowView)
                                    {
                                        if ((objDataGrid.SelectedItem as DataRowView).Row["TRANS_TYPE"].ToString() == "INVOICE")
                                        {
                                            objTextBoxCurrent.GsFieldSource = "Receipt AP Invoice Nos";
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "TRANS_ID", null);
                                        }
                                        else if ((objDataGrid.SelectedItem as DataRowView).Row["TRANS_TYPE"].ToString() == "CREDIT")
                                        {
                                            objTextBoxCurrent.GsFieldSource = "AP Credit Nos";
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "TRANS_ID", null);
                                        }
                                        else if ((objDataGrid.SelectedItem as DataRowView).Row["TRANS_TYPE"].ToString() == "DEBIT")
                                        {
                                            objTextBoxCurrent.GsFieldSource = "AP Debit Nos";
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "TRANS_ID", null);
                                        }
                                        else if ((objDataGrid.SelectedItem as DataRowView).Row["TRANS_TYPE"].ToString() == "OPENING")
                                        {
                                            objTextBoxCurrent.GsFieldSource = "AP Opening Nos";
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "TRANS_ID", null);
                                        }
                                        else if ((objDataGrid.SelectedItem as DataRowView).Row["TRANS_TYPE"].ToString() == "ADVANCE")
                                        {
                                            objTextBoxCurrent.GsFieldSource = "";
                                        }
                                        else
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, null);
                                    }
                                }
                                else if (objPageCurrent.Tag.ToString().StartsWith("FAP0106"))
                                {
                                    // The AP counterpart of FAR0304, with PAYMENT in place of
                                    // RECEIPT.
                                    objDataGrid = (DataGrid)objPageCurrent.FindName("datagridLevel3");
                                    if (objDataGrid.SelectedItem is DataRowView)
                                    {
                                        if ((objDataGrid.SelectedItem as DataRowView).Row["TRANS_TYPE"].ToString() == "INVOICE")
                                        {
                                            objTextBoxCurrent.GsFieldSource = "Receipt AP Invoice Nos";
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "TRANS_ID", null);
                                        }
                                        else if ((objDataGrid.SelectedItem as DataRowView).Row["TRANS_TYPE"].ToString() == "CREDIT")
                                        {
                                            objTextBoxCurrent.GsFieldSource = "AP Credit Nos";
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "TRANS_ID", null);
                                        }
                                        else if ((objDataGrid.SelectedItem as DataRowView).Row["TRANS_TYPE"].ToString() == "DEBIT")
                                        {
                                            objTextBoxCurrent.GsFieldSource = "AP Debit Nos";
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "TRANS_ID", null);
                                        }
                                        else if ((objDataGrid.SelectedItem as DataRowView).Row["TRANS_TYPE"].ToString() == "OPENING")
                                        {
                                            objTextBoxCurrent.GsFieldSource = "AP Opening Nos";
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "TRANS_ID", null);
                                        }
                                        else if ((objDataGrid.SelectedItem as DataRowView).Row["TRANS_TYPE"].ToString() == "PAYMENT")
                                        {
                                            // Example: a level 3 row with TRANS_TYPE "PAYMENT" on
                                            // an FAP0106 screen sets "AP Payment Nos" and opens
                                            // the TRANS_ID list.
                                            objTextBoxCurrent.GsFieldSource = "AP Payment Nos";
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "TRANS_ID", null);
                                        }
                                        else
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, null);
                                    }
                                }
                                else
                                {
                                    // Screens outside the four prefixes open the generic list
                                    // without touching the field source.
                                    objWindow = new ListOfValues.ListOfValues(objGsTextBox, null);
                                }

                                // objWindow can be null here, for ADVANCE or when no row is
                                // selected, so the width is set only after this check.
                                if (objWindow != null)
                                {
                                    // Only the TRANS_ID case guards its width assignment with a
                                    // null check, because this is the one case where a missing
                                    // window is an expected result.
                                    objWindow._Width = ListOfValues.ListOfValues.wndsize.Medium;
                                }
                                break;
                            #endregion
                            case "ID":
                                // Fetched for every screen before the prefix is checked. Only the
                                // rate screens use it, but an element of another type throws here
                                // on any screen.
                                objDataGrid = (DataGrid)objPageCurrent.FindName("datagridLevel2");
                                // On these rate screens the lookup source follows the row's
                                // RATE_APPLY_TO value. CUSTOMER and SUPPLIER are matched by
                                // prefix, while SERVICE PROVIDERS and ALL must match exactly. For
                                // ALL no window opens: the row's ID is set to "NA" and its NAME to
                                // "Not Applicable".
                                if (objPageCurrent.Tag.ToString().StartsWith("FCL0106") || objPageCurrent.Tag.ToString().StartsWith("FCL0111")
                                    || objPageCurrent.Tag.ToString().StartsWith("FCL0117") || objPageCurrent.Tag.ToString().StartsWith("FCL0119"))
                                {
                                    // When no level 2 row is selected, no branch runs, objWindow
                                    // stays null and nothing opens.
                                    if (objDataGrid.SelectedItem is DataRowView)
                                    {
                                        // Matching by prefix means values such as "CUSTOMERS" or
                                        // "CUSTOMER GROUP" also select the customer list.
                                        if ((objDataGrid.SelectedItem as DataRowView).Row["RATE_APPLY_TO"].ToString().StartsWith("CUSTOMER"))
                                        {
                                            objTextBoxCurrent.GsFieldSource = "Customers";
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "ID", "");
                                        }
                                        else if ((objDataGrid.SelectedItem as DataRowView).Row["RATE_APPLY_TO"].ToString().StartsWith("SUPPLIER"))
                                        {
                                            objTextBoxCurrent.GsFieldSource = "Suppliers";
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "ID", "");
                                        }
                                        else if ((objDataGridCurrent.SelectedItem as DataRowView).Row["RATE_APPLY_TO"].ToString() == "SERVICE PROVIDERS")
                                        {
                                            // This branch is reached after a test that reads
                                            // RATE_APPLY_TO from the current grid's selected row,
                                            // not from the level 2 row used by the tests around
                                            // it.
                                            objTextBoxCurrent.GsFieldSource = "Lsp";
                                            objWindow = new ListOfValues.ListOfValues(objGsTextBox, "", "", "ID", "");
                                        }
                                        else if ((objDataGrid.SelectedItem as DataRowView).Row["RATE_APPLY_TO"].ToString() == "ALL")
                                        {
                                            // The NA values are written straight into the level 2
                                            // row, and no window is built. The row's table needs
                                            // ID and NAME columns or the indexer throws.
                                            objTextBoxCurrent.GsFieldSource = "";
                                            (objDataGrid.SelectedItem as DataRowView).Row["ID"] = "NA";
                                            (objDataGrid.SelectedItem as DataRowView).Row["NAME"] = "Not Applicable";
                                        }
                                    }
                                }
                                else if (objPageCurrent.Tag.ToString().StartsWith("FAD1302"))
                                {
                                    // FAD1302 differs from other screens only in the Large width.
                                    // The arguments are the same generic form.
                                    objWindow = new ListOfValues.ListOfValues(objGsTextBox, null);
                                    objWindow._Width = ListOfValues.ListOfValues.wndsize.Large;
                                }
                                else
                                {
                                    // Keeps the lookup's default width, unlike FAD1302.
                                    objWindow = new ListOfValues.ListOfValues(objGsTextBox, null);
                                }
                                break;
                            default:
                                // Any Tag not listed above gets the generic window with no filter
                                // and default width. A Tag added to a field without a case here
                                // lands in this branch.
                                objWindow = new ListOfValues.ListOfValues(objGsTextBox, null);
                                break;
                        }
                        // A window is shown only when it was built and its boolClose flag is true
                        // after construction.
                        if (objWindow != null)
                        {
                            // The window's own constructor decides boolClose. A window built with
                            // it false is dropped without being shown.
                            if (objWindow.boolClose == true)
                            {
                                // Only a window that passed both checks gets here, and ShowWindow
                                // is the only call in this handler that displays it.
                                ShowWindow(objWindow);
                            }

                        }
                    }
                }

                // The update flag is raised only when the field is not empty and its text differs
                // from stringValidation. Because of this, a change made through the lookup counts
                // as an edit.
                if (objGsTextBox.Text != "" && objGsTextBox.Text != null)
                {
                    // Example: stringValidation "A1" and field text "B2" raise the flag. Matching
                    // text leaves the flag unchanged, and it is never cleared here.
                    if (stringValidation != objGsTextBox.Text)
                    {
                        // A static flag on GsControlUpdated, so setting it marks the whole form as
                        // changed, not just this field.
                        Evtaren.UserControls.GsControlUpdated.boolUpdate = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Handles every failure named above, including a null Tag, a missing grid or
                // column, and a failed cast. The update-flag step is skipped when the failure
                // comes before it.
                ShowException(ex);
            }
            finally
            {
                objPageCurrent.Cursor = Cursors.Arrow;

                boolMouseDoubleClick = false;
            }
        }
        #endregion
        #endregion
    }
}
