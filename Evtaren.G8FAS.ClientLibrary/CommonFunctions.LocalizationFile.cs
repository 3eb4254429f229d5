/*
 * Builds and updates an XML caption file from the controls of a WPF page, and prepares controls
 * for read-only display and focus tracking. CreateLocalization loads the shared objXmlDocument and
 * finds or creates a section element under /configuration. It then walks the layout tree and
 * passes each control's name and visible text to Createnode. Createnode adds one child element per
 * new name and rewrites the whole file through WriteXmlFile, so it needs stringFileName,
 * objXmlDocument, objXmlNode and objXmlElement set by CreateLocalization first. SetDescription
 * restyles controls as read-only description fields, and ControlFocus stores the focused control
 * and its starting value in shared fields before calling CtrlsEnabled.
 */
using Evtaren.G8FAS.Proxy.Admin;
using Evtaren.G8FAS.Proxy.Validation;
using Evtaren.G8FAS.Proxy.ListOfValues;
using Evtaren.UserControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Xml;
using System.IO;

namespace Evtaren.G8FAS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region CommonMethods

        /// <summary>
        /// Captions are gathered only when the file already exists. For a new path it writes an
        /// empty configuration root and stops, so the next call with the same path fills it. The
        /// success message is shown in both cases. An exception anywhere in the walk, from a cast,
        /// a null Content or Remove, ends the whole walk in the catch below. Captions already added
        /// stay in the file, because each one was written as it was added.
        /// </summary>
        public static void CreateLocalization(string stringPath, string stringRootNodeName, Grid LayoutRoot)
        {
            try
            {
                // A null objPageCurrent throws here, before any file work, and goes straight to
                // the catch.
                objPageCurrent.Cursor = Cursors.Wait;
                // stringFileName is shared static state, and Createnode writes back to it through
                // WriteXmlFile. It must point at this page's file before any caption is added.
                stringFileName = stringPath;
                if (!System.IO.File.Exists(stringFileName))
                {
                    // When the file is new, the document is not loaded. objXmlDocument keeps
                    // whatever it held before, and no captions are collected on this call.
                    objStreamWriter = new StreamWriter(stringFileName);
                    objStreamWriter.WriteLine("<configuration> </configuration>");
                    objStreamWriter.Close();
                }
                else
                {
                    // With a null resolver, Load does not fetch external resources such as DTDs or
                    // entities that the file refers to.
                    objXmlDocument.XmlResolver = null;
                    // Load replaces the whole content of the shared document, so nodes left from
                    // an earlier page are dropped.
                    objXmlDocument.Load(stringFileName);
                    objXmlNode = objXmlDocument.SelectSingleNode("/configuration");
                    // An existing section element whose name is the upper-cased root node name is
                    // reused; for example, root "fadUser" gives "FADUSER". Otherwise a new
                    // detached element is created, and Createnode attaches it when the first new
                    // caption is added.
                    objXmlElement = (objXmlNode != null ? objXmlNode.SelectSingleNode(stringRootNodeName.ToUpper()) as XmlElement : null) ?? objXmlDocument.CreateElement(stringRootNodeName.ToUpper());
                    // If the file has no configuration root, nothing is collected, but the success
                    // message below still appears.
                    if (objXmlNode != null)
                    {
                        // Only direct children of LayoutRoot and the containers tested below are
                        // visited. Other control types and deeper nesting are ignored.
                        foreach (FrameworkElement item in LayoutRoot.Children)
                        {
                            if (item is GsButton)
                            {
                                // For a button whose content is an Image, ToString returns the
                                // type name, so comparing that text detects image buttons. Any
                                // other non-string content is stored as its ToString text.
                                if (((GsButton)item).Content != null && ((GsButton)item).Content.ToString() != "System.Windows.Controls.Image")
                                    Createnode(((GsButton)item).Name, ((GsButton)item).Content.ToString());
                                else
                                {
                                    // Image buttons and buttons without content get a caption made
                                    // from the name minus its first three characters, so "btnSave"
                                    // gives "Save". A name shorter than three characters makes
                                    // Remove throw, which ends the walk in the outer catch.
                                    Createnode(((GsButton)item).Name, ((GsButton)item).Name.Remove(0, 3));
                                }
                            }
                            else if (item is GsLabel)
                            {
                                // Unlike button content, label Content is not checked for null
                                // here, so ToString on a GsLabel with no content throws and ends
                                // the walk.
                                if (((GsLabel)item).Content.ToString() != "" && ((GsLabel)item).Name != "lblLogUser" && ((GsLabel)item).Name != "lblBusinessDate" && ((Label)item).Name != "lblListofValues" && ((Label)item).Name != "lblRecords") // for remove records content.
                                    Createnode(((GsLabel)item).Name, ((GsLabel)item).Content.ToString());
                            }
                            else if (item is StackPanel)
                            {
                                // Only GsButton children of a stack panel are read. Labels and
                                // nested panels inside it are skipped.
                                foreach (FrameworkElement objStackItem in ((StackPanel)item).Children)
                                {
                                    if (objStackItem is GsButton)
                                    {
                                        if (((GsButton)objStackItem).Content != null && ((GsButton)objStackItem).Content.ToString() != "System.Windows.Controls.Image")
                                            Createnode(((GsButton)objStackItem).Name,
                                                ((GsButton)objStackItem).Content.ToString());
                                        else
                                        {
                                            Createnode(((GsButton)objStackItem).Name, ((GsButton)objStackItem).Name.Remove(0, 3));
                                        }
                                    }
                                }
                            }
                            else if (item is DataGrid)
                            {
                                // Each suffix is appended to the root node name to form a table
                                // name in objDatasetUserSettings. "Search" uses a different key
                                // format from the Level entries.
                                string[] stringArray = 
                                    {
                                        "Search",
                                        "Level1","Level11","Level12","Level13","Level14","Level15","Level16","Level17","Level18",
                                        "Level2","Level21","Level22","Level23","Level3","Level31","Level32","Level33",
                                        "Level4","Level41","Level42","Level5","Level51","Level52","Level6","Level61",
                                        "Level62","Level7","Level71","Level72","Level8","Level81","Level82"
                                    };

                                // stringSettingsName is set from the root name prefix before the
                                // settings tables are read.
                                AssignSettingsName(stringRootNodeName);
                                foreach (string stringValue in stringArray)
                                {
                                    // Suffixes with no matching table are skipped.
                                    if (objDatasetUserSettings.Tables.Contains(stringRootNodeName + stringValue))
                                    {
                                        foreach (DataRow objDataRow in objDatasetUserSettings.Tables[stringRootNodeName + stringValue].Rows)
                                        {
                                            // Level keys drop "evel" and keep at most two
                                            // characters. "Level12" becomes "L12", then "L1";
                                            // "Level3" stays "L3". So Level1 and Level11 to
                                            // Level18 share the prefix "L1", and a column in
                                            // several of them gets a single entry from the first
                                            // table, since Createnode skips existing names. Column
                                            // "Acc.Code" gives "L1_AccCode". Search keys also drop
                                            // spaces: "Acc Code." gives "LS_AccCode". A Level
                                            // column name with a space is not a valid XML name, so
                                            // Createnode reports that error and goes on.
                                            if (stringValue != "Search")
                                                Createnode((stringValue.Replace("evel", "").Length > 2 ? stringValue.Replace("evel", "").Remove(2) : stringValue.Replace("evel", "")) + "_" + objDataRow["ColumnName"].ToString().Replace(".", ""), objDataRow["DisplayName"].ToString());
                                            else
                                                Createnode("LS_" + objDataRow["ColumnName"].ToString().Replace(" ", "").Replace(".", ""), objDataRow["DisplayName"].ToString());
                                        }
                                    }
                                }
                            }
                            else if (item is Grid)
                            {
                                // Only one level of nested Grid is searched, plus the bordered
                                // grids and tab controls inside it.
                                foreach (FrameworkElement objGridElement in ((Grid)item).Children)
                                {
                                    if (objGridElement is Border)// Find button inside border
                                    {
                                        Border objBorder = objGridElement as Border;
                                        // The border's child must be a Grid. Otherwise
                                        // objGridInsideBorder is null, and the foreach throws and
                                        // ends the walk.
                                        Grid objGridInsideBorder = objBorder.Child as Grid;
                                        foreach (FrameworkElement objBorderElement in objGridInsideBorder.Children)
                                        {
                                            // Inside a border, buttons are only checked for null
                                            // content. An image button there is stored with the
                                            // type name text as its caption.
                                            if (objBorderElement is GsButton && ((GsButton)objBorderElement).Content != null)
                                                Createnode(((GsButton)objBorderElement).Name,
                                                    ((GsButton)objBorderElement).Content.ToString());
                                        }
                                    }
                                    else if (objGridElement is GsButton)
                                    {
                                        // Uses the same image and empty-content rule as top-level
                                        // buttons, including the three-character name trim.
                                        if (((GsButton)objGridElement).Content != null && ((GsButton)objGridElement).Content.ToString() != "System.Windows.Controls.Image")
                                            Createnode(((GsButton)objGridElement).Name,
                                                ((GsButton)objGridElement).Content.ToString());
                                        else
                                        {
                                            Createnode(((GsButton)objGridElement).Name, ((GsButton)objGridElement).Name.Remove(0, 3));
                                        }
                                    }
                                    else if (objGridElement is GsLabel)
                                    {
                                        // Unlike the top-level label rule, no label names are
                                        // excluded at this level.
                                        if (((GsLabel)objGridElement).Content.ToString() != "") // for remove records content.
                                            Createnode(((GsLabel)objGridElement).Name,
                                                ((GsLabel)objGridElement).Content.ToString());
                                    }
                                    else if (objGridElement is TabControl)
                                    {
                                        // GsTabItem is tested before TabItem. Only the GsTabItem
                                        // branch records a header caption and reads GroupBox
                                        // elements placed directly in the content grid.
                                        foreach (object objTabItem in (objGridElement as TabControl).Items)
                                        {
                                            if (objTabItem is GsTabItem)
                                            {
                                                GsTabItem objGsTabItem = objTabItem as GsTabItem;
                                                // Header must be non-null, and so must Content
                                                // below, which has to be a Grid; otherwise the walk
                                                // ends in the outer catch.
                                                Createnode(objGsTabItem.Name, objGsTabItem.Header.ToString());
                                                Grid objGridElementTabItemContentGrid = objGsTabItem.Content as Grid;
                                                foreach (FrameworkElement objElement in objGridElementTabItemContentGrid.Children)
                                                {
                                                    if (objElement is Grid)
                                                    {
                                                        Grid objGridCtrl = objElement as Grid;
                                                        foreach (FrameworkElement objGridElementCtrl in objGridCtrl.Children)
                                                        {
                                                            if (objGridElementCtrl is GsLabel)
                                                            {
                                                                // Only labels whose name starts with "L" and whose
                                                                // text is not empty are recorded inside tab content
                                                                // grids.
                                                                if (((GsLabel)objGridElementCtrl).Name.ToString().StartsWith("L")
                                                                    && ((GsLabel)objGridElementCtrl).Content.ToString() != "") // for remove records content.
                                                                    Createnode(((GsLabel)objGridElementCtrl).Name,
                                                                        ((GsLabel)objGridElementCtrl).Content.ToString());
                                                                
                                                            }
                                                            else if (objGridElementCtrl is GsCheckBox)
                                                                Createnode(((GsCheckBox)objGridElementCtrl).Name,
                                                                    ((GsCheckBox)objGridElementCtrl).Content.ToString());

                                                            else if (objGridElementCtrl is RadioButton)
                                                                Createnode(((RadioButton)objGridElementCtrl).Name,
                                                                    ((RadioButton)objGridElementCtrl).Content.ToString());
                                                            else if (objGridElementCtrl is GroupBox)
                                                                Createnode(((GroupBox)objGridElementCtrl).Name,
                                                                    ((GroupBox)objGridElementCtrl).Header.ToString());
                                                        }
                                                    }
                                                    else if (objElement is GroupBox)
                                                        Createnode(((GroupBox)objElement).Name,
                                                            ((GroupBox)objElement).Header.ToString());
                                                    else if (objElement is DataGrid)
                                                    {
                                                        // Uses the same suffix list and key rules as the
                                                        // top-level DataGrid branch.
                                                        string[] stringArray = 
                                                        {
                                                            "Search",
                                                            "Level1","Level11","Level12","Level13","Level14","Level15","Level16","Level17","Level18",
                                                            "Level2","Level21","Level22","Level23","Level3","Level31","Level32","Level33",
                                                            "Level4","Level41","Level42","Level5","Level51","Level52","Level6","Level61",
                                                            "Level62","Level7","Level71","Level72","Level8","Level81","Level82"
                                                        };

                                                        // The settings name is set again, so this branch
                                                        // stays correct even if the top-level DataGrid
                                                        // branch never ran.
                                                        AssignSettingsName(stringRootNodeName);
                                                        foreach (string stringValue in stringArray)
                                                        {
                                                            if (objDatasetUserSettings.Tables.Contains(stringRootNodeName + stringValue))
                                                            {
                                                                foreach (DataRow objDataRow in objDatasetUserSettings.Tables[stringRootNodeName + stringValue].Rows)
                                                                {
                                                                    if (stringValue != "Search")
                                                                        Createnode((stringValue.Replace("evel", "").Length > 2 ? stringValue.Replace("evel", "").Remove(2) : stringValue.Replace("evel", "")) + "_" + objDataRow["ColumnName"].ToString().Replace(".", ""), objDataRow["DisplayName"].ToString());
                                                                    else
                                                                        Createnode("LS_" + objDataRow["ColumnName"].ToString().Replace(" ", "").Replace(".", ""), objDataRow["DisplayName"].ToString());
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                // This adds nothing, because the same name was
                                                // already added above and Createnode skips existing
                                                // names.
                                                Createnode(objGsTabItem.Name, objGsTabItem.Header.ToString());
                                            }
                                            else if (objTabItem is TabItem)
                                            {
                                                // A plain TabItem gets no header caption. Its
                                                // content must also be a Grid, or the walk ends in
                                                // the outer catch.
                                                Grid objGridElementTabItemContentGrid = (objTabItem as TabItem).Content as Grid;
                                                foreach (FrameworkElement objElement in objGridElementTabItemContentGrid.Children)
                                                {
                                                    if (objElement is Grid)
                                                    {
                                                        Grid objGridCtrl = objElement as Grid;
                                                        foreach (FrameworkElement objGridElementCtrl in objGridCtrl.Children)
                                                        {
                                                            if (objGridElementCtrl is GsLabel)
                                                            {
                                                                if (((GsLabel)objGridElementCtrl).Name.ToString().StartsWith("L")
                                                                    && ((GsLabel)objGridElementCtrl).Content.ToString() != "") // for remove records content.
                                                                    Createnode(((GsLabel)objGridElementCtrl).Name,
                                                                        ((GsLabel)objGridElementCtrl).Content.ToString());
                                                            }
                                                            else if (objGridElementCtrl is GsCheckBox)
                                                                Createnode(((GsCheckBox)objGridElementCtrl).Name,
                                                                    ((GsCheckBox)objGridElementCtrl).Content.ToString());
                                                            else if (objGridElementCtrl is RadioButton)
                                                                Createnode(((RadioButton)objGridElementCtrl).Name,
                                                                    ((RadioButton)objGridElementCtrl).Content.ToString());
                                                            else if (objGridElementCtrl is GroupBox)
                                                                Createnode(((GroupBox)objGridElementCtrl).Name,
                                                                    ((GroupBox)objGridElementCtrl).Header.ToString());
                                                        }
                                                    }
                                                    else if (objElement is DataGrid)
                                                    {
                                                        string[] stringArray = 
                                                        {
                                                            "Search",
                                                            "Level1","Level11","Level12","Level13","Level14","Level15","Level16","Level17","Level18",
                                                            "Level2","Level21","Level22","Level23","Level3","Level31","Level32","Level33",
                                                            "Level4","Level41","Level42","Level5","Level51","Level52","Level6","Level61",
                                                            "Level62","Level7","Level71","Level72","Level8","Level81","Level82"
                                                        };

                                                        // Same settings lookup and key rules as in the
                                                        // GsTabItem branch.
                                                        AssignSettingsName(stringRootNodeName);
                                                        foreach (string stringValue in stringArray)
                                                        {
                                                            if (objDatasetUserSettings.Tables.Contains(stringRootNodeName + stringValue))
                                                            {
                                                                foreach (DataRow objDataRow in objDatasetUserSettings.Tables[stringRootNodeName + stringValue].Rows)
                                                                {
                                                                    if (stringValue != "Search")
                                                                        Createnode((stringValue.Replace("evel", "").Length > 2 ? stringValue.Replace("evel", "").Remove(2) : stringValue.Replace("evel", "")) + "_" + objDataRow["ColumnName"].ToString().Replace(".", ""), objDataRow["DisplayName"].ToString());
                                                                    else
                                                                        Createnode("LS_" + objDataRow["ColumnName"].ToString().Replace(" ", "").Replace(".", ""), objDataRow["DisplayName"].ToString());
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
                        // Adding controls in Column Text box.
                        Createnode("lblColumnname", "Column Name:");
                        // These fixed captions are offered for every page that has a configuration
                        // root. Any that already exist in the section are skipped.
                        Createnode("lblCondition", "Condition:");
                        Createnode("lblValue", "Value:");
                        Createnode("lblClear", "Clear");
                        Createnode("lblAdd", "Add");
                        Createnode("lblDelete", "Delete");
                    }
                }
                // The message id and its default text are passed together to ShowSystemMessage.
                ShowSystemMessage("SYS_MSG_00292", "Labeling Completed Successfully.");
                objPageCurrent.Cursor = Cursors.Arrow;
            }
            catch (Exception exception)
            {
                ShowException(exception);
                exception = null;
            }
        }
        /// <summary>
        /// Maps the first three letters of the root node name to a settings name, for example
        /// "FGLJournal" to "GL". The match is case-sensitive. An unmatched prefix leaves
        /// stringSettingsName as the previous call set it. A null name throws, and the catch below
        /// reports it.
        /// </summary>
        public static void AssignSettingsName(string stringNodeName)
        {
            try
            {
                if (stringNodeName.StartsWith("FAD"))
                    stringSettingsName = "Admin";
                else if (stringNodeName.StartsWith("FCL"))
                    stringSettingsName = "Collaboration";
                else if (stringNodeName.StartsWith("FAP"))
                    stringSettingsName = "AP";
                else if (stringNodeName.StartsWith("FAR"))
                    stringSettingsName = "AR";
                else if (stringNodeName.StartsWith("FGL"))
                    stringSettingsName = "GL";
                else if (stringNodeName.StartsWith("FAS"))
                    stringSettingsName = "AccountsSetup";
            }
            catch (Exception exception)
            {
                ShowException(exception);
                exception = null;
            }
        }
        /// <summary>
        /// Adds one caption element to the shared section and saves the file. Duplicates are found
        /// by element name only, so an existing entry keeps its stored text even if the control's
        /// text has since changed: the first caption for a name wins.
        /// </summary>
        private static void Createnode(string name, string content)
        {
            // for checking the node exist or not
            bool exist = false;
            try
            {
                // Empty names or contents and bare arrow glyphs get no entry.
                if (name != "" && content != ""
                    && content != "<<" && content != ">>" && content != ">" && content != "<")
                {
                    // CreateElement throws XmlException for a name that is not a valid XML name,
                    // for example one with a space or starting with a digit. The catch below
                    // reports it, and only that caption is skipped.
                    objXmlElementCaption = objXmlDocument.CreateElement(name);
                    // The caption goes in as InnerText, so a caption holding '<' or '&' is stored
                    // as escaped text.
                    objXmlElementCaption.InnerText = content;
                    // Only direct children of the section are compared.
                    foreach (XmlNode objXmlNodeTemp in objXmlElement.ChildNodes)
                    {
                        if (objXmlNodeTemp.Name == objXmlElementCaption.Name)
                        {
                            exist = true;
                            break;
                        }
                    }
                    if (!exist)
                    {
                        objXmlElement.AppendChild(objXmlElementCaption);
                        // After the first add, the section is already under configuration.
                        // AppendChild then moves it to the last position instead of duplicating
                        // it.
                        objXmlNode.AppendChild(objXmlElement); // portion for appending the node.
                        // The whole document is rewritten after each caption that is added, so a
                        // page with many new captions writes the file that many times.
                        WriteXmlFile(stringFileName);
                    }
                }
            }
            catch (Exception exception)
            {
                ShowException(exception);
                exception = null;
            }
        }
        /// <summary>
        /// Does nothing when there is no current page or when boolFind is set. Objects of other
        /// types are ignored. Brushes are looked up from the page's resources. A missing key
        /// throws, and the controls earlier in the list keep their new style while the rest stay
        /// unchanged.
        /// </summary>
        public static void SetDescription(params object[] objControls)
        {
            try
            {
                if (objPageCurrent != null && !boolFind)
                {
                    foreach (object objControl in objControls)
                    {
                        // Marking a text box as LABEL also affects ControlFocus, which then calls
                        // CtrlsEnabled(7) for it instead of 6.
                        if (objControl is GsTextBox)
                        {
                            ((GsTextBox)objControl).IsTabStop = false;
                            ((GsTextBox)objControl).Background = (Brush)objPageCurrent.FindResource("GSDescriptionTextBoxBrush");
                            ((GsTextBox)objControl).BorderBrush = (Brush)objPageCurrent.FindResource("GSDescriptionBorder");
                            ((GsTextBox)objControl).Foreground = (Brush)objPageCurrent.FindResource("GSDescriptionTextBoxForeBrush");
                            ((GsTextBox)objControl).GsFieldType = GsTextBox._FieldType.LABEL;
                        }
                        else if (objControl is GsTextBlock)
                        {
                            ((GsTextBlock)objControl).Background = (Brush)objPageCurrent.FindResource("GSDescriptionTextBoxBrush");
                        }
                            
                        else if (objControl is GsDatePicker)
                        {
                            ((GsDatePicker)objControl).IsTabStop = false;
                            ((GsDatePicker)objControl).CanEdit = false;
                            ((GsDatePicker)objControl).Background = (Brush)objPageCurrent.FindResource("GSDescriptionTextBoxBrush");
                            ((GsDatePicker)objControl).BorderBrush = (Brush)objPageCurrent.FindResource("GSDescriptionBorder");
                            ((GsDatePicker)objControl).Foreground = (Brush)objPageCurrent.FindResource("GSDescriptionTextBoxForeBrush");
                            ((GsDatePicker)objControl).GsFieldType = GsDatePicker._FieldType.LABEL;
                        }
                    }
                }
            }
            catch (ResourceReferenceKeyNotFoundException resourceReferenceKeyNotFoundException)
            {
                // The handlers run from most specific to most general. All of them only report the
                // error, so the shown results are the same.
                ShowException(resourceReferenceKeyNotFoundException);
                resourceReferenceKeyNotFoundException = null;
            }
            catch (ArgumentNullException argumentNullException)
            {
                ShowException(argumentNullException);
                argumentNullException = null;
            }
            catch (Exception exception)
            {
                ShowException(exception);
                exception = null;
            }
        }

        /// <summary>
        /// The writer replaces any existing file at fileName. A null encoding makes XmlTextWriter
        /// write UTF-8. Indented formatting puts each caption element on its own line.
        /// </summary>
        private static void WriteXmlFile(string fileName)
        {
            try
            {
                objXmlTextWriter = new XmlTextWriter(fileName, null);
                objXmlTextWriter.Formatting = Formatting.Indented;
                // WriteTo writes the full document, not just the changed section.
                objXmlDocument.WriteTo(objXmlTextWriter);
                objXmlTextWriter.Flush();
                // Close releases the file handle, so the next Createnode call can open the same
                // path again.
                objXmlTextWriter.Close();
            }
            catch (Exception exception)
            {
                ShowException(exception);
                exception = null;
            }
        }

        /// <summary>
        /// Removes whitespace, punctuation and underscores from the input. "Account No." gives
        /// "AccountNo", and "Sub_Total" gives "SubTotal". Empty input returns an empty string. Null
        /// input throws inside the loop, the catch reports it, and null is returned.
        /// </summary>
        private static string FormatString(string stringInput)
        {
            string stringOutput = "";
            try
            {
                foreach (char charInput in stringInput)
                {
                    if (!Char.IsWhiteSpace(charInput) && !(Char.IsPunctuation(charInput)) && !(charInput == '_'))
                        stringOutput += charInput.ToString();
                }
                return stringOutput;
            }
            catch (Exception exception)
            {
                ShowException(exception);
                exception = null;
            }
            return null;
        }
        #endregion

        #region Focus
        /// <summary>
        /// Records the control that gains focus and its starting value, then enables commands
        /// through CtrlsEnabled. It runs only when a page is set and boolAvoidRepeatedCall is true.
        /// A GsTextBox with no Tag changes no state.
        /// </summary>
        public static void ControlFocus(object sender)
        {
            try
            {
                if (objPageCurrent != null && boolAvoidRepeatedCall)
                {
                    DataGridRow objDataGridRow;

                    #region GsTextBox
                    // Tag holds the name of the data column the text box is bound to. It is used
                    // to read the same value from the grid's row.
                    if (sender is GsTextBox && ((GsTextBox)sender).Tag != null)
                    {
                        // A text box whose parent is a Grid is a form field. Any other text box is
                        // looked up as a cell inside a DataGridRow.
                        if (((GsTextBox)sender).Parent is Grid)
                        {
                            // The typed text is the starting value. If it is blank, the value in
                            // the selected row of objDataGridCurrent is used instead, so an empty
                            // box over a row with AccCode "100" starts from "100".
                            stringLostFocusValue = ((TextBox)sender).Text;
                            if (((TextBox)sender).Text.Trim().Length == 0 && objDataGridCurrent != null
                                && objDataGridCurrent.SelectedItem is DataRowView
                                && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains(((GsTextBox)sender).Tag.ToString())
                                && (objDataGridCurrent.SelectedItem as DataRowView).Row[((GsTextBox)sender).Tag.ToString()].ToString().Length > 0)
                                stringLostFocusValue = (objDataGridCurrent.SelectedItem as DataRowView).Row[((GsTextBox)sender).Tag.ToString()].ToString();
                        }
                        else
                        {
                            // FindVisualParent climbs to the enclosing row, so the row that holds
                            // the cell is used, not the grid's selected item.
                            objDataGridRow = FindVisualParent<DataGridRow>((GsTextBox)sender);
                            if (objDataGridCurrent != null && objDataGridRow != null
                                && objDataGridRow.Item is DataRowView
                                && (objDataGridRow.Item as DataRowView).Row.Table.Columns.Contains(((GsTextBox)sender).Tag.ToString()))
                            {
                                // An empty cell sets stringLostFocusValue to an empty string.
                                if ((objDataGridRow.Item as DataRowView).Row[((GsTextBox)sender).Tag.ToString()].ToString().Length > 0)
                                    stringLostFocusValue = (objDataGridRow.Item as DataRowView).Row[((GsTextBox)sender).Tag.ToString()].ToString();
                                else
                                    stringLostFocusValue = "";
                            }
                            else
                                stringLostFocusValue = "";
                        }

                        // The same starting value goes into three shared fields.
                        stringPreviousValue = stringValidation = stringLostFocusValue;
                        // objTextBoxCurrent is set only for text boxes. Date pickers and check
                        // boxes update objFrameworkElementFocus alone.
                        objFrameworkElementFocus = objTextBoxCurrent = sender as GsTextBox;

                        // List-capable text boxes that are not LABEL fields get CtrlsEnabled(6);
                        // all others get 7.
                        if (((GsTextBox)sender).GsShowListValue && ((GsTextBox)sender).GsFieldType != GsTextBox._FieldType.LABEL)
                            CtrlsEnabled(6);
                        else
                            CtrlsEnabled(7);
                    }
                    #endregion

                    #region DatePicker
                    else if (sender is GsDatePicker)
                    {
                        // Tag is not checked for null here, so a date picker without a Tag throws
                        // at Tag.ToString and goes to the catch.
                        if (((GsDatePicker)sender).Parent is Grid)
                        {
                            // If the selected row has no value for this column, stringValidation
                            // keeps whatever it held from the previous focus.
                            if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView
                                && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains(((GsDatePicker)sender).Tag.ToString())
                                && (objDataGridCurrent.SelectedItem as DataRowView).Row[((GsDatePicker)sender).Tag.ToString()].ToString().Length > 0)
                                stringValidation = (objDataGridCurrent.SelectedItem as DataRowView).Row[((GsDatePicker)sender).Tag.ToString()].ToString();
                        }
                        else
                        {
                            // The cell's own row is used, as with text boxes inside a grid.
                            objDataGridRow = FindVisualParent<DataGridRow>((GsDatePicker)sender);
                            if (objDataGridCurrent != null && objDataGridRow != null
                                && objDataGridRow.Item is DataRowView
                                && (objDataGridRow.Item as DataRowView).Row.Table.Columns.Contains(((GsDatePicker)sender).Tag.ToString()))
                            {
                                // An empty cell leaves stringValidation unchanged, whereas the
                                // text box branch sets it to an empty string.
                                if ((objDataGridRow.Item as DataRowView).Row[((GsDatePicker)sender).Tag.ToString()].ToString().Length > 0)
                                    stringValidation = (objDataGridRow.Item as DataRowView).Row[((GsDatePicker)sender).Tag.ToString()].ToString();
                            }
                            else
                                stringValidation = "";
                        }

                        // The previous value follows stringValidation, including a value kept from
                        // an earlier focus.
                        stringPreviousValue = stringValidation;
                        objFrameworkElementFocus = sender as GsDatePicker;
                        // Every date picker gets the same command state, whatever its field type.
                        CtrlsEnabled(13);
                    }
                    #endregion

                    #region Other Controls
                    else if (sender is GsCheckBox)
                        objFrameworkElementFocus = sender as GsCheckBox;
                    else if (sender is GsRadioButton)
                        objFrameworkElementFocus = sender as GsRadioButton;
                    #endregion
                }
            }
            catch (Exception exception)
            {
                // Any failure in reading the row or casting the sender is reported here. In that
                // case the focus fields may be only partly updated.
                ShowException(exception);
                exception = null;
            }
        }
        #endregion
    }
}
