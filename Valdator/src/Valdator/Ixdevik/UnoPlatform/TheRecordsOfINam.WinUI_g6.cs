/*
 * Builds the data-binding type descriptor for ScrollBarAutomationPeer. It creates a new
 * BindableType or accepts a parent, then delegates every member registration to
 * RangeBasePeerBindings, and returns the filled descriptor. No ScrollBar-specific property is
 * added.
 */
using System;
using System.Runtime.CompilerServices;
using Uno.UI.DataBinding;
using Windows.UI;

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class ScrollBarMetadata
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(parent: null);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			var type = parent ?? new BindableType(13, typeof(Microsoft.UI.Xaml.Automation.Peers.ScrollBarAutomationPeer));

			// Uses RangeBasePeerBindings instead of the framework-element builder. The descriptor
			// therefore holds exactly what that builder registers.
			RangeBasePeerBindings.Build(type);

			return type;
		}
	}
}
