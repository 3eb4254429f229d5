/*
 * A WPF tree item that carries string, number, flag and enum values as dependency properties for
 * templates and bindings, and that switches into an editing state on a double click. The static
 * constructor registers a class-level double-click handler and then every property; most string
 * properties default to an empty string rather than null. The handler sets GsEditable and forces a
 * layout pass before it looks up the "objTextBox" element, then focuses it and selects its text.
 * Failures during registration or in the handler are shown in a message box and not rethrown.
 */
namespace Evtaren.UserControls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;

    /// <summary>
    /// Holds no instance fields of its own; all state lives in the dependency properties below, so
    /// styles, triggers and bindings can read and change it.
    /// </summary>
    public class GsTreeViewItem : TreeViewItem
    {
        public static readonly DependencyProperty Editable;
        public static readonly DependencyProperty EditableValue;
        public static readonly DependencyProperty NameValue;
        public static readonly DependencyProperty GroupIDs;
        public static readonly DependencyProperty NodeIndex;
        public static readonly DependencyProperty PreviousValue;
        public static readonly DependencyProperty DMLIndicator;
        public static readonly DependencyProperty ObjectType;
        public static readonly DependencyProperty CurrentID;
        public static readonly DependencyProperty BEID;

        /// <summary>
        /// Set to true by a double click on the editable text; nothing in this class sets it back
        /// to false.
        /// </summary>
        public bool GsEditable
        {
            get { return (bool)this.GetValue(Editable); }
            set { this.SetValue(Editable, value); }
        }

        /// <summary>
        /// Compared against the text of the clicked TextBlock, so it must equal the shown text
        /// exactly for editing to start.
        /// </summary>
        public String GsEditableValue
        {
            get { return (String)this.GetValue(EditableValue); }
            set { this.SetValue(EditableValue, value); }
        }

        public String GsNameValue
        {
            get { return (String)this.GetValue(NameValue); }
            set { this.SetValue(NameValue, value); }
        }

        /// <summary>
        /// Registered without metadata, so it defaults to 0 and needs Mode=TwoWay in a binding to
        /// write back.
        /// </summary>
        public Int32 GsNodeIndex
        {
            get { return (Int32)this.GetValue(NodeIndex); }
            set { this.SetValue(NodeIndex, value); }
        }

        public String GsGroupIDs
        {
            get { return (String)this.GetValue(GroupIDs); }
            set { this.SetValue(GroupIDs, value); }
        }

        public String GsPreviousValue
        {
            get { return (String)this.GetValue(PreviousValue); }
            set { this.SetValue(PreviousValue, value); }
        }

        public String GsDMLIndicator
        {
            get { return (String)this.GetValue(DMLIndicator); }
            set { this.SetValue(DMLIndicator, value); }
        }

        //Enum to decide the TreeView Object Type
        public enum _ObjectType
        {
            Group,
            Item
        }

        //Object Type
        public _ObjectType GsObjectType
        {
            get { return (_ObjectType)this.GetValue(ObjectType); }
            set { this.SetValue(ObjectType, value); }
        }

        public String GsCurrentID
        {
            get { return (String)this.GetValue(CurrentID); }
            set { this.SetValue(CurrentID, value); }
        }

        public String GsBEID
        {
            get { return (String)this.GetValue(BEID); }
            set { this.SetValue(BEID, value); }
        }

        /// <summary>
        /// Registration order matters only for the fields themselves: each property field is null
        /// until its Register call has run.
        /// </summary>
        static GsTreeViewItem()
        {
            try
            {
                // handledEventsToo is true, so the double click is seen even when the TreeViewItem
                // has already handled it.
                EventManager.RegisterClassHandler(typeof(GsTreeViewItem), Control.MouseDoubleClickEvent, new MouseButtonEventHandler(MouseDoubleClicked), true);
                // The string properties bind two-way by default, so plain bindings write edits
                // back to the source.
                EditableValue = DependencyProperty.Register("GsEditableValue", typeof(String), typeof(GsTreeViewItem),
                            new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault |
                            FrameworkPropertyMetadataOptions.Journal));

                NameValue = DependencyProperty.Register("GsNameValue", typeof(String), typeof(GsTreeViewItem),
                           new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault |
                           FrameworkPropertyMetadataOptions.Journal));

                // GsEditable has no metadata, so it defaults to false and binds one-way unless
                // Mode is set.
                Editable = DependencyProperty.Register("GsEditable", typeof(bool), typeof(GsTreeViewItem));

                // Same as GsEditable, it has no callback, so changing it has no effect here beyond
                // what templates or bindings do with it.
                NodeIndex = DependencyProperty.Register("GsNodeIndex", typeof(Int32), typeof(GsTreeViewItem));

                GroupIDs = DependencyProperty.Register("GsGroupIDs", typeof(String), typeof(GsTreeViewItem),
                            new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault |
                            FrameworkPropertyMetadataOptions.Journal));

                PreviousValue = DependencyProperty.Register("GsPreviousValue", typeof(String), typeof(GsTreeViewItem),
                                    new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault |
                                    FrameworkPropertyMetadataOptions.Journal));

                DMLIndicator = DependencyProperty.Register("GsDMLIndicator", typeof(String), typeof(GsTreeViewItem),
                               new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault |
                               FrameworkPropertyMetadataOptions.Journal));

                // It defaults to the first enum member, Group.
                ObjectType = DependencyProperty.Register("GsObjectType", typeof(_ObjectType), typeof(GsTreeViewItem));

                CurrentID = DependencyProperty.Register("GsCurrentID", typeof(String), typeof(GsTreeViewItem),
                            new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault |
                            FrameworkPropertyMetadataOptions.Journal));

                BEID = DependencyProperty.Register("GsBEID", typeof(String), typeof(GsTreeViewItem),
                       new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault |
                       FrameworkPropertyMetadataOptions.Journal));
            }
            catch (Exception ex)
            {
                // Because the exception is swallowed, the type still initializes; any property
                // registered after the failing call keeps a null field.
                System.Windows.MessageBox.Show(ex.Message);
            }
        }
        //The double-click event to switch between textblock and textbox
        private static void MouseDoubleClicked(object sender, MouseButtonEventArgs e)
        {
            // The casts of sender are valid because the handler is registered only for
            // GsTreeViewItem.
            try
            {

                // Editing starts only when the clicked TextBlock shows exactly GsEditableValue, so
                // clicks on other text in the item are ignored.
                if (e.OriginalSource is TextBlock && ((e.OriginalSource as TextBlock).Text == ((GsTreeViewItem)sender).GsEditableValue))
                {
                    ((GsTreeViewItem)sender).GsEditable = true;
                    ((GsTreeViewItem)sender).UpdateLayout();
                    // Expects the template root to be a StackPanel that contains a name scope
                    // entry "objTextBox". Any other root skips focusing.
                    UIElement ElementTV = VisualTreeHelper.GetChild((GsTreeViewItem)sender, 0) as UIElement;

                    // The is-check already rejects null, so a template root of any other type
                    // quietly skips the focus step.
                    if (ElementTV != null && ElementTV is StackPanel)
                    {
                        // FindName returns null when no element has that name, and the next check
                        // then skips focusing.
                        Object ObjTextBox = (ElementTV as StackPanel).FindName("objTextBox");
                        if (ObjTextBox is TextBox)
                        {

                            (ObjTextBox as TextBox).Focus();
                            (ObjTextBox as TextBox).SelectAll();
                        }
                    }
                }

                // Always marks the event handled, which stops the default double-click expand and
                // collapse, including on items that are not editable.
                e.Handled = true;
            }
            catch (Exception ex)
            {
                // An exception thrown before e.Handled is set leaves the event unhandled, so the
                // default double-click expand or collapse still runs in that case.
                System.Windows.MessageBox.Show(ex.Message);
            }
        }
    }
}
