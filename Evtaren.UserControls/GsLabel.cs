using System.Windows.Controls;

namespace Evtaren.UserControls
{
    /// <summary>
    /// Caption label of the data-entry screens; the localizer casts it to Label and sets its
    /// Content.
    /// </summary>
    public class GsLabel : Label
    {
    }
}
