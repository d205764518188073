/*
 * Builds the data-binding type descriptor for SemanticZoomAutomationPeer. It starts from a new or
 * caller-supplied BindableType and adds the framework-element peer members. It then registers
 * ToggleState, read through a static local getter that is cached in a nested holder class the
 * first time Build runs. The getter lets the binding system read the property without reflection.
 */
using System;
using System.Runtime.CompilerServices;
using Uno.UI.DataBinding;
using Windows.UI;

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class SemanticZoomMetadata
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(parent: null);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			var type = parent ?? new BindableType(8, typeof(Microsoft.UI.Xaml.Automation.Peers.SemanticZoomAutomationPeer));

			FrameworkElementAutomationPeerBindableBuilder.Build(type);
			// The ??= assigns the getter to the cached field only while that field is null. Later
			// Build calls reuse the stored delegate instead of replacing it. The last argument is
			// passed as default.
			type.AddProperty(@"ToggleState", typeof(Microsoft.UI.Xaml.Automation.ToggleState), SemanticZoomGetters.ToggleStateGetter ??= GetToggleState, default);

			return type;

			// The instance is cast directly, so passing any object that is not a
			// SemanticZoomAutomationPeer throws InvalidCastException. The precedence argument is
			// ignored, and the enum result is returned boxed as object.
			static global::System.Object GetToggleState(global::System.Object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
				=> ((global::Microsoft.UI.Xaml.Automation.Peers.SemanticZoomAutomationPeer)instance).ToggleState;
		}

		/// <summary>
		/// Each field stays null until the first Build call fills it. After that, every call shares
		/// the same delegate.
		/// </summary>
		private static class SemanticZoomGetters // Cache static property accessors for faster access
		{
			public static global::Uno.UI.DataBinding.PropertyGetterHandler ToggleStateGetter;
		}
	}
}
