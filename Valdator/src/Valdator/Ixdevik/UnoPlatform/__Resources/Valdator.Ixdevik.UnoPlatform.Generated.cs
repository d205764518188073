/*
 * Builds the visual tree of one control template: a Grid named RootGrid that holds a
 * ContentPresenter, with the grid's and presenter's properties bound to the templated parent. The
 * grid also carries a CommonStates visual-state group whose PointerOver, Pressed and Disabled
 * states replace the grid's Background. Build creates the tree, runs an apply callback on each
 * element, attaches the template's own NameScope to the root when it has none, and refreshes the
 * brush setters' resource bindings on Loading. The RootGridHandlers callbacks register each named
 * element in the owner's NameScope and store it in a property backed by an ElementNameSubject,
 * which the state setters use as their target.
 */
namespace Valdator.Ixdevik.UnoPlatform.__Resources
{
	internal partial class __AppResources_4133df67617d0dcc276ae1651627fe86
	{
		public partial class __ResDicΞ57_StyΞ11_Set_ValΞ0_ConTem
		{
			internal sealed partial class RootGridHandlers
			{
				/// <summary>
				/// Called with the RootGrid instance while it is applied. It registers and stores
				/// the grid first, so the shared _RootGridSubject that every state setter targets
				/// holds this grid. It then binds five grid properties to the templated parent and
				/// attaches the visual-state group.
				/// </summary>
				internal void InitializeRootGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					Owner.__nameScope.RegisterName(@"RootGrid", __p1);
					__that.RootGrid = __p1;
					// RelativeSourceMode.TemplatedParent makes each binding read from the control
					// that uses this template, so a change to that control's Background shows on
					// the grid at once.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Grid.BackgroundProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = @"Background", RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
					// The path text is read from ResourceStrings by its numeric key instead of
					// being written inline; the next three bindings and the ContentPresenter
					// bindings in Build work the same way.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = global::ResourceStrings.GetString(-1795100948), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Grid.BorderThicknessProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = global::ResourceStrings.GetString(-1795105557), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Grid.CornerRadiusProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = global::ResourceStrings.GetString(-1795044157), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Grid.PaddingProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = global::ResourceStrings.GetString(-1794918246), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
					var that = __p1;
					// Exactly one group with four states is attached. The group and each state go
					// through XamlApply with a handler that registers its name and stores it. Each
					// `x ?? (x = new ...)` creates the handler delegate on first use and keeps it
					// in its field, so later passes reuse that delegate instead of allocating
					// another.
					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(that,
						new global::Microsoft.UI.Xaml.VisualStateGroup[]
						{
							global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.VisualStateGroup() { Name = @"CommonStates"
								, States =
								{
									global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.VisualState() { Name = @"Normal" }
										, RootGridHandler ?? (RootGridHandler = new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10(RegisterNormalState)))),
									global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.VisualState() { Name = @"PointerOver" }
										, PointerOverPresenterHandler ?? (PointerOverPresenterHandler = new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10(RegisterPointerOverState)))),
									global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.VisualState() { Name = @"Pressed" }
										, PressedPresenterHandler ?? (PressedPresenterHandler = new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10(RegisterPressedState)))),
									global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.VisualState() { Name = @"Disabled" }
										, DisabledPresenterHandler ?? (DisabledPresenterHandler = new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10(RegisterDisabledState))))
								}
							}, ContentPresenterHandler ?? (ContentPresenterHandler = new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler11(RegisterCommonStates))))
						});
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_prefix_AppResources_4133df67617d0dcc276ae1651627fe86 + @"Styles/AppResources.xaml");
					__p1.CreationComplete();
				}

				/// <summary>
				/// Normal has no setters, so registration is all it needs. Moving to Normal leaves
				/// no state setter applied, and the grid shows its bound Background.
				/// </summary>
				internal void RegisterNormalState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					Owner.__nameScope.RegisterName(@"Normal", __p1);
					__that.Normal = __p1;
				}

				/// <summary>
				/// Registers PointerOver, then builds its single setter inside a callback given to
				/// MarkupHelper.SetVisualStateLazy rather than here. The callback sets the name
				/// again and adds a Background setter aimed at the RootGrid subject.
				/// </summary>
				internal void RegisterPointerOverState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					Owner.__nameScope.RegisterName(@"PointerOver", __p1);
					__that.PointerOver = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {__p1.Name = @"PointerOver";__p1.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
						Owner._RootGridSubject
					, @"Background") }, NormalSetterHandler ?? (NormalSetterHandler = new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1((global::Microsoft.UI.Xaml.Setter d) =>
						{
							// Keeping the setter in _component_0 lets __UpdateBindingsAndResources
							// find it on Loading. The setter also gets the owner's NameScope.
							__that.@_component_0 = d;

							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that.@_component_0, Owner.__nameScope);

							// The brush is looked up by the key SubtleFillColorSecondaryBrush,
							// using the parse context of the AppResources dictionary singleton.
							d.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
							@"SubtleFillColorSecondaryBrush"
							, typeof(object), global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.GetParseContext());
						})))));}
					);
				}

				/// <summary>
				/// Same steps as RegisterPointerOverState, but the setter goes into _component_1
				/// and its value comes from the SubtleFillColorTertiaryBrush key.
				/// </summary>
				internal void RegisterPressedState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					Owner.__nameScope.RegisterName(@"Pressed", __p1);
					__that.Pressed = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {__p1.Name = @"Pressed";__p1.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
						Owner._RootGridSubject
					, @"Background") }, PressedSetterHandler ?? (PressedSetterHandler = new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1((global::Microsoft.UI.Xaml.Setter d) =>
						{
							__that.@_component_1 = d;

							global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that.@_component_1, Owner.__nameScope);

							d.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
							@"SubtleFillColorTertiaryBrush"
							, typeof(object), global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.GetParseContext());
						})))));}
					);
				}

				/// <summary>
				/// The Disabled setter has a literal hex color string as its Value and no apply
				/// handler. It is therefore kept in no component holder, and
				/// __UpdateBindingsAndResources never refreshes it.
				/// </summary>
				internal void RegisterDisabledState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					Owner.__nameScope.RegisterName(@"Disabled", __p1);
					__that.Disabled = __p1;
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () => {__p1.Name = @"Disabled";__p1.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter() { Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(
						Owner._RootGridSubject
					, @"Background"), Value = @"#2E2E2E"}));}
					);
				}

				/// <summary>
				/// Registers the group itself under "CommonStates" and stores it, just as the state
				/// callbacks do for their states.
				/// </summary>
				internal void RegisterCommonStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					Owner.__nameScope.RegisterName(@"CommonStates", __p1);
					__that.CommonStates = __p1;
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ59_StyΞ10_Set_ValΞ0_ConTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_AppResources_4133df67617d0dcc276ae1651627fe86 = "ms-appx:///";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_AppResources_4133df67617d0dcc276ae1651627fe86 = "ms-appx:///Styles/AppResources.xaml";
			/// <summary>
			/// The resource owner passed to Build; each call to Build overwrites it.
			/// </summary>
			private global::System.Object __ResourceOwner_1;

			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			/// <summary>
			/// One NameScope per template instance. The RootGridHandlers callbacks register names
			/// here, and Build attaches it to the root only if the root has no scope yet.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();


			/// <summary>
			/// Backs the _component_0 property, which holds the PointerOver Background setter.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

			/// <summary>
			/// Backs the _component_1 property, which holds the Pressed Background setter.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

			/// <summary>
			/// Each subject holds one named element through ElementInstance. The subject objects
			/// exist before any element does, so a setter that captures _RootGridSubject sees
			/// whichever grid is stored in it later.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _CommonStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DisabledSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NormalSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PointerOverSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PressedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			public __ResDicΞ59_StyΞ10_Set_ValΞ0_ConTem()
			{
			}

			/// <summary>
			/// Creates a TemplateScope that points back to this instance and records the resource
			/// owner. It then builds the Grid with its ContentPresenter child and applies
			/// scope.aafd to the grid. Next it hooks Loading and Unloaded and sets up the
			/// NameScope. The root it returns is also kept in __rootInstance, and each call
			/// replaces that field.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(global::System.Object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var scope = new TemplateScope();
				scope.owner = this;
				scope.__that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				// Apply callback for the ContentPresenter. It binds two alignment properties,
				// Content, ContentTemplate and ContentTransitions to templated-parent paths, sets
				// the base URI, and calls CreationComplete last.
				AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler9 __rootInstanceInitializer_33364015_1_19_4_to =
						 (global::Microsoft.UI.Xaml.Controls.ContentPresenter __p1) =>
				{
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.HorizontalContentAlignmentProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = global::ResourceStrings.GetString(-1795088068), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.VerticalContentAlignmentProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = global::ResourceStrings.GetString(-1795087909), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = global::ResourceStrings.GetString(-1795044316), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = global::ResourceStrings.GetString(-1795088094), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTransitionsProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = global::ResourceStrings.GetString(-1795088849), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_prefix_AppResources_4133df67617d0dcc276ae1651627fe86 + @"Styles/AppResources.xaml");
					__p1.CreationComplete();
				};
				// Both elements start with IsParsing = true. C# finishes the grid's object
				// initializer, and with it the presenter's own XamlApply, before the outer
				// XamlApply runs. So the presenter is set up before the grid's handler scope.aafd
				// runs.
				this.__rootInstance = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true
					, Name = @"RootGrid"
					, Children =
					{global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Controls.ContentPresenter() { IsParsing = true}
				, __rootInstanceInitializer_33364015_1_19_4_to))}}
			, new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler8(scope.aafd)));

				// Loading refreshes the resource-backed setters each time the root loads. Roots
				// that are not FrameworkElements get neither handler.
				if (this.__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __rootInstanceFE)
				{
					__rootInstanceFE.Loading += __UpdateBindingsAndResources;
					__rootInstanceFE.Unloaded += __StopTracking;
				}

				if (this.__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __rootInstanceDO)
				{
					// A scope already on the root is left in place. The template's own scope is
					// attached, and made owned by the root, only when GetNameScope returns null.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstanceDO) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstanceDO, this.__nameScope);
						this.__nameScope.Owner = __rootInstanceDO;
					}

					// Records this template instance on the root through FrameworkElementHelper.
					// This instance holds the subjects, holders and handlers that the built tree
					// uses.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstanceDO, this);
				}

				// Returns the same object stored in __rootInstance.
				return this.__rootInstance;
			}

			/// <summary>
			/// Typed access to the holder. The direct cast throws InvalidCastException if the
			/// holder contains anything other than a Setter.
			/// </summary>
			private global::Microsoft.UI.Xaml.Setter _component_0
			{
				get { return (global::Microsoft.UI.Xaml.Setter)(_component_0_Holder.Instance); }
				set { _component_0_Holder.Instance = value; }
			}

			/// <summary>
			/// Same as _component_0, backed by _component_1_Holder, for the Pressed setter.
			/// </summary>
			private global::Microsoft.UI.Xaml.Setter _component_1
			{
				get { return (global::Microsoft.UI.Xaml.Setter)(_component_1_Holder.Instance); }
				set { _component_1_Holder.Instance = value; }
			}

			/// <summary>
			/// Each named-element property reads and writes through its subject's ElementInstance,
			/// so storing a value here also updates what every holder of the subject sees.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualStateGroup CommonStates
			{
				get { return (global::Microsoft.UI.Xaml.VisualStateGroup)(_CommonStatesSubject.ElementInstance); }
				set { _CommonStatesSubject.ElementInstance = value; }
			}

			private global::Microsoft.UI.Xaml.VisualState Disabled
			{
				get { return (global::Microsoft.UI.Xaml.VisualState)(_DisabledSubject.ElementInstance); }
				set { _DisabledSubject.ElementInstance = value; }
			}

			private global::Microsoft.UI.Xaml.VisualState Normal
			{
				get { return (global::Microsoft.UI.Xaml.VisualState)(_NormalSubject.ElementInstance); }
				set { _NormalSubject.ElementInstance = value; }
			}

			private global::Microsoft.UI.Xaml.VisualState PointerOver
			{
				get { return (global::Microsoft.UI.Xaml.VisualState)(_PointerOverSubject.ElementInstance); }
				set { _PointerOverSubject.ElementInstance = value; }
			}

			private global::Microsoft.UI.Xaml.VisualState Pressed
			{
				get { return (global::Microsoft.UI.Xaml.VisualState)(_PressedSubject.ElementInstance); }
				set { _PressedSubject.ElementInstance = value; }
			}

			/// <summary>
			/// RootGrid writes go to _RootGridSubject, the object that every Background setter in
			/// the visual states targets.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Grid RootGrid
			{
				get { return (global::Microsoft.UI.Xaml.Controls.Grid)(_RootGridSubject.ElementInstance); }
				set { _RootGridSubject.ElementInstance = value; }
			}



			/// <summary>
			/// Runs on Loading. It re-evaluates the resource references of the PointerOver and
			/// Pressed setters, so their brushes follow the resources current at load time.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(this._component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(this._component_1);
			}

			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

			internal sealed partial class TemplateScope
			{
				/// <summary>
				/// Build sets both owner and __that to the template instance that creates this
				/// scope.
				/// </summary>
				public global::Valdator.Ixdevik.UnoPlatform.__Resources.__AppResources_4133df67617d0dcc276ae1651627fe86.__ResDicΞ59_StyΞ10_Set_ValΞ0_ConTem owner;
				public global::Valdator.Ixdevik.UnoPlatform.__Resources.__AppResources_4133df67617d0dcc276ae1651627fe86.__ResDicΞ59_StyΞ10_Set_ValΞ0_ConTem __that;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 normalStateHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 pointerOverSetterHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 pointerOverStateHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 pressedSetterHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 disabledStateHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 commonStatesHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler11 commonStatesGroupHandler;

				public TemplateScope()
				{
				}
			}
		}
	}
}
