using System.Windows;

namespace Evtaren.UserControls
{
    /// <summary>
    /// The DataTemplate that CreateDataTemplate builds its cell and header templates on; only the
    /// VisualTree is set on it.
    /// </summary>
    public class GsDataTemplate : DataTemplate
    {
    }
}
