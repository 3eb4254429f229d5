/*
 * A WPF window that shows an error message and offers three ways out: close it, file a bug request
 * automatically, or open a request editor. A screenshot is saved as PrintScreen.png in a folder
 * built from the ExportPath setting on a button's preview mouse-down. The automatic path uploads
 * that image and submits a request row built from the default dataset stored under this window's
 * Tag, so Tag must be set before any button is used. The OK and edit paths delete the screenshot
 * before closing.
 */
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Ink;
using Evtaren.GSGCSSInterface.Proxy;
using Evtaren.GSGCSSInterface.Proxy.FileTransfer;
using System.Windows.Forms;


namespace Evtaren.G8FAS.ClientLibrary
{
    public partial class GSErrorMessage : Window
    {
        /// <summary>
        /// Request service client, created in the automatic-send handler from the service settings
        /// that handler modifies.
        /// </summary>
        clsRequests objRequests;
        /// <summary>
        /// Message text supplied by the caller and copied into txtbMessage when the window loads.
        /// </summary>
        string stringErrorMessage;
        /// <summary>
        /// Result details from the caller, passed unchanged to the request editor in the edit path.
        /// </summary>
        string[] stringResultDetail;

        public GSErrorMessage(string stringErrorMsg, string[] stringResultDetails)
        {


            try
            {
                
                // The fields are set before InitializeComponent, so they already hold their values
                // when Loaded fires.
                stringResultDetail = stringResultDetails;
                stringErrorMessage = stringErrorMsg;
                InitializeComponent();
            }
            catch (Exception Ex)
            {

                CommonFunctions.ShowException(Ex);
            }

        }

        private void WndGSErrorMessage_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // btnReport is collapsed for any application name that contains this marker and
                // shown for every other name.
                if(CommonFunctions.stringApplicationName.Contains("R1V4"))
                {
                btnReport.Visibility=Visibility.Collapsed;
                }
                else
                {
                btnReport.Visibility=Visibility.Visible;
                }
                txtbMessage.Text = stringErrorMessage;

            }
            catch (Exception Ex)
            {
               CommonFunctions.ShowException(Ex);
            }
        }

        private void BtnAutoSent_Click(object sender, RoutedEventArgs e)
        {
            string[] stringServiceSettings, stringresult;
            string stringStatus = "";
            GSGCSSInterfaceDataModification objGCSSDataModification;
            clsGCSSListOfValues objGCSSListValues;
            clsGCSSFileTransfer objGCSSFileUpload;
            string stringRequestID;
            string[] stringFileNames;
            string stringmailids;
            // The AppSettings lookup runs outside the try block, so a missing SupporCusID key
            // throws before the handler's exception handling applies.
            string stringSupportCustomerID = System.Configuration.ConfigurationManager.AppSettings["SupporCusID"].ToString();
            DataSet ObjDSitem = null;

            try
            {
                 CommonFunctions.GetUIRelatedTables(this.Tag.ToString());
                 
               
                 
                stringServiceSettings = CommonFunctions.ServiceSettings(this.Tag.ToString());
                stringServiceSettings[0] = "G8GCSS";
                stringServiceSettings[1] = "EVTAREN";
                objGCSSDataModification = new GSGCSSInterfaceDataModification(stringServiceSettings);
                objRequests = new clsRequests(stringServiceSettings);
                // Takes the result of a fresh ServiceSettings call instead of the array whose
                // first two entries were overwritten above.
                objGCSSListValues = new clsGCSSListOfValues(CommonFunctions.ServiceSettings(this.Tag.ToString()));

                stringmailids = objGCSSListValues.ReteriveUsersDesignationEmailsR1V1(CommonFunctions.stringUserManager, out stringStatus, out stringresult);

                // On failure the error is shown but execution continues, so the CC address later
                // holds whatever this call returned.
                if (stringStatus != "SUCCESS")
                {
                    CommonFunctions.ShowErrorMessage(stringresult);
                }

                if (CommonFunctions.objDatasetAppDefault.ContainsKey(this.Tag.ToString()))
                {
                    // Clone copies the schema but no rows, so the table starts empty and the row
                    // added later is Rows[0].
                    ObjDSitem = CommonFunctions.objDatasetAppDefault[this.Tag.ToString()].Clone();
                    ObjDSitem.AcceptChanges();
                }

                 

                stringRequestID = objRequests.GetRequestsSequenceR1V1(stringSupportCustomerID, out stringStatus, out stringresult);

                if (stringStatus == "SUCCESS")
                {

                        string convid = objRequests.GetRequestsConversationSequenceR1V1(out stringStatus, out stringresult);

                        if (stringStatus == "SUCCESS"&& ObjDSitem!=null)
                        {
                            // Column default values are picked up by NewRow, so every default must
                            // be set before the row is created below.
                            ObjDSitem.Tables["t1"].Columns["REQCONV_ID"].DefaultValue = convid;

                            // ExportPath is joined to the folder name with no separator, so it
                            // must end with one; for example "C:\Temp\" gives
                            // "C:\Temp\ExportSupportImage\PrintScreen.png".
                            string Path = System.Configuration.ConfigurationManager.AppSettings["ExportPath"].ToString();
                            Path += "ExportSupportImage";
                            if (File.Exists(Path + "\\" + "PrintScreen.png"))
                            {
                                objGCSSFileUpload = new clsGCSSFileTransfer();
                                // The screenshot is stored under the conversation ID, which is the
                                // same key ListFiles uses below to decide the ATTACHMENT flag.
                                objGCSSFileUpload.ExportintoServer(CommonFunctions.stringUserID, "<FILE_TRANSFER_PASSWORD>", CommonFunctions.stringAuthenType, Path + "\\" + "PrintScreen.png", convid);
                            }
                            
                        }
                        // This status still comes from the conversation-sequence call, because the
                        // upload does not change it; the row is built whether or not the error is
                        // shown.
                        if (stringStatus != "SUCCESS")
                        {
                            CommonFunctions.ShowErrorMessage(stringresult);
                        }
                        
                        ObjDSitem.Tables["t1"].Columns["TRANS_DATE"].DefaultValue = DateTime.Now;
                        ObjDSitem.Tables["t1"].Columns["REQ_ID"].DefaultValue = stringRequestID;
                    ObjDSitem.Tables["t1"].Columns["REQ_BE_ID"].DefaultValue = "EVTAREN";
                        ObjDSitem.Tables["t1"].Columns["CUS_ID"].DefaultValue = System.Configuration.ConfigurationManager.AppSettings["SupporCusID"].ToString();
                        ObjDSitem.Tables["t1"].Columns["PDT_ID"].DefaultValue = System.Configuration.ConfigurationManager.AppSettings["SupporPDTID"].ToString();
                        ObjDSitem.Tables["t1"].Columns["ISSUE_FROM"].DefaultValue ="FORM";
                        ObjDSitem.Tables["t1"].Columns["REQDT_TYPE"].DefaultValue = "BUGS";

                        ObjDSitem.Tables["t1"].Columns["RAISED_BY"].DefaultValue = CommonFunctions.stringUserID;
                        ObjDSitem.Tables["t1"].Columns["USER_EMAIL"].DefaultValue = CommonFunctions.stringUserEmailID;
                        ObjDSitem.Tables["t1"].Columns["CC_MAIL_ADDR"].DefaultValue = stringmailids;
                        ObjDSitem.Tables["t1"].Columns["TO_MAIL_ADDR"].DefaultValue = System.Configuration.ConfigurationManager.AppSettings["SupportMailID"].ToString();
                        ObjDSitem.Tables["t1"].Columns["TITLE"].DefaultValue = "Error in " + System.Configuration.ConfigurationManager.AppSettings["ApplicationID"].ToString();
                        ObjDSitem.Tables["t1"].Columns["REQDT_DESCRIPTION"].DefaultValue = "Dear Evtaren Support, \n\n\t please correct attached error as soon as posible. \n\n Thank you, \n" + CommonFunctions.stringUserID;
                        // The new row takes all the defaults set above, and its DML_INDICATOR is
                        // then set to "I" before it is submitted.
                        ObjDSitem.Tables["t1"].Rows.Add(ObjDSitem.Tables["t1"].NewRow());
                        ObjDSitem.Tables["t1"].Rows[0]["DML_INDICATOR"] = "I";

                        objGCSSFileUpload = new clsGCSSFileTransfer();
                        // ATTACHMENT is "Y" only when the server lists at least one file for this
                        // conversation, for example after the screenshot upload above succeeded,
                        // and "N" when the list is null or empty.
                        stringFileNames = objGCSSFileUpload.ListFiles(CommonFunctions.stringUserID, CommonFunctions.stringPassword, CommonFunctions.stringAuthenType, convid);
                        if (stringFileNames != null && stringFileNames.Length > 0)
                        {
                            ObjDSitem.Tables["t1"].Rows[0]["ATTACHMENT"] = "Y";
                        }
                        else
                        {
                            ObjDSitem.Tables["t1"].Rows[0]["ATTACHMENT"] = "N";
                        }
                        // GetChanges returns only the added row, because the clone was accepted
                        // while it was still empty.
                        objGCSSDataModification.DataManipulate(ObjDSitem.GetChanges(), out stringStatus, out stringresult);
                        if (stringStatus == "SUCCESS")
                        {
                            // The first result entry is shown as the request ID; the window closes
                            // only on success, so after a failure the user can try again.
                            CommonFunctions.ShowSystemMessage("SYS_MSG_00001", "", "\n ID: " + stringresult[0], "");
                            this.Close();

                        }
                        else
                        {
                            CommonFunctions.ShowErrorMessage(stringresult);
                        }
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
        }

        private void BtnSentwithEdit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
               
                // Clearing Topmost and hiding this window lets the topmost request editor show in
                // front of it.
                this.Topmost = false;
                this.Hide();
                GCSSRequests objGCSSRequests = new GCSSRequests();
                objGCSSRequests.Topmost=true;
                objGCSSRequests._StringResultDetails = stringResultDetail;
                // The wait cursor is set before the modal dialog opens, and this handler does not
                // reset it.
                Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
                objGCSSRequests.ShowDialog();
                // This runs only after the editor dialog closes; the screenshot is then deleted so
                // a later report does not pick up a stale image.
                string Path = System.Configuration.ConfigurationManager.AppSettings["ExportPath"].ToString();
                Path += "ExportSupportImage";
                if (File.Exists(Path + "\\" + "PrintScreen.png"))
                {
                    File.Delete(Path + "\\" + "PrintScreen.png");
                }
                this.Close();
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }

        }

        /// <summary>
        /// Preview mouse-down fires before a button raises Click, so the capture is taken while
        /// this error window is still on screen.
        /// </summary>
        private void Button_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                string Path = System.Configuration.ConfigurationManager.AppSettings["ExportPath"].ToString();
                Path += "ExportSupportImage";
                // CreateDirectory is needed because Bitmap.Save fails when the target folder does
                // not exist.
                if (!Directory.Exists(Path))
                {
                    Directory.CreateDirectory(Path);
                }

                // Captures only the screen that contains point (0,0); on a 1920x1080 screen the
                // bitmap is 1920 by 1080 pixels.
                System.Drawing.Rectangle bounds = System.Windows.Forms.Screen.GetBounds(System.Drawing.Point.Empty);
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(bounds.Width, bounds.Height))
                {
                    using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
                    {
                        // The Graphics object is disposed before saving, so the drawing is
                        // complete when the bitmap is written.
                        graphics.CopyFromScreen(System.Drawing.Point.Empty, System.Drawing.Point.Empty, bounds.Size);
                    }
                    // Any earlier capture is deleted first, so the file always holds the latest
                    // screenshot.
                    if (File.Exists(Path + "\\" + "PrintScreen.png"))
                    {
                        File.Delete(Path + "\\" + "PrintScreen.png");
                    }
                    bitmap.Save(Path + "\\" + "PrintScreen.png", System.Drawing.Imaging.ImageFormat.Png);
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }


        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string Path = System.Configuration.ConfigurationManager.AppSettings["ExportPath"].ToString();
                Path += "ExportSupportImage";
                // The screenshot is deleted when the user simply dismisses the message, so no
                // image is left behind for a later report.
                if (File.Exists(Path + "\\" + "PrintScreen.png"))
                {
                    File.Delete(Path + "\\" + "PrintScreen.png");
                }
                this.Close();
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
        }
    }
}
