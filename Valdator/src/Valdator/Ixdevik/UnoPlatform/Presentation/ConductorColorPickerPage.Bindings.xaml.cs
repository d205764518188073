/*
 * Wires the bindings for ConductorColorPickerPage's named elements and list item templates.
 * ConductorColorPickerPage_Bindings holds the page and, through the
 * IConductorColorPickerPage_Bindings contract, runs Update, UpdateResources and StopTracking
 * across the page's fields _component_0 through _component_21 by way of Uno's BindingHelper.
 * ComponentBinder fills field 21 with the OK button, registers the button by name, and attaches a
 * one-way Content binding and a Command binding whose values come from the page's
 * TryGetInstance_xBind_29 and TryGetInstance_xBind_30. Two nested template builders each create a
 * ConductorColorSwatchControl whose DataContext is bound to the list item itself, and they hook
 * the root's Loading and Unloaded events to refresh or suspend that binding. A small handler class
 * forwards a button Click to the page's CancelButton_Click through a weak reference.
 */
namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	public sealed partial class ConductorColorPickerPage : global::Microsoft.UI.Xaml.Controls.Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
	{
		/// <summary>
		/// Drives the page-level binding lifecycle across the 22 component fields, in index order
		/// from 0 to 21; it stores no state of its own beyond the owning page.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.Diagnostics.DebuggerNonUserCode]
		private class ConductorColorPickerPage_Bindings : IConductorColorPickerPage_Bindings
		{
			/// <summary>
			/// Keeps the page passed in and does not check it for null. A null owner makes Update,
			/// UpdateResources and StopTracking throw when they read the first component field,
			/// while Initialize and NotifyXLoad still run without error.
			/// </summary>
			public ConductorColorPickerPage_Bindings(ConductorColorPickerPage owner)
			{
				Owner = owner;
			}
			/// <summary>
			/// Read once at the start of each bulk method, so every component in one pass comes
			/// from the same page instance.
			/// </summary>
			private ConductorColorPickerPage Owner { get; set; }
			/// <summary>
			/// Ignores the name it is given, so callers may pass any string, including null.
			/// </summary>
			void IConductorColorPickerPage_Bindings.NotifyXLoad(string name)
			{
			}
			/// <summary>
			/// Does nothing here. The bindings this class refreshes are attached to each element
			/// elsewhere, for example by ComponentBinder.BindOkButton for field 21.
			/// </summary>
			void IConductorColorPickerPage_Bindings.Initialize()
			{
			}
			/// <summary>
			/// Re-evaluates the binding providers on every component field. A component added to
			/// the page needs its own line here, or it will not be refreshed when the page forces
			/// an update.
			/// </summary>
			void IConductorColorPickerPage_Bindings.Update()
			{
				// The local copy avoids repeating the property read 22 times and pins a single
				// owner for the whole pass.
				global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage owner = Owner;
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_0);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_1);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_2);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_3);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_4);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_5);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_6);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_7);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_8);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_9);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_10);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_11);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_12);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_13);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_14);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_15);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_16);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_17);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_18);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_19);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_20);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_21);
			}
			/// <summary>
			/// Re-resolves resource-backed property values on the same 22 components, in the same
			/// order as Update, so the two lists must stay in step when fields are added or
			/// removed.
			/// </summary>
			void IConductorColorPickerPage_Bindings.UpdateResources()
			{
				global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage owner = Owner;
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_2);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_3);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_4);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_5);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_6);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_7);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_8);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_9);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_10);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_11);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_12);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_13);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_14);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_15);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_16);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_17);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_18);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_19);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_20);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_21);
			}
			/// <summary>
			/// Suspends binding tracking on every component. Update applies the bindings again
			/// afterwards, so the two are used as a pair around periods when the page is not shown.
			/// </summary>
			void IConductorColorPickerPage_Bindings.StopTracking()
			{
				global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage owner = Owner;
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_0);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_1);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_2);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_3);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_4);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_5);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_6);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_7);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_8);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_9);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_10);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_11);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_12);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_13);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_14);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_15);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_16);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_17);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_18);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_19);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_20);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_21);
			}
		}
		/// <summary>
		/// The page holds its binding driver through this contract.
		/// ConductorColorPickerPage_Bindings is the implementation shown, and each of its methods
		/// acts on all components at once.
		/// </summary>
		private interface IConductorColorPickerPage_Bindings
		{
			void Initialize();
			void Update();
			void UpdateResources();
			void StopTracking();
			void NotifyXLoad(string name);
		}
	}
}
namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	public sealed partial class ConductorColorPickerPage : global::Microsoft.UI.Xaml.Controls.Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
	{
		/// <summary>
		/// Configures the OK button as it is created. __that receives the component and OkButton
		/// fields, and Owner13 supplies the name scope. Both must be set before BindOkButton runs,
		/// or it fails on its first or second statement.
		/// </summary>
		private sealed class ComponentBinder
		{
			public global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage __that;
			public global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage Owner13;
			/// <summary>
			/// Runs its steps in order: store the element, register its name, set the bindings and
			/// style, set the base URI, then finish creation. Bindings are attached before
			/// CreationComplete, so they exist when setup is marked done.
			/// </summary>
			internal void BindOkButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				// Putting the button in _component_21 is what places it under Update,
				// UpdateResources and StopTracking, where it is the last entry in each list.
				__that._component_21 = __p1;
				// Registers the button in the page's name scope so that name lookups on the page
				// find this instance. The key string comes from ResourceStrings.
				Owner13.__nameScope.RegisterName(ResourceStrings.GetString(-1795037351), __p1);
				__that.OkButton = __p1;
				// The one-way Content binding gets its value from the page. When the context is
				// not a ConductorColorPickerPage, or TryGetInstance_xBind_29 reports failure, the
				// provider returns (false, null) instead of a value.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, static (___b, ___t) =>
					{
						// No setter is supplied, which matches the one-way mode: nothing flows
						// back from Content to the source.
						return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (___ctx) =>
						{
							if (___ctx is not global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage owner)
							{
								return (false, default(object));
							}
							if (!TryGetInstance_xBind_29(owner, out var instance))
							{
								return (false, default(object));
							}

							return (true, instance);
						}
						, default(global::System.Action<object, object>)
						, null /* change paths: hidden strings, see ViewModelBindingsRefresher */
						);
					}
					));
				// Applies the button Style by resource key, as a plain static resource lookup
				// against the application's parse context, with no theme tracking and no hot
				// reload.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795037334), isThemeResourceExtension: false, isHotReloadSupported: false, global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_);
				// The Command value comes from TryGetInstance_xBind_30 on the page, with the same
				// fallback to (false, null). No setter and no change paths are passed to the
				// provider.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, static (___b, ___t) =>
					{
						return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (___ctx) =>
						{
							if (___ctx is not global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage owner)
							{
								return (false, default(object));
							}
							if (!TryGetInstance_xBind_30(owner, out var instance))
							{
								return (false, default(object));
							}

							return (true, instance);
						}
						, default(global::System.Action<object, object>)
						, default(string[])
						);
					}
					));
				// Sets the base URI that relative resource references on the button resolve
				// against. The swatch templates below use the same ResourceStrings key.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
				// Marks setup as finished. It has to come after all bindings and the style are in
				// place.
				__p1.CreationComplete();
			}
		}
		/// <summary>
		/// Holds the item template builders and the Click handler type that the page's markup
		/// refers to.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		private class __ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2
		{
			public __ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2()
			{
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
			public class __PagΞ0_GriΞ0_GriΞ1_GriΞ0_LisVie_IteTemΞ0_DatTem
			{
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_prefix_ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2 = "ms-appx:///";
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2 = "ms-appx:///Presentation/ConductorColorPickerPage.xaml";
				/// <summary>
				/// Kept from the last Build call. Each Build overwrites it.
				/// </summary>
				private object __ResourceOwner_1;
				private global::Microsoft.UI.Xaml.UIElement __rootInstance;
				/// <summary>
				/// This name scope is installed on the template root only when the root has none
				/// already.
				/// </summary>
				private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
				/// <summary>
				/// Backing store for _component_0. The property below reads from this holder and
				/// writes to it.
				/// </summary>
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
				public __PagΞ0_GriΞ0_GriΞ1_GriΞ0_LisVie_IteTemΞ0_DatTem()
				{
				}
				/// <summary>
				/// Builds one item visual. It creates the swatch with IsParsing set, binds its
				/// DataContext, sets the base URI and calls CreationComplete. It then passes the
				/// swatch through __PreserveProperties, hooks Loading and Unloaded, installs a name
				/// scope if needed and links this builder to the root. The __settings argument is
				/// not read.
				/// </summary>
				public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Uno.UI.TemplateMaterializationSettings __settings)
				{
					var __that = this;
					this.__ResourceOwner_1 = __ResourceOwner_1;
					// IsParsing stays true during this configuration lambda. CreationComplete at
					// the end of the lambda marks the swatch as built.
					__rootInstance = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(new global::Valdator.Ixdevik.UnoPlatform.Controls.ConductorColorSwatchControl { IsParsing = true }, (global::Valdator.Ixdevik.UnoPlatform.Controls.ConductorColorSwatchControl __p1) =>
					{
						__that._component_0 = __p1;
						// The provider receives the binding context, which is the list item. If
						// the item implements IConductorColorItemBindeable,
						// TryGetInstance_xBind_31 hands it back unchanged, so the swatch's
						// DataContext is the item itself. An item of any other type gives (false,
						// null) and no value.
						__p1.SetBinding(
							global::Microsoft.UI.Xaml.FrameworkElement.DataContextProperty,
							global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, static (___b) =>
							{
								return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, default(object), static (___ctx) =>
								{
									if (___ctx is not global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IConductorColorItemBindeable owner)
									{
										return (false, default(object));
									}
									if (!TryGetInstance_xBind_31(owner, out var instance))
									{
										return (false, default(object));
									}

									return (true, instance);
								}, null, null /* the (bool, value) overload: the three-argument one binds the pair itself */);
							}
							)
						);
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
						__p1.CreationComplete();
					}));
					// Only a FrameworkElement root gets the lifecycle hooks. Each Loading
					// refreshes the binding and each Unloaded suspends it, so a root that is
					// unloaded and loaded again resumes updating.
					if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fe_rootInstance)
					{
						__fe_rootInstance.Loading += __UpdateBindingsAndResources;
						__fe_rootInstance.Unloaded += __StopTracking;
					}
					if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __do_rootInstance)
					{
						// Checking for an existing scope first means a scope already set on the
						// root is never replaced.
						if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__do_rootInstance) == null)
						{
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__do_rootInstance, __nameScope);
							__nameScope.Owner = __do_rootInstance;
						}
						// Attaches this builder to the root element, so the builder stays
						// reachable for as long as the root does.
						global::Uno.UI.FrameworkElementHelper.AddObjectReference(__do_rootInstance, this);
					}
					return __rootInstance;
				}
				/// <summary>
				/// Reads and writes go through _component_0_Holder, not a plain field. The getter's
				/// cast assumes only a ConductorColorSwatchControl is ever stored.
				/// </summary>
				private global::Valdator.Ixdevik.UnoPlatform.Controls.ConductorColorSwatchControl _component_0
				{
					get
					{
						return (global::Valdator.Ixdevik.UnoPlatform.Controls.ConductorColorSwatchControl)_component_0_Holder.Instance;
					}
					set
					{
						_component_0_Holder.Instance = value;
					}
				}
				/// <summary>
				/// Resources are resolved before the binding is applied, so the binding
				/// re-evaluates against current resource values.
				/// </summary>
				private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
				{
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(_component_0);
				}
				/// <summary>
				/// Stops binding updates on the swatch while its root is out of the visual tree.
				/// </summary>
				private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
				{
					global::Uno.UI.Xaml.BindingHelper.SuspendXBind(_component_0);
				}
				/// <summary>
				/// Always succeeds and returns the item as the binding value. The first assignment
				/// is overwritten at once, so the value seen by callers is always the item.
				/// </summary>
				private static bool TryGetInstance_xBind_31(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IConductorColorItemBindeable ___tctx, out object o)
				{
					o = default(object);
					o = ___tctx;
					return true;
				}
			}
			/// <summary>
			/// Builds the swatch for the second list in the same way as the template above. The
			/// only difference is that its DataContext provider calls TryGetInstance_xBind_32.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
			public class __PagΞ0_GriΞ0_GriΞ1_GriΞ1_LisVie_IteTemΞ0_DatTem
			{
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_prefix_ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2 = "ms-appx:///";
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2 = "ms-appx:///Presentation/ConductorColorPickerPage.xaml";
				private object __ResourceOwner_1;
				private global::Microsoft.UI.Xaml.UIElement __rootInstance;
				private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
				public __PagΞ0_GriΞ0_GriΞ1_GriΞ1_LisVie_IteTemΞ0_DatTem()
				{
				}
				public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Uno.UI.TemplateMaterializationSettings __settings)
				{
					var __that = this;
					this.__ResourceOwner_1 = __ResourceOwner_1;
					// Same sequence as the first template: the swatch is created with IsParsing
					// set, bound, given its base URI and completed before the root is hooked up.
					__rootInstance = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply(new global::Valdator.Ixdevik.UnoPlatform.Controls.ConductorColorSwatchControl { IsParsing = true }, (global::Valdator.Ixdevik.UnoPlatform.Controls.ConductorColorSwatchControl __p1) =>
					{
						__that._component_0 = __p1;
						__p1.SetBinding(
							global::Microsoft.UI.Xaml.FrameworkElement.DataContextProperty,
							global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, static (___b) =>
							{
								return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, default(object), static (___ctx) =>
								{
									if (___ctx is not global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IConductorColorItemBindeable owner)
									{
										return (false, default(object));
									}
									// The context check and the item pass-through behave exactly
									// as in the first template, so non-matching items produce
									// (false, null).
									if (!TryGetInstance_xBind_32(owner, out var instance))
									{
										return (false, default(object));
									}

									return (true, instance);
								}, null, null /* the (bool, value) overload: the three-argument one binds the pair itself */);
							}
							)
						);
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
						__p1.CreationComplete();
					}));
					// These hooks refresh the binding on each Loading and suspend it on each
					// Unloaded, the same as in the first template.
					if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fe_rootInstance)
					{
						__fe_rootInstance.Loading += __UpdateBindingsAndResources;
						__fe_rootInstance.Unloaded += __StopTracking;
					}
					if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __do_rootInstance)
					{
						if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__do_rootInstance) == null)
						{
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__do_rootInstance, __nameScope);
							__nameScope.Owner = __do_rootInstance;
						}
						global::Uno.UI.FrameworkElementHelper.AddObjectReference(__do_rootInstance, this);
					}
					return __rootInstance;
				}
				private global::Valdator.Ixdevik.UnoPlatform.Controls.ConductorColorSwatchControl _component_0
				{
					get
					{
						return (global::Valdator.Ixdevik.UnoPlatform.Controls.ConductorColorSwatchControl)_component_0_Holder.Instance;
					}
					set
					{
						_component_0_Holder.Instance = value;
					}
				}
				private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
				{
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(_component_0);
				}
				private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
				{
					global::Uno.UI.Xaml.BindingHelper.SuspendXBind(_component_0);
				}
				/// <summary>
				/// Always returns true and hands back the item itself, the same as
				/// TryGetInstance_xBind_31.
				/// </summary>
				private static bool TryGetInstance_xBind_32(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IConductorColorItemBindeable ___tctx, out object o)
				{
					o = default(object);
					o = ___tctx;
					return true;
				}
			}
			/// <summary>
			/// Routes a button Click to the page through a weak reference, so the handler does not
			/// keep the page alive on its own.
			/// </summary>
			public class __PagΞ0_GriΞ1_StaPanΞ0_But_Cli_Click_Handler
			{
				private global::Uno.UI.DataBinding.ManagedWeakReference _target;
				public __PagΞ0_GriΞ1_StaPanΞ0_But_Cli_Click_Handler(global::Uno.UI.DataBinding.ManagedWeakReference target)
				{
					_target = target;
				}
				/// <summary>
				/// If the page has been collected, or the target is not a ConductorColorPickerPage,
				/// the null-conditional call turns the click into a no-op. Otherwise it passes the
				/// original sender and event args to CancelButton_Click.
				/// </summary>
				public void Invoke(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e)
				{
					(_target.Target as global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage)?.CancelButton_Click(sender, e);
				}
			}
		}
	}
}
