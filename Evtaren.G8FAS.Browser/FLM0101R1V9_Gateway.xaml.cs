/*
 * Runs a gateway window that shows one service panel at a time out of seven grids, fills each
 * panel's buttons through CommonFunctions.GetServiceConfig, and sends component button clicks on
 * to clsNavigation. State is shared with the rest of the program through CommonFunctions statics:
 * objWindowGateway, stringUserID, doubleScreenHeight, objUIElementCollection and the
 * default-application setting. The Initialized handler loads tables keyed by the window's Tag. The
 * Loaded handler fills the user and version fields and then opens the default service panel.
 * Closing shuts down the whole application unless logout set boolClose first. Unloading clears the
 * shared globals and the window registration.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows;
using System.Windows.Input;
using Evtaren.G8FAS.ClientLibrary;
using Evtaren.UserControls;

namespace Evtaren.G8FAS.Browser
{
    public partial class FLM0101R1V9_Gateway : Window
    {
        /// <summary>
        /// False by default. Only BtnLog_Click sets it to true, just before this.Close, so
        /// Window_Closing skips Application.Shutdown when the user returns to the login page
        /// instead of exiting.
        /// </summary>
        bool boolClose;
        /// <summary>
        /// The window registers itself as objWindowGateway only when no gateway is registered yet,
        /// so an earlier registered instance stays registered until Page_Unloaded clears it.
        /// Exceptions are shown and not rethrown, so a window whose setup failed part way is still
        /// returned to the caller.
        /// </summary>
        public FLM0101R1V9_Gateway()
        {
            try
            {
                InitializeComponent();

                CommonFunctions.WindowHeight(this);
                if (CommonFunctions.objWindowGateway == null)
                {
                    CommonFunctions.objWindowGateway = this;
                }
                CommonFunctions.LoadLocalization(this);
                CommonFunctions.AsssignWindowTitle(this);
            }
            catch (InvalidOperationException ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Runs only InitializeComponent and skips the height, registration, localization and title
        /// steps of the other constructor. The boolTrue argument is never read.
        /// </summary>
        public FLM0101R1V9_Gateway(bool boolTrue)
        {
            try
            {
                InitializeComponent();
            }
            catch (InvalidOperationException ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void Page_Initialized(object sender, EventArgs e)
        {
            try
            {
                // The window's Tag text is the key for the tables loaded here. If Tag is null,
                // ToString throws, and the error is only shown.
                CommonFunctions.GetGateWayUIRelatedTables(this.Tag.ToString());
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        #region "Events"

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Saves the window's real height for screens opened later. BtnComponent_Click
                // saves it again just before each navigation, so the value follows any resize.
                CommonFunctions.doubleScreenHeight = this.ActualHeight;

                //Set the default font name for thegsControl
                GsControlUpdated.stringFontName = CommonFunctions.stringFontName;

                dtpDatePicker.Value = DateTime.Now;

                // When no user ID is set yet, the Windows login name is used in upper case. After
                // this block the ID is normally set, so the else branch below runs only if the ID
                // is still null.
                if (CommonFunctions.stringUserID == null)
                {
                    CommonFunctions.stringUserID = System.Windows.Forms.SystemInformation.UserName.ToString().ToUpper();
                }

                if (CommonFunctions.stringUserID != null)
                {
                    txtbUserName.Text = CommonFunctions.stringUserID;
                }
                else
                {
                    txtbUserName.Text = System.Windows.Forms.SystemInformation.UserName;
                }
                if (CommonFunctions.stringBOName != null)
                {
                    txtbOrganization.Text = CommonFunctions.stringBOName;
                }
                else
                {
                    txtbOrganization.Text = "";
                }
                if (CommonFunctions.stringAddress != null)
                {
                    txtbAddress.Text = CommonFunctions.stringAddress;
                }
                else
                {
                    txtbAddress.Text = "";
                }

                txtAppName.Text = CommonFunctions.stringAppName;
                txtbCompanyName.Text = CommonFunctions.stringBOName;
                // ConfigurationManager.AppSettings returns null for a missing key, so ToString
                // throws NullReferenceException here. The general catch shows it, and the
                // default-service selection below is then skipped.
                txtbVersionNo.Text = System.Configuration.ConfigurationManager.AppSettings["AuthenticationVersion"].ToString();
                txtbLastReleaseDate.Text = System.Configuration.ConfigurationManager.AppSettings["ReleaseDate"].ToString();

                // The comparison ignores case through ToUpper. For example, "gl" becomes "GL" and
                // opens the GL panel. Any value that is not listed opens AR, and a null setting
                // throws at ToString. The handlers are called with null sender and args, which
                // none of them read.
                if (CommonFunctions.stringDefaultApplication.ToString().ToUpper() == "ADMIN")
                {
                    BtnServiceAdmin_Click(null, null);
                }
                else if (CommonFunctions.stringDefaultApplication.ToString().ToUpper() == "ACCOUNTSSETUP")
                {
                    BtnServiceAccountSetup_Click(null, null);
                }
                else if (CommonFunctions.stringDefaultApplication.ToString().ToUpper() == "COLLABORATION")
                {
                    BtnServiceCollaboration_Click(null, null);
                }
                else if (CommonFunctions.stringDefaultApplication.ToString().ToUpper() == "REPORTING")
                {
                    BtnServiceReporting_Click(null, null);
                }
                else if (CommonFunctions.stringDefaultApplication.ToString().ToUpper() == "AP")
                {
                    BtnServiceAP_Click(null, null);
                }
                else if (CommonFunctions.stringDefaultApplication.ToString().ToUpper() == "GL")
                {
                    BtnServiceGL_Click(null, null);
                }
                else
                {
                    BtnServiceAR_Click(null, null);
                }
            }
            catch (ArgumentNullException ex)
            {
                CommonFunctions.ShowException(ex);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                //Free Global Variables
                CommonFunctions.ClearApplicationValues();
                //Clear the window references
                CommonFunctions.objWindowGateway = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        //Added Page entering event to show wait cursor
        void Page_MouseEnter(object sender, MouseEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Wait;
                // The handler unsubscribes itself, so its body runs only on the first mouse entry
                // into the window.
                this.MouseEnter -= new MouseEventHandler(Page_MouseEnter);
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }


        #endregion

        #region " Buttons"

        //For Closing the Window by loosing the system error for 
        // Session, Closing the Gateway Screen and Direct Login Screen

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Closing the gateway by any route other than logout ends the whole application.
                if (!boolClose)
                {
                    System.Windows.Application.Current.Shutdown();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Stores the children of the clicked button's StackPanel or Grid parent in
        /// objUIElementCollection. Under any other parent, the earlier collection stays in place.
        /// The button's Name selects the target form. A GsButton with GsCommonWnd set goes through
        /// FormNavigations1 together with its GsCommonWndID. A null sender throws at the Parent
        /// access, and the exception is shown.
        /// </summary>
        private void BtnComponent_Click(object sender, RoutedEventArgs e) //For Navigation
        {
            clsNavigation objNavigation = null;
            try
            {
                // The sender must be a GsButton. If it is not, the sender as GsButton cast below gives null and
                // the exception is only shown.
                FrameworkElement objFrameworkElement = sender as FrameworkElement;
                if (objFrameworkElement.Parent is StackPanel)
                {
                    StackPanel objStackPanel = objFrameworkElement.Parent as StackPanel;
                    CommonFunctions.objUIElementCollection = objStackPanel.Children;
                }
                else if (objFrameworkElement.Parent is Grid)
                {
                    Grid objGrid = objFrameworkElement.Parent as Grid;
                    CommonFunctions.objUIElementCollection = objGrid.Children;
                }

                CommonFunctions.doubleScreenHeight = this.ActualHeight;

                objNavigation = new clsNavigation();

                if ((sender as GsButton).GsCommonWnd == true)
                {
                    objNavigation.FormNavigations1(((Button)sender).Name.ToString(), (sender as GsButton).GsCommonWndID, this);
                }
                else
                {
                    objNavigation.FormNavigations(((Button)sender).Name.ToString(), this);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // Releases the navigation object on every path, including after an exception.
                objNavigation = null;
            }
        }

        public void AddExtraButton()
        {
        }

        #endregion

        #region " Top Service "

        /// <summary>
        /// Every service handler follows the same order: configure the target grid, make only that
        /// grid visible, copy the service button's content into the title, restyle, then reapply
        /// localization to the whole window. Adding a new service grid means collapsing it in every
        /// one of these handlers.
        /// </summary>
        private void BtnServiceCollaboration_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //Get the button configuration
                CommonFunctions.GetServiceConfig("COLLABORATION", grdCollaboration);
                grdAR.Visibility = Visibility.Collapsed;
                grdCollaboration.Visibility = Visibility.Visible;
                grdGL.Visibility = Visibility.Collapsed;
                grdReporting.Visibility = Visibility.Collapsed;
                grdAdmin.Visibility = Visibility.Collapsed;
                grdAccountsSetup.Visibility = Visibility.Collapsed;
                grdAP.Visibility = Visibility.Collapsed;
                lblTitle.Content = btnServiceCollaboration.Content;
                ChangeStyle(btnServiceCollaboration);
                // Localization runs after the panel is configured and shown, so it covers the
                // window as it now stands.
                CommonFunctions.LoadLocalization(this);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void BtnServiceAccountSetup_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //Get the button configuration
                CommonFunctions.GetServiceConfig("ACCOUNTSSETUP", grdAccountsSetup);
                grdAR.Visibility = Visibility.Collapsed;
                grdCollaboration.Visibility = Visibility.Collapsed;
                grdGL.Visibility = Visibility.Collapsed;
                grdReporting.Visibility = Visibility.Collapsed;
                grdAdmin.Visibility = Visibility.Collapsed;
                grdAccountsSetup.Visibility = Visibility.Visible;
                grdAP.Visibility = Visibility.Collapsed;
                lblTitle.Content = btnServiceAccountSetup.Content;
                ChangeStyle(btnServiceAccountSetup);
                CommonFunctions.LoadLocalization(this);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void BtnServiceAR_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //Get the button configuration
                CommonFunctions.GetServiceConfig("AR", grdAR);
                grdAR.Visibility = Visibility.Visible;
                grdCollaboration.Visibility = Visibility.Collapsed;
                grdGL.Visibility = Visibility.Collapsed;
                grdReporting.Visibility = Visibility.Collapsed;
                grdAdmin.Visibility = Visibility.Collapsed;
                grdAccountsSetup.Visibility = Visibility.Collapsed;
                grdAP.Visibility = Visibility.Collapsed;
                lblTitle.Content = btnServiceAR.Content;
                ChangeStyle(btnServiceAR);
                CommonFunctions.LoadLocalization(this);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void BtnServiceGL_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //Get the button configuration
                CommonFunctions.GetServiceConfig("GL", grdGL);
                grdAR.Visibility = Visibility.Collapsed;
                grdCollaboration.Visibility = Visibility.Collapsed;
                grdGL.Visibility = Visibility.Visible;
                grdReporting.Visibility = Visibility.Collapsed;
                grdAdmin.Visibility = Visibility.Collapsed;
                grdAccountsSetup.Visibility = Visibility.Collapsed;
                grdAP.Visibility = Visibility.Collapsed;
                lblTitle.Content = btnServiceGL.Content;
                ChangeStyle(btnServiceGL);
                CommonFunctions.LoadLocalization(this);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }

        }

        /// <summary>
        /// Only reapplies localization. It does not switch the visible panel or the title.
        /// </summary>
        private void BtnServiceBilling_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CommonFunctions.LoadLocalization(this);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Unlike the other service handlers, this one has no try block, so its exceptions reach
        /// the caller. When Page_Loaded calls it, Page_Loaded's catch shows them.
        /// </summary>
        private void BtnServiceAP_Click(object sender, RoutedEventArgs e)
        {
            //Get the button configuration
            CommonFunctions.GetServiceConfig("AP", grdAP);
            grdAR.Visibility = Visibility.Collapsed;
            grdCollaboration.Visibility = Visibility.Collapsed;
            grdGL.Visibility = Visibility.Collapsed;
            grdReporting.Visibility = Visibility.Collapsed;
            grdAdmin.Visibility = Visibility.Collapsed;
            grdAccountsSetup.Visibility = Visibility.Collapsed;
            grdAP.Visibility = Visibility.Visible;
            lblTitle.Content = btnServiceAP.Content;
            ChangeStyle(btnServiceAP);
            CommonFunctions.LoadLocalization(this);
        }

        private void BtnServiceReporting_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The Reporting service does not switch panels. It navigates at once, as if the
                // reporting-tool component button had been clicked, so that button's parent
                // children become objUIElementCollection.
                BtnComponent_Click(btnComponentReportingToolFAS, null);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void BtnServiceAdmin_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //Get the button configuration
                CommonFunctions.GetServiceConfig("ADMIN", grdAdmin);
                grdAR.Visibility = Visibility.Collapsed;
                grdCollaboration.Visibility = Visibility.Collapsed;
                grdGL.Visibility = Visibility.Collapsed;
                grdReporting.Visibility = Visibility.Collapsed;
                grdAdmin.Visibility = Visibility.Visible;
                grdAccountsSetup.Visibility = Visibility.Collapsed;
                grdAP.Visibility = Visibility.Collapsed;
                lblTitle.Content = btnServiceAdmin.Content;
                ChangeStyle(btnServiceAdmin);
                CommonFunctions.LoadLocalization(this);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        #endregion

        private void BtnServiceChart_Click(object sender, RoutedEventArgs e)
        {
        }

        #region " Global functions"
        /// <summary>
        /// used for change style
        /// </summary>
        /// <param name="objSelectedButton"></param>
        public void ChangeStyle(GsButton objSelectedButton)
        {
            try
            {
                // Each child of stackpanelServices, the selected button included, gets the
                // GsButtonStyle7 resource. foreach casts every child to FrameworkElement, so a
                // child of another type, or a missing resource key, throws. The exception is
                // shown, and the remaining children are left unstyled.
                foreach (FrameworkElement objServiceButton in stackpanelServices.Children)
                {
                    if (objServiceButton == objSelectedButton)
                    {

                        objServiceButton.Style = (Style)FindResource("GsButtonStyle7");
                    }
                    else
                    {
                        objServiceButton.Style = (Style)FindResource("GsButtonStyle7");
                    }

                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }

        }


        #endregion

        #region " Top Services "

        private void BtnHelp_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Starts an external browser on the help address. Close only releases this Process
                // object's handle and does not end the started browser.
                System.Diagnostics.Process pHelp = new System.Diagnostics.Process();
                // StartInfo names Internet Explorer as the program that opens the help page.
                pHelp.StartInfo.FileName = "iexplore.exe";  // Internet Explorer
                // Set the object's Arguments property to the URL to be displayed.
                pHelp.StartInfo.Arguments = "http://help.accounts.example";
                // Issue the Start method to open the help address.
                pHelp.Start();
                pHelp.Close();

                // After the help page opens, the single-window helper is asked for the
                // change-password window. Its bool result is not used here.
                CommonFunctions.ShowSingleWindow("wndChangePassword");
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void BtnLog_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The order matters. boolClose must be true before this.Close so Window_Closing
                // does not shut the application down. The login page is shown before the gateway
                // closes, so the application always has an open window.
                boolClose = true;
                CommonFunctions.ConnectionClose();
                FLM0102R1V9_LogInPage objLogInPage = new FLM0102R1V9_LogInPage();
                objLogInPage.Show();
                this.Close();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void BtnChangePassword_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A new ChangePassword window is built only when ShowSingleWindow returns false.
                // It is owned by the gateway and kept topmost, and objPageCurrent is cleared
                // before it is shown.
                if (CommonFunctions.ShowSingleWindow("wndChangePassword") == false)
                {
                    ChangePassword objChangePassword = new ChangePassword();
                    CommonFunctions.objPageCurrent = null;
                    objChangePassword.Owner = this;
                    objChangePassword.Topmost = true;
                    CommonFunctions.ShowWindow(objChangePassword);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }


        #endregion

        private void BtnSupport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Passes its own sender on, so the support button's Name selects the navigation
                // target, as it would for a component button.
                BtnComponent_Click(sender, null);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void StackPanel_MouseUp(object sender, MouseButtonEventArgs e)
        {

        }

        private void StackPanel_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void StackPanel_MouseLeave(object sender, MouseEventArgs e)
        {

        }

        private void lblTitle_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

            // Clicking the title reports FrameworkVersion in a message box. The null check keeps a
            // null result from reaching MessageBox.Show.
            if (CommonFunctions.FrameworkVersion() == null)
                MessageBox.Show("");
            else
                MessageBox.Show(CommonFunctions.FrameworkVersion());
        }

        private void Page_StateChanged(object sender, EventArgs e)
        {
            try
            {
                // When minimized, the registered gateway is minimized too; that may be another
                // instance if this one was not the first one registered. A null registration
                // throws, and the exception is shown. A restore to Normal is turned into
                // Maximized. That change raises StateChanged again, and the second pass sees
                // Maximized and does nothing.
                if (this.WindowState == WindowState.Minimized)
                {
                    CommonFunctions.objWindowGateway.WindowState = WindowState.Minimized;
                }
                else if (this.WindowState == WindowState.Normal)
                {
                    this.WindowState = WindowState.Maximized;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
    }
}
