/*
 * Builds the data-binding type descriptor for ScrollViewerAutomationPeer. It starts from a new or
 * caller-supplied BindableType and adds the framework-element peer members. It then registers six
 * scroll properties: two bool flags and, for each axis, a scroll percent and a view size as
 * doubles. Each property is read by its own static local getter. The getters are stored in a
 * nested holder class the first time Build runs, and every later call passes those same delegates,
 * so the cache and the registrations must stay in step.
 */
using System;
using System.Runtime.CompilerServices;
using Uno.UI.DataBinding;
using Windows.UI;

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class ScrollViewerMetadata
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(parent: null);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			var type = parent ?? new BindableType(13, typeof(Microsoft.UI.Xaml.Automation.Peers.ScrollViewerAutomationPeer));

			FrameworkElementAutomationPeerBindableBuilder.Build(type);
			// Registered after the base builder call. The ??= fills the cache field only while it
			// is null, and the last argument is passed as default. The remaining five lines follow
			// the same pattern.
			type.AddProperty(@"HorizontallyScrollable", typeof(bool), ScrollViewerGetters.HorizontallyScrollableGetter ??= GetHorizontallyScrollable, default);
			// Declared as double. The getter returns the value boxed as double, so a reader must
			// unbox it as double. For example, unboxing a boxed 50.0 directly as float throws
			// InvalidCastException.
			type.AddProperty(@"HorizontalScrollPercent", typeof(double), ScrollViewerGetters.HorizontalScrollPercentGetter ??= GetHorizontalScrollPercent, default);
			// Also typed as double for the horizontal axis. The declared type here must match what
			// the getter actually boxes.
			type.AddProperty(@"HorizontalViewSize", typeof(double), ScrollViewerGetters.HorizontalViewSizeGetter ??= GetHorizontalViewSize, default);
			// The vertical group mirrors the horizontal one in the same order: a bool flag, then a
			// percent and a view size as doubles.
			type.AddProperty(@"VerticallyScrollable", typeof(bool), ScrollViewerGetters.VerticallyScrollableGetter ??= GetVerticallyScrollable, default);
			// Like the horizontal percent, the value is declared and boxed as double.
			type.AddProperty(@"VerticalScrollPercent", typeof(double), ScrollViewerGetters.VerticalScrollPercentGetter ??= GetVerticalScrollPercent, default);
			// This is the last of the six registrations. Adding a property means adding a cache
			// field, a local getter and a line here together.
			type.AddProperty(@"VerticalViewSize", typeof(double), ScrollViewerGetters.VerticalViewSizeGetter ??= GetVerticalViewSize, default);

			return type;

			// Every getter below casts the instance directly to ScrollViewerAutomationPeer. Any
			// other type throws InvalidCastException, and the precedence argument is never read.
			static global::System.Object GetHorizontallyScrollable(global::System.Object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
				=> ((global::Microsoft.UI.Xaml.Automation.Peers.ScrollViewerAutomationPeer)instance).HorizontallyScrollable;
			// Reads HorizontalScrollPercent and returns it boxed as a double.
			static global::System.Object GetHorizontalScrollPercent(global::System.Object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
				=> ((global::Microsoft.UI.Xaml.Automation.Peers.ScrollViewerAutomationPeer)instance).HorizontalScrollPercent;
			// Reads HorizontalViewSize and returns it boxed as a double.
			static global::System.Object GetHorizontalViewSize(global::System.Object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
				=> ((global::Microsoft.UI.Xaml.Automation.Peers.ScrollViewerAutomationPeer)instance).HorizontalViewSize;
			// Reads VerticallyScrollable and returns it boxed as a bool.
			static global::System.Object GetVerticallyScrollable(global::System.Object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
				=> ((global::Microsoft.UI.Xaml.Automation.Peers.ScrollViewerAutomationPeer)instance).VerticallyScrollable;
			// Reads VerticalScrollPercent and returns it boxed as a double.
			static global::System.Object GetVerticalScrollPercent(global::System.Object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
				=> ((global::Microsoft.UI.Xaml.Automation.Peers.ScrollViewerAutomationPeer)instance).VerticalScrollPercent;
			// Reads VerticalViewSize, returned boxed like the other double getters.
			static global::System.Object GetVerticalViewSize(global::System.Object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
				=> ((global::Microsoft.UI.Xaml.Automation.Peers.ScrollViewerAutomationPeer)instance).VerticalViewSize;
		}

		/// <summary>
		/// All six fields stay null until the first Build call assigns them. After that, each
		/// descriptor built here shares the same delegates.
		/// </summary>
		private static class ScrollViewerGetters // Cache static property accessors for faster access
		{
			public static global::Uno.UI.DataBinding.PropertyGetterHandler HorizontallyScrollableGetter, HorizontalScrollPercentGetter, HorizontalViewSizeGetter, VerticallyScrollableGetter, VerticalScrollPercentGetter, VerticalViewSizeGetter;
		}
	}
}
