/*
 * Builds WPF cell templates in code for data grids. The input is either a row of a column-layout
 * table (ColumnName, DisplayName, DataType, FieldType, ColumnWidth and tag columns) or a plain
 * DataColumn. Each builder tests the input in a fixed order to choose a document image, an action
 * button, a Y/N check box or a text block, then adds bindings whose converters format numbers and
 * dates and set colours from flag fields in the bound data. The main builder shares static state
 * with the rest of the class: page brushes loaded once, doubleFontSize, objArrayListColumnName,
 * and stringDataType, which the check-box mouse handler reads. Every builder catches any
 * exception, shows it through ShowException and returns null instead of a template.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows;
using System.Data;
using System.Windows.Media;
using Evtaren.UserControls;

namespace Evtaren.G8FAS.ClientLibrary
{
    public partial class CommonFunctions
    {
        /// <summary>
        /// Turns one layout row into a column template. The page window supplies brush resources,
        /// and its Tag chooses per-page styling. It may be null, which skips brush loading and the
        /// FieldType styling. The branches are tested in order, so a DOCUMENT_ATTACHED row never
        /// reaches the button or check-box tests.
        /// </summary>
        public static System.Windows.DataTemplate CreateCellTemplate(System.Data.DataRow objDataRow, System.Windows.Window objPageInstance)
        {
            System.Windows.DataTemplate objDataTemplate;
            System.Windows.FrameworkElementFactory objFEFactory;
            System.Windows.FrameworkElementFactory objImageFEFactory;
            System.Windows.FrameworkElementFactory objButtonFEFactory;
            System.Windows.Data.Binding objBinding;
            try
            {
                // One template is created up front, each branch sets its VisualTree, and the same
                // instance is returned.
                objDataTemplate = new System.Windows.DataTemplate();
                if (objDataRow["ColumnName"].ToString() == "DOCUMENT_ATTACHED")
                {
                    // The cell root is a Grid holding one Image. The Image's Source is the row's
                    // DOCUMENT_ATTACHED value passed through DocImageConverter, drawn at a fixed
                    // 17 by 17 with Stretch.Fill.
                    objFEFactory = new System.Windows.FrameworkElementFactory(typeof(System.Windows.Controls.Grid));
                    objImageFEFactory = new System.Windows.FrameworkElementFactory(typeof(System.Windows.Controls.Image));

                    objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString());
                    objBinding.Converter = new DocImageConverter();
                    objImageFEFactory.SetValue(System.Windows.Controls.Image.SourceProperty, objBinding);
                    objImageFEFactory.SetValue(System.Windows.Controls.Image.StretchProperty, Stretch.Fill);
                    objImageFEFactory.SetValue(System.Windows.Controls.Image.WidthProperty, 17d);
                    objImageFEFactory.SetValue(System.Windows.Controls.Image.HeightProperty, 17d);
                    objFEFactory.AppendChild(objImageFEFactory);
                    objDataTemplate.VisualTree = objFEFactory;
                }
                else  if (objDataRow["ColumnName"].ToString().Length == 0)
                {
                    // An empty ColumnName marks an action column with no data binding. The cell is
                    // a GsButton captioned with the DisplayName, and each click goes to
                    // ButtonDataGrid_Click. Example: DisplayName "Edit Item" gives a button named
                    // btnEditItem with the caption "Edit Item".
                    objButtonFEFactory = new System.Windows.FrameworkElementFactory(typeof(Evtaren.UserControls.GsButton));
                    
                    // Spaces and single quotes are stripped because an element name cannot contain
                    // them. No other characters are removed here, so a DisplayName holding other
                    // punctuation can still give an invalid name and land in the catch block.
                    objButtonFEFactory.SetValue(FrameworkElement.NameProperty,"btn"+objDataRow["DisplayName"].ToString().Replace(" ", "").Replace("'", "") );
                    objButtonFEFactory.SetValue(System.Windows.Controls.ContentControl.ContentProperty, objDataRow["DisplayName"].ToString());
                    objButtonFEFactory.SetValue(Evtaren.UserControls.GsButton.BorderThicknessProperty, new Thickness(0));
                    // Zero border and negative top and bottom padding (-4 and -2) shrink the
                    // button vertically. The font size comes from the shared doubleFontSize field.
                    objButtonFEFactory.SetValue(Evtaren.UserControls.GsButton.PaddingProperty, new Thickness(0, -4, 0, -2));
                    objButtonFEFactory.SetValue(Evtaren.UserControls.GsButton.FontSizeProperty, doubleFontSize);
                    setButtonProperty(objButtonFEFactory, objDataRow);
                    objButtonFEFactory.AddHandler(System.Windows.Controls.Button.ClickEvent, new System.Windows.RoutedEventHandler(ButtonDataGrid_Click));
                    objDataTemplate.VisualTree = objButtonFEFactory;                                      
                }
                /*Function to create the template for Selection GsCheckBox*/
                else if (objDataRow["ColumnWidth"].ToString() == "1")
                {
                     // A ColumnWidth of exactly "1", compared as text, marks a selection column.
                     // The check box reads and writes the ColumnName field as "Y" when checked and
                     // "N" when unchecked, pushing the value to the source only when the box loses
                     // focus. Tag holds the column name.
                     objFEFactory = new System.Windows.FrameworkElementFactory(typeof(Evtaren.UserControls.GsCheckBox));
                    objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString());
                    objBinding.UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.LostFocus;
                    objFEFactory.SetValue(Evtaren.UserControls.GsCheckBox.Input_Value, objBinding);
                    objFEFactory.SetValue(Evtaren.UserControls.GsCheckBox.ValueToCheck, "Y");
                    objFEFactory.SetValue(Evtaren.UserControls.GsCheckBox.ValueToUnCheck, "N");
                    objFEFactory.SetValue(FrameworkElement.TagProperty, objDataRow["ColumnName"].ToString());
                    // With ClickMode.Release, a click registers when the mouse button is released
                    // rather than pressed.
                    objFEFactory.SetValue(Evtaren.UserControls.GsCheckBox.ClickModeProperty, System.Windows.Controls.ClickMode.Release);
                    // stringDataType is static, so after this line it holds the upper-cased
                    // FieldType of the most recently built check-box column.
                    // GsCheckBox_MouseLeftButtonDown reads this value for any check box that is
                    // pressed.
                    stringDataType = objDataRow["FieldType"].ToString().ToUpper();
                    // READONLY disables the check box. Any other FieldType, including an empty
                    // one, leaves it enabled.
                    if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                    {
                        objFEFactory.SetValue(Evtaren.UserControls.GsCheckBox.IsEnabledProperty, false);
                    }
                    else
                    {
                        objFEFactory.SetValue(Evtaren.UserControls.GsCheckBox.IsEnabledProperty, true);
                    }
                    objFEFactory.AddHandler(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, new System.Windows.RoutedEventHandler(CheckBox_Click));
                    objFEFactory.AddHandler(System.Windows.Controls.Primitives.ToggleButton.CheckedEvent, new System.Windows.RoutedEventHandler(CheckBox_Checked));
                    objFEFactory.AddHandler(Evtaren.UserControls.GsCheckBox.MouseLeftButtonDownEvent, new System.Windows.Input.MouseButtonEventHandler(GsCheckBox_MouseLeftButtonDown));
                    objDataTemplate.VisualTree = objFEFactory;
                }
                else
                {
                    // The five brushes are static fields loaded only while objBrushReadOnly is
                    // still null. The first call that passes a page window fetches them, and later
                    // calls reuse them, including calls from other windows. FindResource throws
                    // when a key is missing, which sends the call to the catch block and returns
                    // null.
                    if ((objPageInstance != null) && (objBrushReadOnly == null))
{
objBrushReadOnly = (Brush)objPageInstance.FindResource("GSReadOnlyTextBoxBrush");
objBrushMandatory = (Brush)objPageInstance.FindResource("GSMandatoryTextBoxBrush");
objBrushOptional = (Brush)objPageInstance.FindResource("GSOptionalTextBoxBrush");
objBrushDescBg = (Brush)objPageInstance.FindResource("GSDescriptionTextBoxBrush");
objBrushDescFg = (Brush)objPageInstance.FindResource("GSDescriptionTextBoxForeBrush");
}
 
                    /*Template for binding text box data values*/
                objFEFactory = new System.Windows.FrameworkElementFactory(typeof(Evtaren.UserControls.GsTextBlock));
                    objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString());
                    // The text binding uses the ColumnName as its path and writes back to the
                    // source only on lost focus. The number or date converter is chosen next.
                    objBinding.UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.LostFocus;
                    // Any DataType other than STRING or DATE counts as numeric. tag4 picks the
                    // number format, and an unknown tag4 value leaves the binding with no
                    // converter. A layout table with no tag4 column falls back to the quantity
                    // format. Every numeric column is right-aligned either way.
                    if (objDataRow["DataType"].ToString().ToUpper() != "STRING" && objDataRow["DataType"].ToString().ToUpper() != "DATE")
                    {
                        if (objDataRow.Table.Columns.Contains("tag4"))
                        {
                            if (objDataRow["tag4"].ToString().ToUpper() == "QTY")
                            {
                                objBinding.Converter = new Evtaren.UserControls.ListViewQtyValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "VOLUME")
                            {
                                objBinding.Converter = new Evtaren.UserControls.ListViewVolumeValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "WEIGHT")
                            {
                                objBinding.Converter = new Evtaren.UserControls.ListViewWeightValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "EXRATE")
                            {
                                objBinding.Converter = new Evtaren.UserControls.ListViewExrateValueConverter();
                            }   
                        else if (objDataRow["tag4"].ToString().ToUpper() == "UNIT")
                            {
                                objBinding.Converter = new Evtaren.UserControls.ListViewUnitPriceValueConverter();
                            }   
                        else if (objDataRow["tag4"].ToString().ToUpper() == "MONEY")
                            {
                                objBinding.Converter = new Evtaren.UserControls.ListViewMoneyValueConverter();
                            }   
                        }
                        else
                        {
                            objBinding.Converter = new Evtaren.UserControls.ListViewQtyValueConverter();
                        }
                        objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.TextAlignmentProperty, System.Windows.TextAlignment.Right);
                    }
                    else if ((objDataRow["ColumnName"].ToString().Contains("DATE") && objDataRow["ColumnName"].ToString() != "UPDATE_STATUS") || objDataRow["DataType"].ToString().ToUpper() == "DATE")
                    {
                        // tag3 chooses between date-and-time and date-only display. Any value
                        // containing an upper-case Y, such as "Y" or "YES", gives the date-time
                        // converter. The tag3 column is read without checking that it exists, so a
                        // layout table lacking it makes the indexer throw and the method return
                        // null.
                        if (objDataRow["tag3"].ToString().Contains("Y"))
                        {
                            objBinding.Converter = new Evtaren.UserControls.ListViewDateTimeValueConverter();
                        }
                        else
                        {
                            objBinding.Converter = new Evtaren.UserControls.ListViewDateValueConverter();
                        }
                    }

                    objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.TextProperty, objBinding);

                    // These are substring tests. CUSTOMER_NAME, ITEM_DESC and DELIVERY_ADDRESS all
                    // match, as does any other name containing one of the five words. Matching
                    // cells are pinned to a height of 17, the same size as the document image.
                    if (objDataRow["ColumnName"].ToString().Contains("REMARKS") || objDataRow["ColumnName"].ToString().Contains("INSTRUCTION") || objDataRow["ColumnName"].ToString().Contains("NAME") || objDataRow["ColumnName"].ToString().Contains("DESC") || objDataRow["ColumnName"].ToString().Contains("ADDRESS"))
                    {
                        objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.HeightProperty, 17d);
                    }
                    // Records whether per-row product settings styled this cell, so the tag1 and
                    // FieldType rules below are skipped for it.
                    bool boolSettingsApplied = false;
                    // Per-row settings apply only on pages whose Tag starts with FOP, FWM03 or
                    // FFR0202, excluding FOP0101, FOP0105 and FOP0205. The column must also be
                    // listed in the shared objArrayListColumnName. Example: Tag "FOP0301" with
                    // VOLUME in the list takes this path, while Tag "FOP0105" never does, whatever
                    // the column.
                    if ((objPageInstance != null) && (objPageInstance.Tag != null) && ((objPageInstance.Tag.ToString().StartsWith("FOP")) || (objPageInstance.Tag.ToString().StartsWith("FWM03")) || (objPageInstance.Tag.ToString().StartsWith("FFR0202"))))
                    {
                        if ((!objPageInstance.Tag.ToString().StartsWith("FOP0101")) && (!objPageInstance.Tag.ToString().StartsWith("FOP0105")) && (!objPageInstance.Tag.ToString().StartsWith("FOP0205")) && (objArrayListColumnName.Contains(objDataRow["ColumnName"].ToString())))
                        {
                            // These six columns bind the background through
                            // ProductSettingConverterMR and the field type through
                            // FieldTypeConverterReadOnly. Other listed columns use the MO and
                            // Optional converters instead. Example: GROSS_WEIGHT binds the fields
                            // GROSS_WEIGHT_UISETTINGS and GROSS_WEIGHT_FLAGS.
                            if(objDataRow["ColumnName"].ToString() == "NET_WEIGHT" || objDataRow["ColumnName"].ToString() == "GROSS_WEIGHT" || objDataRow["ColumnName"].ToString() == "VOLUME" || objDataRow["ColumnName"].ToString() == "TARE_WEIGHT" || objDataRow["ColumnName"].ToString() == "TRANS_UOM_ID" || objDataRow["ColumnName"].ToString() == "CV_RATE")
                            {
                                // objBinding is reassigned here, but the text binding was already
                                // handed to the factory, so that binding stays in place.
                                objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString()+"_UISETTINGS");
                                objBinding.Converter = new ProductSettingConverterMR();
                                objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.BackgroundProperty, objBinding);
                                objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString()+"_FLAGS");
                                objBinding.Converter = new FieldTypeConverterReadOnly();
                                objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.Field_Type, objBinding);
                            }
                            else
                            {
                                objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString()+"_UISETTINGS");
                                objBinding.Converter = new ProductSettingConverterMO();
                                objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.BackgroundProperty, objBinding);
                                objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString()+"_FLAGS");
                                objBinding.Converter = new FieldTypeConverterOptional();
                                objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.Field_Type, objBinding);
                            }
                            boolSettingsApplied = true;
                        }
                    }

                    // The empty block stops the tag1 and FieldType rules from overwriting the
                    // per-row settings just applied.
                    if (boolSettingsApplied)
                    {
                    }
                    else if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() == "ISREADONLY")
                    {
                        objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        objBinding.Converter = new DGBackgroundConverterMandatory();
                        objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.BackgroundProperty, objBinding);
                        objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                        objBinding.Converter = new FieldTypeConverterReadOnly();
                        objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.Field_Type, objBinding);
                    }
                    else if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString() == "IsOptional")
                    {
                        objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        objBinding.Converter = new DGBackgroundConverterOptionalToManditory();
                        objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.BackgroundProperty, objBinding);
                        objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                        objBinding.Converter = new FieldTypeConverterOptional();
                        objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.Field_Type, objBinding);
                    }
                    else if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString() == "Optional")
                    {
                        // Optional sets only the background, so Field_Type keeps the control's
                        // default.
                        objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        objBinding.Converter = new DGBackgroundConverterOptional();
                        objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.BackgroundProperty, objBinding);
                    }
                    else if (objPageInstance != null)
                    {
                        if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                        {
                            objBinding = new System.Windows.Data.Binding("SELECTION_UIFLAG");
                            objBinding.Converter = new SelectionConverterMandatory();
                            objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.BackgroundProperty, objBinding);
                            objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.Field_Type, Evtaren.UserControls.GsTextBlock._FieldType.Mandatory);
                        }
                        else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                        {
                            objBinding = new System.Windows.Data.Binding("SELECTION_UIFLAG");
                            objBinding.Converter = new SelectionConverterOptional();
                            objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.BackgroundProperty, objBinding);
                            objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.Field_Type, Evtaren.UserControls.GsTextBlock._FieldType.Optional);
                        }
                        else if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                        {
                            objBinding = new System.Windows.Data.Binding("SELECTION_UIFLAG");
                            objBinding.Converter = new SelectionConverterReadOnly();
                            objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.BackgroundProperty, objBinding);
                            objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.Field_Type, Evtaren.UserControls.GsTextBlock._FieldType.ReadOnly);
                        }
                        else if (objDataRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                        {
                            objBinding = new System.Windows.Data.Binding("SELECTION_UIFLAG");
                            objBinding.Converter = new SelectionConverterDescription();
                            objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.BackgroundProperty, objBinding);
                            // This branch needs a page window, so the brush load above has already
                            // run on this call or an earlier one and objBrushDescFg is the loaded
                            // description foreground.
                            objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.ForegroundProperty, objBrushDescFg);
                            objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.Field_Type, Evtaren.UserControls.GsTextBlock._FieldType.Description);
                        }
                    }
                    objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.TagProperty, objDataRow["ColumnName"].ToString());
                    // These characters are stripped so DisplayName can form an element name. The
                    // Replace("'") call removes every single quote.
                    objFEFactory.SetValue(FrameworkElement.NameProperty, "txtbx" + objDataRow["DisplayName"].ToString().Replace(" ", "").Replace(".", "").Replace("/", "").Replace("-", "").Replace("(", "").Replace(")", "").Replace("'", "").Replace("\\", "").Replace(":", ""));
                    // Text cells use one unit less than the shared doubleFontSize that the buttons
                    // use.
                    objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.FontSizeProperty, doubleFontSize - 1);

                    objDataTemplate.VisualTree = objFEFactory;
                }
                return objDataTemplate;
            }
            catch (Exception sysException)
            {
                // On any failure the exception is shown and null is returned, so callers must
                // allow for a null template.
                ShowException(sysException);
                sysException = null;
                return null;
            }
            finally
            {
                // The return value is evaluated before finally runs, so clearing these locals does
                // not change what the caller receives.
                objDataTemplate = null;
                objFEFactory = null;
                objBinding = null;
            }
        }

        /// <summary>
        /// Attached to every selection check box built by CreateCellTemplate. It tests the static
        /// stringDataType rather than the pressed box, so the outcome follows the FieldType of the
        /// last check-box column built. When that value is READONLY, the press shows message
        /// SYS_MSG_00085 and is marked handled, so handlers further along the route that ignore
        /// handled events do not see it.
        /// </summary>
        public static void GsCheckBox_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
            // stringDataType is null until a check-box template has been built. In that case
            // ToUpper throws, and the catch block shows that exception.
            if(stringDataType.ToUpper() == "READONLY"){
                ShowSystemMessage("SYS_MSG_00085", "Field is protected against update.");
            e.Handled=true;
            }
            }
            catch (Exception sysException)
            {
                ShowException(sysException);
            }
        }
        #region public static DataTemplate CreateSearchCellTemplate(DataRow objDataRow)
        /// <summary>
        /// This function is used to create template for Search Criteria.
        /// </summary>
        /// <returns></returns>
        public static System.Windows.DataTemplate CreateSearchCellTemplate (System.Data.DataRow objDataRow)
        {
            System.Windows.DataTemplate objDataTemplate;
            System.Windows.FrameworkElementFactory objFEFactory;
            System.Windows.FrameworkElementFactory objImageFEFactory;
            System.Windows.Data.Binding objBinding;
            try
                {
                // Builds search-result cells without a page window, so no brushes, page Tag rules,
                // tag1 rules or FieldType styling apply. A null row stands for the selection
                // column: a check box bound to a field named Select, with the values Y and N.
                objDataTemplate = new System.Windows.DataTemplate();
                if (objDataRow == null)
                {
                    objFEFactory = new System.Windows.FrameworkElementFactory(typeof(Evtaren.UserControls.GsCheckBox));
                    objBinding = new System.Windows.Data.Binding("Select");
                    objBinding.UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.LostFocus;
                    objFEFactory.SetValue(Evtaren.UserControls.GsCheckBox.Input_Value, objBinding);
                    objFEFactory.SetValue(Evtaren.UserControls.GsCheckBox.ValueToCheck, "Y");
                    objFEFactory.SetValue(Evtaren.UserControls.GsCheckBox.ValueToUnCheck, "N");
                    objFEFactory.SetValue(FrameworkElement.TagProperty, "Select");
                    objDataTemplate.VisualTree = objFEFactory;
                }
                else if (objDataRow["ColumnName"].ToString() == "DOCUMENT_ATTACHED")
                {
                    // This builds the same 17 by 17 document image as CreateCellTemplate, inside a
                    // Grid.
                    objFEFactory = new System.Windows.FrameworkElementFactory(typeof(System.Windows.Controls.Grid));
                    objImageFEFactory = new System.Windows.FrameworkElementFactory(typeof(System.Windows.Controls.Image));

                    objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString());
                    objBinding.Converter = new DocImageConverter();
                    objImageFEFactory.SetValue(System.Windows.Controls.Image.SourceProperty, objBinding);
                    objImageFEFactory.SetValue(System.Windows.Controls.Image.StretchProperty, Stretch.Fill);
                    objImageFEFactory.SetValue(System.Windows.Controls.Image.WidthProperty, 17d);
                    objImageFEFactory.SetValue(System.Windows.Controls.Image.HeightProperty, 17d);
                    objFEFactory.AppendChild(objImageFEFactory);
                    objDataTemplate.VisualTree = objFEFactory;
                }
                else
                {
                    objFEFactory = new System.Windows.FrameworkElementFactory(typeof(Evtaren.UserControls.GsTextBlock));
                    objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString());
                    objBinding.UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.LostFocus;
                    // Number formatting follows the same DataType and tag4 rules as
                    // CreateCellTemplate. The order of the MONEY and UNIT tests differs, but the
                    // values are exclusive, so the result is the same.
                    if (objDataRow["DataType"].ToString().ToUpper() != "STRING" && objDataRow["DataType"].ToString().ToUpper() != "DATE")
                    {
                        if (objDataRow.Table.Columns.Contains("tag4"))
                        {
                            if (objDataRow["tag4"].ToString().ToUpper() == "QTY")
                            {
                                objBinding.Converter = new Evtaren.UserControls.ListViewQtyValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "VOLUME")
                            {
                                objBinding.Converter = new Evtaren.UserControls.ListViewVolumeValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "WEIGHT")
                            {
                                objBinding.Converter = new Evtaren.UserControls.ListViewWeightValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "EXRATE")
                            {
                                objBinding.Converter = new Evtaren.UserControls.ListViewExrateValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "MONEY")
                            {
                                objBinding.Converter = new Evtaren.UserControls.ListViewMoneyValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "UNIT")
                            {
                                objBinding.Converter = new Evtaren.UserControls.ListViewUnitPriceValueConverter();
                            }   
                        }
                        else
                        {
                            objBinding.Converter = new Evtaren.UserControls.ListViewQtyValueConverter();
                        }
                        objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.TextAlignmentProperty, System.Windows.TextAlignment.Right);
                    }
                    else if ((objDataRow["ColumnName"].ToString().Contains("DATE") && objDataRow["ColumnName"].ToString() != "UPDATE_STATUS") || objDataRow["ColumnName"].ToString() == "VALID_TILL" || objDataRow["DataType"].ToString().ToUpper() == "DATE")
                    {
                        objBinding.Converter = new Evtaren.UserControls.ListViewDateValueConverter();   
                    }

                    objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.TextProperty, objBinding);
                    // Unlike CreateCellTemplate, every search text cell is pinned to a height of
                    // 17, whatever its column name.
                    objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.HeightProperty, 17d);
                    objFEFactory.SetValue(FrameworkElement.TagProperty, objDataRow["ColumnName"].ToString());
                    // Fewer characters are stripped than in CreateCellTemplate: backslashes and
                    // colons are kept. Example: "Qty (Kg)" gives txtbxQtyKg.
                    objFEFactory.SetValue(FrameworkElement.NameProperty, "txtbx" + objDataRow["DisplayName"].ToString().Replace(" ", "").Replace(".", "").Replace("/", "").Replace("-", "").Replace("(", "").Replace(")", "").Replace("'", ""));

                    // The text binding was already stored in the factory before this reassignment.
                    // Every search text cell gets the mandatory selection background from
                    // SELECTION_UIFLAG.
                    objBinding = new System.Windows.Data.Binding("SELECTION_UIFLAG");
                    objBinding.Converter = new SelectionConverterMandatory();
                    objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.BackgroundProperty, objBinding);

                    objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.FontSizeProperty, doubleFontSize - 1);
                    objDataTemplate.VisualTree = objFEFactory;
                }
                return objDataTemplate;
            }
            catch (Exception sysException)
            {
                ShowException(sysException);
                sysException = null;
                return null;
            }
            finally
            {
                objDataTemplate = null;
                objFEFactory = null;
                objBinding = null;
            }
        }
        #endregion

        #region public static DataTemplate CreateCellTemplate(DataColumn objDataColumn)
        /// <summary>
        /// This function is used to create template for PopUP.
        /// </summary>
        /// <returns></returns>
        public static System.Windows.DataTemplate CreateCellTemplate(System.Data.DataColumn objDataColumn)
        {
            System.Windows.DataTemplate objDataTemplate;
            System.Windows.FrameworkElementFactory objFEFactory;
            System.Windows.Data.Binding objBinding;
            try
            {
                // Builds a pop-up column straight from a DataColumn, with no layout row, so no
                // tags, names or background rules apply. The binding path is the upper-cased
                // column name. Example: a column itemCode binds to ITEMCODE.
                objDataTemplate = new System.Windows.DataTemplate();
                objFEFactory = new System.Windows.FrameworkElementFactory(typeof(Evtaren.UserControls.GsTextBlock));
                objBinding = new System.Windows.Data.Binding(objDataColumn.ColumnName.ToUpper());
                objBinding.UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.LostFocus;
                // The type is tested by its Name only. Double and Decimal get the quantity format
                // and right alignment. Any other type except String, for example DateTime or
                // Int32, gets the date converter. String columns get no converter.
                if (objDataColumn.DataType.Name == "Double" || objDataColumn.DataType.Name == "Decimal")
                {
                    objBinding.Converter = new Evtaren.UserControls.ListViewQtyValueConverter();
                    objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.TextAlignmentProperty, System.Windows.TextAlignment.Right);
                }
                else if (objDataColumn.DataType.Name != "String")
                {
                    objBinding.Converter = new Evtaren.UserControls.ListViewDateValueConverter();
                }
                      objFEFactory.SetValue(Evtaren.UserControls.GsTextBlock.TextProperty, objBinding);
                objDataTemplate.VisualTree = objFEFactory;
                return objDataTemplate;
            }
            catch (Exception sysException)
            {
                // As in the other builders, any failure is shown and the caller receives null.
                ShowException(sysException);
                sysException = null;
                return null;
            }
            finally
            {
                objDataTemplate = null;
                objFEFactory = null;
                objBinding = null;
            }
        }
        #endregion
    }
}
