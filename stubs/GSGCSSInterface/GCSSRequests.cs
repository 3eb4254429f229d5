// Stand-in: part of a small working replacement for the support-ticket (GCSS) service's client,
// which is outside code that can't be had. The editable request form that the error dialog opens:
// the user edits the title and description of a BUGS request and gives an e-mail address (the
// one the requests' mail lists are made of); it is stored with the screen capture, if one was
// taken, as its attachment.
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Evtaren.GSGCSSInterface.Proxy.FileTransfer;

namespace Evtaren.GSGCSSInterface.Proxy
{
    public class GCSSRequests : Window
    {
        private TextBox txtTitle = new TextBox();
        private TextBox txtEmail = new TextBox();
        private TextBox txtDescription = new TextBox();

        /// <summary>
        /// The error's result slots (type, message, text); they fill the description.
        /// </summary>
        public string[] _StringResultDetails
        {
            set
            {
                txtDescription.Text = value == null ? "" : string.Join(Environment.NewLine, value);
            }
        }

        public GCSSRequests()
        {
            StackPanel objStackPanel = new StackPanel { Margin = new Thickness(8) };
            Button btnSend = new Button { Content = "Send", Width = 80, Margin = new Thickness(0, 8, 0, 0), HorizontalAlignment = HorizontalAlignment.Right };

            Title = "Support Request";
            Width = 560;
            Height = 420;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            txtTitle.Text = "Error in " + ConfigurationManager.AppSettings["ApplicationID"];
            txtDescription.AcceptsReturn = true;
            txtDescription.TextWrapping = TextWrapping.Wrap;
            txtDescription.Height = 260;
            txtDescription.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
            objStackPanel.Children.Add(new Label { Content = "Title" });
            objStackPanel.Children.Add(txtTitle);
            objStackPanel.Children.Add(new Label { Content = "Your e-mail" });
            objStackPanel.Children.Add(txtEmail);
            objStackPanel.Children.Add(new Label { Content = "Description" });
            objStackPanel.Children.Add(txtDescription);
            objStackPanel.Children.Add(btnSend);
            Content = objStackPanel;
            btnSend.Click += BtnSend_Click;
            // The caller sets a wait cursor before opening the form; it ends once the form shows.
            Loaded += delegate { Mouse.OverrideCursor = null; };
        }

        private void BtnSend_Click(object sender, RoutedEventArgs e)
        {
            string stringStatus;
            string[] stringResult;
            string stringCustomerID = ConfigurationManager.AppSettings["SupporCusID"];
            string[] stringInfo = new string[] { "G8GCSS", "EVTAREN", Environment.UserName };
            DataTable objDataTable = new DataTable("t1");
            DataSet objDataSet = new DataSet();
            DataRow objDataRow;
            string stringImage = ConfigurationManager.AppSettings["ExportPath"] + "ExportSupportImage\\PrintScreen.png";

            clsRequests objRequests = new clsRequests(stringInfo);
            string stringRequestID = objRequests.GetRequestsSequenceR1V1(stringCustomerID, out stringStatus, out stringResult);
            string stringConversationID = stringStatus == "SUCCESS" ? objRequests.GetRequestsConversationSequenceR1V1(out stringStatus, out stringResult) : null;
            if (stringStatus == "SUCCESS")
            {
                if (File.Exists(stringImage))
                {
                    new clsGCSSFileTransfer().ExportintoServer(Environment.UserName, null, null, stringImage, stringConversationID);
                }
                foreach (string stringColumn in new string[] { "REQ_ID", "REQCONV_ID", "CUS_ID", "PDT_ID", "ISSUE_FROM", "REQDT_TYPE", "RAISED_BY", "USER_EMAIL", "TO_MAIL_ADDR", "TITLE", "REQDT_DESCRIPTION", "ATTACHMENT", "DML_INDICATOR" })
                {
                    objDataTable.Columns.Add(stringColumn);
                }
                objDataTable.Columns.Add("TRANS_DATE", typeof(DateTime));
                objDataSet.Tables.Add(objDataTable);
                objDataRow = objDataTable.NewRow();
                objDataRow["REQ_ID"] = stringRequestID;
                objDataRow["REQCONV_ID"] = stringConversationID;
                objDataRow["CUS_ID"] = stringCustomerID;
                objDataRow["PDT_ID"] = ConfigurationManager.AppSettings["SupporPDTID"];
                objDataRow["ISSUE_FROM"] = "FORM";
                objDataRow["REQDT_TYPE"] = "BUGS";
                objDataRow["RAISED_BY"] = Environment.UserName;
                objDataRow["USER_EMAIL"] = txtEmail.Text.Trim();
                objDataRow["TO_MAIL_ADDR"] = ConfigurationManager.AppSettings["SupportMailID"];
                objDataRow["TITLE"] = txtTitle.Text;
                objDataRow["REQDT_DESCRIPTION"] = txtDescription.Text;
                objDataRow["ATTACHMENT"] = File.Exists(stringImage) ? "Y" : "N";
                objDataRow["TRANS_DATE"] = DateTime.Now;
                objDataRow["DML_INDICATOR"] = "I";
                objDataTable.Rows.Add(objDataRow);
                new GSGCSSInterfaceDataModification(stringInfo).DataManipulate(objDataSet, out stringStatus, out stringResult);
            }
            if (stringStatus == "SUCCESS")
            {
                MessageBox.Show("Request sent.\n ID: " + stringResult[0], Title);
                Close();
            }
            else
            {
                MessageBox.Show(stringResult[1], Title, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
    }
}
