/*
 * Describes LottieVisualSource for Uno binding by running the LottieVisualSourceBase description
 * on its own builder and then adding a factory. The base step contributes every property entry,
 * and this file contributes only the activator.
 */
using System;
using Uno.UI.DataBinding;

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class LottieVisualSourceBindings
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(default);
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			// With no parent a new BindableType for LottieVisualSource is created; otherwise the
			// given builder is extended.
			var builder = parent ?? new BindableType(7, typeof(CommunityToolkit.WinUI.Lottie.LottieVisualSource));

			// The base step writes its getters and dependency properties into this builder and
			// adds no activator, so the one added below is the only factory.
			LottieVisualSourceBaseBindings.Build(builder);
			if (parent is null)
			{
				// Added only when LottieVisualSource owns the builder, and the delegate is created
				// once.
				builder.AddActivator(LottieVisualSourceCache.CreateInstanceDelegate ??= CreateInstance);
			}


			return builder;
		}

		private static global::System.Object CreateInstance()
		{
			return new CommunityToolkit.WinUI.Lottie.LottieVisualSource();
		}

		private static class LottieVisualSourceCache
		{
			public static ActivatorDelegate CreateInstanceDelegate;
		}
	}
}
