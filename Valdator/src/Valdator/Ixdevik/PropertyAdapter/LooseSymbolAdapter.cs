/*
 * Presents a placed symbol and its model node as one object in a property grid. The
 * type-descriptor calls merge both objects' property lists. Each descriptor is wrapped so that
 * reads, writes and change hooks go to the object the descriptor came from, whatever component the
 * caller passes. Class-level information, such as attributes, converter, editor and events, comes
 * from the placement alone. Change notifications from both objects reach the same subscribers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyAdapter
{
    public class LooseSymbolAdapter : ICustomTypeDescriptor, INotifyPropertyChanged
    {
        /// <summary>
        /// The placement supplies all class-level metadata and is the fallback owner in
        /// GetPropertyOwner.
        /// </summary>
        private readonly GrondplanNode m_placement;
        private readonly Node m_node;

        /// <summary>
        /// Both arguments are required. A null argument throws here rather than failing later
        /// inside a descriptor call.
        /// </summary>
        public LooseSymbolAdapter(GrondplanNode placement, Node node) {
            if (placement == null)
                throw new ArgumentNullException(nameof(placement));
            if (node == null)
                throw new ArgumentNullException(nameof(node));

            m_placement = placement;
            m_node = node;
        }

        /// <summary>
        /// The handler is attached directly to both objects, so the sender a subscriber sees is the
        /// placement or the node, never this adapter. Removing a handler detaches it from both.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged {
            add {
                m_placement.PropertyChanged += value;
                m_node.PropertyChanged += value;
            }
            remove {
                m_placement.PropertyChanged -= value;
                m_node.PropertyChanged -= value;
            }
        }

        /// <summary>
        /// Property descriptors are rebuilt and wrapped anew on every call. Nothing is cached
        /// between calls.
        /// </summary>
        public PropertyDescriptorCollection GetProperties() {
            return Combine(
                TypeDescriptor.GetProperties(m_placement),
                TypeDescriptor.GetProperties(m_node));
        }

        /// <summary>
        /// The same attribute filter is applied to both objects before the results are merged.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[]? attributes) {
            return Combine(
                TypeDescriptor.GetProperties(m_placement, attributes),
                TypeDescriptor.GetProperties(m_node, attributes));
        }

        /// <summary>
        /// Wrapped descriptors report the object they are bound to. Any other descriptor, including
        /// null, falls back to the placement.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor? pd) {
            return pd is OwnerBoundPropertyDescriptor ownerBound
                ? ownerBound.Owner
                : m_placement;
        }

        /// <summary>
        /// Only the placement's class attributes are reported, so attributes on the node's class do
        /// not appear here.
        /// </summary>
        public AttributeCollection GetAttributes() => TypeDescriptor.GetAttributes(m_placement);

        public string? GetClassName() => TypeDescriptor.GetClassName(m_placement);

        public string? GetComponentName() => TypeDescriptor.GetComponentName(m_placement);

        public TypeConverter? GetConverter() => TypeDescriptor.GetConverter(m_placement);

        public EventDescriptor? GetDefaultEvent() => TypeDescriptor.GetDefaultEvent(m_placement);

        public PropertyDescriptor? GetDefaultProperty() => TypeDescriptor.GetDefaultProperty(m_placement);

        public object? GetEditor(Type editorBaseType) => TypeDescriptor.GetEditor(m_placement, editorBaseType);

        public EventDescriptorCollection GetEvents() => TypeDescriptor.GetEvents(m_placement);

        /// <summary>
        /// A null filter goes to the overload without attributes, so the result is the placement's
        /// full event list.
        /// </summary>
        public EventDescriptorCollection GetEvents(Attribute[]? attributes) {
            return attributes == null
                ? TypeDescriptor.GetEvents(m_placement)
                : TypeDescriptor.GetEvents(m_placement, attributes);
        }

        /// <summary>
        /// Placement descriptors come first, followed by node descriptors. Names are not
        /// deduplicated, so a property present on both objects appears twice, once bound to each
        /// owner.
        /// </summary>
        private PropertyDescriptorCollection Combine(
            PropertyDescriptorCollection placementProperties,
            PropertyDescriptorCollection nodeProperties) {
            var models = new List<PropertyDescriptor>(placementProperties.Count + nodeProperties.Count);

            foreach (PropertyDescriptor pd in placementProperties)
                models.Add(new OwnerBoundPropertyDescriptor(pd, m_placement));

            foreach (PropertyDescriptor pd in nodeProperties)
                models.Add(new OwnerBoundPropertyDescriptor(pd, m_node));

            // The collection is read-only, so callers cannot add or remove descriptors from it.
            return new PropertyDescriptorCollection(models.ToArray(), readOnly: true);
        }

        /// <summary>
        /// A descriptor that ignores the component handed to it and always works on the owner it
        /// was built with. This lets a grid whose selected object is the adapter still read and
        /// write the real placement or node.
        /// </summary>
        private sealed class OwnerBoundPropertyDescriptor : PropertyDescriptor
        {
            private readonly PropertyDescriptor m_descriptor;
            private readonly object m_owner;

            public OwnerBoundPropertyDescriptor(PropertyDescriptor descriptor, object owner)
                : base(descriptor) {
                m_descriptor = descriptor;
                m_owner = owner;
            }

            public object Owner => m_owner;

            public override AttributeCollection Attributes => m_descriptor.Attributes;

            public override string Category => m_descriptor.Category;

            public override string Description => m_descriptor.Description;

            public override string DisplayName => m_descriptor.DisplayName;

            public override TypeConverter Converter => m_descriptor.Converter;

            public override Type ComponentType => m_descriptor.ComponentType;

            public override Type PropertyType => m_descriptor.PropertyType;

            public override bool IsReadOnly => m_descriptor.IsReadOnly;

            public override bool SupportsChangeEvents => m_descriptor.SupportsChangeEvents;

            /// <summary>
            /// The component argument is ignored on purpose. Passing the adapter itself to the
            /// inner descriptor would target the wrong type.
            /// </summary>
            public override object? GetValue(object? component) => m_descriptor.GetValue(m_owner);

            public override void SetValue(object? component, object? value) => m_descriptor.SetValue(m_owner, value);

            public override void ResetValue(object component) => m_descriptor.ResetValue(m_owner);

            public override bool CanResetValue(object component) => m_descriptor.CanResetValue(m_owner);

            public override bool ShouldSerializeValue(object component) => m_descriptor.ShouldSerializeValue(m_owner);

            /// <summary>
            /// Editor lookup does not depend on the instance, so the owner is not passed.
            /// </summary>
            public override object? GetEditor(Type editorBaseType) => m_descriptor.GetEditor(editorBaseType);

            /// <summary>
            /// Change handlers are hooked on the owner, so edits made directly on the placement or
            /// node are still reported through this descriptor.
            /// </summary>
            public override void AddValueChanged(object? component, EventHandler handler) => m_descriptor.AddValueChanged(m_owner, handler);

            public override void RemoveValueChanged(object? component, EventHandler handler) => m_descriptor.RemoveValueChanged(m_owner, handler);
        }
    }
}
