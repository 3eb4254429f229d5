/*
 * Looks up the record that matches the value typed into a GsTextBox, so the entry can be checked
 * as a valid key. The box text is cleaned in place. The shared objDatasetLOV dataset supplies, or
 * gains, a table named after the box's GsFieldSource, and that table's columns and Namespace steer
 * the search. Tables with an empty Namespace are searched in memory by ID. Other tables go to
 * RetriveDataVer and then, unless boolReteriveData is set afterwards, to one service call picked
 * by TableName, filtered by the text, stringCustomerID, stringFilterParameter or selected grid
 * rows. The result is the first table of the shared objDataSetTemp, an empty clone, or null.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Evtaren.UserControls;
using Evtaren.G8FAS.ClientLibrary;
using System.Data;
using System.Linq;
using Evtaren.G8FAS.Proxy.ListOfValues;
using Evtaren.G8FAS.Proxy.Server;

namespace Evtaren.G8FAS.ValidatationLibrary
{
    public partial class GSValidatation : CommonFunctions
    {
        #region Static Methods

        /// <summary>
        /// Returns the rows whose key matches the box text, for one of many list-of-value sources.
        /// It has side effects: it rewrites objGsTextBox.Text, may add a table to objDatasetLOV,
        /// overwrites objDataSetTemp, may clear stringFilterParameter and may set
        /// objDataRowInRTUse. stringCustomerID acts as the parent key for several sources (customer
        /// products, consignees, contracts, district and country filters). stringSearchCondition is
        /// used only in the generic LOVSearch fallback near the end. The method returns null when
        /// no dataset comes back or when an exception is caught.
        /// </summary>
        private static DataTable RetriveData(GsTextBox objGsTextBox, string stringCustomerID, string stringSearchCondition)
        {
            // Receives the status from RetriveDataVer and then from whichever service call runs.
            // After the dispatch, a null dataset with a status other than "SUCCESS" is what makes
            // the error message appear.
            string stringServiceStatus = "";
            // Holds a parent key whose meaning depends on the branch: BECTY_ID for Districts,
            // API_ID or ARI_ID for invoice items, and GL_ID for receipt, note, opening and
            // adjustment lookups.
            string stringOrgID = null;
            // Set only by the AccountPeriods and RTAccountPeriods branches. It stays null when
            // neither the selected grid row nor the FAD1302 page parameter supplies a year.
            string stringFiscalYear = null;
            // Takes SL_ID from the selected row of datagridLevel1 in the invoice-item, receipt,
            // note, opening and adjustment branches. It stays null if that grid has no DataRowView
            // selected.
            string stringSLID = null;
            // Filled by each service call. After the dispatch, it is passed to ShowErrorMessage
            // only when no dataset came back and the status is not "SUCCESS".
            string[] stringFault = null;
            // Created only on the remote path, after RetriveDataVer has left boolReteriveData
            // false.
            clsListOfValues objClsListOfValues;
            try
            {
                // The range 0 to 1 is passed unchanged to every paged service call below. This
                // fits a check for one exact key rather than loading a full list.
                int intRecordFrom = 0;
                int intRecordTo = 1;
                // Needed only to receive the out total that each paged call requires.
                int intTotalRowCount;

                // The cleaned value is written back to the box, so the user sees it and every
                // filter below is built from it. For example, " ab'c " becomes "abc". Because
                // apostrophes are removed here, the text cannot close the single-quoted literals
                // the filters wrap it in.
                objGsTextBox.Text = objGsTextBox.Text.Trim().Replace("'", "");

                // The table name is the field source with spaces removed. For example, a source of
                // "User Warehouses" becomes "UserWarehouses" and then matches that branch of the
                // TableName dispatch below.
                string stringDataTableName = objGsTextBox.GsFieldSource.ToString().Replace(" ", "");

                // The first lookup for a source creates an empty table in the shared dataset.
                // Later calls for the same source reuse that table and any columns loaded into it
                // elsewhere.
                if (!objDatasetLOV.Tables.Contains(stringDataTableName))
                {
                    objDatasetLOV.Tables.Add(stringDataTableName);
                    // Setting Namespace to the table name sends tables created here down the
                    // remote path at the Namespace test below. It also gives the generic LOVSearch
                    // calls a source name to query.
                    objDatasetLOV.Tables[stringDataTableName].Namespace = stringDataTableName;
                }

                // This table is shared by every call for the same source. Its column list and
                // Namespace, not its rows, drive the remote branches.
                DataTable objDataTableTemp = objDatasetLOV.Tables[stringDataTableName];

                // Builds a comma-separated column list for the LOVSearch branches. For example,
                // columns ID and NAME give "ID, NAME, ", which is trimmed to "ID, NAME".
                string stringColumns = "";
                foreach (DataColumn objDataColumn in objDataTableTemp.Columns)
                {
                    stringColumns = stringColumns + objDataColumn.ColumnName + ", ";
                }
                // A table with no columns yields an empty string, because the trailing ", " is
                // removed only when the text is longer than two characters.
                stringColumns = stringColumns.Length > 2 ? stringColumns.Remove(stringColumns.Length - 2) : "";

                // Nothing to validate, so the cached table itself is returned and no service is
                // called. The caller gets the shared instance, not a copy.
                if (objGsTextBox.Text.Trim().Length == 0)
                {
                    return objDataTableTemp;
                }
                // A table with an empty Namespace was not created by this method. Its rows are
                // already held in memory, so the lookup is a local filter on the ID column.
                if (objDataTableTemp.Namespace == "")
                {
                    // DataTable.Select throws if the table has no ID column. That exception lands
                    // in the catch block and the method returns null.
                    if (objDataTableTemp.Select("ID = '" + objGsTextBox.Text.Trim() + "'").Length > 0)
                        return objDataTableTemp.Select("ID = '" + objGsTextBox.Text.Trim() + "'").CopyToDataTable();
                    else
                    {
                        // Clone copies the schema without rows. "Not found" therefore comes back
                        // as an empty table, while errors come back as null.
                        return objDataTableTemp.Clone();
                    }
                }
                else
                {
                    // RetriveDataVer receives the box, the search values, the column list and the
                    // cached table. Its status and fault outputs replace the initial values.
                    // Whether the dispatch below runs depends on boolReteriveData after this call.
                    RetriveDataVer(objGsTextBox, stringCustomerID, stringSearchCondition, stringColumns, objDataTableTemp, out stringServiceStatus, out stringFault);

                    // When boolReteriveData is true after RetriveDataVer, the dispatch is skipped.
                    // The result check below then reads whatever objDataSetTemp already holds.
                    if (!boolReteriveData)
                    {
                        // One client is built per call from ServiceSettings() and shared by all
                        // the branches below.
                        objClsListOfValues = new clsListOfValues(ServiceSettings());
                        // Branches that never assign stringFilter pass null to the service. In C#
                        // concatenation, a null stringFilter adds nothing.
                        string stringFilter = null;
                        if (objDataTableTemp.TableName == "UserWarehouses")
                        {

                            // Most filters are fragments that begin with AND and compare a key
                            // column with Upper of the typed text. For example, typing w01
                            // produces " AND (ID = Upper('w01'))".
                            objDataSetTemp = objClsListOfValues.ApplicationWarehouseR1V1(" AND (ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UserCustomers")
                        {

                            objDataSetTemp = objClsListOfValues.ApplicationCustomersR1V1(" AND (ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UserProducts")
                        {
                            // The product source depends on stringWMSItemLOVType, compared
                            // case-insensitively. "CUS" scopes products to stringCustomerID. "SUP"
                            // scopes them to BESUP_ID from the selected datagridLevel1 row. Any
                            // other value makes no call here.
                            if (stringWMSItemLOVType.ToUpper() == "CUS")
                            {
                                objDataSetTemp = objClsListOfValues.ApplicationProductsLOVR1V1(stringCustomerID, " AND (ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                            }
                            else if (stringWMSItemLOVType.ToUpper() == "SUP" && (objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                            {
                                objDataSetTemp = objClsListOfValues.ApplicationProductsLOVR1V1(((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BESUP_ID"].ToString(), " AND (ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                            }
                        }
                        else if (objDataTableTemp.TableName == "CustomerConsignees")
                        {

                            // Consignees are matched on BEO_ID within the customer, and the second
                            // argument is passed as null.
                            objDataSetTemp = objClsListOfValues.ApplicationCustomerConsigneesR1V1(stringCustomerID, null, "AND (BEO_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "ServicePriceServices")
                        {

                            // This call receives no text filter, so the typed value does not
                            // narrow the query. The first table of whatever the service returns is
                            // handed back.
                            objDataSetTemp = objClsListOfValues.ReteriveServicePriceServiceIDR1V1(null, null, intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "Users")
                        {

                            // User defaults are matched on ID through the R2V1 variant of the
                            // call.
                            objDataSetTemp = objClsListOfValues.ReteriveServerUsersDefaultsR2V1("AND (ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "Districts")
                        {
                            // When a parent key is given, districts are scoped to it. They are
                            // narrowed further by BECTY_ID if the current grid's selected row has
                            // that column. Apostrophes in these keys are doubled so the quoted
                            // literal stays intact.
                            if (stringCustomerID != null && stringCustomerID.Length > 0)
                            {
                                stringFilter = " AND (BECTYL_ID = Upper('" + stringCustomerID.Replace("'", "''") + "'))";
                                if (objDataGridCurrent.SelectedItem is DataRowView && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECTY_ID"))
                                {
                                    stringOrgID = (objDataGridCurrent.SelectedItem as DataRowView).Row["BECTY_ID"].ToString();
                                    stringFilter += " AND (BECTY_ID = Upper('" + stringOrgID.Replace("'", "''") + "'))";
                                }
                            }
                            else
                            {
                                stringFilter = "";
                            }
                            // For example, parent "C1", selected BECTY_ID "S2" and text "d9" give
                            // " AND (BECTYL_ID = Upper('C1')) AND (BECTY_ID = Upper('S2')) AND (ID
                            // = Upper('d9'))". With no parent key, only the ID clause remains.
                            stringFilter += " AND (ID = Upper('" + objGsTextBox.Text.Trim() + "'))";

                            objDataSetTemp = objClsListOfValues.ReteriveDistrictsR1V1(stringFilter, intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "BillingMethods")
                        {

                            // Billing methods are matched on ARSTG_ID rather than ID.
                            objDataSetTemp = objClsListOfValues.ReteriveBillingMethodR1V1("AND (ARSTG_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "CountryLocations")
                        {
                            // Country locations follow the Districts pattern with one parent
                            // clause, CTY_ID, taken from stringCustomerID. An empty or null parent
                            // key leaves only the ID clause.
                            if (stringCustomerID != null && stringCustomerID.Length > 0)
                            {

                                stringFilter = " AND (CTY_ID = Upper('" + stringCustomerID.Replace("'", "''") + "'))";
                            }
                            else
                            {
                                stringFilter = "";
                            }
                            stringFilter += " AND (ID = Upper('" + objGsTextBox.Text.Trim() + "'))";

                            objDataSetTemp = objClsListOfValues.ReteriveContryLocationR1V1(stringFilter, intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "ARInvoiceNos")
                        {
                            // AR invoice numbers are matched on ARI_ID within the customer through
                            // the semi-auto job number call.
                            objDataSetTemp = objClsListOfValues.ReteriveSemiAutoJobNoR1V1(stringCustomerID, "AND (ARI_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }

                        else if (objDataTableTemp.TableName == "Contracts")
                        {

                            // The key column carries the QT. alias, so the service query must
                            // expose that alias for this fragment to apply.
                            objDataSetTemp = objClsListOfValues.ReteriveContractR1V1(stringCustomerID, "AND (QT.QTN_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "CopyContracts")
                        {

                            // Copy contracts use the same customer scope as Contracts but an
                            // unaliased QTN_ID column.
                            objDataSetTemp = objClsListOfValues.ReteriveCopyContractR1V1(stringCustomerID, "AND (QTN_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "Departments")
                        {

                            // Departments are matched on DEP_ID.
                            objDataSetTemp = objClsListOfValues.ReteriveDepartmentR1V1("AND (DEP_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "GeneralLedgers")
                        {
                            // The page Tag prefix selects the control-account restriction. FAD
                            // pages get none. FAP and FAR pages get AP or AR, but only when the
                            // current grid's selected row has an SL_ID column. Pages with no such
                            // selection get NONE. Tag must be non-null or ToString throws into the
                            // catch block.
                            if (objPageCurrent.Tag.ToString().StartsWith("FAD"))
                            {
                                stringFilter = "";
                            }
                            else if (objDataGridCurrent.SelectedItem is DataRowView && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("SL_ID"))
                            {
                                // With an SL_ID row selected on a page whose tag starts with
                                // neither FAP nor FAR, stringFilter stays null and no
                                // control-account clause is added.
                                if (objPageCurrent.Tag.ToString().StartsWith("FAP"))
                                {
                                    stringFilter = "AND (CONTROL_ACCOUNT = 'AP' )";
                                }
                                else if (objPageCurrent.Tag.ToString().StartsWith("FAR"))
                                {
                                    stringFilter = "AND (CONTROL_ACCOUNT = 'AR' )";
                                }
                            }
                            else
                            {
                                stringFilter = "AND (CONTROL_ACCOUNT = 'NONE' )";
                            }
                            // For example, text "1100" on an FAP page gives "AND ((GL_ID =
                            // '1100')AND (CONTROL_ACCOUNT = 'AP' ))". Unlike most branches, GL_ID
                            // is compared without Upper, so case must match as typed.
                            objDataSetTemp = objClsListOfValues.ReteriveGeneralLedgersR1V1("AND ((GL_ID = '" + objGsTextBox.Text.Trim() + "')" + stringFilter + ")", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "ARAccountsBatches")
                        {
                            objDataSetTemp = objClsListOfValues.ReteriveARAccountsBatchR1V1("AND (ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "APAccountsBatches")
                        {
                            objDataSetTemp = objClsListOfValues.ReteriveAPAccountsBatchR1V1("AND (ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "GLAccountsBatches")
                        {
                            objDataSetTemp = objClsListOfValues.ReteriveGLAccountsBatchR1V1("AND (ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "ParentGLs")
                        {
                            objDataSetTemp = objClsListOfValues.ReteriveMasterGLsR1V1("AND (GL_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "AccountsClasses")
                        {
                            objDataSetTemp = objClsListOfValues.ReteriveAccountsClassesR1V1("AND (ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "APInvoices")
                        {
                            // The sub-ledger key comes first from SL_ID on datagridLevel1's
                            // selected row and otherwise from stringFilterParameter. It is passed
                            // as the first argument, and stays null if neither is available.
                            if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView && (((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row.Table.Columns.Contains("SL_ID")))
                            {
                                stringFilter = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["SL_ID"].ToString();
                            }
                            else if (stringFilterParameter != null)
                            {
                                stringFilter = stringFilterParameter;
                            }
                            objDataSetTemp = objClsListOfValues.ReteriveAPInvoicesR1V1(stringFilter, "AND (API_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "SubLedgers")
                        {
                            // The priority here is the reverse of APInvoices:
                            // stringFilterParameter wins, and GL_ID from datagridLevel1's selected
                            // row is used only when no parameter is set.
                            if (stringFilterParameter != null)
                            {
                                stringFilter = stringFilterParameter;
                            }
                            else if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("GL_ID"))
                            {
                                stringFilter = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["GL_ID"].ToString();
                            }
                            objDataSetTemp = objClsListOfValues.ReteriveSubLedgersR1V1(stringFilter, "AND (SL_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "ARInvoices")
                        {
                            if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView && (((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row.Table.Columns.Contains("SL_ID")))
                            {
                                stringFilter = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["SL_ID"].ToString();
                            }
                            else if (stringFilterParameter != null)
                            {
                                stringFilter = stringFilterParameter;
                            }
                            objDataSetTemp = objClsListOfValues.ReteriveARInvoicesR1V1(stringFilter, "AND (ARI_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "APInvoiceItems")
                        {
                            // Invoice items need two parents. API_ID comes from the selected row
                            // of datagridLevel2 and SL_ID from datagridLevel1. Each stays null
                            // when its grid has no row selected. A selected row without that
                            // column makes the indexer throw into the catch block.
                            if ((objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem is DataRowView)
                            {
                                stringOrgID = ((objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem as DataRowView).Row["API_ID"].ToString();
                            }
                            if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                            {
                                stringSLID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["SL_ID"].ToString();
                            }
                            // The key is matched on the aliased API.BEI_ID column, and the parents
                            // are passed in the order API_ID, then SL_ID.
                            objDataSetTemp = objClsListOfValues.ReteriveAPInvoiceProductR1V1(stringOrgID, stringSLID, "AND (API.BEI_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "ARInvoiceItems")
                        {
                            // This is the AR version of the item lookup. ARI_ID comes from
                            // datagridLevel2 and SL_ID from datagridLevel1, and the key column
                            // carries the ARI. alias.
                            if ((objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem is DataRowView)
                            {
                                stringOrgID = ((objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem as DataRowView).Row["ARI_ID"].ToString();
                            }
                            if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                            {
                                stringSLID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["SL_ID"].ToString();
                            }
                            objDataSetTemp = objClsListOfValues.ReteriveARInvoiceProductR1V1(stringOrgID, stringSLID, "AND (ARI.BEI_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "ReceiptARInvoiceNos")
                        {
                            // GL_ID and SL_ID are read together from datagridLevel1's selected
                            // row. The call takes SL_ID first and GL_ID second, the reverse of the
                            // order they are read in.
                            if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                            {
                                stringOrgID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["GL_ID"].ToString();
                                stringSLID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["SL_ID"].ToString();
                            }
                            // Receipt-linked AR invoice numbers are matched on ARI_ID. This
                            // SL-then-GL argument order repeats in the note and opening branches
                            // that follow.
                            objDataSetTemp = objClsListOfValues.ReteriveReceiptARInvoiceNosR1V1(stringSLID, stringOrgID, "AND (ARI_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "ARCreditNos")
                        {
                            // AR credit notes use the same GL_ID and SL_ID pair from
                            // datagridLevel1, with the key in ARCN_ID.
                            if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                            {
                                stringOrgID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["GL_ID"].ToString();
                                stringSLID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["SL_ID"].ToString();
                            }
                            objDataSetTemp = objClsListOfValues.ReteriveARCreditNosR1V1(stringSLID, stringOrgID, "AND (ARCN_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "ARDebitNos")
                        {
                            // AR debit notes use the same parent pair, with the key in ARDN_ID.
                            if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                            {
                                stringOrgID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["GL_ID"].ToString();
                                stringSLID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["SL_ID"].ToString();
                            }
                            objDataSetTemp = objClsListOfValues.ReteriveARDebitNosR1V1(stringSLID, stringOrgID, "AND (ARDN_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "AROpeningNos")
                        {
                            // AR openings use the same parent pair, with the key in SOLD_ID.
                            if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                            {
                                stringOrgID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["GL_ID"].ToString();
                                stringSLID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["SL_ID"].ToString();
                            }
                            objDataSetTemp = objClsListOfValues.ReteriveAROpeningNosR1V1(stringSLID, stringOrgID, "AND (SOLD_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "ReceiptAPInvoiceNos")
                        {
                            // Receipt-linked AP invoice numbers use the same parent pair, with the
                            // key in API_ID.
                            if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                            {
                                stringOrgID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["GL_ID"].ToString();
                                stringSLID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["SL_ID"].ToString();
                            }
                            objDataSetTemp = objClsListOfValues.ReteriveReceiptAPInvoiceNosR1V1(stringSLID, stringOrgID, "AND (API_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "APCreditNos")
                        {
                            // AP credit notes use the same parent pair, with the key in APCN_ID.
                            if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                            {
                                stringOrgID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["GL_ID"].ToString();
                                stringSLID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["SL_ID"].ToString();
                            }
                            objDataSetTemp = objClsListOfValues.ReteriveAPCreditNosR1V1(stringSLID, stringOrgID, "AND (APCN_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "APDebitNos")
                        {
                            // AP debit notes use the same parent pair, with the key in APDN_ID.
                            if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                            {
                                stringOrgID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["GL_ID"].ToString();
                                stringSLID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["SL_ID"].ToString();
                            }
                            objDataSetTemp = objClsListOfValues.ReteriveAPDebitNosR1V1(stringSLID, stringOrgID, "AND (APDN_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "APOpeningNos")
                        {
                            // AP openings use the same parent pair, with the key in SLOD_ID.
                            if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                            {
                                stringOrgID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["GL_ID"].ToString();
                                stringSLID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["SL_ID"].ToString();
                            }
                            objDataSetTemp = objClsListOfValues.ReteriveAPOpeningNosR1V1(stringSLID, stringOrgID, "AND (SLOD_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "Services")
                        {
                            // On pages whose Tag starts with FBL0301, the service must also have
                            // BILLING_TYPE RECURRING. Both filters use the SER. alias.
                            if (objPageCurrent.Tag.ToString().StartsWith("FBL0301"))
                            {
                                objDataSetTemp = objClsListOfValues.ReteriveServiceIDR1V1("AND (SER.BILLING_TYPE = 'RECURRING' AND SER.ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                            }
                            else
                            {
                                objDataSetTemp = objClsListOfValues.ReteriveServiceIDR1V1("AND (SER.ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                            }
                        }
                        else if (objDataTableTemp.TableName == "QuotationServices")
                        {
                            // Quotation services are matched on BESER_ID within the customer.
                            objDataSetTemp = objClsListOfValues.ReteriveQuotationServiceIDR1V1(stringCustomerID, "AND (BESER_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "BankRecons")
                        {
                            // Bank reconciliations are matched on ID.
                            objDataSetTemp = objClsListOfValues.ReteriveBankReconsR1V1("AND (ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "AccountPeriods")
                        {
                            // The fiscal year comes first from FISCAL_YEAR on datagridLevel1's
                            // selected row. On FAD1302 pages it can instead come from
                            // stringFilterParameter.
                            if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView && ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row.Table.Columns.Contains("FISCAL_YEAR"))
                            {
                                stringFiscalYear = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["FISCAL_YEAR"].ToString();
                            }
                            else if (stringFilterParameter != null && objPageCurrent.Tag.ToString().StartsWith("FAD1302"))
                            {
                                stringFiscalYear = stringFilterParameter;
                                // Clearing the shared parameter means it is used by one lookup
                                // only. A second validation on the same page without a newly set
                                // parameter passes a null year.
                                stringFilterParameter = null;
                            }
                            else
                            {
                                stringFiscalYear = null;
                            }
                            // A null year is passed through unchanged, and the period is then
                            // matched on ID alone.
                            objDataSetTemp = objClsListOfValues.ReteriveAccountPeriodsR1V1(stringFiscalYear, "AND (ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "APPaymentAdjustments")
                        {
                            // Payment adjustments need GL_ID, SL_ID and APP_DATE from
                            // datagridLevel1's selected row. Without a selection, all three
                            // arguments are null.
                            if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                            {
                                stringOrgID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["GL_ID"].ToString();
                                stringSLID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["SL_ID"].ToString();
                                // A fresh DateTimeFormatInfo is culture-independent, so the month
                                // abbreviation and separators do not vary with the machine's
                                // culture. Convert.ToDateTime throws on a DBNull date, and that
                                // ends in the catch block.
                                stringFilter = Convert.ToDateTime(((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["APP_DATE"]).ToString("dd-MMM-yy HH:mm:ss", new System.Globalization.DateTimeFormatInfo());
                            }
                            objDataSetTemp = objClsListOfValues.ReteriveAPPaymentAdjustmentsR1V1(stringOrgID, stringSLID, stringFilter, "AND (APP.APP_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "ARReceiptAdjustments")
                        {
                            // This is the AR mirror of the payment-adjustment branch. It reads
                            // ARR_DATE instead of APP_DATE and matches on the AR.ARR_ID alias.
                            if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                            {
                                stringOrgID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["GL_ID"].ToString();
                                stringSLID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["SL_ID"].ToString();
                                stringFilter = Convert.ToDateTime(((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["ARR_DATE"]).ToString("dd-MMM-yy HH:mm:ss", new System.Globalization.DateTimeFormatInfo());
                            }
                            objDataSetTemp = objClsListOfValues.ReteriveARReceiptAdjustmentsR1V1(stringOrgID, stringSLID, stringFilter, "AND (AR.ARR_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "MIGTableNames")
                        {
                            // Migration table names are matched on TABLE_NAME.
                            objDataSetTemp = objClsListOfValues.ReteriveMIGTableNamesR1V1(" AND (TABLE_NAME = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostARInvoices")
                        {
                            // Each Unpost branch calls its own unposted-document list, keyed on
                            // that document's ID column: ARI_ID, ARDN_ID, ARCN_ID, ARR_ID, API_ID
                            // and so on.
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostARInvoicesR1V1(" AND (ARI_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostARDebits")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostARDebitsR1V1(" AND (ARDN_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostARCredits")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostARCreditsR1V1(" AND (ARCN_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostARReceipts")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostARReceiptsR1V1(" AND (ARR_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostARReceiptAdjustmens")
                        {
                            // This table name is matched exactly as spelled here, so the
                            // GsFieldSource, without spaces, must spell it the same way.
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostARReceiptAdjustmentsR1V1(" AND (ARR_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostAPInvoices")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostAPInvoicesR1V1(" AND (API_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostAPDebits")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostAPDebitsR1V1(" AND (APDN_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostAPCredits")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostAPCreditsR1V1(" AND (APCN_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostAPPayments")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostAPPaymentsR1V1(" AND (APP_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostAPPaymentAdjustments")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostAPPaymentAdjustmentsR1V1(" AND (APP_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostGLReceipts")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostGLReceiptsR1V1(" AND (GR_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostGLPayments")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostGLPaymentsR1V1(" AND (GP_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostJournals")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostJournalsR1V1(" AND (JOR_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostPettyCashs")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostPettyCashesR1V1(" AND (PCS_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostARIBatchNos")
                        {
                            // Every Unpost...BatchNos branch matches the batch key AB_ID. Only the
                            // service method differs.
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostARIBatchNosR1V1(" AND (AB_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostARDNBatchNos")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostARDNBatchNosR1V1(" AND (AB_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostARCNBatchNos")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostARCNBatchNosR1V1(" AND (AB_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostARRBatchNos")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostARRBatchNosR1V1(" AND (AB_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostARRABatchNos")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostARRABatchNosR1V1(" AND (AB_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostAPIBatchNos")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostAPIBatchNosR1V1(" AND (AB_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostAPDNBatchNos")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostAPDNBatchNosR1V1(" AND (AB_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostAPCNBatchNos")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostAPCNBatchNosR1V1(" AND (AB_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostAPPBatchNos")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostAPPBatchNosR1V1(" AND (AB_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostAPPABatchNos")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostAPPABatchNosR1V1(" AND (AB_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostGLRBatchNos")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostGLRBatchNosR1V1(" AND (AB_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostGLPBatchNos")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostGLPBatchNosR1V1(" AND (AB_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostJournalBatchNos")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostJournalBatchNosR1V1(" AND (AB_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "UnpostPCSBatchNos")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveUnpostPCSBatchNosR1V1(" AND (AB_ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "BatchPrintAPInvoiceNos")
                        {
                            // The BatchPrint branches read Text without Trim. This gives the same
                            // value as the other branches because the text was already trimmed at
                            // the top. The empty second argument is passed unchanged.
                            objDataSetTemp = objClsListOfValues.RetrieveBatchPrintAPInvoiceNosListsR1V1("AND (API_ID = Upper('" + objGsTextBox.Text + "'))", "", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "BatchPrintARInvoiceNos")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveBatchPrintARInvoiceNosListsR1V1("AND (ARI_ID = Upper('" + objGsTextBox.Text + "'))", "", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "BatchPrintAPCreditNos")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveBatchPrintAPCreditNoListsR1V1("AND (APCN_ID = Upper('" + objGsTextBox.Text + "'))", "", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "BatchPrintARCreditNos")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveBatchPrintARCreditNosListsR1V1("AND (ARCN_ID = Upper('" + objGsTextBox.Text + "'))", "", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "BatchPrintARDebitNos")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveBatchPrintARDebitNosListsR1V1("AND (ARDN_ID = Upper('" + objGsTextBox.Text + "'))", "", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "BatchPrintARReceiptNos")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveBatchPrintARReceiptNosListsR1V1("AND (ARR_ID = Upper('" + objGsTextBox.Text + "'))", "", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "BatchPrintGLReceiptNos")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveBatchPrintGLReceiptNosListsR1V1("AND (GR_ID = Upper('" + objGsTextBox.Text + "'))", "", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "BatchPrintAPPaymentNos")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveBatchPrintAPPaymentNosListsR1V1("AND (APP_ID = Upper('" + objGsTextBox.Text + "'))", "", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "BatchPrintGLPaymentNos")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveBatchPrintGLPaymentNosListsR1V1("AND (GP_ID = Upper('" + objGsTextBox.Text + "'))", "", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "BatchPrintGLJournalNos")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveBatchPrintGLJournalNosListsR1V1("AND (JOR_ID = Upper('" + objGsTextBox.Text + "'))", "", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "BatchPrintGLPettyCashNos")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveBatchPrintGLPettyCashNoListsR1V1("AND (PCS_ID = Upper('" + objGsTextBox.Text + "'))", "", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "BatchPrintAPDebitNos")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveBatchPrintAPDebitNosListsR1V1("AND (APDN_ID = Upper('" + objGsTextBox.Text + "'))", "", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "BatchPrintAPPaymentAdj")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveBatchPrintAPPaymentsAdjListsR1V1("AND (APP_ID = Upper('" + objGsTextBox.Text + "'))", "", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "BatchPrintARReceiptAdj")
                        {
                            objDataSetTemp = objClsListOfValues.RetrieveBatchPrintARReceiptsAdjListsR1V1("AND (ARR_ID = Upper('" + objGsTextBox.Text + "'))", "", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "GeneralLedgerRpt")
                        {
                            // The report ledger list is matched on GL_ID with Upper, unlike the
                            // GeneralLedgers branch.
                            objDataSetTemp = objClsListOfValues.ReteriveGeneralLedgersRptLovR1V1("AND (GL_ID = Upper('" + objGsTextBox.Text + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName == "AccountSetupRpts")
                        {
                            // The year is typed into the box and matched on FISCAL_YEAR.
                            objDataSetTemp = objClsListOfValues.RetrieveAccountSetupRptListsR1V1("AND (FISCAL_YEAR = Upper('" + objGsTextBox.Text + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);

                            // Exactly one match is stored in objDataRowInRTUse for use outside
                            // this method. No match or several matches leave that field as it was.
                            // Tables[0] must exist once the dataset is non-null.
                            if (objDataSetTemp != null && objDataSetTemp.Tables[0].Rows.Count == 1)
                            {
                                objDataRowInRTUse = objDataSetTemp.Tables[0].Rows[0];
                            }
                        }
                        else if (objDataTableTemp.TableName == "RTAccountPeriods")
                        {
                            // This works like AccountPeriods without the grid source. The year
                            // comes only from stringFilterParameter on FAD1302 pages, and the
                            // parameter is cleared after it is used.
                            if (stringFilterParameter != null && objPageCurrent.Tag.ToString().StartsWith("FAD1302"))
                            {
                                stringFiscalYear = stringFilterParameter;
                                stringFilterParameter = null;
                            }
                            else
                            {
                                stringFiscalYear = null;
                            }
                            objDataSetTemp = objClsListOfValues.ReteriveRTAccountPeriodsR1V1(stringFiscalYear, "AND (ID = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.TableName.ToUpper() == "SYSTEMACCESS")
                        {
                            // Percent signs are stripped from the text, and reportId is compared
                            // without Upper. This call returns a DataTable rather than a DataSet.
                            DataTable dt = objClsListOfValues.GetReportingToolsSettingsR1V1("and(reportId = '" + objGsTextBox.Text.Replace("%", "") + "')", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                            DataSet ds = new DataSet();
                            objDataSetTemp = ds;
                            // The table is wrapped in a new DataSet so the shared result check
                            // below can read Tables[0] the same way as for the other branches.
                            ds.Tables.Add(dt);
                            objDataSetTemp = ds;
                        }
                        else if (objDataTableTemp.TableName == "ListReference")
                        {
                            // The list values come from server settings, not from the
                            // list-of-values client.
                            clsServerSettings _clsServerSettings = new clsServerSettings(ServiceSettings());
                            DataTable _dataTable = new DataTable();
                            // The lookup key is built from the page Tag and the box's Text binding
                            // path. For example, Tag "FAD1302" with binding path "STATUS" gives
                            // "FAD1302.STATUS".
                            System.Windows.Data.BindingExpression _bindingExpression = System.Windows.Data.BindingOperations.GetBindingExpression(objGsTextBox, TextBox.TextProperty);
                            // ToString on a null Tag throws into the catch block, even when a
                            // binding exists, so boxes using this source need a Tag.
                            string fieldName = objGsTextBox.Tag.ToString();

                            if (_bindingExpression != null)
                            {
                                _dataTable = _clsServerSettings.LOVSearch(CommonFunctions.objPageCurrent.Tag.ToString() + "." + _bindingExpression.ParentBinding.Path.Path, out stringServiceStatus, out stringFault);
                            }
                            else if (_bindingExpression == null && fieldName != null)
                            {
                                _dataTable = _clsServerSettings.LOVSearch(CommonFunctions.objPageCurrent.Tag.ToString() + "." + fieldName, out stringServiceStatus, out stringFault);
                            }

                            DataRow[] _dataRows;
                            DataSet _dataSet = new DataSet();
                            // The full list is filtered in memory by ID. Select throws if the
                            // returned table has no ID column.
                            _dataRows = _dataTable.Select(" ID ='" + objGsTextBox.Text.Trim() + "'");

                            // Matching rows are copied into a new table. No match adds an empty
                            // clone, so the caller sees zero rows instead of null.
                            if (_dataRows.Length > 0)
                                _dataSet.Tables.Add(_dataRows.CopyToDataTable());
                            else
                                _dataSet.Tables.Add(_dataTable.Clone());

                            objDataSetTemp = _dataSet;
                        }
                        else if (objDataTableTemp.TableName.Contains("Groups"))
                        {
                            objDataSetTemp = objClsListOfValues.LOVSearch(stringColumns, objDataTableTemp.Namespace, " AND (TREE_VIEW = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (objDataTableTemp.Namespace.Contains("account_setups"))
                        {
                            objDataSetTemp = objClsListOfValues.LOVSearch(stringColumns, objDataTableTemp.Namespace, " AND (FISCAL_YEAR = Upper('" + objGsTextBox.Text.Trim() + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else if (stringSearchCondition != null)
                        {
                            objDataSetTemp = objClsListOfValues.LOVSearch(stringColumns, objDataTableTemp.Namespace, " AND (ID = Upper('" + objGsTextBox.Text.Trim() + "') AND " + stringSearchCondition + ")", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                        else
                        {
                            // This is the general fallback: the Namespace is the source, the
                            // cached column list is the select list, and ID is the key. Removing
                            // apostrophes again changes nothing, because the text was cleaned at
                            // the top.
                            objDataSetTemp = objClsListOfValues.LOVSearch(stringColumns, objDataTableTemp.Namespace, " AND (ID = Upper('" + objGsTextBox.Text.Trim().Replace("'", "") + "'))", intRecordFrom, intRecordTo, out intTotalRowCount, out stringServiceStatus, out stringFault);
                        }
                    }
                    // The first table is returned even when it has no rows. Zero rows therefore
                    // means "not found", while null means no usable dataset.
                    if (objDataSetTemp != null && objDataSetTemp.Tables.Count > 0)
                        return objDataSetTemp.Tables[0];
                    else if (objDataSetTemp == null && stringServiceStatus != "SUCCESS")
                    {
                        ShowErrorMessage(stringFault);
                        return null;
                    }
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                // Any exception in the lookup, including a missing grid, a missing column or a
                // failed service call, is reported through ShowException and gives the same null
                // result as a failed lookup.
                ShowException(ex);
                ex = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the early in-memory returns. A true value left by
                // RetriveDataVer or set elsewhere therefore affects this call only and does not
                // carry into the next lookup.
                boolReteriveData = false;
            }
        }
 
        #endregion
    }
}
