/*
 * Describes EventTrigger for binding. Build() creates the description, and TriggerBaseBindings
 * adds the inherited dispatcher, store and context entries. Then come a factory and two
 * EventTrigger properties: a read-write routed event and a read-only actions collection. The
 * getters and setter cast the untyped instance to EventTrigger before touching it.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml;
using Uno.UI.DataBinding;
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class EventTriggerBindings
	{
		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			var bindableType = parent
				?? new BindableType(7, typeof(global::Microsoft.UI.Xaml.EventTrigger));
			// Passing the non-null description keeps TriggerBaseBindings from attaching its own
			// factory, so the only factory this build can attach is CreateInstance below.
			TriggerBaseBindings.Build(bindableType);
			if (parent is null)
			{
				bindableType.AddActivator((ActivatorDelegate)CreateInstance);
			}
			bindableType.AddProperty(ResourceStrings.GetString(-1795063369), typeof(global::Microsoft.UI.Xaml.RoutedEvent), (PropertyGetterHandler)GetRoutedEvent, (PropertySetterHandler)SetRoutedEvent);
			// Registered with no setter, so the collection can be read but not replaced through
			// this description.
			bindableType.AddProperty(ResourceStrings.GetString(-1795031483), typeof(global::Microsoft.UI.Xaml.TriggerActionCollection), (PropertyGetterHandler)GetActions, null);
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
			return new global::Microsoft.UI.Xaml.EventTrigger();
		}
		private static object GetRoutedEvent(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (global::Microsoft.UI.Xaml.EventTrigger)instance;
			return typedInstance.RoutedEvent;
		}
		private static void SetRoutedEvent(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (global::Microsoft.UI.Xaml.EventTrigger)instance;
			// A null value passes the cast and clears the event, while a value of any other type
			// throws InvalidCastException before assignment.
			typedInstance.RoutedEvent = (global::Microsoft.UI.Xaml.RoutedEvent)value;
		}
		private static object GetActions(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (global::Microsoft.UI.Xaml.EventTrigger)instance;
			return typedInstance.Actions;
		}
	}
}
