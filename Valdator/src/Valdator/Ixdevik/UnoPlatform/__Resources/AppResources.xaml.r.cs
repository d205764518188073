/*
 * Builds the visual tree of a radio-button-style control template and returns its root. The root
 * is a two-column Grid. The left column holds three stacked ellipses: a hover overlay, an outer
 * ring and a bullet. The right column holds a ContentPresenter whose content, template, margin,
 * foreground and alignment are bound to the templated parent. Build creates every element,
 * registers the named ones in a private NameScope, stores them through ElementNameSubject-backed
 * properties and then attaches that scope to the root. The outer ring's Stroke is resolved from
 * the "RadioButtonOuterEllipseStroke" resource, and the root's Loading event re-runs resource
 * binding updates on the weakly held components.
 */
#pragma warning disable 114, 108, 419

namespace Valdator.Ixdevik.UnoPlatform.__Resources
{
	internal partial class __AppResources_4133df67617d0dcc276ae1651627fe86
	{
		public partial class __ResDicΞ52_StyΞ7_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Names registered while Build runs land in this scope. It is attached to the root
			/// only if the root has no scope of its own, so names are looked up here unless another
			/// scope is already present.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// The holder is created with isWeak: true. The property casts the holder's Instance
			/// back to Ellipse on every read and writes straight into the holder on every set.
			/// Build stores the OuterEllipse here so that the Loading refresh can reach it.
			/// </summary>
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Shapes.Ellipse _component_0
			{
				get { return (global::Microsoft.UI.Xaml.Shapes.Ellipse)_component_0_Holder.Instance; }
				set { _component_0_Holder.Instance = value; }
			}
			/// <summary>
			/// These are the same weak-holder pattern, typed as Setter. All five holders are
			/// passed, in index order, to UpdateResourceBindings each time the root raises Loading.
			/// </summary>
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Setter _component_1
			{
				get { return (global::Microsoft.UI.Xaml.Setter)_component_1_Holder.Instance; }
				set { _component_1_Holder.Instance = value; }
			}
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Setter _component_2
			{
				get { return (global::Microsoft.UI.Xaml.Setter)_component_2_Holder.Instance; }
				set { _component_2_Holder.Instance = value; }
			}
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Setter _component_3
			{
				get { return (global::Microsoft.UI.Xaml.Setter)_component_3_Holder.Instance; }
				set { _component_3_Holder.Instance = value; }
			}
			global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
			private global::Microsoft.UI.Xaml.Setter _component_4
			{
				get { return (global::Microsoft.UI.Xaml.Setter)_component_4_Holder.Instance; }
				set { _component_4_Holder.Instance = value; }
			}
			/// <summary>
			/// Each named element is kept in an ElementNameSubject rather than a plain field. The
			/// property reads and writes the subject's ElementInstance, so code holding the subject
			/// sees the element as soon as it is assigned.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _BulletSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Shapes.Ellipse Bullet
			{
				get { return (global::Microsoft.UI.Xaml.Shapes.Ellipse)_BulletSubject.ElementInstance; }
				set { _BulletSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _CheckStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			/// <summary>
			/// The visual state groups and states use the same subject pattern. Build itself
			/// assigns only Bullet, HoverOverlay, OuterEllipse and ContentPresenter.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualStateGroup CheckStates
			{
				get { return (global::Microsoft.UI.Xaml.VisualStateGroup)_CheckStatesSubject.ElementInstance; }
				set { _CheckStatesSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _CheckedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Checked
			{
				get { return (global::Microsoft.UI.Xaml.VisualState)_CheckedSubject.ElementInstance; }
				set { _CheckedSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _CommonStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualStateGroup CommonStates
			{
				get { return (global::Microsoft.UI.Xaml.VisualStateGroup)_CommonStatesSubject.ElementInstance; }
				set { _CommonStatesSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ContentPresenterSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.ContentPresenter ContentPresenter
			{
				get { return (global::Microsoft.UI.Xaml.Controls.ContentPresenter)_ContentPresenterSubject.ElementInstance; }
				set { _ContentPresenterSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DisabledSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Disabled
			{
				get { return (global::Microsoft.UI.Xaml.VisualState)_DisabledSubject.ElementInstance; }
				set { _DisabledSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HoverOverlaySubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Shapes.Ellipse HoverOverlay
			{
				get { return (global::Microsoft.UI.Xaml.Shapes.Ellipse)_HoverOverlaySubject.ElementInstance; }
				set { _HoverOverlaySubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IndeterminateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Indeterminate
			{
				get { return (global::Microsoft.UI.Xaml.VisualState)_IndeterminateSubject.ElementInstance; }
				set { _IndeterminateSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NormalSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Normal
			{
				get { return (global::Microsoft.UI.Xaml.VisualState)_NormalSubject.ElementInstance; }
				set { _NormalSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _OuterEllipseSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Shapes.Ellipse OuterEllipse
			{
				get { return (global::Microsoft.UI.Xaml.Shapes.Ellipse)_OuterEllipseSubject.ElementInstance; }
				set { _OuterEllipseSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PointerOverSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState PointerOver
			{
				get { return (global::Microsoft.UI.Xaml.VisualState)_PointerOverSubject.ElementInstance; }
				set { _PointerOverSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PressedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Pressed
			{
				get { return (global::Microsoft.UI.Xaml.VisualState)_PressedSubject.ElementInstance; }
				set { _PressedSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.Grid RootGrid
			{
				get { return (global::Microsoft.UI.Xaml.Controls.Grid)_RootGridSubject.ElementInstance; }
				set { _RootGridSubject.ElementInstance = value; }
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _UncheckedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Unchecked
			{
				get { return (global::Microsoft.UI.Xaml.VisualState)_UncheckedSubject.ElementInstance; }
				set { _UncheckedSubject.ElementInstance = value; }
			}

			/// <summary>
			/// The constructor does nothing; all element creation and wiring happen in Build.
			/// </summary>
			public __ResDicΞ52_StyΞ7_Set_ValΞ0_ConTem()
			{
			}

			/// <summary>
			/// Build creates a fresh element tree on each call. It wires name registration and
			/// resource refresh, then returns the root Grid as a UIElement.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// TemplateBindings points back at this builder through both Owner and __that. Its
				// BuildRootGrid method is handed to the root grid's apply call as the last
				// argument.
				var bindings = new TemplateBindings();
				bindings.Owner = this;
				bindings.__that = this;
				// The resource owner passed in is kept on the instance, so it remains available
				// after Build returns.
				this.__ResourceOwner_1 = __ResourceOwner_1;
				__ResDicΞ52_StyΞ7_Set_ValΞ0_ConTem __that = this;
				// Because the children are nested inside the root's object initializer, each child
				// is constructed and passed to its own XamlApply call before the root Grid's
				// XamlApply call receives BuildRootGrid. The innermost elements are therefore
				// handled first.
				__that.__rootInstance = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
			{
				// Each element sets IsParsing = true first in its initializer, and its apply
				// callback ends with CreationComplete. New elements in this tree should keep that
				// pairing.
				IsParsing = true,
				Name = "RootGrid",
				Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
				ColumnDefinitions = 
				{
					global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
					{
						// The Auto column sizes itself to the ellipse stack, which is 18 wide from
						// OuterEllipse. The Star column takes all remaining width for the content.
						Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)
					}),
					global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
					{
						Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)
					}),
				},
				Children = 
				{
					(global::Microsoft.UI.Xaml.UIElement)global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
					{
						IsParsing = true,
						VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
						Children = 
						{
							(global::Microsoft.UI.Xaml.UIElement)global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Ellipse()
							{
								// HoverOverlay has no explicit size, so it stretches to its cell.
								// The -4 margin pushes it 4 out on every side, so in an 18x18 cell
								// it is arranged at 26x26 (18 + 4 + 4). Its fill starts
								// transparent.
								IsParsing = true,
								Name = "HoverOverlay",
								Margin = new global::Microsoft.UI.Xaml.Thickness(-4),
								Fill = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
							}, __ => 
								{
									// The element is registered under its name and stored in its
									// subject before CreationComplete runs.
									__nameScope.RegisterName("HoverOverlay", __);
									__that.HoverOverlay = __;
													// Every element in this tree gets the same base URI
													// string.
													global::Uno.UI.FrameworkElementHelper.SetBaseUri(__, "/Styles/RadioButton.xaml");
									__.CreationComplete();
								})),
							(global::Microsoft.UI.Xaml.UIElement)global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Ellipse()
							{
								// OuterEllipse is an 18x18 ring with a transparent fill and a 1.5
								// stroke. Its stroke brush comes from a resource rather than from
								// a literal.
								IsParsing = true,
								Name = "OuterEllipse",
								Width = 18,
								Height = 18,
								Fill = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
								StrokeThickness = 1.5,
							}, __ => 
								{
									// Storing the ring in _component_0 is what makes the Loading
									// handler refresh its resource-based Stroke later.
									__that._component_0 = __;
													__nameScope.RegisterName("OuterEllipse", __);
									__that.OuterEllipse = __;
									// The stroke is looked up by key as a plain resource
									// (isThemeResourceExtension: false), using the parse context
									// of this dictionary's singleton.
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
																__,
																global::Microsoft.UI.Xaml.Shapes.Shape.StrokeProperty,
																"RadioButtonOuterEllipseStroke",
																isThemeResourceExtension: false,
																isHotReloadSupported: false
																				,context: global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.GetParseContext()
															);
									global::Uno.UI.FrameworkElementHelper.SetBaseUri(__, "/Styles/RadioButton.xaml");
									__.CreationComplete();
								})),
							(global::Microsoft.UI.Xaml.UIElement)global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Ellipse()
							{
								// The bullet is a 7x7 white dot centered inside the 18x18 ring,
								// leaving (18 - 7) / 2 = 5.5 of inset on each side. It starts at
								// Opacity 0, so it is invisible until something raises its
								// opacity.
								IsParsing = true,
								Name = "Bullet",
								Width = 7,
								Height = 7,
								Fill = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 255, 255, 255)),
								Opacity = 0,
								HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
								VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
							}, __ => 
								{
									__nameScope.RegisterName("Bullet", __);
									__that.Bullet = __;
													global::Uno.UI.FrameworkElementHelper.SetBaseUri(__, "/Styles/RadioButton.xaml");
									__.CreationComplete();
								})),
						},
					}, __ => 
					{
						// The inner grid holding the three ellipses is placed in column 0, the
						// Auto column.
						global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__, 0);
										global::Uno.UI.FrameworkElementHelper.SetBaseUri(__, "/Styles/RadioButton.xaml");
						__.CreationComplete();
					})),
					(global::Microsoft.UI.Xaml.UIElement)global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Controls.ContentPresenter()
					{
						// The presenter wraps its text so long labels grow downward inside the
						// Star column instead of overflowing sideways.
						IsParsing = true,
						Name = "ContentPresenter",
						TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.Wrap,
					}, __ => 
					{
						__nameScope.RegisterName("ContentPresenter", __);
						__that.ContentPresenter = __;
								// The presenter goes in column 1, beside the ellipse stack.
								global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__, 1);
						// Every binding below uses RelativeSource TemplatedParent, so each value
						// follows the control this template is applied to, not the DataContext.
						__.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentProperty, new global::Microsoft.UI.Xaml.Data.Binding()
						{
							Path = new global::Microsoft.UI.Xaml.PropertyPath("Content"),
							RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
						});
						__.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty, new global::Microsoft.UI.Xaml.Data.Binding()
						{
							Path = new global::Microsoft.UI.Xaml.PropertyPath("ContentTemplate"),
							RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
						});
						// The presenter's own Margin is taken from the parent's ContentMargin
						// property, not from the parent's Margin.
						__.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, new global::Microsoft.UI.Xaml.Data.Binding()
						{
							Path = new global::Microsoft.UI.Xaml.PropertyPath("ContentMargin"),
							RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
						});
						__.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ForegroundProperty, new global::Microsoft.UI.Xaml.Data.Binding()
						{
							Path = new global::Microsoft.UI.Xaml.PropertyPath("Foreground"),
							RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
						});
						// The parent's content alignment properties drive the presenter's own
						// horizontal and vertical alignment, here and in the next binding.
						__.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Microsoft.UI.Xaml.Data.Binding()
						{
							Path = new global::Microsoft.UI.Xaml.PropertyPath("HorizontalContentAlignment"),
							RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
						});
						__.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Microsoft.UI.Xaml.Data.Binding()
						{
							Path = new global::Microsoft.UI.Xaml.PropertyPath("VerticalContentAlignment"),
							RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
						});
										global::Uno.UI.FrameworkElementHelper.SetBaseUri(__, "/Styles/RadioButton.xaml");
						__.CreationComplete();
					})),
				},
			}, new AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler8(bindings.BuildRootGrid)));

				// The as-cast yields null if the root is not a FrameworkElement. In that case the
				// Loading and Unloaded handlers are never attached.
				var rootElement = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
				if (rootElement != null)
				{
					// Resource bindings are refreshed on every Loading, so a tree that is unloaded
					// and loaded again has them recomputed each time.
					rootElement.Loading += __UpdateBindingsAndResources;
					rootElement.Unloaded += __StopTracking;
				}
				if (__rootInstance != null)
				{
					// An existing name scope on the root is left in place. In that case
					// __nameScope keeps its registrations but never gets an Owner.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstance) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstance, __nameScope);
						__nameScope.Owner = __rootInstance;
					}
					// This links the builder instance to the root element it produced. The root's
					// Loading and Unloaded handlers are instance methods on this builder.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstance, this);
				}
				return __rootInstance;
			}

			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				// The five components are updated one after another, in index order. _component_0
				// is the OuterEllipse, so its keyed Stroke is re-resolved here.
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
			}

			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

			internal sealed partial class TemplateBindings
			{
				/// <summary>
				/// Build sets Owner and __that to the same builder instance.
				/// </summary>
				public __ResDicΞ52_StyΞ7_Set_ValΞ0_ConTem Owner;
				public __ResDicΞ52_StyΞ7_Set_ValΞ0_ConTem __that;
				/// <summary>
				/// These fields hold the apply callbacks, one per visual state, setter or state
				/// group. They are kept on the same object whose BuildRootGrid is passed to the
				/// root grid, and each is typed by one of the numbered XamlApplyHandler delegates.
				/// </summary>
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 NormalHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 PointerOverSetterHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 PointerOverHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 PressedSetterHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 PressedHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 DisabledHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler11 CommonStatesHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 UncheckedHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 IndeterminateHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 OuterEllipseHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 OuterEllipseValueHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 CheckedHandler;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler11 CheckStatesHandler;
			}
		}
	}
}
