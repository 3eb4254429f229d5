namespace Evtaren.UserControls
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Automation.Peers;
    /// <summary>
    /// Defines the MonthCalendarTitle control.
    /// </summary>
   
    public class GsMonthCalendarTitle : Control
    {
        /// <summary>
        /// Initializes a static instance of the <see cref="GsMonthCalendarTitle"/> class.
        /// </summary>
        static GsMonthCalendarTitle()
        {
            // Makes the control take its default style keyed on its own type, not the one from
            // Control.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(GsMonthCalendarTitle), new FrameworkPropertyMetadata(typeof(GsMonthCalendarTitle)));
        }
    }
}
