/*
 * Holds the Shape members that the Ellipse, Line, Path, Polygon, Polyline and Rectangle builders
 * here all start from. Each of them passes its own descriptor in. This Build first hands that
 * descriptor to FrameworkElementMetadata, then adds GeometryTransform as a getter-only named entry
 * and the fill and stroke dependency properties. No activator is registered here, so Build() alone
 * yields a descriptor for typeof(Shape) that has members but no factory.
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
	/* Microsoft.UI.Xaml.Shapes.Shape */
	internal static class ShapeBindableBuilder
	{
		/// <summary>
		/// Standalone overload; the descriptor it returns has no activator, unlike those of the
		/// concrete shape builders.
		/// </summary>
		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(null);

		/// <summary>
		/// When called from a shape builder, `parent` is that builder's descriptor, so everything
		/// added below becomes part of the derived type's description.
		/// </summary>
		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var that = parent ?? new global::Uno.UI.DataBinding.BindableType(119, typeof(global::Microsoft.UI.Xaml.Shapes.Shape));
			// The FrameworkElement step runs first and its return value is discarded, so only what
			// it puts on `that` counts.
			global::Valdator.Ixdevik.UnoPlatform.FrameworkElementMetadata.Build(that);
			// GeometryTransform gets a getter and no setter, keyed by its full name and the
			// Transform type.
			that.AddProperty("Microsoft.UI.Xaml.Shapes.Shape.GeometryTransform", typeof(global::Microsoft.UI.Xaml.Media.Transform), GetGeometryTransform);
			// The eleven entries from here on are Fill, Stretch and the stroke settings, each
			// given by its DependencyProperty field.
			that.AddProperty(global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty);
			that.AddProperty(global::Microsoft.UI.Xaml.Shapes.Shape.StrokeProperty);
			that.AddProperty(global::Microsoft.UI.Xaml.Shapes.Shape.StrokeThicknessProperty);
			that.AddProperty(global::Microsoft.UI.Xaml.Shapes.Shape.StretchProperty);
			that.AddProperty(global::Microsoft.UI.Xaml.Shapes.Shape.StrokeDashArrayProperty);
			that.AddProperty(global::Microsoft.UI.Xaml.Shapes.Shape.StrokeStartLineCapProperty);
			that.AddProperty(global::Microsoft.UI.Xaml.Shapes.Shape.StrokeEndLineCapProperty);
			that.AddProperty(global::Microsoft.UI.Xaml.Shapes.Shape.StrokeLineJoinProperty);
			that.AddProperty(global::Microsoft.UI.Xaml.Shapes.Shape.StrokeMiterLimitProperty);
			that.AddProperty(global::Microsoft.UI.Xaml.Shapes.Shape.StrokeDashCapProperty);
			that.AddProperty(global::Microsoft.UI.Xaml.Shapes.Shape.StrokeDashOffsetProperty);
			return that;
		}

		/// <summary>
		/// Casts to Shape, so it serves any derived shape whose descriptor received this entry;
		/// `precedence` is ignored.
		/// </summary>
		private static object GetGeometryTransform(object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Microsoft.UI.Xaml.Shapes.Shape)instance).GeometryTransform;
	}
}
