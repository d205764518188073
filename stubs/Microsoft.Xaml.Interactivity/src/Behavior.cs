// Stand-in for Microsoft.Xaml.Interactivity (package Microsoft.Xaml.Behaviors.WinUI.Managed, not served here):
// the behaviour base classes the program's behaviours derive from.
using System;
using Microsoft.UI.Xaml;

namespace Microsoft.Xaml.Interactivity
{
    /// <summary>A behaviour that can be attached to one object at a time.</summary>
    public interface IBehavior
    {
        DependencyObject AssociatedObject { get; }

        void Attach(DependencyObject associatedObject);

        void Detach();
    }

    /// <summary>Base class of behaviours: keeps the object it is attached to and calls OnAttached/OnDetaching.</summary>
    public abstract class Behavior : DependencyObject, IBehavior
    {
        public DependencyObject AssociatedObject { get; private set; }

        protected virtual Type AssociatedType => typeof(DependencyObject);

        public void Attach(DependencyObject associatedObject)
        {
            if (ReferenceEquals(associatedObject, AssociatedObject))
            {
                return;
            }

            if (AssociatedObject != null)
            {
                throw new InvalidOperationException("The behavior is already attached to another object.");
            }

            if (associatedObject != null && !AssociatedType.IsInstanceOfType(associatedObject))
            {
                throw new InvalidOperationException(
                    $"{GetType().Name} can only be attached to a {AssociatedType.Name}, not to a {associatedObject.GetType().Name}.");
            }

            AssociatedObject = associatedObject;
            OnAttached();
        }

        public void Detach()
        {
            if (AssociatedObject == null)
            {
                return;
            }

            OnDetaching();
            AssociatedObject = null;
        }

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetaching()
        {
        }
    }

    /// <summary>A behaviour for objects of type T.</summary>
    public abstract class Behavior<T> : Behavior where T : DependencyObject
    {
        public new T AssociatedObject => (T)base.AssociatedObject;

        protected override Type AssociatedType => typeof(T);
    }
}
