/*
 * Describes DataTemplate for binding. FrameworkTemplateBindings fills in the inherited properties,
 * then this adds the extension-instance property. A factory for new instances is added only when a
 * fresh description is built.
 */
using System.Diagnostics.CodeAnalysis;
using Uno.UI.DataBinding;
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class DataTemplateBindings
	{
		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			var bindableType = parent
				?? new BindableType(5, typeof(global::Microsoft.UI.Xaml.DataTemplate));
			FrameworkTemplateBindings.Build(bindableType);
			// Skipped when a derived type's builder passes its own description, so that type never
			// gets a second factory that would yield a plain DataTemplate.
			if (parent is null)
			{
				bindableType.AddActivator((ActivatorDelegate)CreateInstance);
			}
			bindableType.AddProperty(global::Microsoft.UI.Xaml.DataTemplate.ExtensionInstanceProperty);
			return bindableType;
		}
		private static object CreateInstance()
		{
			return new global::Microsoft.UI.Xaml.DataTemplate();
		}
		[UnconditionalSuppressMessage("Trimming", "IL2026")]
		[UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build()
		{
			return Build(null);
		}
	}
}
