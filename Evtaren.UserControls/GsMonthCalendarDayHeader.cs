/*
 * Makes its own type the default style key, so this otherwise empty control takes its whole look
 * from that type's theme style.
 */
using System.Windows.Controls;
using System.Windows;

namespace Evtaren.UserControls
{
    public class GsMonthCalendarDayHeader : Control
    {
        static GsMonthCalendarDayHeader()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(GsMonthCalendarDayHeader), new FrameworkPropertyMetadata(
                typeof(GsMonthCalendarDayHeader)));
        }
    }
}
