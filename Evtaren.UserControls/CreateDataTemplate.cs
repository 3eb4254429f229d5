/*
 * Builds WPF DataTemplates in code, as FrameworkElementFactory trees, for datagrid and gridview
 * cells and column headers. Each text cell builder wraps a TextBlock in a thin black Border, binds
 * its Text to the column the caller names, and picks a value converter from words found in that
 * name. The checkbox builder binds a GsCheckBox in the same kind of Border instead. Font size for
 * all text cells except the fixed-size search cell comes from GsControlUpdated.doubleFontSize,
 * capped at 10, and is read when each template is built. Every builder catches any exception,
 * shows its message and returns null, so callers must handle a null template.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
namespace Evtaren.UserControls
{
    /// <summary>
    /// Holds no fields, so each call builds an independent template, and one instance can serve any
    /// number of grids.
    /// </summary>
    public class CreateDataTemplate
    {
		// Creates a bordered text cell template for a banded datagrid
        public DataTemplate CreateCelltemplate(string stringColumnName, double  doubleWidth, bool boolstring)
        {
            GsDataTemplate template;
            FrameworkElementFactory MainElent, childElement;
            System.Windows.Data.Binding binding;
            try
            {
                template = new GsDataTemplate();
                // The Border is the root factory and the TextBlock added below is its only child;
                // WPF creates one such pair for every cell that uses the returned template.
                MainElent = new FrameworkElementFactory(typeof(Border));
                MainElent.SetValue(Border.BorderBrushProperty,Brushes.Black);
                // Thickness runs left, top, right, bottom, so this draws a 0.1 hairline on the
                // left and a 0.2 line on the bottom only, with nothing on top or right.
                MainElent.SetValue(Border.BorderThicknessProperty,new Thickness(0.1,0,0,0.2)); 
                MainElent.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble(16));
                MainElent.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                
                childElement = new FrameworkElementFactory(typeof(TextBlock));
                // When boolstring is false the text is right-aligned; when true the TextBlock
                // keeps its default left alignment.
                if (!boolstring)
                    childElement.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Right);
                // MarginProperty is declared on FrameworkElement and shared by all its subclasses,
                // so naming it through TextBox still sets the TextBlock's margin: 5 units left and
                // right, none top or bottom.
                childElement.SetValue(TextBox.MarginProperty, new Thickness(5, 0, 5, 0));
                childElement.SetValue(TextBlock.HeightProperty, Convert.ToDouble(11));
                childElement.SetValue(TextBlock.VerticalAlignmentProperty, VerticalAlignment.Center);
                // Caps the font size at 10: a shared size of 12 gives 10, while 9 or exactly 10 is
                // used as it is. The double is copied into the factory now, so later changes to
                // GsControlUpdated.doubleFontSize do not reach templates already built.
                if (GsControlUpdated.doubleFontSize > 10)
                    childElement.SetValue(TextBlock.FontSizeProperty, Convert.ToDouble(10));
                else
                    childElement.SetValue(TextBlock.FontSizeProperty, GsControlUpdated.doubleFontSize);
                // The binding path is the column name, so each cell shows the member of that name
                // on its row's data item; a null name fails at ToUpper below and ends in the catch
                // block.
                binding = new System.Windows.Data.Binding(stringColumnName);
                // The converter is chosen by a case-insensitive substring test, and the first
                // match wins: "OrderDate" upper-cases to "ORDERDATE" and gets the date converter,
                // and "DATE_QTY" also gets the date converter because DATE is tested before QTY. A
                // name containing none of the five words is bound with no converter.
                if (stringColumnName.ToUpper().Contains("DATE"))
                {
                    binding.Converter = new ListViewDateTimeValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("QTY"))
                {
                    binding.Converter = new ListViewQtyValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("VOLUME"))
                {
                    binding.Converter = new ListViewVolumeValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("WEIGHT"))
                {
                    binding.Converter = new ListViewWeightValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("EXRATE"))
                {
                    binding.Converter = new ListViewExrateValueConverter();
                }
                // Passing a Binding object as the factory value makes WPF bind Text in each
                // generated TextBlock rather than store the Binding as text.
                childElement.SetValue(TextBlock.TextProperty, binding);
                MainElent.AppendChild(childElement);
                // Assigning the root factory makes the Border, with its TextBlock child, the
                // content that is built for each cell.
                template.VisualTree = MainElent;
                
                return template;
            }
            catch (Exception err)
            {
                // Any failure, such as a null column name, is shown to the user and turned into a
                // null result instead of an exception, so the caller must check for null before
                // assigning the template to a column.
                MessageBox.Show(err.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                err = null;
                return null;
            }
            finally
            {
                // The finally block only clears locals; the template already returned is
                // unaffected, because the return value is taken before finally runs.
                template = null;
                MainElent = null;
                childElement = null;
                binding = null;
            }
        }
		// Creates a bordered text cell template for help values in a datagrid
          public DataTemplate CreateHelpCelltemplate(string stringColumnName, bool boolstring)
        {
            // Builds the same Border and TextBlock tree, font cap and converter chain as the
            // banded cell; only the border thickness differs.
            GsDataTemplate template;
            FrameworkElementFactory MainElent, childElement;
            System.Windows.Data.Binding binding;
            try
            {
                template = new GsDataTemplate();
                MainElent = new FrameworkElementFactory(typeof(Border));
                MainElent.SetValue(Border.BorderBrushProperty, Brushes.Black);
                // Adds a 0.1 line on the right to the banded cell's left and bottom lines, so
                // where two help cells meet, the boundary gets one line from each side.
                MainElent.SetValue(Border.BorderThicknessProperty, new Thickness(0.1, 0, 0.1, 0.2));
                MainElent.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble(16));
                MainElent.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);

                childElement = new FrameworkElementFactory(typeof(TextBlock));
                if (!boolstring)
                    childElement.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Right);
                childElement.SetValue(TextBox.MarginProperty, new Thickness(5, 0, 5, 0));
                childElement.SetValue(TextBlock.HeightProperty, Convert.ToDouble(11));
                childElement.SetValue(TextBlock.VerticalAlignmentProperty, VerticalAlignment.Center);
                if (GsControlUpdated.doubleFontSize > 10)
                    childElement.SetValue(TextBlock.FontSizeProperty, Convert.ToDouble(10));
                else
                    childElement.SetValue(TextBlock.FontSizeProperty, GsControlUpdated.doubleFontSize);
                binding = new System.Windows.Data.Binding(stringColumnName);
                if (stringColumnName.ToUpper().Contains("DATE"))
                {
                    binding.Converter = new ListViewDateTimeValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("QTY"))
                {
                    binding.Converter = new ListViewQtyValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("VOLUME"))
                {
                    binding.Converter = new ListViewVolumeValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("WEIGHT"))
                {
                    binding.Converter = new ListViewWeightValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("EXRATE"))
                {
                    binding.Converter = new ListViewExrateValueConverter();
                }
                childElement.SetValue(TextBlock.TextProperty, binding);
                MainElent.AppendChild(childElement);
                template.VisualTree = MainElent;

                return template;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                err = null;
                return null;
            }
            finally
            {
                template = null;
                MainElent = null;
                childElement = null;
                binding = null;
            }
        }

		// Creates a bordered text cell template for a search datagrid with an optional font
          public DataTemplate CreateSearchCelltemplate(string stringColumnName,  bool boolstring,string stringFont)
          {
              // Same tree as the other search cell at 16 units high, but with the shared font cap
              // and an optional font family.
              GsDataTemplate template;
              FrameworkElementFactory MainElent, childElement;
              System.Windows.Data.Binding binding;
              try
              {
                  template = new GsDataTemplate();
                  MainElent = new FrameworkElementFactory(typeof(Border));
                  MainElent.SetValue(Border.BorderBrushProperty, Brushes.Black);
                  // Lines only on the right (0.3) and bottom (0.4), so each cell closes off its
                  // own right and bottom edges and a row of cells forms a single-line grid.
                  MainElent.SetValue(Border.BorderThicknessProperty, new Thickness(0, 0, 0.3, 0.4));
                  MainElent.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble(16));
                  MainElent.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                  
                  childElement = new FrameworkElementFactory(typeof(TextBlock));
                  if (!boolstring)
                      childElement.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Right);
                  childElement.SetValue(TextBox.MarginProperty, new Thickness(5, 0, 5, 0));
                  childElement.SetValue(TextBlock.HeightProperty, Convert.ToDouble(11));
                  childElement.SetValue(TextBlock.VerticalAlignmentProperty, VerticalAlignment.Center);
                  // A null stringFont leaves the inherited font family; any other string is handed
                  // to FontFamily as the family name.
                  if(stringFont!=null)
                  {
                      childElement.SetValue(TextBlock.FontFamilyProperty, new System.Windows.Media.FontFamily(stringFont));
                  }
                
                  // Same cap at 10 on the shared font size as the banded cells, set after any font
                  // family.
                  if (GsControlUpdated.doubleFontSize > 10)
                      childElement.SetValue(TextBlock.FontSizeProperty, Convert.ToDouble(10));
                  else
                      childElement.SetValue(TextBlock.FontSizeProperty, GsControlUpdated.doubleFontSize);
                  binding = new System.Windows.Data.Binding(stringColumnName);
                  // TRANS_DATE has to be tested before DATE, because every name containing
                  // TRANS_DATE also contains DATE; with the order reversed, DateTimeValueConverter
                  // would never be chosen. Example: "Trans_Date" upper-cases to "TRANS_DATE" and
                  // gets DateTimeValueConverter, while "DUE_DATE" falls through to
                  // ListViewDateTimeValueConverter.
                  if (stringColumnName.ToUpper().Contains("TRANS_DATE"))
                  {
                      binding.Converter = new DateTimeValueConverter();
                  }
                  else if (stringColumnName.ToUpper().Contains("DATE"))
                  {
                      binding.Converter = new ListViewDateTimeValueConverter();
                  }
                  else if (stringColumnName.ToUpper().Contains("QTY"))
                  {
                      binding.Converter = new ListViewQtyValueConverter();
                  }
                  else if (stringColumnName.ToUpper().Contains("VOLUME"))
                  {
                      binding.Converter = new ListViewVolumeValueConverter();
                  }
                  else if (stringColumnName.ToUpper().Contains("WEIGHT"))
                  {
                      binding.Converter = new ListViewWeightValueConverter();
                  }
                  else if (stringColumnName.ToUpper().Contains("EXRATE"))
                  {
                      binding.Converter = new ListViewExrateValueConverter();
                  }
                  childElement.SetValue(TextBlock.TextProperty, binding);
                  MainElent.AppendChild(childElement);
                  template.VisualTree = MainElent;

                  return template;
              }
              catch (Exception err)
              {
                  MessageBox.Show(err.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                  err = null;
                  return null;
              }
              finally
              {
                  template = null;
                  MainElent = null;
                  childElement = null;
                  binding = null;
                
              }
          }
          
		// Creates a bordered text cell template for a search datagrid with a fixed font size
        public DataTemplate CreateSearchCelltemplate(string stringColumnName, bool boolstring)
        {
            // Unlike the other search overload, this one sets neither a font family nor the shared
            // font size.
            GsDataTemplate template;
            FrameworkElementFactory MainElent, childElement;
            System.Windows.Data.Binding binding;
            try
            {
                template = new GsDataTemplate();
                MainElent = new FrameworkElementFactory(typeof(Border));
                MainElent.SetValue(Border.BorderBrushProperty, Brushes.Black);
                MainElent.SetValue(Border.BorderThicknessProperty, new Thickness(0, 0, 0.3, 0.4));
                // A larger fixed layout: a 20-unit border holding a 15-unit TextBlock, against 16
                // and 11 in the other text cells.
                MainElent.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble(20));
                MainElent.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);

                childElement = new FrameworkElementFactory(typeof(TextBlock));
                if (!boolstring)
                    childElement.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Right);
                childElement.SetValue(TextBox.MarginProperty, new Thickness(5, 0, 5, 0));
                childElement.SetValue(TextBlock.HeightProperty, Convert.ToDouble(15));
                childElement.SetValue(TextBlock.VerticalAlignmentProperty, VerticalAlignment.Center);
                // The fixed size 12 ignores GsControlUpdated.doubleFontSize, so these cells do not
                // follow the shared font setting or its cap at 10.
                childElement.SetValue(TextBlock.FontSizeProperty, Convert.ToDouble(12));
                binding = new System.Windows.Data.Binding(stringColumnName);
                // Same converter chain as the other search overload, including the TRANS_DATE test
                // before DATE.
                if (stringColumnName.ToUpper().Contains("TRANS_DATE"))
                {
                    binding.Converter = new DateTimeValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("DATE"))
                {
                    binding.Converter = new ListViewDateTimeValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("QTY"))
                {
                    binding.Converter = new ListViewQtyValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("VOLUME"))
                {
                    binding.Converter = new ListViewVolumeValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("WEIGHT"))
                {
                    binding.Converter = new ListViewWeightValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("EXRATE"))
                {
                    binding.Converter = new ListViewExrateValueConverter();
                }
                childElement.SetValue(TextBlock.TextProperty, binding);
                MainElent.AppendChild(childElement);
                template.VisualTree = MainElent;

                return template;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                err = null;
                return null;
            }
            finally
            {
                template = null;
                MainElent = null;
                childElement = null;
                binding = null;
            }
        }
		
		// Creates a bordered text cell template for a banded datagrid
        public DataTemplate CreateCelltemplate(string stringColumnName,  bool boolstring)
        {
            // Builds the same TextBlock, font cap and converter chain as the width-taking
            // overload, but with a different border.
            GsDataTemplate template;
            FrameworkElementFactory MainElent, childElement;
            System.Windows.Data.Binding binding;
            try
            {
                template = new GsDataTemplate();
                MainElent = new FrameworkElementFactory(typeof(Border));
                MainElent.SetValue(Border.BorderBrushProperty, Brushes.Black);
                // Draws right and bottom lines like the search cells, whereas the overload with a
                // width argument draws left and bottom lines.
                MainElent.SetValue(Border.BorderThicknessProperty, new Thickness(0, 0, 0.3, 0.4));
                MainElent.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble(16));
                MainElent.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
               
                childElement = new FrameworkElementFactory(typeof(TextBlock));
                if (!boolstring)
                    childElement.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Right);
                childElement.SetValue(TextBox.MarginProperty, new Thickness(5, 0, 5, 0));
                childElement.SetValue(TextBlock.HeightProperty, Convert.ToDouble(11));
                childElement.SetValue(TextBlock.VerticalAlignmentProperty, VerticalAlignment.Center);
                if (GsControlUpdated.doubleFontSize > 10)
                    childElement.SetValue(TextBlock.FontSizeProperty, Convert.ToDouble(10));
                else
                    childElement.SetValue(TextBlock.FontSizeProperty, GsControlUpdated.doubleFontSize);
                binding = new System.Windows.Data.Binding(stringColumnName);
                if (stringColumnName.ToUpper().Contains("DATE"))
                {
                    binding.Converter = new ListViewDateTimeValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("QTY"))
                {
                    binding.Converter = new ListViewQtyValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("VOLUME"))
                {
                    binding.Converter = new ListViewVolumeValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("WEIGHT"))
                {
                    binding.Converter = new ListViewWeightValueConverter();
                }
                else if (stringColumnName.ToUpper().Contains("EXRATE"))
                {
                    binding.Converter = new ListViewExrateValueConverter();
                }
                childElement.SetValue(TextBlock.TextProperty, binding);
                MainElent.AppendChild(childElement);
                template.VisualTree = MainElent;

                return template;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                err = null;
                return null;
            }
            finally
            {
                template = null;
                MainElent = null;
                childElement = null;
                binding = null;
            }
        }
		
		// Creates a bordered checkbox cell template for a banded datagrid
        public DataTemplate CreateCheckboxCelltemplate(string stringColumnName,bool boolstring,string stringCheck,string stringUncheck)
        {
            // Uses the same right-and-bottom border as the search cells, with a GsCheckBox in
            // place of the TextBlock.
            GsDataTemplate template;
            FrameworkElementFactory MainElent, childElement;
            System.Windows.Data.Binding binding;
            try
            {
                template = new GsDataTemplate();
                MainElent = new FrameworkElementFactory(typeof(Border));
                MainElent.SetValue(Border.BorderBrushProperty, Brushes.Black);
                MainElent.SetValue(Border.BorderThicknessProperty, new Thickness(0, 0, 0.3, 0.4));
                MainElent.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble(16));
                MainElent.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                // Because the child is a GsCheckBox and not a TextBlock, no converter is chosen
                // and no font size is set; the top margin here is 1 rather than 0.
                childElement = new FrameworkElementFactory(typeof(GsCheckBox));
                childElement.SetValue(TextBox.MarginProperty, new Thickness(5, 1, 5, 0));
                // The caller's two strings are passed to ValueToCheck and ValueToUnCheck
                // unchanged.
                childElement.SetValue(GsCheckBox.ValueToCheck,stringCheck);
                childElement.SetValue(GsCheckBox.ValueToUnCheck, stringUncheck);
                // TextBlock.HeightProperty and VerticalAlignmentProperty are the same property
                // objects as those on FrameworkElement, reached through inheritance, so they size
                // and center the GsCheckBox.
                childElement.SetValue(TextBlock.HeightProperty, Convert.ToDouble(16));
                childElement.SetValue(TextBlock.VerticalAlignmentProperty, VerticalAlignment.Center);
                binding = new System.Windows.Data.Binding(stringColumnName);
                // The column value is bound to GsCheckBox.Input_Value, with no converter, instead
                // of to a Text property.
                childElement.SetValue(GsCheckBox.Input_Value, binding);
                MainElent.AppendChild(childElement);
                template.VisualTree = MainElent;

                return template;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                err = null;
                return null;
            }
            finally
            {
                template = null;
                MainElent = null;
                childElement = null;
                binding = null;
            }
        }

		// Creates a bold header template for a datagrid column
        public DataTemplate CreateHeadertemplate(string stringHeaderName, bool boolstring, string stringFont)
        {
            GsDataTemplate template;
            FrameworkElementFactory MainElent;
            try
            {
                template = new GsDataTemplate();
                // The header root is the TextBlock itself, with no Border, and its Text is the
                // fixed header string rather than a binding, so every instance of the template
                // shows the same caption.
                MainElent = new FrameworkElementFactory(typeof(TextBlock));
                if (!boolstring)
                    MainElent.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Right);
                // Uses the same boolstring rule as the cells, right-aligning the caption when it
                // is false, with a 1-unit side margin.
                MainElent.SetValue(TextBox.MarginProperty, new Thickness(1, 0, 1, 0));
                MainElent.SetValue(TextBlock.VerticalAlignmentProperty, VerticalAlignment.Center);
                MainElent.SetValue(TextBlock.FontWeightProperty, FontWeights.Bold);
                MainElent.SetValue(TextBlock.TextProperty, stringHeaderName);
                if (stringFont != null)
                {
                    MainElent.SetValue(TextBlock.FontFamilyProperty, new System.Windows.Media.FontFamily("Tahoma"));
                }
                template.VisualTree = MainElent;

                return template;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                err = null;
                return null;
            }
            finally
            {
                template = null;
                MainElent = null;
            }
        }

		// Creates a bold header template with a checkbox for a datagrid column
        public DataTemplate CreateCheckBoxHeadertemplate(string stringHeaderName, bool boolstring, string stringFont)
        {
            GsDataTemplate template;
            FrameworkElementFactory MainElent;
            try
            {
                template = new GsDataTemplate();
                // The root is a plain CheckBox whose Content is the header string; its checked
                // state is not bound, so each generated CheckBox keeps its own state.
                MainElent = new FrameworkElementFactory(typeof(CheckBox));
                MainElent.SetValue(TextBox.MarginProperty, new Thickness(1, 0, 1, 0));
                MainElent.SetValue(TextBlock.VerticalAlignmentProperty, VerticalAlignment.Center);
                // FontWeight and FontFamily are text properties shared between TextBlock and
                // Control, so setting them on the CheckBox factory styles the caption shown as its
                // Content.
                MainElent.SetValue(CheckBox.FontWeightProperty, FontWeights.Bold);
                MainElent.SetValue(CheckBox.ContentProperty, stringHeaderName);
                if (stringFont != null)
                {
                    MainElent.SetValue(TextBlock.FontFamilyProperty, new System.Windows.Media.FontFamily("Tahoma"));
                }
                template.VisualTree = MainElent;

                return template;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                err = null;
                return null;
            }
            finally
            {
                template = null;
                MainElent = null;
            }
        }

		// Creates a bordered text cell template for a grouping datagrid
        public DataTemplate CreateGroupCelltemplate(string stringColumnName,bool boolstring)
        {
            GsDataTemplate template;
            FrameworkElementFactory MainElent, childElement;
            System.Windows.Data.Binding binding;
            try
            {
                template = new GsDataTemplate();
                MainElent = new FrameworkElementFactory(typeof(Border));
                MainElent.SetValue(Border.BorderBrushProperty, Brushes.Black);
                // Draws lines on all four sides, 0.15 left and right and 0.2 top and bottom, so
                // each group cell is boxed on its own.
                MainElent.SetValue(Border.BorderThicknessProperty, new Thickness(0.15, 0.2, 0.15, 0.2));
                MainElent.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble(16));
                MainElent.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                
                childElement = new FrameworkElementFactory(typeof(TextBlock));
                if (!boolstring)
                    childElement.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Right);
                childElement.SetValue(TextBox.MarginProperty, new Thickness(5, 0, 5, 0));
                childElement.SetValue(TextBlock.HeightProperty, Convert.ToDouble(11));
                childElement.SetValue(TextBlock.VerticalAlignmentProperty, VerticalAlignment.Center);
                if (GsControlUpdated.doubleFontSize > 10)
                    childElement.SetValue(TextBlock.FontSizeProperty, Convert.ToDouble(10));
                else
                    childElement.SetValue(TextBlock.FontSizeProperty, GsControlUpdated.doubleFontSize);
                binding = new System.Windows.Data.Binding(stringColumnName);
                 // Same first-match converter chain as the banded cells, with no TRANS_DATE case.
                 if (stringColumnName.ToUpper().Contains("DATE"))
                 {
                     binding.Converter = new ListViewDateTimeValueConverter();
                 }
                 else if (stringColumnName.ToUpper().Contains("QTY"))
                 {
                     binding.Converter = new ListViewQtyValueConverter();
                 }
                 else if (stringColumnName.ToUpper().Contains("VOLUME"))
                 {
                     binding.Converter = new ListViewVolumeValueConverter();
                 }
                 else if (stringColumnName.ToUpper().Contains("WEIGHT"))
                 {
                     binding.Converter = new ListViewWeightValueConverter();
                 }
                 else if (stringColumnName.ToUpper().Contains("EXRATE"))
                 {
                     binding.Converter = new ListViewExrateValueConverter();
                 }
                 childElement.SetValue(TextBlock.TextProperty, binding);
                MainElent.AppendChild(childElement);
                template.VisualTree = MainElent;

                return template;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                err = null;
                return null;
            }
            finally
            {
                template = null;
                MainElent = null;
                childElement = null;
                binding = null;
            }
        }

     }
}
