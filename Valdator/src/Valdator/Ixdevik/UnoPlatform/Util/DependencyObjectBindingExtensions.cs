using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

namespace Valdator.Ixdevik.UnoPlatform
{
    /// <summary>
    /// SetBinding on any dependency object (the element set-up code calls it on elements typed UIElement and on
    /// behaviours, and with a property named by a string); FrameworkElement's own SetBinding does the same for elements.
    /// </summary>
    internal static class DependencyObjectBindingExtensions
    {
        public static void SetBinding(this DependencyObject target, DependencyProperty property, BindingBase binding)
        {
            BindingOperations.SetBinding(target, property, binding);
        }

        public static void SetBinding(this DependencyObject target, string propertyName, BindingBase binding)
        {
            global::Uno.UI.Xaml.BindingHelper.SetBinding(target, propertyName, binding);
        }
    }
}
