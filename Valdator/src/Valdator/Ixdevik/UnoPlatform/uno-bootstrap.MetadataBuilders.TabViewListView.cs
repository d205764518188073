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
	internal static class TabViewListViewBindings
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
			=> Build(null);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var typeBuilder = parent ?? new global::Uno.UI.DataBinding.BindableType(176, typeof(global::Microsoft.UI.Xaml.Controls.Primitives.TabViewListView));

			ListViewBindings.Build(typeBuilder);

			if (parent is null)
			{
				typeBuilder.AddActivator(CreateInstance);
			}

			return typeBuilder;

			static object CreateInstance()
				=> new global::Microsoft.UI.Xaml.Controls.Primitives.TabViewListView();
		}
	}
}
