/*
 * Builds WPF DataTemplates for grid cells from a DataRow that describes one column; its
 * ColumnName, DataType, ColumnWidth, DisplayName, FieldType and tag fields pick the control, the
 * binding path, the value converter and the styling. CreateSearchCellEditingTemplate produces a
 * borderless GsTextBox bound to the column. CreateSelecttionCellTemplate chooses among an image, a
 * button, a check box or a GsTextBlock. Both methods pick number converters from tag4 and date
 * converters from tag3 in the same way. Both pass any exception to ShowException and return null
 * instead of throwing.
 */
using System;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Evtaren.UserControls;
using Microsoft.Win32;
using System.Data;
using System.Drawing.Printing;
using Evtaren.G8FAS.Proxy.AccountsSetup;
using Evtaren.G8FAS.Proxy.AccountsReceipt;
using Evtaren.G8FAS.Proxy.AccountsPayment;
using Evtaren.G8FAS.Proxy.Admin;
using Evtaren.G8FAS.Proxy.ListOfValues;
using Evtaren.G8FAS.Proxy.Validation;
using Evtaren.G8FAS.Proxy.Server;
using Evtaren.G8FAS.Proxy.FileTransfer;
using System.Data.OleDb;
namespace Evtaren.G8FAS.ClientLibrary
{
    public partial class CommonFunctions
    {
        /// <summary>
        /// Returns a template whose visual tree is a single GsTextBox. Its Text is bound to the
        /// column named by ColumnName and pushes edits back on LostFocus, not on each keystroke.
        /// The converter and alignment depend on DataType, tag3 and tag4, and the Producted_Field
        /// flag depends on tag1. The row's table must have ColumnName and DataType columns, and
        /// tag3 for DATE rows; a missing column makes the indexer throw, and the catch returns
        /// null.
        /// </summary>
        public static DataTemplate CreateSearchCellEditingTemplate(DataRow objDataRow)
        {
            DataTemplate objDataTemplate;
            FrameworkElementFactory objFrameworkElementfactoryTextBox;
            Binding objBinding;
            try
            {
                objDataTemplate = new DataTemplate();
                objFrameworkElementfactoryTextBox = new FrameworkElementFactory(typeof(GsTextBox));
                // The binding object is attached to the factory before its converter is chosen, so
                // the converter assignments below still reach the template, because the factory
                // holds this same Binding instance.
                objBinding = new Binding(objDataRow["ColumnName"].ToString());
                objBinding.UpdateSourceTrigger = UpdateSourceTrigger.LostFocus;
                objFrameworkElementfactoryTextBox.SetValue(TextBox.TextProperty, objBinding);
                // DataType is compared case-insensitively. Any value other than STRING, such as
                // "Decimal", "date" or "Int32", goes into the non-string branch, and DATE is split
                // off inside it.
                if (objDataRow["DataType"].ToString().ToUpper() != "STRING")
                {
                    if (objDataRow["DataType"].ToString().ToUpper() == "DATE")
                    {
                        // tag3 is read without checking that the column exists. Any value
                        // containing an upper-case "Y", such as "Y" or "YES", selects the
                        // date-time converter; anything else, including an empty string, gets the
                        // date-only converter.
                        if (objDataRow["tag3"].ToString().Contains("Y"))
                        {
                            objBinding.Converter = new ListViewDateTimeValueConverter();
                        }
                        else
                        {
                            objBinding.Converter = new ListViewDateValueConverter();
                        }
                    }
                    else
                    {
                        // With no tag4 column at all, numbers default to the quantity converter.
                        // If tag4 exists but matches none of the six keywords, no converter is
                        // set, and the value is still right-aligned below.
                        if (objDataRow.Table.Columns.Contains("tag4"))
                        {
                            if (objDataRow["tag4"].ToString().ToUpper() == "QTY")
                            {
                                objBinding.Converter = new ListViewQtyValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "VOLUME")
                            {
                                objBinding.Converter = new ListViewVolumeValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "WEIGHT")
                            {
                                objBinding.Converter = new ListViewWeightValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "EXRATE")
                            {
                                objBinding.Converter = new ListViewExrateValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "MONEY")
                            {
                                objBinding.Converter = new ListViewMoneyValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "UNIT")
                            {
                                objBinding.Converter = new ListViewUnitPriceValueConverter();
                            }
                        }
                        else
                        {
                            objBinding.Converter = new ListViewQtyValueConverter();
                        }
                        // Right alignment applies to every non-string, non-date column, whichever
                        // converter was chosen or if none was.
                        objFrameworkElementfactoryTextBox.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Right);
                    }
                }
                else
                {
                    // String columns are still formatted as dates when their name marks them as a
                    // date. For example, "INVOICE_DATE" matches and gets the date-only converter.
                    // "UPDATE_STATUS" is excluded because "UPDATE" contains "DATE". tag3 is not
                    // consulted here, so these never get the date-time converter.
                    if ((objDataRow["ColumnName"].ToString().Contains("DATE") && objDataRow["ColumnName"].ToString() != "UPDATE_STATUS") || objDataRow["ColumnName"].ToString() == "CREATED_ON" || objDataRow["ColumnName"].ToString() == "MODIFIED_ON" || objDataRow["DataType"].ToString().ToUpper() == "DATE")
                    {
                        objBinding.Converter = new ListViewDateValueConverter();
                    }
                }
                objFrameworkElementfactoryTextBox.SetValue(TextBox.BorderThicknessProperty, new Thickness(0));
                // tag1 is upper-cased, so "IsReadOnly" and "Optional" in any casing leave
                // Producted_Field unset. Any other value, including an empty string or
                // "IsOptional", sets it to true. With no tag1 column the flag is never set.
                if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString().ToUpper() != "ISREADONLY" && objDataRow["tag1"].ToString().ToUpper() != "OPTIONAL")
                {
                    objFrameworkElementfactoryTextBox.SetValue(GsTextBox.Producted_Field, true);
                }
                
                objFrameworkElementfactoryTextBox.SetValue(TextBlock.AllowDropProperty, false);

                // The template has no root other than the text box; the factory becomes the visual
                // tree.
                objDataTemplate.VisualTree = objFrameworkElementfactoryTextBox;
                return objDataTemplate;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                // Clearing ex only drops the local reference. Callers see a null template and must
                // handle it.
                ex = null;
                return null;
            }
            finally
            {
                // The finally block runs after the return value has been captured, so nulling the
                // locals does not affect the template handed back to the caller.
                objDataTemplate = null;
                objFrameworkElementfactoryTextBox = null;
                objBinding = null;
            }
        }

        /// <summary>
        /// Picks one of four cell layouts in a fixed order. The DOCUMENT_ATTACHED column gets an
        /// image. An empty ColumnName gets a button. ColumnWidth "1" gets a Y/N check box.
        /// Everything else gets a formatted GsTextBlock. Because of this order, an empty ColumnName
        /// becomes a button even when ColumnWidth is "1".
        /// </summary>
        public static DataTemplate CreateSelecttionCellTemplate(DataRow objDataRow)
        {
            DataTemplate objDataTemplate;
            FrameworkElementFactory objFrameworkElementfactorybutton;
            FrameworkElementFactory objFrameworkElementfactorycheckbox;
            FrameworkElementFactory objFrameworkElementfactorytextblock;
            FrameworkElementFactory objFrameworkElementFactoryImageGrid;
            FrameworkElementFactory objFrameworkElementFactoryImage;
            Binding objBinding;
            try
            {
                objDataTemplate = new DataTemplate();
                if (objDataRow["ColumnName"].ToString() == "DOCUMENT_ATTACHED")
                {
                    objFrameworkElementFactoryImageGrid = new FrameworkElementFactory(typeof(Grid));
                    objFrameworkElementFactoryImage = new FrameworkElementFactory(typeof(Image));
                    // DocImageConverter turns the column value into the image source, so the cell
                    // shows a picture rather than the raw value.
                    objBinding = new Binding(objDataRow["ColumnName"].ToString());
                    objBinding.Converter = new DocImageConverter();
                    objFrameworkElementFactoryImage.SetValue(Image.SourceProperty, objBinding);
                    objFrameworkElementFactoryImage.SetValue(Image.StretchProperty, Stretch.Fill);
                    // The image is fixed at 17 by 17 and stretched to fill that box regardless of
                    // the source's own size.
                    objFrameworkElementFactoryImage.SetValue(Image.WidthProperty, 17d);
                    objFrameworkElementFactoryImage.SetValue(Image.HeightProperty, 17d);
                    objFrameworkElementFactoryImageGrid.AppendChild(objFrameworkElementFactoryImage);
                    objDataTemplate.VisualTree = objFrameworkElementFactoryImageGrid;
                }
                else if (objDataRow["ColumnName"].ToString().Length == 0)
                {
                    // A column with no name has no data to bind, so the cell becomes a button
                    // labelled with DisplayName.
                    objFrameworkElementfactorybutton = new FrameworkElementFactory(typeof(GsButton));
                    // Spaces and single quotes are stripped from DisplayName so the element name
                    // stays a single token; other punctuation in DisplayName is left in and could
                    // make the name invalid.
                    objFrameworkElementfactorybutton.SetValue(GsButton.NameProperty, "btn" + objDataRow["DisplayName"].ToString().Replace(" ", "").Replace("'", ""));
                    objFrameworkElementfactorybutton.SetValue(GsButton.ContentProperty, objDataRow["DisplayName"].ToString());
                    objFrameworkElementfactorybutton.SetValue(GsButton.BorderThicknessProperty, new Thickness(0));
                    // Negative top and bottom padding lets the button text fit within the row
                    // height.
                    objFrameworkElementfactorybutton.SetValue(Control.PaddingProperty, new Thickness(0, -4, 0, -2));
                    objFrameworkElementfactorybutton.SetValue(Control.FontSizeProperty, doubleFontSize);
                    // setButtonProperty receives both the factory and the row; it runs after the
                    // base properties are set and before the click handler is attached.
                    setButtonProperty(objFrameworkElementfactorybutton, objDataRow);                  
                    // Every generated button shares ButtonDataGrid_Click, so that handler must
                    // tell buttons apart itself, for example through the btn-prefixed name set
                    // above.
                    objFrameworkElementfactorybutton.AddHandler(Button.ClickEvent, new RoutedEventHandler(ButtonDataGrid_Click));
                    objDataTemplate.VisualTree = objFrameworkElementfactorybutton;
                }
                else if (objDataRow["ColumnWidth"].ToString() == "1")
                {
                    // A ColumnWidth of exactly "1" marks a flag column. Values such as "01" or
                    // "1.0" do not match and fall through to the text block.
                    objFrameworkElementfactorycheckbox = new FrameworkElementFactory(typeof(GsCheckBox));
                    objBinding = new Binding(objDataRow["ColumnName"].ToString());
                    objBinding.UpdateSourceTrigger = UpdateSourceTrigger.LostFocus;
                    objFrameworkElementfactorycheckbox.SetValue(GsCheckBox.Input_Value, objBinding);
                    // The check box is checked when the bound value is "Y" and unchecked when it
                    // is "N", so the source column is expected to hold those two strings.
                    objFrameworkElementfactorycheckbox.SetValue(GsCheckBox.ValueToCheck, "Y");
                    objFrameworkElementfactorycheckbox.SetValue(GsCheckBox.ValueToUnCheck, "N");
                    // Tag carries the column name, so the shared CheckBox_Click and
                    // CheckBox_Checked handlers can read which column a box belongs to.
                    objFrameworkElementfactorycheckbox.SetValue(GsCheckBox.TagProperty, objDataRow["ColumnName"].ToString());
                    objFrameworkElementfactorycheckbox.AddHandler(GsCheckBox.ClickEvent, new RoutedEventHandler(CheckBox_Click));
                    objFrameworkElementfactorycheckbox.AddHandler(GsCheckBox.CheckedEvent, new RoutedEventHandler(CheckBox_Checked));
                    objDataTemplate.VisualTree = objFrameworkElementfactorycheckbox;
                }
                else
                {
                    // Read-only display cell. Its binding uses the same converter rules as the
                    // editing template, plus background and field-type bindings chosen by tag1 or
                    // FieldType.
                    objFrameworkElementfactorytextblock = new FrameworkElementFactory(typeof(GsTextBlock));
                    objBinding = new Binding(objDataRow["ColumnName"].ToString());
                    objBinding.UpdateSourceTrigger = UpdateSourceTrigger.LostFocus;
                    // As in the editing template, a DATE DataType takes the date branch below,
                    // not the numeric one.
                    if (objDataRow["DataType"].ToString().ToUpper() != "STRING" && objDataRow["DataType"].ToString().ToUpper() != "DATE")
                    {
                        // The same tag4 rules as in the editing template apply: no tag4 column
                        // means the quantity converter, and an unmatched tag4 value means no
                        // converter.
                        if (objDataRow.Table.Columns.Contains("tag4"))
                        {
                            if (objDataRow["tag4"].ToString().ToUpper() == "QTY")
                            {
                                objBinding.Converter = new ListViewQtyValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "VOLUME")
                            {
                                objBinding.Converter = new ListViewVolumeValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "WEIGHT")
                            {
                                objBinding.Converter = new ListViewWeightValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "EXRATE")
                            {
                                objBinding.Converter = new ListViewExrateValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "MONEY")
                            {
                                objBinding.Converter = new ListViewMoneyValueConverter();
                            }
                            else if (objDataRow["tag4"].ToString().ToUpper() == "UNIT")
                            {
                                objBinding.Converter = new ListViewUnitPriceValueConverter();
                            }
                        }
                        else
                        {
                            objBinding.Converter = new ListViewQtyValueConverter();
                        }
                        objFrameworkElementfactorytextblock.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Right);
                    }
                    else
                    {
                        // UPDATE_STATUS is excluded, as in the editing template, because "UPDATE"
                        // contains "DATE".
                        if ((objDataRow["ColumnName"].ToString().Contains("DATE") && objDataRow["ColumnName"].ToString() != "UPDATE_STATUS") || objDataRow["ColumnName"].ToString() == "CREATED_ON" || objDataRow["ColumnName"].ToString() == "MODIFIED_ON" || objDataRow["DataType"].ToString().ToUpper() == "DATE")
                        {
                            // Here tag3 also applies to name-matched string columns. For example,
                            // a STRING column "CREATED_ON" with tag3 "Y" gets the date-time
                            // converter, while the editing template would give it date-only.
                            if (objDataRow["tag3"].ToString().Contains("Y"))
                            {
                                objBinding.Converter = new ListViewDateTimeValueConverter();
                            }
                            else
                            {
                                objBinding.Converter = new ListViewDateValueConverter();
                            }
                        }
                    }
                    // The text binding is attached here, before objBinding is reused below for the
                    // background and field-type bindings. Moving this line after the tag1 block
                    // would bind the text to a _UIFLAG column.
                    objFrameworkElementfactorytextblock.SetValue(TextBlock.TextProperty, objBinding);

                    // These are substring matches, so "DESC" also catches "DESCRIPTION" and "NAME"
                    // catches "CUSTOMER_NAME". Matching text blocks get a fixed height of 17.
                    if (objDataRow["ColumnName"].ToString().Contains("REMARKS") || objDataRow["ColumnName"].ToString().Contains("INSTRUCTION") || objDataRow["ColumnName"].ToString().Contains("NAME") || objDataRow["ColumnName"].ToString().Contains("DESC") || objDataRow["ColumnName"].ToString().Contains("ADDRESS"))
                    {
                        objFrameworkElementfactorytextblock.SetValue(TextBlock.HeightProperty, 17d);
                    }
                    // Unlike the editing template, tag1 is compared case-sensitively here.
                    // "isreadonly" does not match and falls through to the FieldType checks.
                    if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString() == "IsReadOnly")
                    {
                        // Per-cell styling is driven by companion columns in the data source. For
                        // ColumnName "QTY", the background binds to "QTY_UIFLAG" and the field
                        // type binds to "QTY_UIFLAGS".
                        objBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        objBinding.Converter = new DGBackgroundConverterMandatory();
                        objFrameworkElementfactorytextblock.SetValue(TextBlock.BackgroundProperty, objBinding);
                        objBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                        objBinding.Converter = new FieldTypeConverterReadOnly();
                        objFrameworkElementfactorytextblock.SetValue(GsTextBlock.Field_Type, objBinding);
                    }
                    else if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString() == "IsOptional")
                    {
                        objBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        objBinding.Converter = new DGBackgroundConverterOptionalToManditory();
                        objFrameworkElementfactorytextblock.SetValue(TextBlock.BackgroundProperty, objBinding);
                        objBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAGS");
                        objBinding.Converter = new FieldTypeConverterOptional();
                        objFrameworkElementfactorytextblock.SetValue(GsTextBlock.Field_Type, objBinding);
                    }
                    else if (objDataRow.Table.Columns.Contains("tag1") && objDataRow["tag1"].ToString() == "Optional")
                    {
                        // The Optional case sets only the background; Field_Type keeps its default
                        // because no _UIFLAGS binding is made.
                        objBinding = new Binding(objDataRow["ColumnName"].ToString() + "_UIFLAG");
                        objBinding.Converter = new DGBackgroundConverterOptional();
                        objFrameworkElementfactorytextblock.SetValue(TextBlock.BackgroundProperty, objBinding);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
                    {
                        objBinding = new Binding("SELECTION_UIFLAG");
                        objBinding.Converter = new SelectionConverterMandatory();
                        objFrameworkElementfactorytextblock.SetValue(TextBlock.BackgroundProperty, objBinding);
                        // Field_Type is set to a fixed enum value here, not bound, so it does not
                        // change per row.
                        objFrameworkElementfactorytextblock.SetValue(GsTextBlock.Field_Type, GsTextBlock._FieldType.Mandatory);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
                    {
                        objBinding = new Binding("SELECTION_UIFLAG");
                        objBinding.Converter = new SelectionConverterOptional();
                        objFrameworkElementfactorytextblock.SetValue(TextBlock.BackgroundProperty, objBinding);
                        objFrameworkElementfactorytextblock.SetValue(GsTextBlock.Field_Type, GsTextBlock._FieldType.Optional);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
                    {
                        objBinding = new Binding("SELECTION_UIFLAG");
                        objBinding.Converter = new SelectionConverterReadOnly();
                        objFrameworkElementfactorytextblock.SetValue(TextBlock.BackgroundProperty, objBinding);
                        objFrameworkElementfactorytextblock.SetValue(GsTextBlock.Field_Type, GsTextBlock._FieldType.View_OnlyorDisabled);
                    }
                    else if (objDataRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
                    {
                        objBinding = new Binding("SELECTION_UIFLAG");
                        objBinding.Converter = new SelectionConverterDescription();
                        objFrameworkElementfactorytextblock.SetValue(TextBlock.BackgroundProperty, objBinding);
                        // Description cells also get the shared objBrushDescFg foreground, on top
                        // of the bound background.
                        objFrameworkElementfactorytextblock.SetValue(TextBlock.ForegroundProperty, CommonFunctions.objBrushDescFg);
                        objFrameworkElementfactorytextblock.SetValue(GsTextBlock.Field_Type, GsTextBlock._FieldType.Description);
                    }
                    // Tag holds the column name, as it does for check boxes, so code working with
                    // the cell can find its source column.
                    objFrameworkElementfactorytextblock.SetValue(TextBlock.TagProperty, objDataRow["ColumnName"].ToString());
                    // The name is built from DisplayName with spaces, dots, slashes, hyphens,
                    // parentheses, single quotes and backslashes removed, so it can serve as an
                    // element name. Example: "Qty (Kg)" becomes "txtbxQtyKg".
                    objFrameworkElementfactorytextblock.SetValue(TextBlock.NameProperty, "txtbx" + objDataRow["DisplayName"].ToString().Replace(" ", "").Replace(".", "").Replace("/", "").Replace("-", "").Replace("(", "").Replace(")", "").Replace("'", "").Replace("\\", ""));
                    // Text cells use one point less than doubleFontSize; buttons use
                    // doubleFontSize itself.
                    objFrameworkElementfactorytextblock.SetValue(TextBlock.FontSizeProperty, (doubleFontSize - 1));
                    objDataTemplate.VisualTree = objFrameworkElementfactorytextblock;
                }
                return objDataTemplate;
            }
            catch (Exception ex)
            {
                // As in the editing template, any failure in building the template is shown and
                // turned into a null return.
                ShowException(ex);
                ex = null;
                return null;
            }
            finally
            {
                // The image factories are not cleared here. These assignments only drop local
                // references and do not change the returned template.
                objDataTemplate = null;
                objFrameworkElementfactorybutton = null;
                objFrameworkElementfactorycheckbox = null;
                objFrameworkElementfactorytextblock = null;
                objBinding = null;
            }
        }
    }
}
