/*
 * Applies localized text, fonts and access rules to WPF windows through class-level state that
 * these static methods share: the localization DataSet, whose tables are named after a window's
 * Tag, the system-access DataSet, the font settings and the current page. PageLocalization is the
 * entry point for ordinary pages. It builds a component button bar from objUIElementCollection,
 * sets fonts and the title, and calls Localization to bind labels, tab headers and grid column
 * headers. It then applies access rules and records the page in objPageCurrent. WindowLocalization
 * reads the table named by objPageCurrent's Tag, so a page must be recorded before it runs. Every
 * button created here sends its clicks to objGsButton_Click, which opens the overflow menu or
 * forwards the click to the current page by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Data;
using System.ComponentModel;
using System.ServiceModel;
//Proxy NameSpaces
using Evtaren.G8FAS.Proxy.Server;
using Evtaren.UserControls;
using System.Data.SqlTypes;
using System.IO;
using System.Drawing;


namespace Evtaren.G8FAS.ClientLibrary
{
   public partial class CommonFunctions
    {
        /// <summary>
        /// Expects objWindow.Tag to be set, since it is read with ToString throughout.
        /// boolSeachWindow and stringToshort are stored in boolSearch and stringSort only when the
        /// access check below passes. Any exception goes to ShowException and ends the method
        /// early, but objServerSettings is still reset in finally.
        /// </summary>
        public static void PageLocalization(Window objWindow, Boolean boolSeachWindow, String stringToshort)
        {
            try
            {
                // Collects the component buttons that do not fit in the bar; a Width of NaN lets
                // the menu size itself to its items.
                ContextMenu objContextMenu = new ContextMenu();
                objContextMenu.Width = Double.NaN;
                StackPanel objStackPanel;
                objStackPanel = objWindow.FindName("stackpanelComponent") as StackPanel;
                // The bar is filled only when it exists and is still empty, so calling this again
                // on the same window does not add a second set of buttons.
                if (objStackPanel != null && objStackPanel.Children.Count == 0)
                {
                    objStackPanel.Children.Clear();
                    // Each visible GsButton in objUIElementCollection that has a Tag different
                    // from this window's Tag becomes a copy here, so the current page gets no
                    // button for itself.
                    foreach (FrameworkElement objUIElement in objUIElementCollection)
                    {
                        if (objUIElement is GsButton)
                        {
                            if ((objUIElement as GsButton).Tag != null && objWindow.Tag.ToString() != (objUIElement as GsButton).Tag.ToString())
                            {
                                if (((GsButton)objUIElement).Visibility != Visibility.Collapsed && ((GsButton)objUIElement).Visibility != Visibility.Hidden)
                                {

                                    // A Children.Count of 0 through 4 passes, so the first five
                                    // qualifying buttons go into the bar and every later one goes
                                    // into the overflow menu.
                                    if (objStackPanel.Children.Count <= 4)
                                    {
                                        GsButton btnComponent = new GsButton();
                                        // Keeps the first seven characters of the source tag, so
                                        // "ABCDEFGHI" becomes "ABCDEFG"; a tag shorter than seven
                                        // characters makes Remove throw, which ends the method in
                                        // the catch.
                                        btnComponent.Tag = (objUIElement as GsButton).Tag.ToString().Remove(7);
                                        // Removes underscores, which WPF treats as access-key
                                        // markers, so "_Ledger" shows as "Ledger".
                                        btnComponent.Content = (objUIElement as GsButton).Content.ToString().Replace("_", "");
                                        btnComponent.Style = objWindow.FindResource("GsButtonStyle13") as Style;
                                        btnComponent.Name = (objUIElement as GsButton).Name;
                                        btnComponent.Margin = new Thickness(7, 0, 7, 0);
                                        btnComponent.Height = 28;
                                        btnComponent.Width = 108;
                                        btnComponent.FontWeight = FontWeights.SemiBold;
                                        btnComponent.GsCommonWnd = (objUIElement as GsButton).GsCommonWnd;
                                        btnComponent.GsCommonWndID = (objUIElement as GsButton).GsCommonWndID;
                                        btnComponent.IsEnabled = (objUIElement as GsButton).IsEnabled;
                                        System.Windows.Data.BindingExpression be;
                                        // The copy binds Localization_Value to the source's
                                        // binding path with each "btn" replaced by "btnComponent",
                                        // so "btnLedger" becomes "btnComponentLedger", unless the
                                        // path already contains "btnComponent". A source button
                                        // without this binding gives a null expression, and the
                                        // method ends in the catch.
                                        be = System.Windows.Data.BindingOperations.GetBindingExpression((objUIElement as GsButton), GsButton.Localization_Value);
                                        btnComponent.SetBinding(GsButton.Localization_Value, new System.Windows.Data.Binding(be.ParentBinding.Path.Path.Contains("btnComponent") ? be.ParentBinding.Path.Path : be.ParentBinding.Path.Path.Replace("btn", "btnComponent")));
                                        // Clicks go through objGsButton_Click, which forwards them
                                        // to the page recorded in objPageCurrent.
                                        btnComponent.Click += new RoutedEventHandler(objGsButton_Click);
                                        objStackPanel.Children.Add(btnComponent);
                                    }
                                    else
                                    {
                                        // Overflow items follow the same copy rules as bar buttons
                                        // but are left-aligned and sized to their text, so they
                                        // read as a menu list.
                                        GsButton btnComponent = new GsButton();
                                        btnComponent.Tag = (objUIElement as GsButton).Tag.ToString().Remove(7);
                                        btnComponent.Content = (objUIElement as GsButton).Content.ToString().Replace("_", "");
                                        btnComponent.HorizontalContentAlignment = HorizontalAlignment.Left;
                                        btnComponent.HorizontalAlignment = HorizontalAlignment.Left;
                                        btnComponent.VerticalContentAlignment = VerticalAlignment.Center;
                                        btnComponent.Style = objWindow.FindResource("GsButtonStyle13") as Style;
                                        btnComponent.Name = (objUIElement as GsButton).Name;
                                        btnComponent.Margin = new Thickness(7, 0, 7, 0);
                                        btnComponent.Height = 21;

                                        btnComponent.Width = double.NaN;
                                        btnComponent.FontWeight = FontWeights.SemiBold;
                                        btnComponent.GsCommonWnd = (objUIElement as GsButton).GsCommonWnd;
                                        btnComponent.GsCommonWndID = (objUIElement as GsButton).GsCommonWndID;
                                        btnComponent.IsEnabled = (objUIElement as GsButton).IsEnabled;

                                        System.Windows.Data.BindingExpression be;
                                        be = System.Windows.Data.BindingOperations.GetBindingExpression((objUIElement as GsButton), GsButton.Localization_Value);
                                        btnComponent.SetBinding(GsButton.Localization_Value, new System.Windows.Data.Binding(be.ParentBinding.Path.Path.Contains("btnComponent") ? be.ParentBinding.Path.Path : be.ParentBinding.Path.Path.Replace("btn", "btnComponent")));
                                        btnComponent.Click += new RoutedEventHandler(objGsButton_Click);
                                        objContextMenu.Items.Add(btnComponent);
                                    }
                                }
                            }
                        }
                    }
                    // The overflow button is added only when at least one button overflowed, and
                    // it sits after the five bar buttons.
                    if(objContextMenu.Items.Count>0)
                    {
                GsButton objGsButton = new GsButton();
                // objGsButton_Click checks for this exact text to open the menu instead of
                // forwarding the click, so both must change together.
                objGsButton.Content = " >> ";
                objGsButton.Style = objWindow.FindResource("GsButtonStyle13") as Style;
                objGsButton.Margin = new Thickness(7, 0, 0, 0);
                objGsButton.IsEnabled = true;
                objContextMenu.HasDropShadow = true;
                objGsButton.FontWeight = FontWeights.SemiBold;
                objGsButton.ContextMenu = objContextMenu;
                objGsButton.ContextMenu.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                // The menu opens at the mouse pointer when the click handler sets IsOpen.
                objGsButton.ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.MousePoint;
                objGsButton.Click += new RoutedEventHandler(objGsButton_Click);
                objStackPanel.Children.Add(objGsButton);
                    }
                }
                // Font settings apply only when a font name has been set, and doubleFontSize is
                // used with it.
                if (stringFontName != null)
                {
                    objWindow.FontFamily = new System.Windows.Media.FontFamily(stringFontName);
                    objWindow.FontSize = doubleFontSize;
                }
                // The toolbar host is fetched here because both the TOOLBAR binding and the second
                // access call need it; if it is absent, those steps throw into the catch.
                ContentControl objContentControl = (ContentControl)objWindow.FindName("ContentControlToolBar");
                AsssignWindowTitle(objWindow);
                // objServerSettings exists only for the rest of this call, because finally resets
                // it to null.
                objServerSettings = new clsServerSettings(ServiceSettings());
                if (objDatasetLocalization != null)
                {

                    // Localization has its own catch, so a failure inside it is reported there and
                    // this method goes on to the toolbar and access steps.
                    Localization(objWindow);
                    // Windows whose Tag starts with "FST0102" keep their toolbar data context
                    // unchanged. All others bind the toolbar named toolbarCommon, found in the
                    // host's template, to the TOOLBAR table.
                    if (!objWindow.Tag.ToString().StartsWith("FST0102"))
                    {
                        ToolBar objToolbar = (objContentControl.Template.FindName("toolbarCommon", objContentControl) as ToolBar);
                        objToolbar.DataContext = System.Windows.Data.CollectionViewSource.GetDefaultView(objDatasetLocalization.Tables["TOOLBAR"]);
                    }
                }

                if (objDatasetSAP != null)
                {
                    // Everything below runs only when SystemAccessPolicy returns true for this
                    // window's Tag; otherwise objPageCurrent and the other current-page fields
                    // keep their earlier values.
                    if (GsAlriTiaSecurity.clsSecurity.SystemAccessPolicy(objDatasetSAP, objWindow.Tag.ToString()))
                    {
                            DataRow[] objRows;
                            // A row whose componentId equals the tag is used first, else the first
                            // row matched by prefix decides the insert state. A value other than
                            // "ENABLED" (compared in upper case) turns insert off.
                            objRows = objDatasetSAP.Tables["SystemAccess"].Select("componentId = '" + objWindow.Tag.ToString() + "'");
                            if (objRows != null && objRows.Length == 0)
                                objRows = objDatasetSAP.Tables["SystemAccess"].Select("componentId Like '" + objWindow.Tag.ToString() + "%'");
                            // If neither selection returns a row, indexing the first row throws
                            // and the catch runs, so boolInsertKeyUp is left unchanged and all
                            // later steps are skipped.
                            if (objRows[0]["new"].ToString().ToUpper() == "ENABLED")
                            {
                                boolInsertKeyUp = true;
                            }
                            else
                            {
                                boolInsertKeyUp = false;
                            }
                            // These fields hold the page state that other methods read:
                            // objGsButton_Click invokes a method on objPageCurrent, and
                            // WindowLocalization reads its Tag.
                            boolSearch = boolSeachWindow;
                            stringSort = stringToshort;
                            objPageCurrent = objWindow;
                            // The page's first-level grid is stored for other code; the cast
                            // yields null when no element has that name.
                            objDataGridCurrent = (DataGrid)objPageCurrent.FindName("datagridLevel1");
                            GsButton btnSearch =(GsButton)objPageCurrent.FindName("btnSearch");
                            if (btnSearch != null)
                            {
                                // Search is shown and Find is hidden; Hidden keeps the Find
                                // button's layout space, unlike Collapsed.
                                btnSearch.Visibility=Visibility.Visible;
                            }
                             GsButton btnFind=(GsButton)objPageCurrent.FindName("btnFind");
                             if (btnFind != null)
                             {
                                 btnFind.Visibility=Visibility.Hidden;
                             }
                            
                            // A second access call, this time passing the toolbar host along with
                            // the page Tag.
                            GsAlriTiaSecurity.clsSecurity.SystemAccessPolicy(objDatasetSAP, objContentControl, objPageCurrent.Tag.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                objServerSettings = null;
            }
        }

        /// <summary>
        /// Handles clicks from bar buttons, overflow items and the overflow button itself. The
        /// sender is expected to be a GsButton. Exceptions, including those raised inside the
        /// invoked page method, are reported through ShowException.
        /// </summary>
        public static void objGsButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                // Only the overflow button carries the text " >> ", and its click opens its
                // context menu; every other sender is forwarded to the page.
                if ((sender as GsButton).Content.ToString() != " >> ")
                {
                    System.Type typePage = objPageCurrent.GetType();
                    // Looks up a non-public instance method named BtnComponent_Click declared
                    // directly on the page's runtime type. Because of DeclaredOnly, a method
                    // defined only on a base class is not found, and then the click does nothing.
                    System.Reflection.MethodInfo objMethodInfo = typePage.GetMethod("BtnComponent_Click", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    if (objMethodInfo != null)
                        objMethodInfo.Invoke(objPageCurrent, new object[] { sender, e });
                }
                else
                {
                    (sender as GsButton).ContextMenu.IsOpen = true;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Localizes a secondary window from the table named by objPageCurrent's Tag rather than
        /// objWindow's, so PageLocalization or LoadLocalization must have recorded a page first.
        /// stringWindowTitle names a column whose first-row value becomes the title; null leaves
        /// the title unchanged. A missing table gives null from the Tables indexer, and the
        /// resulting exception is reported by the catch, as is an empty table.
        /// </summary>
        public static void WindowLocalization(Window objWindow, Grid objGridLayout, String stringWindowTitle)
        {
            try
            {

                if (stringFontName != null)
                {
                    objWindow.FontFamily = new System.Windows.Media.FontFamily(stringFontName);
                    objWindow.FontSize = doubleFontSize;
                }
                if (objDatasetLocalization != null)
                {
                    objGridLayout.DataContext = System.Windows.Data.CollectionViewSource.GetDefaultView(objDatasetLocalization.Tables[objPageCurrent.Tag.ToString()]);
                    if (stringWindowTitle != null)
                    {
                        objWindow.Title = objDatasetLocalization.Tables[objPageCurrent.Tag.ToString()].Rows[0][stringWindowTitle].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Same steps as WindowLocalization, but it always reads the HELPWINDOW table, so it does
        /// not depend on objPageCurrent.
        /// </summary>
        public static void CommonWindowLocalization(Window objWindow, Grid objGridLayout, String stringWindowTitle)
        {
            try
            {

                if (stringFontName != null)
                {
                    objWindow.FontFamily = new System.Windows.Media.FontFamily(stringFontName);
                    objWindow.FontSize = doubleFontSize;
                }
                if (objDatasetLocalization != null)
                {
                    objGridLayout.DataContext = System.Windows.Data.CollectionViewSource.GetDefaultView(objDatasetLocalization.Tables["HELPWINDOW"]);
                    if (stringWindowTitle != null)
                    {
                        objWindow.Title = objDatasetLocalization.Tables["HELPWINDOW"].Rows[0][stringWindowTitle].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Binds localized text to a page whose Tag names a table in objDatasetLocalization; if no
        /// such table exists, it does nothing. Tab headers, column headers and the title set here
        /// come from the table's first row, looked up by column name.
        /// </summary>
        public static void Localization(Window objWindow)
        {
            Object objElement;
            object objLabelGrid;
            Object objDataGrid;
            String stringColumn;
            // Counts the tab items within the current tab control, starting at 1 for the first
            // item.
            int iLevelTab = 0;
            try
            {
                if (objDatasetLocalization != null && objDatasetLocalization.Tables.Contains(objWindow.Tag.ToString()))
                {

                    // Tab controls named tabLevel1 through tabLevel8 are checked, and missing
                    // levels are skipped.
                    for (int iLevel = 1; iLevel <= 8; iLevel++)
                    {
                        objElement = objWindow.FindName("tabLevel" + iLevel.ToString());
                        if (objElement is TabControl)
                        {
                            foreach (TabItem objTabControlTabItems in (objElement as TabControl).Items)
                            {
                                iLevelTab++;
                                if (objTabControlTabItems.Content is Grid)
                                {
                                    // Label grids are found by level and tab position, so the
                                    // third tab at level 2 looks for "grdLabels23".
                                    objLabelGrid = (objTabControlTabItems.Content as Grid).FindName("grdLabels" + iLevel.ToString() + iLevelTab.ToString());
                                    if (objLabelGrid is Grid)
                                    {
                                        (objLabelGrid as Grid).DataContext = System.Windows.Data.CollectionViewSource.GetDefaultView(objDatasetLocalization.Tables[objWindow.Tag.ToString()]);
                                    }
                                    else
                                    {
                                        // A tab without a label grid is treated as a grid tab. The
                                        // suffix is the level, followed by the tab position minus
                                        // one unless that is zero: level 1, first tab gives
                                        // "datagridLevel1"; level 1, third tab gives
                                        // "datagridLevel12"; level 2, second tab gives
                                        // "datagridLevel21".
                                        string stringDataGridSuffix = iLevel.ToString() + (iLevelTab - 1 == 0 ? "" : (iLevelTab - 1).ToString());
                                        objDataGrid = objWindow.FindName("datagridLevel" + stringDataGridSuffix);
                                        if (objDataGrid is DataGrid)
                                        {
                                            foreach (DataGridColumn column in (objDataGrid as DataGrid).Columns)
                                            {
                                                // Header columns are named "L", then the level, an
                                                // underscore and the column's SortMemberPath without
                                                // spaces, so level 1 and "Account Code" give
                                                // "L1_AccountCode". Columns with no matching table
                                                // column keep their header.
                                                stringColumn = "L" + iLevel + "_" + column.SortMemberPath.ToString().Replace(" ", "");
                                                if (objDatasetLocalization.Tables[objWindow.Tag.ToString()].Columns.Contains(stringColumn))
                                                {
                                                    column.Header = objDatasetLocalization.Tables[objWindow.Tag.ToString()].Rows[0][stringColumn].ToString();
                                                }
                                            }
                                        }
                                    }
                                }
                                // A named tab item takes its header from the table column of the
                                // same name, whether or not its content is a Grid.
                                if (objTabControlTabItems.Name.Length > 0 && objDatasetLocalization.Tables[objWindow.Tag.ToString()].Columns.Contains(objTabControlTabItems.Name))
                                {
                                    objTabControlTabItems.Header = objDatasetLocalization.Tables[objWindow.Tag.ToString()].Rows[0][objTabControlTabItems.Name].ToString();
                                }

                            }
                        }
                        // Resetting here restarts tab numbering at 1 for the next level's tab
                        // control.
                        iLevelTab = 0;
                    }

                    if (objWindow.Tag != null)
                    {
                        // For tags starting with "FWM02", the context menus of datagridLevel1
                        // through datagridLevel3 are bound directly to the page table, and they
                        // also get the font family when a font name is set.
                        if (objWindow.Tag.ToString().StartsWith("FWM02"))
                        {

                            for (int i = 1; i <= 3; i++)
                            {
                                objDataGrid = objWindow.FindName("datagridLevel" + i);
                                if (objDataGrid is DataGrid)
                                {
                                    if ((objDataGrid as DataGrid).ContextMenu != null)
                                    {
                                        (objDataGrid as DataGrid).ContextMenu.DataContext = System.Windows.Data.CollectionViewSource.GetDefaultView(objDatasetLocalization.Tables[objWindow.Tag.ToString()]);
                                        if (stringFontName != null)
                                        {
                                            (objDataGrid as DataGrid).ContextMenu.FontFamily = new System.Windows.Media.FontFamily(stringFontName);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // LayoutRoot must be a Grid and receives the page table as its data context;
                    // if it is absent, the null cast throws into the catch.
                    objElement = objWindow.FindName("LayoutRoot");
                    (objElement as Grid).DataContext = System.Windows.Data.CollectionViewSource.GetDefaultView(objDatasetLocalization.Tables[objWindow.Tag.ToString()]);
                    // Unless the Tag starts with "FRE0101" or "FBI0101", the title label shows the
                    // Tag, " - ", and the title of the SystemAccess row whose componentId equals
                    // the Tag exactly, so Tag "P1" with title "Ledger" gives "P1 - Ledger". If no
                    // such row exists, indexing throws and the catch reports it.
                    objElement = objWindow.FindName("lblTitle");
                    if (objElement is GsLabel)
                    {
                        if (!objWindow.Tag.ToString().StartsWith("FRE0101")&&!objWindow.Tag.ToString().StartsWith("FBI0101"))
                        {
                            (objElement as GsLabel).Content = (objWindow.Tag.ToString() + " - " + objDatasetSAP.Tables["SystemAccess"].Select("componentId ='" + objWindow.Tag.ToString() + "'")[0]["title"].ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                objDataGrid = null;
                objElement = null;
                objLabelGrid = null;
                stringColumn = null;
            }
        }

        /// <summary>
        /// Prepares the main page: records it in objPageCurrent, binds its content Grid to the
        /// table named by its Tag, and sets each section button's IsEnabled from the access rules.
        /// Buttons are reached only through the seven named section grids, then a Border child
        /// whose Child is a Grid. From there a button is found either directly or one Grid or
        /// StackPanel deeper, and anything nested further keeps its state.
        /// </summary>
        public static void LoadLocalization(Window objPageMain)
        {
            object objControl;
            string[] arrGridNames;

            try
            {



                if (stringFontName != null)
                {
                    objPageMain.FontFamily = new System.Windows.Media.FontFamily(stringFontName);
                    objPageMain.FontSize = doubleFontSize;
                }
                // The page is recorded before the localization check, so a later
                // WindowLocalization reads the main page's table even when no localization is
                // loaded.
                objPageCurrent = objPageMain;
                // Section grids that are not found are skipped by the type check below.
                arrGridNames = new string[] { "grdAR", "grdCollaboration", "grdGL","grdReporting","grdAccountsSetup","grdAP","grdAdmin" };
                if (objDatasetLocalization != null)
                {
                    (objPageMain.Content as Grid).DataContext = System.Windows.Data.CollectionViewSource.GetDefaultView(objDatasetLocalization.Tables[objPageMain.Tag.ToString()]);
                    foreach (string s in arrGridNames)
                    {
                        objControl = (Grid)objPageMain.FindName(s);
                        if (objControl is Grid)
                        {
                            foreach (FrameworkElement child in (objControl as Grid).Children)
                            {
                                if (child is Border)
                                {
                                    if ((child as Border).Child is Grid)
                                    {
                                        foreach (FrameworkElement objGridchild in ((child as Border).Child as Grid).Children)
                                        {
                                            // A button is enabled only when it has a Tag and
                                            // SystemAccessPolicy returns true for that Tag; a
                                            // button without a Tag is always disabled.
                                            if (objGridchild is GsButton)
                                            {
                                                if (objGridchild is GsButton)
                                                {
                                                    if ((objGridchild as GsButton).Tag != null)
                                                    {
                                                        if (GsAlriTiaSecurity.clsSecurity.SystemAccessPolicy(objDatasetSAP, (objGridchild as GsButton).Tag.ToString()))
                                                        {
                                                            (objGridchild as GsButton).IsEnabled = true;
                                                        }
                                                        else
                                                        {
                                                            (objGridchild as GsButton).IsEnabled = false;
                                                        }
                                                    }
                                                    else if (objGridchild is GsButton)
                                                    {
                                                        (objGridchild as GsButton).IsEnabled = false;
                                                    }
                                                }
                                            }
                                            else if (objGridchild is Grid || objGridchild is StackPanel)
                                            {
                                                // Buttons one level down, inside a Grid or
                                                // StackPanel, follow the same rule.
                                                foreach (FrameworkElement objButton in objGridchild is Grid ? (objGridchild as Grid).Children : (objGridchild as StackPanel).Children)
                                                {
                                                    if (objButton is GsButton)
                                                    {
                                                        if ((objButton as GsButton).Tag != null)
                                                        {
                                                            if (GsAlriTiaSecurity.clsSecurity.SystemAccessPolicy(objDatasetSAP, (objButton as GsButton).Tag.ToString()))
                                                            {
                                                                (objButton as GsButton).IsEnabled = true;
                                                            }
                                                            else
                                                            {
                                                                (objButton as GsButton).IsEnabled = false;
                                                            }
                                                        }
                                                        else if (objButton is GsButton)
                                                        {
                                                            (objButton as GsButton).IsEnabled = false;
                                                        }
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                objControl = null;
                arrGridNames = null;
            }
        }

        /// <summary>
        /// Sets up the main page like LoadLocalization, except that it checks only buttons inside a
        /// nested Grid or StackPanel; buttons placed directly in a Border's Grid keep their current
        /// IsEnabled.
        /// </summary>
        public static void LoadLocalization1111(Window objPageMain)
        {
            object objControl;
            string[] arrGridNames;

            try
            {



                if (stringFontName != null)
                {
                    objPageMain.FontFamily = new System.Windows.Media.FontFamily(stringFontName);
                    objPageMain.FontSize = doubleFontSize;
                }
                objPageCurrent = objPageMain;
                arrGridNames = new string[] { "grdAR", "grdCollaboration", "grdGL","grdReporting","grdAccountsSetup","grdAP","grdAdmin" };
                if (objDatasetLocalization != null)
                {
                    (objPageMain.Content as Grid).DataContext = System.Windows.Data.CollectionViewSource.GetDefaultView(objDatasetLocalization.Tables[objPageMain.Tag.ToString()]);
                    foreach (string s in arrGridNames)
                    {
                        objControl = (Grid)objPageMain.FindName(s);
                        if (objControl is Grid)
                        {
                            foreach (FrameworkElement child in (objControl as Grid).Children)
                            {
                                if (child is Border)
                                {
                                    if ((child as Border).Child is Grid)
                                    {
                                        foreach (FrameworkElement objGridchild in ((child as Border).Child as Grid).Children)
                                        {
                                            if (objGridchild is Grid || objGridchild is StackPanel)
                                            {
                                                foreach (FrameworkElement objButton in objGridchild is Grid ? (objGridchild as Grid).Children : (objGridchild as StackPanel).Children)
                                                {
                                                    if (objButton is GsButton)
                                                    {
                                                        if ((objButton as GsButton).Tag != null)
                                                        {
                                                            if (GsAlriTiaSecurity.clsSecurity.SystemAccessPolicy(objDatasetSAP, (objButton as GsButton).Tag.ToString()))
                                                            {
                                                                (objButton as GsButton).IsEnabled = true;
                                                            }
                                                            else
                                                            {
                                                                (objButton as GsButton).IsEnabled = false;
                                                            }
                                                        }
                                                        else if (objButton is GsButton)
                                                        {
                                                            (objButton as GsButton).IsEnabled = false;
                                                        }
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                objControl = null;
                arrGridNames = null;
            }
        }

        static void GenerateDS()
        {
            DataSet objdataset = new DataSet();
            System.Data.DataTable objTable = new System.Data.DataTable();
            DataColumn objcolumn = new DataColumn();
        }

        /// <summary>
        /// Exports field metadata for objPageCurrent's tabLevel1 tab control to an XML file at a
        /// fixed path, then shows "Complete". Each tab item's content must be a Grid, because the
        /// direct cast throws otherwise, and only that Grid's direct children are read. Without a
        /// TabControl named tabLevel1, the empty table created at the start is written instead.
        /// Failures such as a missing folder go to the catch, and then no message appears.
        /// </summary>
        public static void GenerateUS()
        {
            DataSet objdataset = new DataSet();
            System.Data.DataTable objTable = new System.Data.DataTable();
            try
            {
                object objData = objPageCurrent.FindName("tabLevel1");
                if (objData is TabControl)
                {
                    objTable = new System.Data.DataTable(objPageCurrent.Tag.ToString() + "" + "Level1");
                    objTable.Columns.Add("ColumnName");
                    objTable.Columns.Add("DisplayName");
                    objTable.Columns.Add("DataType");
                    // ColumnWidth is the only typed column; a control's Width, which is NaN when
                    // the control sizes itself automatically, is stored as a double.
                    objTable.Columns.Add("ColumnWidth", typeof(double));
                    objTable.Columns.Add("ListViewPosition");
                    objTable.Columns.Add("FieldSource");
                    objTable.Columns.Add("FieldType");
                    objTable.Columns.Add("Visibility");
                    objTable.Columns.Add("tag1");
                    objTable.Columns.Add("tag2");
                    objTable.Columns.Add("tag3");
                    objTable.Columns.Add("tag4");
                    // i tracks the number of rows added, so Rows[i] is always the row just created
                    // by Rows.Add().
                    int i = 0;
                    TabControl objTabControl = objData as TabControl;
                    foreach (TabItem objTabItem in objTabControl.Items)
                    {
                        Grid objgrid = (Grid)objTabItem.Content;
                        foreach (FrameworkElement child in objgrid.Children)
                        {
                            // Each text box with a Tag becomes a row: the Tag gives the column
                            // name, GsFieldName without colons gives the display name ("Amount:"
                            // becomes "Amount"), and the data and field types come from the
                            // control.
                            if (child is GsTextBox && (child as GsTextBox).Tag != null)
                            {

                                objTable.Rows.Add();
                                objTable.Rows[i]["ColumnName"] = (child as GsTextBox).Tag.ToString();
                                objTable.Rows[i]["DisplayName"] = ((child as GsTextBox).GsFieldName.ToString()).Replace(":", "");
                                objTable.Rows[i]["DataType"] = (((child as GsTextBox).GsDataType)).ToString();
                                objTable.Rows[i]["ColumnWidth"] = (child as GsTextBox).Width;
                                objTable.Rows[i]["ListViewPosition"] = "";
                                objTable.Rows[i]["FieldSource"] = "";
                                objTable.Rows[i]["FieldType"] = (((child as GsTextBox).GsFieldType)).ToString();
                                objTable.Rows[i]["Visibility"] = "Y";
                                objTable.Rows[i]["tag1"] = "";
                                objTable.Rows[i]["tag2"] = "";
                                objTable.Rows[i]["tag3"] = "";
                                objTable.Rows[i]["tag4"] = "";
                                i += 1;
                            }
                            // Date pickers get data type "String". This check is separate from the
                            // text box check, and the check box branch is its else.
                            if (child is GsDatePicker && (child as GsDatePicker).Tag != null)
                            {

                                objTable.Rows.Add();
                                objTable.Rows[i]["ColumnName"] = (child as GsDatePicker).Tag.ToString();
                                objTable.Rows[i]["DisplayName"] = ((child as GsDatePicker).GsFieldName.ToString()).Replace(":", "");
                                objTable.Rows[i]["DataType"] = "String";
                                objTable.Rows[i]["ColumnWidth"] = (child as GsDatePicker).Width;
                                objTable.Rows[i]["ListViewPosition"] = "";
                                objTable.Rows[i]["FieldSource"] = "";
                                objTable.Rows[i]["FieldType"] = (((child as GsDatePicker).GsFieldType)).ToString();
                                objTable.Rows[i]["Visibility"] = "Y";
                                objTable.Rows[i]["tag1"] = "";
                                objTable.Rows[i]["tag2"] = "";
                                objTable.Rows[i]["tag3"] = "";
                                objTable.Rows[i]["tag4"] = "";
                                i += 1;
                            }
                            else if (child is GsCheckBox && (child as GsCheckBox).Tag != null)
                            {

                                objTable.Rows.Add();
                                objTable.Rows[i]["ColumnName"] = (child as GsCheckBox).Tag.ToString();
                                objTable.Rows[i]["DisplayName"] = ((child as GsCheckBox).GsFieldName.ToString()).Replace(":", "");
                                objTable.Rows[i]["DataType"] = "String";
                                objTable.Rows[i]["ColumnWidth"] = (child as GsCheckBox).Width;
                                objTable.Rows[i]["ListViewPosition"] = "";
                                objTable.Rows[i]["FieldSource"] = "";
                                objTable.Rows[i]["FieldType"] = "Mandatory";
                                objTable.Rows[i]["Visibility"] = "Y";
                                objTable.Rows[i]["tag1"] = "";
                                objTable.Rows[i]["tag2"] = "";
                                objTable.Rows[i]["tag3"] = "";
                                objTable.Rows[i]["tag4"] = "";
                                i += 1;
                            }
                        }
                    }
                }
                objdataset.Tables.Add(objTable);
                // WriteXml replaces any existing file at this path.
                objdataset.WriteXml(@"C:\Evtaren\G8FAS\UserSettings.xml");
                MessageBox.Show("Complete");
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }


    }

}
