// Stand-in for Microsoft.Xaml.Interactivity (package Microsoft.Xaml.Behaviors.WinUI.Managed, not served here):
// the attached property Interaction.Behaviors and its BehaviorCollection.
using System;
using Microsoft.UI.Xaml;
using Windows.Foundation.Collections;

namespace Microsoft.Xaml.Interactivity
{
    /// <summary>The behaviours of one object; attaches each behaviour added while the collection is attached.</summary>
    public sealed class BehaviorCollection : DependencyObjectCollection
    {
        public BehaviorCollection()
        {
            VectorChanged += OnVectorChanged;
        }

        public DependencyObject AssociatedObject { get; private set; }

        public void Attach(DependencyObject associatedObject)
        {
            if (ReferenceEquals(associatedObject, AssociatedObject))
            {
                return;
            }

            Detach();
            AssociatedObject = associatedObject;
            foreach (var item in this)
            {
                ((IBehavior)item).Attach(associatedObject);
            }
        }

        public void Detach()
        {
            foreach (var item in this)
            {
                ((IBehavior)item).Detach();
            }

            AssociatedObject = null;
        }

        private void OnVectorChanged(IObservableVector<DependencyObject> sender, IVectorChangedEventArgs args)
        {
            if (AssociatedObject == null)
            {
                return;
            }

            if (args.CollectionChange == CollectionChange.ItemInserted || args.CollectionChange == CollectionChange.ItemChanged)
            {
                if (this[(int)args.Index] is not IBehavior behavior)
                {
                    throw new InvalidOperationException("Only IBehavior objects can be added to a BehaviorCollection.");
                }

                behavior.Attach(AssociatedObject);
            }
        }
    }

    /// <summary>Holds the attached property Behaviors; the collection is made on first read and attached to its owner.</summary>
    public static class Interaction
    {
        public static readonly DependencyProperty BehaviorsProperty = DependencyProperty.RegisterAttached(
            "Behaviors",
            typeof(BehaviorCollection),
            typeof(Interaction),
            new PropertyMetadata(null, OnBehaviorsChanged));

        public static BehaviorCollection GetBehaviors(DependencyObject obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException(nameof(obj));
            }

            var behaviors = (BehaviorCollection)obj.GetValue(BehaviorsProperty);
            if (behaviors == null)
            {
                behaviors = new BehaviorCollection();
                obj.SetValue(BehaviorsProperty, behaviors);
            }

            return behaviors;
        }

        public static void SetBehaviors(DependencyObject obj, BehaviorCollection value)
        {
            obj.SetValue(BehaviorsProperty, value);
        }

        private static void OnBehaviorsChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            (args.OldValue as BehaviorCollection)?.Detach();
            (args.NewValue as BehaviorCollection)?.Attach(sender);
        }
    }
}
