/*
 * Wires the reporting window's controls to their event handlers as the window is initialized.
 * OnInitialized runs a fixed series of attach helpers, each subscribing one group: the window
 * itself, the toolbar and paging controls, the filter text boxes, the three data grids, and the
 * tab items. Many controls share one handler, such as BtnServices_Click for the navigation buttons
 * or DataGrid_SelectionChanged for all three grids, so those handlers receive the originating
 * control as sender. Subscriptions use +=, so each helper must run only once per window or its
 * handlers would fire repeatedly.
 */
namespace Evtaren.G8FAS.Browser
{
    #region USING DIRECTIVES

    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    #endregion
    public partial class FAD1302R1V9_ReportingTool : Window
    {
        #region PAGE INITIALIZATOIN
        /// <summary>
        /// Attaches the page, navigation, filter, grid and report handlers to their controls.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            // Window handlers are attached first because WPF's FrameworkElement.OnInitialized
            // raises the Initialized event, and Page_Initialized must already be subscribed when
            // that happens.
            AttachWindowHandlers();
            AttachToolbarHandlers();
            AttachFilterHandlers();
            AttachConfigurationGridHandlers();
            AttachReportViewHandlers();
            AttachSortByHandlers();
            AttachTabItemHandlers();
            // btnReport is subscribed here directly; no helper covers it, so dropping this line
            // leaves the report button without a Click handler.
            btnReport.Click += new RoutedEventHandler(BtnReport_Click);
            // Kept last so that every subscription above is in place before Initialized is raised.
            base.OnInitialized(e);
        }

        /// <summary>
        /// Closing takes a CancelEventHandler, so Window_Closing can keep the window open by
        /// setting Cancel on its arguments.
        /// </summary>
        private void AttachWindowHandlers()
        {
            this.Loaded += new RoutedEventHandler(Page_Loaded);
            this.Unloaded += new RoutedEventHandler(Page_Unloaded);
            this.KeyDown += new KeyEventHandler(Page_KeyDown);
            this.KeyUp += new KeyEventHandler(Page_KeyUp);
            this.MouseEnter += new MouseEventHandler(Page_MouseEnter);
            this.Initialized += new EventHandler(Page_Initialized);
            this.StateChanged += new EventHandler(Page_StateChanged);
            this.Closing += new CancelEventHandler(Window_Closing);
        }

        /// <summary>
        /// All eight navigation buttons, btnHome included, share BtnServices_Click, which can only
        /// tell them apart by the sender it receives. btnComponentBIReports is the one toolbar
        /// button routed to BtnComponent_Click instead.
        /// </summary>
        private void AttachToolbarHandlers()
        {
            btnServiceAdmin.Click += new RoutedEventHandler(BtnServices_Click);
            btnServiceCollaboration.Click += new RoutedEventHandler(BtnServices_Click);
            btnServiceAccountSetup.Click += new RoutedEventHandler(BtnServices_Click);
            btnServiceAR.Click += new RoutedEventHandler(BtnServices_Click);
            btnServiceAP.Click += new RoutedEventHandler(BtnServices_Click);
            btnServiceGL.Click += new RoutedEventHandler(BtnServices_Click);
            btnServiceReporting.Click += new RoutedEventHandler(BtnServices_Click);
            btnHome.Click += new RoutedEventHandler(BtnServices_Click);
            btnComponentBIReports.Click += new RoutedEventHandler(BtnComponent_Click);

            // Four paging buttons each get their own handler, while txtPageNo is handled on
            // KeyDown rather than through a button.
            btnFirst.Click += new RoutedEventHandler(BtnFirst_Click);
            btnPrevious.Click += new RoutedEventHandler(BtnPrevious_Click);
            txtPageNo.KeyDown += new KeyEventHandler(TxtPageNo_KeyDown);
            btnNext.Click += new RoutedEventHandler(BtnNext_Click);
            btnLast.Click += new RoutedEventHandler(BtnLast_Click);
        }

        /// <summary>
        /// The filter boxes share one set of handlers, but not every box gets every event: only
        /// txtTableName gets PreviewLostKeyboardFocus, and txtPackageName and txtReportName get no
        /// MouseDoubleClick handler.
        /// </summary>
        private void AttachFilterHandlers()
        {
            // PreviewLostKeyboardFocus tunnels before focus leaves the box, and WPF keeps focus
            // where it is if the handler marks the event handled.
            txtTableName.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus);
            txtTableName.GotFocus += new RoutedEventHandler(TextBox_GotFocus);
            txtTableName.KeyUp += new KeyEventHandler(TextBox_KeyUp);
            txtTableName.MouseDoubleClick += new MouseButtonEventHandler(TextBox_MouseDoubleClick);

            txtID.MouseDoubleClick += new MouseButtonEventHandler(TextBox_MouseDoubleClick);
            txtID.GotFocus += new RoutedEventHandler(TextBox_GotFocus);
            txtID.KeyUp += new KeyEventHandler(TextBox_KeyUp);

            txtPackageName.GotFocus += new RoutedEventHandler(TextBox_GotFocus);
            txtPackageName.KeyUp += new KeyEventHandler(TextBox_KeyUp);

            txtType.GotFocus += new RoutedEventHandler(TextBox_GotFocus);
            txtType.KeyUp += new KeyEventHandler(TextBox_KeyUp);
            txtType.MouseDoubleClick += new MouseButtonEventHandler(TextBox_MouseDoubleClick);

            txtReportName.KeyUp += new KeyEventHandler(TextBox_KeyUp);
            txtReportName.GotFocus += new RoutedEventHandler(TextBox_GotFocus);

            txtServices.MouseDoubleClick += new MouseButtonEventHandler(TextBox_MouseDoubleClick);
            txtServices.GotFocus += new RoutedEventHandler(TextBox_GotFocus);
            txtServices.KeyUp += new KeyEventHandler(TextBox_KeyUp);

            // btnFind1 is routed to BtnRepIdsFind_Click, separate from the shared text box
            // handlers above.
            btnFind1.Click += new RoutedEventHandler(BtnRepIdsFind_Click);
        }

        /// <summary>
        /// datagridLevel1 gets a smaller set of events than the other two grids: no CellEditEnding,
        /// Sorting, PreviewMouseLeftButtonUp, MouseMove or Drop.
        /// </summary>
        private void AttachConfigurationGridHandlers()
        {
            datagridLevel1.BeginningEdit += new EventHandler<DataGridBeginningEditEventArgs>(DataGrid_BeginningEdit);
            datagridLevel1.GotFocus += new RoutedEventHandler(DataGrid_GotFocus);
            // Preview events tunnel to the grid before its cells handle them, so these handlers
            // see keys and clicks ahead of the DataGrid's own editing and selection logic.
            datagridLevel1.PreviewKeyDown += new KeyEventHandler(DataGrid_PreviewKeyDown);
            datagridLevel1.KeyUp += new KeyEventHandler(DataGrid_KeyUp);
            datagridLevel1.SelectionChanged += new SelectionChangedEventHandler(DataGrid_SelectionChanged);
            datagridLevel1.PreviewMouseDoubleClick += new MouseButtonEventHandler(DataGrid_PreviewMouseDoubleClick);
            datagridLevel1.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(DataGrid_PreviewMouseLeftButtonDown);
        }

        private void AttachReportViewHandlers()
        {
            // One handler serves both gaining and losing focus, so Grid_Focus cannot assume which
            // of the two occurred.
            grdReportView.LostFocus += new RoutedEventHandler(Grid_Focus);
            grdReportView.GotFocus += new RoutedEventHandler(Grid_Focus);

            datagridLevel2.SelectionChanged += new SelectionChangedEventHandler(DataGrid_SelectionChanged);
            datagridLevel2.BeginningEdit += new EventHandler<DataGridBeginningEditEventArgs>(DataGrid_BeginningEdit);
            datagridLevel2.CellEditEnding += new EventHandler<DataGridCellEditEndingEventArgs>(DataGrid_CellEditEnding);
            datagridLevel2.GotFocus += new RoutedEventHandler(DataGrid_GotFocus);
            datagridLevel2.KeyUp += new KeyEventHandler(DataGrid_KeyUp);
            datagridLevel2.PreviewMouseDoubleClick += new MouseButtonEventHandler(DataGrid_PreviewMouseDoubleClick);
            // Only datagridLevel2 is wired for MouseMove and Drop; no other grid here gets either
            // event.
            datagridLevel2.MouseMove += new MouseEventHandler(DataGrid_MouseMove);
            datagridLevel2.Drop += new DragEventHandler(DataGrid_Drop);
            datagridLevel2.PreviewKeyDown += new KeyEventHandler(DataGrid_PreviewKeyDown);
            datagridLevel2.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(DataGrid_PreviewMouseLeftButtonDown);
            datagridLevel2.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(DataGrid_PreviewMouseLeftButtonUp);
            datagridLevel2.Sorting += new DataGridSortingEventHandler(DataGrid_Sorting);

            // chkbxSelect and chkbxSelect3 share chkbxSelect_Click, so the handler receives the
            // clicked check box as its sender.
            chkbxSelect.Click += new RoutedEventHandler(chkbxSelect_Click);
        }

        /// <summary>
        /// datagridLevel3 gets the same grid handlers as datagridLevel2 except MouseMove and Drop.
        /// </summary>
        private void AttachSortByHandlers()
        {
            datagridLevel3.SelectionChanged += new SelectionChangedEventHandler(DataGrid_SelectionChanged);
            datagridLevel3.BeginningEdit += new EventHandler<DataGridBeginningEditEventArgs>(DataGrid_BeginningEdit);
            datagridLevel3.CellEditEnding += new EventHandler<DataGridCellEditEndingEventArgs>(DataGrid_CellEditEnding);
            datagridLevel3.GotFocus += new RoutedEventHandler(DataGrid_GotFocus);
            datagridLevel3.KeyUp += new KeyEventHandler(DataGrid_KeyUp);
            datagridLevel3.PreviewKeyDown += new KeyEventHandler(DataGrid_PreviewKeyDown);
            datagridLevel3.PreviewMouseDoubleClick += new MouseButtonEventHandler(DataGrid_PreviewMouseDoubleClick);
            datagridLevel3.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(DataGrid_PreviewMouseLeftButtonDown);
            datagridLevel3.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(DataGrid_PreviewMouseLeftButtonUp);
            datagridLevel3.Sorting += new DataGridSortingEventHandler(DataGrid_Sorting);

            chkbxSelect3.Click += new RoutedEventHandler(chkbxSelect_Click);
        }

        /// <summary>
        /// Each of the three tab items gets both keyboard focus and mouse press handlers in the
        /// preview phase. As a result, switching tabs by keyboard or by mouse reaches the same pair
        /// of handlers ahead of the tab item's own handling.
        /// </summary>
        private void AttachTabItemHandlers()
        {
            tabitemLevel41.PreviewGotKeyboardFocus += new KeyboardFocusChangedEventHandler(Tabitem_PreviewGotKeyboardFocus);
            tabitemLevel41.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(Tabitem_PreviewMouseLeftButtonDown);

            tabitemLevel31.PreviewGotKeyboardFocus += new KeyboardFocusChangedEventHandler(Tabitem_PreviewGotKeyboardFocus);
            tabitemLevel31.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(Tabitem_PreviewMouseLeftButtonDown);

            tabitemLevel51.PreviewGotKeyboardFocus += new KeyboardFocusChangedEventHandler(Tabitem_PreviewGotKeyboardFocus);
            tabitemLevel51.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(Tabitem_PreviewMouseLeftButtonDown);
        }

        #endregion
    }
}
