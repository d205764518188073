using System;
using System.Collections.Generic;
using System.Collections;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation.Collections;
using Windows.Foundation;
using Windows.Storage.Streams;
using Valdator.Ixdevik.UnoPlatform;
using Uno.UI.Dispatching;
#if !UNO_HAS_MANAGED_XAML_RESOURCE_LOADER && NET5_0_OR_GREATER && !IS_UNIT_TESTS && !__MACOS__ && !__WASM__
using System.Runtime.Loader;
#endif

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class ScrollPresenterBindings
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
			=> Build(null);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var typeBuilder = parent ?? new global::Uno.UI.DataBinding.BindableType(142, typeof(global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter));

			FrameworkElementMetadata.Build(typeBuilder);

			if (parent is null)
			{
				typeBuilder.AddActivator(CreateInstance);
			}

			typeBuilder.AddProperty("ExpressionAnimationSources", typeof(global::Microsoft.UI.Composition.CompositionPropertySet), GetExpressionAnimationSources, null);
			typeBuilder.AddProperty("HorizontalOffset", typeof(double), GetHorizontalOffset, null);
			typeBuilder.AddProperty("VerticalOffset", typeof(double), GetVerticalOffset, null);
			typeBuilder.AddProperty("ZoomFactor", typeof(float), GetZoomFactor, null);
			typeBuilder.AddProperty("ExtentWidth", typeof(double), GetExtentWidth, null);
			typeBuilder.AddProperty("ExtentHeight", typeof(double), GetExtentHeight, null);
			typeBuilder.AddProperty("ViewportWidth", typeof(double), GetViewportWidth, null);
			typeBuilder.AddProperty("ViewportHeight", typeof(double), GetViewportHeight, null);
			typeBuilder.AddProperty("ScrollableWidth", typeof(double), GetScrollableWidth, null);
			typeBuilder.AddProperty("ScrollableHeight", typeof(double), GetScrollableHeight, null);
			typeBuilder.AddProperty("HorizontalScrollController", typeof(global::Microsoft.UI.Xaml.Controls.Primitives.IScrollController), GetHorizontalScrollController, SetHorizontalScrollController);
			typeBuilder.AddProperty("VerticalScrollController", typeof(global::Microsoft.UI.Xaml.Controls.Primitives.IScrollController), GetVerticalScrollController, SetVerticalScrollController);
			typeBuilder.AddProperty("State", typeof(global::Microsoft.UI.Xaml.Controls.ScrollingInteractionState), GetState, null);
			typeBuilder.AddProperty("HorizontalSnapPoints", typeof(global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.Controls.Primitives.ScrollSnapPointBase>), GetHorizontalSnapPoints, null);
			typeBuilder.AddProperty("VerticalSnapPoints", typeof(global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.Controls.Primitives.ScrollSnapPointBase>), GetVerticalSnapPoints, null);
			typeBuilder.AddProperty("ZoomSnapPoints", typeof(global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.Controls.Primitives.ZoomSnapPointBase>), GetZoomSnapPoints, null);
			typeBuilder.AddProperty("CurrentAnchor", typeof(global::Microsoft.UI.Xaml.UIElement), GetCurrentAnchor, null);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter.BackgroundProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter.ContentProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter.ContentOrientationProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter.HorizontalScrollChainModeProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter.VerticalScrollChainModeProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter.HorizontalScrollRailModeProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter.VerticalScrollRailModeProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter.HorizontalScrollModeProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter.VerticalScrollModeProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter.ComputedHorizontalScrollModeProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter.ComputedVerticalScrollModeProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter.ZoomChainModeProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter.ZoomModeProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter.IgnoredInputKindsProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter.MinZoomFactorProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter.MaxZoomFactorProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter.HorizontalAnchorRatioProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter.VerticalAnchorRatioProperty);

			return typeBuilder;

			static object CreateInstance()
				=> new global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter();
			
			static object GetExpressionAnimationSources(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
				=> ((global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter)instance).ExpressionAnimationSources;
			static object GetHorizontalOffset(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
				=> ((global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter)instance).HorizontalOffset;
			static object GetVerticalOffset(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
				=> ((global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter)instance).VerticalOffset;
			static object GetZoomFactor(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
				=> ((global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter)instance).ZoomFactor;
			static object GetExtentWidth(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
				=> ((global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter)instance).ExtentWidth;
			static object GetExtentHeight(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
				=> ((global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter)instance).ExtentHeight;
			static object GetViewportWidth(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
				=> ((global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter)instance).ViewportWidth;
			static object GetViewportHeight(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
				=> ((global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter)instance).ViewportHeight;
			static object GetScrollableWidth(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
				=> ((global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter)instance).ScrollableWidth;
			static object GetScrollableHeight(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
				=> ((global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter)instance).ScrollableHeight;
			static object GetHorizontalScrollController(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
				=> ((global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter)instance).HorizontalScrollController;
			static void SetHorizontalScrollController(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
				=> ((global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter)instance).HorizontalScrollController = (global::Microsoft.UI.Xaml.Controls.Primitives.IScrollController)value;
			static object GetVerticalScrollController(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
				=> ((global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter)instance).VerticalScrollController;
			static void SetVerticalScrollController(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
				=> ((global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter)instance).VerticalScrollController = (global::Microsoft.UI.Xaml.Controls.Primitives.IScrollController)value;
			static object GetState(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
				=> ((global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter)instance).State;
			static object GetHorizontalSnapPoints(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
				=> ((global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter)instance).HorizontalSnapPoints;
			static object GetVerticalSnapPoints(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
				=> ((global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter)instance).VerticalSnapPoints;
			static object GetZoomSnapPoints(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
				=> ((global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter)instance).ZoomSnapPoints;
			static object GetCurrentAnchor(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
				=> ((global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter)instance).CurrentAnchor;
		}
	}
}
