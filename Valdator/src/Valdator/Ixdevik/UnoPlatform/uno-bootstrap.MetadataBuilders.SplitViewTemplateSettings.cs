using System;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation.Collections;
using Windows.Foundation;
using Windows.Storage.Streams;
using Valdator.Ixdevik.UnoPlatform;
using Uno.UI.Dispatching;
#if !UNO_HAS_MANAGED_XAML_RESOURCE_LOADER && NET5_0_OR_GREATER && !IS_UNIT_TESTS && !__MACOS__ && !__WASM__
using System.Runtime.Loader;
#endif

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class SplitViewTemplateSettingsBindings
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
			=> Build(null);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var typeBuilder = parent ?? new global::Uno.UI.DataBinding.BindableType(15, typeof(global::Microsoft.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings));

			
			typeBuilder.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), GetDispatcher, null);
				
			typeBuilder.AddProperty("DispatcherQueue", typeof(global::Microsoft.UI.Dispatching.DispatcherQueue), GetDispatcherQueue, null);
				
			typeBuilder.AddProperty("IsStoreInitialized", typeof(bool), GetIsStoreInitialized, null);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings.OpenPaneLengthProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings.CompactPaneLengthProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings.ViewHeightProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings.CompactPaneGridLengthProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings.OpenPaneGridLengthProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings.NegativeOpenPaneLengthProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings.NegativeOpenPaneLengthMinusCompactLengthProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings.OpenPaneLengthMinusCompactLengthProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings.LeftClipProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings.RightClipProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings.DataContextProperty);
			typeBuilder.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings.TemplatedParentProperty);

			return typeBuilder;

			
			static object GetDispatcher(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
				=> ((global::Microsoft.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings)instance).Dispatcher;
			static object GetDispatcherQueue(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
				=> ((global::Microsoft.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings)instance).DispatcherQueue;
			static object GetIsStoreInitialized(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
				=> ((global::Microsoft.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings)instance).IsStoreInitialized;
		}
	}
}
