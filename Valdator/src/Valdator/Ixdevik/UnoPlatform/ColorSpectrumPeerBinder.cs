/*
 * Describes ColorSpectrumAutomationPeer to the Uno data-binding layer as a BindableType whose
 * named properties are read through getter delegates. Build(parent) either fills a descriptor the
 * caller already owns or, when given null, creates one for this peer type. It first lets
 * FrameworkElementAutomationPeerBindableBuilder add the inherited members, then adds IsReadOnly
 * and Value.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	using System;
	using Uno.UI.DataBinding;

	internal static class ColorSpectrumPeerBinder
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var result = parent ?? new global::Uno.UI.DataBinding.BindableType(9, typeof(Microsoft.UI.Xaml.Automation.Peers.ColorSpectrumAutomationPeer));
			// Inherited members are added before this peer's own two, so a descriptor passed in by
			// a derived binder ends up holding both sets.
			FrameworkElementAutomationPeerBindableBuilder.Build(result);
			// The getter ignores precedence and casts instance. An object of another type throws
			// InvalidCastException, and a null instance throws NullReferenceException on member
			// access.
			result.AddProperty(ResourceStrings.GetString(-1795031140), typeof(global::System.Boolean), (instance, precedence) => ((global::Microsoft.UI.Xaml.Automation.Peers.ColorSpectrumAutomationPeer)instance!).IsReadOnly);
			// Value is declared as String, which matches what the getter returns.
			result.AddProperty(ResourceStrings.GetString(-1795031460), typeof(global::System.String), (instance, precedence) => ((global::Microsoft.UI.Xaml.Automation.Peers.ColorSpectrumAutomationPeer)instance!).Value);
			return result;
		}
		private static class ColorSpectrumGetterCache
		{
			public static global::Uno.UI.DataBinding.PropertyGetterHandler IsReadOnly;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler Value;
		}
	}
}
