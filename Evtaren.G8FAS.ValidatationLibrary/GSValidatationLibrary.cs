/*
 * Prepares the cached default dataset for a page and reacts when a lookup value is picked into a
 * grid row. GetDefaultValues selects the dataset stored for a component, adds two Boolean helper
 * columns to its tables, and clones its schema into objDatasetTosave with RowChanged handlers
 * attached. These static fields are shared across the partial class. PickRowValues defers to
 * PickRowValuesVer, then uses the page tag, grid name, table and column to clear or fill related
 * cells, reject a GL equal to the level-1 grid's GL, and refresh exchange rates. Its t1 lookups
 * read objDatasetTosave, which GetDefaultValues sets. Both methods pass errors to ShowException
 * instead of rethrowing.
 */
using System;
using System.Data;
using System.Windows.Controls;
using Evtaren.G8FAS.ClientLibrary;
using Evtaren.G8FAS.Proxy.Validation;

namespace Evtaren.G8FAS.ValidatationLibrary
{
    public partial class GSValidatation : CommonFunctions
    {
        /// <summary>
        /// Selects the default dataset for a component and builds an empty save dataset with the
        /// same schema. When the component has no entry, both datasets are left as they were.
        /// </summary>
        public static void GetDefaultValues(string stringComponentID)
        {
            try
            {
                //retrieve the dataset related with the page opened.
                if (objDatasetAppDefault.ContainsKey(stringComponentID))
                {
                    objDatasetDefault = objDatasetAppDefault[stringComponentID]; //get output dataset containing default values and table structure
                }
                else
                {
                    // If the component has no entry, objDatasetDefault is cleared so that no
                    // other page's dataset is renamed and reused below.
                    objDatasetDefault = null;
                }
                if (objDatasetDefault != null)
                {
                    // Renames the dataset to the component ID, so the name identifies the page it
                    // was loaded for.
                    objDatasetDefault.DataSetName = stringComponentID;
                    foreach (DataTable objDatatable in objDatasetDefault.Tables)
                    {
                        // Adds a computed Boolean column that evaluates TRANS_STATUS <> 'UF'. For
                        // example, a row with TRANS_STATUS 'UF' gets false and a row with 'AP'
                        // gets true. The Contains checks skip columns that are already present,
                        // because adding a duplicate column name throws.
                        if (objDatatable.Columns.Contains("TRANS_STATUS") == true && objDatatable.Columns.Contains("TRANS_STATUS_FLAGS") == false)
                        {
                            objDatatable.Columns.Add("TRANS_STATUS_FLAGS", Type.GetType("System.Boolean"), "TRANS_STATUS <> 'UF'");
                        }
                        if (!objDatatable.Columns.Contains("FIND_FLAG"))
                        {
                            // FIND_FLAG defaults to false, so rows added without a value start
                            // unflagged.
                            DataColumn objDataColumn = new DataColumn("FIND_FLAG", Type.GetType("System.Boolean"));
                            objDataColumn.DefaultValue = false;
                            objDatatable.Columns.Add(objDataColumn);
                        }
                    }
                    // Marks all rows as unchanged, so the added columns do not make the defaults
                    // look edited.
                    objDatasetDefault.AcceptChanges();

                    //Copy the default dataset structure to the save dataset object.
                    objDatasetTosave = objDatasetDefault.Clone();
                    // Clone copies the tables, columns and computed expressions but no rows.
                    // RowChanged handlers are therefore attached to the empty tables that will
                    // receive edits.
                    foreach (DataTable objDatatable in objDatasetTosave.Tables)
                    {
                        //Register for events in the save dataset.
                        objDatatable.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                    }
                    objDatasetTosave.AcceptChanges();
                }
            }
            catch (System.InvalidOperationException objInvalidOperationException)
            {
                // InvalidOperationException is shown the same way as any other exception.
                ShowException(objInvalidOperationException);
                objInvalidOperationException = null;
            }
            catch (System.Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Applies follow-up changes after a value is picked into a grid cell. Most of this work is
        /// skipped when boolPickRowValues is true after PickRowValuesVer runs.
        /// </summary>
        public static void PickRowValues(DataTable objDataTable, DataRow objDataRow, string stringColumnName)
        {
            try
            {
                PickRowValuesVer(objDataTable, objDataRow, stringColumnName);
                // The finally block resets this flag, so a true value suppresses only the current
                // call.
                if (boolPickRowValues == false)
                {
                    if (objDataGridCurrent.SelectedItem is DataRowView)
                    {
                        if (objDataTable.TableName.Contains("GeneralLedgers"))
                        {
                            // When the GL changes in a grid whose row also has subledger columns,
                            // SL_ID and SL_NAME receive empty strings.
                            if (stringColumnName == "GL_ID" && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("SL_ID") && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("SL_NAME"))
                            {
                                string[] strVal = new string[] { "", "" };
                                AssignExtraValues(strVal, "SL_ID", "SL_NAME");
                            }
                            // On level-2 grids of the listed pages, this check runs for every
                            // picked column, not only GL_ID.
                            if (objDataGridCurrent.Name.ToString() == "datagridLevel2" && (objPageCurrent.Tag.ToString().StartsWith("FAP0102") || objPageCurrent.Tag.ToString().StartsWith("FAP0104") || objPageCurrent.Tag.ToString().StartsWith("FAP0402") || objPageCurrent.Tag.ToString().StartsWith("FAP0105") || objPageCurrent.Tag.ToString().StartsWith("FAP0403") || objPageCurrent.Tag.ToString().StartsWith("FAR0101") || objPageCurrent.Tag.ToString().StartsWith("FAR0102") || objPageCurrent.Tag.ToString().StartsWith("FAR0103") || objPageCurrent.Tag.ToString().StartsWith("FAR0201") || objPageCurrent.Tag.ToString().StartsWith("FAR0202") || objPageCurrent.Tag.ToString().StartsWith("FAR0203") || objPageCurrent.Tag.ToString().StartsWith("FAP0401")))
                            {
                                DataGrid objDataGridLevel1 = objPageCurrent.FindName("datagridLevel1") as DataGrid;
                                string stringValue = "";
                                // With no row selected in the level-1 grid, stringValue stays
                                // empty and the pick always passes through to
                                // AssignExtraRowValues.
                                if (objDataGridLevel1.SelectedItem is DataRowView && (objDataGridLevel1.SelectedItem as DataRowView).Row.Table.Columns.Contains("GL_ID"))
                                {
                                    stringValue = (objDataGridLevel1.SelectedItem as DataRowView).Row["GL_ID"].ToString();
                                }
                                // For example, if the level-1 GL_ID is "1001" and the picked row's
                                // GL_ID is also "1001", a message is shown and the picked column
                                // is blanked.
                                if (stringValue != null && stringValue != "" && objDataRow["GL_ID"].ToString() == stringValue)
                                {
                                    ShowSystemMessage("SYS_MSG_FAS_00113", "TOP GL Code should be not equal to bottom GL Code.");
                                    string[] strVal = new string[] { "" };
                                    AssignExtraValues(strVal, stringColumnName);
                                }
                                else
                                {
                                    AssignExtraRowValues(objDataTable, objDataRow, new string[] { "GL_ID" }, stringColumnName);
                                }
                                
                            }
                        }
                        else
                        {
                            // On these two pages, this branch matches only TRANS_TYPE. A TRANS_ID
                            // pick on the level-3 grid therefore falls through to the third branch
                            // below.
                            if ((objPageCurrent.Tag.ToString().StartsWith("FAR0301") || objPageCurrent.Tag.ToString().StartsWith("FAP0103")) && stringColumnName == "TRANS_TYPE" && objDataGridCurrent.Name.ToString() == "datagridLevel3")
                            {
                                if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("TRANS_ID"))
                                {
                                    // An ADVANCE type sets TRANS_ID to "NA" and copies BECUR_ID
                                    // from the first row of table t1 in the save dataset. Any
                                    // other type blanks TRANS_ID.
                                    if (objDataRow["ID"].ToString() == "ADVANCE")
                                    {
                                        string[] strVal = new string[] { "NA", objDatasetTosave.Tables["t1"].Rows[0]["BECUR_ID"].ToString() };
                                        AssignExtraValues(strVal, "TRANS_ID", "BECUR_ID");
                                    }
                                    else if (objDataRow["ID"].ToString() != "ADVANCE")
                                    {
                                        string[] strVal = new string[] { "" };
                                        AssignExtraValues(strVal, "TRANS_ID");
                                    }
                                }
                            }
                            else if ((objPageCurrent.Tag.ToString().StartsWith("FCL0106") || objPageCurrent.Tag.ToString().StartsWith("FCL0111") || objPageCurrent.Tag.ToString().StartsWith("FCL0117") || objPageCurrent.Tag.ToString().StartsWith("FCL0119")) && stringColumnName == "RATE_APPLY_TO" && objDataGridCurrent.Name.ToString() == "datagridLevel2")
                            {
                                if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("ID"))
                                {
                                    // Picking ALL sets ID to "NA", and any other value blanks ID.
                                    if (objDataRow["ID"].ToString() == "ALL")
                                    {
                                        string[] strVal = new string[] { "NA" };
                                        AssignExtraValues(strVal, "ID");
                                    }
                                    else if (objDataRow["ID"].ToString() != "ALL")
                                    {
                                        string[] strVal = new string[] { "" };
                                        AssignExtraValues(strVal, "ID");
                                    }
                                }
                            }
                            else if (objPageCurrent.Tag.ToString().StartsWith("FAP0103") || objPageCurrent.Tag.ToString().StartsWith("FAP0106") || objPageCurrent.Tag.ToString().StartsWith("FAR0301") || objPageCurrent.Tag.ToString().StartsWith("FAR0304"))
                            {
                                if (stringColumnName == "TRANS_ID" && objDataGridCurrent.Name.ToString() == "datagridLevel3")
                                {
                                    // When the selected row's BECUR_ID equals BECUR_ID in the
                                    // first row of t1, EXRATE is written directly as "1" without
                                    // calling AssignExtraValues.
                                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("EXRATE") && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BU_CUR_ID") && ((DataRowView)objDataGridCurrent.SelectedItem).Row["BECUR_ID"].ToString() == objDatasetTosave.Tables["t1"].Rows[0]["BECUR_ID"].ToString())
                                    {
                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["EXRATE"] = "1";
                                    }
                                }
                            }
                        } 

                        // This check runs after both the GeneralLedgers and the page branches. It
                        // recomputes the exchange rate whenever a subledger, currency or BESER_ID
                        // value is picked.
                        if (stringColumnName == "SL_ID" || stringColumnName == "BECUR_ID" || stringColumnName == "BESER_ID" || stringColumnName=="SL_ID")
                        {
                            // FillExrateValue is called only when the selected row's table has
                            // both EXRATE and BECUR_ID.
                            if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("EXRATE") && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("BECUR_ID"))
                            {
                                FillExrateValue(objDataRow, stringColumnName);
                            }
                        } 
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                // Runs even when an exception is caught, so the flag never carries over to the
                // next pick.
                boolPickRowValues = false;
            }
        }
    }
}
