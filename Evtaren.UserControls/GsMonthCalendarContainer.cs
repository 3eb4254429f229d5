/*
 * A ListBox that wraps each item in a new GsMonthCalendarItem, but uses items that already are
 * GsMonthCalendarItem as their own containers.
 */
namespace Evtaren.UserControls
{
    using System.Windows;
    using System.Windows.Controls;

    public class GsMonthCalendarContainer : ListBox
    {
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return (item is GsMonthCalendarItem);
        }
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new GsMonthCalendarItem();
        }
    }
}
