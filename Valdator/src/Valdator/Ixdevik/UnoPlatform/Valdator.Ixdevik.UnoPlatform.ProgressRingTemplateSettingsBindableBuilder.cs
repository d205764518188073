/*
 * Describes ProgressRingTemplateSettings to the binding layer without calling any other builder,
 * so every entry on the descriptor comes from this Build. EllipseDiameter, EllipseOffset and
 * MaxSideLength are registered by name and type, each with a getter and a setter. Dispatcher,
 * DispatcherQueue and IsStoreInitialized get only a getter. DataContext and TemplatedParent are
 * added through their DependencyProperty fields. Every getter and setter here casts the incoming
 * object to ProgressRingTemplateSettings and ignores the precedence argument.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Microsoft.Extensions.Logging;
using Uno.Foundation.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml.Input;
using Point = Windows.Foundation.Point;
using Size = Windows.Foundation.Size;
using Rect = Windows.Foundation.Rect;
using Windows.UI.Popups;
using Microsoft.UI.Windowing;
using Uno.Extensions;
using Uno.UI;
using Uno.UI.Xaml;
using Uno.UI.Xaml.Controls;
using Uno.UI.Runtime.Skia;
using Uno;
using Uno.UI.DataBinding;


namespace Valdator.Ixdevik.UnoPlatform
{
	/* Uno.UI.Controls.Legacy.Primitives.ProgressRingTemplateSettings */
	internal static class ProgressRingTemplateSettingsBindableBuilder
	{
		/// <summary>
		/// Gives a standalone descriptor that includes the factory.
		/// </summary>
		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(null);

		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			// No base builder runs before this point, so a supplied parent is extended only with
			// the entries below and no factory.
			var that = parent ?? new global::Uno.UI.DataBinding.BindableType(8, typeof(global::Uno.UI.Controls.Legacy.Primitives.ProgressRingTemplateSettings));
			if(parent == default)
			{
				that.AddActivator(CreateInstance);
			}
			// The name string, the declared type and the delegates must agree: a value read
			// through GetEllipseDiameter is a boxed double, and SetEllipseDiameter unboxes it as
			// double.
			that.AddProperty("Uno.UI.Controls.Legacy.Primitives.ProgressRingTemplateSettings.EllipseDiameter", typeof(double), GetEllipseDiameter, SetEllipseDiameter);
			that.AddProperty("Uno.UI.Controls.Legacy.Primitives.ProgressRingTemplateSettings.EllipseOffset", typeof(global::Microsoft.UI.Xaml.Thickness), GetEllipseOffset, SetEllipseOffset);
			that.AddProperty("Uno.UI.Controls.Legacy.Primitives.ProgressRingTemplateSettings.MaxSideLength", typeof(double), GetMaxSideLength, SetMaxSideLength);
			// These three are registered with a getter delegate and no setter.
			that.AddProperty("Uno.UI.Controls.Legacy.Primitives.ProgressRingTemplateSettings.Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), GetDispatcher);
			that.AddProperty("Uno.UI.Controls.Legacy.Primitives.ProgressRingTemplateSettings.DispatcherQueue", typeof(global::Microsoft.UI.Dispatching.DispatcherQueue), GetDispatcherQueue);
			that.AddProperty("Uno.UI.Controls.Legacy.Primitives.ProgressRingTemplateSettings.IsStoreInitialized", typeof(bool), GetIsStoreInitialized);
			// Unlike the named entries above, these two are given as DependencyProperty fields.
			that.AddProperty(global::Uno.UI.Controls.Legacy.Primitives.ProgressRingTemplateSettings.DataContextProperty);
			that.AddProperty(global::Uno.UI.Controls.Legacy.Primitives.ProgressRingTemplateSettings.TemplatedParentProperty);
			return that;
		}

		private static object CreateInstance() => new global::Uno.UI.Controls.Legacy.Primitives.ProgressRingTemplateSettings();
		/// <summary>
		/// Boxes the double returned by the property; `precedence` is not consulted.
		/// </summary>
		private static object GetEllipseDiameter(object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.Legacy.Primitives.ProgressRingTemplateSettings)instance).EllipseDiameter;

		/// <summary>
		/// A null value leaves EllipseDiameter unchanged rather than resetting it. The unbox
		/// demands an exact double: a boxed int such as 2 throws InvalidCastException, while a
		/// boxed 2.0 sets the diameter to 2.
		/// </summary>
		private static void SetEllipseDiameter(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			if(value != null)
			{
				((global::Uno.UI.Controls.Legacy.Primitives.ProgressRingTemplateSettings)instance).EllipseDiameter = (double)value;
			}
		}

		private static object GetEllipseOffset(object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.Legacy.Primitives.ProgressRingTemplateSettings)instance).EllipseOffset;

		/// <summary>
		/// Null is ignored, as in the other setters. Thickness is a value type, so a non-null value
		/// must be a boxed Thickness; anything else fails the cast.
		/// </summary>
		private static void SetEllipseOffset(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			if(value != null)
			{
				((global::Uno.UI.Controls.Legacy.Primitives.ProgressRingTemplateSettings)instance).EllipseOffset = (global::Microsoft.UI.Xaml.Thickness)value;
			}
		}

		/// <summary>
		/// Boxes the current MaxSideLength; `precedence` plays no part.
		/// </summary>
		private static object GetMaxSideLength(object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.Legacy.Primitives.ProgressRingTemplateSettings)instance).MaxSideLength;

		/// <summary>
		/// Same null rule and exact-double unbox as SetEllipseDiameter: a boxed float 10f throws,
		/// while a boxed 10.0 stores 10.
		/// </summary>
		private static void SetMaxSideLength(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			if(value != null)
			{
				((global::Uno.UI.Controls.Legacy.Primitives.ProgressRingTemplateSettings)instance).MaxSideLength = (double)value;
			}
		}

		/// <summary>
		/// The three getters below have no setter counterparts and cast `instance` the same way,
		/// throwing InvalidCastException for any other type.
		/// </summary>
		private static object GetDispatcher(object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.Legacy.Primitives.ProgressRingTemplateSettings)instance).Dispatcher;
		private static object GetDispatcherQueue(object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.Legacy.Primitives.ProgressRingTemplateSettings)instance).DispatcherQueue;
		private static object GetIsStoreInitialized(object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.Legacy.Primitives.ProgressRingTemplateSettings)instance).IsStoreInitialized;
	}
}
