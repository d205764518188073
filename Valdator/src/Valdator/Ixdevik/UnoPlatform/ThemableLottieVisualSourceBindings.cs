/*
 * Builds the Uno binding description for ThemableLottieVisualSource. It reuses the
 * LottieVisualSourceBase entries on its own builder and then registers a factory for the themable
 * type. Apart from that factory, it contributes no entries of its own.
 */
using System;
using Uno.UI.DataBinding;

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class ThemableLottieVisualSourceBindings
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(default);
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			// A null parent starts a new BindableType for the themable source; a supplied builder
			// is extended instead.
			var builder = parent ?? new BindableType(7, typeof(CommunityToolkit.WinUI.Lottie.ThemableLottieVisualSource));

			// All property entries come from the base description, which is written into this
			// builder without adding a factory of its own.
			LottieVisualSourceBaseBindings.Build(builder);
			if (parent is null)
			{
				// Only a builder created here gets the themable factory; ??= keeps a single
				// delegate for all calls.
				builder.AddActivator(ThemableLottieVisualSourceCache.CreateInstanceDelegate ??= CreateInstance);
			}


			return builder;
		}

		private static global::System.Object CreateInstance()
		{
			return new CommunityToolkit.WinUI.Lottie.ThemableLottieVisualSource();
		}

		private static class ThemableLottieVisualSourceCache
		{
			public static ActivatorDelegate CreateInstanceDelegate;
		}
	}
}
