/*
 * Builds the WPF editing cell template for one grid column from a metadata DataRow. It also
 * provides helpers that route cell events to the current page and walk a DataGrid's visual tree.
 * CreateSelecttionCellEditingTemplate reads the row's ColumnName, DataType, ColumnWidth,
 * FieldType, tag and FieldSource values to choose a date picker, check box or text box factory,
 * then wires its bindings, converters and handlers back to this class. The static event wrappers
 * forward to the page held in objPageCurrent, either through the GsTextBox_* handlers or by
 * reflection on the page type. The visual-tree helpers locate the selected row's cells so
 * FindEmptyCell and DataGridControlFocus can report or focus a particular cell.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Data;
using System.Windows.Input;
using Evtaren.G8FAS.Proxy.Validation;
using System.ServiceModel;
using System.Net.NetworkInformation;
using System.Data;
using System.Xaml;
using System.Reflection;
using Evtaren.UserControls;

namespace Evtaren.G8FAS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region Creating EditingTemplate
        /// <summary>
        /// Returns a DataTemplate whose VisualTree is a single factory: a GsDatePicker for date
        /// columns, a GsCheckBox when ColumnWidth is exactly "1", and a GsTextBox otherwise. The
        /// metadata table must have ColumnName, DataType, ColumnWidth, FieldType, DisplayName,
        /// FieldSource, tag1, tag2 and tag3 columns, because these are read without a Contains
        /// check. If one is missing the lookup throws, and the catch shows the message and returns
        /// null. tag4, tag5, ColumnSize and Min are optional and are checked before use.
        /// </summary>
        public static DataTemplate CreateSelecttionCellEditingTemplate(DataRow objDataRow)
        {
            // EditingTemplate is not reset in the finally block, so the value chosen for return
            // still reaches the caller.
            DataTemplate EditingTemplate = null;
            FrameworkElementFactory ObjElement = null;
            FrameworkElementFactory FEFCheck = null;
            // objBinding is reused for several bindings in turn. Each SetValue keeps the Binding
            // object it was given, so reassigning the variable afterwards does not change bindings
            // already attached.
            Binding objBinding = null;
            Binding objBindingMax = null;


            #region controlSetup

            try
            {
                EditingTemplate = new DataTemplate();

                // Any column whose name contains "DATE" gets a date picker, so a text column such
                // as "UPDATED_BY_DATE_TEXT" would also become a date picker. UPDATE_STATUS
                // contains "DATE" and is excluded by name. CREATED_ON and MODIFIED_ON are listed
                // separately because their names do not contain "DATE". A DATE DataType gets one
                // too, as in the editing template.
                if ((objDataRow["ColumnName"].ToString().Contains("DATE") && objDataRow["ColumnName"].ToString() != "UPDATE_STATUS") || objDataRow["ColumnName"].ToString() == "CREATED_ON" || objDataRow["ColumnName"].ToString() == "MODIFIED_ON" || objDataRow["DataType"].ToString().ToUpper() == "DATE")
                {
                    #region Date
                    ObjElement = new FrameworkElementFactory(typeof(GsDatePicker));

                    // The binding path is the column name itself, so the row item must expose a
                    // field with exactly that name.
                    objBinding = new Binding(objDataRow["ColumnName"].ToString());
                    // The date is written back to the row only when the picker loses focus, not on
                    // each change.
                    objBinding.UpdateSourceTrigger = UpdateSourceTrigger.LostFocus;

                    // When tag5 is EXPRESSION in any casing, the binding is made one-way. The
                    // picker then shows the value but does not write edits back to the row.
                    if (objDataRow.Table.Columns.Contains("tag5") && objDataRow["tag5"].ToString().ToUpper() == "EXPRESSION")
                    {
                        objBinding.Mode = BindingMode.OneWay;
                    }

                    ObjElement.SetValue(GsDatePicker.ValueProperty, objBinding);

                    // Contains is used here, so any tag1 that includes "IsReadOnly" binds
                    // Producted_Field to the column's own "<ColumnName>_UIFLAGS" field. Otherwise
                    // the picker follows the row-wide TRANS_STATUS_FLAGS field. The background
                    // chain below instead requires an exact tag1 match.
                    if (objDataRow["tag1"].ToString().Contains("IsReadOnly"))
                    {
                        objBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                        ObjElement.SetValue(GsDatePicker.Producted_Field, objBinding);
                    }
                    else
                    {
                        objBinding = new Binding("TRANS_STATUS_FLAGS");
                        ObjElement.SetValue(GsDatePicker.Producted_Field, objBinding);
                    }

                    // FieldType is compared upper-cased, so "Mandatory" and "MANDATORY" are
                    // treated the same. Any value other than the three handled here leaves the
                    // picker's field type at its default.
                    if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                    {
                        ObjElement.SetValue(GsDatePicker.DpField_Type, GsDatePicker._FieldType.Mandatory);
                        ObjElement.SetValue(GsDatePicker.CanEditProperty, true);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                    {
                        ObjElement.SetValue(GsDatePicker.DpField_Type, GsDatePicker._FieldType.Optional);
                        ObjElement.SetValue(GsDatePicker.CanEditProperty, true);
                    }

                    // READONLY is tested in a separate if, after the Mandatory/Optional chain.
                    // Inside it, the enum value is set first and then replaced by a FIND_FLAG
                    // binding on the same property, so the field type of a read-only picker
                    // follows FIND_FLAG through FindFlagConverter. Turning off the tab stop makes
                    // keyboard navigation skip the cell.
                    if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                    {
                        ObjElement.SetValue(GsDatePicker.DpField_Type, GsDatePicker._FieldType.ReadOnly);
                        ObjElement.SetValue(GsDatePicker.IsTabStopProperty, false);
                        objBinding = new Binding("FIND_FLAG");
                        objBinding.Converter = new FindFlagConverter();
                        ObjElement.SetValue(GsDatePicker.DpField_Type, objBinding);
                    }

                    // The control name strips spaces, dots, slashes and single quotes from the
                    // display name; for example "Inv. Date" becomes "dtpInvDate". Other characters
                    // pass through unchanged, and two columns with the same display name get the
                    // same name.
                    ObjElement.SetValue(GsDatePicker.NameProperty, "dtp" + objDataRow["DisplayName"].ToString().Replace(" ", "").Replace(".", "").Replace("/", "").Replace("\\", "").Replace("'", ""));
                    // The unstripped display name becomes the adjacent label. Tag keeps the raw
                    // column name, and the Tag comparisons in FindEmptyCell are made against that
                    // column name.
                    ObjElement.SetValue(GsDatePicker.DpAdjacentLabel, objDataRow["DisplayName"].ToString());
                    ObjElement.SetValue(FrameworkElement.TagProperty, objDataRow["ColumnName"].ToString());
                    // Drag-and-drop and the context menu are switched off on the picker.
                    ObjElement.SetValue(UIElement.AllowDropProperty, false);
                    ObjElement.SetValue(FrameworkElement.ContextMenuProperty, null);
                    ObjElement.SetValue(Control.BorderThicknessProperty, new Thickness(0));

                    // FocusAttacher.FocusProperty is set on pickers and text boxes, but not on the
                    // check box branch.
                    ObjElement.SetValue(FocusAttacher.FocusProperty, true);

                    // A non-empty tag2 is passed unchanged as the date to compare against. An
                    // empty tag2 leaves Compare_DateValue unset.
                    if (objDataRow["tag2"].ToString().Length > 0)
                    {
                        ObjElement.SetValue(GsDatePicker.Compare_DateValue, objDataRow["tag2"].ToString());
                    }

                    // These handlers are the static wrappers further down, which forward to the
                    // page only while objPageCurrent is set.
                    ObjElement.AddHandler(UIElement.PreviewLostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));
                    ObjElement.AddHandler(UIElement.GotFocusEvent, new RoutedEventHandler(TextBox_GotFocus));
                    ObjElement.AddHandler(UIElement.KeyUpEvent, new KeyEventHandler(TextBox_KeyUp));

                    // Background selection is one else-if chain in which the first match wins. An
                    // exact tag1 of IsReadOnly, IsOptional or Optional binds to the column's
                    // "<ColumnName>_UIFLAG" field; otherwise FieldType picks a converter over
                    // SELECTION_UIFLAG. For example, tag1 "IsReadOnly;X" gets the _UIFLAGS
                    // protection binding above but falls through here to the FieldType branches.
                    // Any other FieldType leaves the background at its default.
                    if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString() == "IsReadOnly")
                    {
                        objBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        objBinding.Converter = new DGBackgroundConverterMandatory();
                        ObjElement.SetValue(DatePicker.BackgroundProperty, objBinding);
                    }
                    else if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString() == "IsOptional")
                    {
                        objBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        objBinding.Converter = new DGBackgroundConverterOptionalToManditory();
                        ObjElement.SetValue(DatePicker.BackgroundProperty, objBinding);
                    }
                    else if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString() == "Optional")
                    {
                        objBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        objBinding.Converter = new DGBackgroundConverterOptional();
                        ObjElement.SetValue(DatePicker.BackgroundProperty, objBinding);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                    {
                        objBinding = new Binding("SELECTION_UIFLAG"); // SELECTION_UIFLAG - find flag.
                        objBinding.Converter = new SelectionConverterMandatory();
                        ObjElement.SetValue(GsDatePicker.BackgroundProperty, objBinding);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                    {
                        // SELECTION_UIFLAG - find flag.
                        objBinding = new Binding("SELECTION_UIFLAG");
                        objBinding.Converter = new SelectionConverterOptional();
                        ObjElement.SetValue(GsDatePicker.BackgroundProperty, objBinding);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                    {
                        // SELECTION_UIFLAG - find flag.
                        objBinding = new Binding("SELECTION_UIFLAG");
                        objBinding.Converter = new SelectionConverterReadOnly();
                        ObjElement.SetValue(GsDatePicker.BackgroundProperty, objBinding);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                    {
                        objBinding = new Binding("SELECTION_UIFLAG");
                        objBinding.Converter = new SelectionConverterDescription();
                        ObjElement.SetValue(GsDatePicker.BackgroundProperty, objBinding);
                        // Description cells also take the class-level objBrushDescFg brush as
                        // their foreground.
                        ObjElement.SetValue(GsDatePicker.ForegroundProperty, objBrushDescFg);
                    }
                    
                    // Any tag3 containing "Y" turns on time entry. The text box branch reads the
                    // same tag3 as a maximum length instead.
                    if (objDataRow["tag3"].ToString().Contains("Y"))
                    {
                        ObjElement.SetValue(GsDatePicker.TimeEnable, true);
                    }
                    // A tag4 containing "N" caps the picker at MaxDateValue(), which is called
                    // once here when the template is built.
                    if (objDataRow.Table.Columns.Contains("tag4") && objDataRow["tag4"].ToString().Contains("N"))
                    {
                        ObjElement.SetValue(GsDatePicker.MaxDateProperty, MaxDateValue());
                    }

                    EditingTemplate.VisualTree = ObjElement;
                    #endregion
                }
                else if (objDataRow["ColumnWidth"].ToString() == "1")
                {
                    // The check box stores "Y" when checked and "N" when unchecked in the bound
                    // column. None of the FieldType, background, name or handler setup used for
                    // the other two controls is applied to it.
                    FEFCheck = new FrameworkElementFactory(typeof(GsCheckBox));

                    objBinding = new Binding(objDataRow["ColumnName"].ToString());
                    objBinding.UpdateSourceTrigger = UpdateSourceTrigger.LostFocus;

                    if (objDataRow.Table.Columns.Contains("tag5") && objDataRow["tag5"].ToString().ToUpper() == "EXPRESSION")
                    {
                        objBinding.Mode = BindingMode.OneWay;
                    }

                    FEFCheck.SetValue(GsCheckBox.Input_Value, objBinding);
                    FEFCheck.SetValue(GsCheckBox.ValueToCheck, "Y");
                    FEFCheck.SetValue(GsCheckBox.ValueToUnCheck, "N");
                    FEFCheck.SetValue(FrameworkElement.TagProperty, objDataRow["ColumnName"].ToString());
                    EditingTemplate.VisualTree = FEFCheck;
                }
                else
                {
                    #region TextBox
                    ObjElement = new FrameworkElementFactory(typeof(GsTextBox));

                    objBinding = new Binding(objDataRow["ColumnName"].ToString());
                    objBinding.UpdateSourceTrigger = UpdateSourceTrigger.LostFocus;

                    if (objDataRow.Table.Columns.Contains("tag5") && objDataRow["tag5"].ToString().ToUpper() == "EXPRESSION")
                    {
                        objBinding.Mode = BindingMode.OneWay;
                    }

                    // Any DataType other than STRING, compared case-insensitively, is treated as
                    // numeric. Such a box is right-aligned, validated as a whole number by
                    // default, and given minimum and maximum bounds.
                    if (objDataRow["DataType"].ToString().ToUpper() != "STRING")
                    {
                        ObjElement.SetValue(GsTextBox.ValidationRule, GsTextBox.ValidationTypes.LongType);

                        // When the metadata has a tag4 column, its value picks the converter and
                        // number format. A value outside the six cases, such as an empty string,
                        // leaves the binding without a converter and NumberFormat at its default.
                        // With no tag4 column at all, the quantity converter is used. MONEY is the
                        // only case that switches validation to decimals.
                        if (objDataRow.Table.Columns.Contains("tag4"))
                        {
                            #region New validation setup
                            switch (objDataRow["tag4"].ToString().ToUpper())
                            {
                                case "QTY":
                                    objBinding.Converter = new ListViewQtyValueConverter();
                                    ObjElement.SetValue(GsTextBox.NumberFormat, GsTextBox.NumberFormats.QTY);
                                    break;
                                case "VOLUME":
                                    objBinding.Converter = new ListViewVolumeValueConverter();
                                    ObjElement.SetValue(GsTextBox.NumberFormat, GsTextBox.NumberFormats.VOLUME);
                                    break;
                                case "WEIGHT":
                                    objBinding.Converter = new ListViewWeightValueConverter();
                                    ObjElement.SetValue(GsTextBox.NumberFormat, GsTextBox.NumberFormats.WEIGHT);
                                    break;
                                case "EXRATE":
                                    objBinding.Converter = new ListViewExrateValueConverter();
                                    ObjElement.SetValue(GsTextBox.NumberFormat, GsTextBox.NumberFormats.EXRATE);
                                    break;
                                case "MONEY":
                                    objBinding.Converter = new ListViewMoneyValueConverter();
                                    ObjElement.SetValue(GsTextBox.NumberFormat, GsTextBox.NumberFormats.MONEY);
                                    ObjElement.SetValue(GsTextBox.ValidationRule, GsTextBox.ValidationTypes.DecimalType);
                                    break;
                                case "UNIT":
                                    objBinding.Converter = new ListViewUnitPriceValueConverter();
                                    ObjElement.SetValue(GsTextBox.NumberFormat, GsTextBox.NumberFormats.UNIT);
                                    break;

                            }
                            #endregion
                        }
                        else
                        {
                            objBinding.Converter = new ListViewQtyValueConverter();
                        }

                        ObjElement.SetValue(TextBox.TextAlignmentProperty, TextAlignment.Right);
                        ObjElement.AddHandler(UIElement.PreviewLostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));

                        // "Neg" in ColumnSize allows values from -99999999999999 to
                        // 99999999999999; any other value sets the lower bound to 0.
                        if (objDataRow.Table.Columns.Contains("ColumnSize") && objDataRow["ColumnSize"].ToString() == "Neg")
                        {
                            ObjElement.SetValue(GsTextBox.MinimumValue, -99999999999999L);
                            ObjElement.SetValue(GsTextBox.MaximumValue, 99999999999999L);
                        }
                        else
                        {
                            ObjElement.SetValue(GsTextBox.MinimumValue, 0L);

                            // Only for a table whose name starts with FSL0101 and the QTY column
                            // does the upper bound come per row from the "QTY_MAXFLAGS" field.
                            // Every other case uses the fixed 99999999999999.
                            if (objDataRow.Table.TableName.StartsWith("FSL0101") && objDataRow["ColumnName"].ToString() == "QTY")
                            {
                                objBindingMax = new Binding(objDataRow["ColumnName"].ToString() + "_MAXFLAGS");
                                ObjElement.SetValue(GsTextBox.MaximumValue, objBindingMax);
                            }
                            else
                            {
                                ObjElement.SetValue(GsTextBox.MaximumValue, 99999999999999L);
                            }
                        }

                        // Min is applied after the defaults, so a non-empty Min overrides both 0
                        // and the negative bound. A value Convert.ToInt64 cannot parse, such as
                        // "1.5", throws, and the method ends in the catch with a null template.
                        if (objDataRow.Table.Columns.Contains("Min") && objDataRow["Min"].ToString().Length > 0)
                        {
                            ObjElement.SetValue(GsTextBox.MinimumValue, Convert.ToInt64(objDataRow["Min"].ToString()));
                        }
                    }

                    // The text binding is attached only after its Mode and Converter are settled,
                    // because a WPF Binding cannot be changed once it is in use.
                    ObjElement.SetValue(TextBox.TextProperty, objBinding);

                    // Unlike the date picker, this branch has no TRANS_STATUS_FLAGS fallback when
                    // tag1 lacks IsReadOnly, so Producted_Field stays at its default.
                    if (objDataRow["tag1"].ToString().Contains("IsReadOnly"))
                    {
                        objBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                        ObjElement.SetValue(GsTextBox.Producted_Field, objBinding);
                    }

                    if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                    {
                        ObjElement.SetValue(GsTextBox.Field_Type, GsTextBox._FieldType.Mandatory);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                    {
                        ObjElement.SetValue(GsTextBox.Field_Type, GsTextBox._FieldType.Optional);
                    }

                    // READONLY and DESCRIPTION both become read-only and drop out of the tab
                    // order. This check runs after the Mandatory/Optional chain, which neither
                    // value matches.
                    if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY" || objDataRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                    {
                        ObjElement.SetValue(GsTextBox.Field_Type, GsTextBox._FieldType.ReadOnly);
                        ObjElement.SetValue(GsTextBox.IsTabStopProperty, false);
                    }

                    // Change the casing to Upper.
                    foreach (string name in objArrayListColumnName)
                    {
                        // objArrayListColumnName is a class-level list of name fragments matched
                        // as substrings. Any fragment found upper-cases the box; several matches
                        // have the same effect as one.
                        if (objDataRow["ColumnName"].ToString().Contains(name))
                        {
                            ObjElement.SetValue(GsTextBox.CharacterCasingProperty, CharacterCasing.Upper);
                        }
                    }
                    // Substring matching is broad, so a column such as "PAID_AMOUNT" contains "ID"
                    // and is upper-cased as well.
                    if (objDataRow["ColumnName"].ToString().Contains("ID") || objDataRow["ColumnName"].ToString().Contains("PARTY_CODE"))
                    {
                        ObjElement.SetValue(GsTextBox.CharacterCasingProperty, CharacterCasing.Upper);
                    }

                    // The name strips the same characters as the date picker plus "-", "(" and
                    // ")". For example, "Qty (Kg)" becomes "txtQtyKg".
                    ObjElement.SetValue(GsTextBox.NameProperty, "txt" + objDataRow["DisplayName"].ToString().Replace(" ", "").Replace(".", "").Replace("/", "").Replace("\\", "").Replace("-", "").Replace("(", "").Replace(")", "").Replace("'", ""));
                    ObjElement.SetValue(GsTextBox.AdjacentLabel, objDataRow["DisplayName"].ToString());
                    ObjElement.SetValue(GsTextBox.BorderThicknessProperty, new Thickness(0));
                    ObjElement.SetValue(FrameworkElement.TagProperty, objDataRow["ColumnName"].ToString());
                    ObjElement.SetValue(FocusAttacher.FocusProperty, true);
                    // The font size is one unit below the class-level doubleFontSize.
                    ObjElement.SetValue(Control.FontSizeProperty, doubleFontSize - 1);

                    ObjElement.AddHandler(UIElement.GotFocusEvent, new RoutedEventHandler(TextBox_GotFocus));
                    ObjElement.AddHandler(UIElement.KeyUpEvent, new KeyEventHandler(TextBox_KeyUp));

                    // A non-empty FieldSource marks the box as a list-value field with that source
                    // as its Table and forces upper case. In this case tag2 becomes the
                    // Description rather than a compare date. It also adds a double-click handler
                    // and another lost-focus handler.
                    if (objDataRow["FieldSource"].ToString().Length > 0)
                    {
                        ObjElement.SetValue(GsTextBox.List_Value, true);
                        ObjElement.SetValue(UIElement.AllowDropProperty, false);
                        ObjElement.SetValue(FrameworkElement.ContextMenuProperty, null);
                        ObjElement.SetValue(TextBox.CharacterCasingProperty, CharacterCasing.Upper);

                        ObjElement.SetValue(GsTextBox.Table, objDataRow["FieldSource"].ToString());
                        ObjElement.SetValue(TextBox.CharacterCasingProperty, CharacterCasing.Upper);
                        if (objDataRow["tag2"].ToString().Length > 0)
                        {
                            ObjElement.SetValue(GsTextBox.Description, objDataRow["tag2"].ToString());
                        }

                        ObjElement.AddHandler(Control.MouseDoubleClickEvent, new MouseButtonEventHandler(TextBox_MouseDoubleClick));
                        ObjElement.AddHandler(UIElement.PreviewLostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));
                    }

                    // A tag3 of "Y" means no length limit here. Any other non-empty value must be
                    // an integer; for example, "20" sets MaxLength to 20. A non-numeric value
                    // throws, and the method returns null from the catch.
                    if (objDataRow["tag3"].ToString() != "Y" && objDataRow["tag3"].ToString().Length > 0)
                    {
                        ObjElement.SetValue(TextBox.MaxLengthProperty, Int32.Parse(objDataRow["tag3"].ToString()));
                    }

                    if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString() == "IsReadOnly")
                    {
                        objBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        objBinding.Converter = new DGBackgroundConverterMandatory();
                        ObjElement.SetValue(GsTextBox.BackgroundProperty, objBinding);
                    }
                    else if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString() == "IsOptional")
                    {
                        objBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        objBinding.Converter = new DGBackgroundConverterOptionalToManditory();
                        ObjElement.SetValue(GsTextBox.BackgroundProperty, objBinding);
                    }
                    else if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString() == "Optional")
                    {
                        objBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        objBinding.Converter = new DGBackgroundConverterOptional();
                        ObjElement.SetValue(GsTextBox.BackgroundProperty, objBinding);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                    {
                        objBinding = new Binding("SELECTION_UIFLAG"); // SELECTION_UIFLAG - find flag.
                        objBinding.Converter = new SelectionConverterMandatory();
                        ObjElement.SetValue(GsTextBox.BackgroundProperty, objBinding);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                    {
                        // SELECTION_UIFLAG - find flag.
                        objBinding = new Binding("SELECTION_UIFLAG");
                        objBinding.Converter = new SelectionConverterOptional();
                        ObjElement.SetValue(GsTextBox.BackgroundProperty, objBinding);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                    {
                        // SELECTION_UIFLAG - find flag.
                        objBinding = new Binding("SELECTION_UIFLAG");
                        objBinding.Converter = new SelectionConverterReadOnly();
                        ObjElement.SetValue(GsTextBox.BackgroundProperty, objBinding);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                    {
                        objBinding = new Binding("SELECTION_UIFLAG");
                        objBinding.Converter = new SelectionConverterDescription();
                        ObjElement.SetValue(GsTextBox.BackgroundProperty, objBinding);
                        ObjElement.SetValue(GsTextBox.ForegroundProperty, objBrushDescFg);
                    }

                    // This runs last, so it replaces the null context menu set for list-value
                    // fields; every text box ends with an empty ContextMenu.
                    ObjElement.SetValue(FrameworkElement.ContextMenuProperty, new ContextMenu());

                    EditingTemplate.VisualTree = ObjElement;

                    #endregion


                }
                // The template is returned from inside the try. The finally block then clears only
                // the local factories and bindings.
                return EditingTemplate;
            }
            catch (Exception ex)
            {
                // Any exception during building is shown to the user and yields null, so callers
                // must handle a null template.
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                ObjElement = null;
                FEFCheck = null;
                objBinding = null;
                objBindingMax = null;
            }
            #endregion
        }
        #endregion

        #region events

        /// <summary>
        /// The templates attach static handlers. These wrappers do nothing while no page is
        /// current, and they route any exception to ShowException instead of letting it escape the
        /// event.
        /// </summary>
        private static void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if(objPageCurrent != null)
                    GsTextBox_GotFocus(sender, e);
            }
            catch(Exception ex)
            {
                ShowException(ex);
            }
        }

        private static void TextBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                if(objPageCurrent != null)
                    GsTextBox_PreviewLostKeyboardFocus(sender, e);
            }
            catch(Exception ex)
            {
                ShowException(ex);
            }
        }

        private static void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if(objPageCurrent != null)
                    GsTextBox_MouseDoubleClick(sender, e);
            }
            catch(Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Calls the current page's private instance method named BtnDataGrid_Click through
        /// reflection. DeclaredOnly limits the search to the page's own runtime type, so a method
        /// defined only on a base class is not found and the click is ignored. An overloaded name,
        /// a mismatched signature, or an exception thrown inside the method all surface here and go
        /// to ShowException.
        /// </summary>
        public static void ButtonDataGrid_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if(objPageCurrent != null)
                {
                    Type type = objPageCurrent.GetType();//get the type retrieves the Type from the instance of the object.
                    //GetMethod Searches for the specified method, using the specified binding constraints.
                    MethodInfo methodInfo = type.GetMethod("BtnDataGrid_Click", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance);

                    if(methodInfo != null)
                    {
                        //invoke Invokes the specified member, using the specified binding constraints and matching the specified argument list.
                        methodInfo.Invoke(objPageCurrent, new object[] { sender, e });
                    }
                }
            }
            catch(Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// CheckBox click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            // Runs DataGrid_SelectionChanged first when a grid is current, then calls the page's
            // private CheckBox_Click through the same reflection lookup as ButtonDataGrid_Click.
            // If the page has no such method, only the selection update happens.
            try
            {
                if(objPageCurrent != null)
                {
                    if(objDataGridCurrent != null)
                    {
                        DataGrid_SelectionChanged();
                    }

                    Type type = objPageCurrent.GetType();//get the type retrieves the Type from the instance of the object.
                    //GetMethod Searches for the specified method, using the specified binding constraints.
                    MethodInfo methodInfo = type.GetMethod("CheckBox_Click", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance);

                    if(methodInfo != null)
                    {
                        //invoke Invokes the specified member, using the specified binding constraints and matching the specified argument list.
                        methodInfo.Invoke(objPageCurrent, new object[] { sender, e });
                    }
                }
            }
            catch(Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// CheckBox checked event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // Uses the same reflection route as CheckBox_Click, but without the selection update
            // beforehand.
            try
            {
                if(objPageCurrent != null)
                {
                    Type type = objPageCurrent.GetType();//get the type retrieves the Type from the instance of the object.
                    //GetMethod Searches for the specified method, using the specified binding constraints.
                    MethodInfo methodInfo = type.GetMethod("CheckBox_Checked", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance);

                    if(methodInfo != null)
                    {
                        //invoke Invokes the specified member, using the specified binding constraints and matching the specified argument list.
                        methodInfo.Invoke(objPageCurrent, new object[] { sender, e });
                    }
                }
            }
            catch(Exception ex)
            {
                ShowException(ex);
            }
        }



        #endregion

        #region DynamicControl Creation
        public static void setButtonProperty(FrameworkElementFactory objGsButton, DataRow objDataRow)
        {


        }
        #endregion

        #region LOCATE CONTROLS AND USERCONTROLS
        /// <summary>
        /// Yields the DataGridRow containers for items that currently have one. Rows not yet
        /// generated, for example those scrolled away under virtualization, are skipped, so the
        /// result can be shorter than ItemsSource. Because this is an iterator, ItemsSource is read
        /// only when enumeration starts, and a null ItemsSource yields nothing.
        /// </summary>
        public static IEnumerable<DataGridRow> GetDataGridRows(DataGrid objDataGrid)
        {
            var itemsSource = objDataGrid.ItemsSource;
            if (null == itemsSource) yield break;
            foreach (var item in itemsSource)
            {

                var row = objDataGrid.ItemContainerGenerator.ContainerFromItem(item) as DataGridRow;
                if (null != row) yield return row;
            }
        }

        /// <summary>
        /// This function gets the child control of the specified parent.
        /// </summary>
        /// <typeparam name="T"> T-type of UI element expected</typeparam>
        /// <param name="objParent"></param>
        /// <returns></returns>
        public static T GetVisualChild<T>(Visual objParent) where T : Visual
        {
            try
            {
                // Searches depth-first: each child is tested, and if it is not T its own subtree
                // is searched before the next sibling. The first T in that order is returned. The
                // result is null when the parent is null or no descendant matches, and the parent
                // itself is never returned.
                T child = default(T);

                if(objParent != null)
                {
                    int numVisuals = VisualTreeHelper.GetChildrenCount(objParent);
                    for(int i = 0; i < numVisuals; i++)
                    {
                        Visual v = (Visual)VisualTreeHelper.GetChild(objParent, i);
                        child = v as T;
                        if(child == null)
                        {
                            child = GetVisualChild<T>(v);
                        }
                        if(child != null)
                        {
                            break;
                        }
                    }
                }

                return child;
            }
            catch(Exception ex)
            {
                ShowException(ex);
                return default(T);
            }
        }

        /// <summary>
        /// The walk starts with the element itself, so an element that is already a T is returned
        /// as is. Otherwise it climbs through VisualTreeHelper.GetParent and returns null once a
        /// parent is missing or is not a UIElement.
        /// </summary>
        public static T FindVisualParent<T>(UIElement objUIElement) where T : UIElement
        {
            try
            {
                //return the parent of visual object

                UIElement parent = objUIElement;
                while(parent != null)
                {
                    T correctlyTyped = parent as T;
                    if(correctlyTyped != null)
                    {
                        return correctlyTyped;
                    }

                    parent = VisualTreeHelper.GetParent(parent) as UIElement;
                }

                return default(T);
            }
            catch(Exception ex)
            {
                ShowException(ex);
                return default(T);
            }
        }
        /// <summary>
        /// Looks in the selected row for the cell of the named column. It does not read any value:
        /// it only finds that cell, shows SYS_MSG_00065 with the column header, focuses the cell
        /// and returns false. True means no editable matching cell was found. Any exception, such
        /// as a null Tag, also returns false.
        /// </summary>
        public static bool FindEmptyCell(DataGrid objDataGrid, string stringEmptyColumnName)
        {
            DataGridRow objDataGridRow = null;
            DataGridCellsPresenter objDataGridCellsPresenter = null;
            DataGridCell objDataGridCell = null;
            ContentPresenter objContentPresenter = null;
            GsTextBlock objGsTextBlock = null;
            string stringName;

            try
            {
                objDataGridRow = (DataGridRow)objDataGrid.ItemContainerGenerator.ContainerFromItem(objDataGrid.SelectedItem);

                // The selected row may not have a container yet, so UpdateLayout forces one to be
                // generated before a single retry.
                if(objDataGridRow == null)
                {
                    objDataGrid.UpdateLayout();
                    objDataGridRow = (DataGridRow)objDataGrid.ItemContainerGenerator.ContainerFromItem(objDataGrid.SelectedItem);
                }

                if(objDataGridRow != null)
                {
                    if(objDataGridRow != CollectionView.NewItemPlaceholder)
                    {
                        objDataGridCellsPresenter = GetVisualChild<DataGridCellsPresenter>(objDataGridRow);

                        if(objDataGridCellsPresenter != null)
                        {
                            for(int i = 0; i <= objDataGridCellsPresenter.Items.Count; i++)
                            {
                                objDataGridCell = (DataGridCell)objDataGridCellsPresenter.ItemContainerGenerator.ContainerFromIndex(i);

                                if(objDataGridCell != null)
                                {
                                    objContentPresenter = objDataGridCell.Column.GetCellContent(objDataGridRow) as ContentPresenter;
                                    objGsTextBlock = GetVisualChild<GsTextBlock>(objContentPresenter);

                                    // A GsTextBlock in the cell is matched by its Tag. ReadOnly
                                    // and HelpOnly cells never trigger the message, and a cell
                                    // that does not match just moves the loop on.
                                    if(objGsTextBlock != null)
                                    {
                                        stringName = objGsTextBlock.Tag.ToString();

                                        if(stringName == stringEmptyColumnName && (objGsTextBlock.GsFieldType != GsTextBlock._FieldType.ReadOnly && objGsTextBlock.GsFieldType != GsTextBlock._FieldType.HelpOnly))
                                        {
                                            objDataGrid.ScrollIntoView(objDataGrid.SelectedItem);

                                            ShowSystemMessage("SYS_MSG_00065", objDataGridCell.Column.Header.ToString(), " should not be NULL.", true);
                                            objDataGridCell.Focus();

                                            return false;
                                        }
                                        else
                                            continue;
                                    }
                                    else if(objFrameworkElementFocus != null && objFrameworkElementFocus.Tag.ToString() == stringEmptyColumnName)
                                    {
                                        // When the cell has no GsTextBlock, the class-level
                                        // objFrameworkElementFocus is checked instead. If its Tag
                                        // is the target column name, this cell is reported and
                                        // focused without any field-type check.
                                        objDataGrid.ScrollIntoView(objDataGrid.SelectedItem);

                                        ShowSystemMessage("SYS_MSG_00065", objDataGridCell.Column.Header.ToString(), " should not be NULL.", true);
                                        objDataGridCell.Focus();
                                        return false;
                                    }
                                }
                            }
                        }
                    }

                }
                return true;
            }
            catch(Exception ex)
            {
                ShowException(ex);
                return false;
            }
            finally
            {
                objDataGridRow = null;
                objDataGridCellsPresenter = null;
                objDataGridCell = null;
                objContentPresenter = null;
                objGsTextBlock = null;
            }



        }

        /// <summary>
        /// Focuses the first cell in objDataGridCurrent's selected row whose GsTextBlock is
        /// Mandatory. objDataGridCurrent must be set; otherwise the exception goes to
        /// ShowException. Unlike FindEmptyCell there is no UpdateLayout retry, so a row without a
        /// container leaves focus unchanged.
        /// </summary>
        public static void DataGridControlFocus()
        {
            DataGridRow objDataGridRow = null;
            DataGridCellsPresenter objDataGridCellsPresenter = null;
            DataGridCell objDataGridCell = null;
            ContentPresenter objContentPresenter = null;
            GsTextBlock objGsTextBlock = null;

            try
            {
                objDataGridRow = (DataGridRow)objDataGridCurrent.ItemContainerGenerator.ContainerFromItem(objDataGridCurrent.SelectedItem);

                if(objDataGridRow != null)
                {
                    if(objDataGridRow != CollectionView.NewItemPlaceholder)
                    {
                        objDataGridCellsPresenter = GetVisualChild<DataGridCellsPresenter>(objDataGridRow);

                        if(objDataGridCellsPresenter != null)
                        {
                            for(int i = 0; i <= objDataGridCellsPresenter.Items.Count; i++)
                            {
                                objDataGridCell = (DataGridCell)objDataGridCellsPresenter.ItemContainerGenerator.ContainerFromIndex(i);

                                if(objDataGridCell != null)
                                {
                                    objContentPresenter = objDataGridCell.Column.GetCellContent(objDataGridRow) as ContentPresenter;
                                    objGsTextBlock = GetVisualChild<GsTextBlock>(objContentPresenter);

                                    if(objGsTextBlock != null && objGsTextBlock.GsFieldType == GsTextBlock._FieldType.Mandatory)
                                    {
                                        objDataGridCell.Focus();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch(Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
                objDataGridRow = null;
                objDataGridCellsPresenter = null;
                objDataGridCell = null;
                objContentPresenter = null;
                objGsTextBlock = null;
            }
        }

        #endregion
    }
}
