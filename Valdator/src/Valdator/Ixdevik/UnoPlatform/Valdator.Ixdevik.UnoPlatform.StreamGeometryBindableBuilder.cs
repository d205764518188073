/*
 * Registers StreamGeometry with the binding layer. GeometryBindings.Build receives the descriptor
 * first. A factory is added next when no parent was given. FillRule is registered last, by name,
 * with a getter and a setter that cast to StreamGeometry and to the FillRule enum. FillRule is
 * added as a named entry rather than a DependencyProperty field, so this Build supplies both the
 * read and the write for it.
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
	/* Uno.Media.StreamGeometry */
	internal static class StreamGeometryBindableBuilder
	{
		/// <summary>
		/// Standalone overload; the descriptor it returns includes the StreamGeometry factory.
		/// </summary>
		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(null);

		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			// A null parent creates a descriptor for typeof(StreamGeometry); a supplied one is
			// filled in place and returned.
			var that = parent ?? new global::Uno.UI.DataBinding.BindableType(8, typeof(global::Uno.Media.StreamGeometry));
			// Its return value is dropped, so it must contribute by adding to `that`.
			global::Valdator.Ixdevik.UnoPlatform.GeometryBindings.Build(that);
			if(parent == default)
			{
				that.AddActivator(CreateInstance);
			}
			// Entry is keyed by the full name string and typed as FillRule, matching the enum the
			// two delegates box and unbox.
			that.AddProperty("Uno.Media.StreamGeometry.FillRule", typeof(global::Microsoft.UI.Xaml.Media.FillRule), GetFillRule, SetFillRule);
			return that;
		}

		private static object CreateInstance() => new global::Uno.Media.StreamGeometry();
		/// <summary>
		/// Boxes the current FillRule enum value; `precedence` is not used.
		/// </summary>
		private static object GetFillRule(object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.Media.StreamGeometry)instance).FillRule;
		/// <summary>
		/// Null leaves FillRule as it was. Any other value is unboxed as FillRule, so a boxed
		/// FillRule works, while a boxed string such as "Nonzero" throws InvalidCastException.
		/// </summary>
		private static void SetFillRule(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			if(value != null)
			{
				((global::Uno.Media.StreamGeometry)instance).FillRule = (global::Microsoft.UI.Xaml.Media.FillRule)value;
			}
		}
	}
}
