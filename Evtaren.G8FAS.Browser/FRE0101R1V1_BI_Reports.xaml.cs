/*
 * Hosts an embedded web browser that opens a server-side report page for the current user, and
 * routes this window's events to the shared CommonFunctions helpers. The constructor registers the
 * window as the current page, Page_Initialized loads UI tables keyed by the window's Tag, and
 * Page_Loaded localizes, disables saving and navigates the browser. Toolbar, navigation and
 * shortcut events pass the sender or this window to shared helpers. Every handler catches its
 * exceptions and shows them through CommonFunctions.ShowException.
 */
using System;
using System.Configuration;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using Evtaren.G8FAS.ClientLibrary;
using Evtaren.UserControls;
using Evtaren.G8FAS.Proxy.AccountsReceipt;
using Evtaren.G8FAS.Proxy.Admin;
using Evtaren.G8FAS.Proxy.Reporting;
using Evtaren.G8FAS.Proxy.Server;
using Evtaren.G8FAS.ValidatationLibrary;



namespace Evtaren.G8FAS.Browser
{
    public partial class FRE0101R1V1_BI_Reports : Window
    {
        /// <summary>
        /// Built in Page_Loaded from CommonFunctions.ServiceSettings().
        /// </summary>
        clsServerSettings objServerSettings;
        public static string stringReportName;
        public static string stringStartDate;
        public static string stringEndDate;
        public static string stringCustomer;
        public static string stringWarehouse;
        public static string stringProduct;
        public static string stringBatchNo;
        public static string stringLocationCat;
        public static string stringTransStatus;
        public static string stringTransID;
        public static string stringLocation;
        public FRE0101R1V1_BI_Reports()
        {
            try
            {
                // InitializeComponent must run first so the XAML-declared elements exist before
                // the sizing and localization helpers walk the window.
                InitializeComponent();
                CommonFunctions.WindowHeight(this);
                CommonFunctions.Localization(this);
                // Records this window as the current page for shared helpers.
                CommonFunctions.objPageCurrent = this;
            }
            catch (Exception ae)
            {
                CommonFunctions.ShowException(ae);
            }
        }
       #region Events
        private void Page_Initialized(object sender, EventArgs e)
        {
            try
            {
                // The window's Tag string is the key for the UI tables to load; a missing Tag
                // makes ToString throw, and the catch below reports it.
                CommonFunctions.GetUIRelatedTables(((System.Windows.FrameworkElement)(sender)).Tag.ToString());
            }
            catch (Exception ae)
            {
                CommonFunctions.ShowException(ae);
            }

        }


        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                CommonFunctions.PageLocalization(this, false, "ID");
                objServerSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                // Uses the same Tag key as Page_Initialized to load default values.
                GSValidatation.GetDefaultValues(((System.Windows.FrameworkElement)(sender)).Tag.ToString());
                CommonFunctions.CtrlsEnabled(12);
                ((GsButton)(ContentControlToolBar.Template.FindName("btnSave", ContentControlToolBar))).IsEnabled = false;
                // Clears any dataset left pending for saving.
                CommonFunctions.objDatasetTosave = null;
                // The app setting is joined directly to "Main.aspx", so it needs a trailing
                // separator; a setting ending in "/Reports/" yields
                // ".../Reports/Main.aspx?UserID=...&BEID=...&APPID=...". A missing setting makes
                // ToString throw, and the catch reports it.
                webBrowser.Navigate(ConfigurationManager.AppSettings["ApplicationReportPath"].ToString() + "Main.aspx?UserID=" + CommonFunctions.stringUserID + "&BEID=" + CommonFunctions.stringBeID + "&APPID=" + CommonFunctions.stringApplicationName);
                this.Topmost = false;
                // The gateway window may not exist, so it is cleared from always-on-top only when
                // present.
                if (CommonFunctions.objWindowGateway != null)
                {
                    CommonFunctions.objWindowGateway.Topmost = false;
                }
                CommonFunctions.ShowTaskbar(this);
            }
            catch (Exception ae)
            {
                CommonFunctions.ShowException(ae);
            }
        }


       


        private void Page_MouseEnter(object sender, MouseEventArgs e)
        {
            try
            {
                // The handler detaches itself, so this reset of the shared update flag happens
                // only on the first mouse entry.
                GsControlUpdated.boolUpdate = false;
                this.MouseEnter -= new MouseEventHandler(Page_MouseEnter);
            }
            catch (Exception ae)
            {
                CommonFunctions.ShowException(ae);
            }
        }

        private void Page_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Shortcut handling is delegated on key down; the shortcut list itself opens on
                // key up.
                CommonFunctions.CheckShortcutKey(e);
            }
            catch (Exception ae)
            {
                CommonFunctions.ShowException(ae);
            }
        }

        private void Page_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Shows a wait cursor while the shortcut window may be created.
                this.Cursor = Cursors.Wait;
                // Opens the shortcut list only when the pressed key is the application's shortcut
                // key and ShowSingleWindow("ShortCutKeys1") returns false.
                if (e.Key == App.objShortcutKey && CommonFunctions.ShowSingleWindow("ShortCutKeys1") == false)
                {
                    ShortCutKeys objShortCutKey = new ShortCutKeys();
                    // Hands this window's command bindings to the shortcut list.
                    objShortCutKey._objCommandBindingCol = this.CommandBindings;
                    CommonFunctions.ShowWindow(objShortCutKey);
                    objShortCutKey = null;
                }
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ae)
            {
                CommonFunctions.ShowException(ae);
            }
        }

        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Resets shared state held by CommonFunctions when the window unloads.
                CommonFunctions.ClearValue();
            }
            catch (Exception ae)
            {
                CommonFunctions.ShowException(ae);
                ae = null;
            }
        }
        private void Page_StateChanged(object sender, EventArgs e)
        {

            try
            {
                // A restore to Normal is turned back into Maximized, so the window stays maximized
                // or minimized.
                if (this.WindowState == WindowState.Normal)
                {
                    this.WindowState = WindowState.Maximized;

                }
            }
            catch (Exception ae)
            {
                CommonFunctions.ShowException(ae);
                ae = null;
            }
        }
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The cancel arguments are passed on, so the helper can see or set whether closing
                // proceeds.
                CommonFunctions.ParentShowInTaskbar(this, e);
            }
            catch (Exception ae)
            {
                CommonFunctions.ShowException(ae);
                ae = null;
            }
        }
        #endregion
        #region PageRelatedMethods
        private void ToolbarButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CommonFunctions.CommonToolbar(sender, e);
            }
            catch (Exception ae)
            {
                CommonFunctions.ShowException(ae);
            }

        }
        private void BtnComponent_Click(object sender, RoutedEventArgs e)
        {
           
            try
            {
                clsNavigation objCLSNavigation = new clsNavigation();
                // The clicked button's Name selects the navigation target, so renaming a button in
                // XAML changes where it leads.
                objCLSNavigation.FormNavigations(((System.Windows.Controls.Button)(sender)).Name.ToString(), this);
                objCLSNavigation = null;
            }
            catch (Exception ae)
            {
                CommonFunctions.ShowException(ae);
                ae = null;
            }

        }
        private void BtnServices_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                clsNavigation objCLSNavigation = new clsNavigation();
                // As with component buttons, the button's Name picks the module to open.
                objCLSNavigation.NavigateToModule(((System.Windows.Controls.Button)(sender)).Name.ToString(), this);
                objCLSNavigation = null;
            }
            catch (Exception ae)
            {
                CommonFunctions.ShowException(ae);
            }

        }

        private void BtnRun_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Runs the validation routine; any exception it raises is shown by the handlers
                // below.
                EmptyValidation();
            }
            catch (System.InvalidOperationException exc)
            {
                CommonFunctions.ShowException(exc);
            }
            catch (Exception ae)
            {
                CommonFunctions.ShowException(ae);
                ae = null;
            }
        }

       

        private void RadioButton_Click(object sender, RoutedEventArgs e)
        {
        }



        private void CommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            try
            {
                // The command's availability comes from the "toolbarCommon" toolbar found in the
                // toolbar control's template.
                e.CanExecute = CommonFunctions.CanExecute((RoutedCommand)e.Command, (System.Windows.Controls.ToolBar)(ContentControlToolBar.Template.FindName("toolbarCommon", ContentControlToolBar)));
             
              
            }
            catch (Exception ae)
            {
                CommonFunctions.ShowException(ae);
            }
        }
        #endregion

        #region Methods
        private void ControlVisibility()
        {
        }


        /// <summary>
        /// Returns false on every path; exceptions in its body are shown rather than rethrown.
        /// </summary>
        private bool EmptyValidation()
        {
            try
            {
            }
            catch (Exception ae)
            {
                CommonFunctions.ShowException(ae);
            }
            return false;
            
        }
        #endregion




    }
}
