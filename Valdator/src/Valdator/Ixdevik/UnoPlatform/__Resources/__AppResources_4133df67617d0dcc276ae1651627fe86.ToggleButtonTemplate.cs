/*
 * Builds the visual tree of a toggle-style control template: a root Grid holding a
 * ContentPresenter, with most of their layout and content properties bound to the templated
 * parent. Build creates a CheckedVisualStateBuilder that shares this template object, and the
 * builder configures the root grid, registers named elements and attaches one visual state group
 * whose states are filled in by its Apply methods. States with setters build them lazily, and each
 * setter's resolved resource value is kept in a _component_N holder so the Loading handler can
 * refresh those resource bindings later. Named elements are stored through holder and subject
 * objects, so setters can target them by reference before they exist.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
#pragma warning disable 649 // Field is never assigned to, for unused xml namespace prefix declaration in resources
namespace Valdator.Ixdevik.UnoPlatform.__Resources
{
	internal partial class __AppResources_4133df67617d0dcc276ae1651627fe86
	{
		public partial class __ResDicΞ56_StyΞ11_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Returns the root element for one template instance; the settings argument is
			/// accepted but not read in this method. The root grid is configured by the builder's
			/// ApplyRootGrid, which is passed as the handler to XamlApply, and the Loading,
			/// Unloaded and name scope wiring happens only after that call returns.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build( object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// Both builder fields point at this same template object; they must be set before
				// the root grid is applied, because ApplyRootGrid and the state handlers read
				// Template.__nameScope and write named elements through __that.
				var __builder = new CheckedVisualStateBuilder();
				__builder.Template = this;
				__builder.__that = this;
				// The qualifier is needed because the parameter has the same name as the field it
				// is stored in.
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __this = this;
				// IsParsing is set at creation and paired with CreationComplete at the end of the
				// element's apply handler, marking the span in which the element is still being
				// built.
				var __rootGrid = new global::Microsoft.UI.Xaml.Controls.Grid() {
					IsParsing = true,
					Name = @"RootGrid"
				};
				// The ContentPresenter is created, bound and completed inside its own apply
				// handler and added as the grid's child before the grid itself is applied through
				// the builder below.
				__rootGrid.Children.Add(Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ContentPresenter>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Controls.ContentPresenter() {
					IsParsing = true
				}, (__p1) =>
				{
					// Each binding uses a TemplatedParent relative source, so the value follows
					// the control that uses this template; the path text comes from a numeric
					// ResourceStrings id.
					__p1.SetBinding(
						global::Microsoft.UI.Xaml.Controls.ContentPresenter.HorizontalContentAlignmentProperty,
						new global::Microsoft.UI.Xaml.Data.Binding
						{
							Path = new global::Microsoft.UI.Xaml.PropertyPath(global::ResourceStrings.GetString(-1795088068)),
							RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(
								global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
							)
						}
					);
					__p1.SetBinding(
						global::Microsoft.UI.Xaml.Controls.ContentPresenter.VerticalContentAlignmentProperty,
						new global::Microsoft.UI.Xaml.Data.Binding
						{
							Path = new global::Microsoft.UI.Xaml.PropertyPath(global::ResourceStrings.GetString(-1795087909)),
							RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(
								global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
							)
						}
					);
					__p1.SetBinding(
						global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentProperty,
						new global::Microsoft.UI.Xaml.Data.Binding
						{
							Path = new global::Microsoft.UI.Xaml.PropertyPath(global::ResourceStrings.GetString(-1795044316)),
							RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(
								global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
							)
						}
					);
					__p1.SetBinding(
						global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty,
						new global::Microsoft.UI.Xaml.Data.Binding
						{
							Path = new global::Microsoft.UI.Xaml.PropertyPath(global::ResourceStrings.GetString(-1795088094)),
							RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(
								global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
							)
						}
					);
					__p1.SetBinding(
						global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTransitionsProperty,
						new global::Microsoft.UI.Xaml.Data.Binding
						{
							Path = new global::Microsoft.UI.Xaml.PropertyPath(global::ResourceStrings.GetString(-1795088849)),
							RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(
								global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
							)
						}
					);
					// The base URI points at the resource dictionary file, so relative ms-appx
					// references inside this element resolve against that location.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Library/Controls/AppResources.xaml");
					// Ends the parsing phase that IsParsing = true began above.
					__p1.CreationComplete();
				})));
				// XamlApply runs ApplyRootGrid on the grid, which registers its name, binds its
				// properties and attaches the visual states; the wrapped result becomes the
				// template's root instance.
				__this.__rootInstance = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(__rootGrid, new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler8(__builder.ApplyRootGrid)));
				// Loading refreshes the setters' resource bindings each time the root starts
				// loading, and Unloaded is routed to __StopTracking.
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fe)
				{
					__fe.Loading += __UpdateBindingsAndResources;
					__fe.Unloaded += __StopTracking;
				}
				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __do)
				{
					// A name scope is attached only when the root does not already carry one, and
					// the template's own scope then records the root as its owner, so the names
					// registered by the builder resolve from this element.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__do) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__do, __nameScope);
						__nameScope.Owner = __do;
					}
					// Links the template object to the root element as an object reference.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__do, this);
				}
				return __rootInstance;
			}
			/// <summary>
			/// Setter properties read and write through holder objects rather than plain fields;
			/// the property getter casts the holder's Instance, so it yields whatever setter was
			/// last stored there.
			/// </summary>
			private global::Microsoft.UI.Xaml.Setter _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)this._component_0_Holder.Instance;
				}
				set
				{
					this._component_0_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Setter _component_1
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)this._component_1_Holder.Instance;
				}
				set
				{
					this._component_1_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Setter _component_2
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)this._component_2_Holder.Instance;
				}
				set
				{
					this._component_2_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Setter _component_3
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)this._component_3_Holder.Instance;
				}
				set
				{
					this._component_3_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Setter _component_4
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)this._component_4_Holder.Instance;
				}
				set
				{
					this._component_4_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Setter _component_5
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)this._component_5_Holder.Instance;
				}
				set
				{
					this._component_5_Holder.Instance = value;
				}
			}
			/// <summary>
			/// Visual state and group properties are backed by subject objects whose
			/// ElementInstance is filled in when the matching state is applied.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualState Checked
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._CheckedSubject.ElementInstance;
				}
				set
				{
					this._CheckedSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState CheckedDisabled
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._CheckedDisabledSubject.ElementInstance;
				}
				set
				{
					this._CheckedDisabledSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState CheckedPointerOver
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._CheckedPointerOverSubject.ElementInstance;
				}
				set
				{
					this._CheckedPointerOverSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState CheckedPressed
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._CheckedPressedSubject.ElementInstance;
				}
				set
				{
					this._CheckedPressedSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualStateGroup CommonStates
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualStateGroup)this._CommonStatesSubject.ElementInstance;
				}
				set
				{
					this._CommonStatesSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState Disabled
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._DisabledSubject.ElementInstance;
				}
				set
				{
					this._DisabledSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState Normal
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._NormalSubject.ElementInstance;
				}
				set
				{
					this._NormalSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState PointerOver
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._PointerOverSubject.ElementInstance;
				}
				set
				{
					this._PointerOverSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState Pressed
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)this._PressedSubject.ElementInstance;
				}
				set
				{
					this._PressedSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// The root grid's subject is also used directly as the target of state setters, so a
			/// setter can point at the grid through the subject rather than through a direct
			/// reference.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Grid RootGrid
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)this._RootGridSubject.ElementInstance;
				}
				set
				{
					this._RootGridSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// Refreshes resource bindings of the six setter holders. _component_0 and _component_1
			/// are assigned only inside the lazy setter handlers below, so this passes whatever the
			/// holders contain at the moment Loading fires.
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
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
			internal sealed partial class CheckedVisualStateBuilder
			{
				public __AppResources_4133df67617d0dcc276ae1651627fe86.__ResDicΞ56_StyΞ11_Set_ValΞ0_ConTem Template;
				public __AppResources_4133df67617d0dcc276ae1651627fe86.__ResDicΞ56_StyΞ11_Set_ValΞ0_ConTem __that;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 NormalStateHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 PointerOverSetterHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 PointerOverStateHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 PressedSetterHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 PressedStateHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 DisabledStateHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 CheckedSetterHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 CheckedStateHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 CheckedPointerOverSetterHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 CheckedPointerOverStateHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 CheckedPressedSetterHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 CheckedPressedStateHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 CheckedDisabledSetterHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 CheckedDisabledStateHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler11 CommonStatesGroupHandler;

				/// <summary>
				/// Applies the root grid: registers and stores it, binds five of its properties to
				/// the templated parent, then builds the visual state group and attaches it through
				/// the VisualStateManager before completing creation.
				/// </summary>
				internal void ApplyRootGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					// Registering the name in the template's scope lets name lookups within the
					// template resolve to this grid.
					Template.__nameScope.RegisterName(@"RootGrid", __p1);
					__that.RootGrid = __p1;
					// Each call binds one grid property to the templated parent through the
					// helper, with the path looked up by its string id.
					BindToTemplatedParent(__p1, global::Microsoft.UI.Xaml.Controls.Grid.BackgroundProperty, -1795128925);
					BindToTemplatedParent(__p1, global::Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty, -1795100948);
					BindToTemplatedParent(__p1, global::Microsoft.UI.Xaml.Controls.Grid.BorderThicknessProperty, -1795105557);
					BindToTemplatedParent(__p1, global::Microsoft.UI.Xaml.Controls.Grid.CornerRadiusProperty, -1795044157);
					BindToTemplatedParent(__p1, global::Microsoft.UI.Xaml.Controls.Grid.PaddingProperty, -1794918246);

					// A single state group collects every state added below; its name comes from a
					// string id.
					var commonStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = global::ResourceStrings.GetString(-1795105659) };
					// Creates a named state, runs its apply handler through XamlApply and appends
					// it to the group, so the order of the AddState calls is the order of the
					// states in the group.
					void AddState(int nameId, AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 handler)
					{
						var state = new global::Microsoft.UI.Xaml.VisualState { Name = global::ResourceStrings.GetString(nameId) };
						commonStates.States.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(state, handler)));
					}
					// Normal comes first, followed by the pointer-over, pressed and disabled
					// states, and then the four checked variants in the same pattern.
					AddState(-1795105646, NormalStateHandler ??= new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10(ApplyNormalState));
					AddState(-1795105627, PointerOverStateHandler ??= new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10(ApplyPointerOverState));
					AddState(-1795105613, PressedStateHandler ??= new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10(ApplyPressedState));
					AddState(-1795105467, DisabledStateHandler ??= new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10(ApplyDisabledState));
					AddState(-1795087941, CheckedStateHandler ??= new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10(ApplyCheckedState));
					AddState(-1795088698, CheckedPointerOverStateHandler ??= new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10(ApplyCheckedPointerOverState));
					AddState(-1795088675, CheckedPressedStateHandler ??= new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10(ApplyCheckedPressedState));
					AddState(-1795088664, CheckedDisabledStateHandler ??= new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10(ApplyCheckedDisabledState));

					// The group is applied with ApplyCommonStates and wrapped in a one-element
					// array, the form SetVisualStateGroups takes.
					var groups = new global::Microsoft.UI.Xaml.VisualStateGroup[]
					{
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualStateGroup>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(commonStates, CommonStatesGroupHandler ??= new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler11(ApplyCommonStates)))
					};
					// The state group is attached only after all eight states have been added to
					// it.
					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__p1, groups);
					// Same base URI as the ContentPresenter receives, so resource references on
					// the grid resolve from the same file.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, @"ms-appx:///Library/Controls/AppResources.xaml");
					// Closes the parsing phase begun when the grid was created with IsParsing =
					// true.
					__p1.CreationComplete();
				}

				/// <summary>
				/// Binds one grid property to the templated parent, with the binding path looked up
				/// by id; it is static because it needs only its arguments.
				/// </summary>
				private static void BindToTemplatedParent(global::Microsoft.UI.Xaml.Controls.Grid target, global::Microsoft.UI.Xaml.DependencyProperty property, int pathId)
				{
					target.SetBinding(
						property,
						new global::Microsoft.UI.Xaml.Data.Binding
						{
							Path = new global::Microsoft.UI.Xaml.PropertyPath(global::ResourceStrings.GetString(pathId)),
							RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(
								global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
							)
						}
					);
				}

				/// <summary>
				/// Normal only registers its name and stores itself in the template; unlike the
				/// pointer-over and pressed states, it has no setters.
				/// </summary>
				internal void ApplyNormalState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					Template.__nameScope.RegisterName(global::ResourceStrings.GetString(-1795105646), __p1);
					__that.Normal = __p1;
				}

				/// <summary>
				/// Registers and stores the state at once, but its setters are built only when the
				/// lazy callback runs.
				/// </summary>
				internal void ApplyPointerOverState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					Template.__nameScope.RegisterName(global::ResourceStrings.GetString(-1795105627), __p1);
					__that.PointerOver = __p1;
					// The callback passed here holds all setter construction, so the setter, its
					// target and its resource lookup do not exist until that callback is invoked.
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						// The name is assigned again inside the callback, from the same id used
						// when the state was registered.
						__p1.Name = global::ResourceStrings.GetString(-1795105627);
						var setters = __p1.Setters;
						var setter = new global::Microsoft.UI.Xaml.Setter();
						// The target combines the root grid's subject with a property path whose
						// id matches the Background binding in ApplyRootGrid, so the setter
						// addresses that grid property once the subject holds the grid.
						setter.Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(Template._RootGridSubject, new global::Microsoft.UI.Xaml.PropertyPath(global::ResourceStrings.GetString(-1795128925)));
						// Assigned once per builder; it stores the setter in _component_0 so the
						// Loading handler can refresh it, gives the setter the template's name
						// scope, and sets its value from a static resource lookup.
						PointerOverSetterHandler ??= (global::Microsoft.UI.Xaml.Setter d) =>
						{
							__that._component_0 = d;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_0, Template.__nameScope);
							// The value is resolved by key against the app resource dictionary's
							// parse context, with object as the requested type.
							d.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(global::ResourceStrings.GetString(-1795107116), typeof(object), global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.GetParseContext());
						};
						// The setter passes through XamlApply with the cached handler before it is
						// added to the state's setters.
						setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(setter, PointerOverSetterHandler)));
					});
				}

				/// <summary>
				/// Follows the same lazy pattern as the pointer-over state, but the setter is
				/// stored in _component_1 and its value comes from a different resource key.
				/// </summary>
				internal void ApplyPressedState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					Template.__nameScope.RegisterName(global::ResourceStrings.GetString(-1795105613), __p1);
					__that.Pressed = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = global::ResourceStrings.GetString(-1795105613);
						var setters = __p1.Setters;
						var setter = new global::Microsoft.UI.Xaml.Setter();
						// Targets the same root grid property as the pointer-over setter, so the
						// two states differ only in the value they assign.
						setter.Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(Template._RootGridSubject, new global::Microsoft.UI.Xaml.PropertyPath(global::ResourceStrings.GetString(-1795128925)));
						// Cached with ??= in the same way as the pointer-over handler, so repeated
						// lazy builds on one builder reuse a single delegate.
						PressedSetterHandler ??= (global::Microsoft.UI.Xaml.Setter d) =>
						{
							__that._component_1 = d;
							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_1, Template.__nameScope);
							d.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(global::ResourceStrings.GetString(-1795107103), typeof(object), global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.GetParseContext());
						};
						setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(setter, PressedSetterHandler)));
					});
				}
			}
		}
	}
}
#pragma warning restore 108
#pragma warning restore 114
#pragma warning restore 649
