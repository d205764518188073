/*
 * Describes SetterBaseCollection for binding. It first pulls in the entries from
 * DependencyObjectCollectionBaseBindings, then adds a factory on a fresh build, and finally
 * registers a read-only sealed flag.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml;
using Uno.UI.DataBinding;
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class SetterBaseCollectionBindings
	{
		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			var bindableType = parent
				?? new BindableType(6, typeof(global::Microsoft.UI.Xaml.SetterBaseCollection));
			DependencyObjectCollectionBaseBindings.Build(bindableType);
			// A derived builder passing its own description gets no factory from here, so it never
			// creates a plain SetterBaseCollection.
			if (parent is null)
			{
				bindableType.AddActivator((ActivatorDelegate)CreateInstance);
			}
			bindableType.AddProperty(ResourceStrings.GetString(-1795031548), typeof(bool), (PropertyGetterHandler)GetIsSealed, null);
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
			return new global::Microsoft.UI.Xaml.SetterBaseCollection();
		}
		private static object GetIsSealed(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (global::Microsoft.UI.Xaml.SetterBaseCollection)instance;
			// The bool is boxed because the handler returns object, and an instance that is not a
			// collection throws InvalidCastException.
			return typedInstance.IsSealed;
		}
	}
}
