/*
 * Describes TriggerBase for binding and acts as the shared base for EventTriggerBindings, which
 * passes its own description in. A fresh build adds a factory that creates TriggerBase instances.
 * It then registers the dispatcher, dispatcher queue and store flag getters, plus the data-context
 * and templated-parent dependency properties. Unlike FrameworkTemplateBindings, SetterBaseBindings
 * and StateTriggerBaseBindings, this builder attaches a factory on a fresh build.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml;
using Uno.UI.DataBinding;
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class TriggerBaseBindings
	{
		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			var bindableType = parent
				?? new BindableType(5, typeof(global::Microsoft.UI.Xaml.TriggerBase));
			// Skipped when EventTriggerBindings calls in with its description, so an EventTrigger
			// description never gets a factory that builds a plain TriggerBase.
			if (parent is null)
			{
				bindableType.AddActivator((ActivatorDelegate)CreateInstance);
			}
			bindableType.AddProperty(ResourceStrings.GetString(-1795062014), typeof(global::Windows.UI.Core.CoreDispatcher), (PropertyGetterHandler)GetDispatcher, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795061999), typeof(global::Microsoft.UI.Dispatching.DispatcherQueue), (PropertyGetterHandler)GetDispatcherQueue, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795061973), typeof(bool), (PropertyGetterHandler)GetIsStoreInitialized, null);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.TriggerBase.DataContextProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.TriggerBase.TemplatedParentProperty);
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
			// Reached only through the factory that a fresh Build() registers; no other builder
			// here calls it.
			return new global::Microsoft.UI.Xaml.TriggerBase();
		}
		private static object GetDispatcher(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (global::Microsoft.UI.Xaml.TriggerBase)instance;
			return typedInstance.Dispatcher;
		}
		private static object GetDispatcherQueue(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (global::Microsoft.UI.Xaml.TriggerBase)instance;
			return typedInstance.DispatcherQueue;
		}
		private static object GetIsStoreInitialized(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (global::Microsoft.UI.Xaml.TriggerBase)instance;
			// Boxed on return, and the cast throws InvalidCastException for an instance that is
			// not a TriggerBase.
			return typedInstance.IsStoreInitialized;
		}
	}
}
