/*
 * Runs the sign-in window. On load it clears the shared credentials and asks the server for the
 * application name, which becomes the title. On OK it sends the user ID and password to the server
 * for validation. A successful validation stores the returned identity in shared CommonFunctions
 * fields, may show a business-unit selection dialog and loads application settings, then opens the
 * gateway window and closes this one. Attempts without success are counted in a static counter,
 * and the third one shuts the application down. Closing this window before the gateway is opened
 * also ends the application, and a registry check run on mouse entry or browser load ends it when
 * a match is found.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.Windows.Input;
using System.Windows.Navigation;
using Microsoft.Win32;

namespace Evtaren.G8FAS.Browser
{
    /// <summary>
    /// Page to Authenticate user.
    /// </summary>
    public partial class  FLM0102R1V9_LogInPage : Window
    {
        /// <summary>
        /// Password attempt count
        /// </summary>
        private static int intPasswordCount;
        /// <summary>
        /// Is gateway called
        /// </summary>
        private bool boolGateWay;        
        /// <summary>
        /// Application Name
        /// </summary>
        private string stringApplicationName;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public FLM0102R1V9_LogInPage()
        {
            try
            {
                InitializeComponent();
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.WindowHeight(this);
                // The counter is static, so every instance of this window shares it; creating a
                // new sign-in window starts the retry limit over at zero.
                intPasswordCount = 0;
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.AsssignWindowTitle(this);
            }
            catch (System.InvalidOperationException invalidOperationException)
            {
                // Errors during construction are reported through ShowException and are not
                // rethrown.
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowException(invalidOperationException);
                invalidOperationException = null;
            }
            catch (Exception exception)
            {
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        void Page_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Clearing the shared user ID makes NavigationService_Navigating cancel back and
                // forward moves again. If the AuthenticationType setting is missing, ToUpper
                // throws and the catch below reports it, which skips the server request.
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.stringUserID = null;
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.stringPassword = null;
                // Log Out clears the authentication type with the credentials; the next sign-in
                // takes it from the configuration again.
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.stringAuthenType = System.Configuration.ConfigurationManager.AppSettings["AuthenticationType"].ToUpper();
                txtUserName.Focus();
                // The proxy is built from the shared service settings and is used only for the
                // single application-name request below.
                Evtaren.G8FAS.Proxy.ListOfValues.clsListOfValues objProxy = new Evtaren.G8FAS.Proxy.ListOfValues.clsListOfValues(Evtaren.G8FAS.ClientLibrary.CommonFunctions.ServiceSettings());

                string stringStatus; string[] stringErrorLog;

                // stringStatus is "SUCCESS" on success; otherwise stringErrorLog carries error
                // text, and its first entry may be the full type name of the exception the service
                // call raised.
                stringApplicationName = objProxy.ReteriveServerApplicationNameR1V1(out stringStatus, out stringErrorLog);

                if (stringStatus != "SUCCESS")
                {
                    // These two WCF exception names mean the server could not be reached or its
                    // service could not start, so a fixed connection message is shown instead of
                    // the raw error log.
                    if (stringErrorLog[0] == "System.ServiceModel.EndpointNotFoundException" || stringErrorLog[0] == "System.ServiceModel.ServiceActivationException")
                    {
                        MessageBox.Show("Connection to the Application Server is Failed", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                    }
                    else
                    {
                        Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowErrorMessage(stringErrorLog);
                    }
                }
                else
                {                    
                    // Only a successful request updates the title; on failure the window keeps the
                    // title the constructor assigned.
                    AsssignWindowTitle();                    
                }                
            }
            catch (Exception exception)
            {
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        /// <summary>
        /// Runs the same registry check as the mouse-enter handler. The cursor shows busy while the
        /// check runs, and a match shuts the whole application down, not just this window.
        /// </summary>
        void webBrowser_LoadCompleted(object sender, System.Windows.Navigation.NavigationEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Input.Cursors.Wait;
                int intLoop = 0;
                // GetFrameWorkPath returns false both when no match exists and when reading the
                // registry throws, so a read error never leads to shutdown here.
                if ((GetFrameWorkPath()) == false)
                {
                    intLoop++;
                }
                else
                {
                    Application.Current.Shutdown();
                }
            }
            catch (Exception exception)
            {
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowException(exception);
                exception = null;
            }
            // The cursor is restored after the try/catch, so it is reset whether or not the check
            // threw.
            this.Cursor = System.Windows.Input.Cursors.Arrow;
        }
        /// <summary>
        /// Fires each time the pointer enters the window, so the registry scan is repeated on every
        /// entry.
        /// </summary>
        private void FLM0102R1V5_LogInPage_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Input.Cursors.Wait;
                int intLoop = 0;
                if ((GetFrameWorkPath()) == false)
                {
                    intLoop++;
                }
                else
                {
                    Application.Current.Shutdown();
                }
            }
            catch (Exception exception)
            {
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowException(exception);
                exception = null;
            }
            this.Cursor = System.Windows.Input.Cursors.Arrow;
        }
             
        /// <summary>
        /// To check for G frame work is installed in client system.
        /// </summary>
        private static bool GetFrameWorkPath()
        {
            try
            {
                string stringPath = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
                // OpenSubKey with only a name opens the key read-only, and the using block
                // releases it. If the key is absent, OpenSubKey returns null and the call to
                // GetSubKeyNames throws, which the catch turns into a false result.
                using (Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(stringPath))
                {
                    // The query is lazy: each subkey is opened and its DisplayName read only when
                    // the loop reaches it, so the scan stops at the first match without touching
                    // the remaining entries.
                    var registryApplication = from stringItems in registryKey.GetSubKeyNames()
                                              select new
                                              {
                                                  stringParticularName = stringItems,
                                                  objKeyName = registryKey.OpenSubKey(stringItems).GetValue("DisplayName")
                                              };
                    foreach (var objApplication in registryApplication)
                    {
                        // Entries without a DisplayName value give null and are skipped; the match
                        // is an exact, case-sensitive comparison with a fixed name.
                        if (objApplication.objKeyName != null && objApplication.objKeyName.ToString() == "EvtarenFASApplicationFrameWork_V2")
                        {
                            return true;
                        }

                    }
                    return false;
                }
            }
            catch (Exception exception)
            {
                // The exception is shown to the user, yet the method still returns false, so
                // callers cannot tell a failed read from an absent entry.
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowException(exception);
                exception = null;
                return false;
            }
        }

        /// <summary>
        /// Application Shutdown
        /// </summary>
        void Page_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Log in Event Click
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            string stringToken = "";

            string[] stringResults;
            string stringStatus, stringSettingResult;
            Evtaren.G8FAS.Proxy.Server.clsServerSettings objServerSetting = null;
            bool boolErrorThrowFlag = false;
            SelectBusinessUnit objBUSelection;
            FLM0101R1V9_Gateway objGateway;
            Grid grdFields = null;
            try
            {
                Cursor = System.Windows.Input.Cursors.Wait;
                objServerSetting = new Evtaren.G8FAS.Proxy.Server.clsServerSettings(Evtaren.G8FAS.ClientLibrary.CommonFunctions.ServiceSettings());

                // Both fields must be non-empty. The user ID is trimmed but the password is sent
                // as typed, so a password made only of spaces counts as filled.
                if (txtUserName.Text.Trim().Length > 0 && password.Password.Length > 0)
                {
                    // Every request that reaches the server counts as an attempt, including ones
                    // that end in a connection error; only a success resets the count.
                    intPasswordCount++;
                    // The result array is read by position. On success, [0] is the impersonation
                    // user ID, [1] the password to store and [2] the business-unit selection flag.
                    // On FAILED, [1] holds the message to show. With a null status, [0] holds an
                    // exception type name.
                    stringStatus = objServerSetting.ValidateLogin(txtUserName.Text.Trim(), password.Password, out stringToken, out stringResults);
                    // A null status with no result text is treated as a failed connection.
                    if (stringStatus == null && stringResults[0] == null)
                    {
                        MessageBox.Show("connection to server failed", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                        txtUserName.Focus();
                    }
                    else if (stringStatus == "SUCCESS" && stringResults[0] == null)
                    {
                        // SUCCESS without an impersonation user ID is treated as an error, not as
                        // a sign-in.
                        MessageBox.Show("Error in accessing through impersonate account", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                        txtUserName.Focus();
                    }
                    else if (stringStatus == "SUCCESS" && stringResults[0] != null)
                    {
                        intPasswordCount = 0;
                        // Marks the attempt as a success, so the retry-limit check at the end of
                        // the method is skipped even if a later step fails.
                        boolErrorThrowFlag = true;
                        Evtaren.G8FAS.ClientLibrary.CommonFunctions.stringUserID = txtUserName.Text.Trim();
                        Evtaren.G8FAS.ClientLibrary.CommonFunctions.stringImperUserID = stringResults[0];
                        // The stored password is the one returned by the server, not the text in
                        // the password box.
                        Evtaren.G8FAS.ClientLibrary.CommonFunctions.stringPassword = stringResults[1];
                        Evtaren.G8FAS.ClientLibrary.CommonFunctions.stringBUidSelection = stringResults[2];
                        // For example, with [2] = "Y" and boolBUCount false, the selection dialog
                        // is shown modally; when boolBUCount is already true, the dialog object is
                        // created but not shown.
                        if (stringResults[2] == "Y")
                        {
                            objBUSelection = new SelectBusinessUnit(btnOk);
                            if (Evtaren.G8FAS.ClientLibrary.CommonFunctions.boolBUCount == false)
                            {
                                objBUSelection.ShowDialog();
                            }
                        }
                        // boolBUSelectionCancel is shared state. When it is true, the sign-in is
                        // dropped and the form is reset for a new attempt.
                        if (Evtaren.G8FAS.ClientLibrary.CommonFunctions.boolBUSelectionCancel == false)
                        {
                            // This gateway instance is created only to read the control names in
                            // its "grdAR" grid and is never shown.
                            FLM0101R1V9_Gateway objGatewayForNames = new FLM0101R1V9_Gateway(true);
                            grdFields = objGatewayForNames.FindName("grdAR") as Grid;
                            string[] stringControlNames = Evtaren.G8FAS.ClientLibrary.CommonFunctions.GetComponents(grdFields);
                            // The first input gesture of App.Editor must be a KeyGesture.
                            // Otherwise the cast yields null, reading Key throws, and the catch
                            // reports the error without opening the gateway.
                            stringSettingResult = Evtaren.G8FAS.ClientLibrary.CommonFunctions.ApplicationSettings(new System.Windows.Input.RoutedUICommand[] { App.Close, App.Print, App.PrintPreview, App.Add, App.Save, App.Delete, App.First, App.Previous, App.Next, App.Last, App.Ascending, App.Descending, App.ListValue, App.NextBlock, App.Editor, App.AuditTrial, App.Export, App.TaskList, App.UserSetting, App.Help }, App.Current, stringControlNames, App.objPropertyKey, App.objShortcutKey, (App.Editor.InputGestures[0] as KeyGesture).Key, App.objKeyClone, App.objFeildCopyKey);
                            // A null or "FAILED" settings result ends the application instead of
                            // returning to the sign-in form.
                            if (stringSettingResult == null || stringSettingResult == "FAILED")
                            {
                                Application.Current.Shutdown();
                            }
                            else
                            {
                                // Set before Close so that Window_Closing sees it and does not
                                // shut the application down when this window closes.
                                boolGateWay = true;
                                objGateway = null;
                                objGateway = new FLM0101R1V9_Gateway();
                                objGateway.Show();
                                Close();
                            }
                        }
                        else
                        {
                            Show();
                            txtUserName.Text = "";
                            password.Clear();
                            txtUserName.Focus();
                            // Resetting the shared flag lets the next successful sign-in go on to
                            // the gateway instead of being treated as cancelled again.
                            Evtaren.G8FAS.ClientLibrary.CommonFunctions.boolBUSelectionCancel = false;
                        }
                    }
                    else if (stringStatus == "FAILED" && stringResults[1] != null)
                    {
                        MessageBox.Show(stringResults[1].ToString(), "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                        // Only the exact server message "Invalid Password." keeps the user name
                        // and selects the password for retyping; any other message moves focus
                        // back to the user ID.
                        if (stringResults[1].ToString()=="Invalid Password.")
                        {
                            password.Focus();
                            password.SelectAll();
                        }
                        else
                        {
                            txtUserName.Focus();
                        }

                    }
                    else if (stringStatus == null && stringResults[0] != null)
                    {
                        // Same mapping as in Page_Loaded: the two WCF exception names get a fixed
                        // connection message, and any other result is shown in full.
                        if (stringResults[0] == "System.ServiceModel.EndpointNotFoundException" || stringResults[0] == "System.ServiceModel.ServiceActivationException")
                        {
                            MessageBox.Show("Connection to the Application Server is Failed", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                        }
                        else
                        {
                            Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowErrorMessage(stringResults);
                        }
                        txtUserName.Focus();
                    }
                }
                else if (txtUserName.Text.Trim().Length == 0)
                {
                    MessageBox.Show("User ID should not be null", "Warning", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    txtUserName.Focus();
                }
                else
                {
                    MessageBox.Show("Password should not be null", "Warning", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    password.Focus();
                }
                // Worked example: three attempts that reach the server without success raise the
                // count to 3, and 3 > 2 ends the application. A status and result pair that
                // matches none of the branches above shows nothing, but it still counts here.
                if (boolErrorThrowFlag == false && intPasswordCount > 2)
                {
                    MessageBox.Show("You have reached the maximum number of retry; Application will be closed in another few seconds.", "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                    Application.Current.Shutdown();
                }
            }
            catch (Exception exception)
            {
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowException(exception);
                exception = null;

            }
            finally
            {
                // The finally block clears the per-attempt business-unit values in
                // CommonFunctions, even after an exception, so a later attempt starts without
                // them.
                Cursor = System.Windows.Input.Cursors.Arrow;
                stringToken = null;
                stringResults = null;
                stringStatus = null;
                objServerSetting = null;
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.stringBUidSelection = null;
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.boolBUCount = false;
            }

        }

        /// <summary>
        /// To allow user to naigate only if authendicated
        /// </summary>
        private void NavigationService_Navigating(object sender, System.Windows.Navigation.NavigatingCancelEventArgs e)
        {
            try
            {
                // stringUserID is set only by a successful sign-in in BtnOk_Click and is cleared
                // in Page_Loaded. Back and forward navigation is blocked until then; other
                // navigation modes pass.
                if (Evtaren.G8FAS.ClientLibrary.CommonFunctions.stringUserID == null)//value stored at authentication
                {
                    if (e.NavigationMode == NavigationMode.Forward || e.NavigationMode == NavigationMode.Back)
                        e.Cancel = true;
                }
            }
            catch (Exception exception)
            {
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        /// <summary>
        /// keyDown event for enter key
        /// </summary>
        private void Password_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The caps-lock indicator is refreshed on every key press in the password box, so
                // it follows Caps Lock being toggled while typing.
                if (sender!=null && (sender==password))
                {
                    if (Console.CapsLock)
                    {
                        txtblkCapsIndicator.Text = "! Caps Lock is on";
                    }
                    else
                    {
                        txtblkCapsIndicator.Text = "";
                    }
                }
                

                if (e.Key == System.Windows.Input.Key.Return)
                {
                    btnOk.Focus();
                    // BtnOk_Click ignores its sender and event arguments, so passing nulls runs
                    // the full sign-in. Focusing the button first moves focus off the input
                    // fields.
                    BtnOk_Click(null, null);
                }
            }
            catch (Exception exception)
            {
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        /// <summary>
        /// Method to handle close event of window
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // boolGateWay becomes true only once the gateway window has opened; closing the
                // sign-in window any other way ends the application.
                if (!boolGateWay)
                {
                    Application.Current.Shutdown();
                }
            }
            catch (Exception exception)
            {
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        public void AsssignWindowTitle()
        {
            try
            {
                // A null name, such as the one left when the request in Page_Loaded failed, keeps
                // the current title. A non-null name is also stored in the shared
                // CommonFunctions.stringAppName field.
                if (stringApplicationName != null)
                {
                    Title = stringApplicationName;
                    txtbTitle.Text = stringApplicationName;
                    Evtaren.G8FAS.ClientLibrary.CommonFunctions.stringAppName = stringApplicationName;
                }
            }
            catch (Exception exception)
            {
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowException(exception);
                exception = null;
            }
        }        

        private void TextBlock_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Shows the framework version text, or an empty message when FrameworkVersion returns
            // null; it is called a second time to get the text.
            MessageBox.Show(Evtaren.G8FAS.ClientLibrary.CommonFunctions.FrameworkVersion() == null ? "" : Evtaren.G8FAS.ClientLibrary.CommonFunctions.FrameworkVersion());
        }

        private void Page_StateChanged(object sender, EventArgs e)
        {
            try
            {
                // Minimising this window also minimises the shared gateway window when one is
                // stored.
                if (WindowState == System.Windows.WindowState.Minimized && Evtaren.G8FAS.ClientLibrary.CommonFunctions.objWindowGateway != null)
                {
                    Evtaren.G8FAS.ClientLibrary.CommonFunctions.objWindowGateway.WindowState = System.Windows.WindowState.Minimized;
                }
                else if (WindowState == WindowState.Normal)
                {
                    // Restoring to Normal is turned into Maximized, so the window stays full size
                    // except when minimised. The change raises StateChanged again, and that second
                    // call matches neither branch.
                    this.WindowState = WindowState.Maximized;
                }
            }
            catch (Exception exception)
            {
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Uses the same indicator logic as Password_KeyDown, applied when the password box
                // gains focus.
                if (sender != null && sender == password)
                {
                    if (Console.CapsLock)
                    {
                        txtblkCapsIndicator.Text = "! Caps Lock is on";
                    }
                    else
                    {
                        txtblkCapsIndicator.Text = "";
                    }
                }
            }
            catch (Exception exception)
            {
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowException(exception);
                exception = null;
            }
        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Clears the indicator when focus leaves a box while Caps Lock is on. The sender
                // is not compared with the password box, so leaving any box wired to this handler
                // clears it.
                if (sender != null && Console.CapsLock)
                {
                    txtblkCapsIndicator.Text = "";
                }                
            }
            catch (Exception exception)
            {
                Evtaren.G8FAS.ClientLibrary.CommonFunctions.ShowException(exception);
                exception = null;
            }
        }
    }
}
