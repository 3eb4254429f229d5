/*
 * Holds the static state that every screen shares: the sign-in, the settings loaded for the
 * session, cached data sets, the current page with its grid and fields, and the hand-off between
 * search screens and the pages they return to. Because these are static fields rather than
 * per-window ones, only one page's state is held at a time. The toolbar handler, the shortcut
 * check and the window helpers all read these same fields. ClearValue resets the page fields and
 * ClearValues resets the search hand-off. ClearApplicationValues runs both and also drops the
 * cached session data, leaving the user and business unit fields as they are.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Navigation;
using System.Xml;
using Evtaren.UserControls;
using Evtaren.G8FAS.Proxy.Server;
using Evtaren.G8FAS.Proxy.ListOfValues;

namespace Evtaren.G8FAS.ClientLibrary
{
    /// <summary>
    /// The shared state of the screens: session, settings, the current page and its data sets.
    /// </summary>
    public partial class CommonFunctions
    {
        #region Enums

        /// <summary>
        /// Named states of the toolbar, as indexes of CtrlsEnabled.
        /// </summary>
        public enum clsCtrlsEnabled
        {
            /// <summary>Delete on.</summary>
            Delete = 1,
            /// <summary>Add, Save and Delete on (the edit buttons of the toolbar).</summary>
            ToolBar = 8,
            /// <summary>Add, Save and Delete on; Find, Home, Exit and Report are never switched off.</summary>
            SaveDeleteFindHomeExitReport = 8,
            /// <summary>Find on again after a search; Home, Exit and Report are never switched off.</summary>
            FindHomeExitReport = 20
        }

        #endregion

        #region Session Variables
        /// <summary>
        /// These sign-in fields are never reset by ClearApplicationValues, so closing the gateway
        /// or changing business unit keeps the user signed in until ConnectionClose.
        /// </summary>
        public static string stringUserID = null;
        public static string stringPassword = null;
        public static string stringAuthenType = null;
        public static string stringImperUserID = null;
        public static string stringBeID = null;
        public static string stringApplicationName = null;
        public static string stringAppName = null;
        public static string stringUserDepartment = null;
        public static string stringBUidSelection = null;
        public static bool boolBUCount = false;
        public static string[] stringResult = null;
        public static Application objApplication = null;
        public static clsServerSettings objServerSettings = null;
        public static clsListOfValues objListOfValues = null;
        /// <summary>
        /// Unlike the sign-in fields around it, this is nulled by ClearApplicationValues together
        /// with the session's loaded data.
        /// </summary>
        public static TimeZoneInfo objServerTimeZoneInfo = null;
        public static NavigationService objNavigationService = null;
        #endregion

        #region Application Settings
        public static string stringDefaultApplication = null;
        public static string stringDefaultDashboard = null;
        public static string stringDefaultCurrency = null;
        public static string stringStockTakeWarehouse = null;
        public static string stringUserCustomer = null;
        public static string stringUserManager = null;
        public static string stringUserEmailID = null;
        public static string stringTelephoneNo = null;
        public static string stringUserFax = null;
        public static string stringUserWebSite = null;
        public static string stringBOName = null;
        public static string stringAddress = null;
        public static string stringCountryCode = null;
        public static string stringCurrency = null;
        public static string stringTaxCurrency = null;
        public static string stringExrate = null;
        public static string stringRptQtyFormat = null;
        public static string stringRptVolume = null;
        public static string stringRptWeight = null;
        public static string stringRptExrate = null;
        public static string stringRptCurrency = null;
        public static string stringAccCtrlAPGLID = null;
        public static string stringAccCtrlARGLID = null;
        public static string stringAccCtrlTaxID = null;
        public static string stringAccCtrlDepID = null;
        public static string stringAccFiscalYear = null;
        public static string stringAccSalesGL = null;
        public static string stringAccPurchaseGL = null;
        public static string stringAPBatch = null;
        public static string stringARBatch = null;
        public static string stringGLBatch = null;
        public static string stringMHSWarehouse = null;
        public static string stringWMSItemLOVType = null;
        public static string stringWMSNAValue = null;
        public static DataTable objDataTableWMSSettings = null;
        /// <summary>
        /// Columns that take their colour and protection from the WMS settings.
        /// </summary>
        public static ArrayList objArrayListColumnName = new ArrayList();

        /// <summary>
        /// CheckShortcutKey compares each pressed key against these, reading SystemKey when the key
        /// is Key.System. A match clears boolShortcutKey. The clone and field copy keys also act at
        /// once on key down.
        /// </summary>
        public static Key objPropertyKey;
        public static Key objShortcutKey;
        public static Key objEditorKey;
        public static Key objCloneKey;
        public static Key objFeildCopyKey;

        public static Brush objBrushMandatory = null;
        public static Brush objBrushOptional = null;
        public static Brush objBrushReadOnly = null;
        public static Brush objBrushDescBg = null;
        public static Brush objBrushDescFg = null;
        #endregion

        #region Cached Data Sets
        /// <summary>
        /// Session caches: ClearApplicationValues sets each of these to null. objDatasetAppDefault
        /// is emptied with Clear instead, so that dictionary stays non-null.
        /// </summary>
        public static DataSet objDatasetSAP = null;
        public static DataSet objDatasetLOV = null;
        public static DataSet objDatasetLocalization = null;
        public static DataSet objDatasetUserSettings = null;
        public static DataSet objDatasetAllRules = null;
        public static DataRow objDataRowRules = null;
        /// <summary>
        /// Default schema of each component, by component ID.
        /// </summary>
        public static Dictionary<string, DataSet> objDatasetAppDefault = new Dictionary<string, DataSet>();
        #endregion

        #region Page Variables
        /// <summary>
        /// The Home action closes the current window and then activates this one, unless this one
        /// is the window just closed.
        /// </summary>
        public static Window objWindowGateway = null;
        /// <summary>
        /// Fallback window for the toolbar handler and the shortcut check when the sender has no
        /// window. ShowWindow also makes it the owner of dialogs while it is loaded and is not the
        /// dialog itself.
        /// </summary>
        public static Window objPageCurrent = null;
        public static Window objPageToreturn = null;
        public static UIElementCollection objUIElementCollection = null;
        public static double doubleScreenHeight = 0;

        /// <summary>
        /// ClearValue nulls every data set from here through objNameValueCollection except
        /// objDatasetToFind. ClearValues clears objDatasetToFind along with the find state.
        /// </summary>
        public static DataSet objDatasetTosave = null;
        public static DataSet objDatasetTodelete = null;
        public static DataSet objDatasetDefault = null;
        public static DataSet objDatasetFindcopy = null;
        public static DataSet objDataSetFindCone = null;
        public static DataSet objDatasetToFind = null;
        public static NameValueCollection objNameValueCollection = null;

        /// <summary>
        /// The grid that the record-moving, sorting, next-block, audit-trail and attachment actions
        /// work on, and MoveNextBlock replaces it. The Attachment action reads its Tag as the name
        /// of the id column. With this null, those actions do nothing.
        /// </summary>
        public static DataGrid objDataGridCurrent = null;
        public static FrameworkElement objFrameworkElementFocus = null;
        /// <summary>
        /// The text box that the list-of-values and editor actions open on; while it is null, both
        /// actions do nothing.
        /// </summary>
        public static GsTextBox objTextBoxCurrent = null;
        public static GsTextBox objGsTextBoxDescription = null;
        public static DataRow objDataRowNew = null;

        public static bool boolInsert = true;
        public static bool boolEdit = true;
        public static bool boolDelete = true;
        public static bool boolSend = true;
        public static bool boolConfirm = true;
        public static bool boolReport = true;
        public static bool boolImport = false;
        public static bool boolExport = false;
        public static bool boolEMail = false;
        public static bool boolSearch = false;
        public static bool boolInsertKeyUp = false;
        /// <summary>
        /// ClearValue resets this to false when a page is left.
        /// </summary>
        public static bool boolSetFieldProtected = false;
        /// <summary>
        /// ClearValues resets this together with the search hand-off.
        /// </summary>
        public static bool boolTracking = false;
        public static bool boolDoubleClick = false;

        /// <summary>
        /// The selected id handed between screens; ClearValues nulls it.
        /// </summary>
        public static string stringID = null;
        public static string stringParentID = null;
        public static string stringSort = "";
        public static string stringDataType = "";
        /// <summary>
        /// ClearValue nulls each string from here through stringRemoveChildValue when the page is
        /// left.
        /// </summary>
        public static string stringValidation = null;
        public static string stringDuplicateRecord = null;
        public static string stringLostFocusValue = null;
        public static string stringPreviousValue = null;
        public static string stringRemoveChildValue = null;
        public static string stringTransaction = null;
        public static string stringSelectedCustomerID = null;
        public static string stringSelectedWarehouseID = null;
        #endregion

        #region Search Variables
        /// <summary>
        /// Search hand-off: ClearValues resets these to null or zero. intTotalRecords and
        /// intSelectedRecords are not reset by any of the clearing methods.
        /// </summary>
        public static string stringSrchItemID = null;
        public static DataRow objDataRowSearch = null;
        public static DataRow objDataRowSrchItem = null;
        public static int intSrchItemIdex = 0;
        public static int intSrchPageNo = 0;
        public static int intTotalRecords = 0;
        public static int intSelectedRecords = 0;
        #endregion

        #region Localization Writers
        /// <summary>
        /// These writers are private, so they are reachable only within CommonFunctions, and none
        /// of the clearing methods reset them.
        /// </summary>
        private static StreamWriter objStreamWriter = null;
        private static XmlTextWriter objXmlTextWriter = null;
        private static XmlNode objXmlNode = null;
        private static XmlElement objXmlElement = null;
        private static XmlElement objXmlElementCaption = null;
        #endregion
    }
}
