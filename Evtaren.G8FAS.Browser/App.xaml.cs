/*
 * Defines keyboard-bound routed commands and a few plain function keys as public statics that
 * other code reads, together with the application's startup, exit and toolbar-click handlers. On
 * startup two app settings are copied, uppercased, into CommonFunctions statics; on exit
 * CommonFunctions.ConnectionClose is called. Each handler passes its exceptions to
 * CommonFunctions.ShowException rather than rethrowing them, so a failure in one of them does not
 * end the process. The toolbar handler moves focus to the clicked element, runs the shared
 * CommonFunctions.CommonToolbar routine, then restores focus to the element CommonFunctions holds.
 * ShowFullScreen writes a string value into the current user's registry.
 */
using System;
using System.Configuration;
using System.Windows;
using Microsoft.Win32;
using Evtaren.G8FAS.ClientLibrary;
using System.Windows.Controls;
using System.Windows.Input;

namespace Evtaren.G8FAS.Browser
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {

        #region Variable Declaration

        /// <summary>
        /// Public and static, so any code can change it for the whole process; 20 is only the
        /// starting value.
        /// </summary>
        public static int intFontSize = 20;

        #endregion

        #region "Keys Declaration"

        /// <summary>
        /// Each command is built from its display text, its name, the owning type and its gestures.
        /// A command does nothing until some element supplies a CommandBinding for it. The
        /// gesture's display string can differ from the command name, as "Exit" does here for
        /// Close.
        /// </summary>
        public static RoutedUICommand Close = new RoutedUICommand("Close", "Close", typeof(App), new InputGestureCollection(new[] { new KeyGesture(Key.E, ModifierKeys.Control, "Exit") }));
        public static RoutedUICommand Print = new RoutedUICommand("Print", "Print", typeof(App), new InputGestureCollection(new[] { new KeyGesture(Key.P, ModifierKeys.Control, "Print") }));
        /// <summary>
        /// Print and PrintPreview both use P and differ only by modifier: Ctrl+P prints and Alt+P
        /// previews.
        /// </summary>
        public static RoutedUICommand PrintPreview = new RoutedUICommand("PrintPreview", "PrintPreview", typeof(App), new InputGestureCollection(new[] { new KeyGesture(Key.P, ModifierKeys.Alt, "PrintPreview") }));
        public static RoutedUICommand Add = new RoutedUICommand("Add", "Add", typeof(App), new InputGestureCollection(new[] { new KeyGesture(Key.N, ModifierKeys.Control, "Add") }));
        public static RoutedUICommand Save = new RoutedUICommand("Save", "Save", typeof(App), new InputGestureCollection(new[] { new KeyGesture(Key.S, ModifierKeys.Control, "Save") }));
        public static RoutedUICommand Delete = new RoutedUICommand("Delete", "Delete", typeof(App), new InputGestureCollection(new[] { new KeyGesture(Key.D, ModifierKeys.Control, "Delete") }));
        public static RoutedUICommand First = new RoutedUICommand("First", "First", typeof(App), new InputGestureCollection(new[] { new KeyGesture(Key.Q, ModifierKeys.Control, "First") }));
        public static RoutedUICommand Previous = new RoutedUICommand("Previous", "Previous", typeof(App), new InputGestureCollection(new[] { new KeyGesture(Key.W, ModifierKeys.Control, "Previous") }));
        public static RoutedUICommand Next = new RoutedUICommand("Next", "Next", typeof(App), new InputGestureCollection(new[] { new KeyGesture(Key.R, ModifierKeys.Control, "Next") }));
        public static RoutedUICommand Last = new RoutedUICommand("Last", "Last", typeof(App), new InputGestureCollection(new[] { new KeyGesture(Key.G, ModifierKeys.Control, "Last") }));
        public static RoutedUICommand Ascending = new RoutedUICommand("Ascending", "Ascending", typeof(App), new InputGestureCollection(new[] { new KeyGesture(Key.I, ModifierKeys.Control, "Ascending") }));
        public static RoutedUICommand Descending = new RoutedUICommand("Descending", "Descending", typeof(App), new InputGestureCollection(new[] { new KeyGesture(Key.J, ModifierKeys.Control, "Descending") }));
        public static RoutedUICommand ListValue = new RoutedUICommand("ListValue", "ListValue", typeof(App), new InputGestureCollection(new[] { new KeyGesture(Key.L, ModifierKeys.Control, "ListValue") }));
        public static RoutedUICommand NextBlock = new RoutedUICommand("NextBlock", "NextBlock", typeof(App), new InputGestureCollection(new[] { new KeyGesture(Key.B, ModifierKeys.Control, "NextBlock") }));
        /// <summary>
        /// Editor and Export use bare function keys. KeyGesture accepts ModifierKeys.None for
        /// function keys but throws NotSupportedException for a letter key without a modifier, so a
        /// letter shortcut added here needs a modifier.
        /// </summary>
        public static RoutedUICommand Editor = new RoutedUICommand("Editor", "Editor", typeof(App), new InputGestureCollection(new[] { new KeyGesture(Key.F3, ModifierKeys.None, "Editor") }));
        public static RoutedUICommand AuditTrial = new RoutedUICommand("AuditTrial", "AuditTrial", typeof(App), new InputGestureCollection(new[] { new KeyGesture(Key.T, ModifierKeys.Control, "AuditTrail") }));
        public static RoutedUICommand Export = new RoutedUICommand("Export", "Export", typeof(App), new InputGestureCollection(new[] { new KeyGesture(Key.F6, ModifierKeys.None, "Export") }));
        public static RoutedUICommand TaskList = new RoutedUICommand("TaskList", "TaskList", typeof(App), new InputGestureCollection(new[] { new KeyGesture(Key.K, ModifierKeys.Control, "TaskList") }));
        public static RoutedUICommand UserSetting = new RoutedUICommand("UserSetting", "UserSetting", typeof(App), new InputGestureCollection(new[] { new KeyGesture(Key.U, ModifierKeys.Control, "UserSetting") }));
        /// <summary>
        /// Help is bound to Ctrl+F1, not plain F1.
        /// </summary>
        public static RoutedUICommand Help = new RoutedUICommand("Help", "Help", typeof(App), new InputGestureCollection(new[] { new KeyGesture(Key.F1, ModifierKeys.Control, "Help") }));
        /// <summary>
        /// These four are plain Key values, not commands, and carry no gesture binding. They take
        /// effect only where a key handler compares the pressed key against them.
        /// </summary>
        public static Key objPropertyKey = Key.F2;
        public static Key objShortcutKey = Key.F9;
        public static Key objKeyClone = Key.F8;
        public static Key objFeildCopyKey = Key.F4;

        #endregion

        /// <summary>
        /// The ApplicationVersion setting is stored in stringApplicationName. Both values are
        /// uppercased, so later comparisons against these fields must use upper-case text.
        /// </summary>
        private void Application_Startup(Object sender, StartupEventArgs e)
        {
            try
            {
                // The AppSettings indexer returns null for a missing key, and ToString then
                // throws. The general catch handles that, and stringAuthenType is never read if
                // ApplicationVersion fails, because both reads share one try block.
                CommonFunctions.stringApplicationName = ConfigurationManager.AppSettings["ApplicationVersion"].ToString().ToUpper();
                CommonFunctions.stringAuthenType = ConfigurationManager.AppSettings["AuthenticationType"].ToString().ToUpper();
            }
            catch (ArgumentNullException anException)
            {
                CommonFunctions.ShowException(anException);
                anException = null;
            }
            catch (UriFormatException anException)
            {
                CommonFunctions.ShowException(anException);
                anException = null;
            }

            catch (Exception anException)
            {
                CommonFunctions.ShowException(anException);
                anException = null;
            }
        }

        /// <summary>
        /// An exception from ConnectionClose is shown to the user rather than allowed to escape the
        /// exit handler.
        /// </summary>
        private void Application_Exit(Object sender, ExitEventArgs e)
        {
            try
            {
                CommonFunctions.ConnectionClose();
              
            }
            catch (Exception anException)
            {
                CommonFunctions.ShowException(anException);
                anException = null;
            }
        }

        /// <summary>
        /// stringStatus is written as a string (REG_SZ) value named FullScreen. If the key does not
        /// exist, OpenSubKey returns null and nothing is written.
        /// </summary>
        private static void ShowFullScreen(string stringStatus)
        {
            RegistryKey objRegistry = null;
            try
            {
                // The second argument opens the key for writing. Without write access this throws
                // SecurityException or UnauthorizedAccessException, and the catches below handle
                // both.
                objRegistry = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\Main", true);
                if (objRegistry != null)
                {
                    objRegistry.SetValue("FullScreen", stringStatus);
                }
            }
            catch (ArgumentNullException anException)
            {
                CommonFunctions.ShowException(anException);
                anException = null;
            }
            catch (ArgumentException anException)
            {
                CommonFunctions.ShowException(anException);
                anException = null;
            }
            catch (ObjectDisposedException anException)
            {
                CommonFunctions.ShowException(anException);
                anException = null;
            }
            catch (System.Security.SecurityException anException)
            {
                CommonFunctions.ShowException(anException);
                anException = null;
            }
            catch (UnauthorizedAccessException anException)
            {
                CommonFunctions.ShowException(anException);
                anException = null;
            }
            catch (System.IO.IOException anException)
            {
                CommonFunctions.ShowException(anException);
                anException = null;
            }
            catch (Exception anException)
            {
                CommonFunctions.ShowException(anException);
                anException = null;
            }
            finally
            {
                objRegistry = null;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for a sender that is not a FrameworkElement, and
        /// the general catch handles it.
        /// </summary>
        private void ToolbarButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Focus() returns false when the element cannot take focus, and then CommonToolbar
                // is skipped. When it succeeds, the previously focused control loses focus, which
                // pushes pending edits in WPF bindings that update on LostFocus before the toolbar
                // routine runs.
                if (((FrameworkElement)sender).Focus())
                    CommonFunctions.CommonToolbar(sender, e);
                // Focus is restored whether or not the toolbar routine ran. The routine is skipped
                // when it has no stored element.
                if (CommonFunctions.objFrameworkElementFocus != null)
                    CommonFunctions.objFrameworkElementFocus.Focus();
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
                exc = null;
            }
        }

    }
}
