/*
 * Handles a text box losing focus by looking up a description for the value just entered and
 * reporting whether that value is acceptable. The lookup runs only when the value was changed by
 * key entry, or when a date picker's text differs from stringPreviousValue, or when a date picker
 * has a value while a data row is selected in the current grid. Customer and supplier ids are read
 * from the page's level-1 grid, and a version check runs. The text box Tag and the page Tag prefix
 * then choose what RetriveData gets as its parent key and filter, and which column
 * AssignRetrivedData fills. The method reads and resets shared static state:
 * boolAvoidRepeatedCall, objPageCurrent, objDataGridCurrent, boolFieldChangeByKeyIn,
 * boolVersionLost and stringLostFocusValue.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows;
using System.Windows.Controls;
using Evtaren.UserControls;
using Evtaren.G8FAS.ClientLibrary;

namespace Evtaren.G8FAS.ValidatationLibrary
{
    /// <summary>
    /// Class framed for all Gsheild specific validations.
    /// </summary>
    public partial class GSValidatation : CommonFunctions
    {
        /// <summary>
        /// Event TextBox_LostFocus fires when a control is lost focus.
        /// This will allow us to hook user common event for various text box controls
        /// This retrivies data from database if any css parameter with table type are maintained.
        /// Check box retrive method and Connect method
        /// this event is calling from all event areas.
        /// </summary>
        /// <param name="sender">TextBox triggered this event</param>
        /// <param name="e">
        /// Used to determine if it is necessary to clear the selection when the control is changed from 
        /// keyboard events 
        /// </param>
        /// <returns>return True if all went well</returns>
        public static bool GsvextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // Holds sender as a GsTextBox; its Tag picks the lookup case and its Text is checked
            // at the end.
            GsTextBox Gstb;
            DataGrid objDataGrid;
            // Stays null when no lookup runs or the switch is skipped; both validation checks
            // below treat null like a table with no rows.
            DataTable dtLable = null;
            // boolValidate starts true, so a field that is never looked up passes. boolLookedUp
            // records that the lookup block ran, and both checks below depend on it.
            bool boolValidate = true, boolLookedUp = false;
            Object obj;
            // stringCusID and stringSupID come from the level-1 grid's selected row. stringType
            // carries a parent key taken from a grid row for some cases and stays null when no
            // such row or column is found.
            string stringCusID = null, stringSupID = null, stringType = null;

            try
            {
                Gstb = sender as GsTextBox;

                // Without boolAvoidRepeatedCall or a current page, nothing is looked up and the
                // method returns true.
                if (boolAvoidRepeatedCall && objPageCurrent != null)
                {
                    // Checkbox functionality and connect functionalities retrive data from database if any parameter with
                    //table type maintained for respective field. This function body will be executed when any field is 
                    //keyin changed and it will be not executed when file is loaded.
                    if ((boolFieldChangeByKeyIn
                        )
                        || (sender is GsDatePicker
                            && ((sender as GsDatePicker).Text != "" && stringPreviousValue != (sender as GsDatePicker).Text
                            || (objDataGridCurrent != null
                            && !(sender as GsDatePicker).GsProductedField
                            && (sender as GsDatePicker).Value.HasValue
                            && objDataGridCurrent.SelectedItem is DataRowView))))
                    {
                        // Set before the version check, so if boolVersionLost skips the switch,
                        // the field still counts as looked up with dtLable null and can fail the
                        // checks below.
                        boolLookedUp = true;
                        #region Retrive left gridview source
                        // The "datagridLevel1" element is found by name on the current page. Each
                        // column is tested with Contains before it is read, so a grid lacking
                        // BECUS_ID or BESUP_ID leaves that id null instead of throwing.
                        obj = objPageCurrent.FindName("datagridLevel1");
                        if (obj is DataGrid)
                        {
                            objDataGrid = obj as DataGrid;
                            if (objDataGrid.SelectedItem != null && objDataGrid.SelectedItem is DataRowView)
                            {
                                if ((objDataGrid.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECUS_ID"))
                                { stringCusID = (objDataGrid.SelectedItem as DataRowView).Row["BECUS_ID"].ToString(); }
                                if ((objDataGrid.SelectedItem as DataRowView).Row.Table.Columns.Contains("BESUP_ID"))
                                { stringSupID = (objDataGrid.SelectedItem as DataRowView).Row["BESUP_ID"].ToString(); }
                            }
                        }
                        #endregion Retrive left gridview source



                        // version check
                        GsTextBox_LostFocusVer(sender, e);
                        // The switch runs only when boolVersionLost is still false after
                        // GsTextBox_LostFocusVer.
                        if (!boolVersionLost)
                        {
                            // The text box Tag names the field being edited. A Tag with no case
                            // here falls to the default, which passes an empty-string key and no
                            // filter.
                            switch (Gstb.Tag.ToString())
                            {
                                case "BECUS_ID":
                                    // For these page prefixes, stringRemoveChildValue is cleared
                                    // before the customer lookup. StartsWith matches prefixes, so
                                    // a tag such as "FBL020201" is caught by "FBL02".
                                    if (objPageCurrent.Tag.ToString().StartsWith("FOP")
                                        || objPageCurrent.Tag.ToString().StartsWith("FWM03")
                                        || objPageCurrent.Tag.ToString().StartsWith("FBL02")
                                        || objPageCurrent.Tag.ToString().StartsWith("FBL0303")
                                        || objPageCurrent.Tag.ToString().StartsWith("FWM0501")
                                        || objPageCurrent.Tag.ToString().StartsWith("FSL0201")
                                        || objPageCurrent.Tag.ToString().StartsWith("FSL0208")
                                        || objPageCurrent.Tag.ToString().StartsWith("FWM0403")
                                        || objPageCurrent.Tag.ToString().StartsWith("FWM0601")
                                        || objPageCurrent.Tag.ToString().StartsWith("FWM0704"))
                                        stringRemoveChildValue = null;

                                    // On these pages the result fills the CUST_NAME column. All
                                    // other pages use the two-argument AssignRetrivedData.
                                    if (objPageCurrent.Tag.ToString().StartsWith("FBL0202")
                                            || objPageCurrent.Tag.ToString().StartsWith("FSL0201")
                                            || objPageCurrent.Tag.ToString().StartsWith("FSL0208"))
                                    {
                                        dtLable = RetriveData(Gstb, null, null);
                                        AssignRetrivedData(Gstb, dtLable, "CUST_NAME");
                                    }
                                    else

                                    {

                                        dtLable = RetriveData(Gstb, null, null);
                                        AssignRetrivedData(Gstb, dtLable);
                                    }
                                    break;

                                case "BECUS_ID_1":
                                    // The filter excludes the row whose ID equals the typed value.
                                    // Single quotes are doubled, so typing O'NEIL produces the
                                    // expression ID <> 'O''NEIL'.
                                    dtLable = RetriveData(Gstb, null, "ID <> '" + Gstb.Text.Trim().Replace("'", "''") + "'");
                                    AssignRetrivedData(Gstb, dtLable);
                                    break;

                                case "BEI_ID":
                                    // The parent key for BEI_ID depends on the page.
                                    // FWM0501/FWM0502 and unlisted pages use the level-1 customer
                                    // id. FOP0102 uses the level-1 WO_ID. FCL0205, FCL0403,
                                    // FWM0201 and FPU0101 pass no key.
                                    if (objPageCurrent.Tag.ToString().StartsWith("FSL0101")
                                        || objPageCurrent.Tag.ToString().StartsWith("FOP0104"))
                                    {
                                        // The direct cast assumes the page has a DataGrid named
                                        // "datagridLevel1". Any exception thrown here lands in the
                                        // outer catch, and the method returns false.
                                        objDataGrid = (DataGrid)objPageCurrent.FindName("datagridLevel1");
                                        // The selected level-1 row must carry BETRNT_ID; the item
                                        // name is looked up only for DIRECT transactions, otherwise,
                                        // or with no row selected, no lookup runs and dtLable stays null.
                                        if (objDataGrid.SelectedItem is DataRowView
                                            && (objDataGrid.SelectedItem as DataRowView).Row["BETRNT_ID"].ToString() == "DIRECT")
                                        {
                                            dtLable = RetriveData(Gstb, stringCusID, null);
                                            AssignRetrivedData(Gstb, dtLable, "ITEM_NAME");
                                        }
                                    }
                                    else if (objPageCurrent.Tag.ToString().StartsWith("FWM0502") || objPageCurrent.Tag.ToString().StartsWith("FWM0501"))
                                    {
                                        dtLable = RetriveData(Gstb, stringCusID, null);
                                        AssignRetrivedData(Gstb, dtLable);
                                    }
                                    else if (objPageCurrent.Tag.ToString().StartsWith("FCL0205")
                                        || objPageCurrent.Tag.ToString().StartsWith("FCL0403")
                                        || objPageCurrent.Tag.ToString().StartsWith("FWM0201"))
                                    {
                                        dtLable = RetriveData(Gstb, null, null);
                                        AssignRetrivedData(Gstb, dtLable);
                                    }
                                    else if (objPageCurrent.Tag.ToString().StartsWith("FOP0102"))
                                    {
                                        objDataGrid = (DataGrid)objPageCurrent.FindName("datagridLevel1");
                                        // When no row is selected or the row lacks WO_ID,
                                        // stringType stays null and the lookup runs with a null
                                        // key.
                                        if ((objDataGrid.SelectedItem as DataRowView) != null
                                                && (objDataGrid.SelectedItem as DataRowView).Row.Table.Columns.Contains("WO_ID"))
                                        { stringType = (objDataGrid.SelectedItem as DataRowView).Row["WO_ID"].ToString(); }

                                        dtLable = RetriveData(Gstb, stringType, null);
                                        AssignRetrivedData(Gstb, dtLable, "ITEM_NAME");
                                    }
                                    else if (objPageCurrent.Tag.ToString().StartsWith("FPU0101"))

                                    {
                                        dtLable = RetriveData(Gstb, null, null);
                                        AssignRetrivedData(Gstb, dtLable, "ITEM_NAME");
                                    }
                                    else
                                    {
                                        dtLable = RetriveData(Gstb, stringCusID, null);
                                        AssignRetrivedData(Gstb, dtLable, "ITEM_NAME");
                                    }
                                    break;

                                case "IN_WO_ID":
                                    dtLable = RetriveData(Gstb, stringCusID, null);
                                    AssignRetrivedData(Gstb, dtLable);
                                    break;

                                case "WO_ID":

                                    // Only these three page prefixes pass the customer id. All
                                    // other pages pass an empty-string key, as the default case
                                    // does.
                                    if (objPageCurrent.Tag.ToString().StartsWith("FWM0702R1V6")
                                        || objPageCurrent.Tag.ToString().StartsWith("FWM0703R1V6")
                                        || objPageCurrent.Tag.ToString().StartsWith("FWM0705R1V6"))
                                    {
                                        dtLable = RetriveData(Gstb, stringCusID, null);
                                        AssignRetrivedData(Gstb, dtLable);
                                    }
                                    else
                                    {
                                        dtLable = RetriveData(Gstb, "", null);
                                        AssignRetrivedData(Gstb, dtLable);
                                    }
                                    break;

                                // The external reference number is looked up under the level-1
                                // customer id.
                                case "EXT_SYS_REF_NO":
                                    dtLable = RetriveData(Gstb, stringCusID, null);
                                    AssignRetrivedData(Gstb, dtLable);
                                    break;

                                case "BELOC_ID":
                                    // This case has its own try block. A failure here goes to
                                    // ShowException and execution carries on to the validation
                                    // checks with whatever dtLable held at that point.
                                    try
                                    {
                                        if (objPageCurrent.Tag.ToString().StartsWith("FCL0604"))
                                        {
                                            dtLable = RetriveData(Gstb, null, null);
                                            AssignRetrivedData(Gstb, dtLable, "LOCATION_DESC");
                                        }
                                        else
                                        {
                                            // stringType is reset so that when no row is selected
                                            // or the row has no BEDC_ID, the location lookup gets
                                            // a null key.
                                            stringType = null;
                                            objDataGrid = (DataGrid)objPageCurrent.FindName("datagridLevel1");
                                            if (objDataGrid.SelectedItem is DataRowView &&
                                                        (objDataGrid.SelectedItem as DataRowView).Row.Table.Columns.Contains("BEDC_ID"))
                                            { stringType = (objDataGrid.SelectedItem as DataRowView).Row["BEDC_ID"].ToString(); }
                                            dtLable = RetriveData(Gstb, stringType, null);
                                            AssignRetrivedData(Gstb, dtLable);
                                        }
                                    }
                                    catch (Exception ex)
                                    { ShowException(ex); }
                                    finally
                                    { objDataGrid = null; }
                                    break;

                                case "TRANS_TYPE":
                                    dtLable = RetriveData(Gstb, null, null);
                                    AssignRetrivedData(Gstb, dtLable);
                                    break;

                                case "BEO_ID":
                                    dtLable = RetriveData(Gstb, null, null);
                                    AssignRetrivedData(Gstb, dtLable);
                                    break;

                                case "CONTRACT_ID":
                                    // objDataGridCurrent must be set for this screen; in the other
                                    // grids the customer comes from datagridLevel4's selected row,
                                    // when one is set, which must have BECUS_ID.
                                    if (objDataGridCurrent.Name.StartsWith("datagridLevel1"))
                                    {
                                        // When the current grid is the level-1 grid, the customer
                                        // id read from its selected row is used.
                                        dtLable = RetriveData(Gstb, stringCusID, null);
                                        AssignRetrivedData(Gstb, dtLable);
                                    }
                                    else
                                    {
                                        // When "datagridLevel4" exists and has a selected data
                                        // row, its BECUS_ID replaces the level-1 customer id.
                                        // Otherwise the level-1 value read earlier is kept,
                                        // possibly null.
                                        obj = objPageCurrent.FindName("datagridLevel4");
                                        if (obj != null && ((DataGrid)obj).SelectedItem is DataRowView)
                                        {
                                            objDataGrid = (DataGrid)obj;
                                            stringCusID = (objDataGrid.SelectedItem as DataRowView).Row["BECUS_ID"].ToString();
                                        }
                                        dtLable = RetriveData(Gstb, stringCusID, null);
                                        AssignRetrivedData(Gstb, dtLable);
                                    }
                                    break;

                                case "QTN_ID":
                                    // Follows the same rule as CONTRACT_ID. A level-1 current grid
                                    // uses the level-1 customer id; otherwise the level-4 selected
                                    // row's BECUS_ID replaces it when present. Like CONTRACT_ID,
                                    // this requires objDataGridCurrent to be set.
                                    if (objDataGridCurrent.Name.StartsWith("datagridLevel1"))
                                    {
                                        dtLable = RetriveData(Gstb, stringCusID, null);
                                        AssignRetrivedData(Gstb, dtLable);
                                    }
                                    else
                                    {
                                        obj = objPageCurrent.FindName("datagridLevel4");
                                        if (obj != null && ((DataGrid)obj).SelectedItem is DataRowView)
                                        {
                                            objDataGrid = (DataGrid)obj;
                                            stringCusID = (objDataGrid.SelectedItem as DataRowView).Row["BECUS_ID"].ToString();
                                        }
                                        dtLable = RetriveData(Gstb, stringCusID, null);
                                        AssignRetrivedData(Gstb, dtLable);
                                    }
                                    break;

                                case "BESUP_ID":
                                    dtLable = RetriveData(Gstb, null, null);
                                    AssignRetrivedData(Gstb, dtLable);
                                    break;

                                case "BECTYL_ID":
                                    // Unlike the earlier cases, the parent key comes from
                                    // objDataGridCurrent's selected row rather than the level-1
                                    // grid. BECTYL_ID is keyed by that row's BECTY_ID.
                                    if (objDataGridCurrent.SelectedItem is DataRowView
                                            && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECTY_ID"))
                                    { stringType = (objDataGridCurrent.SelectedItem as DataRowView).Row["BECTY_ID"].ToString(); }
                                    dtLable = RetriveData(Gstb, stringType, null);
                                    AssignRetrivedData(Gstb, dtLable);
                                    break;

                                case "BECTYL_ID_1":
                                    // Reads the BECTY_ID_1 column instead of BECTY_ID, so a second
                                    // type/BECTYL pair on the same row is looked up separately.
                                    if (objDataGridCurrent.SelectedItem is DataRowView
                                            && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECTY_ID_1"))
                                    { stringType = (objDataGridCurrent.SelectedItem as DataRowView).Row["BECTY_ID_1"].ToString(); }
                                    dtLable = RetriveData(Gstb, stringType, null);
                                    AssignRetrivedData(Gstb, dtLable);
                                    break;

                                case "DISTRICT":
                                    // DISTRICT is keyed by the BECTYL_ID in the same current-grid
                                    // row, so it chains under the BECTYL_ID value entered earlier.
                                    if (objDataGridCurrent.SelectedItem is DataRowView
                                                && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECTYL_ID"))
                                    { stringType = (objDataGridCurrent.SelectedItem as DataRowView).Row["BECTYL_ID"].ToString(); }
                                    dtLable = RetriveData(Gstb, stringType, null);
                                    AssignRetrivedData(Gstb, dtLable);
                                    break;

                                case "DISTRICT_1":
                                    // Reads the BECTYL_ID_1 column instead of BECTYL_ID, keeping
                                    // this lookup on the second type/BECTYL pair on the same row.
                                    if (objDataGridCurrent.SelectedItem is DataRowView
                                                && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECTYL_ID_1"))
                                    { stringType = (objDataGridCurrent.SelectedItem as DataRowView).Row["BECTYL_ID_1"].ToString(); }
                                    dtLable = RetriveData(Gstb, stringType, null);
                                    AssignRetrivedData(Gstb, dtLable);
                                    break;

                                case "BESER_ID":
                                    dtLable = RetriveData(Gstb, null, null);
                                    // The description for BESER_ID fills the DESCRIPTION column.
                                    AssignRetrivedData(Gstb, dtLable, "DESCRIPTION");
                                    break;

                                case "ID":
                                    dtLable = RetriveData(Gstb, null, null);
                                    AssignRetrivedData(Gstb, dtLable);
                                    break;

                                default:
                                    // Unlisted tags pass an empty-string key, matching the
                                    // non-listed pages in the WO_ID case.
                                    dtLable = RetriveData(Gstb, "", null);
                                    AssignRetrivedData(Gstb, dtLable);
                                    break;
                            }
                        }
                        // Cleared on every pass through the lookup block, including when the
                        // version check skipped the switch.
                        stringLostFocusValue = "";
                    }
                }



                // An empty or missing lookup result marks a point field (GL_ID, SL_ID, TRANS_ID)
                // invalid only when IsValidate reports it needs validating for that tag. A value
                // that was not changed, so not looked up, is not checked.
                if (boolLookedUp && (dtLable == null || dtLable.Rows.Count == 0))
                {
                    // Ponints won't have description field and validation will be taken care in ponit business logic
                    if (Gstb.Tag != null
                        && (Gstb.Tag.ToString() == "GL_ID" || Gstb.Tag.ToString() == "SL_ID" || Gstb.Tag.ToString() == "TRANS_ID"))
                    {
                        // For GL_ID, SL_ID or TRANS_ID with no rows, boolValidate becomes false
                        // whenever IsValidate is true. The next check never sets it back to true,
                        // so stringWMSNAValue cannot rescue these fields.
                        if (IsValidate(Gstb.Tag.ToString()))
                            boolValidate = false;
                    }
                }

                // This second check applies to every field, points included: with no description
                // row found, the value is invalid unless its trimmed upper-case text equals
                // stringWMSNAValue or IsValidate says no check is due.
                if (boolLookedUp && (dtLable == null || dtLable.Rows.Count == 0))
                {
                    // The text is trimmed and upper-cased before comparison, so " abc " is
                    // compared as "ABC". A field without a Tag throws at Tag.ToString here, and
                    // the catch then returns false.
                    if (Gstb.Text.Trim().ToUpper() != stringWMSNAValue && IsValidate(Gstb.Tag.ToString()))
                        boolValidate = false;
                }

                // Returns true unless one of the two checks above cleared boolValidate.
                return boolValidate;
            }
            catch (Exception ex)
            {
                // Any exception from the lookups, the casts or the Tag reads is passed to
                // ShowException, and the field is reported invalid.
                ShowException(ex);
                return false;
            }
            finally
            {
                // Runs on every exit path, including the early return when the lookup block was
                // skipped.
                objDataGrid = null;

                // The key-in flag is reset only when e is present and not marked handled. A
                // handled event leaves boolFieldChangeByKeyIn set for the next call.
                if (e != null && !e.Handled)
                { boolFieldChangeByKeyIn = false; }
                // Cleared on every exit, so the next field's version check starts with
                // boolVersionLost false.
                boolVersionLost = false;
            }
        }
    }
}
