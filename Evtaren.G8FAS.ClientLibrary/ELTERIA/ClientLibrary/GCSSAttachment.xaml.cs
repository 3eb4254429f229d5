/*
 * Lists, uploads, downloads and deletes the attachment files that a remote file-transfer client
 * keeps under one workspace id, and on close records in the shared save dataset whether any files
 * remain. On load, LoadData creates the transfer client, asks it for the file names under the id
 * and binds them to the grid. Window_Loaded then reads the allowed extensions, file count and size
 * limit from the DocumentAttachments table. Upload and download each run on a BackgroundWorker:
 * the DoWork handlers set boolProcess, which makes Window_Closing refuse to close, and the
 * completed handlers refresh the grid, restore the cursor and progress bar and clear the flag.
 * Callers set the id, the product flag and the current row before the window loads, because
 * Window_Loaded, LoadData and Window_Closed read them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Configuration;
using System.IO;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Controls;
using Microsoft.Win32;
using Evtaren.UserControls;
using Evtaren.GSGCSSInterface.Proxy.FileTransfer;
using Evtaren.G8FAS.ClientLibrary;

namespace Evtaren.ELTERIA.ClientLibrary
{
    /// <summary>
    /// Transaction file attachment window
    /// </summary>
    public partial class GCSSAttachment : Window
    {
        /// <summary>
        /// Each upload or download click replaces this with a new worker, so both kinds of transfer
        /// share the field and only the latest worker is referenced.
        /// </summary>
        private BackgroundWorker objBackgroundWorker;
        /// <summary>
        /// Created anew by every LoadData call, so it stays null until the window has loaded, and
        /// Delete and both workers use the instance from the latest load.
        /// </summary>
        private clsGCSSFileTransfer objAlriTiaGCSSFileTransfer;
        /// <summary>
        /// Sets the id for the workspace
        /// </summary>
        public string _stringId
        {
            set
            {
                // Removes every "/" from the id, so "AB/12/3" becomes "AB123". This cleaned value
                // is the folder key passed to ListFiles, DeleteFiles, both export calls and the
                // download path.
                stringID = value.Replace("/", "");
            }
        }
        /// <summary>
        /// Starts empty, so if the id is never set, every transfer call gets "" as its folder key.
        /// </summary>
        private string stringID = "";
        /// <summary>
        /// Holds the chosen local file during an upload, or the configured download folder after a
        /// Download click. The worker reads it when it runs, so it uses the value the click left
        /// here.
        /// </summary>
        private string stringPath;
        /// <summary>
        /// Holds the last name list from ListFiles. The upload completed handler treats a non-null
        /// value as success, and several handlers reset it to null in their finally blocks.
        /// </summary>
        string[] stringFileCollection = null;
        /// <summary>
        /// The count limit comes from the last DocumentAttachments row. If the table has no rows it
        /// stays 0, and outside product mode the count check then rejects every upload.
        /// </summary>
        private int intMaxFiles;
        /// <summary>
        /// Holds the size limit in megabytes, from the last DocumentAttachments row. It is compared
        /// with the file length divided by 1048576.
        /// </summary>
        private long longMaxSize;
        /// <summary>
        /// Holds semicolon-separated patterns such as "*.pdf;*.doc", built in Window_Loaded. It
        /// serves both the dialog filter and the extension check.
        /// </summary>
        private string stringFilter = "";
        /// <summary>
        /// True while a transfer worker runs; Window_Closing cancels closing while it is set.
        /// </summary>
        private bool boolProcess;
        /// <summary>
        /// Product mode allows one .jpg picture, sent through ExportPictureintoServer, and disables
        /// Download.
        /// </summary>
        private bool boolProduct;
        /// <summary>
        /// Fill the attach boolean values
        /// </summary>
        public bool _boolProduct
        {
            set
            {
                boolProduct = value;
            }
        }
        /// <summary>
        /// Current datarowview.
        /// </summary>
        private DataRowView DataRowViewPresent;
        /// <summary>
        /// Sets the current datarowview.
        /// </summary>
        public DataRowView _DataRowViewCurrent
        {
            set
            {
                DataRowViewPresent = value;
            }
        }
        /// <summary>
        /// Each LoadData call rebuilds this with one table holding one "FILE" column. The grid
        /// binds to that table's default view, and Download and Delete read "FILE" from the
        /// selected row.
        /// </summary>
        private DataSet objDataSet;
        /// <summary>
        /// Ends up holding the last row that LoadData added.
        /// </summary>
        public DataRow objDataRow1;
        /// <summary>
        /// True only while LoadData runs; its finally block resets it.
        /// </summary>
        public bool boolLoad;

        /// <summary>
        /// Initializes a new instance of the <see cref="GCSSAttachment"/> class.
        /// </summary>
        public GCSSAttachment()
        {
            // Loads the markup, then binds the root to the HELPWINDOW localization table so
            // bindings can read its columns. The title comes from the first row's column named
            // after this window's Name. The shared font is applied only inside this branch, so it
            // needs the localization table to be present. Any error is shown instead of thrown,
            // and the window is still created.
            try
            {
                InitializeComponent();
                if (CommonFunctions.objDatasetLocalization != null && CommonFunctions.objDatasetLocalization.Tables.Contains("HELPWINDOW"))
                {
                    LayoutRoot.DataContext = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLocalization.Tables["HELPWINDOW"]);
                    if (CommonFunctions.objDatasetLocalization.Tables["HELPWINDOW"].Columns.Contains(Name))
                    {
                        Title = CommonFunctions.objDatasetLocalization.Tables["HELPWINDOW"].Rows[0][Name].ToString();
                    }
                    if (CommonFunctions.stringFontName != null)
                    {
                        FontFamily = new System.Windows.Media.FontFamily(CommonFunctions.stringFontName);
                        FontSize = CommonFunctions.doubleFontSize;
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GCSSAttachment"/> class.
        /// </summary>
        public GCSSAttachment(bool boolUpload)
        {
            // Does the same setup as the parameterless constructor, then shows the Upload button
            // when boolUpload is true.
            try
            {
                InitializeComponent();
                if (CommonFunctions.objDatasetLocalization != null && CommonFunctions.objDatasetLocalization.Tables.Contains("HELPWINDOW"))
                {
                    LayoutRoot.DataContext = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLocalization.Tables["HELPWINDOW"]);
                    if (CommonFunctions.objDatasetLocalization.Tables["HELPWINDOW"].Columns.Contains(Name))
                    {
                        Title = CommonFunctions.objDatasetLocalization.Tables["HELPWINDOW"].Rows[0][Name].ToString();
                    }
                    if (CommonFunctions.stringFontName != null)
                    {
                        FontFamily = new System.Windows.Media.FontFamily(CommonFunctions.stringFontName);
                        FontSize = CommonFunctions.doubleFontSize;
                    }
                }
                // When boolUpload is false, the button keeps the visibility declared in the
                // markup.
                if (boolUpload)
                {
                    btnUpload.Visibility = Visibility.Visible;
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Runs first so the grid shows the server list and the transfer client exists
                // before the limits are read.
                LoadData();

                // Each DocumentAttachments row adds one extension, and the limits are overwritten
                // row by row, so the last row's limits apply. Rows "pdf" and "doc" give
                // "*.pdf;*.doc;" before the trailing separator is trimmed.
                foreach (DataRow row in CommonFunctions.objDatasetSAP.Tables["DocumentAttachments"].Rows)
                {
                    stringFilter = stringFilter + "*." + row["docType"].ToString() + ";";
                    // Convert.ToUInt16 throws FormatException for non-numeric text and
                    // OverflowException above 65535. Both are caught below, which ends the load at
                    // that row.
                    intMaxFiles = Convert.ToUInt16(row["noFiles"].ToString());
                    longMaxSize = Convert.ToUInt16(row["maxFileSize"].ToString());
                }

                // With no rows the filter stays empty and Upload is disabled.
                if (stringFilter == null || stringFilter == "")
                {
                    btnUpload.IsEnabled = false;
                }
                else
                {
                    // Drops the trailing ";", so "*.pdf;*.doc;" becomes "*.pdf;*.doc".
                    stringFilter = stringFilter.Remove(stringFilter.Length - 1);
                }

                if (boolProduct == true)
                {
                    btnDownload.IsEnabled = false;
                }
            }
            catch (ArgumentOutOfRangeException objArgumentOutOfRangeException)
            {
                CommonFunctions.ShowException(objArgumentOutOfRangeException);
                objArgumentOutOfRangeException = null;
            }
            catch (FormatException objFormatException)
            {
                CommonFunctions.ShowException(objFormatException);
                objFormatException = null;
            }
            catch (OverflowException objOverflowException)
            {
                CommonFunctions.ShowException(objOverflowException);
                objOverflowException = null;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                CommonFunctions.ShowException(objInvalidOperationException);
                objInvalidOperationException = null;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                // Clears the name list; the grid keeps its rows in objDataSet.
                stringFileCollection = null;
            }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                // Cancelling while a worker runs keeps the window and its controls alive until the
                // completed handler has finished with them.
                if (boolProcess == true)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Writes the attachment state back to the shared save dataset, using whether the grid has
        /// any rows when the window closes.
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {
            try
            {
                // With files in the grid, DOCUMENT_ATTACHED of the first "t1" row becomes "Y";
                // otherwise the else branch sets "N". The value changes, and
                // GsControlUpdated.boolUpdate is set, only when the stored value differs. Example:
                // two files, stored "N", STATUS "OPEN" gives "Y", DML_INDICATOR "U" and boolUpdate
                // true.
                if (DataGridFileAttached.Items.Count > 0 && CommonFunctions.objDatasetTosave != null)
                {
                    if (CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("DOCUMENT_ATTACHED"))
                    {
                        // If the stored value is already "Y", nothing is written and boolUpdate is
                        // left as it was.
                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DOCUMENT_ATTACHED"].ToString() != "Y")
                        {
                            GsControlUpdated.boolUpdate = true;
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DOCUMENT_ATTACHED"] = "Y";
                            // DML_INDICATOR is marked "U" only for rows whose STATUS is "OPEN";
                            // other statuses keep their indicator.
                            if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["STATUS"].ToString() == "OPEN")
                            {
                                CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "U";
                            }
                        }
                    }
                }
                else if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("DOCUMENT_ATTACHED"))
                {
                    if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DOCUMENT_ATTACHED"].ToString() != "N")
                    {
                        GsControlUpdated.boolUpdate = true;
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DOCUMENT_ATTACHED"] = "N";
                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["STATUS"].ToString() == "OPEN")
                        {
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "U";
                        }
                    }
                }

                // Applies the same Y/N rule to the row set through _DataRowViewCurrent. The "t7"
                // table only decides whether this runs; the row itself is not looked up in it.
                if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t7"))
                {
                    if (DataGridFileAttached.Items.Count > 0 && CommonFunctions.objDatasetTosave != null)
                    {
                        if (CommonFunctions.objDatasetTosave.Tables["t7"].Columns.Contains("DOCUMENT_ATTACHED"))
                        {
                            if (DataRowViewPresent.Row["DOCUMENT_ATTACHED"].ToString() != "Y")
                            {
                                GsControlUpdated.boolUpdate = true;
                                DataRowViewPresent.Row["DOCUMENT_ATTACHED"] = "Y";
                                if (DataRowViewPresent.Row["STATUS"].ToString() == "OPEN")
                                {
                                    DataRowViewPresent.Row["DML_INDICATOR"] = "U";
                                }
                            }
                        }
                    }
                    else if (CommonFunctions.objDatasetTosave.Tables["t7"].Columns.Contains("DOCUMENT_ATTACHED"))
                    {
                        if (DataRowViewPresent.Row["DOCUMENT_ATTACHED"].ToString() != "N")
                        {
                            GsControlUpdated.boolUpdate = true;
                            DataRowViewPresent.Row["DOCUMENT_ATTACHED"] = "N";
                            if (DataRowViewPresent.Row["STATUS"].ToString() == "OPEN")
                            {
                                DataRowViewPresent.Row["DML_INDICATOR"] = "U";
                            }
                        }
                    }
                }

                // ATTACHMENT is only ever raised to "Y" here and is never set back to "N".
                if (DataGridFileAttached.Items.Count > 0 && CommonFunctions.objDatasetTosave != null &&
                    CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("ATTACHMENT") &&
                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ATTACHMENT"].ToString() != "Y")
                {
                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ATTACHMENT"] = "Y";
                }
                // Drops references after the dataset has been updated.
                objAlriTiaGCSSFileTransfer = null;
                stringID = null;
                stringPath = null;
                stringFileCollection = null;
                stringFilter = null;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        private void BtnUpload_Click(object sender, RoutedEventArgs e)
        {
            double doubleSize = 0.00;
            try
            {
                // Product mode caps the grid at one file whatever the table says.
                if (boolProduct == true)
                {
                    intMaxFiles = 1;
                }
                // The count is checked before the dialog opens. With a limit of 3 and 3 rows
                // shown, SYS_MSG_00067 appears and no dialog opens.
                if (DataGridFileAttached.Items.Count < intMaxFiles)
                {
                    stringPath = "";

                    Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog();
                    // Outside product mode the dialog label is the pattern list in parentheses,
                    // for example "(*.pdf;*.doc)|*.pdf;*.doc". Product mode uses the .jpg filter.
                    if (stringFilter != null && stringFilter != "" && boolProduct == false)
                    {
                        dialog.Filter = "(" + stringFilter + ")|" + stringFilter;
                    }
                    else if (boolProduct == true)
                    {
                        dialog.Filter = "(*.jpg)|*.jpg";
                    }
                    dialog.Multiselect = false;
                    // The dialog's return value is not used. Cancelling leaves FileName empty, so
                    // nothing further happens.
                    dialog.ShowDialog();
                    if (dialog.FileName != "")
                    {
                        stringPath = dialog.FileName;
                        FileInfo fileSelected = new FileInfo(stringPath);
                        // The check compares the extension, ignoring case, with each pattern of the
                        // filter. ".pdf" matches because "*.pdf" is one of them. In product mode only
                        // "*.jpg" is allowed.
                        string stringAllowed = boolProduct == true ? "*.jpg" : stringFilter;
                        if (Array.Exists(stringAllowed.Split(';'), stringPattern => string.Equals(stringPattern, "*" + fileSelected.Extension, StringComparison.OrdinalIgnoreCase)))
                        {
                            // Converts bytes to megabytes. With a 3 MB limit, 3145728 bytes gives
                            // 3.0 and passes, and 3145729 bytes is just over and is rejected.
                            doubleSize = fileSelected.Length / 1048576.0;
                            if (doubleSize <= longMaxSize)
                            {

                                Cursor = Cursors.Wait;
                                progressBar.Visibility = Visibility.Visible;
                                // A new worker per upload. Its DoWork reads stringPath and
                                // stringID as this click left them.
                                objBackgroundWorker = new BackgroundWorker();
                                objBackgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorkerUpLoad_DoWork);
                                objBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorkerUpLoad_RunWorkerCompleted);
                                objBackgroundWorker.RunWorkerAsync();
                            }
                            else
                            {
                                CommonFunctions.ShowSystemMessage("SYS_MSG_00068", "File size should not be greater than max file size.");
                            }
                        }
                        else
                        {
                            CommonFunctions.ShowSystemMessage("SYS_MSG_00145", "Attached file type is prohibited.");
                        }
                    }
                }
                else
                {
                    CommonFunctions.ShowSystemMessage("SYS_MSG_00067", "You are not allowed to attach more than maximum no. of transaction files.");
                }
            }
            catch (FileNotFoundException objFileNotFoundException)
            {
                CommonFunctions.ShowException(objFileNotFoundException);
                objFileNotFoundException = null;
            }
            catch (ArgumentNullException objArgumentNullException)
            {
                CommonFunctions.ShowException(objArgumentNullException);
                objArgumentNullException = null;
            }
            catch (InvalidEnumArgumentException objInvalidEnumArgumentException)
            {
                CommonFunctions.ShowException(objInvalidEnumArgumentException);
                objInvalidEnumArgumentException = null;
            }
            catch (IOException objIOException)
            {
                CommonFunctions.ShowException(objIOException);
                objIOException = null;
            }
            catch (ArgumentException objArgumentException)
            {
                CommonFunctions.ShowException(objArgumentException);
                objArgumentException = null;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                CommonFunctions.ShowException(objInvalidOperationException);
                objInvalidOperationException = null;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                stringFileCollection = null;
            }
        }

        private void BtnDownload_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                stringPath = "";

                // Reads the download folder from the AttachmentPath app setting. If the key is
                // missing, ToString throws and the general handler shows the error.
                stringPath = ConfigurationManager.AppSettings["AttachmentPath"].ToString();

                // Creates the folder on first use so the download has somewhere to write.
                if (!Directory.Exists(stringPath))
                {
                    Directory.CreateDirectory(stringPath);
                }

                // Needs a selected grid row; with none, the click only ensures the folder exists.
                if (stringPath != "" && DataGridFileAttached.SelectedIndex >= 0)
                {
                    Cursor = Cursors.Wait;
                    progressBar.Visibility = Visibility.Visible;
                    objBackgroundWorker = new BackgroundWorker();
                    objBackgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorkerDownLoad_DoWork);
                    objBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorkerDownLoad_RunWorkerCompleted);
                    // Passes the selected row's "FILE" name to the worker, which reads it back
                    // from e.Argument.
                    objBackgroundWorker.RunWorkerAsync(((DataRowView)DataGridFileAttached.SelectedItem).Row["FILE"].ToString());
                }
            }
            catch (ArgumentNullException objArgumentNullException)
            {
                CommonFunctions.ShowException(objArgumentNullException);
                objArgumentNullException = null;
            }
            catch (PathTooLongException objPathTooLongException)
            {
                CommonFunctions.ShowException(objPathTooLongException);
            }
            catch (DirectoryNotFoundException objDirectoryNotFoundException)
            {
                CommonFunctions.ShowException(objDirectoryNotFoundException);
            }
            catch (IOException objIOException)
            {
                CommonFunctions.ShowException(objIOException);
            }
            catch (UnauthorizedAccessException objUnauthorizedAccessException)
            {
                CommonFunctions.ShowException(objUnauthorizedAccessException);
            }
            catch (NotSupportedException objNotSupportedException)
            {
                CommonFunctions.ShowException(objNotSupportedException);
            }
            catch (InvalidEnumArgumentException objInvalidEnumArgumentException)
            {
                CommonFunctions.ShowException(objInvalidEnumArgumentException);
                objInvalidEnumArgumentException = null;
            }
            catch (ArgumentException objArgumentException)
            {
                CommonFunctions.ShowException(objArgumentException);
                objArgumentException = null;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                CommonFunctions.ShowException(objInvalidOperationException);
                objInvalidOperationException = null;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        private void BtnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Deletes the selected file on the server at once, then lists the files again to
                // decide which buttons stay enabled.
                if (DataGridFileAttached.SelectedIndex >= 0)
                {
                    objAlriTiaGCSSFileTransfer.DeleteFiles(CommonFunctions.stringUserID, CommonFunctions.stringPassword, CommonFunctions.stringAuthenType, stringID, ((DataRowView)DataGridFileAttached.SelectedItem).Row["FILE"].ToString());
                    // This list is used only for the empty check. LoadData fetches the list again
                    // with a new client to rebuild the grid.
                    stringFileCollection = objAlriTiaGCSSFileTransfer.ListFiles(CommonFunctions.stringUserID, CommonFunctions.stringPassword, CommonFunctions.stringAuthenType, stringID);
                    if (stringFileCollection != null && stringFileCollection.Length > 0)
                    {
                        LoadData();
                    }
                    else
                    {
                        // With no files left, Download and Delete are disabled; LoadData would
                        // also disable them for an empty list.
                        btnDownload.IsEnabled = false;
                        btnDelete.IsEnabled = false;
                        LoadData();
                    }
                }
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                CommonFunctions.ShowException(objInvalidOperationException);
                objInvalidOperationException = null;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                stringFileCollection = null;
            }
        }

        /// <summary>
        /// Runs on the worker thread and sets boolProcess so the window cannot close mid-transfer.
        /// </summary>
        private void BackgroundWorkerUpLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            string stringResult = "";
            string[] stringFileName = null;
            try
            {
                boolProcess = true;
                if (boolProduct == true)
                {
                    // The picture export returns no result, so a product upload counts as
                    // successful unless it throws.
                    objAlriTiaGCSSFileTransfer.ExportPictureintoServer(CommonFunctions.stringUserID, CommonFunctions.stringPassword, CommonFunctions.stringAuthenType, stringPath, stringID);
                }
                else
                {
                    objAlriTiaGCSSFileTransfer.ExportintoServer(CommonFunctions.stringUserID, CommonFunctions.stringPassword, CommonFunctions.stringAuthenType, stringPath, stringID, out stringResult, out stringFileName);
                }
                // stringResult is filled only by ExportintoServer. In product mode the list is
                // read after the picture upload. Otherwise, unless it is "SUCCESS",
                // stringFileCollection is left null, and the completed handler then disables
                // Download and Delete.
                if (boolProduct == true || stringResult == "SUCCESS")
                {
                    stringFileCollection = objAlriTiaGCSSFileTransfer.ListFiles(CommonFunctions.stringUserID, CommonFunctions.stringPassword, CommonFunctions.stringAuthenType, stringID);
                }
                else
                {
                    stringFileCollection = null;
                }
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                // On failure the flag is cleared here; the completed handler still runs and
                // restores the cursor and progress bar.
                CommonFunctions.ShowException(objInvalidOperationException);
                objInvalidOperationException = null;
                boolProcess = false;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
                boolProcess = false;
            }

        }

        /// <summary>
        /// Runs on the UI thread after the upload worker finishes, whether or not DoWork succeeded.
        /// </summary>
        private void BackgroundWorkerUpLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A non-null list is the success signal: the grid is reloaded and the buttons are
                // enabled.
                if (stringFileCollection != null)
                {
                    LoadData();
                    // Download stays disabled in product mode, matching Window_Loaded.
                    btnDownload.IsEnabled = boolProduct == false;
                    btnDelete.IsEnabled = true;
                }
                else
                {
                    btnDownload.IsEnabled = false;
                    btnDelete.IsEnabled = false;
                }
                progressBar.Visibility = Visibility.Hidden;
                Cursor = Cursors.Arrow;
                boolProcess = false;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                CommonFunctions.ShowException(objInvalidOperationException);
                objInvalidOperationException = null;
                boolProcess = false;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
                boolProcess = false;
            }
        }

        /// <summary>
        /// Runs on the worker thread. The file name arrives through e.Argument, and errors are
        /// returned through e.Result instead of being thrown.
        /// </summary>
        private void BackgroundWorkerDownLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                boolProcess = true;

                // Resolves the local target before downloading. A name that escapes the folder
                // throws ArgumentException, which ends up in e.Result, so no transfer starts.
                string stringLocalFile = GetLocalAttachmentPath(e.Argument.ToString());
                // On the server the file is addressed as the id, a backslash, then the name, for
                // example "AB123\a.pdf".
                objAlriTiaGCSSFileTransfer.DownloadFromServer(CommonFunctions.stringUserID, CommonFunctions.stringPassword, CommonFunctions.stringAuthenType,
                      stringID + "\\" + e.Argument.ToString(), stringLocalFile);
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                // Storing the exception as the result lets the completed handler show it on the UI
                // thread.
                e.Result = objInvalidOperationException;
                objInvalidOperationException = null;
                boolProcess = false;
            }
            catch (Exception objException)
            {
                e.Result = objException;
                objException = null;
                boolProcess = false;
            }
        }

        /// <summary>
        /// Runs on the UI thread. An exception in e.Result means the download failed. boolProcess
        /// was already cleared in DoWork on failure and is cleared here on success.
        /// </summary>
        private void BackgroundWorkerDownLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result is Exception)
                {
                    CommonFunctions.ShowException(e.Result as Exception);
                    progressBar.Visibility = Visibility.Hidden;
                    Cursor = Cursors.Arrow;
                    // Drops Topmost so the window does not stay above the file opened next.
                    this.Topmost = false;
                }
                else
                {
                    progressBar.Visibility = Visibility.Hidden;
                    Cursor = Cursors.Arrow;
                    this.Topmost = false;
                    // Opens the downloaded file with its default application. The path is rebuilt
                    // from the grid's current selection, and a failed start is reported by the
                    // Win32Exception handler below.
                    System.Diagnostics.Process.Start(GetLocalAttachmentPath(((DataRowView)DataGridFileAttached.SelectedItem).Row["FILE"].ToString()));
                    boolProcess = false;
                }
            }
            catch (System.ComponentModel.Win32Exception objWin32Exception)
            {
                CommonFunctions.ShowException(objWin32Exception);
                boolProcess = false;
            }
            catch (ObjectDisposedException objObjectDisposedException)
            {
                CommonFunctions.ShowException(objObjectDisposedException);
                boolProcess = false;
            }
            catch (FileNotFoundException objFileNotFoundException)
            {
                CommonFunctions.ShowException(objFileNotFoundException);
                boolProcess = false;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                boolProcess = false;
            }
        }

        /// <summary>
        /// Rebuilds the grid from the server list. Each call replaces objDataSet and the transfer
        /// client, so other methods must read them again after it runs.
        /// </summary>
        private void LoadData()
        {
            try
            {
                boolLoad = true;

                objDataSet = new DataSet();
                objDataSet.Tables.Add();
                objDataSet.Tables[0].Columns.Add("FILE");
                // A new client per load; Delete and both workers use this latest instance.
                objAlriTiaGCSSFileTransfer = new clsGCSSFileTransfer();
                stringFileCollection = objAlriTiaGCSSFileTransfer.ListFiles(CommonFunctions.stringUserID, CommonFunctions.stringPassword, CommonFunctions.stringAuthenType, stringID);

                // A null or empty list adds no rows and disables Download and Delete. This method
                // never enables them; the upload completed handler does.
                if (stringFileCollection != null && stringFileCollection.Length > 0)
                {
                    foreach (string stringFileName in stringFileCollection)
                    {
                        objDataRow1 = objDataSet.Tables[0].NewRow();
                        objDataRow1["FILE"] = stringFileName;
                        objDataSet.Tables[0].Rows.Add(objDataRow1);
                    }
                }
                else
                {
                    btnDownload.IsEnabled = false;
                    btnDelete.IsEnabled = false;
                }
                // Binds to the new table's default view, replacing the previous source.
                DataGridFileAttached.ItemsSource = CollectionViewSource.GetDefaultView(objDataSet.Tables[0]);

                // Selects the first row so Download and Delete work without a click.
                DataGridFileAttached.SelectedIndex = 0;
            }
            catch (InvalidCastException objInvalidCastException)
            {
                CommonFunctions.ShowException(objInvalidCastException);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
            finally
            {
                // Cleared in finally so the flag never stays set after an error.
                boolLoad = false;
            }

        }

        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Joins the download folder and the name, normalises the result with GetFullPath and
        /// accepts it only if it lies under the folder. With folder "C:\Att", the name "a.pdf"
        /// gives "C:\Att\a.pdf" and passes, while "..\a.pdf" resolves to "C:\a.pdf" and throws.
        /// </summary>
        private string GetLocalAttachmentPath(string stringFileName)
        {
            // Trims then re-adds one separator, so "C:\Att" and "C:\Att\" both give "C:\Att\". A
            // sibling folder such as "C:\Att2\x" therefore fails the prefix test.
            string stringBase = Path.GetFullPath(stringPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string stringFull = Path.GetFullPath(stringPath + "\\" + stringFileName);
            if (!stringFull.StartsWith(stringBase, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("The file name does not refer to a file in the attachment folder.", "stringFileName");
            }
            return stringFull;
        }
    }
}
