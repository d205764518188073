/*
 * Builds the data-binding type descriptor for RichTextBlockOverflowAutomationPeer. It reuses the
 * caller's BindableType or creates one, fills it through
 * FrameworkElementAutomationPeerBindableBuilder, and returns it. Nothing specific to the overflow
 * peer is registered.
 */
using System;
using System.Runtime.CompilerServices;
using Uno.UI.DataBinding;
using Windows.UI;

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class RichTextBlockOverflowMetadata
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(parent: null);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			var type = parent ?? new BindableType(7, typeof(Microsoft.UI.Xaml.Automation.Peers.RichTextBlockOverflowAutomationPeer));

			// Every member of the returned descriptor comes from this call. Members added here
			// land on the caller's object when a parent is passed.
			FrameworkElementAutomationPeerBindableBuilder.Build(type);

			return type;
		}
	}
}
