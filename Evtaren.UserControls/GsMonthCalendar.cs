using System.Windows;
using System.Windows.Controls;

namespace Evtaren.UserControls
{
    /// <summary>
    /// Month calendar control; it owns the DateSelectionChanged routed event that
    /// DateSelectionChangedEventArgs is raised with.
    /// </summary>
    public class GsMonthCalendar : Control
    {
        public static readonly RoutedEvent DateSelectionChangedEvent =
            EventManager.RegisterRoutedEvent("DateSelectionChanged", RoutingStrategy.Bubble, typeof(DateSelectionChangedEventHandler), typeof(GsMonthCalendar));
    }
}
