/*
 * Fills a binding descriptor for Rectangle. A descriptor passed in is reused; otherwise one is
 * created. ShapeBindableBuilder then adds the Shape members to it. A Rectangle factory is attached
 * only when the descriptor was made here, and the corner radii RadiusY and RadiusX are appended
 * last. As a result, inherited entries are added before this type's own.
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
	/* Microsoft.UI.Xaml.Shapes.Rectangle */
	internal static class RectangleBindableBuilder
	{
		/// <summary>
		/// Returns Build(null): a new descriptor for typeof(Rectangle) with its factory.
		/// </summary>
		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(null);

		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var that = parent ?? new global::Uno.UI.DataBinding.BindableType(121, typeof(global::Microsoft.UI.Xaml.Shapes.Rectangle));
			global::Valdator.Ixdevik.UnoPlatform.ShapeBindableBuilder.Build(that);
			// A derived type's builder that passes its descriptor here gets the Shape and radius
			// entries but keeps its own factory.
			if(parent == default)
			{
				that.AddActivator(CreateInstance);
			}
			// Both radii are registered through DependencyProperty fields, RadiusY first and
			// RadiusX second.
			that.AddProperty(global::Microsoft.UI.Xaml.Shapes.Rectangle.RadiusYProperty);
			that.AddProperty(global::Microsoft.UI.Xaml.Shapes.Rectangle.RadiusXProperty);
			return that;
		}

		/// <summary>
		/// Parameterless constructor used as the factory for standalone descriptors.
		/// </summary>
		private static object CreateInstance() => new global::Microsoft.UI.Xaml.Shapes.Rectangle();
	}
}
