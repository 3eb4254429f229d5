namespace Evtaren.UserControls
{
    using System.Windows;
    using System.Windows.Media;

    internal static class DatePickerHelper
    {
        /// <summary>
        /// Check whether a node is a descendant of another node
        /// </summary>
        /// <param name="reference">node that we are testing against</param>
        /// <param name="node">node that we are testing to see if it 
        /// is a descendant of reference</param>
        /// <returns>true if node is a descendant</returns>
        internal static bool IsDescendant(Visual reference, Visual node)
        {
            bool isDescendant = false;

            // Walks up from node, including node itself, so IsDescendant(x, x) is true.
            Visual current = node;

            while (current != null)
            {
                if (current == reference)
                {
                    isDescendant = true;
                    break;
                }

                // Get parent.  We check the logical tree first,
                // then the visual tree
                FrameworkElement fe = current as FrameworkElement;

                Visual currentParent = null;
                if (fe != null)
                {
                    // The logical parent comes first, so elements in popups, which have no visual
                    // parent link to the owner, still reach the reference.
                    currentParent = fe.Parent as Visual;
                }

                if (currentParent != null)
                {
                    current = currentParent;
                }
                else
                {
                    // If there is no logical parent, try the visual
                    current = VisualTreeHelper.GetParent(current) as Visual;
                }
            }

            return isDescendant;
        }
    }
}
