/*
 * Gives Uno's DiagnosticsOverlay a binding description made up only of the members inherited from
 * Control, with no factory and no properties of its own.
 */
using System;
using Uno.UI.DataBinding;

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class DiagnosticsOverlayBindings
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(default);
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			var builder = parent ?? new BindableType(130, typeof(global::Uno.Diagnostics.UI.DiagnosticsOverlay));

			// No activator follows, even when parent is null, so this description cannot create
			// DiagnosticsOverlay instances.
			ControlBindableTypeBuilder.Build(builder);

			return builder;
		}
	}
}
