/*
 * Describes StateTrigger for binding. StateTriggerBaseBindings appends the inherited entries, then
 * a factory is added for fresh builds, and the IsActive dependency property is registered last.
 */
using System.Diagnostics.CodeAnalysis;
using Uno.UI.DataBinding;
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class StateTriggerBindings
	{
		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			var bindableType = parent
				?? new BindableType(6, typeof(global::Microsoft.UI.Xaml.StateTrigger));
			StateTriggerBaseBindings.Build(bindableType);
			// Only a top-level build attaches this factory. A description passed in by a further
			// derived builder is left for that builder to give a factory.
			if (parent is null)
			{
				bindableType.AddActivator((ActivatorDelegate)CreateInstance);
			}
			bindableType.AddProperty(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty);
			return bindableType;
		}
		[UnconditionalSuppressMessage("Trimming", "IL2026")]
		[UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build()
		{
			return Build(null);
		}
		private static object CreateInstance()
		{
			return new global::Microsoft.UI.Xaml.StateTrigger();
		}
	}
}
