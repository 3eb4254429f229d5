using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Security.Principal;
using System.Data;
using System.Windows.Threading;
using System.Reflection;
using System.Windows.Markup;
using Evtaren.G8FAS.Proxy.Server;
using Evtaren.G8FAS.Proxy.Admin;
using Evtaren.G8FAS.Proxy.FileTransfer;
using GsAlriTiaSecurity;
using System.Security.Permissions;
using System.Globalization;
using System.Windows.Interop;
using System.ServiceModel;
using System.Windows.Media.Effects;
using Evtaren.UserControls;
using GSValidationManager;


namespace Evtaren.G8FAS.ClientLibrary
{
    /// <summary>
    /// This class is used to handle the Advanced search.
    /// </summary>
    public partial class Search : Window
    {
        #region Class Level Variables

        /// <summary>
        /// Object  - The service client to search.
        /// </summary>
        private object objToSearch;

        /// <summary>
        /// Object to assigns Method results.
        /// </summary>
        private object[] objResult;

        /// <summary>
        /// InventoryFeatures  - Get DataGrid Sorting information.
        /// </summary>
        private InventoryFeatures objInventoryFeatures;

        /// <summary>
        /// Type  - from type for Invoke method.
        /// </summary>
        private Type objType;

        /// <summary>
        /// MethodInfo  - From method for invoke method.
        /// </summary>
        private MethodInfo objMethodInfo;

        /// <summary>
        /// DataSet  - From the service result
        /// </summary>
        private DataSet objDataSet;

        /// <summary>
        /// DataTable  - From the service result
        /// </summary>
        private DataTable objDataTable;

        /// <summary>
        /// DataSet  - From the service result
        /// </summary>
        private DataSet objDatasetSettings;

        /// <summary>
        /// DataRow  - From the service result
        /// </summary>
        private DataRow[] objDataRows;

        /// <summary>
        /// object  - Navigation Service
        /// </summary>
        private object objNavigationService;

        /// <summary>
        /// GsTextBox  - To assign selected GsTextBox 
        /// </summary>
        private GsTextBox objTextBox;

        /// <summary>
        /// GsDatePicker  - To assign selected GsDatePicker 
        /// </summary>
        private GsDatePicker objDatePicker;

        /// <summary>
        /// ComboBoxItem  - To assign values for combobox
        /// </summary>
        private ComboBoxItem objComboBoxItem;

        /// <summary>
        /// String  - To find the column data type.
        /// </summary>
        private string stringDataType;

        /// <summary>
        /// String  - To find the component name
        /// </summary>
        private string stringComponentName;

        /// <summary>
        /// String  - Used to create the screen title.
        /// </summary>
        private string stringTitle;

        /// <summary>
        /// String  - Used to load inventory or other child table
        /// </summary>
        private string stringParentID;

        /// <summary>
        /// String  - Used to load C inventory or other child tablle
        /// </summary>
        private string stringGrandParentID;

        /// <summary>
        /// String  - To find the ID column.
        /// </summary>
        private string stringIDColumn;

        /// <summary>
        /// String  - To assign document name from saved FAD1502
        /// </summary>
        private string stringNameToselect;

        /// <summary>
        /// String  - To assign document ColumnName from saved FAD1502
        /// </summary>
        private string stringColNameToselect;

        /// <summary>
        /// String  - To assign document Condition from saved FAD1502
        /// </summary>
        private string stringConditionToselect;

        /// <summary>
        /// String  - To assign document Logic from saved FAD1502
        /// </summary>
        private string stringLogicToselect;

        /// <summary>
        /// String  - To assign component name from saved FAD1502
        /// </summary>
        private string stringtableName;

        /// <summary>
        /// String  - Used to create the DataSet status.
        /// </summary>
        private string stringStatus;

        /// <summary>
        /// String  - Used to create the DataSet result.
        /// </summary>
        private string[] stringResult;

        /// <summary>
        /// String - to export the name of the excell sheet
        /// </summary>
        private string stringExportName;

        /// <summary>
        /// Integer  - To create the dynamic search controls
        /// </summary>
        private int intAddedRowCount;

        /// <summary>
        /// integer  - Used to count the total record
        /// </summary>
        private int intTotalRecord;

        /// <summary>
        /// String  - The column name used in the search expression
        /// </summary>
        private string stringColumn_Name;

        /// <summary>
        /// Boolean  - To load all the content
        /// </summary>
        private bool boolLoad;

        /// <summary>
        /// Boolean  - To indentify the inventory 
        /// </summary>
        private bool boolInventoryChild;

        /// <summary>
        /// Boolean  - To indentify the Customer inventory 
        /// </summary>
        private bool boolCustomerInventoryChild;

        /// <summary>
        /// Boolean  - To indentify the GCSS inventory 
        /// </summary>
        private bool boolGCSS;

        /// <summary>
        /// Boolean  - To indentify the group code
        /// </summary>
        private bool boolGrouping;

        /// <summary>
        /// Boolean  - To use data from secound table
        /// </summary>
        private bool boolSecoundtable;

        /// <summary>
        /// Boolean  - To confrim general ledger enquiry window
        /// </summary>
        private bool boolEnquiry;

        /// <summary>
        /// Boolean  - To indentify the click case.
        /// </summary>
        private bool boolServiceClick;

        /// <summary>
        /// Boolean  - To identify a change of the search condition or logic.
        /// </summary>
        private bool boolcmmbxCondiChange;

        /// <summary>
        /// String  - The order by clause of the search.
        /// </summary>
        private string stringOrderBy;

        /// <summary>
        /// String  - The saved filter condition of the search.
        /// </summary>
        private string stringFilterCondition = "  ";

        /// <summary>
        /// Integer  - Count of the dynamic search rows.
        /// </summary>
        private int intGblCount = 1;

        /// <summary>
        /// Integer  - Tab index for the dynamic search controls.
        /// </summary>
        private int intIndex = 8;

        /// <summary>
        /// Integer  - First record of the current page.
        /// </summary>
        private int intRecordFrom = 1;

        /// <summary>
        /// Integer  - Last record of the current page.
        /// </summary>
        private int intRecordTo = Convert.ToInt32(ConfigurationManager.AppSettings["SearchRowCount"]);

        /// <summary>
        /// Integer  - Records per page.
        /// </summary>
        private int intMaxRow = Convert.ToInt32(ConfigurationManager.AppSettings["SearchRowCount"]);

        /// <summary>
        /// Boolean  - Result of the last value validation.
        /// </summary>
        private bool boolValidation = true;

        /// <summary>
        /// String  - The column currently used for sorting.
        /// </summary>
        private string stringOrderByColumn = "";

        #endregion

        #region Properties

        /// <summary>
        /// Assigns the content to search.
        /// </summary>
        public object _ObjectToSearch
        {
            // The object set here is never called through an interface. LoadDataSet looks up a
            // public instance method named SearchList, SearchList1 or SearchList2 on its runtime
            // type. Because BindingFlags.DeclaredOnly is used, that type must declare the method
            // itself, and the method must accept the argument array that LoadDataSet lays out from
            // the inventory and GCSS flags.
            set
            {
                objToSearch = value;
            }
        }

        /// <summary>
        /// Assigns the component name.
        /// </summary>
        public string _StringComponentName
        {
            // The component name is tested by prefix all through the window. It picks the
            // highlighted service button, the enquiry behaviour, the settings group written by
            // UserSettings, the localization table and the SystemAccess title row, so it has to be
            // set before the window loads.
            set
            {
                stringComponentName = value;
            }
        }

        /// <summary>
        /// Assigns the Searching window title.
        /// </summary>
        public string _stringTitle
        {
            // lblSearchTitle shows this text when the window loads. LoadLocalization replaces it
            // with the SystemAccess title whenever localization data is present.
            set
            {
                stringTitle = value;
            }
        }

        /// <summary>
        /// Assigns the Grouping.
        /// </summary>
        public bool _BoolGrouping
        {
            set
            {
                boolGrouping = value;
            }
        }

        /// <summary>
        /// Assigns the inventory child to search if it is inventory.
        /// </summary>
        public bool _BoolInventoryChild
        {
            // When true, LoadDataSet calls SearchList1 with a seven-slot array that starts with
            // the parent ID. This flag is tested before the GCSS and customer inventory flags in
            // both overloads, so it wins if more than one is set.
            set
            {
                boolInventoryChild = value;
            }
        }

        /// <summary>
        /// Assigns the customer inventory child to search if it is customer inventory.
        /// </summary>
        public bool _BoolCustomerInventoryChild
        {
            // When true and the inventory flag is false, LoadDataSet calls SearchList2 with an
            // eight-slot array that starts with the grandparent and parent IDs. It then reads the
            // total, the status and the messages from slots 5, 6 and 7.
            set
            {
                boolCustomerInventoryChild = value;
            }
        }

        /// <summary>
        /// Assigns the Secound Table to Search.
        /// </summary>
        public bool _BoolSecoundTable
        {
            // When true, the branches of LoadDataSet that test this flag take objDataTable from
            // the second table of the returned DataSet. The service result must then hold at least
            // two tables, or indexing Tables[1] throws and the exception handler reports it.
            set
            {
                boolSecoundtable = value;
            }
        }

        /// <summary>
        /// Assigns the Navigation Close.
        /// </summary>
        public bool _BoolNavigationClose
        {
            // Reports whether a service button was clicked. Window_Closing uses the same flag to
            // decide whether the owner window is closed along with this one.
            get
            {
                return boolServiceClick;
            }
            set
            {
                boolServiceClick = value;
            }
        }

        /// <summary>
        /// Assigns the parent ID.
        /// </summary>
        public string _StringParentID
        {
            // Passed as the first argument to SearchList1, or as the second argument to
            // SearchList2 after the grandparent ID.
            set
            {
                stringParentID = value;
            }
        }

        /// <summary>
        /// Assigns the grand parent ID.
        /// </summary>
        public string _StringGrandParentID
        {
            // Passed only to SearchList2, as its first argument.
            set
            {
                stringGrandParentID = value;
            }
        }

        /// <summary>
        /// Assigns the GCSS Data.
        /// </summary>
        public bool _BoolGCSS
        {
            // With this flag set, the plain SearchList method is still called, but with a
            // seven-slot array. The sort expression goes in its own slot instead of being appended
            // to the expression with "---".
            set
            {
                boolGCSS = value;
            }
        }

        #endregion


        #region UserDefinedFunctions

        /// <summary>
        /// Constructor for Manage search without any parameter.
        /// </summary>
        public Search()
        {
            // Without a table name no settings columns are built, so Search1_Loaded creates the
            // columns from the first result table. objNavigationService also stays null, leaving
            // the service buttons and enquiry navigation with no object to invoke.
            try
            {
                InitializeComponent();
                CommonFunctions.WindowHeight(this);

            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }
        
       /// <summary>
        /// Constructor for Manage search.
        /// </summary>
        public Search(String stringTableName, object objNavigation)
        {
            try
            {
                // The navigation object is stored first, so it is kept even when a later step
                // throws. BtnServices_Click and ComponentNavigation invoke its NavigateToModule
                // and FormNavigations methods by reflection.
                objNavigationService = objNavigation;
                InitializeComponent();
                CommonFunctions.WindowHeight(this);

                // objPageCurrent still points at the calling page here, because Search1_Loaded
                // only replaces it later. When that page's text ends with "_GATEWAY", the second
                // underscore-separated part becomes the export name; for example
                // "A_LEDGER_GATEWAY" gives "LEDGER". Otherwise ExportExcell falls back to the
                // title label.
                if (CommonFunctions.objPageCurrent.ToString().EndsWith("_GATEWAY"))
                {
                    stringExportName = CommonFunctions.objPageCurrent.ToString().Split('_')[1];
                }

                // Grid columns are built from the saved settings before the window loads.
                // Search1_Loaded then finds a non-empty column set and skips AddGridviewColumn.
                AddGridviewColumn1(stringTableName);

                // Kept for the "<table>Search" settings lookups in Page_MouseEnter,
                // DataGrid_Sorting and UserSettings. Search1_Loaded and CreateAdvSearchExpression
                // build the same table name from stringComponentName instead, so the two names are
                // expected to match.
                stringtableName = stringTableName;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        // Used to execute when the controls are loaded
        private void Search1_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The shared font choice is applied only when a font name has been set; otherwise
                // the window keeps its XAML font.
                if (CommonFunctions.stringFontName != null)
                {
                    this.FontFamily = new FontFamily(CommonFunctions.stringFontName);
                    this.FontSize = CommonFunctions.doubleFontSize;
                }

                // The shared sort column name becomes the ID column.
                // DatagridSearch_MouseDoubleClick reads the row's ID from it, and both reload
                // paths use it to find the previously chosen row again.
                stringIDColumn = CommonFunctions.stringSort;

                lblSearchTitle.Content = stringTitle;

                objInventoryFeatures = new InventoryFeatures();

                // Registers this grid and this window as the current ones, so the shared toolbar
                // and selection helpers act on them. ExportExcell later reads this window's Tag
                // through objPageCurrent.
                CommonFunctions.objDataGridCurrent = listviewSearch;

                CommonFunctions.objPageCurrent = this;

                CommonFunctions.CtrlsEnabled(5);

                CommonFunctions.boolSearch = true;

                // Only when the settings copy holds a table, the first row of the shared
                // "<component>Search" table with a non-empty tag2 supplies a standing filter.
                // LoadDataSet ANDs that filter into every query; the two-space default means no
                // filter.
                if (objDatasetSettings != null && objDatasetSettings.Tables.Count > 0)
                {
                    DataRow[] objRows = CommonFunctions.objDatasetUserSettings.Tables[stringComponentName + "Search"].Select("tag2 <> ''");
                    if (objRows.Length > 0)
                    {
                        stringFilterCondition = objRows[0]["tag2"].ToString();
                    }
                }

                // This is the first query. boolLoad is still false here, so an empty result shows
                // no "no records" message.
                LoadDataSet();

                if (objDataTable != null)
                {
                    // Columns built from settings in the constructor take precedence. Only when
                    // none exist are columns built from the schema of the returned table, whose
                    // captions LoadDataSet has just localized.
                    if (listviewSearch.Columns.Count == 0)
                    {
                        AddGridviewColumn(objDataTable);
                    }
                    // Runs after the columns exist, so their LS_ headers can be localized. It also
                    // sets the window title and applies the toolbar access policy.
                    LoadLocalization();
                    clsSecurity.DisableComponent(CommonFunctions.objDatasetSAP);

                    // Binds the default view of the result table. Selecting index 0 then picks the
                    // first row when there is one, and ScrollIntoView is skipped for an empty
                    // result.
                    listviewSearch.ItemsSource = CollectionViewSource.GetDefaultView(objDataTable);

                    listviewSearch.SelectedIndex = 0;

                    if (listviewSearch.SelectedItem != null)
                    {
                        listviewSearch.ScrollIntoView(listviewSearch.SelectedItem);
                    }
                }


                cmbbxColumnName.Focus();

                // From here on, LoadDataSet may show the "no records" message, and
                // Window_IsVisibleChanged reloads the data each time the hidden window is shown
                // again.
                boolLoad = true;

                #region Change Colour for component search
                // The component prefix picks the service button passed to ChangeStyle. Names with
                // none of these six prefixes leave the buttons as they are.
                if (stringComponentName != null)
                {
                    if (stringComponentName.StartsWith("FAD"))
                    {
                        ChangeStyle(btnServiceAdmin);
                    }
                    else if (stringComponentName.StartsWith("FAP"))
                    {
                        ChangeStyle(btnServiceAP);
                    }
                    else if (stringComponentName.StartsWith("FCL"))
                    {
                        ChangeStyle(btnServiceCollaboration);
                    }
                    else if (stringComponentName.StartsWith("FAR"))
                    {
                        ChangeStyle(btnServiceAR);
                    }
                    else if (stringComponentName.StartsWith("FAS"))
                    {
                        ChangeStyle(btnServiceAccountSetup);
                    }
                    else if (stringComponentName.StartsWith("FGL"))
                    {
                        ChangeStyle(btnServiceGL);
                    }
                }
                #endregion

                #region Navigat back to Enquiry

                // Enquiry components change three things. Window_Closing really closes the window
                // instead of hiding it, a double-click navigates to a related component instead of
                // returning a row, and LoadLocalization puts the component name into the title.
                if (stringComponentName.StartsWith("FGL0401") || stringComponentName.StartsWith("FAD0801") || stringComponentName.StartsWith("FAD4001") || stringComponentName.StartsWith("FAP0301") || stringComponentName.StartsWith("FAR0501"))
                {
                    boolEnquiry = true;
                    this.BringIntoView();
                    this.Focus();
                }
                #endregion

                // The Tag carries the component name. ExportExcell reads it through
                // CommonFunctions.objPageCurrent, which was set to this window above.
                this.Tag = stringComponentName;

            }
            catch (ArgumentNullException objArgumentNullException)
            {
                CommonFunctions.ShowException(objArgumentNullException);
                objArgumentNullException = null;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                // Runs even after a failure: this window takes the owner's place in the taskbar
                // and the owner is hidden. Window_Closing reverses both steps. The window must
                // have an Owner before it is shown, or these lines throw outside the try block.
                this.ShowInTaskbar = true;
                this.Owner.ShowInTaskbar=false;
                this.Owner.Hide();
            }
        }

        // Used to execute when the controls are unloaded
        private void Search1_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Drops references to the service object, the results and the cached reflection
                // data. objDatasetSettings and the row controls in the panels are kept.
                objInventoryFeatures = null;
                objToSearch = null;
                objResult = null;
                objComboBoxItem = null;
                stringDataType = null;
                objType = null;
                objMethodInfo = null;
                objDataSet = null;
                objDataTable = null;
                stringComponentName = null;
                stringTitle = null;

                stringParentID = null;
                stringGrandParentID = null;

                boolEnquiry = false;
                // Clears the shared navigation flag that BtnServices_Click sets.
                CommonFunctions.boolNavigation = false;

                // Restores the two-space sentinel that both LoadDataSet overloads read as "no
                // saved filter".
                stringFilterCondition = "  ";
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        // Used to execute when the mouse enters the window
        private void Page_MouseEnter(object sender, MouseEventArgs e)
        {
            // Stays true until the first saved search row has been placed into the fixed left row.
            // Each later saved row is created through BtnAdd_Click.
            bool boolControlCreation = true;
            try
            {
                CommonFunctions.CtrlsEnabled(21);
                // Fills the condition and column lists of both fixed rows, but only once a result
                // table exists. The handler removes itself at the end, so this normally runs once.
                // BtnSearch_Click and SearchLoadData also call it directly when the first column
                // box is empty.
                if (objDataTable != null)
                {
                    LoadContent(new ComboBox[] { cmbbxCondition, cmbbxCondition1 }, new ComboBox[] { cmbbxColumnName, cmbbxColumnName1 });
                }

                if (objDatasetSettings != null && objDatasetSettings.Tables.Count > 0)
                {
                    // Saved rows are restored in DynamicSearchPosition order ("S001", "S002",
                    // ...), and rows with an empty position are not part of the saved search. If
                    // the settings table has no rows, CopyToDataTable throws
                    // InvalidOperationException; the handler below reports it and the rest of this
                    // method is skipped.
                    foreach (DataRow objDataRow in objDatasetSettings.Tables[stringtableName + "Search"].Select("", "DynamicSearchPosition ASC").CopyToDataTable().Rows)
                    {
                        if (objDataRow["DynamicSearchPosition"].ToString() != "")
                        {
                            if (boolControlCreation == true)
                            {
                                // The display text is tried first. If that leaves the selection
                                // box empty, the item whose Name (the column's SortMemberPath)
                                // equals the saved ColumnName is selected instead.
                                cmbbxColumnName.Text = objDataRow["DisplayName"].ToString();
                                if (objDataRow["tag3"].ToString() != "" && objDataRow["tag3"].ToString().Trim().Length > 0)
                                {
                                    // tag3 holds the saved condition. When it is blank, or is not
                                    // one of the listed items, SelectedValue stays null and LIKE
                                    // is chosen.
                                    cmbbxCondition.SelectedValue = objDataRow["tag3"].ToString();
                                }
                                if (cmbbxCondition.SelectedValue == null)
                                {
                                    cmbbxCondition.SelectedValue = "LIKE";
                                }

                                // FieldSource holds the AND/OR that joined this row to the one
                                // before it, so for the first row it is normally empty. The value
                                // stays in stringLogicToselect for the next BtnAdd_Click call.
                                stringLogicToselect = objDataRow["FieldSource"].ToString();

                                if (cmbbxColumnName.SelectionBoxItem != null && cmbbxColumnName.SelectionBoxItem.ToString() == "")
                                {
                                    for (int i = 0; i < cmbbxColumnName.Items.Count; i++)
                                    {
                                        if (((ComboBoxItem)(cmbbxColumnName.Items[i])).Name == objDataRow["ColumnName"].ToString())
                                        {
                                            cmbbxColumnName.SelectedIndex = i;
                                            break;
                                        }
                                    }
                                }

                                boolControlCreation = false;
                            }
                            else
                            {
                                // These staging fields are how BtnAdd_Click learns how to preset
                                // the row it creates. They are not cleared afterwards, so rows the
                                // user adds later get the same presets.
                                stringNameToselect = objDataRow["DisplayName"].ToString();
                                stringColNameToselect = objDataRow["ColumnName"].ToString();
                                stringConditionToselect = objDataRow["tag3"].ToString();

                                stringLogicToselect = objDataRow["FieldSource"].ToString();

                                // Called with null arguments, and it only adds the row when
                                // ShortCutValidation passes.
                                BtnAdd_Click(null, null);
                            }
                        }
                    }
                }

                // Refreshes the "record/total" label for the first row selected during loading.
                DatagridSearch_SelectionChanged(null, null);

                // Unsubscribes itself so that later mouse entries do not refill the lists or
                // re-add saved rows.
                this.MouseEnter -= new MouseEventHandler(Page_MouseEnter);
            }
            catch (ArgumentNullException objArgumentNullException)
            {
                CommonFunctions.ShowException(objArgumentNullException);
                objArgumentNullException = null;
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

        // Used to execute when KeyDowns
        private void Page_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Every key press is forwarded to the shared shortcut handler, which receives the
                // event arguments unchanged.
                CommonFunctions.CheckShortcutKey(e);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        // Used to execute when KeyUps
        private void Page_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // A wait cursor is shown while the shortcut window may be opening, and the arrow
                // cursor is restored at the end.
                this.Cursor = System.Windows.Input.Cursors.Wait;

                // Opens the shortcut list when the configured shortcut key is released and
                // ShowSingleWindow returns false for "ShortCutKeys1". The new window receives this
                // window's command bindings.
                if (e.Key == CommonFunctions.objShortcutKey && !CommonFunctions.ShowSingleWindow("ShortCutKeys1"))
                {
                    ShortCutKeys objShortCutKeys;
                    objShortCutKeys = new ShortCutKeys();
                    objShortCutKeys._objCommandBindingCol = this.CommandBindings;
                    CommonFunctions.ShowWindow(objShortCutKeys);
                }

                this.Cursor = System.Windows.Input.Cursors.Arrow;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        // Used to execute when the window state changes
        private void Search_StateChanged(object sender, EventArgs e)
        {
            try
            {
                // Any return to the Normal state is turned straight back into Maximized.
                // Minimizing is left alone because only Normal is redirected.
                if (this.WindowState == WindowState.Normal)
                {
                    this.WindowState = WindowState.Maximized;
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }
        
        // Used to execute when the window visibility changes
        private void Window_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                // Acts only on a hidden-to-visible transition after the first load has finished.
                // boolLoad is false during the reload, so LoadDataSet suppresses the "no records"
                // message, and it is set again afterwards.
                if (!(bool)e.OldValue && (bool)e.NewValue && boolLoad == true)
                {
                    boolLoad = false;
                    // Another window may have taken over the shared current grid while this one
                    // was hidden, so the grid is registered again before reloading.
                    CommonFunctions.objDataGridCurrent = listviewSearch;
                    // Reloads with the current search rows and keeps the page and row remembered
                    // from the last double-click.
                    SearchLoadData();
                    boolLoad = true;
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Used to execute when the window is Closing
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            try
            {
                // Shows the owner window again and puts it back in the taskbar, reversing what
                // Search1_Loaded did.
                if (this != null && this.Owner != null)
                {
                    this.Owner.Show();
                    this.Owner.ShowInTaskbar = true;
                    // After a service-button navigation the owner window is closed too, unless it
                    // is the gateway window. The shared return page is then cleared, so the hiding
                    // branch below has nothing to re-show.
                    if (boolServiceClick && this.Owner != CommonFunctions.objWindowGateway)
                    {
                        this.Owner.Close();
                        CommonFunctions.objPageToreturn = null;
                    }
                }

                // A visible non-enquiry search is not destroyed: the close is cancelled and the
                // window is hidden. Its rows, settings and current page survive until it is shown
                // again, when Window_IsVisibleChanged reloads. Enquiry windows close normally.
                if (this.Visibility == System.Windows.Visibility.Visible && boolEnquiry == false)
                {
                    e.Cancel = true;
                    this.Visibility = System.Windows.Visibility.Hidden;

                    // Shows the page recorded as the return target and reruns the non-public
                    // Page_Loaded declared on that page's own type, passing two null arguments. If
                    // no such method exists, the page only becomes visible.
                    if (CommonFunctions.objPageToreturn != null)
                    {
                        CommonFunctions.objPageToreturn.Visibility = System.Windows.Visibility.Visible;
                        MethodInfo objMethodInfo = CommonFunctions.objPageToreturn.GetType().GetMethod("Page_Loaded", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);

                        if (objMethodInfo != null)
                        {
                            objMethodInfo.Invoke(CommonFunctions.objPageToreturn, new object[2]);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally 
            {
                // The shared control state is reset with code 10 whether the window closes or
                // hides, and even after an exception.
                CommonFunctions.CtrlsEnabled(10); 
            }
        }        
     
        /// <summary>
        /// Used to Execute when the toolbar button is clicked.
        /// </summary>
        private void ToolbarButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Every toolbar button shares this handler, and the clicked button is passed on as
                // the sender.
                CommonFunctions.CommonToolbar(sender, e);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        // Used to execute when Add button is clicked
        private void BtnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Controls for the new row are created on every call. The finally block only clears
            // these locals; any controls placed in the panels stay there.
            ComboBox objLogic = new ComboBox(), objColumnName = new ComboBox(), objCondition = new ComboBox();
            GsTextBox objValue = new GsTextBox();
            try
            {
                // Nothing is added while the focused value control fails validation.
                if (ShortCutValidation() == true)
                {
                    // The count goes up first because its parity places the row. A count of 1
                    // reveals the designer-built right row, even counts go to the left panels, and
                    // odd counts above 1 go to the right panels.
                    intAddedRowCount++;

                    // intGblCount counts the rows on screen and starts at 1, so at most ten rows
                    // exist, and never more rows than the column list has entries; four searchable
                    // columns allow four rows. When the limit is reached, the else branch takes
                    // back the increment.
                    if (intGblCount < 10 && intGblCount < cmbbxColumnName.Items.Count)
                    {
                        btnDelete.IsEnabled = true;

                        // Each row makes the window 21 pixels taller. BtnDelete_Click shrinks it
                        // by the same amount.
                        Height = Height + 21;

                        objLogic.Width = 48;
                        objLogic.Height = 21;
                        // The logic combo is named with the row count before the increment, and
                        // the other three controls with the count after it. The first Add
                        // therefore creates objLogic1 next to objColumnName2.
                        objLogic.Name = "objLogic" + intGblCount;
                        objLogic.Style = (Style)FindResource("GSComboBoxStyle");
                        // While the right row is hidden, the logic combo gets the fixed tab index
                        // 4. After that it takes the next index from intIndex, which starts at 8,
                        // followed by the column, condition and value controls.
                        if (grdNewStyleRight.Visibility != Visibility.Visible)
                        {
                            objLogic.TabIndex = 4;
                        }
                        else
                        {
                            objLogic.TabIndex = intIndex++;
                        }
                        objLogic.BorderBrush = System.Windows.Media.Brushes.Black;
                        objLogic.BorderThickness = new Thickness(0.75);
                        objLogic.Margin = new System.Windows.Thickness(1);
                        // The AND/OR joins this row to the previous one in the expression.
                        // Changing it fires CmbbxLogic_SelectionChanged, which marks the search as
                        // changed for UserSettings.
                        objLogic.Items.Add("AND");
                        objLogic.Items.Add("OR");
                        objLogic.AddHandler(System.Windows.Controls.Primitives.Selector.SelectionChangedEvent, new SelectionChangedEventHandler(CmbbxLogic_SelectionChanged));
                        // This initial OR is replaced further down, either by the staged logic or
                        // by index 0, which is AND.
                        objLogic.SelectedIndex = 1;

                        // From here intGblCount equals the total number of rows, and the remaining
                        // control names use that value.
                        intGblCount++;

                        objColumnName.Width = 128;
                        objColumnName.Height = 21;
                        objColumnName.Name = "objColumnName" + intGblCount;
                        objColumnName.Style = (Style)FindResource("GSComboBoxStyle");
                        objColumnName.TabIndex = intIndex++;
                        objColumnName.BorderBrush = System.Windows.Media.Brushes.Black;
                        objColumnName.BorderThickness = new Thickness(0.75);
                        objColumnName.Margin = new System.Windows.Thickness(1);
                        objColumnName.MaxDropDownHeight = 105;
                        objColumnName.DropDownClosed += new EventHandler(Combobox_DropDownClosed);
                        // Column changes go through CmbbxColumnName_SelectionChanged, which finds
                        // this combo's parent panel and swaps the value control to match the
                        // column's type.
                        objColumnName.SelectionChanged += new SelectionChangedEventHandler(CmbbxColumnName_SelectionChanged);

                        try
                        {
                            // The column list mirrors the grid columns that have a header, leaving
                            // out the attachment column. Each item's Name holds the SortMemberPath
                            // that the settings and expression code look up, and its Content holds
                            // the header the user sees.
                            foreach (DataGridColumn objDataGridColumn in listviewSearch.Columns)
                            {
                                if (objDataGridColumn.Header != null && objDataGridColumn.SortMemberPath != "DOCUMENT_ATTACHED")
                                {
                                    objComboBoxItem = new ComboBoxItem();
                                    objComboBoxItem.Name = objDataGridColumn.SortMemberPath;
                                    objComboBoxItem.Content = objDataGridColumn.Header;

                                    objColumnName.Items.Add(objComboBoxItem);
                                }
                            }
                        }
                        catch (Exception objException)
                        {
                            // If filling the list fails, the error is reported but the row is
                            // still built.
                            CommonFunctions.ShowException(objException);
                        }

                        objCondition.Width = 65;
                        objCondition.Height = 21;
                        objCondition.Name = "objCondition" + intGblCount;
                        // Added rows list "=" first and LIKE seventh, whereas the fixed rows
                        // filled by LoadContent start with LIKE. SetDataType inserts or removes
                        // the first item depending on whether the list holds seven or eight
                        // entries.
                        objCondition.Items.Add("=");
                        objCondition.Items.Add("<>");
                        objCondition.Items.Add(">");
                        objCondition.Items.Add("<");
                        objCondition.Items.Add(">=");
                        objCondition.Items.Add("<=");
                        objCondition.Items.Add("LIKE");
                        objCondition.Items.Add("is");
                        objCondition.MaxDropDownHeight = 105;
                        objCondition.SelectedIndex = 0;
                        objCondition.Style = (Style)FindResource("GSComboBoxStyle");
                        objCondition.TabIndex = intIndex++;
                        objCondition.BorderBrush = System.Windows.Media.Brushes.Black;
                        objCondition.BorderThickness = new Thickness(0.75);
                        objCondition.Margin = new System.Windows.Thickness(1);
                        objCondition.DropDownClosed += new EventHandler(Combobox_DropDownClosed);
                        objCondition.SelectionChanged += new SelectionChangedEventHandler(CmbbxCondition_SelectionChanged);

                        objValue.Width = 133;
                        objValue.Height = 21;
                        objValue.Name = "objValue" + intGblCount;
                        // The value box is limited to 128 characters and carries the same field
                        // name, "Value", as the value controls created by ReplaceValueControl and
                        // DynamicDatePicker.
                        objValue.MaxLength = 128;
                        objValue.Text = "";
                        objValue.Style = (Style)FindResource("GSTextBoxStyle");
                        objValue.TabIndex = intIndex++;
                        objValue.BorderBrush = System.Windows.Media.Brushes.Black;
                        objValue.BorderThickness = new Thickness(0.6);
                        objValue.GsFieldName = "Value";
                        objValue.AllowDrop = false;
                        objValue.Margin = new System.Windows.Thickness(1);
                        objValue.VerticalContentAlignment = System.Windows.VerticalAlignment.Center;
                        // GotFocus records the control for ShortCutValidation,
                        // PreviewLostKeyboardFocus validates it when focus leaves, and KeyDown
                        // starts the search when Enter is pressed.
                        objValue.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                        objValue.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                        objValue.KeyDown += new KeyEventHandler(Common_KeyDown);

                        // Even counts go to the left panels, and their logic combo goes into
                        // stackpanelAndOr1. A count of 2 puts the row at index 1 of the left
                        // panels, under the fixed first row.
                        if (intAddedRowCount % 2 == 0)
                        {
                            stackpanelAndOr1.Children.Add(objLogic);
                            stackpanelColumnName.Children.Add(objColumnName);
                            stackpanelValue.Children.Add(objValue);
                            stackpanelCondition.Children.Add(objCondition);
                        }
                        else if (intAddedRowCount == 1)
                        {
                            // A count of 1 reveals the right row that already exists in XAML, so
                            // only the logic combo is placed, into stackpanelAndOr. The column,
                            // condition and value controls built above go into no panel in this
                            // case.
                            stackpanelAndOr.Children.Add(objLogic);

                            grdNewStyleRight.Visibility = Visibility.Visible;
                            // Staged values from Page_MouseEnter preset the right row the same way
                            // the first saved row is restored: first by display text, then by
                            // matching the item Name against the saved column name.
                            if (stringNameToselect != null)
                            {
                                cmbbxColumnName1.Text = stringNameToselect;

                                if (cmbbxColumnName1.SelectionBoxItem != null && cmbbxColumnName1.SelectionBoxItem.ToString() == "")
                                {
                                    for (int i = 0; i < cmbbxColumnName1.Items.Count; i++)
                                    {
                                        if (((ComboBoxItem)(cmbbxColumnName1.Items[i])).Name == stringColNameToselect)
                                        {
                                            cmbbxColumnName1.SelectedIndex = i;
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                cmbbxColumnName1.SelectedIndex = 0;
                            }
                            // Called directly so the value control matches the selected column's
                            // type, even when setting the selection did not raise
                            // SelectionChanged.
                            CmbbxColumnName_SelectionChanged(cmbbxColumnName1, null);

                            if (stringConditionToselect != null && stringConditionToselect != "")
                            {
                                cmbbxCondition1.SelectedValue = stringConditionToselect;
                            }
                            else
                            {
                                cmbbxCondition1.SelectedIndex = 0;
                            }

                            // A date picker in the fixed right row is preset to today, using the
                            // shared date format.
                            if (stackpanelValue1.Children[0] is GsDatePicker)
                            {
                                DateTimeFormatInfo objDateTimeFormatInfo;
                                CommonFunctions.DateTimeFormatInformation(out objDateTimeFormatInfo);
                                (stackpanelValue1.Children[0] as GsDatePicker).Value = Convert.ToDateTime(DateTime.Today, objDateTimeFormatInfo);
                            }
                        }
                        else
                        {
                            // Odd counts above 1 go to the right panels at index count/2, so a
                            // count of 3 lands at index 1. Their logic combo goes into
                            // stackpanelAndOr.
                            stackpanelAndOr.Children.Add(objLogic);
                            stackpanelColumnName1.Children.Add(objColumnName);
                            stackpanelValue1.Children.Add(objValue);
                            stackpanelCondition1.Children.Add(objCondition);
                        }

                        //Set Column Name for newly generated combobox
                        if (stringNameToselect != null)
                        {
                            // When the count is 1, these presets touch controls that are in no
                            // panel, so only the right-row presets above take effect.
                            objColumnName.Text = stringNameToselect;
                            if (objColumnName.SelectionBoxItem != null && objColumnName.SelectionBoxItem.ToString() == "")
                            {
                                for (int i = 0; i < objColumnName.Items.Count; i++)
                                {
                                    if (((ComboBoxItem)(objColumnName.Items[i])).Name == stringColNameToselect)
                                    {
                                        objColumnName.SelectedIndex = i;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            objColumnName.SelectedIndex = 0;
                        }
                        objColumnName.Focus();


                        if (stringConditionToselect != null && stringConditionToselect != "")
                        {
                            objCondition.SelectedValue = stringConditionToselect;
                        }
                        else
                        {
                            objCondition.SelectedIndex = 0;
                        }

                        // The saved logic is used when one is staged, otherwise AND. These presets
                        // raise the selection handlers, so the change flag is set even while saved
                        // rows are being restored.
                        if (stringLogicToselect != null && stringLogicToselect != "")
                        {
                            objLogic.SelectedValue = stringLogicToselect;
                        }
                        else
                        {
                            objLogic.SelectedIndex = 0;
                        }
                        // After every second added row the grid moves down by one panel row, using
                        // top = 23 * count / 2 + 144. A count of 2 gives 167 and a count of 4
                        // gives 190. Odd counts leave the grid where it is, because the new row
                        // sits beside an existing one.
                        if (intAddedRowCount > 1 && intAddedRowCount % 2 == 0)
                        {
                            listviewSearch.Margin = new Thickness(24, (23) * intAddedRowCount / 2 + 144, 24, 35);
                        }
                        objColumnName.Focus();
                    }
                    else
                    {
                        // Shown when the row limit, or the number of searchable columns, has been
                        // reached.
                        CommonFunctions.ShowSystemMessage("SYS_MSG_00045", "Selection range reached the maximum level.");
                        intAddedRowCount--;
                    }
                }
            }
            catch (ResourceReferenceKeyNotFoundException objResourceReferenceKeyNotFoundException)
            {
                CommonFunctions.ShowException(objResourceReferenceKeyNotFoundException);
                objResourceReferenceKeyNotFoundException = null;
            }
            catch (ArgumentNullException objArgumentNullException)
            {
                CommonFunctions.ShowException(objArgumentNullException);
                objArgumentNullException = null;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                CommonFunctions.ShowException(objInvalidOperationException);
                objInvalidOperationException = null;
            }
            catch (InvalidCastException objInvalidCastException)
            {
                CommonFunctions.ShowException(objInvalidCastException);
                objInvalidCastException = null;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                objLogic = null;
                objColumnName = null;
                objCondition = null;
                objValue = null;
            }
        }
        
        // Used to execute when Delete button is clicked
        private void BtnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Nothing is removed while the focused value control fails validation.
                if (ShortCutValidation() == true)
                {
                    // A count of 0 means only the fixed left row is left, and that row is never
                    // deleted.
                    if (intAddedRowCount > 0)
                    {
                        if (intGblCount >= 0)
                        {
                            //Code to handle children in stack panel
                            if (intAddedRowCount % 2 == 0)
                            {
                                //Remove event Handler
                                ((ComboBox)stackpanelColumnName.Children[intAddedRowCount / 2]).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                                ((ComboBox)stackpanelColumnName.Children[intAddedRowCount / 2]).SelectionChanged -= new SelectionChangedEventHandler(CmbbxColumnName_SelectionChanged);
                                ((ComboBox)stackpanelCondition.Children[intAddedRowCount / 2]).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                                ((ComboBox)stackpanelCondition.Children[intAddedRowCount / 2]).SelectionChanged -= new SelectionChangedEventHandler(CmbbxCondition_SelectionChanged);

                                // When the count is even, the last added row sits in the left
                                // panels at index count/2; a count of 4 gives index 2. Handlers
                                // attached by BtnAdd_Click, ReplaceValueControl or
                                // DynamicDatePicker are detached first. A null/not-null combo in
                                // the value slot is removed without detaching anything.
                                if (stackpanelValue.Children[intAddedRowCount / 2] is TextBox)
                                {
                                    ((TextBox)stackpanelValue.Children[intAddedRowCount / 2]).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                                    ((TextBox)stackpanelValue.Children[intAddedRowCount / 2]).PreviewLostKeyboardFocus -= new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                                    ((TextBox)stackpanelValue.Children[intAddedRowCount / 2]).KeyDown -= new KeyEventHandler(Common_KeyDown);
                                }
                                else if (stackpanelValue.Children[intAddedRowCount / 2] is GsDatePicker)
                                {
                                    ((GsDatePicker)stackpanelValue.Children[intAddedRowCount / 2]).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                                }

                                // Removing the same index from all three panels keeps columns,
                                // conditions and values aligned by position.
                                // CreateAdvSearchExpression and the SelectionChanged handlers rely
                                // on that alignment.
                                stackpanelColumnName.Children.RemoveAt(intAddedRowCount / 2);
                                stackpanelCondition.Children.RemoveAt(intAddedRowCount / 2);
                                stackpanelValue.Children.RemoveAt(intAddedRowCount / 2);

                                // This row's logic combo sits in stackpanelAndOr1 at (count - 1) /
                                // 2; a count of 4 gives index 1. It is kept when the count equals
                                // the number of columns in the result table.
                                if (intAddedRowCount != objDataTable.Columns.Count)
                                {
                                    stackpanelAndOr1.Children.RemoveAt((intAddedRowCount - 1) / 2);
                                }
                            }
                            else if (intAddedRowCount == 1)
                            {
                                // When the count is 1, the designer-built right row is hidden
                                // rather than removed. Its logic combo is removed and its value
                                // emptied, but its column and condition keep their selection.
                                // CreateAdvSearchExpression ignores the row while it is hidden and
                                // the left side holds one row.
                                grdNewStyleRight.Visibility = System.Windows.Visibility.Hidden;
                                stackpanelAndOr.Children.RemoveAt((intAddedRowCount - 1) / 2);

                                if (stackpanelValue1.Children.Count > 0)
                                {
                                    if (stackpanelValue1.Children[0] is GsTextBox)
                                    {
                                        (stackpanelValue1.Children[0] as GsTextBox).Text = "";
                                    }
                                    else if (stackpanelValue1.Children[0] is GsDatePicker)
                                    {
                                        (stackpanelValue1.Children[0] as GsDatePicker).Value = DateTime.Now;
                                        (stackpanelValue1.Children[0] as GsDatePicker).Value = null;
                                    }
                                }
                            }
                            else
                            {
                                //Remove event Handler
                                ((ComboBox)stackpanelColumnName1.Children[intAddedRowCount / 2]).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                                ((ComboBox)stackpanelColumnName1.Children[intAddedRowCount / 2]).SelectionChanged -= new SelectionChangedEventHandler(CmbbxColumnName_SelectionChanged);
                                ((ComboBox)stackpanelCondition1.Children[intAddedRowCount / 2]).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                                ((ComboBox)stackpanelCondition1.Children[intAddedRowCount / 2]).SelectionChanged -= new SelectionChangedEventHandler(CmbbxCondition_SelectionChanged);

                                // When the count is odd and above 1, the row sits in the right
                                // panels at index count/2; a count of 3 gives index 1. Its logic
                                // combo is in stackpanelAndOr at (count - 1) / 2, which is also 1.
                                if (stackpanelValue1.Children[intAddedRowCount / 2] is TextBox)
                                {
                                    ((TextBox)stackpanelValue1.Children[intAddedRowCount / 2]).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                                    ((TextBox)stackpanelValue1.Children[intAddedRowCount / 2]).PreviewLostKeyboardFocus -= new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                                    ((TextBox)stackpanelValue1.Children[intAddedRowCount / 2]).KeyDown -= new KeyEventHandler(Common_KeyDown);
                                }
                                else if (stackpanelValue1.Children[intAddedRowCount / 2] is GsDatePicker)
                                {
                                    ((GsDatePicker)stackpanelValue1.Children[intAddedRowCount / 2]).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                                }

                                stackpanelColumnName1.Children.RemoveAt(intAddedRowCount / 2);
                                stackpanelCondition1.Children.RemoveAt(intAddedRowCount / 2);
                                stackpanelValue1.Children.RemoveAt(intAddedRowCount / 2);

                                if (intAddedRowCount != objDataTable.Columns.Count)
                                {
                                    stackpanelAndOr.Children.RemoveAt((intAddedRowCount - 1) / 2);
                                }
                            }
                        }
                        else if (intGblCount > 10)
                        {
                            //Remove event Handler
                            ((ComboBox)stackpanelColumnName.Children[10]).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                            ((ComboBox)stackpanelColumnName.Children[10]).SelectionChanged -= new SelectionChangedEventHandler(CmbbxColumnName_SelectionChanged);
                            ((ComboBox)stackpanelCondition.Children[10]).DropDownClosed -= new EventHandler(Combobox_DropDownClosed);
                            ((ComboBox)stackpanelCondition.Children[10]).SelectionChanged -= new SelectionChangedEventHandler(CmbbxCondition_SelectionChanged);

                            if (stackpanelValue.Children[intAddedRowCount / 2] is TextBox)
                            {
                                ((TextBox)stackpanelValue.Children[intAddedRowCount / 2]).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                                ((TextBox)stackpanelValue.Children[intAddedRowCount / 2]).PreviewLostKeyboardFocus -= new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                                ((TextBox)stackpanelValue.Children[intAddedRowCount / 2]).KeyDown -= new KeyEventHandler(Common_KeyDown);
                            }
                            else if (stackpanelValue.Children[intAddedRowCount / 2] is GsDatePicker)
                            {
                                ((GsDatePicker)stackpanelValue.Children[intAddedRowCount / 2]).GotFocus -= new RoutedEventHandler(TxtValue_GotFocus);
                            }

                            stackpanelAndOr.Children.RemoveAt(10);
                            stackpanelColumnName.Children.RemoveAt(10);
                            stackpanelCondition.Children.RemoveAt(10);
                            stackpanelValue.Children.RemoveAt(10);
                        }

                        // Undoes the bookkeeping that BtnAdd_Click did for the row: the row count,
                        // the window height and the tab counter go back down.
                        intGblCount--;

                        //Decrement height and index
                        Height = Height - 21;
                        // Each added row took four tab indices (logic, column, condition and
                        // value), so four are handed back.
                        intIndex = intIndex - 4;
                        intAddedRowCount--;

                        if (intAddedRowCount == 0)
                        {
                            btnDelete.IsEnabled = false;
                        }

                        // The grid margin is recomputed for odd counts. A count of 1 gives 23 * 2
                        // / 2 + 129 = 152, and a count of 3 gives 23 * 4 / 2 + 121 = 167, the same
                        // top used after the second row was added.
                        if (intAddedRowCount > 0 && intAddedRowCount % 2 != 0)
                        {
                            if (intAddedRowCount == 1)
                            {
                                listviewSearch.Margin = new Thickness(24, (23) * (intAddedRowCount + 1) / 2 + 129, 24, 35);
                            }
                            else
                            {
                                listviewSearch.Margin = new Thickness(24, (23) * (intAddedRowCount + 1) / 2 + 121, 24, 35);
                            }
                        }

                        // Focus moves to the last value control on the side that now holds the
                        // final row: the left side when the remaining count is even.
                        if (intAddedRowCount % 2 == 0)
                        {
                            stackpanelValue.Children[stackpanelValue.Children.Count - 1].Focus();
                        }
                        else
                        {
                            stackpanelValue1.Children[stackpanelValue1.Children.Count - 1].Focus();
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }
        
        // Used to execute when Clear button is clicked
        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            TextBox objTxtBox = null;
            GsDatePicker objGsDatePicker;
            try
            {
                // Only text boxes and date pickers are emptied. Column, condition and logic
                // choices and null/not-null combos keep their selections, and no rows are removed.
                foreach (FrameworkElement objFrameworkElement in stackpanelValue.Children)
                {
                    if (objFrameworkElement is TextBox)
                    {
                        objTxtBox = objFrameworkElement as TextBox;
                        objTxtBox.Text = "";
                    }
                    else if (objFrameworkElement is GsDatePicker)
                    {
                        objGsDatePicker = objFrameworkElement as GsDatePicker;
                        // The picker is given a date and then null, so it ends empty whatever it
                        // held before.
                        objGsDatePicker.Value = DateTime.Now;
                        objGsDatePicker.Value = null;
                    }
                }

                foreach (FrameworkElement objFrameworkElement in stackpanelValue1.Children)
                {
                    if (objFrameworkElement is TextBox)
                    {
                        objTxtBox = objFrameworkElement as TextBox;
                        objTxtBox.Text = "";
                    }
                    else if (objFrameworkElement is GsDatePicker)
                    {
                        objGsDatePicker = objFrameworkElement as GsDatePicker;
                        objGsDatePicker.Value = DateTime.Now;
                        objGsDatePicker.Value = null;
                    }                    
                }

                txtValue.Focus();
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                objTxtBox = null;
                objGsDatePicker = null;
            }
        }

        // Used to execute when Search button is clicked
        private void BtnSearch_Click(object sender, RoutedEventArgs e)
        {
            int intValidation = 0;
            try
            {
                // A blank first column box means the setup in Page_MouseEnter has not run yet, so
                // it is run now before the expression is built.
                if (cmbbxColumnName.Text.Trim() == "")
                {
                    Page_MouseEnter(null, null);
                }
                if (ShortCutValidation() == true)
                {
                    this.Cursor = System.Windows.Input.Cursors.Wait;

                    // Rebuilds the expression from every row into
                    // CommonFunctions.stringSrchExpression, where LoadDataSet reads it.
                    CreateAdvSearchExpression();

                    if (intValidation == 0)
                    {
                        // Resets the remembered page, so a new search always starts at the first
                        // page.
                        CommonFunctions.intSrchPageNo = 0;
                        // This overload passes the sort column only for GCSS searches, so a new
                        // search comes back in the service's default order.
                        LoadDataSet();

                        if (objDataTable != null)
                        {
                            // Clears any client-side sort, so the view shows rows in the order the
                            // service returned them.
                            listviewSearch.Items.SortDescriptions.Clear();

                            listviewSearch.ItemsSource = CollectionViewSource.GetDefaultView(objDataTable);

                            listviewSearch.SelectedIndex = 0;

                            if (listviewSearch.SelectedItem != null)
                            {
                                listviewSearch.ScrollIntoView(listviewSearch.SelectedItem);
                            }
                        }

                        listviewSearch.SelectedIndex = 0;

                        if (listviewSearch.SelectedItem != null)
                        {
                            listviewSearch.ScrollIntoView(listviewSearch.SelectedItem);
                        }
                        // Focus returns to the first left value control, and the fixed value box's
                        // text is selected for the next entry.
                        stackpanelValue.Children[0].Focus();
                        txtValue.SelectAll();
                    }
                    this.Cursor = System.Windows.Input.Cursors.Arrow;
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        // Used to execute when Service link is clicked
        private void BtnServices_Click(object sender, RoutedEventArgs e)
        {
            MethodInfo objMethodInfo;
            try
            {
                // This flag makes Window_Closing close the owner window as well.
                boolServiceClick = true;

                // NavigateToModule is looked up as a public instance method declared on the
                // navigation object's own type. It is called with the button's name and this
                // window; if the method is not found, nothing happens.
                objMethodInfo = objNavigationService.GetType().GetMethod("NavigateToModule", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);

                if (objMethodInfo != null)
                {
                    objMethodInfo.Invoke(objNavigationService, new object[] { (((Button)sender).Name).ToString(), this });
                }

                // Shared flag that Search1_Unloaded clears again.
                CommonFunctions.boolNavigation = true;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                // The navigation object is released after this call, so the window no longer holds
                // a navigation object for later calls.
                objNavigationService = null;
                objMethodInfo = null;
            }
        }

        // Used to execute when btnNext button is clicked
        private void BtnNext_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Next moves forward only while records lie beyond the current end. With 50 rows
                // per page and 120 records, the range goes 1–50, then 51–100, then 101–150, and
                // stops there because 120 is not above 150.
                if (intTotalRecord > intRecordTo)
                {
                    intRecordFrom += intMaxRow;
                    intRecordTo += intMaxRow;
                    LoadDataSet(intRecordFrom, intRecordTo);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        // Used to execute when btnPrevious button is clicked
        private void BtnPrevious_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Previous steps back one page size while the window is not on the first page.
                if (intRecordFrom > 1)
                {
                    intRecordFrom -= intMaxRow;
                    intRecordTo -= intMaxRow;
                    LoadDataSet(intRecordFrom, intRecordTo);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        // Used to execute when btnFirst button is clicked
        private void BtnFirst_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Jumps back to the first range without checking the current position.
                intRecordFrom = 1;
                intRecordTo = intMaxRow;
                LoadDataSet(intRecordFrom, intRecordTo);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        // Used to execute when btnLast button is clicked
        private void BtnLast_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The last range is computed from the total. With 120 records and 50 per page, the
                // remainder is 20, giving 101–150. With 100 records the remainder is 0, giving
                // 51–100.
                if (intTotalRecord % intMaxRow == 0)
                {
                    intRecordFrom = ((intTotalRecord / intMaxRow) * intMaxRow) - (intMaxRow - 1);
                    intRecordTo = (intTotalRecord / intMaxRow) * intMaxRow;
                }
                else
                {
                    intRecordFrom = ((intTotalRecord / intMaxRow) * intMaxRow) + 1;
                    intRecordTo = ((intTotalRecord / intMaxRow) + 1) * intMaxRow;
                }

                // Unlike the no-argument overload, this one also passes the current sort column.
                LoadDataSet(intRecordFrom, intRecordTo);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        // For Validation Manager
        private void TxtValue_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            clsValidationManager objValidationManager;
            Button objClearButton = null;
            try
            {
                // A value of exactly "*" skips validation.
                if (sender is GsTextBox && ((GsTextBox)sender).Text.Trim() != "*" || (sender is GsDatePicker && ((GsDatePicker)sender).EditableTextBoxSite.Text.Trim() != "*"))
                {
                    objValidationManager = new clsValidationManager();

                    // When focus is moving to the Clear button, validation is skipped so an
                    // invalid value can still be cleared. A date picker is emptied straight away
                    // in that case.
                    if (e != null && e.NewFocus is Button)
                    {
                        objClearButton = e.NewFocus as Button;
                    }

                    if (objClearButton == null || objClearButton.Name != "btnClear")
                    {
                        // On failure, Handled cancels the focus change, so focus stays on the
                        // invalid control. boolValidation becomes false, which blocks the
                        // Enter-key search in Common_KeyDown.
                        if (!objValidationManager.Validator(sender))
                        {
                            boolValidation = false;
                            e.Handled = true;
                        }
                        else
                        {
                            boolValidation = true;
                        }
                    }
                    else
                    {
                        if (sender is GsDatePicker)
                        {
                            (sender as GsDatePicker).Value = DateTime.Now;
                            (sender as GsDatePicker).Value = null;
                        }
                    }
                }

                // Once focus really leaves, tracking is dropped. ShortCutValidation then stops
                // validating this control, and grid double-clicks may return rows again.
                if (!e.Handled)
                {
                    objTextBox = null;
                    objDatePicker = null;
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                objValidationManager = null;
                objClearButton = null;
            }
        }

        // To Handle the GotFovus Event
        private void TxtValue_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Records the focused value control, so ShortCutValidation can validate it and
                // double-clicks are blocked until it validates on exit.
                if (sender is GsTextBox)
                {
                    objTextBox = sender as GsTextBox;
                }
                else if (sender is GsDatePicker)
                {
                    objDatePicker = sender as GsDatePicker;
                }

                // Selects the text of the fixed first value box, whichever value control received
                // focus.
                txtValue.SelectAll();
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        // For the page number KeyDown event
        private void TxtPageNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Return)
                {
                    int intPageNo;

                    if (int.TryParse(txtPageNo.Text.Trim(), out intPageNo))
                    {
                        // Accepts page numbers from 1 to total / perPage + 1. With 120 records and
                        // 50 per page that is 1 to 3, and page 3 loads records 101 to 150.
                        if (intPageNo >= 1 && intPageNo <= ((intTotalRecord / intMaxRow) + 1))
                        {
                            intRecordFrom = ((intPageNo - 1) * intMaxRow) + 1;
                            intRecordTo = intRecordFrom + (intMaxRow - 1);
                            LoadDataSet(intRecordFrom, intRecordTo);
                        }
                        else
                        {
                            // Shown for a whole number outside the allowed page range.
                            MessageBox.Show("Invalid Window number");
                        }
                    }
                    else
                    {
                        // Shown when the typed text is not a whole number.
                        MessageBox.Show("Invalid Integer format");
                    }


                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        // For DropDownClosed Event
        private void Combobox_DropDownClosed(object sender, EventArgs e)
        {
            // Closing a drop-down moves focus to the next control in tab order, so a pick from the
            // list advances the entry.
            try
            {
                ((ComboBox)sender).MoveFocus(new TraversalRequest(System.Windows.Input.FocusNavigationDirection.Next));
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        // For SelectionChanged event
        private void CmbbxColumnName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // The same handler serves both sides: the parent panel tells which set of panels
                // the row belongs to. Combos outside these two panels are ignored.
                if (((ComboBox)sender).Parent == stackpanelColumnName)
                {
                    SetDataType(sender, stackpanelColumnName, stackpanelValue, stackpanelCondition);
                }
                else if (((ComboBox)sender).Parent == stackpanelColumnName1)
                {
                    SetDataType(sender, stackpanelColumnName1, stackpanelValue1, stackpanelCondition1);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        // For SelectionChanged event
        private void CmbbxCondition_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // A null selection, as happens when SetDataType removes the selected first item,
                // skips the control swap but still marks the search as changed.
                if (((ComboBox)sender).SelectedItem != null)
                {
                    if (((ComboBox)sender).Parent == stackpanelCondition)
                    {
                        ReplaceValueControl(sender, stackpanelColumnName, stackpanelCondition, stackpanelValue);
                    }
                    else
                    {
                        ReplaceValueControl(sender, stackpanelColumnName1, stackpanelCondition1, stackpanelValue1);
                    }
                }
                // Read by UserSettings to decide whether the saved search rows need rewriting.
                boolcmmbxCondiChange = true;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        private void CmbbxLogic_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Only marks the search as changed for UserSettings; the logic text itself is read
                // when the expression is built.
                boolcmmbxCondiChange = true;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        // When mouse enter to ComboBox
        private void cmbbx_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hovering over the null/not-null combo that ReplaceValueControl creates opens its
            // list, and leaving it closes the list again.
            if (e != null && e.OriginalSource is ComboBox)
            {
                (e.OriginalSource as ComboBox).IsDropDownOpen = true;
            }

        }

        // When mouse leave from ComboBox
        private void cmbbx_MouseLeave(object sender, MouseEventArgs e)
        {
            if (e != null && e.OriginalSource is ComboBox)
            {
                if ((e.OriginalSource as ComboBox).IsDropDownOpen)
                {

                    (e.OriginalSource as ComboBox).IsDropDownOpen = false;
                }


            }
        }

        // For MouseDoubleClick event
        private void DatagridSearch_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                CommonFunctions.CtrlsEnabled(10);

                DataRow objDataRowNav = null;
                String stringModule = null;

                // For regular components, a row is returned only when no value control is being
                // tracked and a row is selected. A control is tracked from the moment it gains
                // focus until it validates on exit. The enquiry prefixes are excluded from this
                // branch.
                if (objTextBox == null && objDatePicker == null && listviewSearch.SelectedItem != null && !stringComponentName.StartsWith("FGL0401") && !stringComponentName.StartsWith("FAD4001") && !stringComponentName.StartsWith("FAD0801") && !stringComponentName.StartsWith("FAP0301") && !stringComponentName.StartsWith("FAR0501"))
                {
                    // The click counts when it lands on a cell's text view, or when
                    // CheckDoubleClick accepts the event.
                    if (e.OriginalSource.GetType().FullName == "System.Windows.Controls.TextBoxView" || CommonFunctions.CheckDoubleClick(e))
                    {
                        // Hands the row back through shared fields: the ID from stringIDColumn,
                        // the row itself, its index, and the page number from the "current/total"
                        // text, so "3/5" gives 3. The no-argument LoadDataSet and SearchLoadData
                        // use the page and row to reopen at the same place.
                        CommonFunctions.stringID = ((DataRowView)listviewSearch.SelectedItem).Row[stringIDColumn].ToString();
                        CommonFunctions.objDataRowSearch = ((DataRowView)listviewSearch.SelectedItem).Row;
                        CommonFunctions.stringSrchItemID = CommonFunctions.stringID;
                        CommonFunctions.objDataRowSrchItem = ((DataRowView)listviewSearch.SelectedItem).Row;
                        CommonFunctions.intSrchItemIdex = listviewSearch.SelectedIndex;
                        CommonFunctions.intSrchPageNo = Convert.ToInt16(txtPageNo.Text.Split('/')[0]);

                        // For a regular search this close ends up in Window_Closing, which hides
                        // the window.
                        this.Close();

                    }
                }
                else
                {
                    // In this branch only FAP0301 and FAR0501 navigate. Other enquiry components,
                    // and regular components while a value control is tracked, do nothing.
                    if (listviewSearch.SelectedItem is DataRowView)
                    {
                        if (stringComponentName.StartsWith("FAP0301") || stringComponentName.StartsWith("FAR0501"))
                        {
                            objDataRowNav = (listviewSearch.SelectedItem as DataRowView).Row;

                            if (stringComponentName.StartsWith("FAR0501"))
                            {
                                // The receipt ID comes from ARR_ID, and a REFERENCE_4 of
                                // "ADJUSTMENT" chooses the adjustment receipt component.
                                CommonFunctions.stringID = objDataRowNav["ARR_ID"].ToString();
                                if (objDataRowNav["REFERENCE_4"].ToString() == "ADJUSTMENT" && stringComponentName.StartsWith("FAR0501"))
                                {
                                    stringModule = "ARRECEIPTADJ";
                                }
                                else
                                {
                                    stringModule = "ARRECEIPT";
                                }
                            }

                            else if (stringComponentName.StartsWith("FAP0301"))
                            {
                                // The payment ID comes from APP_ID, and a REFERENCE_4 of
                                // "ADJUSTMENT" chooses the adjustment payment component.
                                CommonFunctions.stringID = objDataRowNav["APP_ID"].ToString();
                                if (objDataRowNav["REFERENCE_4"].ToString() == "ADJUSTMENT" && stringComponentName.StartsWith("FAP0301"))
                                {
                                    stringModule = "APPAYMENTADJ";

                                }
                                else
                                {
                                    stringModule = "APPAYMENT";
                                }
                            }

                            // The shared tracking flag is set before navigating.
                            CommonFunctions.boolTracking = true;

                            // Maps the module name to the button name passed to FormNavigations.
                            // ComponentNavigation then closes this window.
                            switch (stringModule)
                            {
                                case "ARRECEIPT":
                                    ComponentNavigation("btnComponentARReceipt");
                                    break;

                                case "APPAYMENT":
                                    ComponentNavigation("btnComponentAPPayments");
                                    break;

                                case "ARRECEIPTADJ":
                                    ComponentNavigation("btnComponentARReceiptAdjustment");
                                    break;

                                case "APPAYMENTADJ":
                                    ComponentNavigation("btnComponentAPPaymentsAdjustment");
                                    break;

                                case "ARINVOICE":
                                    ComponentNavigation("btnComponentARInvoiceApproval");
                                    break;

                                case "ARCREDITNOTE":
                                    ComponentNavigation("btnComponentARCreditNoteApproval");
                                    break;

                                case "APINVOICE":
                                    ComponentNavigation("btnComponentAPInvoice");
                                    break;

                                case "APCREDITNOTE":
                                    ComponentNavigation("btnComponentAPCreditNote");
                                    break;

                            }
                        }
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
        }

        // For GotFocus event
        private void ListviewSearch_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Puts the current cell into edit mode, so the CellEditingTemplate built by
                // CreateSearchCellEditingTemplate is shown.
                listviewSearch.BeginEdit();
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        // For SelectionChanged event
        private void DatagridSearch_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // The label shows the absolute record number over the total. It is blank when the
                // grid is empty or the total is 0.
                lblRecords.Content = "";

                if (listviewSearch.Items.Count > 0)
                {

                    CommonFunctions.DataGrid_SelectionChanged();
                    if (intTotalRecord > 0)
                    {
                        // Selected index plus the first record of the page: index 4 on the page
                        // starting at 51 gives "55/120".
                        lblRecords.Content = (listviewSearch.SelectedIndex + intRecordFrom) + "/" + intTotalRecord;
                    }
                }
                else
                {
                    lblRecords.Content = "";
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        // For GridViewColumnHeader Clicked Event
        private void GridViewColumnHeaderClickedHandler(object sender, RoutedEventArgs e)
        {
            try
            {
                // Header clicks are handed to InventoryFeatures.SortByHeader; the sender must be
                // the DataGrid, or the cast throws and is reported.
                objInventoryFeatures.SortByHeader((DataGrid)sender, sender, e);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        // For PreviewKeyDown Event
        private void DatagridSearch_PreviewKeyDown(object sender, KeyEventArgs e)
        {


        }

        // For PreviewMouseDoubleClick event
        private void DataGrid_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // A double-click whose source is a Border is marked handled.
                if (e.OriginalSource is Border)
                {
                    e.Handled = true;
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        // For Sorting event - the search is reloaded in the requested order
        private void DataGrid_Sorting(object sender, DataGridSortingEventArgs e)
        {
            try
            {
                // Marking the event handled stops the grid from sorting the loaded page itself.
                // The order is instead sent to the service through stringOrderBy, and the current
                // page is reloaded.
                e.Handled = true;

                // On the first click, or on a different column, the new column is sorted ascending
                // and remembered in stringOrderByColumn. The || short-circuits, so Replace is
                // never reached while stringOrderByColumn is still empty.
                if (stringOrderByColumn == "" || stringOrderByColumn != stringOrderBy.Replace(" desc", ""))
                {
                    // A non-empty tag1 in the clicked column's settings row replaces the column
                    // name as the sort expression. CreateAdvSearchExpression uses the same tag1
                    // override.
                    foreach (DataRow objDataRow in objDatasetSettings.Tables[stringtableName + "Search"].Select("").CopyToDataTable().Rows)
                    {
                        if (objDataRow["ColumnName"].ToString() == e.Column.SortMemberPath.ToString())
                        {
                            if (objDataRow["tag1"].ToString() != "")
                            {
                                stringOrderByColumn = stringOrderBy = objDataRow["tag1"].ToString();
                            }
                            else
                            {
                                stringOrderByColumn = stringOrderBy = e.Column.SortMemberPath.ToString();
                            }
                            break;
                        }
                    }
                }
                else if (stringOrderBy == null || stringOrderBy.EndsWith("desc"))
                {
                    // On the same column, a descending sort switches back to ascending.
                    foreach (DataRow objDataRow in objDatasetSettings.Tables[stringtableName + "Search"].Select("").CopyToDataTable().Rows)
                    {
                        if (objDataRow["ColumnName"].ToString() == e.Column.SortMemberPath.ToString())
                        {
                            if (objDataRow["tag1"].ToString() != "")
                            {
                                stringOrderBy = objDataRow["tag1"].ToString();
                            }
                            else
                            {
                                stringOrderBy = e.Column.SortMemberPath.ToString();
                            }
                            break;
                        }
                    }
                }
                else
                {
                    // On the same column, an ascending sort becomes descending. Clicking AMOUNT
                    // three times gives "AMOUNT", then "AMOUNT desc", then "AMOUNT".
                    foreach (DataRow objDataRow in objDatasetSettings.Tables[stringtableName + "Search"].Select("").CopyToDataTable().Rows)
                    {
                        if (objDataRow["ColumnName"].ToString() == e.Column.SortMemberPath.ToString())
                        {
                            if (objDataRow["tag1"].ToString() != "")
                            {
                                stringOrderBy = objDataRow["tag1"].ToString() + " desc";
                            }
                            else
                            {
                                stringOrderBy = e.Column.SortMemberPath.ToString() + " desc";
                            }
                            break;
                        }
                    }
                }

                // Reloads the current range. This overload appends "---" plus the sort to the
                // expression, or passes the sort in its own slot for GCSS searches.
                LoadDataSet(intRecordFrom, intRecordTo);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        // Starts the search when Enter is pressed in a search control
        private void Common_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter starts the search only if the last value check passed, so an invalid value
                // cannot be searched for.
                if (e.Key == Key.Return && boolValidation)
                {
                    BtnSearch_Click(btnSearch, null);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        // Cancels the refresh navigation
        private void NavigationService_Navigating(object sender, System.Windows.Navigation.NavigatingCancelEventArgs e)
        {
            try
            {
                // Refresh navigations are cancelled; all other navigation modes go ahead.
                if (e.NavigationMode == System.Windows.Navigation.NavigationMode.Refresh)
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
        #endregion

         /// <summary>
        /// Assign Grid Column from user Settings table.
        /// </summary>
        public void AddGridviewColumn1(string stringTableName)
        {
            try
            {
                ResourceDictionary objResourceDictionary;

                clsServerSettings objClsServerSettings;
                objClsServerSettings = new clsServerSettings(CommonFunctions.ServiceSettings());

                // The window works on a copy of the user's settings table (DataTable.Copy
                // duplicates schema and rows). Changes made by UserSettings stay local until they
                // are saved and merged back.
                objDatasetSettings = new DataSet();

                if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringTableName + "Search"))
                {
                    objDatasetSettings.Tables.Add(CommonFunctions.objDatasetUserSettings.Tables[stringTableName + "Search"].Copy());
                }                

                if (objDatasetSettings != null)
                {
                    if ((stringTableName.StartsWith("FOP")) && !(stringTableName.StartsWith("FOP0105")) && !(stringTableName.StartsWith("FOP0205")))
                    {
                        objResourceDictionary = CommonFunctions.objApplication.Resources["CellTemplateAttachment"] as ResourceDictionary;
                    }

                    if (objDatasetSettings != null & objDatasetSettings.Tables.Contains(stringTableName + "Search"))
                    {
                        // Rows are sorted by ListViewPosition strings such as "C001" and "C002".
                        // The zero padding makes text order match number order up to 99. Only rows
                        // with Visibility "Y" become columns.
                        foreach (DataRow objDataRow in objDatasetSettings.Tables[stringTableName + "Search"].Select("", "ListViewPosition ASC").CopyToDataTable().Rows)
                        {
                            if (objDataRow["Visibility"].ToString() == "Y")
                            {
                                DataGridTemplateColumn objDataGridTemplateColumn = new DataGridTemplateColumn();
                                objDataGridTemplateColumn.Header = objDataRow["DisplayName"].ToString();

                                // ColumnWidth must parse as a double. A FormatException is caught
                                // below and stops the remaining columns from being built.
                                objDataGridTemplateColumn.Width = new DataGridLength(Convert.ToDouble(objDataRow["ColumnWidth"].ToString()));

                                // The settings ColumnName becomes the SortMemberPath. Combo item
                                // names, the settings lookups and sorting all depend on this
                                // value.
                                objDataGridTemplateColumn.SortMemberPath = objDataRow["ColumnName"].ToString();

                                objDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(objDataRow);
                                objDataGridTemplateColumn.CellEditingTemplate = CommonFunctions.CreateSearchCellEditingTemplate(objDataRow);

                                // The attachment column gets a fixed width, and it is left out of
                                // every search column list.
                                if (objDataRow["ColumnName"].ToString() == "DOCUMENT_ATTACHED")
                                {
                                    objDataGridTemplateColumn.CanUserResize = false;
                                }

                                listviewSearch.Columns.Add(objDataGridTemplateColumn);

                            }
                        }
                    }
                }
                else
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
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
            catch (ResourceReferenceKeyNotFoundException objResourceReferenceKeyNotFoundException)
            {
                CommonFunctions.ShowException(objResourceReferenceKeyNotFoundException);
                objResourceReferenceKeyNotFoundException = null;
            }
            catch (ArgumentNullException objArgumentNullException)
            {
                CommonFunctions.ShowException(objArgumentNullException);
                objArgumentNullException = null;
            }           
            catch (ArgumentException objArgumentException)
            {
                CommonFunctions.ShowException(objArgumentException);
                objArgumentException = null;
            }
            catch (DuplicateNameException objDuplicateNameException)
            {
                CommonFunctions.ShowException(objDuplicateNameException);
                objDuplicateNameException = null;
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

        /// <summary>
        /// Creates the advanced search expression from the search controls.
        /// </summary>
        public void CreateAdvSearchExpression()
        {
            FrameworkElement objFrameworkElement;
            DateTimeFormatInfo objDateTimeFormatInfo = new DateTimeFormatInfo();
            string stringExpression = "";
            string stringValueExpression = "";
            string stringColumn = null;
            string stringCondition = null;
            string stringValue = null;
            string stringLogic = null;
            string stringColumnHeader;
            int intCount = 0;
            int intRow = 0;
            try
            {
                // Rows are counted across both sides. The designer-built right row always sits in
                // the right panels, so one left row plus a hidden right row gives 2, which is
                // reduced to 1 so the hidden row is ignored.
                intCount = stackpanelColumnName.Children.Count + stackpanelColumnName1.Children.Count;
                if (intCount == 2 && grdNewStyleRight.Visibility != Visibility.Visible)
                {
                    intCount = 1;
                }

                // Rows alternate between sides. Even rows come from the left panels at row/2 and
                // odd rows from the right panels at (row - 1)/2, so row 3 reads right index 1.
                for (intRow = 0; intRow < intCount; intRow++)
                {
                    if (intRow % 2 == 0)
                    {
                        stringColumnHeader = ((ComboBox)stackpanelColumnName.Children[intRow / 2]).Text;
                        stringCondition = ((ComboBox)stackpanelCondition.Children[intRow / 2]).Text;
                        objFrameworkElement = (FrameworkElement)stackpanelValue.Children[intRow / 2];
                        // The logic read here joins this row to the next one: left rows use
                        // stackpanelAndOr and right rows use stackpanelAndOr1, each holding the
                        // combo added with the following row. When there is no such combo,
                        // stringLogic keeps the previous row's value.
                        if (stackpanelAndOr.Children.Count > intRow / 2)
                        {
                            stringLogic = ((ComboBox)stackpanelAndOr.Children[intRow / 2]).SelectedItem.ToString();
                        }
                    }
                    else
                    {
                        stringColumnHeader = ((ComboBox)stackpanelColumnName1.Children[(intRow - 1) / 2]).Text;
                        stringCondition = ((ComboBox)stackpanelCondition1.Children[(intRow - 1) / 2]).Text;
                        objFrameworkElement = (FrameworkElement)stackpanelValue1.Children[(intRow - 1) / 2];
                        if (stackpanelAndOr1.Children.Count > (intRow - 1) / 2)
                        {
                            stringLogic = ((ComboBox)stackpanelAndOr1.Children[(intRow - 1) / 2]).SelectedItem.ToString();
                        }
                    }

                    foreach (DataGridColumn objDataGridColumn in listviewSearch.Columns)
                    {
                        // Headers are matched without regard to case. If the column is missing
                        // from the result table, or the settings table is missing, the loop stops
                        // and stringColumn keeps the earlier row's value.
                        if (objDataGridColumn.Header != null && objDataGridColumn.Header.ToString().ToUpper() == stringColumnHeader.ToUpper())
                        {
                            if (!objDataTable.Columns.Contains(objDataGridColumn.SortMemberPath))
                            {
                                break;
                            }

                            if (CommonFunctions.objDatasetUserSettings == null || !CommonFunctions.objDatasetUserSettings.Tables.Contains(stringComponentName + "Search"))
                            {
                                break;
                            }

                            // Date columns get To_Date( and all other columns get Upper(, giving
                            // for example "Upper(CUSTOMER_NAME)". A tag1 found in settings
                            // replaces the column name inside the function.
                            string stringFunction = objDataTable.Columns[objDataGridColumn.SortMemberPath].DataType.ToString() != "System.DateTime" ? "Upper(" : "To_Date(";

                            objDataRows = CommonFunctions.objDatasetUserSettings.Tables[stringComponentName + "Search"].Select("ColumnName ='" + objDataGridColumn.SortMemberPath.ToString() + "' AND tag1 <> ''");
                            if (objDataRows.Length > 0)
                            {
                                stringColumn = stringFunction + objDataRows[0]["tag1"].ToString() + ")";
                            }
                            else
                            {
                                stringColumn = stringFunction + objDataGridColumn.SortMemberPath.ToString() + ")";
                            }
                            break;
                        }
                    }

                    if (objFrameworkElement is TextBox)
                    {
                        // The text is trimmed and wrapped in Upper, and single quotes become %
                        // wildcards, so O'NEIL becomes Upper('O%NEIL').
                        stringValue = "Upper('" + (objFrameworkElement as TextBox).Text.Trim().Replace("'", "%") + "')";
                    }
                    else if (objFrameworkElement is ComboBox)
                    {
                        // The null/not-null combo's item is used as it stands.
                        stringValue = (objFrameworkElement as ComboBox).SelectedItem.ToString();
                    }
                    else if (objFrameworkElement is GsDatePicker)
                    {
                        if ((objFrameworkElement as GsDatePicker).Value.HasValue)
                        {
                            // A new DateTimeFormatInfo is culture-invariant, so the date is
                            // written as two-digit day, English three-letter month and two-digit
                            // year whatever the user's culture. An empty picker gives Upper(''),
                            // and the row is then skipped.
                            stringValue = "To_Date('" + (objFrameworkElement as GsDatePicker).Value.Value.ToString("dd-MMM-yy", objDateTimeFormatInfo) + "')";
                        }
                        else
                        {
                            stringValue = "Upper('')";
                        }
                    }

                    // For LIKE, the closing "')" is removed and "%')" appended unless a % is
                    // already present. Upper('smi') becomes Upper('smi%'), while Upper('o%neil')
                    // stays as it is. An empty Upper('') is left alone.
                    if (stringCondition == "LIKE")
                    {
                        if (stringValue == "Upper('')")
                        {
                            stringValueExpression = " " + stringValue;
                        }
                        else if (!stringValue.Contains("To_Char"))
                        {
                            if (stringValue.Contains("%"))
                            {
                                stringValueExpression = " " + stringValue.Remove(stringValue.Length - 2, 2) + "')";
                            }
                            else
                            {
                                stringValueExpression = " " + stringValue.Remove(stringValue.Length - 2, 2) + "%')";
                            }
                        }
                        else
                        {
                            stringValueExpression = " " + stringValue;
                        }
                    }
                    else if (stringCondition == "is")
                    {
                        // For "is" the value becomes " null " or " not null ", taken from the
                        // combo.
                        stringValueExpression = " " + stringValue + " ";
                    }
                    else if (stringValue == "")
                    {
                        stringValueExpression = " null ";
                    }
                    else
                    {
                        stringValueExpression = " " + stringValue;
                    }

                    // Extracts the bare column name for the type check. "Upper(T.AMOUNT)" splits
                    // to "AMOUNT)" and then "AMOUNT"; "Upper(AMOUNT)" also gives "AMOUNT".
                    if (stringColumn != null && stringColumn.Contains("."))
                    {
                        stringColumn_Name = stringColumn.Split('.')[1].ToString().Replace(")", "");
                    }
                    else
                    {
                        stringColumn_Name = stringColumn.Replace("Upper(", "").Replace(")", "");
                    }

                    if (!stringValue.Contains("To_Char") && objDataTable.Columns.Contains(stringColumn_Name))
                    {
                        // Decimal and Double columns lose the Upper( wrapper. A value that parses
                        // as an invariant-culture number is emitted unquoted, so " Upper('12.5')"
                        // becomes " 12.5" and the row reads "AMOUNT = 12.5". "12%" fails to parse
                        // and stays quoted.
                        if (objDataTable.Columns[stringColumn_Name].DataType.Name == "Decimal" || objDataTable.Columns[stringColumn_Name].DataType.Name == "Double")
                        {
                            stringColumn = stringColumn.Replace("Upper(", "").Replace(")", "");

                            string stringNumber = stringValueExpression.Replace("Upper('", "").Replace("')", "");
                            decimal decimalNumber;
                            if (stringNumber.Trim().Length > 0 && decimal.TryParse(stringNumber.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out decimalNumber))
                            {
                                stringValueExpression = stringNumber;
                            }
                        }
                    }

                    // A row whose value is empty once Upper(' and ') are stripped is left out, as
                    // a blank text box is.
                    if (stringValueExpression.Replace("Upper('", "").Replace("')", "").Trim().Length > 0)
                    {
                        stringExpression = stringExpression + " " + stringColumn + " " + stringCondition + stringValueExpression;
                        // The logic is appended after every included row except the last loop row.
                        // When later rows are skipped, the leftover AND/OR is trimmed below.
                        if (intRow != intCount - 1)
                        {
                            stringExpression = stringExpression + " " + stringLogic;
                        }
                    }

                    stringValueExpression = "";
                }

                // A trailing AND or OR is removed, so " Upper(NAME) LIKE Upper('smi%') AND" ends
                // after the closing parenthesis.
                if (stringExpression.EndsWith("AND"))
                {
                    stringExpression = stringExpression.Remove(stringExpression.Length - 3);
                }
                if (stringExpression.EndsWith("OR"))
                {
                    stringExpression = stringExpression.Remove(stringExpression.Length - 2);
                }

                // Stored unwrapped. LoadDataSet adds the "AND (" ... ")" wrapper and the saved
                // filter.
                CommonFunctions.stringSrchExpression = stringExpression;
            }
            catch (ArgumentOutOfRangeException objArgumentOutOfRangeException)
            {
                CommonFunctions.ShowException(objArgumentOutOfRangeException);
                objArgumentOutOfRangeException = null;
            }
            catch (ArgumentNullException objArgumentNullException)
            {
                CommonFunctions.ShowException(objArgumentNullException);
                objArgumentNullException = null;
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
                objFrameworkElement = null;
                stringColumn = null;
                stringCondition = null;
                stringValue = null;
                stringLogic = null;
                stringColumnHeader = null;
                stringExpression = null;
                stringValueExpression = null;
                objDateTimeFormatInfo = null;
            }
        }

        /// <summary>
        /// Loads the given page of the search result.
        /// </summary>
        private void LoadDataSet(int intRecordFrom, int intRecordTo)
        {
            string stringExpression;
            try
            {
                // The expression is wrapped only once: the "AND (" prefix marks it as done, so
                // later paging calls reuse it. An expression E with saved filter F becomes "AND (E
                // AND F)".
                if (CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression != "" && !CommonFunctions.stringSrchExpression.StartsWith("AND ("))
                {
                    if (stringFilterCondition != "  ")
                    {
                        CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + " AND " + stringFilterCondition + ")";
                    }
                    else
                    {
                        CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + ")";
                    }
                }
                else if (stringFilterCondition != "  " && !CommonFunctions.stringSrchExpression.StartsWith("AND ("))
                {
                    // Without a search expression, only the saved filter is wrapped, as "AND (F)".
                    CommonFunctions.stringSrchExpression = "AND (" + stringFilterCondition + ")";
                }

                // Argument layouts depend on the flags, and reflection writes out/ref results back
                // into the array, so later slots are read after the call. The inventory layout is:
                // parent, expression, from, to, then total in slot 4, status in 5 and messages in
                // 6.
                if (boolInventoryChild)
                {
                    objResult = new object[7];
                    objResult[0] = stringParentID;
                    objResult[1] = CommonFunctions.stringSrchExpression;
                    objResult[2] = intRecordFrom;
                    objResult[3] = intRecordTo;
                }
                else if (boolGCSS)
                {
                    // GCSS layout: expression, sort, from, to, then total in slot 4, status in 5
                    // and messages in 6.
                    objResult = new object[7];
                    objResult[0] = CommonFunctions.stringSrchExpression;
                    objResult[1] = stringOrderBy;
                    objResult[2] = intRecordFrom;
                    objResult[3] = intRecordTo;
                }
                else if (boolCustomerInventoryChild)
                {
                    // Customer inventory layout: grandparent, parent, expression, from, to, then
                    // total in slot 5, status in 6 and messages in 7.
                    objResult = new object[8];
                    objResult[0] = stringGrandParentID;
                    objResult[1] = stringParentID;
                    objResult[2] = CommonFunctions.stringSrchExpression;
                    objResult[3] = intRecordFrom;
                    objResult[4] = intRecordTo;
                }
                else
                {
                    // In the default layout the sort is joined to the expression with "---", and a
                    // blank expression becomes a single space. An empty expression sorted by
                    // "AMOUNT desc" therefore sends " ---AMOUNT desc". Total, status and messages
                    // come back in slots 3, 4 and 5.
                    stringExpression = (CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression != "" ? CommonFunctions.stringSrchExpression : " ") + (stringOrderBy != null && stringOrderBy != "" ? "---" + stringOrderBy : "");
                    objResult = new object[6];
                    objResult[0] = stringExpression;
                    objResult[1] = intRecordFrom;
                    objResult[2] = intRecordTo;
                }

                // objToSearch must have been set through _ObjectToSearch before any load.
                objType = objToSearch.GetType();

                if (boolInventoryChild)
                {
                    objMethodInfo = objType.GetMethod("SearchList1", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
                }
                else if (boolCustomerInventoryChild)
                {
                    objMethodInfo = objType.GetMethod("SearchList2", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
                }
                else
                {
                    // GCSS searches also land here and use SearchList, though with their
                    // seven-slot layout.
                    objMethodInfo = objType.GetMethod("SearchList", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
                }

                objDataSet = (DataSet)objMethodInfo.Invoke(objToSearch, objResult);

                // The status slot depends on the layout, and only "SUCCESS" is accepted.
                if ((boolCustomerInventoryChild && objResult[6].ToString() == "SUCCESS") || ((boolInventoryChild || boolGCSS) && objResult[5].ToString() == "SUCCESS") || (!boolInventoryChild && !boolCustomerInventoryChild && !boolGCSS && objResult[4].ToString() == "SUCCESS"))
                {
                    if (boolCustomerInventoryChild && objResult[3] != null)
                    {
                        // The total record count feeds PageSettings and the record label.
                        intTotalRecord = Convert.ToInt32(objResult[5].ToString());
                    }
                    else if ((boolInventoryChild || boolGCSS) && objResult[2] != null)
                    {
                        intTotalRecord = Convert.ToInt32(objResult[4].ToString());
                    }
                    else if (objResult[3] != null)
                    {
                        intTotalRecord = Convert.ToInt32(objResult[3].ToString());
                    }

                    PageSettings();

                    // A non-empty result is always taken from the first table here, and the audit
                    // trail button is enabled.
                    if (objDataSet.Tables[0].Rows.Count > 0)
                    {
                        (ContentControlToolBar.Template.FindName("btnAuditTrial", ContentControlToolBar) as GsButton).IsEnabled = true;

                        objDataTable = objDataSet.Tables[0];

                        // A boolean SELECTION_UIFLAG column with default false is added once, so
                        // every row carries the flag.
                        if (!objDataTable.Columns.Contains("SELECTION_UIFLAG"))
                        {
                            objDataTable.Columns.Add("SELECTION_UIFLAG", typeof(bool));
                            objDataTable.Columns["SELECTION_UIFLAG"].DefaultValue = false;
                        }

                        listviewSearch.ItemsSource = CollectionViewSource.GetDefaultView(objDataTable);

                        listviewSearch.SelectedIndex = 0;

                        if (listviewSearch.SelectedItem != null)
                        {
                            listviewSearch.ScrollIntoView(listviewSearch.SelectedItem);
                        }
                    }
                    else
                    {
                        // For an empty result, the second-table flag chooses which table becomes
                        // objDataTable.
                        if (objDataSet.Tables[0] != null)
                        {
                            if (!boolSecoundtable)
                            {
                                objDataTable = objDataSet.Tables[0];
                            }
                            else
                            {
                                objDataTable = objDataSet.Tables[1];
                            }
                        }

                        // The message appears only after the initial load. Clearing the expression
                        // means the next load runs with only the saved filter.
                        if (boolLoad)
                        {
                            CommonFunctions.ShowWindowMessage(MessageWindowTypes.noRecordsFound);
                            CommonFunctions.stringSrchExpression = "";
                        }

                        (ContentControlToolBar.Template.FindName("btnAuditTrial", ContentControlToolBar) as GsButton).IsEnabled = false;
                    }
                }
                else
                {
                    // On failure the expression is cleared and the messages from the layout's last
                    // slot are shown.
                    CommonFunctions.stringSrchExpression = "";

                    if (boolCustomerInventoryChild)
                    {
                        CommonFunctions.ShowErrorMessage((string[])objResult[7]);
                    }
                    else if (boolInventoryChild || boolGCSS)
                    {
                        CommonFunctions.ShowErrorMessage((string[])objResult[6]);
                    }
                    else
                    {
                        CommonFunctions.ShowErrorMessage((string[])objResult[5]);
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                // The cached reflection objects are cleared after every call, whether it succeeded
                // or not.
                objType = null;
                objMethodInfo = null;
            }
        }

        /// <summary>
        /// Loads the first page of the search result.
        /// </summary>
        private void LoadDataSet()
        {
            try
            {
                // Defaults that are overwritten below from the remembered page.
                intRecordFrom = 1;
                intRecordTo = intMaxRow;

                if (CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression != "" && !CommonFunctions.stringSrchExpression.StartsWith("AND ("))
                {
                    if (stringFilterCondition != "  ")
                    {
                        CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + " AND " + stringFilterCondition + ")";
                    }
                    else
                    {
                        CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + ")";
                    }

                    // For FST0102, fixed customer and product conditions from the SupporCusID and
                    // SupporPDTID app settings are placed in front of the wrapped expression.
                    if (stringComponentName.StartsWith("FST0102"))
                    {
                        CommonFunctions.stringSrchExpression = "AND (CUS_ID = '" + ConfigurationManager.AppSettings["SupporCusID"].ToString() + "'AND (PDT_ID = '" + ConfigurationManager.AppSettings["SupporPDTID"].ToString() + "'))" + CommonFunctions.stringSrchExpression;
                    }
                }
                else if (stringFilterCondition != "  ")
                {
                    // With no search expression, only the saved filter is wrapped.
                    CommonFunctions.stringSrchExpression = "AND (" + stringFilterCondition + ")";
                }
                else if (stringComponentName.StartsWith("FST0102"))
                {
                    // With neither an expression nor a filter, FST0102 still gets the fixed
                    // customer and product conditions.
                    CommonFunctions.stringSrchExpression = "AND (CUS_ID = '" + ConfigurationManager.AppSettings["SupporCusID"].ToString() + "' AND (PDT_ID = '" + ConfigurationManager.AppSettings["SupporPDTID"].ToString() + "'))";
                }

                // Reopens the page remembered by the last double-click: page 3 with 50 rows per
                // page gives 101 to 150.
                if (CommonFunctions.intSrchPageNo != 0)
                {
                    intRecordTo = CommonFunctions.intSrchPageNo * Convert.ToInt32(ConfigurationManager.AppSettings["SearchRowCount"]);
                    intRecordFrom = intRecordTo - Convert.ToInt32(ConfigurationManager.AppSettings["SearchRowCount"]) + 1;
                }
                else
                {
                    intRecordFrom = 1;
                    intRecordTo = Convert.ToInt32(ConfigurationManager.AppSettings["SearchRowCount"]);
                }

                // Same layouts as the paging overload, but the sort is passed only for GCSS
                // searches, so a sort chosen in DataGrid_Sorting applies only to paging calls.
                if (boolInventoryChild)
                {
                    objResult = new object[7];
                    objResult[0] = stringParentID;
                    objResult[1] = CommonFunctions.stringSrchExpression;
                    objResult[2] = intRecordFrom;
                    objResult[3] = intRecordTo;
                }
                else if (boolCustomerInventoryChild)
                {
                    objResult = new object[8];
                    objResult[0] = stringGrandParentID;
                    objResult[1] = stringParentID;
                    objResult[2] = CommonFunctions.stringSrchExpression;
                    objResult[3] = intRecordFrom;
                    objResult[4] = intRecordTo;
                }
                else if (boolGCSS)
                {
                    objResult = new object[7];
                    objResult[0] = CommonFunctions.stringSrchExpression;
                    objResult[1] = stringOrderBy;
                    objResult[2] = intRecordFrom;
                    objResult[3] = intRecordTo;
                }
                else
                {
                    objResult = new object[6];
                    objResult[0] = CommonFunctions.stringSrchExpression;
                    objResult[1] = intRecordFrom;
                    objResult[2] = intRecordTo;
                }

                objType = objToSearch.GetType();

                if (boolInventoryChild)
                {
                    objMethodInfo = objType.GetMethod("SearchList1", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
                }
                else if (boolCustomerInventoryChild)
                {
                    objMethodInfo = objType.GetMethod("SearchList2", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
                }
                else
                {
                    objMethodInfo = objType.GetMethod("SearchList", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
                }

                objDataSet = (DataSet)objMethodInfo.Invoke(objToSearch, objResult);

                if ((boolCustomerInventoryChild && objResult[6].ToString() == "SUCCESS") || ((boolInventoryChild || boolGCSS) && objResult[5].ToString() == "SUCCESS") || (!boolInventoryChild && !boolCustomerInventoryChild && !boolGCSS && objResult[4].ToString() == "SUCCESS"))
                {
                    if (boolCustomerInventoryChild && objResult[3] != null)
                    {
                        intTotalRecord = Convert.ToInt32(objResult[5].ToString());
                    }
                    else if ((boolInventoryChild || boolGCSS) && objResult[2] != null)
                    {
                        intTotalRecord = Convert.ToInt32(objResult[4].ToString());
                    }
                    else if (objResult[1] != null)
                    {
                        intTotalRecord = Convert.ToInt32(objResult[3].ToString());
                    }

                    PageSettings();

                    // Tries to reselect the remembered row, first by matching the ID column value
                    // in the first table, otherwise by the remembered index. The callers rebind
                    // ItemsSource afterwards, and SearchLoadData repeats this lookup after
                    // rebinding.
                    if (listviewSearch.SelectedItem != null)
                    {
                        if (CommonFunctions.stringSrchItemID != null && stringIDColumn != null && stringIDColumn.Length > 0)
                        {
                            for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                            {
                                if (objDataSet.Tables[0].Columns.Contains(stringIDColumn) && objDataSet.Tables[0].Rows[i][stringIDColumn].ToString() == CommonFunctions.objDataRowSrchItem[stringIDColumn].ToString())
                                {
                                    listviewSearch.SelectedIndex = i;
                                    listviewSearch.ScrollIntoView(listviewSearch.SelectedItem);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            listviewSearch.SelectedIndex = CommonFunctions.intSrchItemIdex;
                        }
                    }

                    if (objDataSet.Tables[0].Rows.Count > 0)
                    {
                        (ContentControlToolBar.Template.FindName("btnAuditTrial", ContentControlToolBar) as GsButton).IsEnabled = true;

                        // Here the second-table flag is respected for non-empty results as well.
                        if (!boolSecoundtable)
                        {
                            objDataTable = objDataSet.Tables[0];
                        }
                        else
                        {
                            objDataTable = objDataSet.Tables[1];
                        }

                        if (!objDataTable.Columns.Contains("SELECTION_UIFLAG"))
                        {
                            objDataTable.Columns.Add("SELECTION_UIFLAG", typeof(bool));
                            objDataTable.Columns["SELECTION_UIFLAG"].DefaultValue = false;
                        }
                    }
                    else
                    {
                        if (objDataSet.Tables[0] != null)
                        {
                            if (!boolSecoundtable)
                            {
                                objDataTable = objDataSet.Tables[0];
                            }
                            else
                            {
                                objDataTable = objDataSet.Tables[1];
                            }
                        }

                        if (boolLoad)
                        {
                            CommonFunctions.ShowWindowMessage(MessageWindowTypes.noRecordsFound);
                            CommonFunctions.stringSrchExpression = "";
                        }

                        (ContentControlToolBar.Template.FindName("btnAuditTrial", ContentControlToolBar) as GsButton).IsEnabled = false;
                    }

                    // Localizes DataColumn captions with the key "gridviewcolumn" plus the caption
                    // without spaces or dots, so "Inv. Date" becomes "gridviewcolumnInvDate".
                    // AddGridviewColumn uses Caption as the header, so this has to run before the
                    // columns are built.
                    if (objDataSet.Tables[0] != null && CommonFunctions.objDatasetLocalization != null && CommonFunctions.objDatasetLocalization.Tables.Contains(stringComponentName))
                    {
                        foreach (DataColumn objDataColumn in objDataTable.Columns)
                        {
                            if (CommonFunctions.objDatasetLocalization.Tables[stringComponentName].Columns.Contains("gridviewcolumn" + objDataColumn.Caption.Replace(" ", "").Replace(".", "")))
                            {
                                objDataColumn.Caption = CommonFunctions.objDatasetLocalization.Tables[stringComponentName].Rows[0]["gridviewcolumn" + objDataColumn.Caption.Replace(" ", "").Replace(".", "")].ToString();
                            }
                        }
                    }
                }
                else
                {
                    CommonFunctions.stringSrchExpression = "";

                    if (boolCustomerInventoryChild)
                    {
                        CommonFunctions.ShowErrorMessage((string[])objResult[7]);
                    }
                    else if (boolInventoryChild || boolGCSS)
                    {
                        CommonFunctions.ShowErrorMessage((string[])objResult[6]);
                    }
                    else
                    {
                        CommonFunctions.ShowErrorMessage((string[])objResult[5]);
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                objType = null;
                objMethodInfo = null;
            }
        }

        /// <summary>
        /// Assigns the localized texts to the window.
        /// </summary>
        private void LoadLocalization()
        {
            try
            {
                // Everything here depends on localization data. Without it, the title stays
                // stringTitle and no access policy is applied.
                if (CommonFunctions.objDatasetLocalization != null)
                {
                    // Binds the layout root to the component's localization table and the toolbar
                    // to the TOOLBAR table. If the component's table is missing, the exception
                    // stops the rest of this method.
                    LayoutRoot.DataContext = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLocalization.Tables[stringComponentName]);
                    (ContentControlToolBar.Template.FindName("toolbarCommon", ContentControlToolBar) as ToolBar).DataContext = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLocalization.Tables["TOOLBAR"]);

                    string stringColumnKey;
                    foreach (DataGridColumn objDataGridColumn in listviewSearch.Columns)
                    {
                        // The header key is "LS_" plus the SortMemberPath without spaces, and the
                        // text is taken from the first row.
                        stringColumnKey = "LS_" + objDataGridColumn.SortMemberPath.ToString().Replace(" ", "");
                        if (CommonFunctions.objDatasetLocalization.Tables[stringComponentName].Columns.Contains(stringColumnKey))
                        {
                            objDataGridColumn.Header = CommonFunctions.objDatasetLocalization.Tables[stringComponentName].Rows[0][stringColumnKey].ToString();
                        }
                    }

                    CommonFunctions.AsssignWindowTitle(this);

                    // Regular searches show the SystemAccess title followed by the search label.
                    // Enquiries show the component code, " - " and the title. A SystemAccess row
                    // for the component must exist, or indexing [0] throws.
                    if (!stringComponentName.StartsWith("FGL0401") && !stringComponentName.StartsWith("FAD4001") && !stringComponentName.StartsWith("FAD0801") && !stringComponentName.StartsWith("FAP0301") && !stringComponentName.StartsWith("FAR0501"))
                    {
                        lblSearchTitle.Content = CommonFunctions.objDatasetSAP.Tables["SystemAccess"].Select("componentId ='" + stringComponentName + "'")[0]["title"].ToString() + " " + lblSearch.Content;
                    }
                    else
                    {
                        lblSearchTitle.Content = stringComponentName + " - " + CommonFunctions.objDatasetSAP.Tables["SystemAccess"].Select("componentId ='" + stringComponentName + "'")[0]["title"].ToString() + " ";
                    }

                    // Applies the component's access policy to the toolbar buttons.
                    clsSecurity.SystemAccessPolicySearch(CommonFunctions.objDatasetSAP, ContentControlToolBar, stringComponentName);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Loads the conditions and the column names into the search comboboxes.
        /// </summary>
        private void LoadContent(ComboBox[] objCmbbxCondition, ComboBox[] objCmbbxColumnName)
        {
            try
            {
                // The fixed rows list LIKE first, then the comparisons, then "is", and start with
                // LIKE selected.
                foreach (ComboBox objCondition in objCmbbxCondition)
                {
                    objCondition.Items.Add("LIKE");
                    objCondition.Items.Add("=");
                    objCondition.Items.Add("<>");
                    objCondition.Items.Add(">");
                    objCondition.Items.Add("<");
                    objCondition.Items.Add(">=");
                    objCondition.Items.Add("<=");
                    objCondition.Items.Add("is");
                    objCondition.SelectedIndex = 0;
                }

                // Column items are built from the grid columns. Each Name is a SortMemberPath,
                // which must be a valid element name or WPF throws ArgumentException; that is
                // caught below and skips the rest.
                foreach (ComboBox objColumnName in objCmbbxColumnName)
                {
                    foreach (DataGridColumn objDataGridColumn in listviewSearch.Columns)
                    {
                        if (objDataGridColumn.SortMemberPath != null && objDataGridColumn.SortMemberPath != "DOCUMENT_ATTACHED" && objDataGridColumn.Header != null)
                        {
                            objComboBoxItem = new ComboBoxItem();
                            objComboBoxItem.Name = objDataGridColumn.SortMemberPath;
                            objComboBoxItem.Content = objDataGridColumn.Header.ToString();
                            objColumnName.Items.Add(objComboBoxItem);
                        }
                    }

                    // The first column is selected, which triggers the data-type handling for that
                    // row.
                    if (objColumnName.Items.Count > 0)
                    {
                        objColumnName.SelectedIndex = 0;
                    }
                }
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                CommonFunctions.ShowException(objInvalidOperationException);
                objInvalidOperationException = null;
            }
            catch (System.ComponentModel.InvalidEnumArgumentException objInvalidEnumArgumentException)
            {
                CommonFunctions.ShowException(objInvalidEnumArgumentException);
                objInvalidEnumArgumentException = null;
            }
            catch (ArgumentNullException objArgumentNullException)
            {
                CommonFunctions.ShowException(objArgumentNullException);
                objArgumentNullException = null;
            }
            catch (ArgumentException objArgumentException)
            {
                CommonFunctions.ShowException(objArgumentException);
                objArgumentException = null;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Replaces the value control when the condition changes.
        /// </summary>
        private void ReplaceValueControl(object sender, StackPanel objStackPanelColumnName, StackPanel objStackpanelCondition, StackPanel objStackpanelValue)
        {
            ComboBox objCondition = sender as ComboBox;
            ComboBox objNullComboBox;
            GsDatePicker objGsDatePicker;
            GsTextBox objGsTextBox;
            DateTimeFormatInfo objDateTimeFormatInfo;
            string stringColumn = "";
            try
            {
                // The condition's position in its panel is the row index in the sibling column and
                // value panels.
                int intPosition = objStackpanelCondition.Children.IndexOf(objCondition);

                if (intPosition != -1)
                {
                    // The data type comes from the selected column. If that column is not in the
                    // result table, stringDataType keeps the value from an earlier call.
                    if ((objStackPanelColumnName.Children[intPosition] as ComboBox).SelectedItem != null)
                    {
                        stringColumn = ((objStackPanelColumnName.Children[intPosition] as ComboBox).SelectedItem as ComboBoxItem).Name;
                        if (objDataTable.Columns.Contains(stringColumn))
                        {
                            stringDataType = objDataTable.Columns[stringColumn].DataType.Name;
                        }
                    }

                    // "is" puts a null/not-null combo in place of the value control, unless a
                    // combo is already there. The combo gets the hover handlers that open and
                    // close its list.
                    if (objCondition.SelectedItem.ToString() == "is" && !(objStackpanelValue.Children[intPosition] is ComboBox))
                    {
                        objNullComboBox = new ComboBox();
                        objNullComboBox.Width = 133;
                        objNullComboBox.Height = 21;
                        objNullComboBox.Name = "objValue" + intGblCount;
                        objNullComboBox.Style = (Style)FindResource("GSComboBoxStyle");
                        // Every replacement control takes the tab index right after its condition
                        // combo.
                        objNullComboBox.TabIndex = objCondition.TabIndex + 1;
                        objNullComboBox.BorderBrush = System.Windows.Media.Brushes.Black;
                        objNullComboBox.BorderThickness = new Thickness(0.75);
                        objNullComboBox.Margin = new Thickness(1);
                        objNullComboBox.Items.Add("null");
                        objNullComboBox.Items.Add("not null");
                        objNullComboBox.SelectedIndex = 0;
                        objNullComboBox.AddHandler(UIElement.MouseEnterEvent, new MouseEventHandler(cmbbx_MouseEnter));
                        objNullComboBox.AddHandler(UIElement.MouseLeaveEvent, new MouseEventHandler(cmbbx_MouseLeave));

                        objStackpanelValue.Children.RemoveAt(intPosition);
                        objStackpanelValue.Children.Insert(intPosition, objNullComboBox);
                    }
                    else if (!(objStackpanelValue.Children[intPosition] is GsTextBox) && stringDataType != "DateTime")
                    {
                        // For non-date columns, a text box replaces any control that is not
                        // already a text box. It gets String or Decimal validation from the column
                        // type.
                        objGsTextBox = new GsTextBox();
                        objGsTextBox.Width = 133;
                        objGsTextBox.Height = 21;
                        objGsTextBox.Name = "objValue" + intGblCount;
                        objGsTextBox.MaxLength = 128;
                        objGsTextBox.Text = "";
                        objGsTextBox.Style = (Style)FindResource("GSTextBoxStyle");
                        objGsTextBox.TabIndex = objCondition.TabIndex + 1;
                        objGsTextBox.BorderBrush = System.Windows.Media.Brushes.Black;
                        objGsTextBox.BorderThickness = new Thickness(0.6);
                        objGsTextBox.Margin = new Thickness(1);
                        objGsTextBox.GsFieldName = "Value";
                        objGsTextBox.AllowDrop = false;
                        objGsTextBox.VerticalContentAlignment = System.Windows.VerticalAlignment.Center;

                        if (stringDataType != null)
                        {
                            if (stringDataType == "String")
                            {
                                objGsTextBox.GsDataType = GsTextBox.ValidationTypes.String;
                            }
                            else if (stringDataType == "Decimal" || stringDataType == "Double")
                            {
                                objGsTextBox.GsDataType = GsTextBox.ValidationTypes.Decimal;
                            }
                        }

                        objGsTextBox.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                        objGsTextBox.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                        objGsTextBox.KeyDown += new KeyEventHandler(Common_KeyDown);

                        objStackpanelValue.Children.RemoveAt(intPosition);
                        objStackpanelValue.Children.Insert(intPosition, objGsTextBox);
                    }
                    else if (stringDataType == "DateTime")
                    {
                        // For date columns, a new picker preset to today replaces the value
                        // control on every condition change, even when a picker is already there.
                        objGsDatePicker = new GsDatePicker();
                        objGsDatePicker.Width = 133;
                        objGsDatePicker.Height = 21;
                        objGsDatePicker.Name = "objValue" + intGblCount;
                        objGsDatePicker.Style = (Style)FindResource("GsDatePickerStyle");
                        objGsDatePicker.TabIndex = objCondition.TabIndex + 1;
                        objGsDatePicker.BorderBrush = System.Windows.Media.Brushes.Black;
                        objGsDatePicker.AllowDrop = false;
                        objGsDatePicker.BorderThickness = new Thickness(0.75);
                        objGsDatePicker.Margin = new Thickness(1);
                        CommonFunctions.DateTimeFormatInformation(out objDateTimeFormatInfo);
                        objGsDatePicker.Value = Convert.ToDateTime(DateTime.Today, objDateTimeFormatInfo);
                        objGsDatePicker.GsFieldName = "Value";
                        objGsDatePicker.CanEdit = true;
                        objGsDatePicker.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                        objGsDatePicker.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);

                        objStackpanelValue.Children.RemoveAt(intPosition);
                        objStackpanelValue.Children.Insert(intPosition, objGsDatePicker);
                    }
                }
            }
            catch (ResourceReferenceKeyNotFoundException objResourceReferenceKeyNotFoundException)
            {
                CommonFunctions.ShowException(objResourceReferenceKeyNotFoundException);
                objResourceReferenceKeyNotFoundException = null;
            }
            catch (ArgumentNullException objArgumentNullException)
            {
                CommonFunctions.ShowException(objArgumentNullException);
                objArgumentNullException = null;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                CommonFunctions.ShowException(objInvalidOperationException);
                objInvalidOperationException = null;
            }
            catch (InvalidCastException objInvalidCastException)
            {
                CommonFunctions.ShowException(objInvalidCastException);
                objInvalidCastException = null;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                objCondition = null;
                objNullComboBox = null;
                objGsTextBox = null;
                objGsDatePicker = null;
            }
        }

        /// <summary>
        /// Sets the value control and conditions for the data type of the selected column.
        /// </summary>
        private void SetDataType(object sender, StackPanel objStkpnlColumnName, StackPanel objStkpnlValue, StackPanel objStkpnlCondition)
        {
            int intPosition;
            GsTextBox objGsTextBox = null;
            ComboBox objCondition;
            try
            {
                // Finds the row of the changed column combo in its panel; a combo outside the
                // panel gives -1 and nothing happens.
                intPosition = objStkpnlColumnName.Children.IndexOf((ComboBox)sender);

                if (intPosition >= 0)
                {
                    foreach (DataGridColumn objDataGridColumn in listviewSearch.Columns)
                    {
                        // The grid column is found by comparing its header with the selected
                        // item's text, ignoring case.
                        if (objDataGridColumn.Header != null && ((ComboBox)sender).SelectedItem != null && objDataGridColumn.Header.ToString().ToUpper() == ((ComboBoxItem)((ComboBox)sender).SelectedItem).Content.ToString().ToUpper())
                        {
                            // The value slot must hold one of the three known control kinds.
                            if (!(objStkpnlValue.Children[intPosition] is GsTextBox) && !(objStkpnlValue.Children[intPosition] is GsDatePicker) && !(objStkpnlValue.Children[intPosition] is ComboBox))
                            {
                                break;
                            }

                            objCondition = objStkpnlCondition.Children[intPosition] as ComboBox;

                            if (objStkpnlValue.Children[intPosition] is GsTextBox)
                            {
                                objGsTextBox = objStkpnlValue.Children[intPosition] as GsTextBox;
                                // Each column change empties the existing text value.
                                objGsTextBox.Text = "";
                            }

                            if (!objDataTable.Columns.Contains(objDataGridColumn.SortMemberPath))
                            {
                                break;
                            }

                            // Only String, Decimal, Double and DateTime are handled; other types
                            // leave the row unchanged.
                            stringDataType = objDataTable.Columns[objDataGridColumn.SortMemberPath].DataType.Name;

                            switch (stringDataType)
                            {
                                case "String":
                                    if (objGsTextBox != null)
                                    {
                                        objGsTextBox.GsDataType = GsTextBox.ValidationTypes.String;
                                    }
                                    // For String columns, a seven-item list gets LIKE back at the
                                    // top.
                                    if (objCondition.Items.Count == 7)
                                    {
                                        objCondition.Items.Insert(0, "LIKE");
                                    }
                                    DynamicDatePicker(objCondition, objStkpnlValue, intPosition, "String");
                                    break;

                                case "Decimal":
                                    if (objGsTextBox != null)
                                    {
                                        objGsTextBox.GsDataType = GsTextBox.ValidationTypes.Decimal;
                                    }
                                    // For numeric columns, an eight-item list loses its first item
                                    // and index 0 is selected. On the fixed rows that removes
                                    // LIKE, leaving "=" first and selected.
                                    if (objCondition.Items.Count == 8)
                                    {
                                        objCondition.Items.RemoveAt(0);
                                        objCondition.SelectedIndex = 0;
                                    }
                                    DynamicDatePicker(objCondition, objStkpnlValue, intPosition, "Decimal");
                                    break;

                                case "Double":
                                    if (objGsTextBox != null)
                                    {
                                        objGsTextBox.GsDataType = GsTextBox.ValidationTypes.Decimal;
                                    }
                                    if (objCondition.Items.Count == 8)
                                    {
                                        objCondition.Items.RemoveAt(0);
                                        objCondition.SelectedIndex = 0;
                                    }
                                    DynamicDatePicker(objCondition, objStkpnlValue, intPosition, "Double");
                                    break;

                                case "DateTime":
                                    if (objCondition.Items.Count == 8)
                                    {
                                        objCondition.Items.RemoveAt(0);
                                        objCondition.SelectedIndex = 0;
                                    }
                                    // A null type tells DynamicDatePicker to use a date picker.
                                    DynamicDatePicker(objCondition, objStkpnlValue, intPosition, null);
                                    break;
                            }
                            break;
                        }
                    }
                }
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                CommonFunctions.ShowException(objInvalidOperationException);
                objInvalidOperationException = null;
            }
            catch (ArgumentOutOfRangeException objArgumentOutOfRangeException)
            {
                CommonFunctions.ShowException(objArgumentOutOfRangeException);
                objArgumentOutOfRangeException = null;
            }
            catch (ArgumentException objArgumentException)
            {
                CommonFunctions.ShowException(objArgumentException);
                objArgumentException = null;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                objGsTextBox = null;
                objCondition = null;
            }
        }

        /// <summary>
        /// Creates a date picker or a text box as value control for the given data type.
        /// </summary>
        private void DynamicDatePicker(ComboBox objComboBox, StackPanel objStkpnlValue, int intChildIndex, string stringDataType)
        {
            GsDatePicker objGsDatePicker;
            GsTextBox objGsTextBox;
            try
            {
                // A null type means a date column. A picker is created unless a picker or the
                // null/not-null combo is already there, so an "is" test survives a change of
                // column.
                if (stringDataType == null)
                {
                    if (!(objStkpnlValue.Children[intChildIndex] is GsDatePicker) && !(objStkpnlValue.Children[intChildIndex] is ComboBox))
                    {
                        objGsDatePicker = new GsDatePicker();
                        objGsDatePicker.Width = 133;
                        objGsDatePicker.Height = 21;
                        objGsDatePicker.Name = "objValue" + intGblCount;
                        objGsDatePicker.Style = (Style)FindResource("GsDatePickerStyle");
                        objGsDatePicker.TabIndex = objComboBox.TabIndex + 1;
                        objGsDatePicker.BorderBrush = System.Windows.Media.Brushes.Black;
                        objGsDatePicker.BorderThickness = new Thickness(0.75);
                        objGsDatePicker.Margin = new Thickness(1);
                        objGsDatePicker.CanEdit = true;
                        objGsDatePicker.GsFieldName = "Value";
                        objGsDatePicker.AllowDrop = false;

                        DateTimeFormatInfo objDateTimeFormatInfo;
                        CommonFunctions.DateTimeFormatInformation(out objDateTimeFormatInfo);
                        objGsDatePicker.Value = Convert.ToDateTime(DateTime.Today, objDateTimeFormatInfo);

                        objGsDatePicker.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                        objGsDatePicker.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);

                        objStkpnlValue.Children.RemoveAt(intChildIndex);
                        objStkpnlValue.Children.Insert(intChildIndex, objGsDatePicker);
                    }
                }
                else if (!(objStkpnlValue.Children[intChildIndex] is GsTextBox) && !(objStkpnlValue.Children[intChildIndex] is ComboBox))
                {
                    // For other types, a text box is created unless a text box or the
                    // null/not-null combo is already present.
                    objGsTextBox = new GsTextBox();
                    objGsTextBox.Width = 133;
                    objGsTextBox.Height = 21;
                    objGsTextBox.Name = "objValue" + intGblCount;
                    objGsTextBox.MaxLength = 128;
                    objGsTextBox.Text = "";
                    objGsTextBox.Style = (Style)FindResource("GSTextBoxStyle");
                    objGsTextBox.TabIndex = objComboBox.TabIndex + 1;
                    objGsTextBox.BorderBrush = System.Windows.Media.Brushes.Black;
                    objGsTextBox.BorderThickness = new Thickness(0.6);
                    objGsTextBox.Margin = new Thickness(1);
                    objGsTextBox.GsFieldName = "Value";
                    objGsTextBox.AllowDrop = false;
                    objGsTextBox.VerticalContentAlignment = System.Windows.VerticalAlignment.Center;

                    if (stringDataType == "String")
                    {
                        objGsTextBox.GsDataType = GsTextBox.ValidationTypes.String;
                    }
                    else if (stringDataType == "Decimal" || stringDataType == "Double")
                    {
                        objGsTextBox.GsDataType = GsTextBox.ValidationTypes.Decimal;
                    }

                    objGsTextBox.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
                    objGsTextBox.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
                    objGsTextBox.KeyDown += new KeyEventHandler(Common_KeyDown);

                    objStkpnlValue.Children.RemoveAt(intChildIndex);
                    objStkpnlValue.Children.Insert(intChildIndex, objGsTextBox);
                }
                else if (objStkpnlValue.Children[intChildIndex] is GsTextBox)
                {
                    // An existing text box is flagged as String again. Numeric types were already
                    // flagged by SetDataType.
                    objGsTextBox = objStkpnlValue.Children[intChildIndex] as GsTextBox;
                    objGsTextBox.GsFieldName = "Value";
                    if (stringDataType == "String")
                    {
                        objGsTextBox.GsDataType = GsTextBox.ValidationTypes.String;
                    }
                }
            }
            catch (ResourceReferenceKeyNotFoundException objResourceReferenceKeyNotFoundException)
            {
                CommonFunctions.ShowException(objResourceReferenceKeyNotFoundException);
                objResourceReferenceKeyNotFoundException = null;
            }
            catch (ArgumentNullException objArgumentNullException)
            {
                CommonFunctions.ShowException(objArgumentNullException);
                objArgumentNullException = null;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                CommonFunctions.ShowException(objInvalidOperationException);
                objInvalidOperationException = null;
            }
            catch (InvalidCastException objInvalidCastException)
            {
                CommonFunctions.ShowException(objInvalidCastException);
                objInvalidCastException = null;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                objGsDatePicker = null;
                objGsTextBox = null;
            }
        }

        /// <summary>
        /// Creates the grid columns from the result table.
        /// </summary>
        private void AddGridviewColumn(DataTable objDataTable)
        {
            try
            {
                DataGridTemplateColumn objDataGridTemplateColumn;
                double doubleWidth;

                foreach (DataColumn objDataColumn in objDataTable.Columns)
                {
                    // The four audit columns get no grid column.
                    if (objDataColumn.ColumnName != "MODIFIED_AT" && objDataColumn.ColumnName != "MODIFIED_ON" && objDataColumn.ColumnName != "CREATED_AT" && objDataColumn.ColumnName != "CREATED_ON")
                    {
                        objDataGridTemplateColumn = new DataGridTemplateColumn();

                        // More than 12 columns gives a fixed width of 160. Otherwise, with
                        // MODIFIED_AT present the width is 976 / (count - 6) in integer division,
                        // so 10 columns give 244; without it the width is 976 / count, so 8
                        // columns give 122.
                        if (objDataTable.Columns.Count - 6 > 6)
                        {
                            doubleWidth = 160;
                        }
                        else if (objDataTable.Columns.Contains("MODIFIED_AT"))
                        {
                            doubleWidth = 976 / (objDataTable.Columns.Count - 6);
                        }
                        else
                        {
                            doubleWidth = 976 / objDataTable.Columns.Count;
                        }

                        if (objDataColumn.Caption != "")
                        {
                            // A caption of "id" in any case is shown as "ID".
                            if (objDataColumn.Caption.ToUpper() == "ID")
                            {
                                objDataGridTemplateColumn.Header = "ID";
                            }
                            else
                            {
                                objDataGridTemplateColumn.Header = objDataColumn.Caption.ToString();
                            }
                        }
                        else
                        {
                            objDataGridTemplateColumn.Header = objDataColumn.ColumnName;
                        }

                        objDataGridTemplateColumn.Width = new DataGridLength(doubleWidth);
                        // The upper-cased column name becomes the SortMemberPath that the combos,
                        // sorting and expression building use.
                        objDataGridTemplateColumn.SortMemberPath = objDataColumn.ColumnName.ToUpper();
                        objDataGridTemplateColumn.CellTemplate = CommonFunctions.CreateCellTemplate(objDataColumn);

                        listviewSearch.Columns.Add(objDataGridTemplateColumn);
                    }
                }
            }
            catch (ResourceReferenceKeyNotFoundException objResourceReferenceKeyNotFoundException)
            {
                CommonFunctions.ShowException(objResourceReferenceKeyNotFoundException);
                objResourceReferenceKeyNotFoundException = null;
            }
            catch (ArgumentNullException objArgumentNullException)
            {
                CommonFunctions.ShowException(objArgumentNullException);
                objArgumentNullException = null;
            }
            catch (ArgumentException objArgumentException)
            {
                CommonFunctions.ShowException(objArgumentException);
                objArgumentException = null;
            }
            catch (DuplicateNameException objDuplicateNameException)
            {
                CommonFunctions.ShowException(objDuplicateNameException);
                objDuplicateNameException = null;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Saves the column order, column widths and the search rows to the user settings.
        /// </summary>
        private void UserSettings()
        {
            clsServerSettings objClsServerSettings;
            DataTable objDataTableSettings, objDataTableGroups;
            DataRow[] objRows = null;
            ComboBox objColumnName, objCondition, objLogic;
            string stringSettingsName;
            string[] stringServiceSettings;
            int intPosition = 1;
            int intCount = 0;
            bool boolPositionChanged = false;
            bool boolWidthChanged = false;
            bool boolSearchChanged = false;
            try
            {
                // Nothing is saved when the settings table is missing.
                if (objDatasetSettings != null && objDatasetSettings.Tables.Contains(stringtableName + "Search"))
                {
                    objClsServerSettings = new clsServerSettings(CommonFunctions.ServiceSettings());
                    // A sorted copy is used only for comparing against the current grid.
                    objDataTableSettings = objDatasetSettings.Tables[stringtableName + "Search"].Select("", "ListViewPosition ASC").CopyToDataTable();

                    for (int i = 0; i < listviewSearch.Columns.Count; i++)
                    {
                        // The position has changed when the column at display index i differs from
                        // the saved row at index i. The settings table needs at least as many rows
                        // as the grid has columns; otherwise the IndexOutOfRangeException is
                        // caught.
                        if (listviewSearch.Columns[i].SortMemberPath != null && listviewSearch.ColumnFromDisplayIndex(i).SortMemberPath.ToString().Replace(" ", "") != objDataTableSettings.Rows[i]["ColumnName"].ToString().Replace(" ", ""))
                        {
                            boolPositionChanged = true;
                        }
                        // Widths are compared as text.
                        if (listviewSearch.Columns[i].Width.ToString() != objDataTableSettings.Rows[i]["ColumnWidth"].ToString())
                        {
                            boolWidthChanged = true;
                        }
                    }

                    if (boolPositionChanged)
                    {
                        // ListViewPosition is rewritten in display order, so position 1 becomes
                        // "C001" and position 12 becomes "C012", in the working copy only.
                        for (int i = 0; i < listviewSearch.Columns.Count; i++)
                        {
                            objRows = objDatasetSettings.Tables[stringtableName + "Search"].Select("ColumnName ='" + listviewSearch.ColumnFromDisplayIndex(i).SortMemberPath.ToString() + "'");
                            if (objRows.Length > 0)
                            {
                                objRows[0]["ListViewPosition"] = intPosition < 10 ? "C00" + intPosition++ : "C0" + intPosition++;
                            }
                        }
                        intPosition = 1;
                    }

                    if (boolWidthChanged)
                    {
                        foreach (DataGridColumn objDataGridColumn in listviewSearch.Columns)
                        {
                            objRows = objDatasetSettings.Tables[stringtableName + "Search"].Select("ColumnName ='" + objDataGridColumn.SortMemberPath + "'");
                            if (objRows.Length > 0)
                            {
                                // Widths below 5 are stored as 5.
                                if (objDataGridColumn.Width.Value < 5)
                                {
                                    objRows[0]["ColumnWidth"] = 5;
                                }
                                else
                                {
                                    objRows[0]["ColumnWidth"] = objDataGridColumn.Width;
                                }
                            }
                        }
                    }

                    // Sorting descending puts the highest saved position first, for example
                    // "S003".
                    objDataTableSettings = objDatasetSettings.Tables[stringtableName + "Search"].Select("", "DynamicSearchPosition DESC").CopyToDataTable();
                    // Right-panel rows count only when there is more than one or the right row is
                    // shown, so the hidden designer row is left out.
                    intCount = stackpanelColumnName.Children.Count + (stackpanelColumnName1.Children.Count > 1 || grdNewStyleRight.Visibility == Visibility.Visible ? stackpanelColumnName1.Children.Count : 0);

                    // The search counts as changed when the saved row count differs: "S003"
                    // becomes 3, which is compared with intCount. Any condition or logic change
                    // marks it changed as well.
                    if ((objDataTableSettings.Rows[0]["DynamicSearchPosition"].ToString() != "" && Convert.ToInt16(objDataTableSettings.Rows[0]["DynamicSearchPosition"].ToString().Replace("S", "")) != intCount) || boolcmmbxCondiChange)
                    {
                        boolSearchChanged = true;
                    }

                    if (!boolSearchChanged)
                    {
                        // Each row's column is checked against its expected position: row 0
                        // expects "S001".
                        for (int i = 0; i < intCount; i++)
                        {
                            if (i % 2 == 0)
                            {
                                objColumnName = stackpanelColumnName.Children[i / 2] as ComboBox;
                            }
                            else
                            {
                                objColumnName = stackpanelColumnName1.Children[i / 2] as ComboBox;
                            }

                            if (objColumnName.SelectedItem != null)
                            {
                                objRows = objDatasetSettings.Tables[stringtableName + "Search"].Select("ColumnName ='" + (objColumnName.SelectedItem as ComboBoxItem).Name + "'");
                            }

                            if (objRows != null && objRows.Length > 0)
                            {
                                if ((i + 1 < 10 ? "S00" + (i + 1) : "S0" + (i + 1)) != objRows[0]["DynamicSearchPosition"].ToString())
                                {
                                    boolSearchChanged = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (boolSearchChanged)
                    {
                        // All positions, conditions and logic values are cleared, then rewritten
                        // for the current rows.
                        foreach (DataRow objDataRow in objDatasetSettings.Tables[stringtableName + "Search"].Rows)
                        {
                            objDataRow["DynamicSearchPosition"] = "";
                            objDataRow["tag3"] = "";
                            objDataRow["FieldSource"] = "";
                        }

                        for (int i = 0; i < intCount; i++)
                        {
                            if (i % 2 == 0)
                            {
                                objColumnName = stackpanelColumnName.Children[i / 2] as ComboBox;
                                objCondition = stackpanelCondition.Children[i / 2] as ComboBox;

                                if (objColumnName.SelectedItem != null)
                                {
                                    objRows = objDatasetSettings.Tables[stringtableName + "Search"].Select("ColumnName ='" + (objColumnName.SelectedItem as ComboBoxItem).Name + "'");
                                }

                                // Left rows after the first take their logic from
                                // stackpanelAndOr1[i/2 - 1], so i = 2 reads index 0. Right rows
                                // read stackpanelAndOr[i/2], so i = 1 reads index 0. Each value is
                                // the AND/OR joining the row to the one before it, which
                                // Page_MouseEnter restores.
                                if (i > 1)
                                {
                                    objLogic = stackpanelAndOr1.Children[i / 2 - 1] as ComboBox;
                                    objRows[0]["FieldSource"] = objLogic.Text.ToString();
                                }
                            }
                            else
                            {
                                objColumnName = stackpanelColumnName1.Children[i / 2] as ComboBox;
                                objCondition = stackpanelCondition1.Children[i / 2] as ComboBox;

                                if (objColumnName.SelectedItem != null)
                                {
                                    objRows = objDatasetSettings.Tables[stringtableName + "Search"].Select("ColumnName ='" + (objColumnName.SelectedItem as ComboBoxItem).Name + "'");
                                }

                                objLogic = stackpanelAndOr.Children[i / 2] as ComboBox;
                                objRows[0]["FieldSource"] = objLogic.Text.ToString();
                            }

                            if (objRows != null && objRows.Length > 0)
                            {
                                // Positions are written as "S00n" for rows below 10 and "S0n" from
                                // 10 on.
                                objRows[0]["DynamicSearchPosition"] = i + 1 < 10 ? "S00" + (i + 1) : "S0" + (i + 1);
                            }
                            // The condition is stored in tag3.
                            objRows[0]["tag3"] = objCondition.Text.ToString();
                        }
                    }

                    if (boolPositionChanged || boolSearchChanged || boolWidthChanged)
                    {
                        // The settings group follows the component prefix; any other prefix is
                        // saved to the AP group.
                        if (stringComponentName.StartsWith("FAD"))
                        {
                            stringSettingsName = "AdminUserSettings";
                        }
                        else if (stringComponentName.StartsWith("FCL"))
                        {
                            stringSettingsName = "CollaborationUserSettings";
                        }
                        else if (stringComponentName.StartsWith("FAR"))
                        {
                            stringSettingsName = "ARUserSettings";
                        }
                        else if (stringComponentName.StartsWith("FGL"))
                        {
                            stringSettingsName = "GLUserSettings";
                        }
                        else if (stringComponentName.StartsWith("FAS"))
                        {
                            stringSettingsName = "AccountsSetupUserSettings";
                        }
                        else
                        {
                            stringSettingsName = "APUserSettings";
                        }

                        // Looks for enabled SYSADMIN groups. If any exist and the user confirms,
                        // the save is redirected to DefaultSettings by replacing the third
                        // service-settings entry.
                        objDataTableGroups = objClsServerSettings.UserGroupsListR1V1("groupId = 'SYSADMIN' AND access = 'Enabled'", out stringStatus, out stringResult);

                        if (stringStatus == "SUCCESS" && objDataTableGroups != null && objDataTableGroups.Rows.Count > 0 && CommonFunctions.ShowConfirmMessage("SYS_MSG_00317", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                        {
                            stringServiceSettings = CommonFunctions.ServiceSettings();
                            stringServiceSettings[2] = "DefaultSettings";
                            objClsServerSettings = new clsServerSettings(stringServiceSettings);
                        }

                        objClsServerSettings.SetUserSettingsR2V1(stringSettingsName, objDatasetSettings, stringtableName + "Search", null, null, null, out stringStatus, out stringResult);

                        if (stringStatus != "SUCCESS")
                        {
                            CommonFunctions.ShowErrorMessage(stringResult);
                        }
                        else if (CommonFunctions.objDatasetUserSettings != null)
                        {
                            // On success, the shared settings tables are cleared and merged with
                            // the saved copies, so windows opened later in the session load the
                            // new layout.
                            CommonFunctions.ShowSystemMessage("SYS_MSG_00147", "User settings seved successfully");

                            foreach (DataTable objDataTableSaved in objDatasetSettings.Tables)
                            {
                                CommonFunctions.objDatasetUserSettings.Tables[objDataTableSaved.TableName].Clear();
                                CommonFunctions.objDatasetUserSettings.Tables[objDataTableSaved.TableName].Merge(objDataTableSaved);
                            }
                        }
                    }
                }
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
            catch (ArgumentNullException objArgumentNullException)
            {
                CommonFunctions.ShowException(objArgumentNullException);
                objArgumentNullException = null;
            }
            catch (ArgumentException objArgumentException)
            {
                CommonFunctions.ShowException(objArgumentException);
                objArgumentException = null;
            }
            catch (DuplicateNameException objDuplicateNameException)
            {
                CommonFunctions.ShowException(objDuplicateNameException);
                objDuplicateNameException = null;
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
                objColumnName = null;
                objClsServerSettings = null;
                objDataTableSettings = null;
                objRows = null;
            }
        }

        /// <summary>
        /// Saves the user settings of the search.
        /// </summary>
        private void SaveUserSettings()
        {
            try
            {
                // Thin wrapper; UserSettings already reports its own exceptions.
                UserSettings();
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        /// <summary>
        /// Exports the search result to a spreadsheet.
        /// </summary>
        private void ExportExcell()
        {
            string stringExpression = "";
            string stringExportedFile = null;
            Evtaren.G8FAS.Proxy.Collaboration.CollaborationDataModification objCollaborationDataModification;
            Evtaren.G8FAS.Proxy.AccountsPayment.AccountsPaymentDataModification objAccountsPaymentDataModification;
            Evtaren.G8FAS.Proxy.AccountsReceipt.AccountsReceiptDataModification objAccountsReceiptDataModification;
            Evtaren.G8FAS.Proxy.AccountsSetup.AccountsSetupDataModification objAccountsSetupDataModification;
            Evtaren.G8FAS.Proxy.GenralLedger.GenralLedgerDataModification objGenralLedgerDataModification;
            AdminDataModification objAdminDataModification;
            try
            {
                // A null sort is sent as an empty string.
                if (stringOrderBy == null)
                {
                    stringOrderBy = "";
                }

                // The prefix comes from the Tag of the current page, which Search1_Loaded set to
                // this component's name. FST components export through the shared helper, with the
                // grid, the total and the fixed name "GCSSRequestDetails".
                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FST"))
                {
                    stringExpression = CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression != "" ? CommonFunctions.stringSrchExpression : null;
                    CommonFunctions.ExportExcell(stringExpression, listviewSearch, intTotalRecord, "GCSSRequestDetails");
                }
                else
                {
                    if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FCL"))
                    {
                        // Every other prefix uses its own module proxy's export method with the
                        // expression (null when empty), the sort and the sheet name. The sheet
                        // name is the export name or, failing that, the title.
                        objCollaborationDataModification = new Evtaren.G8FAS.Proxy.Collaboration.CollaborationDataModification(CommonFunctions.ServiceSettings());
                        stringExpression = CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression != "" ? CommonFunctions.stringSrchExpression : null;
                        stringExportedFile = objCollaborationDataModification.ExportSearchDataToExcel(stringExpression, stringOrderBy, stringExportName != null ? stringExportName : lblSearchTitle.Content.ToString(), out stringStatus, out stringResult);
                    }
                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAP"))
                    {
                        objAccountsPaymentDataModification = new Evtaren.G8FAS.Proxy.AccountsPayment.AccountsPaymentDataModification(CommonFunctions.ServiceSettings());
                        stringExpression = CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression != "" ? CommonFunctions.stringSrchExpression : null;
                        stringExportedFile = objAccountsPaymentDataModification.ExportSearchDataToExcel(stringExpression, stringOrderBy, stringExportName != null ? stringExportName : lblSearchTitle.Content.ToString(), out stringStatus, out stringResult);
                    }
                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAR"))
                    {
                        objAccountsReceiptDataModification = new Evtaren.G8FAS.Proxy.AccountsReceipt.AccountsReceiptDataModification(CommonFunctions.ServiceSettings());
                        stringExpression = CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression != "" ? CommonFunctions.stringSrchExpression : null;
                        stringExportedFile = objAccountsReceiptDataModification.ExportSearchDataToExcel(stringExpression, stringOrderBy, stringExportName != null ? stringExportName : lblSearchTitle.Content.ToString(), out stringStatus, out stringResult);
                    }
                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAS"))
                    {
                        objAccountsSetupDataModification = new Evtaren.G8FAS.Proxy.AccountsSetup.AccountsSetupDataModification(CommonFunctions.ServiceSettings());
                        stringExpression = CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression != "" ? CommonFunctions.stringSrchExpression : null;
                        stringExportedFile = objAccountsSetupDataModification.ExportSearchDataToExcel(stringExpression, stringOrderBy, stringExportName != null ? stringExportName : lblSearchTitle.Content.ToString(), out stringStatus, out stringResult);
                    }
                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FGL"))
                    {
                        objGenralLedgerDataModification = new Evtaren.G8FAS.Proxy.GenralLedger.GenralLedgerDataModification(CommonFunctions.ServiceSettings());
                        stringExpression = CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression != "" ? CommonFunctions.stringSrchExpression : null;
                        stringExportedFile = objGenralLedgerDataModification.ExportSearchDataToExcel(stringExpression, stringOrderBy, stringExportName != null ? stringExportName : lblSearchTitle.Content.ToString(), out stringStatus, out stringResult);
                    }
                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD"))
                    {
                        objAdminDataModification = new AdminDataModification(CommonFunctions.ServiceSettings());
                        stringExpression = CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression != "" ? CommonFunctions.stringSrchExpression : null;
                        stringExportedFile = objAdminDataModification.ExportSearchDataToExcel(stringExpression, stringOrderBy, stringExportName != null ? stringExportName : lblSearchTitle.Content.ToString(), out stringStatus, out stringResult);
                    }

                    if (stringStatus != "SUCCESS")
                    {
                        CommonFunctions.ShowErrorMessage(stringResult);
                    }
                    else
                    {
                        // On success, the returned file is opened using the second result entry
                        // and the same sheet name.
                        CommonFunctions.OpenExportedFile(stringExportedFile, stringResult[1], stringExportName != null ? stringExportName : lblSearchTitle.Content.ToString());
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
                objCollaborationDataModification = null;
                objAccountsPaymentDataModification = null;
                objAccountsReceiptDataModification = null;
                objAccountsSetupDataModification = null;
                objGenralLedgerDataModification = null;
                objAdminDataModification = null;
                stringExpression = null;
                stringExportedFile = null;
            }
        }

        /// <summary>
        /// Sets the page number and the paging buttons.
        /// </summary>
        private void PageSettings()
        {
            try
            {
                int intPageCount;
                // One page when the total fits in a page, including zero records; otherwise the
                // page count rounds up. 120 records at 50 per page gives 2 + 1 = 3 pages, and 100
                // records gives 2.
                if (intTotalRecord <= intMaxRow)
                {
                    intPageCount = 1;
                }
                else
                {
                    intPageCount = intTotalRecord / intMaxRow + (intTotalRecord % intMaxRow == 0 ? 0 : 1);
                }

                int intCurrentPage;
                // The current page comes from the first record: 101 / 50 = 2 with remainder 1, so
                // page 3. SearchRowCount must be a positive integer, because a zero page size
                // would make this division throw.
                if (intRecordFrom <= intMaxRow)
                {
                    intCurrentPage = 1;
                }
                else
                {
                    intCurrentPage = intRecordFrom / intMaxRow + (intRecordFrom % intMaxRow == 0 ? 0 : 1);
                }

                // Written as "current/total", the text that DatagridSearch_MouseDoubleClick splits
                // to remember the page.
                txtPageNo.Text = intCurrentPage.ToString() + "/" + intPageCount.ToString();

                btnFirst.IsEnabled = false;
                btnPrevious.IsEnabled = false;

                if (intPageCount == 1)
                {
                    btnNext.IsEnabled = false;
                    btnLast.IsEnabled = false;
                    btnFirst.IsEnabled = false;
                    btnPrevious.IsEnabled = false;
                }
                else
                {
                    // Next and Last are off on the last page; First and Previous are off on the
                    // first page.
                    if (intCurrentPage == intPageCount)
                    {
                        btnNext.IsEnabled = false;
                        btnLast.IsEnabled = false;
                    }
                    else
                    {
                        btnNext.IsEnabled = true;
                        btnLast.IsEnabled = true;
                    }

                    if (intCurrentPage == 1)
                    {
                        btnFirst.IsEnabled = false;
                        btnPrevious.IsEnabled = false;
                    }
                    else
                    {
                        btnFirst.IsEnabled = true;
                        btnPrevious.IsEnabled = true;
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
        /// Navigates to the given component and closes the search.
        /// </summary>
        private void ComponentNavigation(string stringRelatedComponent)
        {
            MethodInfo objMethodInfo;
            try
            {
                // FormNavigations is invoked with the button name and this window. If the method
                // is not found, the window just closes.
                objMethodInfo = objNavigationService.GetType().GetMethod("FormNavigations", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);

                if (objMethodInfo != null)
                {
                    objMethodInfo.Invoke(objNavigationService, new object[] { stringRelatedComponent, this });
                }

                // Enquiry windows really close here, because Window_Closing hides only non-enquiry
                // windows.
                this.Close();
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                objNavigationService = null;
                objMethodInfo = null;
            }
        }

        /// <summary>
        /// Used to decide whether a toolbar command can execute.
        /// </summary>
        private void CommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            try
            {
                // Commands stay disabled while the tracked value control is invalid.
                if (ShortCutValidation())
                {
                    e.CanExecute = CommonFunctions.CanExecute((RoutedCommand)e.Command, ContentControlToolBar.Template.FindName("toolbarCommon", ContentControlToolBar) as ToolBar);
                }
                else
                {
                    e.CanExecute = false;
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Validates the focused value control.
        /// </summary>
        private bool ShortCutValidation()
        {
            clsValidationManager objValidationManager;
            try
            {
                // A tracked text box is checked first. A tracked date picker is checked only when
                // no text box is tracked or the text box is valid. With nothing tracked the result
                // is true, and an exception gives false.
                bool boolValid = true;
                objValidationManager = new clsValidationManager();

                if (objTextBox != null && !objValidationManager.Validator(objTextBox))
                {
                    boolValid = false;
                }
                else if (objDatePicker != null && !objValidationManager.Validator(objDatePicker))
                {
                    boolValid = false;
                }

                return boolValid;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
                return false;
            }
            finally
            {
                objValidationManager = null;
            }
        }

        /// <summary>
        /// Changes the style of the service buttons.
        /// </summary>
        public void ChangeStyle(GsButton GsButton)
        {
            try
            {
                // Every button in the services panel gets GsButtonStyle7, the passed button
                // included.
                foreach (FrameworkElement objFrameworkElement in stackpanelServices.Children)
                {
                    if (objFrameworkElement == GsButton)
                    {
                        objFrameworkElement.Style = (Style)FindResource("GsButtonStyle7");
                    }
                    else
                    {
                        objFrameworkElement.Style = (Style)FindResource("GsButtonStyle7");
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        private void ApplyGsTextBoxNumberFormats(GsTextBox objGsTextBox, DataRow objDataRow)
        {
        }

        /// <summary>
        /// Reloads the search result when the window becomes visible again.
        /// </summary>
        private void SearchLoadData()
        {
            int intValidation = 0;
            try
            {
                // Unlike BtnSearch_Click, the remembered page number is left as it is, so the page
                // chosen before the window was hidden is reloaded.
                if (cmbbxColumnName.Text.Trim() == "")
                {
                    Page_MouseEnter(null, null);
                }

                if (ShortCutValidation())
                {
                    this.Cursor = System.Windows.Input.Cursors.Wait;

                    // Rebuilds the expression from the rows still on screen.
                    CreateAdvSearchExpression();

                    if (intValidation == 0)
                    {
                        LoadDataSet();

                        if (objDataTable != null)
                        {
                            listviewSearch.Items.SortDescriptions.Clear();

                            listviewSearch.ItemsSource = CollectionViewSource.GetDefaultView(objDataTable);

                            listviewSearch.SelectedIndex = 0;

                            if (listviewSearch.SelectedItem != null)
                            {
                                listviewSearch.ScrollIntoView(listviewSearch.SelectedItem);
                            }
                        }

                        listviewSearch.SelectedIndex = 0;

                        if (listviewSearch.SelectedItem != null)
                        {
                            // After rebinding, the remembered row is found again by its ID,
                            // otherwise selected by its remembered index.
                            if (CommonFunctions.stringSrchItemID != null && stringIDColumn != null && stringIDColumn.Length > 0)
                            {
                                for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                                {
                                    if (objDataSet.Tables[0].Columns.Contains(stringIDColumn) && objDataSet.Tables[0].Rows[i][stringIDColumn].ToString() == CommonFunctions.objDataRowSrchItem[stringIDColumn].ToString())
                                    {
                                        listviewSearch.SelectedIndex = i;
                                        listviewSearch.ScrollIntoView(listviewSearch.SelectedItem);
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                listviewSearch.SelectedIndex = CommonFunctions.intSrchItemIdex;
                            }
                        }

                        if (listviewSearch.SelectedItem != null)
                        {
                            listviewSearch.ScrollIntoView(listviewSearch.SelectedItem);
                        }

                        // Focus returns to the first left value control.
                        stackpanelValue.Children[0].Focus();
                        txtValue.SelectAll();
                    }

                    this.Cursor = System.Windows.Input.Cursors.Arrow;
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }
    }
}
