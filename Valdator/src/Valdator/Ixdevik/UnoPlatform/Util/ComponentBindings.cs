using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml;

namespace Valdator.Ixdevik.UnoPlatform
{
    /// <summary>
    /// The bindings object of a screen built in C#: Update re-reads the x:Bind bindings of its numbered elements,
    /// UpdateResources their resource values, StopTracking suspends the bindings. Elements not built yet are skipped.
    /// </summary>
    internal sealed class ComponentBindings
    {
        private readonly Func<IEnumerable<DependencyObject>> _components;

        public ComponentBindings(Func<IEnumerable<DependencyObject>> components)
        {
            _components = components;
        }

        public void Update() => ForEach(global::Uno.UI.Xaml.BindingHelper.ApplyXBind);

        public void UpdateResources() => ForEach(global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings);

        public void StopTracking() => ForEach(global::Uno.UI.Xaml.BindingHelper.SuspendXBind);

        /// <summary>
        /// Re-reads the bindings on the given properties that the components take from their DataContext (a
        /// template's item), as a binding without change paths does not follow the item's changes.
        /// </summary>
        public void Reapply(params DependencyProperty[] properties) => ForEach(c =>
        {
            foreach (var property in properties)
            {
                if (c is FrameworkElement element && element.GetBindingExpression(property) is { DataContext: { } item } binding)
                {
                    binding.DataContext = null;
                    binding.DataContext = item;
                }
            }
        });

        private void ForEach(Action<DependencyObject> action)
        {
            foreach (var component in _components())
            {
                if (component != null)
                {
                    action(component);
                }
            }
        }
    }
}
