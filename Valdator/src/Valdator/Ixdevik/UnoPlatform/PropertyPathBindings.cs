/*
 * Describes PropertyPath for binding. It registers a read-only path string and the dispatcher,
 * dispatcher queue and store flag, all read through the getters below, plus the data-context and
 * templated-parent dependency properties. It calls no other builder and adds no factory, so
 * Build(parent) only appends these entries to whatever description it is given.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml;
using Uno.UI.DataBinding;
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class PropertyPathBindings
	{
		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			var bindableType = parent
				?? new BindableType(6, typeof(global::Microsoft.UI.Xaml.PropertyPath));
			// Registered with a null setter, so the path can be read but not assigned through this
			// description.
			bindableType.AddProperty(ResourceStrings.GetString(-1795031465), typeof(string), (PropertyGetterHandler)GetPath, null);
			// These three getter-backed entries use the same resource keys as the matching entries
			// in the other builders here.
			bindableType.AddProperty(ResourceStrings.GetString(-1795062014), typeof(global::Windows.UI.Core.CoreDispatcher), (PropertyGetterHandler)GetDispatcher, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795061999), typeof(global::Microsoft.UI.Dispatching.DispatcherQueue), (PropertyGetterHandler)GetDispatcherQueue, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795061973), typeof(bool), (PropertyGetterHandler)GetIsStoreInitialized, null);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.PropertyPath.DataContextProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.PropertyPath.TemplatedParentProperty);
			return bindableType;
		}
		[UnconditionalSuppressMessage("Trimming", "IL2026")]
		[UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build()
		{
			return Build(null);
		}
		private static object GetPath(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (global::Microsoft.UI.Xaml.PropertyPath)instance;
			// Returns the path string as stored; no parsing or checking happens here.
			return typedInstance.Path;
		}
		private static object GetDispatcher(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (global::Microsoft.UI.Xaml.PropertyPath)instance;
			return typedInstance.Dispatcher;
		}
		private static object GetDispatcherQueue(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (global::Microsoft.UI.Xaml.PropertyPath)instance;
			return typedInstance.DispatcherQueue;
		}
		private static object GetIsStoreInitialized(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (global::Microsoft.UI.Xaml.PropertyPath)instance;
			// The bool result is boxed because the handler signature returns object.
			return typedInstance.IsStoreInitialized;
		}
	}
}
