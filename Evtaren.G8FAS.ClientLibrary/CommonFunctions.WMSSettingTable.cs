/*
 * Builds a fresh, empty DataTable schema of per-item warehouse field settings and stores it in the
 * shared static objDataTableWMSSettings field, together with a list of the field names it covers.
 * For most fields the table holds a raw setting column and two computed expression columns derived
 * from it, the row's SELECTION_UIFLAG and its TRANS_STATUS: one yields a single-letter UI code and
 * one yields a Boolean. After the schema is built, the first row of the "WMS Settings" table in
 * objDatasetSAP supplies the default value of every column whose name it shares, so objDatasetSAP
 * must be loaded before the call. The same row sets the static stringWMSItemLOVType and
 * stringWMSNAValue fields. An empty settings table only produces a system message, and any
 * exception goes to ShowException.
 */
using System; 
using System.Linq;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Data; 

namespace Evtaren.G8FAS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region// WMS SETTING TABLE

        /// <summary>
        /// Rebuilds the shared table on every call, so rows or columns added to the previous
        /// instance are not carried over, and code still holding the old reference keeps the old
        /// table. It takes no arguments and returns nothing; its results are the static fields it
        /// assigns.
        /// </summary>
        public static void WMSSettingTable()
        {
            // Everything runs inside this try, including the lookups into objDatasetSAP. A missing
            // settings table, a missing ITEM or NA_VALUE column, or a default that cannot be
            // converted therefore ends in the catch at the bottom instead of reaching the caller,
            // and the steps after the failing one are skipped.
            try
            {
                #region// CREATE WMS SETTING TABLE

                // A new table and a new name list replace whatever the static fields held before.
                objDataTableWMSSettings = new DataTable();
                objArrayListColumnName = new ArrayList();

                // Each of the 31 names listed here has a matching column named with the suffix
                // _UISETTINGS and one with the suffix _FLAGS, added below. Code that appends those
                // suffixes to an entry finds a column, but the name of the raw setting column each
                // pair reads cannot be derived from the entry.
                objArrayListColumnName.Add("LOT_NO");
                objArrayListColumnName.Add("SERIAL_NO");
                objArrayListColumnName.Add("BATCH_NO");
                objArrayListColumnName.Add("MFG_DATE");
                objArrayListColumnName.Add("GROSS_WEIGHT");
                objArrayListColumnName.Add("NET_WEIGHT");
                objArrayListColumnName.Add("TARE_WEIGHT");
                objArrayListColumnName.Add("VOLUME");
                objArrayListColumnName.Add("TRANS_UOM_ID");
                objArrayListColumnName.Add("CV_RATE");
                objArrayListColumnName.Add("BECUR_ID");
                objArrayListColumnName.Add("BESUP_ID");
                objArrayListColumnName.Add("BECUS_ID");
                objArrayListColumnName.Add("BEO_ID");
                objArrayListColumnName.Add("BESP_ID");
                objArrayListColumnName.Add("BEIQT_ID");
                objArrayListColumnName.Add("COLOR_ID");
                objArrayListColumnName.Add("UNIT_PRICE");
                objArrayListColumnName.Add("LENGTH");
                objArrayListColumnName.Add("WIDTH");
                objArrayListColumnName.Add("HEIGHT");
                objArrayListColumnName.Add("BEREV_ID");
                objArrayListColumnName.Add("BASE_UOM_ID");
                objArrayListColumnName.Add("BL_NO");
                objArrayListColumnName.Add("INVOICE_NO");
                objArrayListColumnName.Add("BONDED_LOT_NO");
                objArrayListColumnName.Add("CONTAINER_NO");
                objArrayListColumnName.Add("VESSEL_NAME");
                objArrayListColumnName.Add("INV_ATTR_1");
                objArrayListColumnName.Add("INV_ATTR_2");
                objArrayListColumnName.Add("INV_ATTR_3");

                // ERROR defaults to false so new rows start unflagged. DefaultValue only affects
                // rows created after it is set, which is every row here because the table is still
                // empty.
                objDataTableWMSSettings.Columns.Add("ERROR", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["ERROR"].DefaultValue = false;
                // SELECTION_UIFLAG and TRANS_STATUS must exist before any Expression below is
                // assigned, because the column names in an expression are resolved when Expression
                // is set and an unknown name throws. SELECTION_UIFLAG has no default, so on a new
                // row it is null, and the IIF tests treat that comparison as false.
                objDataTableWMSSettings.Columns.Add("SELECTION_UIFLAG", System.Type.GetType("System.Boolean"));
                // Every _FLAGS expression below reads TRANS_STATUS: the values 'FF' and 'PF' force
                // each of those computed Booleans to true regardless of the field's own setting.
                objDataTableWMSSettings.Columns.Add("TRANS_STATUS", System.Type.GetType("System.String"));

                #region// OTHER COLUMNS

                // SHELF_LIFE_FLAG and CYCLE_COUNT_DAYS are plain columns with no computed
                // companion in this method.
                objDataTableWMSSettings.Columns.Add("SHELF_LIFE_FLAG", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("CYCLE_COUNT_DAYS", System.Type.GetType("System.Decimal"));
                // The default is given as the int 0. DataColumn converts a default to the column's
                // type, so new rows hold decimal 0 rather than null.
                objDataTableWMSSettings.Columns["CYCLE_COUNT_DAYS"].DefaultValue = 0;
                // The ORIGINAL_ columns start at 0, but the loop near the end replaces these
                // defaults with the settings row's value for any name that also appears in the
                // "WMS Settings" table.
                objDataTableWMSSettings.Columns.Add("ORIGINAL_QTY_AVAILABLE", System.Type.GetType("System.Decimal"));
                objDataTableWMSSettings.Columns["ORIGINAL_QTY_AVAILABLE"].DefaultValue = 0;
                objDataTableWMSSettings.Columns.Add("ORIGINAL_GROSS_WEIGHT", System.Type.GetType("System.Decimal"));
                objDataTableWMSSettings.Columns["ORIGINAL_GROSS_WEIGHT"].DefaultValue = 0;
                objDataTableWMSSettings.Columns.Add("ORIGINAL_NET_WEIGHT", System.Type.GetType("System.Decimal"));
                objDataTableWMSSettings.Columns["ORIGINAL_NET_WEIGHT"].DefaultValue = 0;
                objDataTableWMSSettings.Columns.Add("ORIGINAL_VOLUME", System.Type.GetType("System.Decimal"));
                objDataTableWMSSettings.Columns["ORIGINAL_VOLUME"].DefaultValue = 0;

                #endregion

                #region// LOT NO

                // LOT_NO_FLAG holds the raw setting. It gets no default here and is filled only if
                // the settings row has a column of the same name.
                objDataTableWMSSettings.Columns.Add("LOT_NO_FLAG", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("LOT_NO_UISETTINGS", System.Type.GetType("System.String"));
                // Once Expression is set the column is computed and read-only, and it is
                // re-evaluated whenever SELECTION_UIFLAG or LOT_NO_FLAG changes in the row. Trace:
                // SELECTION_UIFLAG true gives 'S' whatever the flag; otherwise LOT_NO_FLAG 'Y'
                // gives 'F', and 'N', an empty string or null gives 'T'.
                objDataTableWMSSettings.Columns["LOT_NO_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(LOT_NO_FLAG  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("LOT_NO_FLAGS", System.Type.GetType("System.Boolean"));
                // This is false in only one case: TRANS_STATUS is neither 'FF' nor 'PF' and
                // LOT_NO_FLAG is 'Y'. Examples: status 'FF' with flag 'Y' gives true; any other
                // status with flag 'Y' gives false; any status with flag 'N' gives true. A 'Y'
                // maps to 'F' above and to false here.
                objDataTableWMSSettings.Columns["LOT_NO_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(LOT_NO_FLAG  = 'Y', false ,true))";

                #endregion

                #region// SERIAL NO

                // SERIAL_NO uses the same three-column pattern keyed on SERIAL_NO_FLAG. Each
                // section's Expression strings are separate copies, so a change to the rule has to
                // be repeated in every section.
                objDataTableWMSSettings.Columns.Add("SERIAL_NO_FLAG", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("SERIAL_NO_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["SERIAL_NO_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(SERIAL_NO_FLAG  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("SERIAL_NO_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["SERIAL_NO_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(SERIAL_NO_FLAG  = 'Y', false ,true))";

                #endregion

                #region// BATCH NO

                // BATCH_NO follows the same pattern with BATCH_NO_FLAG as its setting.
                objDataTableWMSSettings.Columns.Add("BATCH_NO_FLAG", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("BATCH_NO_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["BATCH_NO_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(BATCH_NO_FLAG  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("BATCH_NO_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["BATCH_NO_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(BATCH_NO_FLAG  = 'Y', false ,true))";


                #endregion

                #region// MFG DATE

                // The setting column is MFG_FLAG, while the computed columns use the MFG_DATE
                // prefix of the list entry.
                objDataTableWMSSettings.Columns.Add("MFG_FLAG", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("MFG_DATE_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["MFG_DATE_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(MFG_FLAG  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("MFG_DATE_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["MFG_DATE_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(MFG_FLAG  = 'Y', false ,true))";

                #endregion

                #region// GROSS WEIGHT

                // VARIABLE_WEIGHT_FLAG is added only in this section, but the NET_WEIGHT and
                // TARE_WEIGHT expressions below also read it. This section must stay ahead of
                // them, or setting those expressions fails on an unknown column.
                objDataTableWMSSettings.Columns.Add("VARIABLE_WEIGHT_FLAG", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("GROSS_WEIGHT_UISETTINGS", System.Type.GetType("System.String"));
                // Because gross, net and tare weight all read the same inputs, they always get the
                // same UI code and the same Boolean within one row.
                objDataTableWMSSettings.Columns["GROSS_WEIGHT_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(VARIABLE_WEIGHT_FLAG  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("GROSS_WEIGHT_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["GROSS_WEIGHT_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(VARIABLE_WEIGHT_FLAG  = 'Y', false ,true))";

                #endregion

                #region// NET WEIGHT

                // NET_WEIGHT has no setting column of its own and reuses VARIABLE_WEIGHT_FLAG.
                objDataTableWMSSettings.Columns.Add("NET_WEIGHT_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["NET_WEIGHT_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(VARIABLE_WEIGHT_FLAG  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("NET_WEIGHT_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["NET_WEIGHT_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(VARIABLE_WEIGHT_FLAG  = 'Y', false ,true))";

                #endregion

                #region// TARE WEIGHT

                // TARE_WEIGHT also reuses VARIABLE_WEIGHT_FLAG, so it matches the gross and net
                // weight results.
                objDataTableWMSSettings.Columns.Add("TARE_WEIGHT_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["TARE_WEIGHT_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(VARIABLE_WEIGHT_FLAG  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("TARE_WEIGHT_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["TARE_WEIGHT_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(VARIABLE_WEIGHT_FLAG  = 'Y', false ,true))";

                #endregion

                #region// VOLUME

                // VOLUME has its own setting, VARIABLE_VOLUME_FLAG, independent of the weight
                // flag.
                objDataTableWMSSettings.Columns.Add("VARIABLE_VOLUME_FLAG", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("VOLUME_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["VOLUME_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(VARIABLE_VOLUME_FLAG  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("VOLUME_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["VOLUME_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(VARIABLE_VOLUME_FLAG  = 'Y', false ,true))";

                #endregion

                #region// UOM

                // UOM_METHOD drives both TRANS_UOM_ID and CV_RATE. Its test is the reverse of the
                // other sections: a value of 'US' yields 'T' and true instead of 'F' and false.
                objDataTableWMSSettings.Columns.Add("UOM_METHOD", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("TRANS_UOM_ID_UISETTINGS", System.Type.GetType("System.String"));
                // Trace: SELECTION_UIFLAG true gives 'S'; otherwise UOM_METHOD 'US' gives 'T', and
                // any other value, including null, gives 'F'.
                objDataTableWMSSettings.Columns["TRANS_UOM_ID_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(UOM_METHOD  = 'US','T' ,'F'))";

                objDataTableWMSSettings.Columns.Add("TRANS_UOM_ID_FLAGS", System.Type.GetType("System.Boolean"));
                // This is true when TRANS_STATUS is 'FF' or 'PF', or when UOM_METHOD is 'US', and
                // false otherwise. Example: any other status with UOM_METHOD null gives false,
                // whereas in the other _FLAGS columns a null setting yields true.
                objDataTableWMSSettings.Columns["TRANS_UOM_ID_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(UOM_METHOD  = 'US', true ,false))";

                #endregion

                #region// CV RATE

                // CV_RATE repeats the UOM_METHOD rules of TRANS_UOM_ID, so the two always compute
                // the same code and Boolean.
                objDataTableWMSSettings.Columns.Add("CV_RATE_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["CV_RATE_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(UOM_METHOD  = 'US','T' ,'F'))";

                objDataTableWMSSettings.Columns.Add("CV_RATE_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["CV_RATE_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(UOM_METHOD  = 'US', true , false))";

                #endregion

                #region// BECUR ID

                // From here on, each section adds an INV_BY_ setting column and applies the same
                // rule as LOT_NO, where 'Y' gives 'F' and false. The setting names differ from the
                // list entries (INV_BY_CURRENCY serves BECUR_ID), so the mapping has to be read
                // from each section.
                objDataTableWMSSettings.Columns.Add("INV_BY_CURRENCY", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("BECUR_ID_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["BECUR_ID_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(INV_BY_CURRENCY  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("BECUR_ID_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["BECUR_ID_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(INV_BY_CURRENCY  = 'Y', false ,true))";

                #endregion

                #region// BESUP ID

                // INV_BY_SUPPLIER, like the other INV_BY_ settings, has no default in code. Until
                // the settings row supplies a value it is null, which yields 'T' and, outside 'FF'
                // and 'PF', true.
                objDataTableWMSSettings.Columns.Add("INV_BY_SUPPLIER", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("BESUP_ID_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["BESUP_ID_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(INV_BY_SUPPLIER  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("BESUP_ID_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["BESUP_ID_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(INV_BY_SUPPLIER  = 'Y', false ,true))";

                #endregion

                #region// BECUS ID

                objDataTableWMSSettings.Columns.Add("INV_BY_CUSTOMER", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("BECUS_ID_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["BECUS_ID_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(INV_BY_CUSTOMER  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("BECUS_ID_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["BECUS_ID_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(INV_BY_CUSTOMER  = 'Y', false ,true))";

                #endregion

                #region// BEO ID

                objDataTableWMSSettings.Columns.Add("INV_BY_OWNER", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("BEO_ID_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["BEO_ID_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(INV_BY_OWNER  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("BEO_ID_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["BEO_ID_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(INV_BY_OWNER  = 'Y', false ,true))";

                #endregion

                #region// BESP ID

                objDataTableWMSSettings.Columns.Add("INV_BY_SP", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("BESP_ID_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["BESP_ID_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(INV_BY_SP  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("BESP_ID_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["BESP_ID_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(INV_BY_SP  = 'Y', false ,true))";

                #endregion

                #region// BEIQT ID

                // BEIQT_ID reads the INV_BY_QTY_TYPE setting.
                objDataTableWMSSettings.Columns.Add("INV_BY_QTY_TYPE", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("BEIQT_ID_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["BEIQT_ID_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(INV_BY_QTY_TYPE  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("BEIQT_ID_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["BEIQT_ID_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(INV_BY_QTY_TYPE  = 'Y', false ,true))";

                #endregion

                #region// COLOR ID

                objDataTableWMSSettings.Columns.Add("INV_BY_COLOR_ID", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("COLOR_ID_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["COLOR_ID_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(INV_BY_COLOR_ID  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("COLOR_ID_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["COLOR_ID_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(INV_BY_COLOR_ID  = 'Y', false ,true))";

                #endregion

                #region// UNIT PRICE

                objDataTableWMSSettings.Columns.Add("INV_BY_UNIT_PRICE", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("UNIT_PRICE_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["UNIT_PRICE_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(INV_BY_UNIT_PRICE  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("UNIT_PRICE_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["UNIT_PRICE_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(INV_BY_UNIT_PRICE  = 'Y', false ,true))";

                #endregion

                #region// LENGTH

                // LENGTH, WIDTH and HEIGHT each have their own INV_BY_ setting, so the three
                // dimensions can differ within one row, unlike the three weights that share one
                // flag.
                objDataTableWMSSettings.Columns.Add("INV_BY_LENGTH", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("LENGTH_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["LENGTH_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(INV_BY_LENGTH  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("LENGTH_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["LENGTH_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(INV_BY_LENGTH  = 'Y', false ,true))";

                #endregion

                #region// WIDTH

                objDataTableWMSSettings.Columns.Add("INV_BY_WIDTH", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("WIDTH_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["WIDTH_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(INV_BY_WIDTH  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("WIDTH_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["WIDTH_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(INV_BY_WIDTH  = 'Y', false ,true))";

                #endregion

                #region// HEIGHT

                objDataTableWMSSettings.Columns.Add("INV_BY_HEIGHT", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("HEIGHT_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["HEIGHT_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(INV_BY_HEIGHT  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("HEIGHT_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["HEIGHT_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(INV_BY_HEIGHT  = 'Y', false ,true))";

                #endregion

                #region// REVISION

                // The list entry is BEREV_ID, while the setting column is INV_BY_REVISION.
                objDataTableWMSSettings.Columns.Add("INV_BY_REVISION", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("BEREV_ID_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["BEREV_ID_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(INV_BY_REVISION  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("BEREV_ID_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["BEREV_ID_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(INV_BY_REVISION  = 'Y', false ,true))";

                #endregion
                
                #region// BASE UOM

                // BASE_UOM_ID uses its own INV_BY_UOM setting and the ordinary 'Y' rule. It is
                // unrelated to the reversed UOM_METHOD rule that governs TRANS_UOM_ID.
                objDataTableWMSSettings.Columns.Add("INV_BY_UOM", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("BASE_UOM_ID_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["BASE_UOM_ID_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(INV_BY_UOM  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("BASE_UOM_ID_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["BASE_UOM_ID_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(INV_BY_UOM  = 'Y', false ,true))";

                #endregion

                #region// BL NO

                // BL_NO through VESSEL_NAME follow the pattern, with setting names formed by
                // placing INV_BY_ before the field name.
                objDataTableWMSSettings.Columns.Add("INV_BY_BL_NO", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("BL_NO_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["BL_NO_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(INV_BY_BL_NO  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("BL_NO_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["BL_NO_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(INV_BY_BL_NO  = 'Y', false ,true))";

                #endregion

                #region// INVOICE NO

                objDataTableWMSSettings.Columns.Add("INV_BY_INVOICE_NO", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("INVOICE_NO_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["INVOICE_NO_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(INV_BY_INVOICE_NO  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("INVOICE_NO_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["INVOICE_NO_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(INV_BY_INVOICE_NO  = 'Y', false ,true))";

                #endregion

                #region// BONDED LOT NO

                objDataTableWMSSettings.Columns.Add("INV_BY_BONDED_LOT_NO", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("BONDED_LOT_NO_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["BONDED_LOT_NO_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(INV_BY_BONDED_LOT_NO  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("BONDED_LOT_NO_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["BONDED_LOT_NO_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(INV_BY_BONDED_LOT_NO  = 'Y', false ,true))";

                #endregion

                #region// CONTAINER NO

                objDataTableWMSSettings.Columns.Add("INV_BY_CONTAINER_NO", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("CONTAINER_NO_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["CONTAINER_NO_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(INV_BY_CONTAINER_NO  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("CONTAINER_NO_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["CONTAINER_NO_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(INV_BY_CONTAINER_NO  = 'Y', false ,true))";

                #endregion

                #region// VESSEL NAME

                objDataTableWMSSettings.Columns.Add("INV_BY_VESSEL_NAME", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("VESSEL_NAME_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["VESSEL_NAME_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(INV_BY_VESSEL_NAME  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("VESSEL_NAME_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["VESSEL_NAME_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(INV_BY_VESSEL_NAME  = 'Y', false ,true))";

                #endregion

                #region// INV ATTRIBUTE 1

                // The three INV_ATTR fields read INV_BY_INV_ATTR_1, INV_BY_INV_ATTR_2 and
                // INV_BY_INV_ATTR_3 respectively, each with the usual rule.
                objDataTableWMSSettings.Columns.Add("INV_BY_INV_ATTR_1", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("INV_ATTR_1_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["INV_ATTR_1_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(INV_BY_INV_ATTR_1  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("INV_ATTR_1_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["INV_ATTR_1_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(INV_BY_INV_ATTR_1  = 'Y', false ,true))";

                #endregion

                #region// INV ATTRIBUTE 2

                objDataTableWMSSettings.Columns.Add("INV_BY_INV_ATTR_2", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("INV_ATTR_2_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["INV_ATTR_2_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(INV_BY_INV_ATTR_2  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("INV_ATTR_2_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["INV_ATTR_2_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(INV_BY_INV_ATTR_2  = 'Y', false ,true))";

                #endregion

                #region// INV ATTRIBUTE 3

                objDataTableWMSSettings.Columns.Add("INV_BY_INV_ATTR_3", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns.Add("INV_ATTR_3_UISETTINGS", System.Type.GetType("System.String"));
                objDataTableWMSSettings.Columns["INV_ATTR_3_UISETTINGS"].Expression = "IIF(SELECTION_UIFLAG = true, 'S', IIF(INV_BY_INV_ATTR_3  = 'Y','F' ,'T'))";

                objDataTableWMSSettings.Columns.Add("INV_ATTR_3_FLAGS", System.Type.GetType("System.Boolean"));
                objDataTableWMSSettings.Columns["INV_ATTR_3_FLAGS"].Expression = "IIF((TRANS_STATUS = 'FF' OR TRANS_STATUS = 'PF'), true, IIF(INV_BY_INV_ATTR_3  = 'Y', false ,true))";

                #endregion

                #endregion

                #region// ASSIGN VALUE TO WMS SETTINGS

                // Only the first row of the settings table is used; any further rows are ignored.
                // The DataTableCollection indexer returns null for an unknown table name, so a
                // missing "WMS Settings" table makes this line throw and jumps to the catch.
                if (objDatasetSAP.Tables["WMS Settings"].Rows.Count > 0)
                {
                    // The loop visits every column of the new table. Columns absent from the
                    // settings table keep the defaults assigned above (false, 0 or none).
                    foreach (DataColumn dataColumn in objDataTableWMSSettings.Columns)
                    {
                        if (objDatasetSAP.Tables["WMS Settings"].Columns.Contains(dataColumn.ColumnName))
                        {
                            // The value is passed as a string and DataColumn converts it to the
                            // column's type, so "True" becomes a Boolean and "5" a decimal. Text
                            // that cannot convert, such as the empty string a null cell gives for
                            // a Decimal column, throws and ends the loop in the catch. Because the
                            // table is still empty, every row added later starts with the settings
                            // row's values, and the expression columns compute from them.
                            dataColumn.DefaultValue = objDatasetSAP.Tables["WMS Settings"].Rows[0][dataColumn.ColumnName].ToString();
                        }
                    }
                    // ITEM and NA_VALUE are read without the Contains check used in the loop, so a
                    // settings table lacking either column throws here. A null cell becomes an
                    // empty string through ToString.
                    stringWMSItemLOVType = objDatasetSAP.Tables["WMS Settings"].Rows[0]["ITEM"].ToString();
                    stringWMSNAValue = objDatasetSAP.Tables["WMS Settings"].Rows[0]["NA_VALUE"].ToString();
                }
                else
                {
                    // With no settings rows, the table keeps its columns and the defaults set in
                    // code. stringWMSItemLOVType and stringWMSNAValue keep whatever they held
                    // before this call.
                    ShowSystemMessage("SYS_MSG_FAS_00104", "No Records Found in Accounts Settings. Please Configure it first.");
                }

                #endregion
            }
            catch (Exception exception)
            {
                // The exception is handed to ShowException rather than rethrown, so the caller
                // cannot tell from the call itself whether the table was fully built and
                // defaulted. objDataTableWMSSettings may then hold only the columns added before
                // the failure.
                ShowException(exception);
                exception = null;
            }
        }
        #endregion                                                
    }
}
