/*
 * Describes FrameworkTemplate for binding and is also the shared base for DataTemplateBindings,
 * which passes its own description in. It registers three read-only properties backed by the
 * getters below, plus two dependency properties: data context and templated parent. No factory is
 * added on either path, so this description alone cannot create instances.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml;
using Uno.UI.DataBinding;
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class FrameworkTemplateBindings
	{
		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			// When parent is non-null, every registration lands on the caller's description
			// instead of a new one. This is how a derived type inherits these entries.
			var bindableType = parent
				?? new BindableType(5, typeof(global::Microsoft.UI.Xaml.FrameworkTemplate));
			bindableType.AddProperty(ResourceStrings.GetString(-1795062014), typeof(global::Windows.UI.Core.CoreDispatcher), (PropertyGetterHandler)GetDispatcher, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795061999), typeof(global::Microsoft.UI.Dispatching.DispatcherQueue), (PropertyGetterHandler)GetDispatcherQueue, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795061973), typeof(bool), (PropertyGetterHandler)GetIsStoreInitialized, null);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.FrameworkTemplate.DataContextProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.FrameworkTemplate.TemplatedParentProperty);
			return bindableType;
		}
		[UnconditionalSuppressMessage("Trimming", "IL2026")]
		[UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build()
		{
			return Build(null);
		}
		/// <summary>
		/// Each getter casts the untyped instance directly. A null instance throws
		/// NullReferenceException on the property read, and an object of another type throws
		/// InvalidCastException.
		/// </summary>
		private static object GetDispatcher(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (global::Microsoft.UI.Xaml.FrameworkTemplate)instance;
			return typedInstance.Dispatcher;
		}
		private static object GetDispatcherQueue(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (global::Microsoft.UI.Xaml.FrameworkTemplate)instance;
			return typedInstance.DispatcherQueue;
		}
		private static object GetIsStoreInitialized(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (global::Microsoft.UI.Xaml.FrameworkTemplate)instance;
			return typedInstance.IsStoreInitialized;
		}
	}
}
