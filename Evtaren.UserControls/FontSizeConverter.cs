namespace Evtaren.UserControls
{
    using System;
    using System.Globalization;
    using System.Windows.Data;
    /// <summary>
    /// This converter class derives a font size from a bound decimal value.
    /// </summary>
    public sealed class FontSizeConverter : IValueConverter
    {
        /// <summary>
        /// Converts the given decimal to a font size reduced by 5, or 12 by default.
        /// </summary>
        /// <param name="value">[in] Object to be converted.</param>
        /// <param name="targetType">[in] Target type for the conversion.</param>
        /// <param name="parameter">[in] An object parameter for the converter.</param>
        /// <param name="culture">[in] The Culture info of the coutry.</param>
        /// <returns>Returns the font size.</returns>
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // Any failure falls back to 12, so the binding always gets a size.
            try
            {
                if (value != null)
                {
                    if (value is decimal)
                    {
                        decimal decValue = ((decimal)value);
                        // The result is returned as a double, the type of FontSize.
                        // For example, 16 gives 11.
                        return (double)(decValue - 5);
                    }
                    else if (value is DBNull)
                    {
                        return 12d;
                    }
                    return 12d;
                }
                return 12d;
            }
            catch (ArgumentNullException argnullexp)
            {
                System.Windows.MessageBox.Show(argnullexp.Message);
                return 12;
            }
            catch (NotSupportedException notSuppExp)
            {
                System.Windows.MessageBox.Show(notSuppExp.Message);
                return 12;
            }
            catch (InvalidOperationException iErrException)
            {
                System.Windows.MessageBox.Show(iErrException.Message);
                return 12;
            }
            catch (FormatException forError)
            {
                System.Windows.MessageBox.Show(forError.Message);
                return 12;
            }
            catch (Exception defaultExp)
            {
                System.Windows.MessageBox.Show(defaultExp.Message);
                return 12;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Converts back; always returns the default size 12.
        /// </summary>
        /// <param name="value">[in] Value to be converted.</param>
        /// <param name="targetType">[in] Target type for the conversion.</param>
        /// <param name="parameter">[in] An object parameter for the converter.</param>
        /// <param name="culture">[in] The Culture info of the coutry.</param>
        /// <returns>Returns 12.</returns>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            try
            {
                // The converter is one-way in effect, because any edit writes 12 back to the
                // source.
                return 12;
            }
            catch (ArgumentNullException argExp)
            {
                System.Windows.MessageBox.Show(argExp.Message);
                return 12;
            }
            catch (NotSupportedException notSuppExp)
            {
                System.Windows.MessageBox.Show(notSuppExp.Message);
                return 12;
            }
            catch (InvalidOperationException iErrException)
            {
                System.Windows.MessageBox.Show(iErrException.Message);
                return 12;
            }
            catch (FormatException forExp)
            {
                System.Windows.MessageBox.Show(forExp.Message);
                return 12;
            }
            catch (OverflowException overFlwExp)
            {
                System.Windows.MessageBox.Show(overFlwExp.Message);
                return 12;
            }
            catch (Exception genExpt)
            {
                System.Windows.MessageBox.Show(genExpt.Message);
                return 12;
            }
            finally
            {
            }
        }
    }
}
