/*
 * Lists the document reports the server's access policies allow, lets the user pick one and its
 * output format, and asks the reporting service to produce it. Each constructor loads the policy
 * table, turns the format codes in argument1 into display names, fills an S_NO sort key and binds
 * the table to datagridLevel1 sorted by that key. The overloads differ in how many transaction
 * values they keep in stringTransID, stringTransID1 and stringBillingStatus. GenerateReport uses
 * the report ID prefix and which of those values are set to decide how many to send.
 * BtnGenerate_Click maps the shown format back to its service code before calling GenerateReport,
 * which closes the window with boolClose false on success. The grid event handlers pass focus,
 * edit, sort and key handling to static state and helpers in the client library.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Configuration;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Linq;

using ELTERIAClientLibrary = Evtaren.G8FAS.ClientLibrary.CommonFunctions;
using Evtaren.UserControls;
using Evtaren.G8FAS.Proxy.Server;
using Evtaren.G8FAS.Proxy.Reporting;
using System.Windows.Data;
using System.ComponentModel;

namespace Evtaren.G8FAS.Browser
{
    /// <summary>
    /// Interaction logic for DocumentReport.xaml
    /// </summary>
    public partial class DocumentReport : Window
    {
        /// <summary>
        /// Created in every constructor from the client library's service settings and used only
        /// there, to fetch the access policies.
        /// </summary>
        private clsServerSettings objServerSettings;
        /// <summary>
        /// Holds the policy DataSet returned by the server. Tables[0] is the grid's source, so
        /// changes made to its rows, such as format names, S_NO and combo box picks, show up in the
        /// grid and are read back on Generate.
        /// </summary>
        private DataSet objDataSet;
        /// <summary>
        /// These transaction values are set by the constructor overloads. Overloads that take fewer
        /// arguments leave the rest null. GenerateReport tests them for null to decide how many
        /// context values go to the reporting service.
        /// </summary>
        private string stringTransID;
        private string stringTransID1;
        private string stringBillingStatus;
        /// <summary>
        /// Receives the status from both the policy call and the report call. Only the exact string
        /// "SUCCESS" is treated as success.
        /// </summary>
        private string stringStatus = "";
        /// <summary>
        /// Filled from the selected row on each Generate click. The title is the last entry in
        /// every argument list GenerateReport sends.
        /// </summary>
        private string stringReportID;
        private string stringReportTItle;
        private string stringReportFormat;
        /// <summary>
        /// Service code for the chosen format, as sent to the reporting service. It is not reset
        /// between clicks.
        /// </summary>
        private string stringReportFormatCode;
        /// <summary>
        /// Shared output of both service calls. When a call does not return "SUCCESS", this array
        /// is passed to ShowErrorMessage as the message text.
        /// </summary>
        private string[] stringResult;
        /// <summary>
        /// Starts true and is set to false only after a report is generated successfully, just
        /// before the window closes. After the window closes, it tells whether generation
        /// succeeded.
        /// </summary>
        public bool boolClose = true;

        //Constructor definition
        public DocumentReport()
        {
            try
            {
                // Must run before anything touches datagridLevel1, because the XAML creates that
                // control.
                InitializeComponent();

                //Getting the document report access policies
                objServerSettings = new clsServerSettings(ELTERIAClientLibrary.ServiceSettings());
                // A single call returns both the policy DataSet and, through the out parameters,
                // the status and messages.
                objDataSet = objServerSettings.DocumentReportAccessPolices(out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS")
                {
                    // Adds two string columns the server does not send: S_NO as the sort key, and
                    // SELECTION_UIFLAG, which is added here but not filled. If the server table
                    // already has a column with either name, Columns.Add throws and the catch
                    // below reports it.
                    objDataSet.Tables[0].Columns.Add("S_NO");
                    objDataSet.Tables[0].Columns.Add("SELECTION_UIFLAG");
                    foreach (DataRow drow in objDataSet.Tables[0].Rows)
                    {
                        // Replaces each service format code with the name shown in the grid.
                        // BtnGenerate_Click maps these same five names back to codes, so the two
                        // lists must stay in step. A code outside the five is shown unchanged.
                        if (drow["argument1"].ToString() == "PORTALBLEDOCFORMAT")
                        {
                            drow["argument1"] = "Pdf";
                        }
                        else if (drow["argument1"].ToString() == "RICHTEXT")
                        {
                            drow["argument1"] = "Rich Text";
                        }
                        else if (drow["argument1"].ToString() == "WORDFORWINDOW")
                        {
                            drow["argument1"] = "Word For Window";
                        }
                        else if (drow["argument1"].ToString() == "EXCEL")
                        {
                            drow["argument1"] = "Excel";
                        }
                        else if (drow["argument1"].ToString() == "EXCELRECORD")
                        {
                            drow["argument1"] = "Excel Record";
                        }
                        // The test looks at the table, not the row, so every row takes the same
                        // branch. When the table has argument4, that column supplies the sort key
                        // directly.
                        if (objDataSet.Tables[0].Columns.Contains("argument4"))
                        {
                            drow["S_NO"] = drow["argument4"].ToString();
                        }
                        else
                        {
                            // Otherwise the key is cut out of componentId. For example,
                            // "ABCDEFGHIJKLM" first loses eight characters to become "IJKLM", then
                            // loses four characters starting at index 1 to become "I". A
                            // componentId shorter than 13 characters makes Remove throw, which
                            // stops the loop before the grid is bound.
                            drow["S_NO"] = drow["componentId"].ToString().Remove(0, 8).Remove(1, 4);
                        }
                    }
                    // Binding the default view lets the SortDescriptions below apply to the grid.
                    // S_NO is a string column, so rows are ordered as text and "10" sorts before
                    // "9".
                    datagridLevel1.ItemsSource = CollectionViewSource.GetDefaultView(objDataSet.Tables[0]);
                    // Cleared first so that S_NO is the only sort in effect.
                    this.datagridLevel1.Items.SortDescriptions.Clear();
                    this.datagridLevel1.Items.SortDescriptions.Add(new SortDescription("S_NO", ListSortDirection.Ascending));
                }
                else
                {
                    // Reached when the status is anything other than "SUCCESS". The grid is left
                    // unbound and empty, and stringResult carries the messages to show.
                    ELTERIAClientLibrary.ShowErrorMessage(stringResult);
                }
            }
            catch (Exception ex)
            {
                // Any exception during loading is shown here and the window is still constructed.
                // If the failure came before binding, the window opens with no rows.
                ELTERIAClientLibrary.ShowException(ex);
            }
        }

        /// <summary>
        /// Keeps one transaction ID for GenerateReport, then loads the grid the same way as the
        /// parameterless constructor.
        /// </summary>
        public DocumentReport(string stringTransactionID)
        {
            try
            {
                InitializeComponent();

                // Without stringTransID1, this ID is sent by GenerateReport's third branch, but
                // only when the report ID does not start with "DCL".
                stringTransID = stringTransactionID;
                string[] stringServerSettings = ELTERIAClientLibrary.ServiceSettings();

                if (stringServerSettings[8].StartsWith("FSL0104"))
                {
                    stringServerSettings[8] = stringServerSettings[8].Replace("FSL0104", "FSL0201");
                }
                //Getting the document report access policies
                objServerSettings = new clsServerSettings(ELTERIAClientLibrary.ServiceSettings());
                objDataSet = objServerSettings.DocumentReportAccessPolices(out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS")
                {
                    objDataSet.Tables[0].Columns.Add("S_NO");
                    objDataSet.Tables[0].Columns.Add("SELECTION_UIFLAG");
                    foreach (DataRow drow in objDataSet.Tables[0].Rows)
                    {
                        if (drow["argument1"].ToString() == "PORTALBLEDOCFORMAT")
                        {
                            drow["argument1"] = "Pdf";
                        }
                        else if (drow["argument1"].ToString() == "RICHTEXT")
                        {
                            drow["argument1"] = "Rich Text";
                        }
                        else if (drow["argument1"].ToString() == "WORDFORWINDOW")
                        {
                            drow["argument1"] = "Word For Window";
                        }
                        else if (drow["argument1"].ToString() == "EXCEL")
                        {
                            drow["argument1"] = "Excel";
                        }
                        else if (drow["argument1"].ToString() == "EXCELRECORD")
                        {
                            drow["argument1"] = "Excel Record";
                        }
                        if (objDataSet.Tables[0].Columns.Contains("argument4"))
                        {
                            drow["S_NO"] = drow["argument4"].ToString();
                        }
                        else
                        {
                            // Same sort-key rule as the parameterless constructor: a componentId
                            // needs at least 13 characters.
                            drow["S_NO"] = drow["componentId"].ToString().Remove(0, 8).Remove(1, 4);
                        }
                    }
                    datagridLevel1.ItemsSource = CollectionViewSource.GetDefaultView(objDataSet.Tables[0]);
                    this.datagridLevel1.Items.SortDescriptions.Clear();
                    this.datagridLevel1.Items.SortDescriptions.Add(new SortDescription("S_NO", ListSortDirection.Ascending));
                }
                else
                {
                    ELTERIAClientLibrary.ShowErrorMessage(stringResult);
                }
            }
            catch (Exception ex)
            {
                ELTERIAClientLibrary.ShowException(ex);
            }
        }

        /// <summary>
        /// Also keeps a second ID in stringTransID1. With that ID set, GenerateReport sends at
        /// least both IDs.
        /// </summary>
        public DocumentReport(string stringTransactionID, string stringID1)
        {
            try
            {
                InitializeComponent();

                stringTransID = stringTransactionID;
                // Set here but not in the overloads above. Its presence is what routes reports to
                // the first two branches of GenerateReport.
                stringTransID1 = stringID1;
                //Getting the document report access policies
                objServerSettings = new clsServerSettings(ELTERIAClientLibrary.ServiceSettings());
                objDataSet = objServerSettings.DocumentReportAccessPolices(out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS")
                {
                    objDataSet.Tables[0].Columns.Add("S_NO");
                    objDataSet.Tables[0].Columns.Add("SELECTION_UIFLAG");
                    foreach (DataRow drow in objDataSet.Tables[0].Rows)
                    {
                        if (drow["argument1"].ToString() == "PORTALBLEDOCFORMAT")
                        {
                            drow["argument1"] = "Pdf";
                        }
                        else if (drow["argument1"].ToString() == "RICHTEXT")
                        {
                            drow["argument1"] = "Rich Text";
                        }
                        else if (drow["argument1"].ToString() == "WORDFORWINDOW")
                        {
                            drow["argument1"] = "Word For Window";
                        }
                        else if (drow["argument1"].ToString() == "EXCEL")
                        {
                            drow["argument1"] = "Excel";
                        }
                        else if (drow["argument1"].ToString() == "EXCELRECORD")
                        {
                            drow["argument1"] = "Excel Record";
                        }
                        if (objDataSet.Tables[0].Columns.Contains("argument4"))
                        {
                            drow["S_NO"] = drow["argument4"].ToString();
                        }
                        else
                        {
                            drow["S_NO"] = drow["componentId"].ToString().Remove(0, 8).Remove(1, 4);
                        }
                    }
                    datagridLevel1.ItemsSource = CollectionViewSource.GetDefaultView(objDataSet.Tables[0]);
                    this.datagridLevel1.Items.SortDescriptions.Clear();
                    this.datagridLevel1.Items.SortDescriptions.Add(new SortDescription("S_NO", ListSortDirection.Ascending));
                }
                else
                {
                    ELTERIAClientLibrary.ShowErrorMessage(stringResult);
                }
            }
            catch (Exception ex)
            {
                ELTERIAClientLibrary.ShowException(ex);
            }
        }

        /// <summary>
        /// Also keeps a billing status. Only GenerateReport's first branch sends it, as the fourth
        /// context value.
        /// </summary>
        public DocumentReport(string stringTransactionID, string stringID1, string stringBillStatus)
        {
            try
            {
                InitializeComponent();

                stringTransID = stringTransactionID;
                stringTransID1 = stringID1;
                // Other overloads leave this field null. In that case the first branch sends null
                // in the fourth position.
                stringBillingStatus = stringBillStatus;
                //Getting the document report access policies
                objServerSettings = new clsServerSettings(ELTERIAClientLibrary.ServiceSettings());
                objDataSet = objServerSettings.DocumentReportAccessPolices(out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS")
                {
                    objDataSet.Tables[0].Columns.Add("S_NO");
                    objDataSet.Tables[0].Columns.Add("SELECTION_UIFLAG");
                    foreach (DataRow drow in objDataSet.Tables[0].Rows)
                    {
                        if (drow["argument1"].ToString() == "PORTALBLEDOCFORMAT")
                        {
                            drow["argument1"] = "Pdf";
                        }
                        else if (drow["argument1"].ToString() == "RICHTEXT")
                        {
                            drow["argument1"] = "Rich Text";
                        }
                        else if (drow["argument1"].ToString() == "WORDFORWINDOW")
                        {
                            drow["argument1"] = "Word For Window";
                        }
                        else if (drow["argument1"].ToString() == "EXCEL")
                        {
                            drow["argument1"] = "Excel";
                        }
                        else if (drow["argument1"].ToString() == "EXCELRECORD")
                        {
                            drow["argument1"] = "Excel Record";
                        }
                        if (objDataSet.Tables[0].Columns.Contains("argument4"))
                        {
                            drow["S_NO"] = drow["argument4"].ToString();
                        }
                        else
                        {
                            drow["S_NO"] = drow["componentId"].ToString().Remove(0, 8).Remove(1, 4);
                        }
                    }
                    datagridLevel1.ItemsSource = CollectionViewSource.GetDefaultView(objDataSet.Tables[0]);
                    this.datagridLevel1.Items.SortDescriptions.Clear();
                    this.datagridLevel1.Items.SortDescriptions.Add(new SortDescription("S_NO", ListSortDirection.Ascending));
                }
                else
                {
                    ELTERIAClientLibrary.ShowErrorMessage(stringResult);
                }
            }
            catch (Exception ex)
            {
                ELTERIAClientLibrary.ShowException(ex);
            }
        }

        //Code for when window is loaded
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Selects the first row so that Generate works without an extra click. The view is
            // already sorted, so index 0 is the row with the lowest S_NO. If loading failed, the
            // count is zero and nothing is selected.
            if (datagridLevel1.Items.Count > 0)
            {
                datagridLevel1.SelectedIndex = 0;
            }
        }

        //Code for generate button
        private void BtnGenerate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // If no row is selected, or the selection is not a table row, the click does
                // nothing.
                if (datagridLevel1.SelectedItem is DataRowView)
                {
                    // componentId is both the report ID sent to the service and the prefix
                    // GenerateReport uses to choose the argument layout.
                    stringReportID = ((DataRowView)datagridLevel1.SelectedItem).Row["componentId"].ToString();
                    stringReportTItle = ((DataRowView)datagridLevel1.SelectedItem).Row["title"].ToString();
                    stringReportFormat = ((DataRowView)datagridLevel1.SelectedItem).Row["argument1"].ToString();

                    // Turns the shown name back into the service code. A name outside these five
                    // leaves stringReportFormatCode set to the last format sent, or null if nothing
                    // has been generated yet.
                    if (stringReportFormat == "Pdf")
                    {
                        stringReportFormatCode = "PORTALBLEDOCFORMAT";
                    }
                    else if (stringReportFormat == "Rich Text")
                    {
                        stringReportFormatCode = "RICHTEXT";
                    }
                    else if (stringReportFormat == "Word For Window")
                    {
                        stringReportFormatCode = "WORDFORWINDOW";
                    }
                    else if (stringReportFormat == "Excel")
                    {
                        stringReportFormatCode = "EXCEL";
                    }
                    else if (stringReportFormat == "Excel Record")
                    {
                        stringReportFormatCode = "EXCELRECORD";
                    }
                    
                    GenerateReport(stringReportID, stringReportFormatCode);
                }
            }
            catch (Exception ex)
            {
                ELTERIAClientLibrary.ShowException(ex);
            }
        }

        //Generating method
        private void GenerateReport(string stringID, string stringFormat)
        {
            try
            {
                stringResult = new string[7];

                clsReportingService objReportService = null;
                try
                {
                    // The wait cursor is set before the service object is created. The line that
                    // resets it after the inner try still runs when the call fails, because the
                    // inner catch absorbs the exception first.
                    this.Cursor = Cursors.Wait;
                    objReportService = new clsReportingService(ELTERIAClientLibrary.ServiceSettings());
                    // By operator precedence, IDs starting with DBL020202 or DBL020402 take this
                    // branch even when stringTransID1 is null. IDs starting with DBL020203 or
                    // DBL020401 take it only when stringTransID1 is set. This branch sends four
                    // context values and a longer second list with contact details and an empty
                    // entry before the title.
                    if ((stringID.StartsWith("DBL020202")|| stringID.StartsWith("DBL020402") || (stringID.StartsWith("DBL020203") || stringID.StartsWith("DBL020401")) && stringTransID1 != null))
                    {
                        objReportService.GetDocumenrReports(new string[] { ELTERIAClientLibrary.stringBeID, stringTransID, stringTransID1, stringBillingStatus }, new string[] { ELTERIAClientLibrary.stringBOName, ELTERIAClientLibrary.stringAddress, DateTimeValueConverter.stringDateFormat, ELTERIAClientLibrary.stringRptQtyFormat, ELTERIAClientLibrary.stringRptVolume, ELTERIAClientLibrary.stringRptWeight, ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, ELTERIAClientLibrary.stringTelephoneNo, ELTERIAClientLibrary.stringUserFax, ELTERIAClientLibrary.stringUserEmailID, ELTERIAClientLibrary.stringUserWebSite, "", stringReportTItle }, out stringStatus, out stringResult);
                    }
                    else if (stringTransID1 != null)
                    {
                        // Any other report, when a second ID is set, gets both IDs and the
                        // ten-entry list.
                        objReportService.GetDocumenrReports(new string[] { ELTERIAClientLibrary.stringBeID, stringTransID, stringTransID1 }, new string[] { ELTERIAClientLibrary.stringBOName, ELTERIAClientLibrary.stringAddress, DateTimeValueConverter.stringDateFormat, ELTERIAClientLibrary.stringRptQtyFormat, ELTERIAClientLibrary.stringRptVolume, ELTERIAClientLibrary.stringRptWeight, ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTItle }, out stringStatus, out stringResult);
                    }
                    else if (!(stringID.StartsWith("DCL")) && stringTransID != null)
                    {
                        // With no second ID set, reports whose ID does not start with "DCL" get
                        // only the first transaction ID, provided it is set.
                        objReportService.GetDocumenrReports(new string[] { ELTERIAClientLibrary.stringBeID, stringTransID }, new string[] { ELTERIAClientLibrary.stringBOName, ELTERIAClientLibrary.stringAddress, DateTimeValueConverter.stringDateFormat, ELTERIAClientLibrary.stringRptQtyFormat, ELTERIAClientLibrary.stringRptVolume, ELTERIAClientLibrary.stringRptWeight, ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTItle }, out stringStatus, out stringResult);
                    }
                    else if (stringID.StartsWith("DGL010801"))
                    {
                        objReportService.GetDocumenrReports(new string[] { ELTERIAClientLibrary.stringBeID, stringTransID }, new string[] { ELTERIAClientLibrary.stringBOName, ELTERIAClientLibrary.stringAddress, DateTimeValueConverter.stringDateFormat, ELTERIAClientLibrary.stringRptQtyFormat, ELTERIAClientLibrary.stringRptVolume, ELTERIAClientLibrary.stringRptWeight, ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTItle }, out stringStatus, out stringResult);
                    }
                    else
                    {
                        // All remaining reports get only the business entity ID, with no
                        // transaction values.
                        objReportService.GetDocumenrReports(new string[] { ELTERIAClientLibrary.stringBeID }, new string[] { ELTERIAClientLibrary.stringBOName, ELTERIAClientLibrary.stringAddress, DateTimeValueConverter.stringDateFormat, ELTERIAClientLibrary.stringRptQtyFormat, ELTERIAClientLibrary.stringRptVolume, ELTERIAClientLibrary.stringRptWeight, ConfigurationManager.AppSettings["Copyright"].ToString(), stringID, stringFormat, stringReportTItle }, out stringStatus, out stringResult);
                    }
                    // On failure the window stays open, so the user can choose another row or
                    // format and try again.
                    if (stringStatus != "SUCCESS")
                    {
                        ELTERIAClientLibrary.ShowErrorMessage(stringResult);
                    }
                    else
                    {
                        // Cleared before Close is called, so the value is already false while the
                        // window's closing events run.
                        boolClose = false;
                        this.Close();
                    }
                }
                catch (Exception ex)
                {
                    ELTERIAClientLibrary.ShowException(ex);
                }
                finally
                {
                    objReportService = null;
                }
                // Runs after both success and failure of the call, because the inner catch does
                // not rethrow.
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                ELTERIAClientLibrary.ShowException(ex);
            }
        }

        //Code for item selection changed
        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        //Code to disable the double click event in the datagrid
        private void DataGrid_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Double-clicks that start on a Border are marked handled so the grid ignores
                // them. Double-clicks on other elements pass through.
                if (e.OriginalSource is Border)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                ELTERIAClientLibrary.ShowException(ex);
            }
        }
        private void DataGrid_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // The flag is static state in the client library. When it is set, focus is handed
                // back to the element named by the Tag of objFrameworkElementFocus, and the flag
                // is cleared so this happens only once.
                if (ELTERIAClientLibrary.boolDoubleClick)
                {
                    ELTERIAClientLibrary.boolDoubleClick = false;
                    ELTERIAClientLibrary.DataGridControlRetriveFocus(ELTERIAClientLibrary.objFrameworkElementFocus.Tag.ToString());
                    e.Handled = true;
                }
                else
                {
                    // Otherwise, when focus lands on a cell, this grid is recorded as the
                    // library's current grid and editing starts, except when the current item is
                    // the new-row placeholder.
                    if (e.OriginalSource is DataGridCell)
                    {
                        if (sender is DataGrid && ELTERIAClientLibrary.objDataGridCurrent != (DataGrid)sender)
                        {
                            ELTERIAClientLibrary.objDataGridCurrent = (DataGrid)sender;
                        }
                        if (ELTERIAClientLibrary.objDataGridCurrent.CurrentItem != CollectionView.NewItemPlaceholder)
                        {
                            ELTERIAClientLibrary.objDataGridCurrent.BeginEdit();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ELTERIAClientLibrary.ShowException(ex);
            }
        }
        private void DataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
        }
        private void DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            try
            {
                // Each finished cell edit calls the library's DataGrid_CellUpdate. This window
                // adds no handling of its own.
                ELTERIAClientLibrary.DataGrid_CellUpdate();
            }
            catch (Exception ex)
            {
                ELTERIAClientLibrary.ShowException(ex);
            }
        }
        private void DataGrid_Sorting(object sender, DataGridSortingEventArgs e)
        {
            try
            {
                // Before a column sort, ConfirmSaveChanges is asked first. A false result marks
                // the event handled, which cancels the sort and keeps the S_NO order.
                if (!ELTERIAClientLibrary.ConfirmSaveChanges())
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                ELTERIAClientLibrary.ShowException(ex);
            }
        }
        private void DataGrid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DataGridRow objRow = null;

            try
            {
                // Only presses on a GsTextBlock or a Border are examined. The row is found by
                // walking up the visual tree from that element.
                if (e.OriginalSource is GsTextBlock || e.OriginalSource is Border)
                {
                    if (e.OriginalSource is Border)
                    {
                        objRow = ELTERIAClientLibrary.FindVisualParent<DataGridRow>((Border)e.OriginalSource);
                    }
                    else if (e.OriginalSource is GsTextBlock)
                    {
                        objRow = ELTERIAClientLibrary.FindVisualParent<DataGridRow>((GsTextBlock)e.OriginalSource);
                    }
                    // While the library's current grid is on the new-row placeholder, a press that
                    // hits no row, or hits the placeholder row, is blocked. Presses on real rows
                    // go through.
                    if (ELTERIAClientLibrary.objDataGridCurrent.CurrentItem == CollectionView.NewItemPlaceholder)
                    {
                        if (objRow == null || objRow.Item == CollectionView.NewItemPlaceholder)
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ELTERIAClientLibrary.ShowException(ex);
            }
        }
        private void DataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Key handling is left entirely to the library, which receives only the event
                // args.
                ELTERIAClientLibrary.DataGrid_PreviewKeyDown(e);
            }
            catch (Exception ex)
            {
                ELTERIAClientLibrary.ShowException(ex);
            }
        }
        private void DataGrid_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            DataGridRow objRow = null;

            try
            {
                // Uses the same test as the button-down handler, so the press and release of one
                // click are blocked or allowed together.
                if (e.OriginalSource is GsTextBlock || e.OriginalSource is Border)
                {
                    if (e.OriginalSource is Border)
                    {
                        objRow = ELTERIAClientLibrary.FindVisualParent<DataGridRow>((Border)e.OriginalSource);
                    }
                    else if (e.OriginalSource is GsTextBlock)
                    {
                        objRow = ELTERIAClientLibrary.FindVisualParent<DataGridRow>((GsTextBlock)e.OriginalSource);
                    }
                    // The same placeholder rule as on press: a release counts only when it lands
                    // on a real row.
                    if (ELTERIAClientLibrary.objDataGridCurrent.CurrentItem == CollectionView.NewItemPlaceholder)
                    {
                        if (objRow == null || objRow.Item == CollectionView.NewItemPlaceholder)
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ELTERIAClientLibrary.ShowException(ex);
            }
        }
        private void DataGrid_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void ReportFormat_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                ComboBox comboBox = sender as ComboBox;
                // Writes the chosen format name into argument1 of the selected row, which
                // BtnGenerate_Click reads back. The item's Content text has to match one of the
                // five names that handler maps to a service code.
                if (comboBox.SelectedItem != null)
                {
                    ComboBoxItem comboBoxItem = comboBox.SelectedItem as ComboBoxItem;
                    if (datagridLevel1.SelectedItem is DataRowView)
                    {
                        (datagridLevel1.SelectedItem as DataRowView).Row["argument1"] = comboBoxItem.Content.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                ELTERIAClientLibrary.ShowException(ex);
            }
        }
    }

}
