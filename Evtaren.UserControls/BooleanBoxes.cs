/*
 * Returns one shared boxed object per bool value, so boxing true or false allocates nothing new.
 */
namespace Evtaren.UserControls
{
    internal static class BooleanBoxes
    {
        internal static object TrueBox = true;
        internal static object FalseBox = false;
        internal static object Box(bool value)
        {
            if (value)
            {
                return TrueBox;
            }
            return FalseBox;
        }
    }
}
