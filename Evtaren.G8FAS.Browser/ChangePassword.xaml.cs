/*
 * Sends a new password for the user id held in CommonFunctions.stringUserID to the server settings
 * service and reports the outcome. The constructor shows that id and focuses the password box. The
 * OK handler refuses an empty entry, then calls the service. A SUCCESS status shows the returned
 * text and closes the window; any other status shows the result entries as an error and keeps the
 * window open for another try.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Evtaren.G8FAS.ClientLibrary;
using Evtaren.G8FAS.Proxy.Server;

namespace Evtaren.G8FAS.Browser
{
    /// <summary>
    /// Sets a new password for the signed-in user; opened from the gateway.
    /// </summary>
    public partial class ChangePassword : Window
    {
        public ChangePassword()
        {
            try
            {
                InitializeComponent();
                txtbUserName.Text = CommonFunctions.stringUserID;
                password.Focus();
            }
            catch (Exception ex)
            {
                // A failure while building the window is shown rather than thrown, so the
                // constructor still returns the window to the caller.
                CommonFunctions.ShowException(ex);
            }
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            clsServerSettings objServerSettings;
            string stringChangePasswordStatus;
            string stringStatus;
            string[] stringResult;
            try
            {
                // As at sign-in, an empty password is not sent.
                if (password.Password.Length == 0)
                {
                    MessageBox.Show("Password should not be null", "Warning", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    password.Focus();
                    return;
                }
                // The finally block puts back the arrow cursor on every path, including when the
                // service call throws.
                Cursor = Cursors.Wait;
                objServerSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                stringChangePasswordStatus = objServerSettings.ChangePassword(CommonFunctions.stringUserID, password.Password, out stringStatus, out stringResult);
                // Only the exact text SUCCESS closes the window. Any other status, null included,
                // goes to the error branch, and the typed password stays in the box for
                // correction.
                if (stringStatus == "SUCCESS")
                {
                    MessageBox.Show(stringChangePasswordStatus ?? "", "Information", MessageBoxButton.OK, MessageBoxImage.Information);
                    Close();
                }
                else
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                    password.Focus();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
    }
}
