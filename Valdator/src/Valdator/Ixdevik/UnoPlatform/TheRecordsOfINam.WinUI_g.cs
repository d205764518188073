/*
 * Builds the data-binding type descriptor for RatingControlAutomationPeer. The parameterless Build
 * passes a null parent, so a new BindableType is created for the peer.
 * FrameworkElementAutomationPeerBindableBuilder then registers its members on that descriptor, and
 * the same instance is returned. No RatingControl-specific property is added here.
 */
using System;
using System.Runtime.CompilerServices;
using Uno.UI.DataBinding;
using Windows.UI;

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class RatingControlMetadata
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(parent: null);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			// A non-null parent is filled in place and returned. This lets a builder for a derived
			// peer pass in its own descriptor and have these members added to it, as the other
			// Build methods here do with their base builders.
			var type = parent ?? new BindableType(7, typeof(Microsoft.UI.Xaml.Automation.Peers.RatingControlAutomationPeer));

			FrameworkElementAutomationPeerBindableBuilder.Build(type);

			return type;
		}
	}
}
