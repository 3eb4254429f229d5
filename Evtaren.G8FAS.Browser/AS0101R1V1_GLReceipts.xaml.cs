/*
 * Drives a WPF window for editing GL receipts. Each receipt is a header row in table t1,
 * general-ledger detail rows in t2, tax rows in t3 and receipt account rows in t4, shown in
 * datagridLevel1 to datagridLevel4. Edits live in the shared CommonFunctions.objDatasetTosave.
 * LoadData fills it from the GenralLedgerDataModification service or seeds a default header,
 * SaveData sends its changes back, and clsGLReceipt supplies sequence numbers and the confirm and
 * unconfirm calls. The header's receipt amount and bank are copied into t4 account rows as those
 * rows are created or edited. Many handlers hand state to each other through the page's bool flags
 * and static CommonFunctions fields, so the order in which events fire matters.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Data;
using System.Windows.Documents ;
using Evtaren.G8FAS.ValidatationLibrary;
using Evtaren.G8FAS.ClientLibrary ;
using Evtaren.G8FAS.Proxy.GenralLedger ;
using Evtaren.G8FAS.Proxy.AccountsReceipt;
using Evtaren.G8FAS.Proxy.ListOfValues;
using Evtaren.G8FAS.Proxy.Validation;
using System.Data;
using GSValidationManager;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;
using System.ComponentModel;
using Evtaren.UserControls;


namespace Evtaren.G8FAS.Browser
{
    public partial class FGL0101R1V1_GLReceipts 
        {
        #region " Global Declarations "
        /// <summary>
        /// Service wrapper for loading, saving and exporting receipts. It is set to null whenever
        /// the search window takes over, and Page_Loaded and ExportExcell rebuild it when they find
        /// it null.
        /// </summary>
        GenralLedgerDataModification objGenralLedgerDataModification ;
        clsGLReceipt objGLReceipt ;
        clsARInvoice objARInvoice;
        /// <summary>
        /// Receives the message array from service calls through out parameters. ShowErrorMessage
        /// displays it on failure, and some calls read a value from it on success, such as
        /// TRANS_DATE or the new receipt ID.
        /// </summary>
        private  string[] stringResult;
        private string stringStatus = "";
        /// <summary>
        /// Set by DeleteRecord while a delete runs. It lets InsertNewRow add a level-1 row without
        /// asking to save, and makes that new row be marked DEFAULT.
        /// </summary>
        bool boolDelete ;
        /// <summary>
        /// Set at the end of DataGrid_PreviewMouseLeftButtonDown and cleared in
        /// DataGrid_BeginningEdit. While it is set, an edit started by a mouse click is not
        /// cancelled on a read-only column.
        /// </summary>
        bool boolMouseDown ;
        /// <summary>
        /// Set around the InsertNewRow calls that create the first t4 account row automatically.
        /// InsertNewRow then forces that row's DML_INDICATOR to "I" and recalculates the totals.
        /// </summary>
        bool boolFirstLevelOnly;
        /// <summary>
        /// True after a press on a grid header border, until the following left-button release.
        /// DataGrid_GotFocus skips BeginEdit while it is true.
        /// </summary>
        bool boolRowHeader ;
        /// <summary>
        /// True until the first Page_MouseEnter has run, so the currency labels are switched only
        /// on the first entry.
        /// </summary>
        bool boolFirstEntry;
        MultipleSelection objMultipleSelection ;
        /// <summary>
        /// Search window kept between clicks of BtnSearch_Click, so later clicks show it again
        /// instead of building a new one.
        /// </summary>
        Search objSearch ;
        #endregion

        #region " Page Events "

        public FGL0101R1V1_GLReceipts()
        {                
                try
                {
                    //Initialize Components
                    this.InitializeComponent();
                    // All three service wrappers are built from settings keyed by the page Tag.
                    // The Tag therefore has to be set by InitializeComponent before these lines
                    // run.
                    objGenralLedgerDataModification  = new GenralLedgerDataModification (CommonFunctions.ServiceSettings(this.Tag.ToString()));
                    objGLReceipt = new clsGLReceipt(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                    objARInvoice = new clsARInvoice(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                    // Adds the page's data grid columns through the shared helper before any data
                    // is bound to the grids.
                    CommonFunctions.AddDataGridColumn(this);
                    boolFirstEntry = true;
                }
                catch (Exception ex)
                {
                    CommonFunctions.ShowException(ex );
                }
        }//function

        private void Page_Initialized(object sender, EventArgs e)
        {
                try
                {
                    // Fetches the UI tables for this page Tag when the window is initialized,
                    // before Page_Loaded runs its localization and data loading.
                    CommonFunctions.GetUIRelatedTables(this.Tag.ToString());
                }
                catch (Exception ex)
                {
                    CommonFunctions.ShowException(ex);
                }        
        }//function

        private void Page_Loaded (Object sender, RoutedEventArgs e)
        {
                try
                {
                    CommonFunctions.PageLocalization(this, false, "GR_ID");
                    
                    GsControlUpdated.boolUpdate = false;
                    // The service objects are null here after the search window has taken them
                    // over, or boolTracking is set when another window sends the user back. In
                    // either case services are rebuilt and data reloaded. Otherwise this is a
                    // fresh open and a new default receipt is prepared.
                    if (objGenralLedgerDataModification == null || CommonFunctions.boolTracking)
                    {
                        CommonFunctions.boolTracking = false;
                        objGenralLedgerDataModification = new GenralLedgerDataModification(CommonFunctions.ServiceSettings());
                        objGLReceipt = new clsGLReceipt(CommonFunctions.ServiceSettings());
                        // A non-null stringID means a receipt was picked elsewhere, so
                        // LoadData(true) loads that record. Without it the bindings are reset and
                        // a blank default receipt is created.
                        if (CommonFunctions.stringID != null)
                        {
                            LoadData(true);
                        }
                        else
                        {
                            CommonFunctions.ResetDataBinding();
                            LoadData(false);
                        }
                    }
                    else
                    {
                        GSValidatation.GetDefaultValues(this.Tag.ToString());
                        // DataSet.Clone copies only the schema, so the deletion dataset starts
                        // empty but has the same tables and columns as the save dataset.
                        CommonFunctions.objDatasetTodelete = CommonFunctions.objDatasetTosave.Clone();
                        CommonFunctions.RetrieveRules();
                        // Reads the rules dataset loaded just above, so RetrieveRules has to run
                        // first to decide whether the unconfirm button shows.
                        UnconfirmEnable();
                        LoadData(false);
                    }
                    // Builds the currency label from the validator's caption. Every ")" and ":" is
                    // removed and " (code))" is appended. For example, a caption of "Amount:" with
                    // currency "USD" becomes "Amount (USD))".
                    if (txtCurrency.Text.Length > 0 && GSValidatation.TrnsCurLblDisplay != null)
                        lblInvCurrency.Content = GSValidatation.TrnsCurLblDisplay.ToString().Replace(")", "").Replace(":", "") + " (" + txtCurrency.Text + "))";
                    CommonFunctions.ShowTaskbar(this);

                }
                catch (Exception ex)
                {
                    CommonFunctions.ShowException(ex);
                }
        }//function
        /// <summary>
        /// This event Loads user defaults changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Page_MouseEnter(object sender, MouseEventArgs e)
        {
                try
                {
                    // Runs once per entry into the window, because the handler removes itself at
                    // the end. BtnSearch_Click attaches it again so values are refreshed after the
                    // user comes back from search.
                    CommonFunctions.InitializeCommonValues(this);
                    DepCondition();
                    CommonFunctions.LoadDefaultValues();
                    CommonFunctions.CtrlsEnabled(15);

                    // Selects the first header row so that VerifyGLReceiptsApprove can set the
                    // confirm and unconfirm buttons from a real row.
                    datagridLevel1.SelectedIndex = 0;

                    if (datagridLevel1.SelectedItem != null)
                    {
                        ///Function to activate editing for Level 1 edit control.
                        CommonFunctions.VerifyGLReceiptsApprove(datagridLevel1, datagridLevel2, datagridLevel4, btnConfirm, btnUnConfirm);
                    }
                    this.Topmost = false;
                    // The transaction and local currency captions are switched only on the first
                    // entry after construction. Later entries only rebuild the text with the
                    // current codes.
                    if (boolFirstEntry)
                    {
                        GSValidatation.TrnsAndLocalCurLblDisplayChange(lblInvCurrency, lblInvLocalCurrency);
                    }
                    if (txtCurrency.Text.Length > 0 && GSValidatation.TrnsCurLblDisplay != null)
                        lblInvCurrency.Content = GSValidatation.TrnsCurLblDisplay.ToString().Replace(")", "").Replace(":", "") + " (" + txtCurrency.Text + "))";
                    // The local-currency label uses the shared stringCurrency rather than a text
                    // box, with the same caption rewrite as the transaction label.
                    if (CommonFunctions.stringCurrency.ToString().Length > 0 && GSValidatation.LocalCurLblDisplay != null)
                        lblInvLocalCurrency.Content = GSValidatation.LocalCurLblDisplay.ToString().Replace(")", "").Replace(":", "") + " (" + CommonFunctions.stringCurrency + "))";

                    boolFirstEntry = false;
                    // Detaching here stops the defaults and focus reset from running on every
                    // mouse entry, which would move focus to txtType each time.
                    this.MouseEnter -= new MouseEventHandler(Page_MouseEnter);
                    txtType.Focus();
                }
                catch (Exception ex)
                {
                    CommonFunctions.ShowException(ex);
                }
        }//function
        /// <summary>
        /// This event checks the short cut key.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Page_KeyDown(object sender, KeyEventArgs e)
        {
                try
                {
                    // Shortcut handling is left to the shared helper. KeyUp below handles only the
                    // key that lists the shortcuts.
                    CommonFunctions.CheckShortcutKey(e);

                }
                catch (Exception ex)
                {
                    CommonFunctions.ShowException(ex);
                }
        }//function

        private void Page_KeyUp(Object sender,KeyEventArgs e)
        {
            try
            {
                Cursor = Cursors.Wait;

                // ShowSingleWindow is checked first, so the list window opens only when one named
                // "ShortCutKeys1" is not already open. It is given this window's command bindings
                // to list.
                if ((e.Key == App.objShortcutKey) && (!CommonFunctions.ShowSingleWindow("ShortCutKeys1")))
                {
                    ShortCutKeys objShortCutKeys = new ShortCutKeys();
                    objShortCutKeys._objCommandBindingCol = this.CommandBindings;
                    CommonFunctions.ShowWindow(objShortCutKeys);
                }
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }


        private void Page_Unloaded (Object sender, RoutedEventArgs e)
        {
                try
                {                    

                    // Releases shared values and drops the service objects and rule data when the
                    // page unloads. Page_Loaded rebuilds the services when it finds them null.
                    CommonFunctions.ClearValue();
                    objGenralLedgerDataModification = null;
                    stringResult = null;
                    stringStatus = null;
                    this.objGLReceipt = null;
                    CommonFunctions.objDatasetAllRules = null;
                }
                catch (Exception ex)
                {
                    CommonFunctions.ShowException(ex);
                    ex = null;
                }
        }//function

        private void Page_StateChanged(object sender, EventArgs e)
        {
            try
            {
                // A minimize request is turned straight into a maximize, so this window never
                // stays minimized.
                if (WindowState == WindowState.Minimized)
                {
                    WindowState = WindowState.Maximized;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        #endregion

        #region " Main Page Events "

        /// <summary>
        /// This event validates the text box or date picker being edited
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Page_MouseLeave (Object sender,MouseEventArgs e)
        {
            clsValidationManager objValidationManager= null;
                try
                {
                    objValidationManager= new clsValidationManager();
                    // The current text box is validated only when its text differs from the value
                    // saved in stringValidation. Unchanged text is skipped. Marking the event
                    // handled reports that validation failed.
                    if (CommonFunctions.objTextBoxCurrent != null && CommonFunctions.objTextBoxCurrent.Text != CommonFunctions.stringValidation && !objValidationManager.Validator(CommonFunctions.objTextBoxCurrent))
                    {
                        e.Handled = true;
                    }                    
                    else if (CommonFunctions.objFrameworkElementFocus != null && CommonFunctions.objFrameworkElementFocus is GsDatePicker)
                    {
                        // When no text box needs checking, a focused date picker gets the same
                        // validator check.
                        if (!objValidationManager.Validator(CommonFunctions.objFrameworkElementFocus))
                        {
                            e.Handled = true;
                        }
                    }                    
                }
                catch (Exception ex)
                {
                    CommonFunctions.ShowException(ex);
                }
                finally
                {
                    objValidationManager=null;
                }
        }//function

        private void Window_Closing(object sender, CancelEventArgs e)
        {
                try
                {
                    // Moving focus to the toolbar makes the field being edited lose focus first.
                    // If that focus move fails, or the user declines the save prompt, the close is
                    // cancelled.
                    if ((ContentControlToolBar.Focus()) && (CommonFunctions.ConfirmSaveChanges()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = true; // cancel the window from closing
                    }

                    if (!e.Cancel)
                    {
                        // The search window is closed only when the window really closes and the
                        // search has not been closed by navigation. Clearing Owner first keeps
                        // closing it from affecting this window.
                        if (objSearch != null)
                        {
                            if (!objSearch._BoolNavigationClose)
                            {
                                objSearch.Owner = null;
                                objSearch.Close();
                            }
                        }
                    }
                    CommonFunctions.ParentShowInTaskbar(this, e);

                }
                catch (Exception ex)
                {
                    CommonFunctions.ShowException(ex);
                    ex = null;
                }
        }
        #endregion
       
        #region " Toolbar button "
        /// <summary>
        /// This method will execute toolbar buttons method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarButton_Click(Object sender, RoutedEventArgs e)
        {
                try
                {
                    // The toolbar command runs only if the toolbar can take focus, so the field
                    // being edited is validated first. Focus then goes back to the last focused
                    // element.
                    if (ContentControlToolBar.Focus())
                    {
                        CommonFunctions.CommonToolbar(sender, e);
                    }
                    if (CommonFunctions.objFrameworkElementFocus != null)
                    {
                        CommonFunctions.objFrameworkElementFocus.Focus();
                    }
                }
                catch (Exception ex)
                {
                    CommonFunctions.ShowException(ex);
                }
        }//function
        #endregion

        #region "Page Button Events"
        private void BtnSelectGLID_Click(Object sender, RoutedEventArgs e)
        {
            stringResult = new string[7];
            try
            {
                if (sender is GsButton && (sender as GsButton).Focus())
                {
                    if (!CommonFunctions.ShowSingleWindow("wndMultipleSelection"))
                    {
                        if (datagridLevel1.SelectedItem is DataRowView)
                        {
                            // Ledgers can be picked only for a header that is not CONFIRMED. The
                            // lookup column depends on stringWMSItemLOVType: "CUS" uses BECUS_ID
                            // and "SUP" uses BESUP_ID.
                            if (((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CONFIRMED")
                            {
                                Cursor = Cursors.Wait;
                                if (CommonFunctions.stringWMSItemLOVType == "CUS")
                                {
                                    objMultipleSelection = new MultipleSelection("General Ledgers", "BECUS_ID", "");
                                }
                                else if (CommonFunctions.stringWMSItemLOVType == "SUP")
                                {
                                    objMultipleSelection = new MultipleSelection("General Ledgers", "BESUP_ID", "");
                                }
                                // LedgerRowCollection runs as the callback when the user confirms
                                // a selection.
                                objMultipleSelection.delPassDataRow = new MultipleSelection.PassDataRow(LedgerRowCollection);
                                // The selection window runs LedgerRowCollection through its
                                // delegate, and that method reads the chosen rows from
                                // objMultipleSelection.
                                CommonFunctions.ShowWindow(objMultipleSelection);
                            }
                        }
                    }
                }
                CommonFunctions.DataGridControlFocus();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objMultipleSelection = null;
                stringResult = null;
            }
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// This event confirms the GL receipt.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnConfirm_Click(Object sender, RoutedEventArgs e)
        {
            stringResult = new string[7];
            try
            {
                // Pending edits must be saved or dropped first. The button must take focus, which
                // runs field validation, and the date check must pass before the confirm prompt
                // appears.
                if (CommonFunctions.ConfirmSaveChanges())
                {
                    if (btnConfirm.Focus() && CommonFunctions.CheckDateValue(true))
                    {
                        MessageBoxResult result = CommonFunctions.ShowConfirmMessage("SYS_MSG_FAS_00042");
                        if (result == MessageBoxResult.Yes)
                        {
                            Cursor = Cursors.Wait;
                            // The same service call both confirms and unconfirms. Only the status
                            // argument differs, "CONFIRMED" here and "OPEN" in BtnUnConfirm_Click.
                            objGLReceipt.ConfirmGLReceiptsR1V1(txtGRID.Text.Trim(), "CONFIRMED", out stringStatus, out stringResult);
                            if (stringStatus == "SUCCESS")
                            {
                                CommonFunctions.ShowSystemMessage("SYS_MSG_FAS_00043", "GL Receipts confirmed successfully.");
                                // The confirm and unconfirm buttons are recomputed and the receipt
                                // reloaded, so the grids show the new process status from the
                                // server.
                                CommonFunctions.VerifyGLReceiptsApprove(datagridLevel1, datagridLevel2, datagridLevel4, btnConfirm, btnUnConfirm);
                                if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                                {
                                    CommonFunctions.CtrlsEnabled(0);
                                }
                                LoadData(true);
                            }
                            else
                            {
                                CommonFunctions.ShowErrorMessage(stringResult);
                            }
                        }
                    }
                }
                if (CommonFunctions.objFrameworkElementFocus != null)
                {
                    CommonFunctions.objFrameworkElementFocus.Focus();
                }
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
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// This event sets the GL receipt back to open.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnUnConfirm_Click(Object sender, RoutedEventArgs e)
        {
            stringResult = new string[7];
            try
            {
                if (CommonFunctions.ConfirmSaveChanges())
                {
                    if (btnUnConfirm.Focus() && CommonFunctions.CheckDateValue(true))
                    {
                        MessageBoxResult result = CommonFunctions.ShowConfirmMessage("SYS_MSG_FAS_00044");
                        if (result == MessageBoxResult.Yes)
                        {
                            Cursor = Cursors.Wait;
                            // Sets the receipt back to OPEN. Success messages, button refresh and
                            // reload follow the same pattern as BtnConfirm_Click.
                            objGLReceipt.ConfirmGLReceiptsR1V1(txtGRID.Text.Trim(), "OPEN", out stringStatus, out stringResult);
                            if (stringStatus == "SUCCESS")
                            {
                                CommonFunctions.ShowSystemMessage("SYS_MSG_FAS_00045", "GL Receipts UnConfirm successfully..");
                                CommonFunctions.VerifyGLReceiptsApprove(datagridLevel1, datagridLevel2, datagridLevel4, btnConfirm, btnUnConfirm);
                                if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                                {
                                    CommonFunctions.CtrlsEnabled(0);
                                }
                                LoadData(true);
                            }
                            else
                            {
                                CommonFunctions.ShowErrorMessage(stringResult);
                            }
                        }
                    }
                }
                if (CommonFunctions.objFrameworkElementFocus != null)
                {
                    CommonFunctions.objFrameworkElementFocus.Focus();
                }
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
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// This event will open search window.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSearch_Click(Object sender, RoutedEventArgs e)
        {
                try
                {
                    if (btnSearch.Focus() && CommonFunctions.ConfirmSaveChanges())
                    {
                        Cursor = Cursors.Wait;
                        // The first search builds the window, gives it the live service object and
                        // sort key "GR_ID", and attaches Page_MouseEnter again. The page's own
                        // reference is then dropped, so Page_Loaded rebuilds services and reloads
                        // when the page comes back.
                        if (objSearch == null)
                        {
                            objSearch = new Search(this.Tag.ToString(), new clsNavigation());
                            objSearch._ObjectToSearch = objGenralLedgerDataModification;
                            objSearch._StringComponentName = this.Tag.ToString();
                            objSearch._stringTitle = "GL Receipts Search";
                            CommonFunctions.stringSort = "GR_ID";
                            this.MouseEnter += new MouseEventHandler(Page_MouseEnter);
                            objGenralLedgerDataModification = null;
                            ShowWindows();                            
                        }
                        else
                        {
                            // Later searches reuse the hidden search window. They make it current
                            // and visible and hide this page, as ShowWindows does for a new
                            // window.
                            CommonFunctions.objPageToreturn = this;
                            objSearch.Owner = this;
                            objSearch.ShowInTaskbar = true;

                            objSearch.Visibility = Visibility.Visible;
                            objGenralLedgerDataModification = null;
                            CommonFunctions.objPageCurrent = objSearch;
                            this.Visibility = Visibility.Hidden;
                        }
                    }
                }
                catch (Exception ex)
                {
                    CommonFunctions.ShowException(ex);
                }
                Cursor = Cursors.Arrow;
        }//function

        /// <summary>
        /// This event will help us to find on the datagird
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnFind_Click(Object sender, RoutedEventArgs e)
        {
                try
                {
                    if (ContentControlToolBar.Focus())
                    {
                        Cursor = Cursors.Wait;
                        // Find works only on the detail grids. With the header grid current the
                        // button does nothing beyond the focus check.
                        if (CommonFunctions.objDataGridCurrent != datagridLevel1)
                        {
                            CommonFunctions.Find(grdContainer);
                        }
                    }
                    Cursor = Cursors.Arrow;
                }
                catch (Exception ex)
                {
                    CommonFunctions.ShowException(ex);
                }
        }//function

        //Button event help in changing the components
        private void BtnComponent_Click(Object sender, RoutedEventArgs e)
        {
            clsNavigation objclsNavigation;

            try
            {
                if (sender != null && ((Button)sender).Focus())
                {
                    objclsNavigation = new clsNavigation();

                    if (CommonFunctions.ConfirmSaveChanges())
                    {
                        // Buttons flagged GsCommonWnd go through FormNavigations1 with their
                        // common-window ID. Other buttons go through FormNavigations by button
                        // name alone.
                        if ((sender as GsButton).GsCommonWnd)
                        {
                            objclsNavigation.FormNavigations1(((Button)sender).Name.ToString(), (sender as GsButton).GsCommonWndID, this);
                        }
                        else
                        {
                            objclsNavigation.FormNavigations(((Button)sender).Name.ToString(), this);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objclsNavigation = null;
            }
        }

        //This will help to navigate to services
        private void BtnServices_Click(Object sender, RoutedEventArgs e)
        {
            clsNavigation objclsNavigation;

            try
            {
                if ((sender is GsButton) && (sender as GsButton).Focus())
                {
                    objclsNavigation = new clsNavigation();
                    if (CommonFunctions.ConfirmSaveChanges())
                    {
                        // The button's Name tells the navigation helper which module to open,
                        // after any unsaved changes have been handled.
                        objclsNavigation.NavigateToModule(((Button)sender).Name.ToString(), this);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objclsNavigation = null;
            }
        }
        

        /// <summary>
        /// This event will open the document report of the current GL receipt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnReport_Click(Object sender, RoutedEventArgs e)
        {
            DocumentReport objDocumentReport;
            try
            {
                if (CommonFunctions.ConfirmSaveChanges())
                {
                    Cursor = Cursors.Wait;
                    // The receipt ID is passed for both of the report's first two arguments. The
                    // report is shown modally only when its boolClose flag is true after
                    // construction.
                    objDocumentReport = new DocumentReport(txtGRID.Text, txtGRID.Text, null);
                    if ((objDocumentReport != null) && (objDocumentReport.boolClose))
                    {
                        objDocumentReport.Topmost = true;
                        objDocumentReport.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objDocumentReport = null;
            }
            Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// This event switches between the GL details, tax and account levels
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRelation_Click(object sender, RoutedEventArgs e)
        {
            double dblAddAmount = 0;
            double dblEachAmount = 0;

            try
            {
                // A null sender means the call came from code, such as a command, so the button is
                // inferred from the current grid: level 2 is details, level 3 is tax and level 4
                // is account.
                if (sender == null)
                {
                    if (CommonFunctions.objDataGridCurrent == datagridLevel2)
                    {
                        sender = btnGLDetails ;
                    }
                    else if (CommonFunctions.objDataGridCurrent == datagridLevel3)
                    {
                        sender = btnGLTax;
                    }
                    else if (CommonFunctions.objDataGridCurrent == datagridLevel4)
                    {
                        sender = btnGLAccount  ;
                    }
                }

                // Each branch highlights its own button with GsButtonStyle9, sets the other two to
                // GsButtonStyle10, shows only its tab and makes its grid current. Toolbar state
                // then depends on whether the receipt is CONFIRMED.
                if (sender == btnGLDetails )
                {
                    btnGLDetails.Style = (Style)FindResource("GsButtonStyle9");
                    CommonFunctions.objDataGridCurrent = datagridLevel2;
                    tabLevel2.Visibility = Visibility.Visible;
                    tabLevel3.Visibility = Visibility.Hidden;
                    tabLevel4.Visibility = Visibility.Hidden;
                    btnGLAccount .Style = (Style)FindResource("GsButtonStyle10");
                    btnGLTax.Style = (Style)FindResource("GsButtonStyle10");

                    if (txtProcessStatus.Text.Trim() == "CONFIRMED")
                        CommonFunctions.CtrlsEnabled(4);
                    else
                        CommonFunctions.CtrlsEnabled((int)CommonFunctions.clsCtrlsEnabled.ToolBar);

                }
                else if (sender == btnGLTax)
                {
                    btnGLTax.Style = (Style)FindResource("GsButtonStyle9");
                    CommonFunctions.objDataGridCurrent = datagridLevel3;
                    tabLevel3.Visibility = Visibility.Visible;
                    tabLevel4.Visibility = Visibility.Hidden;
                    tabLevel2.Visibility = Visibility.Hidden;
                    btnGLDetails.Style = (Style)FindResource("GsButtonStyle10");
                    btnGLAccount.Style = (Style)FindResource("GsButtonStyle10");

                    if (txtProcessStatus.Text.Trim() == "CONFIRMED")
                        CommonFunctions.CtrlsEnabled(4);
                    else
                        CommonFunctions.CtrlsEnabled(9);
                }
                else if (sender == btnGLAccount )
                {
                    btnGLAccount.Style = (Style)FindResource("GsButtonStyle9");
                    CommonFunctions.objDataGridCurrent = datagridLevel4;
                    tabLevel4.Visibility = Visibility.Visible;
                    tabLevel3.Visibility = Visibility.Hidden;
                    tabLevel2.Visibility = Visibility.Hidden;
                    btnGLDetails.Style = (Style)FindResource("GsButtonStyle10");
                    btnGLTax.Style = (Style)FindResource("GsButtonStyle10");

                    // Opening the account tab with no t4 rows and a bank set creates the first
                    // account row. boolFirstLevelOnly makes InsertNewRow treat it as the automatic
                    // first row.
                    if (CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count < 1 && txtBankID.Text.Length > 0)
                    {
                        boolFirstLevelOnly = true;
                        InsertNewRow();
                        boolFirstLevelOnly = false;
                        // Rows with an empty AMOUNT or an amount that parses to zero take the
                        // receipt amount. For example, a receipt of "1,250.00" gives 1250, and a
                        // row holding "300" keeps its value.
                        if (double.TryParse(txtReceiptAmount.Text.Trim().Replace(",", ""), out dblAddAmount))
                        {
                            foreach (DataRow objRow in CommonFunctions.objDatasetTosave.Tables["t4"].Rows)
                            {
                                if (objRow["AMOUNT"].ToString() == "" || (double.TryParse(objRow["AMOUNT"].ToString().Replace(",", ""), out dblEachAmount) && dblEachAmount == 0f))
                                {
                                    objRow["AMOUNT"] = dblAddAmount;
                                    // A row that has no DML_INDICATOR of "I", "U" or "D" is marked
                                    // "U" so the copied amount is included in the saved changes.
                                    // An existing insert, update or delete mark stays as it is.
                                    if (objRow["DML_INDICATOR"].ToString() != "I" && objRow["DML_INDICATOR"].ToString() != "U" && objRow["DML_INDICATOR"].ToString() != "D")
                                    {
                                        objRow["DML_INDICATOR"] = "U";
                                    }
                                }
                            }
                        }
                    }

                    if (txtProcessStatus.Text.Trim() == "CONFIRMED")
                        CommonFunctions.CtrlsEnabled(4);
                    else
                        CommonFunctions.CtrlsEnabled((int)CommonFunctions.clsCtrlsEnabled.ToolBar);
                }
                // Shows either the transaction placeholder or the receipt ID box, depending on
                // whether the header row is still unsaved.
                ChangeProperty();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Copies GL receipt details
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCopyContract_Click(Object sender, RoutedEventArgs e)
        {
            stringResult = new string[7];
            try
            {
                if (sender is GsButton && (sender as GsButton).Focus() && CommonFunctions.ConfirmSaveChanges())
                {
                    Cursor = Cursors.Wait;
                    // Copying needs a selected header row that is a saved or edited record. A row
                    // still marked DEFAULT is a blank placeholder, so the copy window does not
                    // open for it.
                    if (!CommonFunctions.ShowSingleWindow("wndCopyContracts") && datagridLevel1.SelectedItem != null && datagridLevel1.SelectedItem is DataRowView && ((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() != "DEFAULT")
                    {

                        // The copy window gets the current date and receipt ID, and runs
                        // CopyGLReceipt through its delegate when the user confirms.
                        CopyGLJournal objCopyGLJournal = new CopyGLJournal
                        {
                            _StringTransDate = dtpTransDate.Value.ToString(),
                            _StringID = txtGRID.Text,
                            delPassDatas1 = new CopyGLJournal.PassDatas1(CopyGLReceipt)
                        };

                        CommonFunctions.ShowWindow(objCopyGLJournal);
                    }
                }
                if (CommonFunctions.objTextBoxCurrent != null)
                {
                    CommonFunctions.objTextBoxCurrent.Focus();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objMultipleSelection = null;
                stringResult = null;
            }
            Cursor = Cursors.Arrow;
        }



        #endregion

        #region "Textbox Events"

        /// <summary>
        /// This event created to sellect all the text in the text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_GotFocus(Object sender, RoutedEventArgs e)
        {
                try
                {
                    CommonFunctions.GsTextBox_GotFocus(sender, e);
                }
                catch (Exception ex)
                {
                    CommonFunctions.ShowException(ex);
                }
        }//function

        private void Tab_GotFocus(Object sender, RoutedEventArgs e)
        {
        }



        /// <summary>
        /// This event is used for masking and for overall validation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_KeyUp(Object sender,KeyEventArgs e)
        {
            Cursor = Cursors.Wait;
            try
            {
                CommonFunctions.TextBox_KeyUp(sender, e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }//function

        /// <summary>
        /// This event validates the textbox and updates the bank, amount and currency details
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            GsTextBox objGsTextBoxAmount;
            double dblAmount = 0;
            double dblEachAmount = 0;
            try
            {
                Cursor = Cursors.Wait;
                // The shared validator runs first and may mark the event handled to keep focus in
                // a bad field. Every step below runs only when validation did not set Handled.
                GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, e);

                //To update Bank Details 
                if (e.Handled == false && sender == txtBankID)
                {
                    // A valid bank ID is written into GL_ID of the selected account row, but only
                    // when both a header row and a t4 row are selected.
                    if (txtBankID.Text.ToString().Length > 0 && datagridLevel1.SelectedItem is DataRowView && datagridLevel4.SelectedItem is DataRowView)
                    {
                        ((DataRowView)datagridLevel4.SelectedItem).Row["GL_ID"] = txtBankID.Text.Trim();
                    }
                }

                //To Copy receipt amount to amount field in gl receipt detail.
                if (e.Handled == false && sender is GsTextBox && CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables["t1"].Columns.Contains("RECEIPT_AMT") && CommonFunctions.objDatasetTosave.Tables["t4"].Columns.Contains("AMOUNT"))
                {
                    // Both tables must have the needed columns: RECEIPT_AMT on the header and
                    // AMOUNT on the account rows. Otherwise the amount is not copied.
                    objGsTextBoxAmount = sender as GsTextBox;
                    // Only the text box bound to RECEIPT_AMT, identified by its Tag, starts the
                    // copy. The text must parse as a number once commas are removed, otherwise no
                    // row changes.
                    if (objGsTextBoxAmount != null && objGsTextBoxAmount.Tag != null && objGsTextBoxAmount.Tag.ToString() == "RECEIPT_AMT" && double.TryParse(txtReceiptAmount.Text.Trim().Replace(",", ""), out dblAmount))
                    {
                        foreach (DataRow objRow in CommonFunctions.objDatasetTosave.Tables["t4"].Rows)
                        {
                            // The same rule as in BtnRelation_Click: only rows with an empty or
                            // zero amount take the new receipt amount, and unmarked rows become
                            // "U".
                            if (objRow["AMOUNT"].ToString() == "" || (double.TryParse(objRow["AMOUNT"].ToString().Replace(",", ""), out dblEachAmount) && dblEachAmount == 0f))
                            {
                                objRow["AMOUNT"] = dblAmount;
                                if (objRow["DML_INDICATOR"].ToString() != "I" && objRow["DML_INDICATOR"].ToString() != "U" && objRow["DML_INDICATOR"].ToString() != "D")
                                {
                                    objRow["DML_INDICATOR"] = "U";
                                }
                            }
                        }
                    }
                }

                //-----------To update currency description
                if (sender == txtCurrency && e.Handled == false && GSValidatation.TrnsCurLblDisplay != null)
                {
                    // An empty currency resets the label to the plain caption. A code rebuilds it
                    // as in Page_Loaded.
                    if (txtCurrency.Text.Length > 0)
                        lblInvCurrency.Content = GSValidatation.TrnsCurLblDisplay.ToString().Replace(")", "").Replace(":", "") + " (" + txtCurrency.Text + "))";
                    else
                        lblInvCurrency.Content = GSValidatation.TrnsCurLblDisplay.ToString();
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
        /// <summary>
        /// Overload that returns the validator's verdict instead of setting an event flag. An
        /// exception returns true after it has been shown.
        /// </summary>
        private bool TextBox_PreviewLostKeyboardFocus(object sender)
        {
            try
            {
                Cursor = Cursors.Wait;
                return GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                return true;
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void TextBox_LostFocus(Object sender, RoutedEventArgs e)
        {
            // When a lookup text box is cleared, the header column named by its GsDescription is
            // cleared too, but only if the header table has that column.
            try
            {
                //To make the description empty in case the textbox has no text
                if (sender is GsTextBox && datagridLevel1.SelectedItem != null && datagridLevel1.SelectedItem is DataRowView && (sender as GsTextBox).Text.Trim().Length == 0 && (sender as GsTextBox).GsDescription != null && (sender as GsTextBox).GsDescription != "" && (datagridLevel1.SelectedItem as DataRowView).Row.Table.Columns.Contains((sender as GsTextBox).GsDescription.ToString()))
                {
                    (datagridLevel1.SelectedItem as DataRowView).Row[(sender as GsTextBox).GsDescription] = "";
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// This event opens the list of values for the textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_MouseDoubleClick(Object sender,MouseButtonEventArgs e)
        {
                try
                {
                    // Picking a value by double click does not raise the lost-focus handler, so
                    // the bank ID is copied into the selected account row here.
                    GSValidatation.GsvTextBox_MouseDoubleClick(sender, e);
                    //To update Bank Details, since the lost focus event does not occur after a double click
                    if (sender == txtBankID && datagridLevel1.SelectedItem is DataRowView && datagridLevel4.SelectedItem is DataRowView)
                    {
                        ((DataRowView)datagridLevel4.SelectedItem).Row["GL_ID"] = txtBankID.Text.Trim();
                    }

                }
                catch (Exception ex)
                {
                    CommonFunctions.ShowException(ex);
                }
                finally
                {
                    // Marks the double click for DataGrid_GotFocus, which then refocuses the edit
                    // control instead of starting a new edit. The header grid never sets the flag.
                    if (CommonFunctions.objDataGridCurrent != datagridLevel1)
                  
                        CommonFunctions.boolDoubleClick = true;
                    
                }
        }

        #endregion

        #region "CheckBox Events"

        /// <summary>
        /// This event shows the property window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_KeyDown(Object sender,KeyEventArgs e)
        {
                try
                {
                    // Only the configured property key opens the property window for the checkbox.
                    if (e.Key == App.objPropertyKey)
                    {
                        CommonFunctions.ShowPropertyWindow(sender);
                    }
                }
                catch (Exception ex)
                {
                    CommonFunctions.ShowException(ex);
                }
        }//function

        #endregion

        #region "Datagrid Events"

        /// <summary>
        /// This event sets the corresponding current data grid where the selection changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_SelectionChanged(Object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // The shared handler updates the current grid. Defaults are then loaded, except
                // while the new-item placeholder row is current.
                CommonFunctions.DataGrid_SelectionChanged();
                if (CommonFunctions.objDataGridCurrent.CurrentItem != CollectionView.NewItemPlaceholder)
                {
                    CommonFunctions.LoadDefaultValues();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// This event keeps the autocomplete value and resets the row header flag
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                //To select the original value in autocomplete
                if (CommonFunctions.objTextBoxCurrent != null && (CommonFunctions.objTextBoxCurrent.Name == "txtProduct" || CommonFunctions.objTextBoxCurrent.Name == "txtFromServicePoint"))
                {
                    // For the product and service-point autocomplete boxes, the trimmed text is
                    // kept as the value to restore on lost focus. Empty text leaves the saved
                    // value unchanged.
                    if (CommonFunctions.objTextBoxCurrent.Text.Trim().Length > 0)
                    {
                        CommonFunctions.stringLostFocusValue = CommonFunctions.objTextBoxCurrent.Text.Trim();
                    }
                }
                // The mouse release ends a header click, so later focus events may start editing
                // again.
                boolRowHeader = false;
                ChangeProperty();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// This event inserts a new row when the down arrow key is pressed on the new row placeholder.
        /// It also recalculates the local amounts.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_KeyUp(Object sender, KeyEventArgs e)
        {
            GsTextBox objGsTextBox ;
            try
            {
                // Arrow keys select all text in the focused text box and refresh the ID and
                // transaction box visibility for the row now selected.
                if (e.Key == Key.Up || e.Key == Key.Down)
                {
                    
                    if (CommonFunctions.objFrameworkElementFocus is GsTextBox)
                    {
                        (CommonFunctions.objFrameworkElementFocus as GsTextBox).SelectAll();
                    }
                    ChangeProperty();

                }
                //IF YOU PRESS DOWN KEY WHEN THE ROW IS SELECTED IN DATAGRID.
                if (!CommonFunctions.boolSearch && e.Key == Key.Down && CommonFunctions.objDataGridCurrent.CurrentItem == CollectionView.NewItemPlaceholder && CommonFunctions.CheckProcessStatus(datagridLevel1, "PROCESS_STATUS") && CommonFunctions.objDataGridCurrent != datagridLevel3)
                {
                    // A Down arrow on the new-item placeholder adds a real row when no search is
                    // running, the header's process status allows it and the current grid is not
                    // the tax grid.
                    InsertNewRow();
                }
                
                // Typing in an amount, currency, exchange rate or GST text box on the detail or
                // account grid recalculates the row's local amount. It does so only when the row's
                // table has that column.
                if ((e.OriginalSource is GsTextBox) && CommonFunctions.objDataGridCurrent.SelectedItem != null && (CommonFunctions.objDataGridCurrent != datagridLevel1) && (CommonFunctions.objDataGridCurrent != datagridLevel3))
                {
                    objGsTextBox = e.OriginalSource as GsTextBox;
                    if (objGsTextBox != null)
                    {
                        if (objGsTextBox.Tag.ToString() == "AMOUNT" || objGsTextBox.Tag.ToString() == "BECUR_ID" || objGsTextBox.Tag.ToString() == "EXRATE" || objGsTextBox.Tag.ToString() == "GST_AMT")
                        {
                                if (CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(objGsTextBox.Tag.ToString()))
                                {
                                    GSValidatation.CalculateTotalLocaAmount(((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row);
                                }
                        }
                    }
                }

                // Runs after every key release in the grids, so the confirm and unconfirm buttons
                // follow the rows as they change.
                CommonFunctions.VerifyGLReceiptsApprove(datagridLevel1, datagridLevel2, datagridLevel4, btnConfirm, btnUnConfirm);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        /// <summary>
        /// This event focus the data grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_GotFocus(Object sender, RoutedEventArgs e)
        {
            try
            {
                ////selects all the values in the textbox.
                if (CommonFunctions.boolDoubleClick)
                {
                    // A double click in a grid cell sets this flag. It is consumed once here:
                    // focus goes back to the control named by the focused element's Tag, and the
                    // event is handled.
                    CommonFunctions.boolDoubleClick = false;
                    if (CommonFunctions.objFrameworkElementFocus != null)
                    {
                        CommonFunctions.DataGridControlRetriveFocus(CommonFunctions.objFrameworkElementFocus.Tag.ToString());
                    }
                    e.Handled = true;
                }
                //Set the level 1 as the selected item depending on what the user is left.
                else if (sender == tabLevel1 && CommonFunctions.objDataGridCurrent != datagridLevel1)
                {
                    // Going back to the header tab makes level 1 current. The tab-change toolbar
                    // setting is applied first, then the one for the header grid. Delete is
                    // enabled only for an OPEN receipt.
                    CommonFunctions.objDataGridCurrent = datagridLevel1;
                    ////Function to activate editing for Level 1 edit control.
                    CommonFunctions.DataGrid_SelectionChanged();
                    CommonFunctions.CtrlsEnabled(15);
                    CommonFunctions.CtrlsEnabled(0);
                    if (txtProcessStatus.Text.Trim() == "OPEN")
                        CommonFunctions.CtrlsEnabled((int)CommonFunctions.clsCtrlsEnabled.Delete);
                    ChangeProperty();
                }
                else if (e.OriginalSource is DataGridCell)
                {
                    //The datagrid is selected only when there is a change in the current datagrid
                    if (sender is DataGrid && CommonFunctions.objDataGridCurrent != (DataGrid)sender)
                    {
                        // The grid under the clicked cell becomes current only when it changes.
                        // Its toolbar state depends on whether the header's process status allows
                        // editing and on which detail grid it is.
                        CommonFunctions.objDataGridCurrent = (DataGrid)sender;
                        CommonFunctions.CtrlsEnabled(16);
                        if (CommonFunctions.CheckProcessStatus(datagridLevel1, "PROCESS_STATUS"))
                        {
                            CommonFunctions.CtrlsEnabled(3);
                            if (sender == datagridLevel3)
                            {
                                CommonFunctions.CtrlsEnabled(9);
                            }
                            else if (sender == datagridLevel2)
                            {
                                CommonFunctions.CtrlsEnabled((int)CommonFunctions.clsCtrlsEnabled.ToolBar);
                            }
                            else if (sender == datagridLevel4)
                            {
                                CommonFunctions.CtrlsEnabled((int)CommonFunctions.clsCtrlsEnabled.ToolBar);
                            }
                        }
                        else if (CommonFunctions.objDataGridCurrent.SelectedItem != null)
                        {
                            CommonFunctions.CtrlsEnabled(4);
                        }
                        // Approval buttons are checked only for a saved header. A header row in
                        // the Added state has no server record to confirm.
                        if (datagridLevel1.SelectedItem != null &&((DataRowView )datagridLevel1.SelectedItem ).Row.RowState != DataRowState.Added)
                        {
                            CommonFunctions.VerifyGLReceiptsApprove(datagridLevel1,datagridLevel2,datagridLevel4,btnConfirm,btnUnConfirm);
                        }
                    }

                    //It moves the cursor to last of the textbox. The select all reseleccts all the values.
                    if (CommonFunctions.objDataGridCurrent.CurrentItem != CollectionView.NewItemPlaceholder)
                    {
                        // A header click sets boolRowHeader, and then the grid is not put into
                        // edit mode. Otherwise the current cell starts editing and the current
                        // text box is fully selected.
                        if (boolRowHeader == false)
                        {
                            CommonFunctions.objDataGridCurrent.BeginEdit();
                        }
                        if (CommonFunctions.objTextBoxCurrent != null)
                        {
                            CommonFunctions.objTextBoxCurrent.SelectAll();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void DataGrid_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                //This try block will stop the navigation of the data grid when you click the double click the header area
                if (e.OriginalSource is Border)
                {
                    // A double click whose source is a Border, such as the header area, is handled
                    // here so it does not trigger grid navigation.
                    e.Handled=true;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        private void DataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // Read-only template columns cancel the edit and return focus to the field control
            // when entered by keyboard. A mouse click, which sets boolMouseDown, or an active Find
            // lets the edit start.
            try
            {
                //Cancels the begin edit of readonly columns in data grid. It also focuses back to the user control location
                if ((e.Column as GsDataGridTemplateColumn).GsFieldTypes == GsDataGridTemplateColumn._FieldTypes.ReadOnly && !boolMouseDown && !CommonFunctions.boolFind)
                {
                    e.Cancel = true;
                    CommonFunctions.DataGridControlRetriveFocus(e.Column.SortMemberPath);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                // The mouse flag is cleared after every edit attempt, so it covers only the one
                // edit that follows a click.
                boolMouseDown = false;
            }
        }

        /// <summary>
        /// This event updates the exchange rate and local amounts when a cell edit ends
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_CellEditEnding(Object sender, DataGridCellEditEndingEventArgs e)
        {
            try
            {
                CommonFunctions.DataGrid_CellUpdate();
                // Recalculates only on detail grids, and only when a control reported an update
                // and the edited cell of the row being edited is not empty.
                if (CommonFunctions.objDataGridCurrent != null && !CommonFunctions.objDataGridCurrent.Name.ToString().Contains("datagridLevel1") && CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView && e != null && e.Column != null && e.Column.SortMemberPath != null && GsControlUpdated.boolUpdate && e.Row != null && (e.Row.Item as DataRowView).Row[e.Column.SortMemberPath].ToString().Length > 0)
                {
                    //It is used to load the value of exrate when the currency changes.
                    if (e.Column.SortMemberPath == "BECUR_ID" && ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("EXRATE") && txtProcessStatus.Text.Trim() != "CONFIRMED")
                    {
                        // Changing the currency on an editable receipt loads that currency's
                        // exchange rate into EXRATE before the local amount is recalculated below.
                        GSValidatation.FillExrateValue((e.Row.Item as DataRowView).Row, e.Column.SortMemberPath);
                    }

                    // Any change to AMOUNT, BECUR_ID, EXRATE or GST_AMT recalculates the row's
                    // local amount. The order matters: after a currency change it uses the rate
                    // just loaded.
                    if (e.Column.SortMemberPath == "AMOUNT" || e.Column.SortMemberPath == "BECUR_ID" || e.Column.SortMemberPath == "EXRATE" || e.Column.SortMemberPath == "GST_AMT")
                    {
                            GSValidatation.CalculateTotalLocaAmount((e.Row.Item as DataRowView).Row);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// This event checks the confirm changes if the user tries to sort the record in the datagrid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_Sorting(Object sender,DataGridSortingEventArgs e)
        {
                try
                {
                    // Sorting would move rows under unsaved edits, so the sort is cancelled if the
                    // user declines the save prompt.
                    if (!(CommonFunctions.ConfirmSaveChanges()))
                    {
                        //Cancels the sort event when the user clicks no.
                        e.Handled  = true;
                    }
                }
                catch (Exception ex)
                {
                    CommonFunctions.ShowException(ex);
                    ex = null;
                }
        }

        /// <summary>
        /// This event checks record for updates and empty column
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // A header border is recognised by the type name in the source's ToString. Header
                // presses only set boolRowHeader and skip the shared row checks.
                if (e.OriginalSource.ToString().Contains("Microsoft.Windows.Themes.DataGridHeaderBorder"))
                {
                    boolRowHeader = true;
                }
                else
                {
                    CommonFunctions.DataGrid_PreviewMouseButtonDown(sender, e);
                }

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                // Set in finally, so even a header press or a failed check marks the next
                // BeginningEdit as started by the mouse.
                boolMouseDown = true;
            }
        }

        /// <summary>
        /// This event checks record for updates and empty column
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Grid key handling is left entirely to the shared helper.
                CommonFunctions.DataGrid_PreviewKeyDown(e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// This event will make the footer total to adjust along with the datagird when you scroll left or right
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Datagrid_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            try
            {
                // Each detail grid scrolls its own footer totals sideways: level 4 moves
                // scrollviewweTotal3, level 3 moves scrollviewweTotal2, and level 2 moves
                // scrollviewweTotal.
                if (sender == datagridLevel4)
                {
                    scrollviewweTotal3.ScrollToHorizontalOffset((e.OriginalSource as ScrollViewer).HorizontalOffset);
                }
                else if (sender == datagridLevel3)
                {
                    scrollviewweTotal2.ScrollToHorizontalOffset((e.OriginalSource as ScrollViewer).HorizontalOffset);
                }
                else if (sender == datagridLevel2)
                {
                    scrollviewweTotal.ScrollToHorizontalOffset((e.OriginalSource as ScrollViewer).HorizontalOffset);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion

        #region "User defined Functions"

        //Loads the last record when searching, otherwise prepares a new default record.
        private void LoadData(Boolean boolSearch)
        {
            stringResult = new string[7];
            string stringSequence ;
            try
            {
                // With a search, the record is fetched by stringID if it is set, otherwise by the
                // ID shown in txtGRID, so a reload after a save or copy shows that receipt.
                if (boolSearch)
                {
                    //Function to laod data from the last record.
                    CommonFunctions.objDatasetTosave = objGenralLedgerDataModification.LastRecord(CommonFunctions.stringID == null ? txtGRID.Text.Trim() : CommonFunctions.stringID, out stringStatus, out stringResult);
                    //this will help to change the naming convention of main dataset only on the 1st
                    if (stringStatus == "SUCCESS")
                    {
                        // DataSetName is set to "DataSet" only after a successful fetch, leaving a
                        // failed result untouched.
                        CommonFunctions.objDatasetTosave.DataSetName = "DataSet";
                    }
                    // The exchange-rate condition for OPEN receipts is loaded only when the fetch
                    // returned a header row and the local currency is known.
                    if (stringStatus == "SUCCESS" && CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count > 0 && CommonFunctions.stringCurrency != null)
                    {
                        GSValidatation.LoadExrateCondition("PROCESS_STATUS", "OPEN");
                    }
                    CommonFunctions.LoadProcess(stringStatus, stringResult, txtGRID, false);
                }
                else
                {
                    //Fucntion to do intial data binding for Null.
                    CommonFunctions.IntialDataBinding();
                    // A new receipt needs a header sequence. The first message returned is used as
                    // the default TRANS_DATE before the header row is inserted.
                    objGLReceipt = new clsGLReceipt(CommonFunctions.ServiceSettings(Tag.ToString()));
                    stringSequence = objGLReceipt.GetGLReceiptSequence1R1V1(out stringStatus, out stringResult);
                    if (stringStatus == "SUCCESS")
                    {
                        clsValidation objValidation = new clsValidation(CommonFunctions.ServiceSettings());
                        CommonFunctions.objDatasetTosave.Tables["t1"].Columns["TRANS_DATE"].DefaultValue = stringResult[0];
                        CommonFunctions.InsertNewRow(tabLevel1, null, txtGRID, 1, stringSequence);
                        GSValidatation.LoadExrateCondition("PROCESS_STATUS", "OPEN");
                        // The seeded header is marked DEFAULT so it counts as a placeholder. Save
                        // removes it through RemoveDefaultRow before checking for empty fields,
                        // and DeleteRecord and copy treat it as unsaved.
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "DEFAULT";
                    }
                }
                // Both branches end by updating the ID box, approval buttons and footer totals,
                // which are bound to gridGroupValue, gridGroupValue2 and gridGroupValue3 for
                // levels 2 to 4.
                ChangeProperty();
                CommonFunctions.VerifyGLReceiptsApprove(datagridLevel1, datagridLevel2, datagridLevel4, btnConfirm, btnUnConfirm);
                CommonFunctions.ControlForTotal(datagridLevel2, gridGroupValue, "2");
                CommonFunctions.ControlForTotal(datagridLevel3, gridGroupValue2, "3");
                CommonFunctions.ControlForTotal(datagridLevel4, gridGroupValue3, "4");
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);

            }
            finally
            {
                stringSequence = null;
                stringResult = null;
            }
        }

        /// <summary>
        /// This functions saves data.
        /// </summary>
        private void SaveData()
        {
            stringResult = new string[7];
            try
            {
                // Nothing is saved unless the date check passes. Header visibility and department
                // rules are applied first so DEP_ID is set before the changes are collected.
                if (CommonFunctions.CheckDateValue(true))
                {
                    ChangeProperty() ;
                    DepCondition();

                    // A newly inserted header with a bank but no account rows gets its first t4
                    // row here, so a new receipt is never saved without its bank line.
                    if (CommonFunctions.objDatasetTosave.Tables["t1"].Select("DML_INDICATOR ='I'").Length > 0 && CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count == 0 && txtBankID.Text.Trim().Length > 0)
                    {
                        CommonFunctions.objDataGridCurrent = datagridLevel4;
                        boolFirstLevelOnly = true;
                        InsertNewRow();
                    }

                    //To update receipt details if it has row
                    if (CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count > 0)
                    {
                        // For an updated header, the first account row takes the current bank ID.
                        // Its currency is filled from the header only when empty.
                        if (CommonFunctions.objDatasetTosave.Tables["t1"].Select("DML_INDICATOR ='U'").Length > 0 && CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count > 0)
                        {
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[0]["GL_ID"] = txtBankID.Text.Trim();
                            if (CommonFunctions.objDatasetTosave.Tables["t4"].Rows[0]["BECUR_ID"].ToString() == "")
                            {
                                CommonFunctions.objDatasetTosave.Tables["t4"].Rows[0]["BECUR_ID"] = txtCurrency.Text.Trim();
                            }
                        }
                        //To do local amount calculation and update while save
                        foreach (DataRow objRow in CommonFunctions.objDatasetTosave.Tables["t4"].Rows)
                        {
                            if (objRow["DML_INDICATOR"].ToString() != "D")
                            {
                                // LOCAL_AMOUNT is AMOUNT times EXRATE for every row not marked for
                                // deletion. For example, 100 at a rate of 1.5 gives 150.
                                objRow["LOCAL_AMOUNT"] = Convert.ToDecimal(objRow["AMOUNT"].ToString()) * Convert.ToDecimal(objRow["EXRATE"].ToString());
                            }
                        }
                    }
                    //This fucntion will add created by and created date to a newly rows data row table.
                    DataSet objDatasetToProcess = CommonFunctions.AssignAuditTrialInfoR2V1(CommonFunctions.objDatasetTosave.Copy());

                    //Function to undergo datamanipulation.
                    objGenralLedgerDataModification.DataManipulate(objDatasetToProcess.GetChanges(), out stringStatus, out stringResult);
                    
                    // Audit fields are added to a copy of the dataset, and only that copy's
                    // GetChanges goes to the service. A new record's ID comes back as the first
                    // message. It is kept in stringID so LoadData(true) reloads that record.
                    if (stringStatus == "SUCCESS")
                    {
                        CommonFunctions.SaveProcess(stringStatus, stringResult);
                        //The record id is given if the record was inserted new else its made null
                        if (stringResult[0] != null && stringResult[0].Length > 0)
                        {
                            CommonFunctions.stringID = stringResult[0];
                        }
                        else
                        {
                            CommonFunctions.stringID = null;
                        }
                        // Reloading from the server replaces the local dataset, then approval
                        // buttons and focus are restored for the grid being edited.
                        LoadData(true);
                        if(datagridLevel1.SelectedItem != null &&((DataRowView ) datagridLevel1.SelectedItem ).Row.RowState != DataRowState.Added)
                            {
                            CommonFunctions.VerifyGLReceiptsApprove(datagridLevel1,datagridLevel2,datagridLevel4,btnConfirm,btnUnConfirm);
                            }
                        ////The fucntion activates the current datagrid being edited.
                        
                        if (CommonFunctions.objDataGridCurrent != datagridLevel1)
                        {
                            CommonFunctions.DataGridControlRetriveFocus();
                        }
                    }
                    else
                    {
                        CommonFunctions.ShowErrorMessage(stringResult);
                    }
                }//function
            }
            catch (ConstraintException ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            catch (ArgumentNullException ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                // Always cleared, even after a failed save, so a later InsertNewRow does not keep
                // treating its row as the automatic first account row.
                boolFirstLevelOnly = false;
                stringResult = null;
            }
        }

        /// <summary>
        /// This function deletes the record in the data grid.
        /// </summary>
        private void DeleteRecord()
        {
            try
            {
                // The null check covers the whole delete block that follows, so nothing is deleted
                // when no dataset is loaded.
                if (CommonFunctions.objDatasetTosave != null)
                //here it is check wheher there is no item in the first level then unable to delete
                if (CommonFunctions.CheckDateValueDelete(true))
                {
                    // boolDelete tells InsertNewRow that a delete is running, so a replacement
                    // header can be inserted without a save prompt.
                    boolDelete = true;
                    //if it deletes level 1 it should delete all levels depending on the table.
                    if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                    {
                        // A saved header whose only children are account rows, with no detail or
                        // tax rows, cannot be deleted at header level. A new or DEFAULT header
                        // can.
                        if (CommonFunctions.objDatasetTosave.Tables.Contains("t1") && CommonFunctions.objDatasetTosave.Tables.Contains("t2") && CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count == 0 && CommonFunctions.objDatasetTosave.Tables.Contains("t3") && CommonFunctions.objDatasetTosave.Tables["t3"].Rows.Count == 0 && CommonFunctions.objDatasetTosave.Tables.Contains("t4") && CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count > 0 && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I" && CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "DEFAULT")
                        {
                            CommonFunctions.ShowSystemMessage("SYS_MSG_FAS_00114", "First Level Not Allowed To Delete");
                        }
                        else
                        {
                            CommonFunctions.DeleteRecords(CommonFunctions.objDataGridCurrent, true);
                        }
                    }
                    else
                    {
                        // Detail rows are deleted from the current grid. The flag passed tells the
                        // helper whether the header grid is the source.
                        CommonFunctions.DeleteRecords(CommonFunctions.objDataGridCurrent, false);
                    }
                    ChangeProperty();
                    DepCondition();
                    
                    CommonFunctions.VerifyGLReceiptsApprove(datagridLevel1, datagridLevel2, datagridLevel4, btnConfirm, btnUnConfirm);
                    // Cleared only after the delete and the refreshes have finished. An exception
                    // earlier in the block leaves it set.
                    boolDelete = false;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }//function

        /// <summary>
        /// This function does insert a new row.
        /// </summary>
        private void InsertNewRow()
        {
            string stringSequence=null ;
            double dblEachAmount = 0;
            double dblAddAmount = 0;
            try
            {
                if (CommonFunctions.objDatasetTosave != null)
                {
                    //This functions makes me add a 4th levle row.
                    if (CommonFunctions.objDataGridCurrent == datagridLevel4)
                    {
                        if (CommonFunctions.CheckDateValue(true))
                        {
                            // An account row takes its defaults from the header fields: bank as
                            // GL_ID, bank name, department, tax, reference and currency. The
                            // column defaults are set before the shared helper inserts the row.
                            stringSequence = objGLReceipt.GetGLReceiptDetailSequenceR1V1(out stringStatus);

                            if (stringStatus == "SUCCESS")
                            {
                                CommonFunctions.objDatasetTosave.Tables["t4"].Columns["DML_INDICATOR"].DefaultValue = "I";
                                CommonFunctions.objDatasetTosave.Tables["t4"].Columns["GL_ID"].DefaultValue = txtBankID.Text.Trim();
                                CommonFunctions.objDatasetTosave.Tables["t4"].Columns["NAME"].DefaultValue = txtBankName.Text.Trim();
                                CommonFunctions.objDatasetTosave.Tables["t4"].Columns["DEP_ID"].DefaultValue = txtDepartment.Text;
                                CommonFunctions.objDatasetTosave.Tables["t4"].Columns["TAX_ID"].DefaultValue = CommonFunctions.stringAccCtrlTaxID;
                                CommonFunctions.objDatasetTosave.Tables["t4"].Columns["REFERENCE"].DefaultValue = txtReference.Text.Trim();
                                CommonFunctions.objDatasetTosave.Tables["t4"].Columns["BECUR_ID"].DefaultValue = txtCurrency.Text.Trim();
                                CommonFunctions.InsertNewRow(tabLevel4, datagridLevel1, null, 4, stringSequence);

                                // New account rows with an empty or zero amount take the receipt
                                // amount. Their DML_INDICATOR is left to the row defaults here.
                                if (double.TryParse(txtReceiptAmount.Text.Trim().Replace(",", ""), out dblAddAmount))
                                {
                                    foreach (DataRow objRow in CommonFunctions.objDatasetTosave.Tables["t4"].Rows)
                                    {
                                        if (objRow["AMOUNT"].ToString() == "" || (double.TryParse(objRow["AMOUNT"].ToString().Replace(",", ""), out dblEachAmount) && dblEachAmount == 0f))
                                        {
                                            objRow["AMOUNT"] = dblAddAmount;
                                        }
                                    }
                                }
                                // The automatic first row gets DML_INDICATOR "I" and the totals
                                // are recalculated.
                                if (boolFirstLevelOnly)
                                {
                                    CommonFunctions.objDatasetTosave.Tables["t4"].Rows[0]["DML_INDICATOR"] = "I";
                                    GSValidatation.CalculateTotalAmount();
                                }
                            }
                        }
                    }
                    //This function does addnew row insertion if header is 2nd level.
                    else if (CommonFunctions.objDataGridCurrent == datagridLevel2)
                    {
                        if (CommonFunctions.CheckDateValue(true))
                        {
                            // Detail rows take reference, department and currency from the header.
                            // Tax is preset only when stringAccCtrlTaxID is set.
                            stringSequence = objGLReceipt.GetGLReceiptDetailSequenceR1V1(out stringStatus);
                            if (stringStatus == "SUCCESS")
                            {
                                CommonFunctions.objDatasetTosave.Tables["t2"].Columns["REFERENCE"].DefaultValue = txtReference.Text.Trim();
                                CommonFunctions.objDatasetTosave.Tables["t2"].Columns["DEP_ID"].DefaultValue = txtDepartment.Text;
                                CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BECUR_ID"].DefaultValue = txtCurrency.Text.Trim();
                                if (CommonFunctions.stringAccCtrlTaxID != null)
                                    CommonFunctions.objDatasetTosave.Tables["t2"].Columns["TAX_ID"].DefaultValue = CommonFunctions.stringAccCtrlTaxID;
                                CommonFunctions.InsertNewRow(tabLevel2, datagridLevel1, null, 2, stringSequence);
                            }
                        }
                    }
                    //This activates when the new row is added from 1st level.
                    else if (CommonFunctions.objDataGridCurrent == datagridLevel1)
                    {
                        // A new header replaces the loaded one, so unsaved changes must be handled
                        // first unless a delete is running.
                        if (boolDelete || CommonFunctions.ConfirmSaveChanges())
                        {
                            stringSequence = objGLReceipt.GetGLReceiptSequence1R1V1(out stringStatus, out stringResult);
                            if (stringStatus == "SUCCESS")
                            {
                                clsValidation objValidation = new clsValidation(CommonFunctions.ServiceSettings());
                                CommonFunctions.ResetDataBinding();
                                // As in LoadData, the first returned message is the default
                                // TRANS_DATE. The local currency becomes the header's default
                                // currency.
                                CommonFunctions.objDatasetTosave.Tables["t1"].Columns["TRANS_DATE"].DefaultValue = stringResult[0];
                                CommonFunctions.objDatasetTosave.Tables["t1"].Columns["BECUR_ID"].DefaultValue = CommonFunctions.stringCurrency;
                                CommonFunctions.InsertNewRow(tabLevel1, null, txtGRID, 1, stringSequence);
                                GSValidatation.LoadExrateCondition("PROCESS_STATUS", "OPEN");
                                //this will help to spot the default row if by a delete
                                if (boolDelete)
                                {
                                    CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DML_INDICATOR"] = "DEFAULT";
                                }
                                // Loads the exchange rate for the new header's currency straight
                                // away, using the row the grid selects after the insert.
                                GSValidatation.FillExrateValue((datagridLevel1.SelectedItem as DataRowView).Row, "BECUR_ID");
                            }
                        }


                    }
                    else
                    {
                        // Rows cannot be inserted into any other grid, such as the tax grid, and
                        // the user is told so.
                        CommonFunctions.ShowWindowMessage(MessageWindowTypes.SYS_ERR_FAS_00112);
                    }
                }
                ChangeProperty();
                DepCondition();

                CommonFunctions.VerifyGLReceiptsApprove(datagridLevel1, datagridLevel2, datagridLevel4, btnConfirm, btnUnConfirm);
            }
            catch (InvalidCastException ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                stringSequence = null;
            }
        }

        /// <summary>
        ///  This functions saves the record.
        /// </summary>
        private void Save()
        {
                try
                {
                    // Saving needs pending updates and filled mandatory fields. The DEFAULT
                    // placeholder row is then removed and the check repeated before SaveData.
                    if (CommonFunctions.objDatasetTosave != null && CommonFunctions.CheckForUpdates() && CommonFunctions.EmptyVerification())
                    {
                        CommonFunctions.RemoveDefaultRow();
                        if (CommonFunctions.EmptyVerification())
                        {
                            SaveData();
                            ChangeProperty();
                        }
                    }
                }
                catch (Exception ex)
                {
                    CommonFunctions.ShowException(ex);
                }
                finally
                {
                    
                    // stringID is cleared after every save attempt, so a later Page_Loaded or
                    // reload does not pick up the last saved ID.
                    CommonFunctions.stringID = null;
                }
        }//function

        private void LedgerRowCollection()
        {
            DataTable objDatatable = null;
            DataRow objNewdataRow;
            try
            {
                // Each selected ledger becomes a t2 detail row under the selected header. Column
                // defaults set GR_BE_ID, DEP_ID, BECUR_ID and GR_ID before import.
                objDatatable = objMultipleSelection.SelectedProduct();
                if (objDatatable.Rows.Count > 0)
                {
                    if (datagridLevel1.SelectedIndex >= 0)
                    {
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["GR_BE_ID"].DefaultValue = CommonFunctions.stringBeID;
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["DEP_ID"].DefaultValue = txtDepartment.Text;
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["BECUR_ID"].DefaultValue = txtCurrency.Text.Trim();
                        CommonFunctions.objDatasetTosave.Tables["t2"].Columns["GR_ID"].DefaultValue = ((DataRowView)datagridLevel1.SelectedItem).Row["GR_ID"].ToString();
                    }
                    GsControlUpdated.boolUpdate = true;

                    // A temporary ROWID lets each imported copy be found again with Select, since
                    // ImportRow does not return the new row.
                    objDatatable.Columns.Add("ROWID");

                    foreach (DataRow objDataRow in objDatatable.Rows)
                    {
                        //Set the added state manually to differ it from the importrow
                        objDataRow.SetAdded();
                        // SetAdded makes ImportRow bring the row in as Added so it is saved as an
                        // insert. With a counter of 7, the row gets "7" and the counter moves to
                        // 8.
                        objDataRow["ROWID"] = CommonFunctions.intRowID++;
                        CommonFunctions.objDatasetTosave.Tables["t2"].ImportRow(objDataRow);

                        objNewdataRow = CommonFunctions.objDatasetTosave.Tables["t2"].Select("ROWID='" + objDataRow["ROWID"].ToString() + "'")[0];
                        // Each detail row asks the service for a GRD_ID. If that fails, a local
                        // sequence within the header's GR_ID is generated instead.
                        string stringSequenceCode = objGLReceipt.GetGLReceiptDetailSequenceR1V1(out stringStatus);
                        if (stringStatus == "SUCCESS")
                        {
                            objNewdataRow["GRD_ID"] = stringSequenceCode;
                        }
                        else
                        {
                            objNewdataRow["GRD_ID"] = CommonFunctions.SequenceGenerator(CommonFunctions.objDatasetTosave.Tables["t2"], "GRD_ID", datagridLevel2, "GR_ID", ((DataRowView)datagridLevel1.SelectedItem).Row["GR_ID"].ToString());
                        }
                        // Rows without a tax ID of their own take stringAccCtrlTaxID when it is
                        // set.
                        if (objDataRow.Table.Columns.Contains("TAX_ID") == false || objDataRow["TAX_ID"].ToString().Length <= 0)
                        {
                            if (CommonFunctions.stringAccCtrlTaxID != null)
                            {
                                objNewdataRow["TAX_ID"] = CommonFunctions.stringAccCtrlTaxID ;
                            }
                        }
                    }
                    // Selects and scrolls to the last detail row so the newly added ledgers are in
                    // view.
                    datagridLevel2.SelectedIndex = datagridLevel2.Items.Count - 1;
                    datagridLevel2.ScrollIntoView(datagridLevel2.SelectedItem);
                }
            }
            catch (ArgumentException ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            catch (DuplicateNameException ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            catch (InvalidCastException ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objDatatable = null;
                objNewdataRow = null;
            }
        }
        #endregion

        #region "Command Events The bind commandopearation between toolbar button and keys for command and does the navigation."

        ///<summary>
        /// This event help us to relay the icommand of the toolbar to the respective functions
        ///</summary>
        ///<param name="sender">sender is the toolbar button</param>
        ///<param name="e"></param>
        private void CommandBinding_CanExecute(Object sender, CanExecuteRoutedEventArgs e)
        {
                try
                {

                    // Command availability is decided by the shared helper against the toolbar
                    // named "toolbarCommon" in the toolbar template.
                    e.CanExecute = CommonFunctions.CanExecute((RoutedCommand)e.Command, ContentControlToolBar.Template.FindName("toolbarCommon", ContentControlToolBar) as ToolBar);
                }
                catch (Exception ex)
                {
                    CommonFunctions.ShowException(ex);
                }
        }//function
        #endregion

        #region " user Other functions "



        private void DepCondition()
        {
                try
                {
                    // When the rules flag DEP_ID_FLAG is "Y", the header's department is set to
                    // "NA" and locked. Otherwise department is mandatory. It writes to t1 row 0,
                    // so a header row must exist.
                    if (CommonFunctions.objDataRowRules != null && CommonFunctions.objDataRowRules["DEP_ID_FLAG"].ToString() == "Y")
                    {
                        CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DEP_ID"] = "NA";
                        CommonFunctions.SetReadOnly(txtDepartment);
                    }
                    else
                    {
                        CommonFunctions.SetMandatory(txtDepartment);
                    }
                }
                catch (Exception ex)
                {
                    CommonFunctions.ShowException(ex);
                }
        }//function

        private void UnconfirmEnable()
        {
                try
                {
                    // The unconfirm section is hidden only when rules are loaded and
                    // REAL_TIME_FLAG in the first row of rules table t2 is not "Y". With no rules
                    // it stays visible.
                    if (CommonFunctions.objDatasetAllRules != null && CommonFunctions.objDatasetAllRules.Tables["t2"].Rows[0]["REAL_TIME_FLAG"].ToString() != "Y")
                    {
                        grdUnConfirm.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        grdUnConfirm.Visibility = Visibility.Visible;
                    }
                }
                catch (Exception ex)
                {
                    CommonFunctions.ShowException(ex);
                }
        }//function

        #endregion
        private void ChangeProperty()
        {
            try
            {
                // An unsaved header row, which is in the Added state, shows txtTrans in place of
                // txtGRID. A saved header shows its ID.
                if (datagridLevel1.SelectedItem is DataRowView )
                {
                    if (datagridLevel1.SelectedItem is DataRowView && ((DataRowView)datagridLevel1.SelectedItem).Row.RowState == DataRowState.Added)
                    {
                        txtGRID.Visibility = Visibility.Hidden;
                        txtTrans.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        txtGRID.Visibility = Visibility.Visible;
                        txtTrans.Visibility = Visibility.Hidden;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
       
        /// <summary>
        /// This will saves users customized options.
        /// </summary>
        private void SaveUserSettings()
        {
          try
              {
                // Stores the user's layout and option choices through the shared helper.
                CommonFunctions.UserSettings();
              }
              catch (Exception ex)
              {
                  CommonFunctions.ShowException(ex);
              }
        }
        
        /// <summary>
        /// This shows the search window owned by this page and hides the page.
        /// </summary>
        public void ShowWindows()
        {
            try
            {
                    // Gives the search window this page as owner and return page, then hides the
                    // page and drops the service object until Page_Loaded rebuilds it.
                    if (objSearch != null)
                    {
                        CommonFunctions.objPageToreturn = this;
                        objSearch.Owner = this;
                        objSearch.ShowInTaskbar = true;
                        objSearch.Show();
                        objGenralLedgerDataModification = null;
                        this.Visibility = Visibility.Hidden;
                    }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }//function

        private void ExportExcell()
        {
            try
            {
                // The service object may have been dropped by search, so it is rebuilt before
                // exporting.
                if (objGenralLedgerDataModification == null)
                {
                    objGenralLedgerDataModification = new GenralLedgerDataModification(CommonFunctions.ServiceSettings());
                }
                // Exports the record in stringID, or the shown receipt ID if stringID is null. On
                // success the second message is the file name: upper-cased with ".XLS" removed,
                // "report.xls" becomes "REPORT".
                CommonFunctions.PrepareExcel(CommonFunctions.objDatasetTosave, new DataGrid[] { datagridLevel1 });
                string stringURL = objGenralLedgerDataModification.ExportLastRecordToExcel(new string[] { CommonFunctions.stringID == null ? txtGRID.Text.Trim() : CommonFunctions.stringID }, lblTitle.Content.ToString(), out stringStatus, out stringResult);
                if (stringStatus != "SUCCESS")
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
                else
                {
                    CommonFunctions.OpenExportedFile(stringURL, stringResult[1].ToUpper().Replace(".XLS", ""), lblTitle.Content.ToString());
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

        private void ImportExcell()
        {
            try
            {
                // All four tables are imported, each matched to its grid in the same order.
                CommonFunctions.ImportDataToExcel(new DataTable[] { CommonFunctions.objDatasetTosave.Tables["t1"], CommonFunctions.objDatasetTosave.Tables["t2"], CommonFunctions.objDatasetTosave.Tables["t3"], CommonFunctions.objDatasetTosave.Tables["t4"] }, new System.Windows.Controls.DataGrid[] { datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4 });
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

        private void CopyGLReceipt(string stringID, string stringTransDate, string stringSupplierInvoice)
        {
            string stringNewGRID = null;
            try
            {
                // Runs from the copy window's delegate. It copies the receipt in txtGRID under
                // type "GR" with the chosen transaction date.
                Cursor = Cursors.Wait;
                //Copies the current GL receipt into a new GL receipt.
                stringNewGRID = objARInvoice.CopyDetailsR1V1(txtGRID.Text.Trim(), stringTransDate, "GR", "", out stringStatus, out stringResult);
                if (stringStatus == "SUCCESS")
                {
                    // The new ID is put in stringID so LoadData(true) opens the copy rather than
                    // the original.
                    MessageBox.Show("Selected GL Receipt ID " + txtGRID.Text.Trim() + " is Copied in to New GL Receipt ID " + stringNewGRID, "Information", MessageBoxButton.OK, MessageBoxImage.Information);
                    CommonFunctions.stringID = stringNewGRID;
                    LoadData(true);
                }
                else
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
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
