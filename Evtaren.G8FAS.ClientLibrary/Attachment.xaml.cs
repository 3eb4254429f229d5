/*
 * Lets the user list, upload, download and delete files kept on a server under one ID, and then
 * records on shared save data whether any files are attached. Window_Loaded first fills the grid
 * through LoadData, which also creates the transfer object the other handlers use. It then builds
 * the allowed file patterns and limits from the DocumentAttachments table. Uploads and downloads
 * run on a BackgroundWorker whose completion handler refreshes the grid or opens the file.
 * Window_Closed writes "Y" or "N" into the DOCUMENT_ATTACHED columns of the shared dataset,
 * depending on whether the grid still holds rows.
 */
using System;
using System.IO;
using System.Data;
using System.Windows;
using System.Windows.Data;
using System.ComponentModel;
using System.Windows.Controls;
using System.Configuration;
using Microsoft.Win32;
using System.Diagnostics;
using Evtaren.G8FAS.Proxy.FileTransfer;
using System.Windows.Media;
using Evtaren.UserControls;

namespace Evtaren.G8FAS.ClientLibrary
{
    /// <summary>
    /// Interaction logic for Attachment.xaml
    /// </summary>
    public partial class Attachment : Window
    {
        /// <summary>
        /// define Background worker object to upload or download files
        /// </summary>
        BackgroundWorker objBackgroundWorker;
        /// <summary>
        /// A new instance replaces this one on every LoadData call, so delete and both workers
        /// always use the instance from the most recent refresh.
        /// </summary>
        clsFileTransfer objAlriTiaFileTransfer;

        #region " Variables "

        /// <summary>
        /// The server-side key passed to every list, upload, delete and download call; for
        /// downloads it also becomes the folder prefix of the remote path.
        /// </summary>
        string stringID;
        /// <summary>
        /// This is shared with the worker threads and means two different things. After an upload
        /// pick it is the chosen local file, and after a download click it is the configured local
        /// attachment directory that GetLocalFilePath builds on.
        /// </summary>
        string stringPath;
        string[] stringFileCollection;

        /// <summary>
        /// Semicolon-separated dialog patterns such as "*.pdf;*.doc", built in Window_Loaded; it is
        /// empty when no document types are configured.
        /// </summary>
        string stringFilter = "";
        int intMaxFiles;

        /// <summary>
        /// A limit in megabytes, compared against the file length divided by 1048576.
        /// </summary>
        long longMaxSize;

        /// <summary>
        /// This is true while a worker is uploading or downloading, and Window_Closing uses it to
        /// refuse closing. Each worker's completion handler or catch block clears it.
        /// </summary>
        bool boolProcess;

        DataSet objDataSet;
        public DataRow objDataRow1;

        public bool boolLoad;
        /// <summary>
        /// In product mode only one .jpg picture is allowed, it uploads through the picture export
        /// call, and downloading is disabled.
        /// </summary>
        bool boolProduct;

        /// <summary>
        /// The caller supplies this row, and Window_Closed marks it when the save dataset has a
        /// "t7" table.
        /// </summary>
        DataRowView DataRowViewPresent;
        #endregion

        #region " Public Properties "

        /// <summary>
        /// Slashes are stripped before storing, so "A/12/3" becomes "A123".
        /// </summary>
        public string _stringId { set { stringID = value.Replace("/", ""); } }

        public bool _boolProduct { set { boolProduct = value; } }

        public DataRowView _DataRowViewCurrent { set { DataRowViewPresent = value; } }
        #endregion

        #region " Events "
        public Attachment()
        {
            try
            {
                InitializeComponent();

                // Localization is optional. Without a HELPWINDOW table, the layout keeps its XAML
                // defaults and the font is not changed.
                if (CommonFunctions.objDatasetLocalization != null && CommonFunctions.objDatasetLocalization.Tables.Contains("HELPWINDOW"))
                {
                    LayoutRoot.DataContext = System.Windows.Data.CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLocalization.Tables["HELPWINDOW"]);

                    // The title comes from the first localization row, in the column whose name
                    // equals this window's Name.
                    if (CommonFunctions.objDatasetLocalization.Tables["HELPWINDOW"].Columns.Contains(this.Name))
                        this.Title = CommonFunctions.objDatasetLocalization.Tables["HELPWINDOW"].Rows[0][this.Name].ToString();

                    if (CommonFunctions.stringFontName != null)
                    {
                        this.FontFamily = new FontFamily(CommonFunctions.stringFontName);
                        this.FontSize = CommonFunctions.doubleFontSize;
                    }
                }
            }
            catch (System.Exception exc) { CommonFunctions.ShowException(exc); }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                LoadData();

                // Each row appends its type to the filter, but intMaxFiles and longMaxSize are
                // overwritten on every pass, so the last row's limits apply. For example, rows
                // "pdf" and "doc" give "*.pdf;*.doc;".
                foreach (DataRow objDataRowSAP in CommonFunctions.objDatasetSAP.Tables["DocumentAttachments"].Rows)
                {
                    stringFilter = stringFilter + "*."+ objDataRowSAP["docType"].ToString() + ";";
                    // Convert.ToUInt16 accepts only 0 to 65535; non-numeric or out-of-range text
                    // throws the FormatException or OverflowException handled below.
                    intMaxFiles = Convert.ToUInt16(objDataRowSAP["noFiles"].ToString());
                    longMaxSize = Convert.ToUInt16(objDataRowSAP["maxFileSize"].ToString());
                }
                // With no configured types, uploading is blocked; otherwise the trailing ";" is
                // cut, so "*.pdf;*.doc;" becomes "*.pdf;*.doc".
                if (stringFilter == null || stringFilter == "")
                {
                    btnUpload.IsEnabled = false;
                }
                else
                {
                    //Removing the last ";"
                    stringFilter = stringFilter.Remove(stringFilter.Length - 1);
                }

                // Product mode disables download here, after LoadData, which can only disable
                // buttons and never re-enables them.
                if (boolProduct) { btnDownload.IsEnabled = false; }
            }
            catch (System.ArgumentOutOfRangeException exc) { CommonFunctions.ShowException(exc); }
            catch (System.FormatException exc) { CommonFunctions.ShowException(exc); }
            catch (System.OverflowException exc) { CommonFunctions.ShowException(exc); }
            catch (System.InvalidOperationException exc) { CommonFunctions.ShowException(exc); }
            catch (System.Exception exc) { CommonFunctions.ShowException(exc); }
            finally { stringFileCollection = null; }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                //no user operation to close this while background process upload or download
                if (boolProcess) { e.Cancel = true; }
            }
            catch (System.Exception exc) { CommonFunctions.ShowException(exc); }
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            try
            {
                // If the grid has rows, the first "t1" row becomes "Y"; otherwise it becomes "N".
                // The row is written, with DML_INDICATOR "U" and the update flag set, only when
                // the stored value actually differs.
                if (DataGridFileAttached.Items.Count > 0 && CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("DOCUMENT_ATTACHED"))
                {
                    if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DOCUMENT_ATTACHED"].ToString() != "Y")
                    {
                        GsControlUpdated.boolUpdate = true;
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DOCUMENT_ATTACHED"] = "Y";
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "U";
                    }
                }
                else
                    if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("DOCUMENT_ATTACHED"))
                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DOCUMENT_ATTACHED"].ToString() != "N")
                        {
                            GsControlUpdated.boolUpdate = true;
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DOCUMENT_ATTACHED"] = "N";
                            CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "U";
                        }

                // The same Y/N marking is applied to DataRowViewPresent when a "t7" table exists,
                // so the caller must have set _DataRowViewCurrent in that case.
                if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t7"))
                {
                    if (DataGridFileAttached.Items.Count > 0 && CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables["t7"].Columns.Contains("DOCUMENT_ATTACHED"))
                    {
                        if (DataRowViewPresent.Row["DOCUMENT_ATTACHED"].ToString() != "Y")
                        {
                            GsControlUpdated.boolUpdate = true;
                            DataRowViewPresent.Row["DOCUMENT_ATTACHED"] = "Y";
                            DataRowViewPresent.Row["DML_INDICATOR"] = "U";
                        }
                    }
                    else
                        if (CommonFunctions.objDatasetTosave.Tables["t7"].Columns.Contains("DOCUMENT_ATTACHED") && DataRowViewPresent.Row["DOCUMENT_ATTACHED"].ToString() != "N")
                        {
                            GsControlUpdated.boolUpdate = true;
                            DataRowViewPresent.Row["DOCUMENT_ATTACHED"] = "N";
                            DataRowViewPresent.Row["DML_INDICATOR"] = "U";
                        }
                }

                // Releases the state the handlers shared; the window is not used again after it
                // closes.
                objAlriTiaFileTransfer = null;
                stringID = null;
                stringPath = null;
                stringFileCollection = null;
                stringFilter = null;
            }
            catch (System.Exception exc) { CommonFunctions.ShowException(exc); }
        }
        #endregion

        #region " Button Events "
        /// <summary>
        /// upload
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnUpload_Click(object sender, RoutedEventArgs e)
        {
            double doubleSize = 0;

            try
            {
                // Product mode overrides the configured count, so a second picture is refused once
                // one exists.
                if (boolProduct) { intMaxFiles = 1; }
                // The grid's current row count is the number of files already on the server. For
                // example, with noFiles 3 and three rows listed, the limit message is shown
                // instead of the dialog.
                if (DataGridFileAttached.Items.Count < intMaxFiles)
                {
                    stringPath = "";

                    FileInfo objFile;
                    OpenFileDialog objDialog = new OpenFileDialog();

                    if (stringFilter != null && stringFilter != "" && !boolProduct)
                    {
                        // The same pattern list serves as both label and filter, producing
                        // "(*.pdf;*.doc)|*.pdf;*.doc".
                        objDialog.Filter = "(" + stringFilter + ")|" + stringFilter;
                    }
                    else
                        if (boolProduct)
                        {
                            objDialog.Filter = "(*.jpg)|*.jpg";
                        }
                    objDialog.Multiselect = false;
                    // The dialog result is not checked; cancelling leaves FileName empty, which
                    // the next test treats as "nothing chosen".
                    objDialog.ShowDialog();

                    if (objDialog.FileName != "")
                    {
                        stringPath = objDialog.FileName;

                        objFile = new FileInfo(stringPath);

                        // The extension, for example ".pdf", is compared as "*.pdf", ignoring case,
                        // with each entry of the allowed pattern list; a product allows only "*.jpg".
                        string stringAllowed = boolProduct ? "*.jpg" : stringFilter;
                        if (Array.Exists(stringAllowed.Split(';'), stringPattern => string.Equals(stringPattern, "*" + objFile.Extension, StringComparison.OrdinalIgnoreCase)))
                        {
                            // The length in bytes is converted to megabytes, so 5,242,880 bytes
                            // gives 5.0, which passes a limit of 5.
                            doubleSize = objFile.Length / 1048576.0;

                            if (doubleSize <= longMaxSize)
                            {
                                this.Cursor = System.Windows.Input.Cursors.Wait;
                                this.progressBar.Visibility = Visibility.Visible;

                                // A new worker is created for each upload. DoWork reads stringPath
                                // and stringID, which were fixed before RunWorkerAsync.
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
            catch (System.IO.FileNotFoundException exc) {CommonFunctions.ShowException(exc); }
            catch (System.ArgumentNullException exc) {CommonFunctions.ShowException(exc); }
            catch (InvalidEnumArgumentException exc) { CommonFunctions.ShowException(exc); }
            catch (System.IO.IOException exc) { CommonFunctions.ShowException(exc); }
            catch (System.ArgumentException exc) { CommonFunctions.ShowException(exc); }
            catch (System.InvalidOperationException exc) { CommonFunctions.ShowException(exc); }
            catch (System.Exception exc) { CommonFunctions.ShowException(exc); }
            finally { stringFileCollection = null; }
        }

        private void BtnDownload_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                stringPath = "";
                // The local download directory comes from the AttachmentPath app setting and is
                // created if it is missing.
                stringPath = ConfigurationManager.AppSettings["AttachmentPath"].ToString();

                if (!Directory.Exists(stringPath)) { Directory.CreateDirectory(stringPath); }

                // Nothing starts without a selected grid row.
                if (stringPath != "" && DataGridFileAttached.SelectedIndex >= 0)
                {
                    this.Cursor = System.Windows.Input.Cursors.Wait;
                    this.progressBar.Visibility = Visibility.Visible;

                    objBackgroundWorker = new BackgroundWorker();
                    objBackgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorkerDownLoad_DoWork);
                    objBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorkerDownLoad_RunWorkerCompleted);
                    // The selected file name is passed as the worker argument, so DoWork does not
                    // touch the grid from its background thread.
                    objBackgroundWorker.RunWorkerAsync(((DataRowView)DataGridFileAttached.SelectedItem).Row["FILE"].ToString());
                }
            }
            catch (System.ArgumentNullException exc) { CommonFunctions.ShowException(exc); }
            catch (System.IO.PathTooLongException exc) { CommonFunctions.ShowException(exc); }
            catch (System.IO.DirectoryNotFoundException exc) { CommonFunctions.ShowException(exc); }
            catch (System.IO.IOException exc) { CommonFunctions.ShowException(exc); }
            catch (System.UnauthorizedAccessException exc) { CommonFunctions.ShowException(exc); }
            catch (System.NotSupportedException exc) { CommonFunctions.ShowException(exc); }
            catch (InvalidEnumArgumentException exc) { CommonFunctions.ShowException(exc); }
            catch (System.ArgumentException exc) { CommonFunctions.ShowException(exc); }
            catch (System.InvalidOperationException exc) { CommonFunctions.ShowException(exc); }
            catch (System.Exception exc) { CommonFunctions.ShowException(exc); }
        }

        private void BtnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (DataGridFileAttached.SelectedIndex >= 0)
                {
                    // This relies on objAlriTiaFileTransfer having been created by LoadData during
                    // Window_Loaded.
                    objAlriTiaFileTransfer.DeleteFiles(CommonFunctions.stringUserID, CommonFunctions.stringPassword, CommonFunctions.stringAuthenType, stringID, ((DataRowView)DataGridFileAttached.SelectedItem).Row["FILE"].ToString());

                    // The list is re-read after deleting so the buttons can be disabled when the
                    // last file is gone. LoadData runs in both branches to rebuild the grid.
                    stringFileCollection = objAlriTiaFileTransfer.ListFiles(CommonFunctions.stringUserID, CommonFunctions.stringPassword, CommonFunctions.stringAuthenType, stringID);
                    if (stringFileCollection != null && stringFileCollection.Length > 0)
                    {
                        LoadData();
                    }
                    else
                    {
                        btnDownload.IsEnabled = false;
                        btnDelete.IsEnabled = false;
                        LoadData();
                    }
                }
            }
            catch (System.InvalidOperationException exc) { CommonFunctions.ShowException(exc); }
            catch (System.Exception exc) { CommonFunctions.ShowException(exc); }
            finally { stringFileCollection = null; }
        }
        #endregion

        #region " Background process "
        /// <summary>
        /// Background process to upload files
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackgroundWorkerUpLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The flag is raised on the worker thread as the transfer begins, and it stays
                // raised until the completion handler or a catch clears it.
                boolProcess = true;
                if (boolProduct)
                {

                    // Product pictures and ordinary documents use different export calls, with the
                    // same credentials, local path and ID.
                    objAlriTiaFileTransfer.ExportPictureintoServer(CommonFunctions.stringUserID, CommonFunctions.stringPassword, CommonFunctions.stringAuthenType, stringPath, stringID);
                }
                else
                {
                    objAlriTiaFileTransfer.ExportintoServer(CommonFunctions.stringUserID, CommonFunctions.stringPassword, CommonFunctions.stringAuthenType, stringPath, stringID);
                }


                // The refreshed list is handed to the completion handler through this shared
                // field; it stays null if an exception skipped this line.
                stringFileCollection = objAlriTiaFileTransfer.ListFiles(CommonFunctions.stringUserID, CommonFunctions.stringPassword, CommonFunctions.stringAuthenType, stringID);
            }
            catch (System.InvalidOperationException exc) {CommonFunctions.ShowException(exc); boolProcess = false; }
            catch (System.Exception exc){CommonFunctions.ShowException(exc); boolProcess = false; }
        }
        /// <summary>
        /// toggle off the progressbar and refresh the file list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackgroundWorkerUpLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A non-null list means the upload path reached ListFiles. In that case the grid
                // is rebuilt and download/delete are enabled; otherwise both stay disabled.
                if (stringFileCollection != null)
                {
                    LoadData();

                    btnDownload.IsEnabled = true;
                    btnDelete.IsEnabled = true;
                }
                else
                {
                    btnDownload.IsEnabled = false;
                    btnDelete.IsEnabled = false;
                }

                // The progress indicator is reset and the busy flag cleared on the UI thread,
                // which lets the window close again.
                this.progressBar.Visibility = Visibility.Hidden;
                this.Cursor = System.Windows.Input.Cursors.Arrow;
                boolProcess = false;
            }
            catch (System.InvalidOperationException exc) { CommonFunctions.ShowException(exc); boolProcess = false; }
            catch (System.Exception exc) { CommonFunctions.ShowException(exc); boolProcess = false; }
        }
        /// <summary>
        /// download a file into the configured attachment directory
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackgroundWorkerDownLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                boolProcess = true;
                // The remote name is ID plus "\" plus the file, while the local target keeps only
                // the file's name. For example, ID "A123" and "rep.pdf" download "A123\rep.pdf" to
                // "<AttachmentPath>\rep.pdf".
                objAlriTiaFileTransfer.DownloadFromServer(CommonFunctions.stringUserID, CommonFunctions.stringPassword, CommonFunctions.stringAuthenType, stringID + "\\" + e.Argument.ToString(), GetLocalFilePath(e.Argument.ToString()));
            }
            catch (System.InvalidOperationException exc) { CommonFunctions.ShowException(exc); boolProcess = false; }
            catch (System.Exception exc) { CommonFunctions.ShowException(exc); boolProcess = false; }
        }

        private void BackgroundWorkerDownLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                this.progressBar.Visibility = Visibility.Hidden;
                this.Cursor = System.Windows.Input.Cursors.Arrow;
                Topmost = false;
                // The local path is rebuilt from the grid's current selection, and the shell opens
                // that file with its associated program.
                Process.Start(GetLocalFilePath(((DataRowView)DataGridFileAttached.SelectedItem).Row["FILE"].ToString()));
                boolProcess = false;
            }
            catch (System.ComponentModel.Win32Exception exc) { CommonFunctions.ShowException(exc); boolProcess = false; }
            catch (System.ObjectDisposedException exc) { CommonFunctions.ShowException(exc); boolProcess = false; }
            catch (System.IO.FileNotFoundException exc) { CommonFunctions.ShowException(exc); boolProcess = false; }
            catch (System.Exception exc) { CommonFunctions.ShowException(exc); boolProcess = false; }
        }
        #endregion

        private void LoadData()
        {
            try
            {
                // This public flag is true only while the grid is being rebuilt, and the finally
                // block clears it even on error.
                boolLoad = true;
                objDataSet = new DataSet();
                objDataSet.Tables.Add();
                objDataSet.Tables[0].Columns.Add("FILE");

                // A fresh transfer object is created here, which is why LoadData must run before
                // delete or either worker.
                objAlriTiaFileTransfer = new clsFileTransfer();
                stringFileCollection = objAlriTiaFileTransfer.ListFiles(CommonFunctions.stringUserID, CommonFunctions.stringPassword, CommonFunctions.stringAuthenType, stringID);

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
                    // An empty or null list disables download and delete; a non-empty list leaves
                    // them as they were.
                    btnDownload.IsEnabled = false;
                    btnDelete.IsEnabled = false;
                }

                DataGridFileAttached.ItemsSource = CollectionViewSource.GetDefaultView(objDataSet.Tables[0]);
                // The first row is preselected so download and delete have a target without a
                // click; on an empty list no row exists.
                DataGridFileAttached.SelectedIndex = 0;
            }
            catch (InvalidCastException objInvalidCastException) { CommonFunctions.ShowException(objInvalidCastException); }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
            finally { boolLoad = false; }
        }

        private string GetLocalFilePath(string stringFile)
        {
            // Only the last path segment is kept, so "sub\rep.pdf" becomes "rep.pdf". Empty names,
            // "." and ".." throw, so the result is always a file directly inside stringPath.
            string stringName = Path.GetFileName(stringFile);
            if (string.IsNullOrEmpty(stringName) || stringName == "." || stringName == "..")
                throw new ArgumentException("Invalid file name.", "stringFile");
            return stringPath + "\\" + stringName;
        }

        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }
    }
}
