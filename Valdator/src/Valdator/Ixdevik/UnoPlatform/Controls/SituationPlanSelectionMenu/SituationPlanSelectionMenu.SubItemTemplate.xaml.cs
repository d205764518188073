/*
 * Builds the element trees for two data templates of the situation plan selection menu. One is a
 * sub-item tile: a Grid holding an Image, both bound to an ISituationPlanMenuSubItemBindable data
 * context, with the Grid's tap and pointer events forwarded to the owning
 * SituationPlanSelectionMenu through weak references. The other is a Grid holding an
 * ItemsRepeater, bound to an ISituationPlanMenuItemBindable, whose items are built by a separate
 * item template. Each template class must run Build before anything else, because Build stores the
 * components that the Loading and Unloaded handlers later refresh or suspend.
 */
using Valdator.Ixdevik.UnoPlatform;

namespace Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu
{
	public sealed partial class SituationPlanSelectionMenu : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		private partial class __SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7
		{
			public partial class __UseCon_ResΞ0_DatTemΞ0_GriVie_IteTemΞ0_DatTem
			{
				/// <summary>
				/// Typed view of the Image held in _component_0_Holder. The getter casts the
				/// holder's Instance, so it gives null until Build's apply handler has stored the
				/// Image.
				/// </summary>
				private global::Microsoft.UI.Xaml.Controls.Image _component_0
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.Image)_component_0_Holder.Instance;
					}
					set
					{
						_component_0_Holder.Instance = value;
					}
				}
				private global::Microsoft.UI.Xaml.Controls.Grid _component_1
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.Grid)_component_1_Holder.Instance;
					}
					set
					{
						_component_1_Holder.Instance = value;
					}
				}

				/// <summary>
				/// Creates the root Grid and its Image child, applies their x:Bind bindings and
				/// event handlers, and hooks load and unload tracking. It then attaches a name
				/// scope and returns the root. __ResourceOwner_1 must implement
				/// IWeakReferenceProvider, because the handler setup dereferences the result of an
				/// "as" cast without a null check.
				/// </summary>
				public global::Microsoft.UI.Xaml.UIElement Build(
					object __ResourceOwner_1
					, global::Uno.UI.TemplateMaterializationSettings __settings
				)
				{
					// The apply lambdas below capture this local so they can store each finished
					// element into the component properties.
					var __that = this;
					// The owner is kept so the event handlers and the ItemsRepeater template can
					// reach the menu that owns this template.
					this.__ResourceOwner_1 = __ResourceOwner_1;
					global::Microsoft.UI.Xaml.Controls.Grid element0 = new global::Microsoft.UI.Xaml.Controls.Grid();
					// Marks the root as under construction until the CreationComplete call at the
					// end of its apply handler.
					element0.IsParsing = true;
					element0.Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
						SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7XamlApplyExtensions.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(
							new global::Microsoft.UI.Xaml.Controls.Image()
							{
								IsParsing = true,
								Margin = new global::Microsoft.UI.Xaml.Thickness() { Left = 0D, Top = 0D, Right = 0D, Bottom = 0D }
							},
							new SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7XamlApplyExtensions.XamlApplyHandler13((global::Microsoft.UI.Xaml.Controls.Image __p1) =>
							{
								// Recording the Image here lets __UpdateBindingsAndResources and
								// __StopTracking reach it later.
								__that._component_0 = __p1;
								// Binds Image.Source through the x:Bind provider instead of a
								// path. The lambda yields (true, value) only when the data context
								// is an ISituationPlanMenuSubItemBindable. Any other context,
								// including null, yields (false, default), so no value is pushed.
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Image.SourceProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
								{
									Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
								}, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyHandler((___b) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, null, (___ctx) => {
									if (___ctx is ISituationPlanMenuSubItemBindable propertyTypedCtx)
									{
										if (TryGetInstance_xBind_22(propertyTypedCtx, out var propertyTypedRes))
										{
											return (true, propertyTypedRes);
										}
										// Unreachable in practice: TryGetInstance_xBind_22 always
										// returns true.
										return (false, default);
									}
									return (false, default);
								}, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */))));
								// Height uses the same pattern as Source, reading ImageHeight
								// boxed as object through TryGetInstance_xBind_23.
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Image.HeightProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
								{
									Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
								}, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyHandler((___b) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, null, (___ctx) => {
									if (___ctx is ISituationPlanMenuSubItemBindable propertyTypedCtx)
									{
										if (TryGetInstance_xBind_23(propertyTypedCtx, out var propertyTypedRes))
										{
											return (true, propertyTypedRes);
										}
										return (false, default);
									}
									return (false, default);
								}, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */))));
								// The base URI lets relative resource references inside the
								// element resolve against the menu's XAML location. The same
								// string key is used for every element here.
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
								// Ends the IsParsing phase for the Image once all of its bindings
								// and its base URI are in place.
								__p1.CreationComplete();
							}))));
					// Runs the root Grid's apply handler and stores the result as the root
					// instance that Build returns.
					this.__rootInstance = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
						SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7XamlApplyExtensions.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(
							element0,
							new SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7XamlApplyExtensions.XamlApplyHandler5((global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
							{
								__that._component_1 = __p1;
								// The handler captures only a weak reference to the owner, so the
								// template tree does not keep the menu alive.
								var tappedHandler = new __UseCon_ResΞ0_DatTemΞ0_GriVie_IteTemΞ0_DatTemΞ0_Gri_Tap_Tapped_Handler((__ResourceOwner_1 as global::Uno.UI.DataBinding.IWeakReferenceProvider).WeakReference);
								// Subscribes the handler object's Invoke method rather than a
								// lambda, which avoids a closure over this template.
								__p1.Tapped += tappedHandler.Invoke;
								// OneTime binding: Tag takes the item's Id once. For example, if
								// Id is 7 when the binding applies, Tag stays 7 even if Id later
								// becomes 9.
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Grid.TagProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
								{
									Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
								}, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyHandler((___b) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, null, (___ctx) => {
									if (___ctx is ISituationPlanMenuSubItemBindable propertyTypedCtx)
									{
										if (TryGetInstance_xBind_24(propertyTypedCtx, out var propertyTypedRes))
										{
											return (true, propertyTypedRes);
										}
										return (false, default);
									}
									return (false, default);
								}, null, null))));
								// Unlike the other bindings here, this one lists Background as a
								// change path, so a property-change notification for that member
								// refreshes the Grid's Background.
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Grid.BackgroundProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
								{
									Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
								}, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyHandler((___b) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, null, (___ctx) => {
									if (___ctx is ISituationPlanMenuSubItemBindable propertyTypedCtx)
									{
										if (TryGetInstance_xBind_25(propertyTypedCtx, out var propertyTypedRes))
										{
											return (true, propertyTypedRes);
										}
										return (false, default);
									}
									return (false, default);
								}, null, new[] { nameof(ISituationPlanMenuSubItemBindable.Background) } /* the member the getter reads; its item notifies it by name */))));
								// Sets the attached ToolTip on the Grid from the item's ToolTip
								// value.
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
								{
									Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
								}, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyHandler((___b) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, null, (___ctx) => {
									if (___ctx is ISituationPlanMenuSubItemBindable propertyTypedCtx)
									{
										if (TryGetInstance_xBind_26(propertyTypedCtx, out var propertyTypedRes))
										{
											return (true, propertyTypedRes);
										}
										return (false, default);
									}
									return (false, default);
								}, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */))));
								// All three pointer handlers use the same weak reference to the
								// owner.
								var pointerEnteredHandler = new __UseCon_ResΞ0_DatTemΞ0_GriVie_IteTemΞ0_DatTemΞ0_Gri_PoiEnt_PointerEntered_Handler((__ResourceOwner_1 as global::Uno.UI.DataBinding.IWeakReferenceProvider).WeakReference);
								__p1.PointerEntered += pointerEnteredHandler.Invoke;
								var pointerMovedHandler = new __UseCon_ResΞ0_DatTemΞ0_GriVie_IteTemΞ0_DatTemΞ0_Gri_PoiMov_PointerMoved_Handler((__ResourceOwner_1 as global::Uno.UI.DataBinding.IWeakReferenceProvider).WeakReference);
								__p1.PointerMoved += pointerMovedHandler.Invoke;
								var pointerExitedHandler = new __UseCon_ResΞ0_DatTemΞ0_GriVie_IteTemΞ0_DatTemΞ0_Gri_PoiExi_PointerExited_Handler((__ResourceOwner_1 as global::Uno.UI.DataBinding.IWeakReferenceProvider).WeakReference);
								__p1.PointerExited += pointerExitedHandler.Invoke;
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
								__p1.CreationComplete();
							})));
					// The "as" cast gives null if the root is not a FrameworkElement; in that case
					// load tracking is skipped.
					global::Microsoft.UI.Xaml.FrameworkElement element0Loadable = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
					if (element0Loadable != null)
					{
						// Each Loading re-applies resource and x:Bind bindings. This resumes
						// bindings that an earlier Unloaded suspended, for example when the tile
						// is removed from the visual tree and later added back.
						element0Loadable.Loading += __UpdateBindingsAndResources;
						// Suspending x:Bind on unload stops the components from tracking their
						// data while they are out of the tree.
						element0Loadable.Unloaded += __StopTracking;
					}
					global::Microsoft.UI.Xaml.DependencyObject scopeOwner = __rootInstance;
					if (scopeOwner != null)
					{
						// Attaches this template's name scope only if the root has none, so an
						// existing scope is never replaced.
						if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(scopeOwner) == null)
						{
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(scopeOwner, __nameScope);
							__nameScope.Owner = scopeOwner;
						}
						// Attaches a reference to this template object to the root element.
						global::Uno.UI.FrameworkElementHelper.AddObjectReference(scopeOwner, this);
					}
					return __rootInstance;
				}

				/// <summary>
				/// Loading handler. It updates resource bindings on both components first, and only
				/// then applies their x:Bind bindings.
				/// </summary>
				private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
				{
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(_component_0);
					global::Uno.UI.Xaml.BindingHelper.ApplyXBind(_component_1);
				}

				/// <summary>
				/// Unloaded handler. It pauses x:Bind on both components until the next Loading
				/// calls __UpdateBindingsAndResources.
				/// </summary>
				private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
				{
					global::Uno.UI.Xaml.BindingHelper.SuspendXBind(_component_0);
					global::Uno.UI.Xaml.BindingHelper.SuspendXBind(_component_1);
				}

				/// <summary>
				/// Always succeeds. A null UnoIconImage still returns true, so the Image's Source
				/// is set to null rather than left unchanged.
				/// </summary>
				private static bool TryGetInstance_xBind_22(ISituationPlanMenuSubItemBindable ___tctx, out object o)
				{
					o = null;
					o = ___tctx.UnoIconImage;
					return true;
				}

				private static bool TryGetInstance_xBind_23(ISituationPlanMenuSubItemBindable ___tctx, out object o)
				{
					o = null;
					// The value is boxed into the object out parameter; the binding applies it to
					// Image.Height.
					o = ___tctx.ImageHeight;
					return true;
				}

				private static bool TryGetInstance_xBind_24(ISituationPlanMenuSubItemBindable ___tctx, out object o)
				{
					o = null;
					// Read by the OneTime Tag binding, so only the value at bind time is used.
					o = ___tctx.Id;
					return true;
				}

				private static bool TryGetInstance_xBind_25(ISituationPlanMenuSubItemBindable ___tctx, out object o)
				{
					o = null;
					// The Grid's Background comes from here, and it is re-read when the item
					// notifies a change to Background.
					o = ___tctx.Background;
					return true;
				}

				private static bool TryGetInstance_xBind_26(ISituationPlanMenuSubItemBindable ___tctx, out object o)
				{
					o = null;
					// Becomes the Grid's tooltip content.
					o = ___tctx.ToolTip;
					return true;
				}
			}

			/// <summary>
			/// Forwards PointerEntered from a sub-item Grid to the owning menu.
			/// </summary>
			public class __UseCon_ResΞ0_DatTemΞ0_GriVie_IteTemΞ0_DatTemΞ0_Gri_PoiEnt_PointerEntered_Handler
			{
				/// <summary>
				/// Weak reference to the owner passed in by Build.
				/// </summary>
				private global::Uno.UI.DataBinding.ManagedWeakReference target;
				public __UseCon_ResΞ0_DatTemΞ0_GriVie_IteTemΞ0_DatTemΞ0_Gri_PoiEnt_PointerEntered_Handler(global::Uno.UI.DataBinding.ManagedWeakReference target)
				{
					this.target = target;
				}
				/// <summary>
				/// If the owner has been collected, or is not a SituationPlanSelectionMenu, the
				/// "as" cast gives null and the call is skipped.
				/// </summary>
				public void Invoke(global::System.Object sender, global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
				{
					(target.Target as global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu)?.HoverTarget_PointerEntered(sender, e);
				}
			}

			/// <summary>
			/// Forwards PointerExited from a sub-item Grid to the owner's
			/// HoverTarget_PointerExited, with the same null-skipping as the other handlers.
			/// </summary>
			public class __UseCon_ResΞ0_DatTemΞ0_GriVie_IteTemΞ0_DatTemΞ0_Gri_PoiExi_PointerExited_Handler
			{
				private global::Uno.UI.DataBinding.ManagedWeakReference target;
				public __UseCon_ResΞ0_DatTemΞ0_GriVie_IteTemΞ0_DatTemΞ0_Gri_PoiExi_PointerExited_Handler(global::Uno.UI.DataBinding.ManagedWeakReference target)
				{
					this.target = target;
				}
				public void Invoke(global::System.Object sender, global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
				{
					(target.Target as global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu)?.HoverTarget_PointerExited(sender, e);
				}
			}

			/// <summary>
			/// Wraps the owner's weak reference for PointerMoved events on a sub-item Grid.
			/// </summary>
			public class __UseCon_ResΞ0_DatTemΞ0_GriVie_IteTemΞ0_DatTemΞ0_Gri_PoiMov_PointerMoved_Handler
			{
				private global::Uno.UI.DataBinding.ManagedWeakReference target;
				public __UseCon_ResΞ0_DatTemΞ0_GriVie_IteTemΞ0_DatTemΞ0_Gri_PoiMov_PointerMoved_Handler(global::Uno.UI.DataBinding.ManagedWeakReference target)
				{
					this.target = target;
				}
				public void Invoke(global::System.Object sender, global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
				{
					(target.Target as global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu)?.HoverTarget_PointerEntered(sender, e);
				}
			}

			/// <summary>
			/// __UseCon_ResΞ0_DatTemΞ0_GriVie_IteTemΞ0_DatTemΞ0_Gri_Tap_Tapped_Handler projects an instance method as the 'Handler' delegate without capturing <c>this</c> (to save closure allocations)
			/// </summary>
			public class __UseCon_ResΞ0_DatTemΞ0_GriVie_IteTemΞ0_DatTemΞ0_Gri_Tap_Tapped_Handler
			{
				/// <summary>
				/// Holds the owner only weakly, so a tapped tile does not keep a released menu
				/// alive.
				/// </summary>
				private global::Uno.UI.DataBinding.ManagedWeakReference target;
				public __UseCon_ResΞ0_DatTemΞ0_GriVie_IteTemΞ0_DatTemΞ0_Gri_Tap_Tapped_Handler(global::Uno.UI.DataBinding.ManagedWeakReference target)
				{
					this.target = target;
				}
				/// <summary>
				/// Calls Grid_Tapped on the owner with the original sender and arguments. It does
				/// nothing when the owner is gone.
				/// </summary>
				public void Invoke(global::System.Object sender, global::Microsoft.UI.Xaml.Input.TappedRoutedEventArgs e)
				{
					(target.Target as global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu)?.Grid_Tapped(sender, e);
				}
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
			public partial class __UseCon_ResΞ1_DatTem
			{
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_prefix_SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7 = "ms-appx:///";

				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7 = "ms-appx:///Controls/SituationPlanSelectionMenu/SituationPlanSelectionMenu.xaml";
				/// <summary>
				/// Set by Build. It is passed on as the owner when the ItemsRepeater's item
				/// template is created.
				/// </summary>
				private object __ResourceOwner_1;

				/// <summary>
				/// The Grid that Build creates and returns, which the Loading and Unloaded
				/// subscriptions are attached to.
				/// </summary>
				private global::Microsoft.UI.Xaml.UIElement __rootInstance;

				/// <summary>
				/// Created per template instance. Build attaches it to the root only when the root
				/// has no name scope yet.
				/// </summary>
				private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
				/// <summary>
				/// Typed view of the ItemsRepeater stored in _component_0_Holder; it is null until
				/// Build's apply handler runs.
				/// </summary>
				private global::Microsoft.UI.Xaml.Controls.ItemsRepeater _component_0
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)_component_0_Holder.Instance;
					}
					set
					{
						_component_0_Holder.Instance = value;
					}
				}
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
				/// <summary>
				/// Typed view of the root Grid. It is assigned in the root's apply handler.
				/// </summary>
				private global::Microsoft.UI.Xaml.Controls.Grid _component_1
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.Grid)_component_1_Holder.Instance;
					}
					set
					{
						_component_1_Holder.Instance = value;
					}
				}

				/// <summary>
				/// Builds a Grid that holds an ItemsRepeater and binds both to an
				/// ISituationPlanMenuItemBindable context. It follows the same hookup, name scope
				/// and return steps as the sub-item Build.
				/// </summary>
				public global::Microsoft.UI.Xaml.UIElement Build(
					object __ResourceOwner_1
					, global::Uno.UI.TemplateMaterializationSettings __settings
				)
				{
					var __that = this;
					this.__ResourceOwner_1 = __ResourceOwner_1;
					global::Microsoft.UI.Xaml.Controls.Grid element0 = new global::Microsoft.UI.Xaml.Controls.Grid();
					element0.IsParsing = true;
					element0.Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
						SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7XamlApplyExtensions.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(
							new global::Microsoft.UI.Xaml.Controls.ItemsRepeater()
							{
								// Keeps the repeater under construction until CreationComplete
								// runs in its apply handler.
								IsParsing = true,
								Margin = new global::Microsoft.UI.Xaml.Thickness() { Left = 0D, Top = 0D, Right = 0D, Bottom = 0D },
								Layout = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.StackLayout()
								{
									// With zero spacing, stacked items touch. For example, three
									// items 40 high take exactly 120 in total.
									Spacing = 0D
								}),
								ItemTemplate = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(
									__ResourceOwner_1,
									new global::Uno.UI.FrameworkTemplateBuilder(Build_UseCon_ResΞ1_DatTemΞ0_GriΞ0_IteRep_IteTemΞ0_DatTem)))
							},
							new SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7XamlApplyExtensions.XamlApplyHandler8((global::Microsoft.UI.Xaml.Controls.ItemsRepeater __p1) =>
							{
								// Stores the repeater so later binding updates can reach it.
								__that._component_0 = __p1;
								// ItemsSource comes from the item context via
								// TryGetInstance_xBind_27. A context of any other type yields
								// (false, default), and no source is set.
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
								{
									Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
								}, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyHandler((___b) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, null, (___ctx) => {
									if (___ctx is ISituationPlanMenuItemBindable propertyTypedCtx)
									{
										if (TryGetInstance_xBind_27(propertyTypedCtx, out var propertyTypedRes))
										{
											return (true, propertyTypedRes);
										}
										return (false, default);
									}
									return (false, default);
								}, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */))));
								// The repeater's Background is bound from the same context through
								// TryGetInstance_xBind_28.
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsRepeater.BackgroundProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
								{
									Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
								}, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyHandler((___b) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, null, (___ctx) => {
									if (___ctx is ISituationPlanMenuItemBindable propertyTypedCtx)
									{
										if (TryGetInstance_xBind_28(propertyTypedCtx, out var propertyTypedRes))
										{
											return (true, propertyTypedRes);
										}
										return (false, default);
									}
									return (false, default);
								}, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */))));
								// Uses the same base URI key as every other element in this
								// document.
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
								// Closes the repeater's IsParsing phase after its bindings are
								// set.
								__p1.CreationComplete();
							}))));
					// Applies the root Grid's handler and keeps the resulting Grid as the value
					// Build returns.
					this.__rootInstance = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
						SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7XamlApplyExtensions.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(
							element0,
							new SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7XamlApplyExtensions.XamlApplyHandler5((global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
							{
								__that._component_1 = __p1;
								// The root Grid's Background is bound separately from the
								// repeater's, through TryGetInstance_xBind_29.
								__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Grid.BackgroundProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
								{
									Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
								}, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyHandler((___b) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, null, (___ctx) => {
									if (___ctx is ISituationPlanMenuItemBindable propertyTypedCtx)
									{
										if (TryGetInstance_xBind_29(propertyTypedCtx, out var propertyTypedRes))
										{
											return (true, propertyTypedRes);
										}
										return (false, default);
									}
									return (false, default);
								}, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */))));
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
								__p1.CreationComplete();
							})));
					// As in the sub-item template, load tracking is added only when the root is a
					// FrameworkElement.
					global::Microsoft.UI.Xaml.FrameworkElement element0Loadable = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
					if (element0Loadable != null)
					{
						element0Loadable.Loading += __UpdateBindingsAndResources;
						element0Loadable.Unloaded += __StopTracking;
					}
					// Same name-scope rule as before: an existing scope on the root is left in
					// place.
					global::Microsoft.UI.Xaml.DependencyObject scopeOwner = __rootInstance;
					if (scopeOwner != null)
					{
						if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(scopeOwner) == null)
						{
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(scopeOwner, __nameScope);
							__nameScope.Owner = scopeOwner;
						}
						global::Uno.UI.FrameworkElementHelper.AddObjectReference(scopeOwner, this);
					}
					// Returns the root Grid with the ItemsRepeater as its only child.
					return __rootInstance;
				}
			}
		}
	}
}
