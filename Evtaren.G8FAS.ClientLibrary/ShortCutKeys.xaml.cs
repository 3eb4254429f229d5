/*
 * Lists a form's keyboard shortcuts in a two-column list view. The caller passes the form's
 * command bindings through the write-only property before the window loads; the constructor sets a
 * localized title, and the Loaded handler turns each binding's RoutedCommand into a Function and
 * Keys row, appends four fixed rows whose keys come from CommonFunctions, and binds the finished
 * table to the list. Closing the window drops the bindings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Data;
using Evtaren.G8FAS.Proxy.Server;

namespace Evtaren.G8FAS.ClientLibrary
{
    public partial class ShortCutKeys : Window
    {
        private CommandBindingCollection objCommandBindingCol;

        /// <summary>
        /// Must be set before Loaded; a null collection makes the foreach throw, and the list then
        /// shows nothing.
        /// </summary>
        public CommandBindingCollection _objCommandBindingCol
        {
            set
            {
                objCommandBindingCol = value;
            }
        }

        public ShortCutKeys()
        {
            try
            {
                InitializeComponent();
                if (CommonFunctions.objDatasetLocalization != null &&
                    (CommonFunctions.objDatasetLocalization.Tables.Contains("HELPWINDOW")))
                {
                    LayoutRoot.DataContext = CollectionViewSource.GetDefaultView(
 CommonFunctions.objDatasetLocalization.Tables["HELPWINDOW"]);

                    // InitializeComponent sets this.Name to "ShortCutKeys1" from x:Name, so this lookup
                    // has to come after it.
                    if (CommonFunctions.objDatasetLocalization.Tables["HELPWINDOW"].Columns.Contains(this.Name))
                    {
                        // Row 0 holds the localized strings and the column matched is the window's
                        // own name; an empty table throws and is reported.
                        Title = CommonFunctions.objDatasetLocalization.Tables["HELPWINDOW"].Rows[0][this.Name].ToString();
                    }
                }
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
                exc = null;
            }
        }

        private void WndKeys_Loaded(object sender, RoutedEventArgs e)
        {
            DataTable objDataTableShowKeyFunction = null;
            RoutedCommand command;
            DataRow objDataRow;
            // Overwritten on every pass, so no modifier text carries over from the previous
            // command.
            string strModifiers = "";

            try
            {
                if (CommonFunctions.stringFontName != null)
                {
                    this.FontFamily = new FontFamily(CommonFunctions.stringFontName);
                    this.FontSize = CommonFunctions.doubleFontSize;
                }
                // These column names are the ones bound by the list view columns near the end of
                // the handler.
                objDataTableShowKeyFunction = new DataTable();
                objDataTableShowKeyFunction.Columns.Add("Function");
                objDataTableShowKeyFunction.Columns.Add("Keys");

                foreach (CommandBinding commandBinding in objCommandBindingCol)
                {
                    // A command that isn't a RoutedCommand, or a first gesture that isn't a
                    // KeyGesture, throws and ends the whole loop, so no row is shown at all.
                    command = (RoutedCommand)commandBinding.Command;
                    objDataRow = objDataTableShowKeyFunction.NewRow();

                    // Four known names get a spaced label, for example AuditTrial becomes Audit
                    // Trial; any other command shows its name unchanged.
                    if (command.Name == "PrintPreview")
                    {
                        objDataRow[0] = "Print Preview";
                    }
                    else if (command.Name == "ListValue")
                    {
                        objDataRow[0] = "List Value";
                    }
                    else if (command.Name == "NextBlock")
                    {
                        objDataRow[0] = "Next Block";
                    }
                    else if (command.Name == "AuditTrial")
                    {
                        objDataRow[0] = "Audit Trial";
                    }
                    else
                    {
                        objDataRow[0] = command.Name;
                    }

                    // Only the first input gesture is shown. Control alone reads Ctrl, no modifier
                    // gives the bare key, and any other combination uses the enum text, so Control
                    // with Shift and key S gives "Control, Shift+S".
                    if (((KeyGesture)command.InputGestures[0]).Modifiers == ModifierKeys.Control)
                    {
                        strModifiers = "Ctrl";
                    }
                    else if (((KeyGesture)command.InputGestures[0]).Modifiers == ModifierKeys.None)
                    {
                        strModifiers = "";
                    }
                    else
                    {
                        strModifiers = ((KeyGesture)command.InputGestures[0]).Modifiers.ToString();
                    }
                    if (strModifiers != "")
                    {
                        objDataRow[1] = strModifiers + "+" + ((KeyGesture)command.InputGestures[0]).Key.ToString();

                    }
                    else
                    {
                        objDataRow[1] = ((KeyGesture)command.InputGestures[0]).Key.ToString();
                    }

                    objDataTableShowKeyFunction.Rows.Add(objDataRow);
                }

                // These four rows follow the command rows and take their key text from shared
                // CommonFunctions values, not from a gesture.
                objDataRow = objDataTableShowKeyFunction.NewRow();
                objDataRow[0] = "Copy Previous Feild Value";
                objDataRow[1] = CommonFunctions.objFeildCopyKey;
                objDataTableShowKeyFunction.Rows.Add(objDataRow);

                objDataRow = objDataTableShowKeyFunction.NewRow();
                objDataRow[0] = "Duplicate Record";
                objDataRow[1] = CommonFunctions.objCloneKey;
                objDataTableShowKeyFunction.Rows.Add(objDataRow);

                objDataRow = objDataTableShowKeyFunction.NewRow();
                objDataRow[0] = "Property Window";
                objDataRow[1] = CommonFunctions.objPropertyKey;
                objDataTableShowKeyFunction.Rows.Add(objDataRow);

                objDataRow = objDataTableShowKeyFunction.NewRow();
                objDataRow[0] = "Show Keys";
                objDataRow[1] = CommonFunctions.objShortcutKey;
                objDataTableShowKeyFunction.Rows.Add(objDataRow);

                gridViewColumnFuction.DisplayMemberBinding = new Binding("Function");
                gridViewColumnKey.DisplayMemberBinding = new Binding("Keys");

                // The table is bound only after every row is added, so an earlier failure leaves
                // the list without items.
                listviewHelp.ItemsSource = CollectionViewSource.GetDefaultView(objDataTableShowKeyFunction);
            }
            catch (DuplicateNameException exc)
            {
                CommonFunctions.ShowException(exc);
                exc = null;
            }
            catch (ArgumentNullException exc)
            {
                CommonFunctions.ShowException(exc);
                exc = null;
            }
            catch (ArgumentException exc)
            {
                CommonFunctions.ShowException(exc);
                exc = null;
            }
            catch (ConstraintException exc)
            {
                CommonFunctions.ShowException(exc);
                exc = null;
            }
            catch (NoNullAllowedException exc)
            {
                CommonFunctions.ShowException(exc);
                exc = null;
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
                exc = null;
            }
            finally
            {
                // Clearing the locals doesn't empty the list: the bound view still holds the
                // table.
                objDataTableShowKeyFunction = null;
                command = null;
                objDataRow = null;
            }
        }

        private void WndKeys_Closed(object sender, EventArgs e)
        {
            try
            {
                // Drops the bindings so the closed window no longer references them.
                objCommandBindingCol = null;
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
                exc = null;
            }
        }
    }
}
