/*
 * Shows the settings of one form control in a WPF window. The caller assigns the control to the
 * write-only objControl property before the window loads. The setter files the control into one of
 * four typed fields according to its runtime type. The constructor localizes the window from the
 * shared HELPWINDOW table. On Loaded, the first non-null field is read and its size, alignment,
 * field metadata and bound column name are copied into the window's text boxes. All four fields
 * are then cleared, so the window keeps no reference to the control afterwards.
 */
#region USING DIRECTIVES
using System;
using System.Windows;
using System.Windows.Controls;
using Evtaren.UserControls;
#endregion

namespace Evtaren.G8FAS.ClientLibrary
{
    public partial class ControlProperties : Window
    {
        #region DATA MEMBERS
        /// <summary>
        /// Normally only the field matching the control given to objControl is set. Loaded tests
        /// them in declaration order, so if two were set, the earlier one is shown.
        /// </summary>
        GsTextBox objTxtbox;
        GsDatePicker objDatePicker;
        GsCheckBox objCheckBox;
        GsRadioButton objRadioButton;
        #endregion

        #region PROPERTIES
        /// <summary>
        /// This property has no getter, and it must be assigned before Loaded fires or no values
        /// are shown. A null value or a value of any other type matches no branch and leaves every
        /// field unchanged.
        /// </summary>
        public object objControl
        {
            set
            {
                if (value is GsTextBox)
                {
                    objTxtbox = value as GsTextBox;
                }
                else if (value is GsDatePicker)
                {
                    objDatePicker = value as GsDatePicker;
                }

                else if (value is CheckBox)
                {
                    // The branch tests the base WPF CheckBox type, but the field receives only
                    // what the as-cast to GsCheckBox yields.
                    objCheckBox = value as Evtaren.UserControls.GsCheckBox;
                }

                else if (value is RadioButton)
                {
                    objRadioButton = value as Evtaren.UserControls.GsRadioButton;
                }
            }
        }
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Any exception during setup is passed to ShowException and not rethrown, so the window is
        /// still created. It then keeps whatever title and bindings were set before the failure.
        /// </summary>
        public ControlProperties()
        {
            try
            {
                InitializeComponent();
                // Localization is skipped entirely when the shared dataset is null or has no
                // HELPWINDOW table.
                if (CommonFunctions.objDatasetLocalization != null && CommonFunctions.objDatasetLocalization.Tables.Contains("HELPWINDOW"))
                {
                    // XAML bindings under LayoutRoot resolve against the current item of the
                    // table's default view, which is its first row.
                    LayoutRoot.DataContext = System.Windows.Data.CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLocalization.Tables["HELPWINDOW"]);
                    if (CommonFunctions.objDatasetLocalization.Tables["HELPWINDOW"].Columns.Contains(this.Name))
                    {
                        // The title comes from row 0, in the column named after the window's Name.
                        // If the table has no rows, this throws and is reported by the catch
                        // below.
                        this.Title = CommonFunctions.objDatasetLocalization.Tables["HELPWINDOW"].Rows[0][this.Name].ToString();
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

        #region EVENTHANDLERS
        /// <summary>
        /// The font name and size from CommonFunctions are applied together, and only when a font
        /// name is set.
        /// </summary>
        private void WndProperty_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (CommonFunctions.stringFontName != null)
                {
                    this.FontFamily = new System.Windows.Media.FontFamily(CommonFunctions.stringFontName);
                    this.FontSize = CommonFunctions.doubleFontSize;
                }
                if (objTxtbox != null)
                {
                    // This replaces any localized title set in the constructor.
                    wndProperty.Title = "Properties of " + objTxtbox.GsFieldName;
                    // Colons are stripped only from the Name box, so a field name "Amount:" shows
                    // as "Amount" there while the title keeps the colon.
                    txtname.Text = objTxtbox.GsFieldName.ToString().Replace(":", "");
                    txtWidth.Text = objTxtbox.Width.ToString();
                    txtHeight.Text = objTxtbox.Height.ToString();
                    txtHozAlign.Text = objTxtbox.HorizontalAlignment.ToString();
                    txtVerAlign.Text = objTxtbox.VerticalAlignment.ToString();
                    if (objTxtbox.GsFieldSource != null)
                        txtFieldSource.Text = objTxtbox.GsFieldSource.ToString();
                    txtFieldType.Text = objTxtbox.GsFieldType.ToString();
                    txtDatatype.Text = objTxtbox.GsDataType.ToString();
                    // The data length is the text box's MaxLength, where 0 means WPF imposes no
                    // limit.
                    txtDatalength.Text = objTxtbox.MaxLength.ToString();
                    txtListvalue.Text = objTxtbox.GsShowListValue.ToString();
                    // The column name is the path of the binding on Text, for example "CUSTNAME"
                    // from {Binding CUSTNAME}. Without a binding, the Tag is used, and otherwise
                    // the box is left blank.
                    System.Windows.Data.BindingExpression objBindingExpression = System.Windows.Data.BindingOperations.GetBindingExpression(objTxtbox, TextBox.TextProperty);
                    if (objBindingExpression != null)
                    {
                        txtColumnName.Text = objBindingExpression.ParentBinding.Path.Path;
                    }
                    else
                    {
                        if (objTxtbox.Tag != null)
                            txtColumnName.Text = objTxtbox.Tag.ToString();
                        else
                            txtColumnName.Text = "";
                    }
                    txtCustomMessage.Text = objTxtbox.GsFieldErrorMsg;
                }
                else if (objDatePicker != null)
                {
                    wndProperty.Title = "Properties of " + objDatePicker.GsFieldName;
                    txtname.Text = objDatePicker.GsFieldName.ToString();
                    txtWidth.Text = objDatePicker.Width.ToString();
                    txtHeight.Text = objDatePicker.Height.ToString();
                    txtHozAlign.Text = objDatePicker.HorizontalAlignment.ToString();
                    txtVerAlign.Text = objDatePicker.VerticalAlignment.ToString();
                    txtFieldType.Text = objDatePicker.GsFieldType.ToString();
                    // The data type and length for date pickers are fixed text, not read from the
                    // control.
                    txtDatatype.Text = "DateTime";
                    txtDatalength.Text = "25";
                    txtListvalue.Text = objDatePicker.GsShowListValue.ToString();
                    System.Windows.Data.BindingExpression objBindingExpression = System.Windows.Data.BindingOperations.GetBindingExpression(objDatePicker, GsDatePicker.ValueProperty);
                    txtColumnName.Text = objBindingExpression != null ? objBindingExpression.ParentBinding.Path.Path : "";
                    txtCustomMessage.Text = objDatePicker.GsFieldErrorMsg;
                }
                else if (objCheckBox != null)
                {
                    // When GsFieldName is empty, Content is used instead. If both are unusable,
                    // the title and Name box keep their previous values.
                    if (objCheckBox.GsFieldName != "")
                    {
                        wndProperty.Title = "Properties of " + objCheckBox.GsFieldName;
                        txtname.Text = objCheckBox.GsFieldName;
                    }
                    else if (objCheckBox.Content != null)
                    {
                        wndProperty.Title = "Properties of " + objCheckBox.Content;
                        txtname.Text = objCheckBox.Content.ToString();
                    }
                    txtWidth.Text = objCheckBox.Width.ToString();
                    txtHeight.Text = objCheckBox.Height.ToString();
                    txtHozAlign.Text = objCheckBox.HorizontalAlignment.ToString();
                    txtVerAlign.Text = objCheckBox.VerticalAlignment.ToString();
                    // Check boxes and radio buttons always show the same fixed type, length and
                    // message text.
                    txtFieldType.Text = "Optional";
                    txtDatatype.Text = "Char";
                    txtDatalength.Text = "1";
                    txtListvalue.Text = "-";
                    System.Windows.Data.BindingExpression objBindingExpression = System.Windows.Data.BindingOperations.GetBindingExpression(objCheckBox, GsCheckBox.Input_Value);
                    txtColumnName.Text = objBindingExpression != null ? objBindingExpression.ParentBinding.Path.Path : (objCheckBox.Tag != null ? objCheckBox.Tag.ToString() : "");
                    txtCustomMessage.Text = "-";
                }
                else if (objRadioButton != null)
                {
                    if (objRadioButton.GsFieldName != "")
                    {
                        wndProperty.Title = "Properties of " + objRadioButton.GsFieldName;
                        txtname.Text = objRadioButton.GsFieldName.ToString();
                    }
                    else
                    {
                        // The Content fallback sets only the title, so the Name box keeps its
                        // previous text.
                        wndProperty.Title = "Properties of " + objRadioButton.Content;
                    }
                    txtWidth.Text = objRadioButton.Width.ToString();
                    txtHeight.Text = objRadioButton.Height.ToString();
                    txtHozAlign.Text = objRadioButton.HorizontalAlignment.ToString();
                    txtVerAlign.Text = objRadioButton.VerticalAlignment.ToString();
                    txtFieldType.Text = "Optional";
                    txtDatatype.Text = "Char";
                    txtDatalength.Text = "1";
                    txtListvalue.Text = "-";
                    System.Windows.Data.BindingExpression objBindingExpression = System.Windows.Data.BindingOperations.GetBindingExpression(objRadioButton, GsRadioButton.Input_Value);
                    txtColumnName.Text = objBindingExpression != null ? objBindingExpression.ParentBinding.Path.Path : (objRadioButton.Tag != null ? objRadioButton.Tag.ToString() : "");
                    txtCustomMessage.Text = "-";
                }
            }
            catch (ArgumentNullException argumentNullEx)
            {
                // Errors are shown and not rethrown, so the window stays open with whichever
                // fields were filled before the failure.
                CommonFunctions.ShowException(argumentNullEx);
                argumentNullEx = null;
            }
            catch (ArgumentException argumentEx)
            {
                CommonFunctions.ShowException(argumentEx);
                argumentEx = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                // The fields are cleared after a single population whether or not it succeeded. A
                // later Loaded shows nothing new unless objControl is assigned again.
                objTxtbox = null;
                objDatePicker = null;
                objCheckBox = null;
                objRadioButton = null;
            }
        }

        #region WNDPROPERTY_CLOSED
        /// <summary>
        /// The same references are cleared when the window closes, which also covers a window that
        /// closed without Loaded having cleared them.
        /// </summary>
        private void WndProperty_Closed(object sender, EventArgs e)
        {
            try
            {
                objTxtbox = null;
                objDatePicker = null;
                objCheckBox = null;
                objRadioButton = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion

        #endregion
    }
}
