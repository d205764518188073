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
