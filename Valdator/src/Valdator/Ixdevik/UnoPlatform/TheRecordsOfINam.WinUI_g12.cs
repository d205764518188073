/*
 * Builds the data-binding type descriptor for SplitMenuFlyoutItemAutomationPeer. It reuses a
 * caller-supplied BindableType or creates one, and fills in the framework-element peer members. It
 * then registers ExpandCollapseState through a static local getter. That getter is cached in a
 * nested class so it is assigned only once across calls.
 */
using System;
using System.Runtime.CompilerServices;
using Uno.UI.DataBinding;
using Windows.UI;

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class SplitMenuFlyoutItemMetadata
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(parent: null);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			var type = parent ?? new BindableType(8, typeof(Microsoft.UI.Xaml.Automation.Peers.SplitMenuFlyoutItemAutomationPeer));

			FrameworkElementAutomationPeerBindableBuilder.Build(type);
			// Registered after the base builder call, so this entry follows whatever that builder
			// adds. The ??= keeps the first stored getter, and the last argument is passed as
			// default.
			type.AddProperty(@"ExpandCollapseState", typeof(Microsoft.UI.Xaml.Automation.ExpandCollapseState), SplitMenuFlyoutItemGetters.ExpandCollapseStateGetter ??= GetExpandCollapseState, default);

			return type;

			// A direct cast: an instance of any other type throws InvalidCastException. The
			// precedence parameter is not read. The enum state is boxed into the returned object.
			static global::System.Object GetExpandCollapseState(global::System.Object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
				=> ((global::Microsoft.UI.Xaml.Automation.Peers.SplitMenuFlyoutItemAutomationPeer)instance).ExpandCollapseState;
		}

		/// <summary>
		/// Starts as null and is set by the first Build call. Later descriptors built by this class
		/// reuse the same getter.
		/// </summary>
		private static class SplitMenuFlyoutItemGetters // Cache static property accessors for faster access
		{
			public static global::Uno.UI.DataBinding.PropertyGetterHandler ExpandCollapseStateGetter;
		}
	}
}
