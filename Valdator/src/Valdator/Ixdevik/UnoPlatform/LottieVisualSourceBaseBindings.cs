/*
 * Describes the Community Toolkit's LottieVisualSourceBase for Uno binding and acts as the shared
 * base step. LottieVisualSourceBindings and ThemableLottieVisualSourceBindings call it with their
 * own builders. It calls no base-type builder and adds no activator, so a description built from a
 * null parent can read members but has no factory. Three plain properties are exposed through
 * cached read-only getters, and four more through their DependencyProperty fields.
 */
using System;
using Uno.UI.DataBinding;

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class LottieVisualSourceBaseBindings
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(default);
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			// A null parent creates a BindableType for the base type itself; the Lottie subclass
			// descriptions pass their own builder here instead.
			var builder = parent ?? new BindableType(7, typeof(CommunityToolkit.WinUI.Lottie.LottieVisualSourceBase));

			// Dispatcher, DispatcherQueue and IsStoreInitialized are plain properties, so each
			// gets a ResourceStrings name, a declared type and a getter kept in the cache. The
			// null setter leaves each one read-only to bindings.
			builder.AddProperty(ResourceStrings.GetString(-1795062014), typeof(Windows.UI.Core.CoreDispatcher), LottieVisualSourceBaseCache.DispatcherGetter ??= GetDispatcher, null);
			builder.AddProperty(ResourceStrings.GetString(-1795061999), typeof(Microsoft.UI.Dispatching.DispatcherQueue), LottieVisualSourceBaseCache.DispatcherQueueGetter ??= GetDispatcherQueue, null);
			builder.AddProperty(ResourceStrings.GetString(-1795061973), typeof(bool), LottieVisualSourceBaseCache.IsStoreInitializedGetter ??= GetIsStoreInitialized, null);
			// These four come from the class's DependencyProperty fields, which carry their own
			// name and value access.
			builder.AddProperty(CommunityToolkit.WinUI.Lottie.LottieVisualSourceBase.UriSourceProperty);
			builder.AddProperty(CommunityToolkit.WinUI.Lottie.LottieVisualSourceBase.OptionsProperty);
			builder.AddProperty(CommunityToolkit.WinUI.Lottie.LottieVisualSourceBase.DataContextProperty);
			builder.AddProperty(CommunityToolkit.WinUI.Lottie.LottieVisualSourceBase.TemplatedParentProperty);

			return builder;
		}

		/// <summary>
		/// Each getter casts the argument without a check, so anything that is not a
		/// LottieVisualSourceBase or subclass throws InvalidCastException; precedence is unused.
		/// </summary>
		private static global::System.Object GetDispatcher(global::System.Object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			return ((CommunityToolkit.WinUI.Lottie.LottieVisualSourceBase)instance).Dispatcher;
		}
		private static global::System.Object GetDispatcherQueue(global::System.Object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			return ((CommunityToolkit.WinUI.Lottie.LottieVisualSourceBase)instance).DispatcherQueue;
		}
		private static global::System.Object GetIsStoreInitialized(global::System.Object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			// The bool is boxed to object to fit the PropertyGetterHandler return type.
			return ((CommunityToolkit.WinUI.Lottie.LottieVisualSourceBase)instance).IsStoreInitialized;
		}

		/// <summary>
		/// Keeps one delegate per getter so every Build call, including those made for subclasses,
		/// registers the same instances.
		/// </summary>
		private static class LottieVisualSourceBaseCache
		{
			public static global::Uno.UI.DataBinding.PropertyGetterHandler DispatcherGetter;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler DispatcherQueueGetter;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler IsStoreInitializedGetter;
		}
	}
}
