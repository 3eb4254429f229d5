/*
 * Moves grid data between screens and Excel workbooks through the ACE OLE DB provider, and fetches
 * workbooks the server has exported. Each export entry point picks one sheet name per grid, then
 * WriteWorkbook builds a fresh file under ExportFilePath, and OpenWorkbook hands its path to the
 * shell. The import path lists the workbook's sheets, matches one sheet to each table, maps sheet
 * columns to table columns and adds the sheet rows as new rows. Imported rows take numbers from
 * the shared counter intRowID and set GsControlUpdated.boolUpdate. The public methods show any
 * exception through ShowException instead of throwing it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using Evtaren.UserControls;
using Evtaren.G8FAS.Proxy.FileTransfer;

namespace Evtaren.G8FAS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region Excel

        /// <summary>
        /// Exports the rows a search shows, under its column headers, to the workbook
        /// &lt;ExportPath&gt;&lt;stringName&gt;.xlsx and opens it.
        /// </summary>
        public static void ExportExcell(string stringExpression, DataGrid objDataGrid, int intTotalRecord, string stringName)
        {
            try
            {
                // A zero intTotalRecord counts as "no records" even when the grid still shows
                // items.
                if (objDataGrid == null || objDataGrid.Items.Count == 0 || intTotalRecord == 0)
                {
                    ShowWindowMessage(MessageWindowTypes.noRecordsFound);
                }
                else
                {
                    // The single grid's sheet and the workbook both take stringName.
                    OpenWorkbook(WriteWorkbook(stringName, new DataGrid[] { objDataGrid }, new string[] { stringName }));
                }
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Exports the grids of a screen, one sheet each named after the table it shows, to the
        /// workbook &lt;ExportPath&gt;&lt;data set name&gt;.xlsx and opens it.
        /// </summary>
        public static void PrepareExcel(DataSet objDataSet, DataGrid[] objDataGrids)
        {
            string[] stringSheetNames = new string[objDataGrids.Length];
            try
            {
                for (int intGrid = 0; intGrid < objDataGrids.Length; intGrid++)
                {
                    // Sheet names pair grids with tables by position; for example, two tables and
                    // three grids give the third grid the sheet "Sheet3".
                    stringSheetNames[intGrid] = objDataSet.Tables.Count > intGrid ? objDataSet.Tables[intGrid].TableName : "Sheet" + (intGrid + 1);
                }
                OpenWorkbook(WriteWorkbook(objDataSet.DataSetName, objDataGrids, stringSheetNames));
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Exports the tables through the grids that show them, one sheet each, to the workbook
        /// &lt;ExportPath&gt;&lt;stringTitle&gt;.xlsx and opens it.
        /// </summary>
        public static void PrepareExcelByOLEDB1(DataTable[] objDataTables, DataGrid[] objDataGrids, string stringTitle)
        {
            string[] stringSheetNames = new string[objDataGrids.Length];
            try
            {
                for (int intGrid = 0; intGrid < objDataGrids.Length; intGrid++)
                {
                    // A null table or a tables array shorter than the grids array gives the
                    // fallback "SheetN" (N counted from 1).
                    stringSheetNames[intGrid] = intGrid < objDataTables.Length && objDataTables[intGrid] != null ? objDataTables[intGrid].TableName : "Sheet" + (intGrid + 1);
                }
                OpenWorkbook(WriteWorkbook(stringTitle, objDataGrids, stringSheetNames));
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Imports a workbook the user picks into the screen's tables: table N takes the sheet of
        /// its own name (as the exports write them), else the Nth sheet in name order. Each sheet
        /// column goes to the grid column of the same header, or the table column of the same
        /// name; the rows come in as new rows ("I").
        /// </summary>
        public static void ImportDataToExcel(DataTable[] objDataTables, DataGrid[] objDataGrids)
        {
            OpenFileDialog objOpenFileDialog = new OpenFileDialog();
            List<string> objSheetNames = new List<string>();
            string stringSheetName;
            DataTable objDataTableSheet;
            DataRow objDataRowNew;
            Dictionary<string, string> objColumnNames;
            try
            {
                objOpenFileDialog.Filter = "Excel Workbook (*.xlsx;*.xls)|*.xlsx;*.xls";
                if (objOpenFileDialog.ShowDialog() == true)
                {
                    using (OleDbConnection objOleDbConnection = new OleDbConnection(ExcelConnectionString(objOpenFileDialog.FileName)))
                    {
                        objOleDbConnection.Open();
                        // The provider's table schema lists worksheets and named ranges together.
                        foreach (DataRow objDataRowSheet in objOleDbConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null).Rows)
                        {
                            // Only names ending in "$" are worksheets. The provider wraps names
                            // holding spaces in single quotes, so those quotes are trimmed before
                            // the test and before storing.
                            if (objDataRowSheet["TABLE_NAME"].ToString().Trim('\'').EndsWith("$"))
                            {
                                objSheetNames.Add(objDataRowSheet["TABLE_NAME"].ToString().Trim('\''));
                            }
                        }
                        for (int intTable = 0; intTable < objDataTables.Length; intTable++)
                        {
                            if (objDataTables[intTable] == null)
                            {
                                continue;
                            }
                            // Table "ORDERS" takes sheet "ORDERS$" when that sheet exists.
                            // Otherwise table index 1 takes the second name in schema order. If
                            // there are fewer sheets than that, the table gets no sheet and is
                            // skipped.
                            stringSheetName = objSheetNames.Contains(objDataTables[intTable].TableName + "$") ? objDataTables[intTable].TableName + "$" : (intTable < objSheetNames.Count ? objSheetNames[intTable] : null);
                            if (stringSheetName == null)
                            {
                                continue;
                            }
                            objDataTableSheet = new DataTable();
                            // With HDR=YES from ExcelConnectionString, the sheet's first row
                            // becomes objDataTableSheet's column names.
                            new OleDbDataAdapter("SELECT * FROM [" + stringSheetName + "]", objOleDbConnection).Fill(objDataTableSheet);

                            objColumnNames = new Dictionary<string, string>();
                            foreach (DataColumn objDataColumn in objDataTableSheet.Columns)
                            {
                                // A grid column matches when its header text equals the sheet
                                // column name and its SortMemberPath names a column of the table.
                                // If several grid columns match, the last one wins.
                                if (intTable < objDataGrids.Length && objDataGrids[intTable] != null)
                                {
                                    foreach (DataGridColumn objDataGridColumn in objDataGrids[intTable].Columns)
                                    {
                                        if (objDataGridColumn.Header != null && objDataGridColumn.Header.ToString() == objDataColumn.ColumnName && objDataTables[intTable].Columns.Contains(objDataGridColumn.SortMemberPath))
                                        {
                                            objColumnNames[objDataColumn.ColumnName] = objDataGridColumn.SortMemberPath;
                                        }
                                    }
                                }
                                // Without a grid match, a table column of the same name is used.
                                // Sheet columns matching neither are dropped.
                                if (!objColumnNames.ContainsKey(objDataColumn.ColumnName) && objDataTables[intTable].Columns.Contains(objDataColumn.ColumnName))
                                {
                                    objColumnNames[objDataColumn.ColumnName] = objDataColumn.ColumnName;
                                }
                            }

                            foreach (DataRow objDataRowSheet in objDataTableSheet.Rows)
                            {
                                objDataRowNew = objDataTables[intTable].NewRow();
                                foreach (KeyValuePair<string, string> objColumnName in objColumnNames)
                                {
                                    // Read-only columns and empty cells are skipped, so those
                                    // fields keep whatever NewRow gave them (the column default or
                                    // DBNull).
                                    if (!objDataTables[intTable].Columns[objColumnName.Value].ReadOnly && objDataRowSheet[objColumnName.Key].ToString().Length > 0)
                                    {
                                        objDataRowNew[objColumnName.Value] = objDataRowSheet[objColumnName.Key];
                                    }
                                }
                                // "I" marks the row as new for whatever later saves the table's
                                // changes.
                                if (objDataTables[intTable].Columns.Contains("DML_INDICATOR"))
                                {
                                    objDataRowNew["DML_INDICATOR"] = "I";
                                }
                                if (objDataTables[intTable].Columns.Contains("ROWID"))
                                {
                                    // The shared counter is post-incremented, so each imported row
                                    // gets a distinct ROWID and the next row continues from there.
                                    objDataRowNew["ROWID"] = intRowID++;
                                }
                                // If Rows.Add throws, for instance on a constraint, the catch
                                // shows the error. Rows already added from this workbook stay in
                                // their tables.
                                objDataTables[intTable].Rows.Add(objDataRowNew);
                                GsControlUpdated.boolUpdate = true;
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
            finally
            {
                objOpenFileDialog = null;
            }
        }

        /// <summary>
        /// Fetches a file the server exported (stringFileSource, a file of the file-transfer
        /// service) to &lt;ExportPath&gt;&lt;stringFileName&gt; with one .xls (the title when the
        /// server gave no name) and opens it.
        /// </summary>
        public static void OpenExportedFile(string stringFileSource, string stringFileName, string stringTitle)
        {
            string stringLocalFile;
            try
            {
                // Example: an empty server name with title "Ledger" gives the local file
                // "<ExportPath>Ledger.xls".
                stringFileName = string.IsNullOrEmpty(stringFileName) ? stringTitle : stringFileName;
                // A name that already ends in .xls keeps that one extension.
                stringLocalFile = ExportFilePath(stringFileName, stringFileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? "" : ".xls");
                new clsFileTransfer().DownloadFromServer(stringUserID, stringPassword, stringAuthenType, stringFileSource, stringLocalFile);
                // A download that leaves no local file is reported as a failed transaction rather
                // than opened.
                if (File.Exists(stringLocalFile))
                {
                    OpenWorkbook(stringLocalFile);
                }
                else
                {
                    ShowWindowMessage(MessageWindowTypes.transactionFailed);
                }
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        }

        /// <summary>
        /// Joins two arrays into a new one of the first's element type.
        /// </summary>
        public static Array ConcatenateArrays(Array objFirst, Array objSecond)
        {
            // The result takes objFirst's element type. Example: int[2] and int[3] give an int[5]
            // with the second array's items starting at index 2. CopyTo throws if objSecond's
            // elements cannot be stored in that type.
            Array objResult = Array.CreateInstance(objFirst.GetType().GetElementType(), objFirst.Length + objSecond.Length);
            objFirst.CopyTo(objResult, 0);
            objSecond.CopyTo(objResult, objFirst.Length);
            return objResult;
        }

        /// <summary>
        /// &lt;ExportPath&gt; plus the name without the characters a file name cannot hold; the
        /// folder is made when missing.
        /// </summary>
        private static string ExportFilePath(string stringName, string stringExtension)
        {
            // The folder setting is joined to the name without a separator, so the configured
            // value must end with one.
            string stringFolder = ConfigurationManager.AppSettings["ExportPath"];
            foreach (char charInvalid in Path.GetInvalidFileNameChars())
            {
                // Each character Windows forbids in a file name becomes '_'; for example, "A/B"
                // becomes "A_B".
                stringName = stringName.Replace(charInvalid, '_');
            }
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(stringFolder);
            return stringFolder + stringName + stringExtension;
        }

        private static string ExcelConnectionString(string stringFile)
        {
            // ".xls" (in any case) selects the binary Excel 8.0 format; every other name is
            // treated as an .xlsx workbook. HDR=YES makes the first sheet row hold the column
            // headers on both reads and writes.
            return "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + stringFile + ";Extended Properties=\"" + (stringFile.ToLower().EndsWith(".xls") ? "Excel 8.0" : "Excel 12.0 Xml") + ";HDR=YES\"";
        }

        /// <summary>
        /// Writes each grid's rows (its visible bound columns, under their headers) to a sheet of
        /// a new workbook; returns the workbook's path.
        /// </summary>
        private static string WriteWorkbook(string stringName, DataGrid[] objDataGrids, string[] stringSheetNames)
        {
            string stringFile = ExportFilePath(stringName, ".xlsx");
            List<DataGridColumn> objColumns;
            List<string> objHeaders;
            List<string> objMarks;
            string stringInsert;
            // The old file is removed so that CREATE TABLE builds the sheets in a new workbook
            // instead of adding them to a workbook left from an earlier export.
            if (File.Exists(stringFile))
            {
                File.Delete(stringFile);
            }
            using (OleDbConnection objOleDbConnection = new OleDbConnection(ExcelConnectionString(stringFile)))
            {
                objOleDbConnection.Open();
                for (int intGrid = 0; intGrid < objDataGrids.Length; intGrid++)
                {
                    if (objDataGrids[intGrid] == null)
                    {
                        continue;
                    }
                    objColumns = new List<DataGridColumn>();
                    objHeaders = new List<string>();
                    objMarks = new List<string>();
                    foreach (DataGridColumn objDataGridColumn in objDataGrids[intGrid].Columns)
                    {
                        // Hidden columns are left out. Columns with no SortMemberPath are also
                        // left out, because their values could not be looked up in the row.
                        if (objDataGridColumn.Visibility == Visibility.Visible && !string.IsNullOrEmpty(objDataGridColumn.SortMemberPath))
                        {
                            objColumns.Add(objDataGridColumn);
                            objMarks.Add("?");
                            // Headers are quoted as bracketed identifiers, so brackets inside them
                            // are swapped for parentheses; for example, "Qty [kg]" becomes "[Qty
                            // (kg)]". A column without a header uses its SortMemberPath.
                            objHeaders.Add("[" + (objDataGridColumn.Header != null ? objDataGridColumn.Header.ToString() : objDataGridColumn.SortMemberPath).Replace("[", "(").Replace("]", ")") + "]");
                        }
                    }
                    // A grid with no exportable column gets no sheet at all.
                    if (objColumns.Count == 0)
                    {
                        continue;
                    }
                    // Every column is LONGTEXT, so all values land as text; for example, headers
                    // [A] and [B] give "CREATE TABLE [S] ([A] LONGTEXT, [B] LONGTEXT)".
                    new OleDbCommand("CREATE TABLE [" + stringSheetNames[intGrid] + "] (" + string.Join(" LONGTEXT, ", objHeaders.ToArray()) + " LONGTEXT)", objOleDbConnection).ExecuteNonQuery();
                    stringInsert = "INSERT INTO [" + stringSheetNames[intGrid] + "] (" + string.Join(", ", objHeaders.ToArray()) + ") VALUES (" + string.Join(", ", objMarks.ToArray()) + ")";
                    // Only DataRowView items are written; other items in Items, such as a new-item
                    // placeholder, are skipped.
                    foreach (object objItem in objDataGrids[intGrid].Items)
                    {
                        // The blank placeholder row of a screen ("DEFAULT") is not data.
                        if (objItem is DataRowView && !(((DataRowView)objItem).Row.Table.Columns.Contains("DML_INDICATOR") && ((DataRowView)objItem).Row["DML_INDICATOR"].ToString() == "DEFAULT"))
                        {
                            using (OleDbCommand objOleDbCommand = new OleDbCommand(stringInsert, objOleDbConnection))
                            {
                                foreach (DataGridColumn objDataGridColumn in objColumns)
                                {
                                    // OLE DB parameters bind by position, not by name, so they are
                                    // added in the same order as objColumns and the headers. A
                                    // column the row's table lacks is written as an empty string,
                                    // and DBNull also becomes "".
                                    objOleDbCommand.Parameters.AddWithValue("?", ((DataRowView)objItem).Row.Table.Columns.Contains(objDataGridColumn.SortMemberPath) ? ((DataRowView)objItem).Row[objDataGridColumn.SortMemberPath].ToString() : "");
                                }
                                objOleDbCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
            return stringFile;
        }

        private static void OpenWorkbook(string stringFile)
        {
            // Relies on the shell opening the file with the program registered for its extension.
            Process.Start(stringFile);
        }

        #endregion
    }
}
