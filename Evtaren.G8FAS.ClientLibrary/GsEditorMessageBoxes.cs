/*
 * Declares three enums for the client library: kinds of message window, plus months and quarters
 * numbered as on the calendar.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

namespace Evtaren.G8FAS.ClientLibrary
{
    public enum MessageWindowTypes { save, update, delete, noRecordsFound, restricted, transactionFailed, recordProtected, childExist, SYS_ERR_FAS_00112 }

    /// <summary>
    /// Values start at 1, so a month number casts directly, for example (Month)3 is March.
    /// </summary>
    public enum Month { January = 1, February = 2, March = 3, April = 4, May = 5, June = 6, July = 7, August = 8, September = 9, October = 10, November = 11, December = 12 }

    public enum Quarter { First = 1, Second = 2, Third = 3, Fourth = 4 }
}
