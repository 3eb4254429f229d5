/*
 * Makes its own type the default style key, so this otherwise empty control gets its entire
 * appearance from that type's theme style.
 */
using System.Windows.Controls;
using System.Windows;

namespace Evtaren.UserControls
{
    public class GsMonthCalendarWeekNumber : Control
    {
        static GsMonthCalendarWeekNumber()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(GsMonthCalendarWeekNumber), new FrameworkPropertyMetadata(
                typeof(GsMonthCalendarWeekNumber)));
        }
    }
}
