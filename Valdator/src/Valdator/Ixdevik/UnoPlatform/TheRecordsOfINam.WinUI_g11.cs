/*
 * Builds the data-binding type descriptor for SplitButtonAutomationPeer. It creates a new
 * BindableType or takes the caller's. It adds the framework-element peer members first, then
 * registers ExpandCollapseState. That property is read by a static local getter, which is stored
 * once in a nested cache class so repeated builds reuse it.
 */
using System;
using System.Runtime.CompilerServices;
using Uno.UI.DataBinding;
using Windows.UI;

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class SplitButtonMetadata
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(parent: null);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			var type = parent ?? new BindableType(8, typeof(Microsoft.UI.Xaml.Automation.Peers.SplitButtonAutomationPeer));

			FrameworkElementAutomationPeerBindableBuilder.Build(type);
			// The first Build call stores GetExpandCollapseState in the cache field. Later calls
			// find the field non-null and pass the existing delegate. The last argument is passed
			// as default.
			type.AddProperty(@"ExpandCollapseState", typeof(Microsoft.UI.Xaml.Automation.ExpandCollapseState), SplitButtonGetters.ExpandCollapseStateGetter ??= GetExpandCollapseState, default);

			return type;

			// The cast throws InvalidCastException for any instance that is not a
			// SplitButtonAutomationPeer. The precedence argument is unused. The
			// ExpandCollapseState value comes back boxed, so a reader must unbox it as that enum
			// type.
			static global::System.Object GetExpandCollapseState(global::System.Object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
				=> ((global::Microsoft.UI.Xaml.Automation.Peers.SplitButtonAutomationPeer)instance).ExpandCollapseState;
		}

		/// <summary>
		/// Null until Build first runs. It holds a single getter that all later descriptor builds
		/// share.
		/// </summary>
		private static class SplitButtonGetters // Cache static property accessors for faster access
		{
			public static global::Uno.UI.DataBinding.PropertyGetterHandler ExpandCollapseStateGetter;
		}
	}
}
