/*
 * Shows a record's audit details. The caller hands in the row through the write-only property, the
 * constructor takes a localized title from the HELPWINDOW table, the Loaded handler applies the
 * shared font and fills the created and modified text boxes from the row, and the Closed handler
 * drops the row. Every exception is passed to CommonFunctions.ShowException.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Data;
using Evtaren.G8FAS.Proxy.Server;
using System.Globalization;

namespace Evtaren.G8FAS.ClientLibrary
{
    public partial class Audit1 : Window
    {
        private DataRowView objDataRowView;
        private DataRow objDataRow;

        /// <summary>
        /// Must be set before the window loads; if it is still null then, the Loaded handler fills
        /// no text box.
        /// </summary>
        public DataRowView _objDataRowView
        {
            set
            {
                objDataRowView = value;
            }
        }

        public Audit1()
        {
            try
            {
                InitializeComponent();
                if (CommonFunctions.objDatasetLocalization != null && (CommonFunctions.objDatasetLocalization.Tables.Contains("HELPWINDOW")))
                {
                    LayoutRoot.DataContext = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLocalization.Tables["HELPWINDOW"]);
                    if (CommonFunctions.objDatasetLocalization.Tables["HELPWINDOW"].Columns.Contains("wndAudit"))
                    {
                        // Row 0 holds the localized strings; an empty table throws here and the
                        // exception is shown instead of a title being set.
                        Title = CommonFunctions.objDatasetLocalization.Tables["HELPWINDOW"].Rows[0]["wndAudit"].ToString();
                    }
                }
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
                exc = null;
            }
        }

        private void WndAudit_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (CommonFunctions.stringFontName != null)
                {
                    this.FontFamily = new FontFamily(CommonFunctions.stringFontName);
                    this.FontSize = CommonFunctions.doubleFontSize;
                }
                new clsServerSettings(CommonFunctions.ServiceSettings());
                if (objDataRowView != null)
                {
                    DateTimeFormatInfo objDateTimeFormatInfo;
                    // Fills the format info whose LongDatePattern decides how both dates are
                    // shown.
                    CommonFunctions.DateTimeFormatInformation(out objDateTimeFormatInfo);
                    objDataRow = objDataRowView.Row;

                    // All six audit columns and the SAP dataset must be present, otherwise no
                    // audit field is filled.
                    if (objDataRow.Table.Columns.Contains("CREATED_ON") && objDataRow.Table.Columns.Contains("CREATED_AT") && objDataRow.Table.Columns.Contains("CREATED_BY") && objDataRow.Table.Columns.Contains("MODIFIED_ON") && objDataRow.Table.Columns.Contains("MODIFIED_AT") && objDataRow.Table.Columns.Contains("MODIFIED_BY") && CommonFunctions.objDatasetSAP != null)
                    {
                        DateTime dtDateTime;
                        // A DBNull or empty value gives an empty string, so the date box is left
                        // as it is instead of failing to parse.
                        if (objDataRow["CREATED_ON"].ToString().Length > 0)
                        {
                            // Text that the current culture can't read as a date throws
                            // FormatException, which skips every field after this one.
                            dtDateTime = Convert.ToDateTime(objDataRow["CREATED_ON"].ToString());
                            // A pattern with HH is a 24-hour clock and is used as is; otherwise
                            // the AM/PM designator is added, so "dd MMMM yyyy hh:mm" becomes "dd
                            // MMMM yyyy hh:mm tt".
                            if (objDateTimeFormatInfo.LongDatePattern.Contains("HH"))
                            {
                                txtCreatedOn.Text = dtDateTime.ToString(objDateTimeFormatInfo.LongDatePattern);
                            }
                            else
                            {
                                txtCreatedOn.Text = dtDateTime.ToString(objDateTimeFormatInfo.LongDatePattern + " tt");
                            }
                        }
                        txtCreatedAt.Text = objDataRow["CREATED_AT"].ToString();
                        txtCreatedBy.Text = objDataRow["CREATED_BY"].ToString();
                        if (objDataRow["MODIFIED_ON"].ToString().Length > 0)
                        {
                            dtDateTime = Convert.ToDateTime(objDataRow["MODIFIED_ON"].ToString());
                            if (objDateTimeFormatInfo.LongDatePattern.Contains("HH"))
                            {
                                txtModifiedOn.Text = dtDateTime.ToString(objDateTimeFormatInfo.LongDatePattern);
                            }
                            else
                            {
                                txtModifiedOn.Text = dtDateTime.ToString(objDateTimeFormatInfo.LongDatePattern + " tt");
                            }
                        }
                        txtModifiedAt.Text = objDataRow["MODIFIED_AT"].ToString();
                        txtModifiedBy.Text = objDataRow["MODIFIED_BY"].ToString();
                    }
                }
            }
            catch (FormatException exc)
            {
                CommonFunctions.ShowException(exc);
                exc = null;
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
                exc = null;
            }
        }

        private void WndAudit_Closed(object sender, EventArgs e)
        {
            try
            {
                // Releases the row so the closed window no longer holds it.
                objDataRowView = null;
                objDataRow = null;
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
                exc = null;
            }
        }
    }
}
