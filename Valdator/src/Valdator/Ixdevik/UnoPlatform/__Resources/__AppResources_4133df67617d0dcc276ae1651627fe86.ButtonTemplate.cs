/*
 * Builds the visual tree and CommonStates visual states of a button control template from the
 * Styles/AppResources.xaml resource dictionary. Build creates a Grid root named RootGrid that
 * holds a ContentPresenter, binds both to the templated parent's properties, and hands the Grid to
 * ApplyRootGrid, which registers names and attaches the Normal, PointerOver, Pressed and Disabled
 * states. Named elements are stored through ElementNameSubject properties and registered in a
 * NameScope that Build attaches to the root, so state setters can target RootGrid through its
 * subject. The PointerOver and Pressed setters resolve brush resources and are kept in component
 * holders, so __UpdateBindingsAndResources can refresh them when the root raises Loading.
 */
using Windows.UI;
using Windows.UI.Text;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Shapes;

namespace Valdator.Ixdevik.UnoPlatform.__Resources
{
	// Original file: Styles/AppResources.xaml
	internal partial class __AppResources_4133df67617d0dcc276ae1651627fe86 
	{
		public partial class __ResDicΞ59_StyΞ10_Set_ValΞ0_ConTem
		{
			internal sealed partial class TemplateScope
			{
				/// <summary>
				/// Completes the root Grid after its child has been added. It registers the Grid by
				/// name, forwards its border, background and padding properties from the templated
				/// parent, and attaches the CommonStates group. Build runs it as the XamlApply
				/// handler for the Grid.
				/// </summary>
				internal void ApplyRootGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					// Registering the Grid in the shared name scope lets lookups by the name
					// "RootGrid" resolve to this instance of the template.
					owner.__nameScope.RegisterName(@"RootGrid", __p1);
					// Assigning through RootGrid fills _RootGridSubject. This happens before the
					// states below are built, so their setters' TargetPropertyPath already holds a
					// subject that carries the Grid.
					__that.RootGrid = __p1;
					// Each TemplatedParent binding copies the control's own property onto the
					// Grid. Setting Background on the button therefore recolors RootGrid until a
					// visual state setter overrides it.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Grid.BackgroundProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "Background", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource() { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "BorderBrush", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource() { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Grid.BorderThicknessProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "BorderThickness", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource() { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Grid.CornerRadiusProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "CornerRadius", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource() { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Grid.PaddingProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "Padding", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource() { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
					// The group's states are added in the order Normal, PointerOver, Pressed,
					// Disabled. Each state, and the group itself, passes through XamlApply with a
					// handler that registers it by name. The ??= creates each handler delegate on
					// first use and reuses it when this method runs again on the same scope.
					Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__p1, new[]
					{
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new Microsoft.UI.Xaml.VisualStateGroup()
						{
							Name = "CommonStates",
							States = 
							{
								{
									global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new Microsoft.UI.Xaml.VisualState()
									{
										Name = "Normal",
									}, normalStateHandler ??= new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10(ApplyNormalState)))
								}
								,
								{
									global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new Microsoft.UI.Xaml.VisualState()
									{
										Name = "PointerOver",
									}, pointerOverStateHandler ??= new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10(ApplyPointerOverState)))
								}
								,
								{
									global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new Microsoft.UI.Xaml.VisualState()
									{
										Name = "Pressed",
									}, disabledStateHandler ??= new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10(ApplyPressedState)))
								}
								,
								{
									global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new Microsoft.UI.Xaml.VisualState()
									{
										Name = "Disabled",
									}, commonStatesHandler ??= new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10(ApplyDisabledState)))
								}
							}
						}, commonStatesGroupHandler ??= new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler11(ApplyCommonStates)))
					});
					// The base URI lets relative ms-appx references inside the Grid resolve
					// against the AppResources.xaml location.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Styles/AppResources.xaml");
					// Closes the parsing phase that Build opened with IsParsing = true, once the
					// bindings and states are in place.
					__p1.CreationComplete();
				}

				/// <summary>
				/// Normal adds no setters. Entering it leaves RootGrid showing the values bound
				/// from the templated parent.
				/// </summary>
				internal void ApplyNormalState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					owner.__nameScope.RegisterName(@"Normal", __p1);
					__that.Normal = __p1;
				}

				/// <summary>
				/// Registers PointerOver and defers building its single setter, which recolors
				/// RootGrid's Background.
				/// </summary>
				internal void ApplyPointerOverState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					owner.__nameScope.RegisterName(@"PointerOver", __p1);
					__that.PointerOver = __p1;
					// SetVisualStateLazy keeps the lambda for later. The setter and its resource
					// lookup are created only when the state is needed, not while the template is
					// built.
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = @"PointerOver";
						// The Setter passes through XamlApply so its handler can capture it and
						// fill in its Value. __PreserveProperties wraps the result before it is
						// added to the state's Setters.
						__p1.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Setter()
						{
							// The target is the RootGrid subject rather than the Grid itself, so
							// the setter acts on whatever element the subject holds for this
							// template instance.
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(owner._RootGridSubject, "Background"),
						}, pointerOverSetterHandler ??= new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1(__p3 =>
						{
							// Keeping the setter in _component_0 lets __UpdateBindingsAndResources
							// refresh its resource value on Loading.
							__that._component_0 = __p3;
							// Gives the setter the template's name scope, so name lookups made
							// from it resolve within this instance.
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_0, owner.__nameScope);
							// The Background value comes from the "NavigationBarBackgroundDark"
							// resource key, resolved with the AppResources dictionary's parse
							// context and requested as object so that any value type is accepted.
							__p3.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NavigationBarBackgroundDark", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.GetParseContext());
						}))));
					});
				}

				/// <summary>
				/// Follows the same pattern as PointerOver: registers Pressed and defers a
				/// Background setter for RootGrid whose value comes from the
				/// "CardBackgroundFillColorDefaultBrush" resource.
				/// </summary>
				internal void ApplyPressedState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					owner.__nameScope.RegisterName(@"Pressed", __p1);
					__that.Pressed = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = @"Pressed";
						__p1.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(owner._RootGridSubject, "Background"),
						}, pressedSetterHandler ??= new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1(__p3 =>
						{
							// Held in _component_1, the second slot that
							// __UpdateBindingsAndResources refreshes.
							__that._component_1 = __p3;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_1, owner.__nameScope);
							// Uses the same parse context as the PointerOver setter, so both keys
							// are looked up against the same dictionary.
							__p3.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("CardBackgroundFillColorDefaultBrush", typeof(object), GlobalStaticResources.ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.GetParseContext());
						}))));
					});
				}

				/// <summary>
				/// Registers Disabled and defers a setter that changes RootGrid's BorderBrush
				/// instead of its Background.
				/// </summary>
				internal void ApplyDisabledState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					owner.__nameScope.RegisterName(@"Disabled", __p1);
					__that.Disabled = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = @"Disabled";
						// This setter takes its value directly from ResourceStrings by integer
						// key. It is not placed in a component holder, so the Loading refresh does
						// not touch it.
						__p1.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
						{
							Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(owner._RootGridSubject, "BorderBrush"),
							Value = global::ResourceStrings.GetString(-1795088807)
						}));
					});
				}

				/// <summary>
				/// Registers the group itself and stores it in CommonStates, so the group can be
				/// reached by name like its states.
				/// </summary>
				internal void ApplyCommonStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					owner.__nameScope.RegisterName(@"CommonStates", __p1);
					__that.CommonStates = __p1;
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ60_StyΞ10_Set_ValΞ0_ConTem
		{
			#region Value holders
			/// <summary>
			/// Each holder wraps one Setter built inside a visual state. The typed property below
			/// casts the holder's Instance, and __UpdateBindingsAndResources reads all six slots.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Setter _component_0
			{
				get => (global::Microsoft.UI.Xaml.Setter)_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Setter _component_1
			{
				get => (global::Microsoft.UI.Xaml.Setter)_component_1_Holder.Instance;
				set => _component_1_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Setter _component_2
			{
				get => (global::Microsoft.UI.Xaml.Setter)_component_2_Holder.Instance;
				set => _component_2_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Setter _component_3
			{
				get => (global::Microsoft.UI.Xaml.Setter)_component_3_Holder.Instance;
				set => _component_3_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Setter _component_4
			{
				get => (global::Microsoft.UI.Xaml.Setter)_component_4_Holder.Instance;
				set => _component_4_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Setter _component_5
			{
				get => (global::Microsoft.UI.Xaml.Setter)_component_5_Holder.Instance;
				set => _component_5_Holder.Instance = value;
			}
			/// <summary>
			/// Each ElementNameSubject stores one named element of the template. The property
			/// beside it reads and writes ElementInstance, so any code that holds the subject sees
			/// the element once it is assigned.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _CheckedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Checked
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_CheckedSubject.ElementInstance;
				set => _CheckedSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _CheckedDisabledSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState CheckedDisabled
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_CheckedDisabledSubject.ElementInstance;
				set => _CheckedDisabledSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _CheckedPointerOverSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState CheckedPointerOver
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_CheckedPointerOverSubject.ElementInstance;
				set => _CheckedPointerOverSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _CheckedPressedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState CheckedPressed
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_CheckedPressedSubject.ElementInstance;
				set => _CheckedPressedSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _CommonStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualStateGroup CommonStates
			{
				get => (global::Microsoft.UI.Xaml.VisualStateGroup)_CommonStatesSubject.ElementInstance;
				set => _CommonStatesSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DisabledSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Disabled
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_DisabledSubject.ElementInstance;
				set => _DisabledSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NormalSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Normal
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_NormalSubject.ElementInstance;
				set => _NormalSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PointerOverSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState PointerOver
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_PointerOverSubject.ElementInstance;
				set => _PointerOverSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PressedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Pressed
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_PressedSubject.ElementInstance;
				set => _PressedSubject.ElementInstance = value;
			}
			/// <summary>
			/// This is the subject the state setters target. ApplyRootGrid fills it.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.Grid RootGrid
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_RootGridSubject.ElementInstance;
				set => _RootGridSubject.ElementInstance = value;
			}

			#endregion

			/// <summary>
			/// Keeps the resource owner passed to Build.
			/// </summary>
			private object __ResourceOwner_1;
			/// <summary>
			/// The element Build returns, which is also the object whose Loading and Unloaded
			/// events are hooked.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			/// <summary>
			/// The name scope for this builder. Build attaches it to the root only when the root
			/// has none.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

			/// <summary>
			/// These constants give the ms-appx prefix and the full resource path of
			/// AppResources.xaml, the same URI passed to SetBaseUri.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_AppResources_4133df67617d0dcc276ae1651627fe86 = "ms-appx:///";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_AppResources_4133df67617d0dcc276ae1651627fe86 = "ms-appx:///Styles/AppResources.xaml";

			/// <summary>
			/// Does no work. All state is set up by field initializers and by Build.
			/// </summary>
			public __ResDicΞ60_StyΞ10_Set_ValΞ0_ConTem()
			{
			}

			/// <summary>
			/// Materializes the template. It builds the Grid and ContentPresenter, applies their
			/// bindings, hooks the root's events, attaches the name scope and returns the root.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// The binder receives this builder as both Host and __that, so its apply methods
				// can write named elements into the properties above.
				var binder = new TemplateBinder();
				binder.Host = this;
				binder.__that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				// IsParsing stays true until CreationComplete runs in the Grid's apply handler.
				var instance1 = new global::Microsoft.UI.Xaml.Controls.Grid()
				{
					IsParsing = true
					, Name = "RootGrid"
				};
				// The ContentPresenter's handler runs while the child is built in this argument
				// expression, so its bindings are set before the Grid's own handler runs below.
				instance1.Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Controls.ContentPresenter()
				{
					IsParsing = true
				}, new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler9(__ApplyBindingsAndResources25))));
				// Applying binder.ApplyRootGrid last means the Grid already holds its
				// ContentPresenter when its names, bindings and visual states are set.
				__rootInstance = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(instance1, new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler8(binder.ApplyRootGrid)));
				// The root here is a Grid, which is a FrameworkElement, so this branch runs:
				// Loading triggers the resource refresh and Unloaded calls __StopTracking.
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement rootElement)
				{
					rootElement.Loading += __UpdateBindingsAndResources;
					rootElement.Unloaded += __StopTracking;
				}
				global::Microsoft.UI.Xaml.DependencyObject rootObject = __rootInstance;
				if (rootObject != null)
				{
					// The builder's name scope is attached only when the root has none yet. In
					// that case the root is also recorded as the scope's owner.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(rootObject) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(rootObject, __nameScope);
						__nameScope.Owner = rootObject;
					}
					// Attaches a reference to this builder on the root element, tying the builder,
					// its holders and its subjects to the root it produced.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(rootObject, this);
				}
				return __rootInstance;
				// Forwards the button's content, content template, transitions and content
				// alignments to the ContentPresenter through TemplatedParent bindings, then sets
				// its base URI and ends its parsing phase.
				void __ApplyBindingsAndResources25(global::Microsoft.UI.Xaml.Controls.ContentPresenter __p1)
				{
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.HorizontalContentAlignmentProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "HorizontalContentAlignment", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource() { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.VerticalContentAlignmentProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "VerticalContentAlignment", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource() { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "Content", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource() { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "ContentTemplate", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource() { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTransitionsProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "ContentTransitions", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource() { Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent } });
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Styles/AppResources.xaml");
					__p1.CreationComplete();
				}
			}

			/// <summary>
			/// Runs each time the root raises Loading and calls UpdateResourceBindings on all six
			/// setter slots, so resource-based values held by those setters are updated.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_5);
			}

			/// <summary>
			/// Attached to the root's Unloaded event in Build.
			/// </summary>
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
		}
	}
}
