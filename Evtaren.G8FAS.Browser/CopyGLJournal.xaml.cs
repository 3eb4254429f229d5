/*
 * Collects the transaction date for a copy of a record, then closes and hands the data to the
 * caller's delegate. The caller sets _StringID and _StringTransDate before the window loads,
 * because Window_Loaded reads them to show the id and preset the date picker. The OK handler
 * refuses an empty date before it passes anything on.
 */
using System;
using System.Windows;
using Evtaren.G8FAS.ClientLibrary;

namespace Evtaren.G8FAS.Browser
{
    /// <summary>
    /// Asks for the transaction date of the copy of a record and hands the record's id, that
    /// date and the supplier invoice to the caller's delegate.
    /// </summary>
    public partial class CopyGLJournal : Window
    {
        public delegate void PassDatas1(string stringID, string stringTransDate, string stringSupplierInvoice);
        /// <summary>
        /// The caller must assign this before OK is pressed; if it is null, the call throws after
        /// the window has already closed, and the exception is shown.
        /// </summary>
        public PassDatas1 delPassDatas1;
        private string stringID;
        private string stringTransDate;

        public CopyGLJournal()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Both properties are write-only, and their values are read only when the window loads and
        /// when OK is pressed.
        /// </summary>
        public string _StringID
        {
            set
            {
                stringID = value;
            }
        }

        public string _StringTransDate
        {
            set
            {
                stringTransDate = value;
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            DateTime dateTransDate;
            try
            {
                // The copy starts from the source record's date.
                txtbID.Text = stringID;
                // Date text that does not parse, null included, leaves the picker's value
                // unchanged instead of throwing.
                if (DateTime.TryParse(stringTransDate, out dateTransDate))
                {
                    dtpTransDate.Value = dateTransDate;
                }
                dtpTransDate.Focus();
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (dtpTransDate.Value == null)
                {
                    MessageBox.Show("Trans Date should not be null", "Warning", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    dtpTransDate.Focus();
                    return;
                }
                // Close runs before the delegate, so the caller's work happens after this window
                // is gone. The id passed is the one the caller set, not the text of txtbID.
                Close();
                // The date is sent as DateTime text in the current culture, time part included.
                delPassDatas1(stringID, dtpTransDate.Value.ToString(), txtSupplierInvoice.Text.Trim());
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
    }
}
