/*
 * Lets XAML move keyboard focus through an attached bool: setting it to true focuses the element
 * it is attached to.
 */
using System.Windows;


namespace Evtaren.G8FAS.ClientLibrary
{
    public sealed class FocusAttacher
    {
        public static readonly DependencyProperty FocusProperty =
        DependencyProperty.RegisterAttached("Focus", typeof(bool), typeof(FocusAttacher),
        new PropertyMetadata(false, FocusChanged));

        public static bool GetFocus(DependencyObject d)
        {
            return (bool)d.GetValue(FocusProperty);
        }

        public static void SetFocus(DependencyObject d, bool value)
        {
            d.SetValue(FocusProperty, value);
        }

        private static void FocusChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The callback runs only when the value changes, so the value must go back to false
            // before true focuses again.
            if ((bool)e.NewValue)
            {
                ((UIElement)sender).Focus();
            }
        }
    }
}
