/*
 * Builds a WPF DataTemplate for editing one grid cell, driven by a metadata DataRow whose
 * ColumnName, DataType, FieldType, DisplayName, FieldSource, ColumnWidth and tag1 to tag5 values
 * pick and configure the editor. Date-like columns get a GsDatePicker, DOCUMENT_ATTACHED gets an
 * image inside a Grid, a ColumnWidth of "1" gets a GsCheckBox, and every other column gets a
 * GsTextBox. Each editor binds to the data column by name and to companion flag columns named by
 * adding suffixes such as _UIFLAGS, _UIFLAG or _FLAGS, or to shared ones such as
 * TRANS_STATUS_FLAGS and SELECTION_UIFLAG. The window's Tag prefix switches some page-specific
 * rules, and members of the partial class supply handlers, converters, brushes, the font size and
 * the objArrayListColumnName list. Any exception shows a message box and the method returns null.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Data;
namespace Evtaren.G8FAS.ClientLibrary
{
    public partial class CommonFunctions
    {
        /// <summary>
        /// Returns a fresh template for one column described by objDataRow. The DataRow indexer
        /// throws for a missing column, so rows must carry every column read without a
        /// Columns.Contains check (ColumnName, DataType, FieldType, DisplayName, tag1, tag2, tag3,
        /// ColumnWidth, FieldSource, depending on the branch). objPageInstance.Tag must be non-null
        /// in the date and text branches because ToString is called on it. A failure of either kind
        /// lands in the catch and yields null.
        /// </summary>
        public static System.Windows.DataTemplate CreateCellEditingTemplate(System.Data.DataRow objDataRow, System.Windows.Window objPageInstance)
        {
            // These locals are declared outside the try so the finally block can reach them;
            // objFEFactory3 and objCellRendererImage are assigned only in the attachment branch.
            System.Windows.DataTemplate objDataTemplate = null;
            System.Windows.FrameworkElementFactory objFEFactory = null;
            System.Windows.FrameworkElementFactory objFEFactory2 = null;
            System.Windows.Data.Binding objBinding = null;
            System.Windows.FrameworkElementFactory objFEFactory3, objCellRendererImage;
            try
            {
                // A new template is created on every call, so no two columns share a template
                // instance.
                objDataTemplate = new System.Windows.DataTemplate();

                // The & and | operators do not short-circuit, but every operand is a plain string
                // test, so evaluating all of them has no side effect. Precedence groups this as (A
                // & B) | (C || D) || E. Worked cases: EXPIRY_DATE contains "DATE" and is picked;
                // UPDATE_STATUS also contains "DATE" but is excluded unless its DataType is DATE;
                // CREATED_ON and MODIFIED_ON lack "DATE" and are named explicitly. The Contains
                // test is case-sensitive, whereas the DataType comparison upper-cases first.
                if ((objDataRow["ColumnName"].ToString().Contains("DATE") & (objDataRow["ColumnName"].ToString() != "UPDATE_STATUS")) | (objDataRow["ColumnName"].ToString() == "CREATED_ON" || objDataRow["ColumnName"].ToString() == "MODIFIED_ON")
                    || objDataRow["DataType"].ToString().ToUpper() == "DATE")
                {
                    objFEFactory = new System.Windows.FrameworkElementFactory(typeof(Evtaren.UserControls.GsDatePicker));

                    // LostFocus defers the write to the row until the editor loses focus, so
                    // partial input is not pushed on every change.
                    objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString());
                    objBinding.UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.LostFocus;
                    // tag5 is optional in the metadata table, so its presence is checked first;
                    // the value EXPRESSION makes the binding OneWay, and edits are then never
                    // written back to the column.
                    if (objDataRow.Table.Columns.Contains("tag5"))
                    {
                        if (objDataRow["tag5"].ToString().ToUpper() == "EXPRESSION")
                            objBinding.Mode = System.Windows.Data.BindingMode.OneWay;
                    }
                    objFEFactory.SetValue(Evtaren.UserControls.GsDatePicker.ValueProperty, objBinding);

                 

                    // Producted_Field gets a per-column "<ColumnName>_UIFLAGS" binding when tag1
                    // contains ISREADONLY or OPTIONAL. Contains means ISOPTIONAL also takes the
                    // OPTIONAL path here. Otherwise the page decides between a per-column _FLAGS
                    // column and the shared TRANS_STATUS_FLAGS.
                    if (objDataRow["tag1"].ToString().ToUpper().Contains("ISREADONLY"))
                    {
                        objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                        objFEFactory.SetValue(Evtaren.UserControls.GsDatePicker.Producted_Field, objBinding);
                    }
                    else if (objDataRow["tag1"].ToString().ToUpper().Contains("OPTIONAL"))
                    {
                        objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                        objFEFactory.SetValue(Evtaren.UserControls.GsDatePicker.Producted_Field, objBinding);
                    }
                    else
                    {
                        // Worked case: for column MFG_DATE with an empty tag1, a window Tag
                        // starting FSL0101R1V9 binds MFG_DATE_FLAGS, while any other window binds
                        // TRANS_STATUS_FLAGS.
                        if (((objPageInstance.Tag.ToString().StartsWith("FSL0101R1V9"))))
                        {
                            if (((objDataRow["ColumnName"].ToString() == "BATCH_NO" || objDataRow["ColumnName"].ToString() == "CONTAINER_NO" || objDataRow["ColumnName"].ToString() == "MFG_DATE" || objDataRow["ColumnName"].ToString() == "EXPIRY_DATE")))
                            {
                                objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_FLAGS");
                                objFEFactory.SetValue(Evtaren.UserControls.GsDatePicker.Producted_Field, objBinding);
                            }
                            else
                            {
                                objBinding = new System.Windows.Data.Binding("TRANS_STATUS_FLAGS");
                                objFEFactory.SetValue(Evtaren.UserControls.GsDatePicker.Producted_Field, objBinding);
                            }
                        }
                        else
                        {
                            objBinding = new System.Windows.Data.Binding("TRANS_STATUS_FLAGS");
                            objFEFactory.SetValue(Evtaren.UserControls.GsDatePicker.Producted_Field, objBinding);
                        }
                    }
                    // MANDATORY and OPTIONAL both enable editing and differ only in DpField_Type.
                    // Any other FieldType leaves CanEditProperty at the control's own default.
                    if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                    {
                        objFEFactory.SetValue(Evtaren.UserControls.GsDatePicker.DpField_Type, Evtaren.UserControls.GsDatePicker._FieldType.Manditory);
                        objFEFactory.SetValue(Evtaren.UserControls.GsDatePicker.CanEditProperty, true);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                    {
                        objFEFactory.SetValue(Evtaren.UserControls.GsDatePicker.DpField_Type, Evtaren.UserControls.GsDatePicker._FieldType.Optional);
                        objFEFactory.SetValue(Evtaren.UserControls.GsDatePicker.CanEditProperty, true);
                    }
                    // For READONLY the fixed ReadOnly value is set first and then DpField_Type is
                    // set again to a FIND_FLAG binding through FindFlagConverter. A later SetValue
                    // on the same property replaces the earlier entry in the factory, so the row's
                    // FIND_FLAG decides the effective type. IsTabStop false makes Tab skip this
                    // editor.
                    if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                    {
                        objFEFactory.SetValue(Evtaren.UserControls.GsDatePicker.DpField_Type, Evtaren.UserControls.GsDatePicker._FieldType.ReadOnly);
                        objFEFactory.SetValue(System.Windows.Controls.Control.IsTabStopProperty, false);

                        System.Windows.Data.Binding objFindFlagBinding = new System.Windows.Data.Binding();
                        objFindFlagBinding.Converter = new FindFlagConverter();
                        objFindFlagBinding.Path = new System.Windows.PropertyPath("FIND_FLAG");

                        objFEFactory.SetValue(Evtaren.UserControls.GsDatePicker.DpField_Type, objFindFlagBinding);
                    }

                    // The element name is "dtp" plus DisplayName with spaces and the listed
                    // punctuation removed. For example, "Expiry Date (Lot)" becomes
                    // "dtpExpiryDateLot". Characters not in the list are kept unchanged.
                    objFEFactory.SetValue(System.Windows.FrameworkElement.NameProperty, "dtp" + objDataRow["DisplayName"].ToString().Replace(" ", "").Replace(".", "").Replace("/", "").Replace("\\", "").Replace("\\", "").Replace("-", "").Replace("(", "").Replace(")", "").Replace(":", "").Replace("*", "").Replace("+", "").Replace("'", ""));
                    // The label text keeps the raw DisplayName, unlike the stripped form used for
                    // the element name.
                    objFEFactory.SetValue(Evtaren.UserControls.GsDatePicker.DpAdjacentLabel, objDataRow["DisplayName"].ToString());
                    // The created picker carries its column name in Tag.
                    objFEFactory.SetValue(System.Windows.FrameworkElement.TagProperty, objDataRow["ColumnName"].ToString());
                    objFEFactory.SetValue(System.Windows.UIElement.AllowDropProperty, false);
                    // Drag-drop and the context menu are disabled, and the zero border lets the
                    // picker sit flush inside the grid cell.
                    objFEFactory.SetValue(System.Windows.FrameworkElement.ContextMenuProperty, null);
                    objFEFactory.SetValue(System.Windows.Controls.Control.BorderThicknessProperty, new System.Windows.Thickness(0));
                    objFEFactory.SetValue(FocusAttacher.FocusProperty, true);

                    // A non-empty tag2 is passed through as text to Compare_DateValue; an empty
                    // tag2 leaves that property unset.
                    if (objDataRow["tag2"].ToString().Length > 0)
                        objFEFactory.SetValue(Evtaren.UserControls.GsDatePicker.Compare_DateValue, objDataRow["tag2"].ToString());


                    // These are the same focus and key handlers the text-box branch attaches, so
                    // both editor kinds share one handling path.
                    objFEFactory.AddHandler(System.Windows.UIElement.PreviewLostKeyboardFocusEvent, new System.Windows.Input.KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));
                    objFEFactory.AddHandler(System.Windows.UIElement.GotFocusEvent, new System.Windows.RoutedEventHandler(TextBox_GotFocus));
                    objFEFactory.AddHandler(System.Windows.UIElement.KeyUpEvent, new System.Windows.Input.KeyEventHandler(TextBox_KeyUp));

                    // Page-specific background rule: the window Tag must start with FOP or FWM03
                    // but not with FOP0101, FOP0105 or FOP0205, and the whole column name must be
                    // in objArrayListColumnName. For example, Tag FOP0203 with a listed column
                    // binds "<ColumnName>_UISETTINGS"; Tag FOP0105 falls through to the general
                    // chain below.
                    if (objPageInstance.Tag.ToString().StartsWith("FOP") || objPageInstance.Tag.ToString().StartsWith("FWM03"))
                        if (!(objPageInstance.Tag.ToString().StartsWith("FOP0101") || objPageInstance.Tag.ToString().StartsWith("FOP0105") || objPageInstance.Tag.ToString().StartsWith("FOP0205")))
                            if (objArrayListColumnName.Contains(objDataRow["ColumnName"].ToString()))
                            {
                                objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UISETTINGS");
                                objBinding.Converter = new DGBackgroundConverterOptionalToManditory();
                                objFEFactory.SetValue(System.Windows.Controls.Control.BackgroundProperty, objBinding);
                                // The jump skips the tag1/FieldType background chain, so the
                                // editor receives only one Background binding, and then continues
                                // with the settings at the label.
                                goto end;
                            }

                    // The first matching case wins. The tag1 tests here use exact equality, unlike
                    // the Contains tests above, and bind the singular "_UIFLAG" suffix. Without a
                    // tag1 match, FieldType selects a converter over the shared SELECTION_UIFLAG
                    // column. If nothing matches, Background is left to the control's default.
                    if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() == "ISREADONLY")
                    {
                        objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        objBinding.Converter = new DGBackgroundConverterMandatory();
                        objFEFactory.SetValue(System.Windows.Controls.Control.BackgroundProperty, objBinding);
                    }
                    else if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() == "ISOPTIONAL")
                    {
                        objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        objBinding.Converter = new DGBackgroundConverterOptionalToManditory();
                        objFEFactory.SetValue(System.Windows.Controls.Control.BackgroundProperty, objBinding);
                    }
                    else if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() == "OPTIONAL")
                    {
                        objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        objBinding.Converter = new DGBackgroundConverterOptional();
                        objFEFactory.SetValue(System.Windows.Controls.Control.BackgroundProperty, objBinding);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                    {
                        objBinding = new System.Windows.Data.Binding("SELECTION_UIFLAG");
                        objBinding.Converter = new SelectionConverterMandatory();
                        objFEFactory.SetValue(System.Windows.Controls.Control.BackgroundProperty, objBinding);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                    {
                        objBinding = new System.Windows.Data.Binding("SELECTION_UIFLAG");
                        objBinding.Converter = new SelectionConverterOptional();
                        objFEFactory.SetValue(System.Windows.Controls.Control.BackgroundProperty, objBinding);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                    {
                        objBinding = new System.Windows.Data.Binding("SELECTION_UIFLAG");
                        objBinding.Converter = new SelectionConverterReadOnly();
                        objFEFactory.SetValue(System.Windows.Controls.Control.BackgroundProperty, objBinding);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                    {
                        objBinding = new System.Windows.Data.Binding("SELECTION_UIFLAG");
                        objBinding.Converter = new SelectionConverterDescription();
                        objFEFactory.SetValue(System.Windows.Controls.Control.BackgroundProperty, objBinding);
                        // The DESCRIPTION case also sets the foreground to the class-level
                        // objBrushDescFg brush.
                        objFEFactory.SetValue(System.Windows.Controls.Control.ForegroundProperty, objBrushDescFg);
                    }

                // Reached both by falling through the background chain and by the jump above, so
                // the next settings apply in either case. A tag3 containing "Y" turns on
                // TimeEnable, so the picker also takes a time part.
                end:


                    if (objDataRow["tag3"].ToString().Contains("Y"))
                        objFEFactory.SetValue(Evtaren.UserControls.GsDatePicker.TimeEnable, true);

                    // tag4 is optional and is tested with Contains, so any value holding an
                    // upper-case N caps the picker at MaxDateValue().
                    if (objDataRow.Table.Columns.Contains("tag4"))
                        if (objDataRow["tag4"].ToString().Contains("N"))
                            objFEFactory.SetValue(Evtaren.UserControls.GsDatePicker.MaxDateProperty, MaxDateValue());

                    // The factory is attached last, after every property and handler is set,
                    // because a factory cannot be changed once the template is sealed on first
                    // use.
                    objDataTemplate.VisualTree = objFEFactory;
                    
                }
                else if (objDataRow["ColumnName"].ToString() == "DOCUMENT_ATTACHED")
                {
                    // Attachment columns are display-only: a Grid holds a 17 by 17 Image whose
                    // Source is the column value passed through DocImageConverter. No two-way
                    // binding and no flag bindings are set.
                    objFEFactory3 = new System.Windows.FrameworkElementFactory(typeof(System.Windows.Controls.Grid));
                    objCellRendererImage = new System.Windows.FrameworkElementFactory(typeof(System.Windows.Controls.Image));
                    System.Windows.Data.Binding objImageBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString());
                    objImageBinding.Converter = new DocImageConverter();
                    objCellRendererImage.SetValue(System.Windows.Controls.Image.SourceProperty, objImageBinding);
                    objCellRendererImage.SetValue(System.Windows.Controls.Image.StretchProperty, System.Windows.Media.Stretch.Fill);
                    objCellRendererImage.SetValue(System.Windows.FrameworkElement.WidthProperty, 17d);
                    objCellRendererImage.SetValue(System.Windows.FrameworkElement.HeightProperty, 17d);
                    objFEFactory3.AppendChild(objCellRendererImage);
                    // The GotFocus handler goes on the image itself, not on the Grid.
                    objCellRendererImage.AddHandler(System.Windows.UIElement.GotFocusEvent, new System.Windows.RoutedEventHandler(TextBox_GotFocus));
                    objDataTemplate.VisualTree = objFEFactory3;
                }

                else if (objDataRow["ColumnWidth"].ToString() == "1")
                {

                    // ColumnWidth is compared as text, so only the exact string "1" produces a
                    // check box.
                    objFEFactory2 = new System.Windows.FrameworkElementFactory(typeof(Evtaren.UserControls.GsCheckBox));

                    // The check box's data binding follows the same LostFocus and tag5 EXPRESSION
                    // rules as the other editors.
                    objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString());
                    objBinding.UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.LostFocus;
                    if (objDataRow.Table.Columns.Contains("tag5"))
                    {
                        if (objDataRow["tag5"].ToString().ToUpper() == "EXPRESSION")
                            objBinding.Mode = System.Windows.Data.BindingMode.OneWay;
                    }
                    // The _UIFLAGS binding is kept separate, so the Input_Value setting below
                    // receives the data column binding.
                    if (objDataRow["tag1"].ToString().ToUpper().Contains("ISREADONLY"))
                    {
                        // IsEnabled follows the row's "<ColumnName>_UIFLAGS" value only when tag1
                        // contains ISREADONLY; otherwise the check box stays enabled.
                        System.Windows.Data.Binding objFlagBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                        objFEFactory2.SetValue(System.Windows.UIElement.IsEnabledProperty, objFlagBinding);
                    }

                    objFEFactory2.SetValue(Evtaren.UserControls.GsCheckBox.Input_Value, objBinding);

                    // The column stores "Y" for checked and "N" for unchecked as strings.
                    objFEFactory2.SetValue(Evtaren.UserControls.GsCheckBox.ValueToCheck, "Y");
                    objFEFactory2.SetValue(Evtaren.UserControls.GsCheckBox.ValueToUnCheck, "N");
                    objFEFactory2.SetValue(System.Windows.FrameworkElement.TagProperty, objDataRow["ColumnName"].ToString());
                    objDataTemplate.VisualTree = objFEFactory2;
                    

                }
                else
                {
                    // Default editor for every column not caught above.
                    objFEFactory = new System.Windows.FrameworkElementFactory(typeof(Evtaren.UserControls.GsTextBox));

                    objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString());
                    objBinding.UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.LostFocus;
                    if (objDataRow.Table.Columns.Contains("tag5"))
                    {
                        if (objDataRow["tag5"].ToString().ToUpper() == "EXPRESSION")
                            objBinding.Mode = System.Windows.Data.BindingMode.OneWay;
                    }
                                       

                    // Any DataType other than STRING, including an empty one, is treated as
                    // numeric: Numeric validation, a display converter, right alignment and range
                    // limits.
                    if (objDataRow["DataType"].ToString().ToUpper() != "STRING")
                    {
                       

                        objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.ValidationRule, Evtaren.UserControls.GsTextBox.ValidationTypes.Numeric);

                        // With a tag4 column, its value picks a converter and NumberFormat pair.
                        // MONEY and UNIT then set ValidationRule again to Double, and that later
                        // setting replaces Numeric. An unlisted tag4 value adds no converter.
                        // Without any tag4 column, the Qty converter is used but no NumberFormat
                        // is set.
                        if (objDataRow.Table.Columns.Contains("tag4"))
                        {
                            if (objDataRow["tag4"].ToString().ToUpper() == "QTY")
                            {
                                objBinding.Converter = new Evtaren.UserControls.ListViewQtyValueConverter();

                                objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.NumberFormat, Evtaren.UserControls.GsTextBox.NumberFormats.Qty);
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "VOLUME")
                            {
                                objBinding.Converter = new Evtaren.UserControls.ListViewVolumeValueConverter();

                                objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.NumberFormat, Evtaren.UserControls.GsTextBox.NumberFormats.Volume);
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "WEIGHT")
                            {
                                objBinding.Converter = new Evtaren.UserControls.ListViewWeightValueConverter();

                                objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.NumberFormat, Evtaren.UserControls.GsTextBox.NumberFormats.Weight);
                            }

                            else if (objDataRow["tag4"].ToString().ToUpper() == "EXRATE")
                            {
                                objBinding.Converter = new Evtaren.UserControls.ListViewExrateValueConverter();

                                objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.NumberFormat, Evtaren.UserControls.GsTextBox.NumberFormats.Exrate);
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "MONEY")
                            {
                                objBinding.Converter = new Evtaren.UserControls.ListViewMoneyValueConverter();

                                objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.NumberFormat, Evtaren.UserControls.GsTextBox.NumberFormats.Money);
                                objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.ValidationRule, Evtaren.UserControls.GsTextBox.ValidationTypes.Double);
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "UNIT")
                            {
                                objBinding.Converter = new Evtaren.UserControls.ListViewUnitPriceValueConverter();

                                objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.NumberFormat, Evtaren.UserControls.GsTextBox.NumberFormats.UnitPrice);
                                objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.ValidationRule, Evtaren.UserControls.GsTextBox.ValidationTypes.Double);
                            }
                        }
                        else
                        {
                            objBinding.Converter = new Evtaren.UserControls.ListViewQtyValueConverter();
                        }
                        objFEFactory.SetValue(System.Windows.Controls.TextBox.TextAlignmentProperty, System.Windows.TextAlignment.Right);
                        // Numeric editors get the lost-focus handler even when no FieldSource is
                        // present.
                        objFEFactory.AddHandler(System.Windows.UIElement.PreviewLostKeyboardFocusEvent, new System.Windows.Input.KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));

                        // ColumnSize "Neg" allows values from -99,999,999,999,999 to
                        // 99,999,999,999,999. Otherwise only the minimum is set to 0, which rules
                        // out negatives, and the maximum stays at the control default.
                        if (objDataRow.Table.Columns.Contains("ColumnSize") && objDataRow["ColumnSize"].ToString() == "Neg")
                        {
                            objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.MinimumValue, -99999999999999L);
                            objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.MaximumValue, 99999999999999L);

                        }
                        else
                        {

                            objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.MinimumValue, 0L);

                        }
                        // A non-empty Min overrides the minimum chosen above in both cases; for
                        // example, Min "5" gives a minimum of 5 even with ColumnSize "Neg".
                        // Convert.ToInt64 throws on text such as "1.5", which leads to the catch
                        // and a null result.
                        if (objDataRow.Table.Columns.Contains("Min"))
                        {
                            if (objDataRow["Min"].ToString().Length > 0)
                            {
                                objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.MinimumValue, Convert.ToInt64(objDataRow["Min"].ToString()));
                            }

                        }
                       
                    }
                    // Text receives the binding that carries the chosen converter and mode. This
                    // must happen before objBinding is reused for the flag bindings below.
                    objFEFactory.SetValue(System.Windows.Controls.TextBox.TextProperty, objBinding);

                    // The flag binding rule matches the date picker's, with one more page rule:
                    // FOP pages are checked first. There, NET_WEIGHT, GROSS_WEIGHT, VOLUME,
                    // TARE_WEIGHT, TRANS_UOM_ID and CV_RATE bind their own _FLAGS column.
                    if (objDataRow["tag1"].ToString().ToUpper().Contains("ISREADONLY"))
                    {
                        objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                        objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.Producted_Field, objBinding);
                    }
                    else if (objDataRow["tag1"].ToString().ToUpper().Contains("OPTIONAL"))
                    {
                        objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                        objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.Producted_Field, objBinding);
                    }
                    else
                    {
                        // Worked case: on window Tag FOP0301, NET_WEIGHT binds NET_WEIGHT_FLAGS
                        // and REMARKS binds TRANS_STATUS_FLAGS. The FSL0101R1V9 rule below is
                        // reached only on pages that do not start with FOP.
                        if (objPageInstance.Tag.ToString().StartsWith("FOP"))
                        {
                            if (objDataRow["ColumnName"].ToString() == "NET_WEIGHT" || objDataRow["ColumnName"].ToString() == "GROSS_WEIGHT" || objDataRow["ColumnName"].ToString() == "VOLUME" || objDataRow["ColumnName"].ToString() == "TARE_WEIGHT" || objDataRow["ColumnName"].ToString() == "TRANS_UOM_ID" || objDataRow["ColumnName"].ToString() == "CV_RATE")
                            {
                                objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_FLAGS");
                                objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.Producted_Field, objBinding);
                            }
                            else
                            {
                                objBinding = new System.Windows.Data.Binding("TRANS_STATUS_FLAGS");
                                objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.Producted_Field, objBinding);
                            }
                        }
                        else
                        {
                            if (((objPageInstance.Tag.ToString().StartsWith("FSL0101R1V9"))))
                            {
                                if (((objDataRow["ColumnName"].ToString() == "BATCH_NO" || objDataRow["ColumnName"].ToString() == "CONTAINER_NO" || objDataRow["ColumnName"].ToString() == "MFG_DATE" || objDataRow["ColumnName"].ToString() == "EXPIRY_DATE")))
                                {
                                    objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_FLAGS");
                                    objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.Producted_Field, objBinding);
                                }
                                else
                                {
                                    objBinding = new System.Windows.Data.Binding("TRANS_STATUS_FLAGS");
                                    objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.Producted_Field, objBinding);
                                }
                            }
                            else
                            {
                                objBinding = new System.Windows.Data.Binding("TRANS_STATUS_FLAGS");
                                objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.Producted_Field, objBinding);
                            }
                        }
                    }
                    if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                    {
                        objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.Field_Type, Evtaren.UserControls.GsTextBox._FieldType.Manditory);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                    {
                        objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.Field_Type, Evtaren.UserControls.GsTextBox._FieldType.Optional);
                    }
                    // READONLY and DESCRIPTION both become ReadOnly and leave the tab order. The
                    // FIND_FLAG binding set afterwards replaces the fixed value, so the row
                    // decides the effective type, as in the date branch.
                    if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY" || objDataRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                    {
                        objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.Field_Type, Evtaren.UserControls.GsTextBox._FieldType.ReadOnly);
                        objFEFactory.SetValue(System.Windows.Controls.Control.IsTabStopProperty, false);
                        System.Windows.Data.Binding objFindFlagBinding = new System.Windows.Data.Binding();
                        objFindFlagBinding.Converter = new FindFlagConverter();
                        objFindFlagBinding.Path = new System.Windows.PropertyPath("FIND_FLAG");
                        objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.Field_Type, objFindFlagBinding);
                    }

                    // Here a substring match is used: a column whose name contains any listed
                    // entry is upper-cased. The date branch instead tests whether the whole name
                    // is in the list.
                    foreach (string strColumnName in objArrayListColumnName)
                        if (objDataRow["ColumnName"].ToString().Contains(strColumnName))
                            objFEFactory.SetValue(System.Windows.Controls.TextBox.CharacterCasingProperty, System.Windows.Controls.CharacterCasing.Upper);

                    // Any column name containing "ID" is upper-cased except exactly USER_ID. For
                    // example, VALID_TO and USER_ID_REF are both upper-cased.
                    if (objDataRow["ColumnName"].ToString().Contains("ID"))
                        if (objDataRow["ColumnName"].ToString() != "USER_ID")
                            objFEFactory.SetValue(System.Windows.Controls.TextBox.CharacterCasingProperty, System.Windows.Controls.CharacterCasing.Upper);

                    if (objDataRow["ColumnName"].ToString() == "BARCODE")
                        objFEFactory.SetValue(System.Windows.Controls.TextBox.CharacterCasingProperty, System.Windows.Controls.CharacterCasing.Upper);

                    // On windows whose Tag starts with FCL4012 or FCL0202, a DESCRIPTION column
                    // accepts the Return key, which allows multi-line text.
                    if (objDataRow["ColumnName"].ToString() == "DESCRIPTION")
                    {
                        if (objPageInstance.Tag.ToString().StartsWith("FCL4012") || objPageInstance.Tag.ToString().StartsWith("FCL0202"))
                            objFEFactory.SetValue(System.Windows.Controls.Primitives.TextBoxBase.AcceptsReturnProperty, true);
                    }

                    // The same name stripping as the date picker, with a "txt" prefix; "Unit
                    // Price" becomes "txtUnitPrice".
                    objFEFactory.SetValue(System.Windows.FrameworkElement.NameProperty, "txt" + objDataRow["DisplayName"].ToString().Replace(" ", "").Replace(".", "").Replace("/", "").Replace("\\", "").Replace("\\", "").Replace("-", "").Replace("(", "").Replace(")", "").Replace(":", "").Replace("*", "").Replace("+", "").Replace("'", ""));
                    objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.AdjacentLabel, objDataRow["DisplayName"].ToString());
                    objFEFactory.SetValue(System.Windows.Controls.Control.BorderThicknessProperty, new System.Windows.Thickness(0));
                    objFEFactory.SetValue(System.Windows.FrameworkElement.TagProperty, objDataRow["ColumnName"].ToString());
                    objFEFactory.SetValue(FocusAttacher.FocusProperty, true);
                    // The text is drawn one point smaller than the class-level doubleFontSize.
                    objFEFactory.SetValue(System.Windows.Controls.Control.FontSizeProperty, doubleFontSize - 1);
                    objFEFactory.AddHandler(System.Windows.UIElement.GotFocusEvent, new System.Windows.RoutedEventHandler(TextBox_GotFocus));
                    objFEFactory.AddHandler(System.Windows.UIElement.KeyUpEvent, new System.Windows.Input.KeyEventHandler(TextBox_KeyUp));

                    // A non-empty FieldSource makes this a list-value field. The FieldSource text
                    // goes to Table, input is upper-cased, drag-drop is disabled, a non-empty tag2
                    // becomes Description, and double-click and lost-focus handlers are attached.
                    // The null ContextMenu set here is replaced by the empty ContextMenu assigned
                    // just before the template is finished.
                    if (objDataRow["FieldSource"].ToString().Length > 0)
                    {
                        objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.List_Value, true);
                        objFEFactory.SetValue(System.Windows.UIElement.AllowDropProperty, false);
                        objFEFactory.SetValue(System.Windows.FrameworkElement.ContextMenuProperty, null);
                        objFEFactory.SetValue(System.Windows.Controls.TextBox.CharacterCasingProperty, System.Windows.Controls.CharacterCasing.Upper);
                        objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.Table, objDataRow["FieldSource"].ToString());
                        objFEFactory.SetValue(System.Windows.Controls.TextBox.CharacterCasingProperty, System.Windows.Controls.CharacterCasing.Upper);

                        if (objDataRow["tag2"].ToString().Length > 0)
                            objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.Description, objDataRow["tag2"].ToString());


                        objFEFactory.AddHandler(System.Windows.Controls.Control.MouseDoubleClickEvent, new System.Windows.Input.MouseButtonEventHandler(TextBox_MouseDoubleClick));
                        objFEFactory.AddHandler(System.Windows.UIElement.PreviewLostKeyboardFocusEvent, new System.Windows.Input.KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));
                    }

                    // On windows whose Tag starts with FAS0102, a column named exactly ID gets the
                    // lost-focus handler even without a FieldSource.
                    if (objPageInstance.Tag.ToString().StartsWith("FAS0102") && objDataRow["ColumnName"].ToString() == "ID")
                        objFEFactory.AddHandler(System.Windows.UIElement.PreviewLostKeyboardFocusEvent, new System.Windows.Input.KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));

                    // tag3 is used as a maximum length only when it is non-empty and not "Y", so
                    // the "Y" flag read by the date branch is never parsed. For example, "20"
                    // gives MaxLength 20; any other non-numeric value makes int.Parse throw, and
                    // the catch returns null.
                    if (objDataRow["tag3"].ToString() != "Y")
                        if (objDataRow["tag3"].ToString().Length > 0)
                        {
                            objFEFactory.SetValue(System.Windows.Controls.TextBox.MaxLengthProperty, int.Parse(objDataRow["tag3"].ToString()));
                        }

                    // The same first-match background chain as the date picker, without the
                    // page-specific _UISETTINGS step.
                    if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() == "ISREADONLY")
                    {
                        objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        objBinding.Converter = new DGBackgroundConverterMandatory();
                        objFEFactory.SetValue(System.Windows.Controls.Control.BackgroundProperty, objBinding);
                    }
                    else if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() == "ISOPTIONAL")
                    {
                        objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        objBinding.Converter = new DGBackgroundConverterOptionalToManditory();
                        objFEFactory.SetValue(System.Windows.Controls.Control.BackgroundProperty, objBinding);
                    }
                    else if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() == "OPTIONAL")
                    {
                        objBinding = new System.Windows.Data.Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        objBinding.Converter = new DGBackgroundConverterOptional();
                        objFEFactory.SetValue(System.Windows.Controls.Control.BackgroundProperty, objBinding);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                    {
                        objBinding = new System.Windows.Data.Binding("SELECTION_UIFLAG");
                        objBinding.Converter = new SelectionConverterMandatory();
                        objFEFactory.SetValue(System.Windows.Controls.Control.BackgroundProperty, objBinding);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                    {
                        objBinding = new System.Windows.Data.Binding("SELECTION_UIFLAG");
                        objBinding.Converter = new SelectionConverterOptional();
                        objFEFactory.SetValue(System.Windows.Controls.Control.BackgroundProperty, objBinding);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                    {
                        objBinding = new System.Windows.Data.Binding("SELECTION_UIFLAG");
                        objBinding.Converter = new SelectionConverterReadOnly();
                        objFEFactory.SetValue(System.Windows.Controls.Control.BackgroundProperty, objBinding);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                    {
                        // For DESCRIPTION, the Background is set through
                        // TextBlock.BackgroundProperty, and the foreground uses the class-level
                        // objBrushDescFg brush.
                        objBinding = new System.Windows.Data.Binding("SELECTION_UIFLAG");
                        objBinding.Converter = new SelectionConverterDescription();
                        objFEFactory.SetValue(System.Windows.Controls.TextBlock.BackgroundProperty, objBinding);
                        objFEFactory.SetValue(Evtaren.UserControls.GsTextBox.ForegroundProperty, objBrushDescFg);
                    }
                    // This setting replaces any earlier ContextMenu value on this factory, so
                    // every text box ends with an empty ContextMenu instance.
                    objFEFactory.SetValue(System.Windows.FrameworkElement.ContextMenuProperty, new System.Windows.Controls.ContextMenu());
                    objDataTemplate.VisualTree = objFEFactory;
                }
                // The return value is taken before the finally block runs.
                return objDataTemplate;
            }
            
            catch (Exception e)
            {
                // Any failure while reading the metadata or configuring the factories is reported
                // to the user, and the method returns null, so callers must handle a missing
                // template.
                System.Windows.MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                // Clearing these locals after the return value has been captured does not affect
                // the template already handed back to the caller.
                objDataTemplate = null;
                objFEFactory = null;
                objFEFactory2 = null;
                objBinding = null;
            }
        }       

    }
}
