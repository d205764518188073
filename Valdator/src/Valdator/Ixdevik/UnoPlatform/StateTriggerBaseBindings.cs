/*
 * Describes StateTriggerBase for binding and serves as the base that StateTriggerBindings fills in
 * by passing its own description. It adds the dispatcher, dispatcher queue and store flag through
 * the getters below, plus the data-context and templated-parent dependency properties. No factory
 * is added here, so only a derived builder can make the description able to create instances.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml;
using Uno.UI.DataBinding;
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class StateTriggerBaseBindings
	{
		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			// With a non-null parent, no new description is made and every following entry is
			// appended to the caller's description.
			var bindableType = parent
				?? new BindableType(5, typeof(global::Microsoft.UI.Xaml.StateTriggerBase));
			bindableType.AddProperty(ResourceStrings.GetString(-1795062014), typeof(global::Windows.UI.Core.CoreDispatcher), (PropertyGetterHandler)GetDispatcher, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795061999), typeof(global::Microsoft.UI.Dispatching.DispatcherQueue), (PropertyGetterHandler)GetDispatcherQueue, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795061973), typeof(bool), (PropertyGetterHandler)GetIsStoreInitialized, null);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.StateTriggerBase.DataContextProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.StateTriggerBase.TemplatedParentProperty);
			return bindableType;
		}
		[UnconditionalSuppressMessage("Trimming", "IL2026")]
		[UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build()
		{
			return Build(null);
		}
		private static object GetDispatcher(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			// Casting to StateTriggerBase lets these getters also serve StateTrigger instances
			// described through StateTriggerBindings.
			var typedInstance = (global::Microsoft.UI.Xaml.StateTriggerBase)instance;
			return typedInstance.Dispatcher;
		}
		private static object GetDispatcherQueue(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (global::Microsoft.UI.Xaml.StateTriggerBase)instance;
			return typedInstance.DispatcherQueue;
		}
		private static object GetIsStoreInitialized(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (global::Microsoft.UI.Xaml.StateTriggerBase)instance;
			// Returns the flag boxed, and a null instance throws NullReferenceException when the
			// property is read.
			return typedInstance.IsStoreInitialized;
		}
	}
}
