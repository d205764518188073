/*
 * Builds the binding descriptor for FauxGradientBorderPresenter. The descriptor is created here
 * when no parent is given, or reused when another builder supplies one.
 * ContentPresenterMetadata.Build then receives that same object. After that come the activator and
 * the three Requested border properties (brush, thickness and corner radius) as
 * dependency-property entries. Because the inherited step runs first, whatever it registers is
 * added before this type's own entries on the shared descriptor.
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
	/* Uno.UI.Controls.FauxGradientBorderPresenter */
	internal static class FauxGradientBorderPresenterBindableBuilder
	{
		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(null);

		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var that = parent ?? new global::Uno.UI.DataBinding.BindableType(139, typeof(global::Uno.UI.Controls.FauxGradientBorderPresenter));
			// The return value is discarded, so anything this step contributes must be made on
			// `that` itself.
			global::Valdator.Ixdevik.UnoPlatform.ContentPresenterMetadata.Build(that);
			if(parent == default)
			{
				// Skipped when a parent descriptor was passed in; the builder that owns that
				// descriptor registers the factory for its own type.
				that.AddActivator(CreateInstance);
			}
			// Each of the three is registered by its DependencyProperty field alone, with no
			// getter or setter delegate supplied here.
			that.AddProperty(global::Uno.UI.Controls.FauxGradientBorderPresenter.RequestedBorderBrushProperty);
			that.AddProperty(global::Uno.UI.Controls.FauxGradientBorderPresenter.RequestedBorderThicknessProperty);
			that.AddProperty(global::Uno.UI.Controls.FauxGradientBorderPresenter.RequestedCornerRadiusProperty);
			return that;
		}

		/// <summary>
		/// Parameterless constructor used as the factory, so each new presenter starts from its
		/// default values.
		/// </summary>
		private static object CreateInstance() => new global::Uno.UI.Controls.FauxGradientBorderPresenter();
	}
}
