/*
 * Builds the data-binding type descriptor for TabViewItemAutomationPeer. It starts from a new or
 * caller-supplied BindableType and first applies ListViewItemMetadataBuilder, then adds IsSelected
 * and SelectionContainer. Each is read by a static local getter. Both getters are cached in a
 * nested holder class on the first Build, so later builds reuse them.
 */
using System;
using System.Runtime.CompilerServices;
using Uno.UI.DataBinding;
using Windows.UI;

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class TabViewItemMetadata
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(parent: null);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			var type = parent ?? new BindableType(9, typeof(Microsoft.UI.Xaml.Automation.Peers.TabViewItemAutomationPeer));

			// Runs before the two AddProperty calls, so the base members are registered first and
			// the TabViewItem entries follow them on the same descriptor.
			ListViewItemMetadataBuilder.Build(type);
			// IsSelected is declared as bool, and its getter returns the value boxed, so it must
			// be unboxed as bool. The cached field is set only while it is null.
			type.AddProperty(@"IsSelected", typeof(bool), TabViewItemGetters.IsSelectedGetter ??= GetIsSelected, default);
			// Declared as IRawElementProviderSimple. The getter returns whatever the peer's
			// SelectionContainer property yields, passed through as object.
			type.AddProperty(@"SelectionContainer", typeof(Microsoft.UI.Xaml.Automation.Provider.IRawElementProviderSimple), TabViewItemGetters.SelectionContainerGetter ??= GetSelectionContainer, default);

			return type;

			// Throws InvalidCastException when the instance is not a TabViewItemAutomationPeer.
			// The precedence argument is ignored.
			static global::System.Object GetIsSelected(global::System.Object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
				=> ((global::Microsoft.UI.Xaml.Automation.Peers.TabViewItemAutomationPeer)instance).IsSelected;
			static global::System.Object GetSelectionContainer(global::System.Object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
				=> ((global::Microsoft.UI.Xaml.Automation.Peers.TabViewItemAutomationPeer)instance).SelectionContainer;
		}

		/// <summary>
		/// Both fields stay null until the first Build call assigns them. After that, every
		/// descriptor built here shares the same two delegates.
		/// </summary>
		private static class TabViewItemGetters // Cache static property accessors for faster access
		{
			public static global::Uno.UI.DataBinding.PropertyGetterHandler IsSelectedGetter, SelectionContainerGetter;
		}
	}
}
