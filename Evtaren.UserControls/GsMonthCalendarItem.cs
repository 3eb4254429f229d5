using System.Windows.Controls;

namespace Evtaren.UserControls
{
    /// <summary>
    /// The item container that GsMonthCalendarContainer generates for each item; it takes focus
    /// like any list box item.
    /// </summary>
    public class GsMonthCalendarItem : ListBoxItem
    {
    }
}
