/*
 * Builds the data-binding type descriptor for RichEditBoxAutomationPeer. It starts from a new or
 * caller-supplied BindableType and adds the framework-element peer members. It then registers
 * Value as string and IsReadOnly as bool. Each property is read by a static local getter, which is
 * stored once in a nested cache class. Later Build calls pass the same delegates instead of
 * replacing them.
 */
using System;
using System.Runtime.CompilerServices;
using Uno.UI.DataBinding;
using Windows.UI;

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class RichEditBoxMetadata
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(parent: null);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			var type = parent ?? new BindableType(9, typeof(Microsoft.UI.Xaml.Automation.Peers.RichEditBoxAutomationPeer));

			FrameworkElementAutomationPeerBindableBuilder.Build(type);
			// Registered after the base builder call. The ??= assigns GetValue only while the
			// field is null, and the last argument is passed as default.
			type.AddProperty(@"Value", typeof(string), RichEditBoxGetters.ValueGetter ??= GetValue, default);
			// Declared as bool. The getter boxes the flag, so a reader must unbox it as bool.
			type.AddProperty(@"IsReadOnly", typeof(bool), RichEditBoxGetters.IsReadOnlyGetter ??= GetIsReadOnly, default);

			return type;

			// Casts the instance directly, so an instance of any other type throws
			// InvalidCastException. The precedence argument is not used.
			static global::System.Object GetValue(global::System.Object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
				=> ((global::Microsoft.UI.Xaml.Automation.Peers.RichEditBoxAutomationPeer)instance).Value;
			// The same cast rule applies as for Value. The bool result is returned boxed as
			// object.
			static global::System.Object GetIsReadOnly(global::System.Object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
				=> ((global::Microsoft.UI.Xaml.Automation.Peers.RichEditBoxAutomationPeer)instance).IsReadOnly;
		}

		/// <summary>
		/// Both fields are null until the first Build call fills them. They are shared by every
		/// descriptor built afterwards.
		/// </summary>
		private static class RichEditBoxGetters // Cache static property accessors for faster access
		{
			public static global::Uno.UI.DataBinding.PropertyGetterHandler ValueGetter, IsReadOnlyGetter;
		}
	}
}
