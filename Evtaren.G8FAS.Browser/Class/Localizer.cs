/*
 * Records the captions of a WPF screen's controls into an XML file, one element per screen.
 * CreateLocalization walks the layout grid, its tab pages and bordered button panels and stores
 * each named control's caption. CreateLocalization1 instead stores a data-type word for each
 * tagged input on the tab pages. Both entry methods load the file into the shared document, find
 * the configuration root, pick the screen element and keep them in fields that Createnode then
 * uses, so Createnode only runs after an entry method has found a root. A call on a missing file
 * only creates an empty configuration file and records nothing, so a later call fills it.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
using System.Windows;
using System.Windows.Controls;
using Evtaren.UserControls;

namespace Evtaren.G8FAS.Browser.Class

{
    /// <summary>
    /// Keeps the loaded document, file name, root and screen element in fields between calls, and
    /// each entry call resets them for its own path, so one instance works on one file at a time.
    /// </summary>
    public class Localizer
    {

        /// <summary>
        /// Reused across calls; each Load replaces its whole content with the file on disk.
        /// </summary>
        XmlDocument objXmlDocument = new XmlDocument();
        string stringFileName = "";
        /// <summary>
        /// The configuration root, set by the entry methods; Createnode attaches the screen element
        /// held in objXmlElement to it.
        /// </summary>
        XmlNode objXmlNode;
        XmlNode objXmlNode1;
        XmlElement objXmlElement;
        XmlTextWriter objXmlTextWriter;
        StreamWriter objStreamWriter;

        /// <summary>
        /// Captions come from the direct children of LayoutRoot and one or two levels below them.
        /// Buttons and labels are taken directly. Inside grids on each tab page, it takes labels,
        /// check boxes, radio buttons and group box headers. It also takes buttons in grids wrapped
        /// by a Border. Each caption is stored under the control's Name.
        /// </summary>
        public void CreateLocalization(string stringPath, string stringRootNodeName, Grid LayoutRoot)
        {
            stringFileName = stringPath;
            if (!File.Exists(stringFileName))
            {
                // StreamWriter creates the file, and the single line gives the next Load a
                // configuration root to find.
                objStreamWriter = new StreamWriter(stringFileName);
                objStreamWriter.WriteLine("<configuration> </configuration>");
                objStreamWriter.Close();
                return;
            }

            objXmlDocument.Load(stringFileName);

            // If the file's top element is not configuration, this is null and the walk below is
            // skipped, so the file is left unchanged.
            objXmlNode = objXmlDocument.SelectSingleNode("/configuration");

            // The screen element is reused when the file already has it, else created here and
            // only attached by Createnode, so a screen with no captions adds nothing to the file.
            // Calling again for the same screen adds only the captions it lacks.
            objXmlElement = (objXmlNode != null ? objXmlNode.SelectSingleNode(stringRootNodeName.ToUpper()) as XmlElement : null) ?? objXmlDocument.CreateElement(stringRootNodeName.ToUpper());

            if (objXmlNode != null)
            {
                foreach (FrameworkElement objFrameworkElement in LayoutRoot.Children)
                {
                    if (objFrameworkElement is GsButton && ((GsButton)objFrameworkElement).Content != null)
                    {
                        Createnode(((GsButton)objFrameworkElement).Name, ((GsButton)objFrameworkElement).Content.ToString());
                    }
                    else if (objFrameworkElement is GsLabel)
                    {
                        // Labels with an empty caption and the four labels named here are never
                        // stored, whatever their text.
                        if (((GsLabel)objFrameworkElement).Content.ToString() != "" && ((GsLabel)objFrameworkElement).Name != "lblLogUser" && ((GsLabel)objFrameworkElement).Name != "lblBusinessDate" && ((Label)objFrameworkElement).Name != "lblListofValues" && ((Label)objFrameworkElement).Name != "lblRecords")
                        {
                            Createnode(((GsLabel)objFrameworkElement).Name, ((GsLabel)objFrameworkElement).Content.ToString());
                        }
                    }
                    else if (objFrameworkElement is TabControl)
                    {
                        // Every item of the tab control is cast to GsTabItem, and its Content is
                        // taken as the page's grid.
                        foreach (GsTabItem objGsTabItem in ((TabControl)objFrameworkElement).Items)
                        {
                            Grid objGridElementTabItemContentGrid = objGsTabItem.Content as Grid;
                            foreach (FrameworkElement objElement in objGridElementTabItemContentGrid.Children)
                            {
                                if (objElement is Grid)
                                {
                                    Grid objGridCtrl = objElement as Grid;
                                    foreach (FrameworkElement objFrameworkElement1 in objGridCtrl.Children)
                                    {
                                        if (objFrameworkElement1 is GsLabel)
                                        {
                                            if (((GsLabel)objFrameworkElement1).Content.ToString() != "")
                                            {
                                                Createnode(((GsLabel)objFrameworkElement1).Name, ((GsLabel)objFrameworkElement1).Content.ToString());
                                            }
                                        }
                                        else if (objFrameworkElement1 is GsCheckBox)
                                        {
                                            Createnode(((GsCheckBox)objFrameworkElement1).Name, ((GsCheckBox)objFrameworkElement1).Content.ToString());
                                        }
                                        else if (objFrameworkElement1 is RadioButton)
                                        {
                                            Createnode(((RadioButton)objFrameworkElement1).Name, ((RadioButton)objFrameworkElement1).Content.ToString());
                                        }

                                        else if (objFrameworkElement1 is GroupBox)
                                        {
                                            Createnode(((GroupBox)objFrameworkElement1).Name, ((GroupBox)objFrameworkElement1).Header.ToString());
                                        }
                                    }
                                }
                                
                                else if (objElement is ListView)
                                {
                                    string[] stringTableSuffixes = new string[] { "Search", "First", "Secound", "Third" };
                                    DataSet ds = new DataSet();
                                    foreach (string stringTableSuffix in stringTableSuffixes)
                                    {
                                        if (ds.Tables.Contains(stringRootNodeName + stringTableSuffix))
                                        {
                                            foreach (DataRow row in ds.Tables[stringRootNodeName + stringTableSuffix].Rows)
                                            {
                                                Createnode("gridviewcolumn" + row["Header"].ToString().Replace(" ", "").Replace(".", ""), row["Header"].ToString());
                                            }
                                        }
                                    }
                                }
                            }
                            // The tab header is stored after the page's controls. When all are
                            // new, each page's captions therefore come before its tab entry in the
                            // file.
                            Createnode(objGsTabItem.Name, objGsTabItem.Header.ToString());
                        }
                    }
                    else if (objFrameworkElement is Grid)
                    {
                        // Only buttons in a grid that is the direct Child of a Border within this
                        // grid are read; other controls in these grids are not recorded.
                        foreach (FrameworkElement objElement in ((Grid)objFrameworkElement).Children)
                        {
                            if (objElement is Border)
                            {
                                Border objBorder = objElement as Border;
                                Grid objGridInsideBorder = objBorder.Child as Grid;
                                foreach (FrameworkElement objFrameworkElement1 in objGridInsideBorder.Children)
                                {
                                    if (objFrameworkElement1 is GsButton && ((GsButton)objFrameworkElement1).Content != null)
                                        Createnode(((GsButton)objFrameworkElement1).Name, ((GsButton)objFrameworkElement1).Content.ToString());
                                }
                            }
                        }
                    }
                }
            }
        }



        private void Createnode(string name, string content)
        {
            // An empty name or caption is skipped, because XML needs a name to make an element and
            // an empty caption would add no text. A name the screen element already holds is
            // skipped too, so the first entry for it is kept.
            if (name != "" && content != "" && objXmlElement[name] == null)
            {
                objXmlNode1 = objXmlDocument.CreateElement(name);
                // The caption goes in as InnerText, so a caption holding '<' or '&' is stored as
                // escaped text.
                objXmlNode1.InnerText = content;
                objXmlElement.AppendChild(objXmlNode1);
                // AppendChild moves the screen element if it is already under the root. After any
                // new caption it becomes the last screen in the file, and on first use this
                // attaches the newly created element.
                objXmlNode.AppendChild(objXmlElement);
                // The whole file is rewritten after each new caption, so a screen with 20 new
                // captions is saved 20 times.
                XmlWriter(stringFileName);
            }
        }

        private void XmlWriter(string fileName)
        {
            // A null encoding makes XmlTextWriter write UTF-8 with no encoding attribute, and the
            // file at fileName is overwritten with the whole document.
            objXmlTextWriter = new XmlTextWriter(fileName, null);
            objXmlTextWriter.Formatting = Formatting.Indented;
            objXmlDocument.WriteTo(objXmlTextWriter);
            objXmlTextWriter.Flush();
            // Close releases the file so the next Load or write can open it.
            objXmlTextWriter.Close();
        }

        /// <summary>
        /// Builds a copy of the input one character at a time, dropping whitespace, punctuation and
        /// underscores; for example "Cust. No_1" gives "CustNo1". Symbols such as '$' or '+' are
        /// kept because they are not punctuation, and an empty input returns "".
        /// </summary>
        private String FormatString(String stringInput)
        {
            String stringOutput = "";
            foreach (char character in stringInput)
            {
                if (!char.IsWhiteSpace(character) && !char.IsPunctuation(character) && character != '_')
                {
                    stringOutput = stringOutput + character;
                }
            }
            return stringOutput;
        }

        /// <summary>
        /// Stores a group box's header, then walks the grid that is its Content. It stores labels
        /// with text, check boxes, radio buttons, buttons and nested group boxes, recursing so that
        /// group boxes at any depth are covered. The Content must be a Grid for the walk to run.
        /// </summary>
        private void GetGroupBox(FrameworkElement objFrameworkElement)
        {
            Createnode(((GroupBox)objFrameworkElement).Name, ((GroupBox)objFrameworkElement).Header.ToString());
            Grid objGridGroupBoxContent = ((GroupBox)objFrameworkElement).Content as Grid;
            foreach (FrameworkElement objFrameworkElement1 in objGridGroupBoxContent.Children)
            {
                if (objFrameworkElement1 is GsLabel)
                {
                    if (((GsLabel)objFrameworkElement1).Content.ToString() != "")
                    {
                        Createnode(((GsLabel)objFrameworkElement1).Name, ((GsLabel)objFrameworkElement1).Content.ToString());
                    }
                }
                else if (objFrameworkElement1 is GsCheckBox)
                {
                    Createnode(((GsCheckBox)objFrameworkElement1).Name, ((GsCheckBox)objFrameworkElement1).Content.ToString());
                }
                else if (objFrameworkElement1 is RadioButton)
                {
                    Createnode(((RadioButton)objFrameworkElement1).Name, ((RadioButton)objFrameworkElement1).Content.ToString());
                }

                else if (objFrameworkElement1 is GroupBox)
                {
                    // A nested group box's header is saved here and again at the start of the
                    // recursive call, where Createnode skips it as already held.
                    Createnode(((GroupBox)objFrameworkElement1).Name, ((GroupBox)objFrameworkElement1).Header.ToString());
                    GetGroupBox(objFrameworkElement1);
                }
                else if (objFrameworkElement1 is GsButton)
                {
                    Createnode(((GsButton)objFrameworkElement1).Name, ((GsButton)objFrameworkElement1).Content.ToString());
                }
            }
        }

        /// <summary>
        /// Does the same setup as CreateLocalization but records a type word per input instead of
        /// captions. Given the same file and root name, it adds to the same screen element, and a
        /// Tag equal to a name already stored there is skipped.
        /// </summary>
        public void CreateLocalization1(string stringPath, string stringRootNodeName, Grid LayoutRoot)
        {
            stringFileName = stringPath;
            if (!File.Exists(stringFileName))
            {
                objStreamWriter = new StreamWriter(stringFileName);
                objStreamWriter.WriteLine("<configuration> </configuration>");
                objStreamWriter.Close();
                return;
            }

            objXmlDocument.Load(stringFileName);

            objXmlNode = objXmlDocument.SelectSingleNode("/configuration");

            objXmlElement = (objXmlNode != null ? objXmlNode.SelectSingleNode(stringRootNodeName.ToUpper()) as XmlElement : null) ?? objXmlDocument.CreateElement(stringRootNodeName.ToUpper());

            if (objXmlNode != null)
            {
                InsideGrid(LayoutRoot);
                
            }
        }
        /// <summary>
        /// Only tab controls directly in LayoutRoot are read, and only inputs directly in each tab
        /// page's grid. Inputs nested in inner grids or group boxes are not recorded.
        /// </summary>
        private void InsideGrid(Grid LayoutRoot)
        {
            foreach (FrameworkElement objFrameworkElement in LayoutRoot.Children)
            {
                 if (objFrameworkElement is TabControl)
                {
                    foreach (GsTabItem objGsTabItem in ((TabControl)objFrameworkElement).Items)
                    {
                        Grid objGridElementTabItemContentGrid = objGsTabItem.Content as Grid;
                        foreach (FrameworkElement objElement in objGridElementTabItemContentGrid.Children)
                        {
                            // For a text box the stored text is its GsDataType lowercased, so a
                            // type whose text is Decimal is saved as decimal.
                            if (objElement is GsTextBox)
                            {
                                // The Tag gives the element name, so every input must have a Tag
                                // set or ToString throws. Tags that are empty give no element; a
                                // repeated Tag keeps its first entry.
                                Createnode(((GsTextBox)objElement).Tag.ToString(), ((GsTextBox)objElement).GsDataType.ToString().ToLower()); 
                            }
                            else if (objElement is GsDatePicker)
                            {
                                // Date pickers always store the fixed word dateTime, and check
                                // boxes the word string, whatever value they hold.
                                Createnode(((GsDatePicker)objElement).Tag.ToString(), "dateTime");
                            }
                            else if (objElement is GsCheckBox)
                            {
                                Createnode(((GsCheckBox)objElement).Tag.ToString(), "string");
                            }
                        }
                    }
                }
               
            }
        }
    }
}
