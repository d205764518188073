/*
 * Describes SetterBase for binding and supplies the shared entries that SetterBindings pulls in by
 * passing its own description. It registers a read-only sealed flag, the dispatcher, the
 * dispatcher queue and the store flag. It also adds the data-context and templated-parent
 * dependency properties. No factory is added, so a SetterBase description built on its own has no
 * way to create instances.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml;
using Uno.UI.DataBinding;
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class SetterBaseBindings
	{
		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			var bindableType = parent
				?? new BindableType(6, typeof(global::Microsoft.UI.Xaml.SetterBase));
			// Uses the same resource key as the sealed flag in SetterBaseCollectionBindings,
			// though that entry reads the collection's flag rather than a setter's.
			bindableType.AddProperty(ResourceStrings.GetString(-1795031548), typeof(bool), (PropertyGetterHandler)GetIsSealed, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795062014), typeof(global::Windows.UI.Core.CoreDispatcher), (PropertyGetterHandler)GetDispatcher, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795061999), typeof(global::Microsoft.UI.Dispatching.DispatcherQueue), (PropertyGetterHandler)GetDispatcherQueue, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795061973), typeof(bool), (PropertyGetterHandler)GetIsStoreInitialized, null);
			// Dependency-property registrations take the property object itself, so these two need
			// no getter or setter delegates.
			bindableType.AddProperty(global::Microsoft.UI.Xaml.SetterBase.DataContextProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.SetterBase.TemplatedParentProperty);
			return bindableType;
		}
		[UnconditionalSuppressMessage("Trimming", "IL2026")]
		[UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build()
		{
			return Build(null);
		}
		private static object GetIsSealed(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			// These getters cast to SetterBase, so they also accept Setter instances and any other
			// SetterBase subtype.
			var typedInstance = (global::Microsoft.UI.Xaml.SetterBase)instance;
			return typedInstance.IsSealed;
		}
		private static object GetDispatcher(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (global::Microsoft.UI.Xaml.SetterBase)instance;
			return typedInstance.Dispatcher;
		}
		private static object GetDispatcherQueue(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (global::Microsoft.UI.Xaml.SetterBase)instance;
			return typedInstance.DispatcherQueue;
		}
		private static object GetIsStoreInitialized(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (global::Microsoft.UI.Xaml.SetterBase)instance;
			return typedInstance.IsStoreInitialized;
		}
	}
}
