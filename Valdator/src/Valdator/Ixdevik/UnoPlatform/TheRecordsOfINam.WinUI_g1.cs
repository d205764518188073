/*
 * Builds the data-binding type descriptor for RepeatButtonAutomationPeer. It creates a new
 * BindableType when no parent is given, or reuses the caller's. All members come from
 * ButtonPeerBindings rather than from the framework-element builder, and the filled descriptor is
 * returned unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using Uno.UI.DataBinding;
using Windows.UI;

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class RepeatButtonMetadata
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(parent: null);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			var type = parent ?? new BindableType(7, typeof(Microsoft.UI.Xaml.Automation.Peers.RepeatButtonAutomationPeer));

			// This is the only step that adds members. The descriptor carries exactly what
			// ButtonPeerBindings registers, with nothing RepeatButton-specific on top.
			ButtonPeerBindings.Build(type);

			return type;
		}
	}
}
