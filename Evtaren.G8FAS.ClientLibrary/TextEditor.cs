using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using GSValidationManager;
using Evtaren.UserControls;
using Evtaren.G8FAS.ClientLibrary;


namespace Evtaren.G8FAS.ClientLibrary
{
    #region CLS TextEditor ******* TextEditor Class declatation
    /// <summary>
    /// This class contains properties and functions for textbox editor
    /// </summary>
    public partial class TextEditor : Window
    {
        // private declarations
        private GsTextBox objGsTextBox;
        /// <summary>
        /// Set by the Match Case check box; false means find and replace compare ignoring case.
        /// </summary>
        private Boolean boolMatchCase;
        /// <summary>
        /// Start offset for the next find; 0 means search from the start.
        /// </summary>
        private int intIndex;
        /// <summary>
        /// -1 means nothing is selected to replace, so Replace does nothing until Find has found a
        /// match.
        /// </summary>
        private int intReplaceStartIndex = -1; 
        /// <summary>
        /// Callback that receives the edited text when OK passes validation.
        /// </summary>
        public delegate void LoadText(string input);
        public LoadText delLoadText;


        /// <summary>
        /// Property - indicate GsTextBox
        /// </summary>
        public GsTextBox _objTextbox
        {
            set { objGsTextBox = value; }
        }

        /// <summary>
        /// Constructor
        /// Declared due to partial class usage
        /// </summary>
        public TextEditor()
        {
            try
            {
                InitializeComponent();

                // Uses the localized title only when the HELPWINDOW table has a column named after
                // this window; otherwise the XAML title stays.
                if (CommonFunctions.objDatasetLocalization != null && CommonFunctions.objDatasetLocalization.Tables.Contains("HELPWINDOW"))
                {
                    this.LayoutRoot.DataContext = System.Windows.Data.CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLocalization.Tables["HELPWINDOW"]);
                    if (CommonFunctions.objDatasetLocalization.Tables["HELPWINDOW"].Columns.Contains(this.Name))
                    {
                        Title = CommonFunctions.objDatasetLocalization.Tables["HELPWINDOW"].Rows[0][this.Name].ToString();
                    }
                }
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
            }
        }

        /// <summary>
        /// Loaded event - Assigns properties of the Text Editor Window and assign the 
        /// functioning boundaries
        /// </summary>
        /// <param name="sender">Object that raises the Event</param>
        /// <param name="e">Instance contains the event data</param>
        void WndEditor_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                #region Assign Font Styles
                
                if (CommonFunctions.stringFontName != null)
                {
                    FontFamily = new FontFamily(CommonFunctions.stringFontName);
                    FontSize = CommonFunctions.doubleFontSize;
                }

                #endregion

                // Hyperlink, protected or read-only source fields make the editor and both search
                // boxes read-only, so the text cannot be changed here.
                if ((objGsTextBox.GsFieldType == GsTextBox._FieldType.HyperLink) || objGsTextBox.GsProductedField || objGsTextBox.IsReadOnly)
                {
                    // Setting the editor textbox readonly
                    txtEditor.IsReadOnly = true;
                    txtFind.IsReadOnly = true;
                    txtReplace.IsReadOnly = true;
                }
                else
                {
                    txtEditor.IsReadOnly = false;
                }
                //Disable the Replace buttons at loading time
                CtrlsEnabled(1);

                //To set the length of the inner textbox fields
                txtFind.MaxLength = objGsTextBox.MaxLength;
                // Find and replace text are held to the source field's length, so a replacement
                // cannot exceed what the field accepts.
                txtReplace.MaxLength = objGsTextBox.MaxLength;

                //To setthe length and text of the input textbox
                txtEditor.MaxLength = objGsTextBox.MaxLength;
                txtEditor.CharacterCasing = objGsTextBox.CharacterCasing;
                txtReplace.CharacterCasing = objGsTextBox.CharacterCasing;
                // Casing is copied before the text so the copied text is shown under the same
                // casing rule.
                txtEditor.Text = objGsTextBox.Text;

                //To set the editor background color
                txtEditor.Background = objGsTextBox.Background;
                txtEditor.Foreground = objGsTextBox.Foreground;
                txtEditor.Tag = objGsTextBox.Tag;

                //Assign all properties of the input textbox
                txtEditor.GsDataType = objGsTextBox.GsDataType;
                txtEditor.GsDescription = objGsTextBox.GsDescription;
                txtEditor.GsFieldErrorMsg = objGsTextBox.GsFieldErrorMsg;
                txtEditor.GsFieldLength = objGsTextBox.GsFieldLength;
                txtEditor.GsFieldName = objGsTextBox.GsFieldName;
                txtEditor.GsFieldSource = objGsTextBox.GsFieldSource;
                txtEditor.GsFieldType = objGsTextBox.GsFieldType;
                txtEditor.GsNumberFormat = objGsTextBox.GsNumberFormat;
                txtEditor.GsMaxValue = objGsTextBox.GsMaxValue;
                txtEditor.GsMinValue = objGsTextBox.GsMinValue;
                txtEditor.GsProductedField = objGsTextBox.GsProductedField;
                txtEditor.GsRestrictedChar = objGsTextBox.GsRestrictedChar;
                txtEditor.GsShowListValue = objGsTextBox.GsShowListValue;
                txtEditor.GsValidated = objGsTextBox.GsValidated;

                txtEditor.Focus();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Event is used for clearing the input control to avoid accidental instance variable usage
        /// </summary>
        /// <param name="sender">Object that raises the Event</param>
        /// <param name="e">Instance contains the event data</param>
        void WndEditor1_Closed(object sender, EventArgs e)
        {
            try
            {
                // Drops the source box so a closed window keeps no reference to it.
                objGsTextBox = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Event for fireing FIND funcitionality
        /// </summary>
        /// <param name="sender">Object that raises the Event</param>
        /// <param name="e">Instance contains the event data</param>
        private void BtnFind_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.SearchText(txtFind.Text);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }

        }

        /// <summary>
        /// Event for fireing Replace Funcitionality
        /// </summary>
        /// <param name="sender">Object that raises the Event</param>
        /// <param name="e">Instance contains the event data</param>
        private void BtnReplace_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ReplaceText(txtFind.Text);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Event for fireing ReplaceAll Functionality
        /// </summary>
        /// <param name="sender">Object that raises the Event</param>
        /// <param name="e">Instance contains the event data</param>
        private void BtnReplaceAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ReplaceAllText(txtFind.Text, txtReplace.Text);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Marks the field as changed by typing for the shared validation logic.
                CommonFunctions.boolFieldChangeByKeyIn = true;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Find Text Changed Event for Initialization
        /// </summary>
        /// <param name="sender">Object that raises the Event</param>
        /// <param name="e">Instance contains the event data</param>
        private void TxtFind_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (txtFind.Text.Trim().Length == 0)
                {
                    CtrlsEnabled(1);
                }
                else
                {
                    CtrlsEnabled(2);
                }
                // Changing the search text restarts the next find from the beginning.
                intIndex = 0;
                intReplaceStartIndex = -1;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Event for fireing Ok Functionality
        /// </summary>
        /// <param name="sender">Object that raises the Event</param>
        /// <param name="e">Instance contains the event data</param>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            GSValidationManager.clsValidationManager objValidManager;

            try
            {
                if (delLoadText != null)
                {
                    // Only validates and closes when a caller has hooked delLoadText; without one,
                    // OK does nothing.
                    objValidManager = new clsValidationManager();
                    //Make validate to fail
                    txtEditor.GsValidated = false;

                    // Flags the value as typed in when the trimmed text differs from the value
                    // stored before editing.
                    if (txtEditor.Text.Trim() != CommonFunctions.stringPreviousValue)
                    {
                        CommonFunctions.boolFieldChangeByKeyIn = true;
                    }

                    if (objValidManager.Validator(txtEditor))
                    {
                        // The untrimmed text is handed back, so leading and trailing spaces are
                        // kept.
                        delLoadText(txtEditor.Text);
                        this.Close();
                    }
                    else
                    {
                        txtEditor.Focus();
                    }
                    CommonFunctions.DataGridControlRetriveFocus();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                objValidManager = null;
            }
        }

        /// <summary>
        /// Unchecked Event of check box
        /// </summary>
        /// <param name="sender">Object that raises the Event</param>
        /// <param name="e">Instance contains the event data</param>
        private void ChkMatchCase_Unchecked(object sender, RoutedEventArgs e)
        {
            try
            {
                boolMatchCase = false;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Checked Event of check box 
        /// </summary>
        /// <param name="sender">Object that raises the Event</param>
        /// <param name="e">Instance contains the event data</param>
        private void ChkMatchCase_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                boolMatchCase = true;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Event for fireing Return and Tab Keys
        /// </summary>
        /// <param name="sender">Object that raises the Event</param>
        /// <param name="e">Instance contains the event data</param>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            GsTextBox textBox;
            try
            {
                textBox = sender as GsTextBox;
                if (e.Key == Key.Return || e.Key == Key.Tab)
                {
                    // Return and Tab move focus to the next control; a multiline editor that
                    // accepts Return will still insert the new line.
                    textBox.MoveFocus(new TraversalRequest(System.Windows.Input.FocusNavigationDirection.Next));
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                textBox = null;
            }
        }

        /// <summary>
        /// Finds the next occurrence of stringInputText and selects it.
        /// </summary>
        /// <param name="stringInputText"></param>
        private void SearchText(string stringInputText)
        {
            string stringSearch = "";
            try
            {
                stringSearch = txtEditor.Text;
                // The search pattern must be no longer than the text; a longer pattern shows a
                // message and leaves the search state unchanged.
                if (stringSearch.Length >= stringInputText.Length)
                {
                    // Moves one character past the previous match so the same match is not found
                    // again. Without a previous match the search starts at intIndex.
                    if (intIndex + 1 <= stringSearch.Length && intIndex != -1)
                    {
                        if (intReplaceStartIndex != -1)
                        {
                            intIndex = intIndex + 1;
                        }
                        //matchcase option
                        if (boolMatchCase == false)
                        {
                            intIndex = stringSearch.IndexOf(stringInputText, intIndex, StringComparison.OrdinalIgnoreCase);
                        }
                        else
                        {
                            intIndex = stringSearch.IndexOf(stringInputText, intIndex);
                        }

                        if (intIndex != -1)
                        {
                            if (intIndex != 0)
                            {
                                // Only compared with -1: it enables Replace and makes the next
                                // Find move past this match; Replace itself works from intIndex.
                                intReplaceStartIndex = intIndex - 1;
                            }
                            else
                            {
                                intReplaceStartIndex = 0;
                            }

                            txtEditor.Focus();
                            txtEditor.Select(intIndex, stringInputText.Length);

                        }
                        else
                        {
                            CommonFunctions.ShowSystemMessage("SYS_MSG_00046", "No more instances found.");
                            // After the last match the position wraps back to 0 and Replace is
                            // disabled until the next Find.
                            intIndex = 0;
                            intReplaceStartIndex = -1;
                        }
                    }
                    else
                    {
                        CommonFunctions.ShowSystemMessage("SYS_MSG_00046", "No more instances found.");
                        intReplaceStartIndex = -1;
                        intIndex = 0;
                    }
                }
                else
                {
                    CommonFunctions.ShowSystemMessage("SYS_MSG_00047", "Search pattern greater than original data!");
                }
            }
            catch (ArgumentOutOfRangeException exc)
            {
                CommonFunctions.ShowException(exc);
            }
            catch (ArgumentNullException exc)
            {
                CommonFunctions.ShowException(exc);
            }
            catch (ArgumentException exc)
            {
                CommonFunctions.ShowException(exc);
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
            }
            finally
            {
                stringSearch = null;
            }
        }

        /// <summary>
        /// Takes the input value in find control and replace the input value in Replace control
        /// </summary>
        /// <param name="stringInputText">find value (search definition value)</param>
        private void ReplaceText(string stringInputText)
        {
            // Replace acts on the span selected by the last Find, at intIndex for the length of
            // the find text.
            string stringSearch = txtEditor.Text;
            string stringReplacedString = "";
            string stringReplaceWith = txtReplace.Text;
            try
            {
                if (stringSearch.Length >= stringInputText.Length)
                {
                    if (intReplaceStartIndex != -1)
                    {
                        // The find text is read again at click time; if it was edited since Find,
                        // Replace does nothing until the next Find.
                        stringReplacedString = stringSearch.Remove(intIndex, stringInputText.Length);
                        stringReplacedString = stringReplacedString.Insert(intIndex, stringReplaceWith);
                        txtEditor.Text = stringReplacedString;
                        //if the text length is greater than maximum length remove the string from the string length
                        if (txtEditor.MaxLength > 0 && txtEditor.Text.Length > txtEditor.MaxLength)
                        {
                            // Text past MaxLength after the insert is cut off, so a longer
                            // replacement can drop characters at the end.
                            txtEditor.Text = txtEditor.Text.Remove(txtEditor.MaxLength);
                        }

                        if (stringReplaceWith.Length == 0)
                        {
                            // An empty replacement restarts the next find from the start of the
                            // text.
                            intIndex = 0;
                            intReplaceStartIndex = -1;
                        }
                        // Finds the next match at once so another Replace click keeps going.
                        SearchText(txtFind.Text);
                    }
                }
                else
                {
                    CommonFunctions.ShowSystemMessage("SYS_MSG_00047", "Search pattern greater than original data!");
                }
            }
            catch (ArgumentOutOfRangeException exc)
            {
                CommonFunctions.ShowException(exc);
            }
            catch (ArgumentNullException exc)
            {
                CommonFunctions.ShowException(exc);
            }
            catch (ArgumentException exc)
            {
                CommonFunctions.ShowException(exc);
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
            }
            finally
            {
                stringSearch = null;
                stringReplacedString = null;
                stringReplaceWith = null;
            }
        }

        /// <summary>
        /// Will replace all the string that match in the source texts
        /// </summary>
        /// <param name="stringInputText">input text</param>
        /// <param name="stringReplaceWith">string to replace</param>
        private void ReplaceAllText(string stringInputText, string stringReplaceWith)
        {
            string stringSearch = "";
            int intMatchIndex = 0;
            try
            {
                stringSearch = txtEditor.Text;
                // Does nothing when the editor text or the trimmed find text is empty, so no
                // message is shown.
                if (stringSearch.Trim().Length > 0 && txtFind.Text.Trim().Length > 0)
                {
                    //MATCHCASE OPTION
                    if (boolMatchCase == false)
                    {
                        intMatchIndex = stringSearch.IndexOf(stringInputText, 0, StringComparison.OrdinalIgnoreCase);
                    }
                    else
                    {
                        intMatchIndex = stringSearch.IndexOf(stringInputText);
                    }

                    //No Instances Found !!
                    if (intMatchIndex == -1)
                    {
                        CommonFunctions.ShowSystemMessage("SYS_MSG_00046", "No more instances found.");
                        intMatchIndex = 0;
                    }
                    else
                    {
                        if (boolMatchCase == false)
                        {
                            // The find text is escaped so it matches literally, and "$" in the
                            // replacement is doubled so it is inserted as text, not read as a
                            // group reference. Example: replacing "x" with "$1" gives "$1", not
                            // the first group.
                            txtEditor.Text = Regex.Replace(stringSearch, Regex.Escape(stringInputText), stringReplaceWith.Replace("$", "$$"), RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
                        }
                        else
                        {
                            // String.Replace compares ordinally, so this path is case-sensitive,
                            // matching the Match Case choice.
                            txtEditor.Text = stringSearch.Replace(stringInputText,stringReplaceWith);
                        }

                        // The result is cut to MaxLength, so replacements that grow the text can
                        // lose characters at the end.
                        if (txtEditor.MaxLength > 0 && txtEditor.Text.Length > txtEditor.MaxLength)
                        {
                            txtEditor.Text = txtEditor.Text.Remove(txtEditor.MaxLength);
                        }
                    }
                }
            }
            catch (ArgumentOutOfRangeException exc)
            {
                CommonFunctions.ShowException(exc);
            }
            catch (ArgumentNullException exc)
            {
                CommonFunctions.ShowException(exc);
            }
            catch (ArgumentException exc)
            {
                CommonFunctions.ShowException(exc);
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
            }
            finally
            {
                stringSearch = null;
            }
        }

        /// <summary>
        /// Enable the Required text boxes and button
        /// </summary>
        /// <param name="index">Index to enable the functioning boundaries</param>
        private void CtrlsEnabled(int index)
        {
            try
            {
                // 1 disables Replace and Replace All, 2 enables them; any other value leaves them
                // as they are.
                switch (index)
                {
                    case 1:
                        btnReplace.IsEnabled = false;
                        btnReplaceAll.IsEnabled = false;
                        break;
                    case 2:
                        btnReplace.IsEnabled = true;
                        btnReplaceAll.IsEnabled = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
    }
    #endregion
}
