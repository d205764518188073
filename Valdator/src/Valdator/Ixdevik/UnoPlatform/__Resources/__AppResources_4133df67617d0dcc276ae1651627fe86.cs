/*
 * Builds, on each call to Build, the visual tree of a check-box template declared in
 * Styles/AppResources.xaml. The tree is a root Grid with an Auto and a Star column, a container
 * Grid holding a hover overlay, an 18-pixel box and two hidden glyphs, and a wrapping
 * ContentPresenter. Each element is created with IsParsing set and passed through XamlApply to an
 * ElementInitializer callback, which registers its name in this builder's NameScope, publishes it
 * through a named property, applies theme resources and calls CreationComplete. Build then hooks
 * Loading to refresh resource bindings on the held components, and attaches the NameScope and this
 * builder to the root.
 */
#pragma warning disable 1591,1573,0419,0169,0649,8981

namespace Valdator.Ixdevik.UnoPlatform.__Resources
{
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
	internal partial class __AppResources_4133df67617d0dcc276ae1651627fe86
	{
		public __AppResources_4133df67617d0dcc276ae1651627fe86()
		{
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Roslyn", "RS0016", Justification = "Using Uno.UI runtime APIs in generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ47_StyΞ6_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Prefix passed to SetBaseUri on every element that receives a base URI in this class.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_AppResources_4133df67617d0dcc276ae1651627fe86 = "ms-appx:///";

			/// <summary>
			/// Full ms-appx URI of the resource file this template comes from.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_AppResources_4133df67617d0dcc276ae1651627fe86 = "ms-appx:///Styles/AppResources.xaml";
			
			/// <summary>
			/// Set by Build from its argument, so the field always reflects the owner passed to the
			/// most recent Build.
			/// </summary>
			private object __ResourceOwner_1;
			
			/// <summary>
			/// Root returned by Build; the Loading and Unloaded hooks, the NameScope and the object
			/// reference are attached to it.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			/// <summary>
			/// Created once per builder and receives every RegisterName call from
			/// ElementInitializer; it is installed on the root only when the root has no scope yet.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			
			/// <summary>
			/// The eight holders back _component_0 to _component_7 by index: 0 holds the Box
			/// border, 1 the CheckGlyph path, 2 to 7 Setters. __UpdateBindingsAndResources reads
			/// all eight on Loading.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			
			public __ResDicΞ47_StyΞ6_Set_ValΞ0_ConTem()
			{
			}
			
			/// <summary>
			/// Returns the root Grid. C# evaluates a nested object initializer, including its
			/// Children collection, before the enclosing XamlApply call receives the element. So
			/// the leaves are named and completed first: HoverOverlay, Box, CheckGlyph,
			/// IndeterminateGlyph. The container Grid's lambda runs next, then
			/// ApplyContentPresenter, and ApplyRootGrid last. A second call builds a new tree and
			/// overwrites __rootInstance and the named properties with the new elements.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(
					object __ResourceOwner_1
					, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
			) {
				// The callbacks reach this builder's name scope and named properties only through
				// these two fields, so they must be set before the tree below is constructed.
				var __initializer = new ElementInitializer();
				__initializer.Outer = this;
				__initializer.__that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				// The same-named local stands for this builder in the statements that follow.
				__AppResources_4133df67617d0dcc276ae1651627fe86.__ResDicΞ47_StyΞ6_Set_ValΞ0_ConTem __that = this;
				__that.__rootInstance = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
					AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
					new global::Microsoft.UI.Xaml.Controls.Grid() /* _CheckBox_Root */ 
					{
						// Each element is marked as parsing while its properties are set, and
						// CreationComplete in its callback ends that phase. Column 0 sizes to the
						// check-box container and column 1 takes the rest, so a 200-pixel-wide
						// root leaves 182 pixels for the content.
						IsParsing = true,
						Name = "RootGrid",
						Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent)
						,ColumnDefinitions =
						{
							global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) }),
							global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star) }),
						},
						Children =
						{
							global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
									AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
							new global::Microsoft.UI.Xaml.Controls.Grid() /* _CheckBox_CheckBoxContainerGrid */ 
							{
								// Children of this Grid overlap in one cell and draw in list
								// order: the overlay sits under the box, and both glyphs draw on
								// top of it. Vertical centring keeps the box level with content
								// that may wrap to several lines.
								IsParsing = true,
								VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
								Children =
								{
									global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
											AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
												new global::Microsoft.UI.Xaml.Controls.Border() /* _CheckBox_HoverOverlay */ 
												{
													// The -4 margin makes the overlay extend 4 pixels
													// past the container on every side, so an 18-pixel
													// container gives a 26 by 26 overlay with rounded
													// corners.
													IsParsing = true,
													Name = "HoverOverlay",
													Margin = new global::Microsoft.UI.Xaml.Thickness(-4d),
													CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(4),
													Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent)
												},
												__initializer.InitHoverOverlay
											)
									),
									global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
											AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
												new global::Microsoft.UI.Xaml.Controls.Border() /* _CheckBox_Box */ 
												{
													// A transparent 18 by 18 square with a 1.5-pixel
													// border. Its BorderBrush is not set here but
													// resolved from a theme resource in InitBox, which
													// also stores it as _component_0 so that the brush
													// is re-resolved on Loading.
													IsParsing = true,
													Name = "Box",
													Width = 18d,
													Height = 18d,
													CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(3),
													Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
													BorderThickness = new global::Microsoft.UI.Xaml.Thickness(1.5d)
												},
												__initializer.InitBox
											)
									),
									global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
											AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
												new global::Microsoft.UI.Xaml.Shapes.Path() /* _CheckBox_CheckGlyph */ 
												{
													// The path geometry comes from a resource in
													// InitCheckGlyph, and Uniform stretch scales it to
													// fit 12 by 12 without distorting its proportions.
													// The fill is opaque white (alpha 0xFF), but Opacity
													// 0 keeps the glyph invisible until something raises
													// its Opacity.
													IsParsing = true,
													Name = "CheckGlyph",
													Width = 12d,
													Height = 12d,
													Stretch = global::Microsoft.UI.Xaml.Media.Stretch.Uniform,
													Fill = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(
														global::Windows.UI.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xFF)),
													Opacity = 0d,
													HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
													VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center
												},
												__initializer.InitCheckGlyph
											)
									),
									global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
											AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
												new global::Microsoft.UI.Xaml.Shapes.Rectangle() /* _CheckBox_IndeterminateGlyph */ 
												{
													// A 9 by 2 bar; radius 1 on a height of 2 rounds
													// both ends fully. It starts at Opacity 0 like the
													// check glyph, so neither glyph shows until its
													// Opacity is changed.
													IsParsing = true,
													Name = "IndeterminateGlyph",
													Width = 9d,
													Height = 2d,
													RadiusX = 1d,
													RadiusY = 1d,
													Fill = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(
														global::Windows.UI.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xFF)),
													Opacity = 0d,
													HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
													VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center
												},
												__initializer.InitIndeterminateGlyph
											)
									)
								}
							},
										__p1 =>
										{
											// The container has no Name, so its callback only pins
											// it to the Auto column, sets the base URI and ends
											// parsing, without registering a name.
											global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
											global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_prefix_AppResources_4133df67617d0dcc276ae1651627fe86);
											__p1.CreationComplete();
										}
									)
							),
							global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
									AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(
										new global::Microsoft.UI.Xaml.Controls.ContentPresenter() /* _CheckBox_ContentPresenter */ 
										{
											// Text content wraps instead of being clipped; the
											// remaining setup of this presenter happens in
											// ApplyContentPresenter.
											IsParsing = true,
											Name = "ContentPresenter",
											TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.Wrap
										},
										__initializer.ApplyContentPresenter
									)
							)
						}
					},
					__initializer.ApplyRootGrid
				));
				// The hooks are attached only when the root is a FrameworkElement. Loading
				// refreshes resource bindings every time the root starts loading, and Unloaded
				// calls __StopTracking.
				global::Microsoft.UI.Xaml.FrameworkElement __condFe = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
				if (__condFe != null)
				{
					__condFe.Loading += __UpdateBindingsAndResources;
					__condFe.Unloaded += __StopTracking;
				}
				var __correctContext = this.__rootInstance;
				if (__correctContext != null)
				{
					// If the root already has a scope, that scope is kept, and the names
					// registered during construction remain only in __nameScope. Otherwise this
					// builder's scope becomes the root's scope, with the root as its owner.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__correctContext) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__correctContext, __nameScope);
						__nameScope.Owner = __correctContext;
					}
					// Gives the root a reference to this builder, whose subjects, component
					// holders and event handlers are still used after Build returns.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__correctContext, this);
				}
				return __rootInstance;
			}
			
			/// <summary>
			/// Each named property reads and writes its element through an ElementNameSubject, so
			/// assigning it in an initializer callback publishes the element to anything observing
			/// that subject. The getter's cast fails if the subject holds an element of another
			/// type.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Border Box {
				get => (global::Microsoft.UI.Xaml.Controls.Border)_BoxSubject.ElementInstance;
				set => _BoxSubject.ElementInstance = value;
			}
			
			private global::Microsoft.UI.Xaml.Shapes.Path CheckGlyph {
				get => (global::Microsoft.UI.Xaml.Shapes.Path)_CheckGlyphSubject.ElementInstance;
				set => _CheckGlyphSubject.ElementInstance = value;
			}
			
			private global::Microsoft.UI.Xaml.VisualStateGroup CheckStates {
				get => (global::Microsoft.UI.Xaml.VisualStateGroup)_CheckStatesSubject.ElementInstance;
				set => _CheckStatesSubject.ElementInstance = value;
			}
			
			private global::Microsoft.UI.Xaml.VisualState Checked {
				get => (global::Microsoft.UI.Xaml.VisualState)_CheckedSubject.ElementInstance;
				set => _CheckedSubject.ElementInstance = value;
			}
			
			private global::Microsoft.UI.Xaml.VisualStateGroup CommonStates {
				get => (global::Microsoft.UI.Xaml.VisualStateGroup)_CommonStatesSubject.ElementInstance;
				set => _CommonStatesSubject.ElementInstance = value;
			}
			
			private global::Microsoft.UI.Xaml.Controls.ContentPresenter ContentPresenter {
				get => (global::Microsoft.UI.Xaml.Controls.ContentPresenter)_ContentPresenterSubject.ElementInstance;
				set => _ContentPresenterSubject.ElementInstance = value;
			}
			
			private global::Microsoft.UI.Xaml.VisualState Disabled {
				get => (global::Microsoft.UI.Xaml.VisualState)_DisabledSubject.ElementInstance;
				set => _DisabledSubject.ElementInstance = value;
			}
			
			private global::Microsoft.UI.Xaml.Controls.Border HoverOverlay {
				get => (global::Microsoft.UI.Xaml.Controls.Border)_HoverOverlaySubject.ElementInstance;
				set => _HoverOverlaySubject.ElementInstance = value;
			}
			
			private global::Microsoft.UI.Xaml.VisualState Indeterminate {
				get => (global::Microsoft.UI.Xaml.VisualState)_IndeterminateSubject.ElementInstance;
				set => _IndeterminateSubject.ElementInstance = value;
			}
			
			private global::Microsoft.UI.Xaml.Shapes.Rectangle IndeterminateGlyph {
				get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_IndeterminateGlyphSubject.ElementInstance;
				set => _IndeterminateGlyphSubject.ElementInstance = value;
			}
			
			private global::Microsoft.UI.Xaml.VisualState Normal {
				get => (global::Microsoft.UI.Xaml.VisualState)_NormalSubject.ElementInstance;
				set => _NormalSubject.ElementInstance = value;
			}
			
			private global::Microsoft.UI.Xaml.VisualState PointerOver {
				get => (global::Microsoft.UI.Xaml.VisualState)_PointerOverSubject.ElementInstance;
				set => _PointerOverSubject.ElementInstance = value;
			}
			
			private global::Microsoft.UI.Xaml.VisualState Pressed {
				get => (global::Microsoft.UI.Xaml.VisualState)_PressedSubject.ElementInstance;
				set => _PressedSubject.ElementInstance = value;
			}
			
			private global::Microsoft.UI.Xaml.Controls.Grid RootGrid {
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_RootGridSubject.ElementInstance;
				set => _RootGridSubject.ElementInstance = value;
			}
			
			private global::Microsoft.UI.Xaml.VisualState Unchecked {
				get => (global::Microsoft.UI.Xaml.VisualState)_UncheckedSubject.ElementInstance;
				set => _UncheckedSubject.ElementInstance = value;
			}
			
			/// <summary>
			/// Positional accessors over the ComponentHolders. Each getter casts the held instance
			/// to the type fixed for that index, so storing a different type in a holder makes the
			/// getter throw.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Border _component_0 {
				get => (global::Microsoft.UI.Xaml.Controls.Border)_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Shapes.Path _component_1 {
				get => (global::Microsoft.UI.Xaml.Shapes.Path)_component_1_Holder.Instance;
				set => _component_1_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_2 {
				get => (global::Microsoft.UI.Xaml.Setter)_component_2_Holder.Instance;
				set => _component_2_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_3 {
				get => (global::Microsoft.UI.Xaml.Setter)_component_3_Holder.Instance;
				set => _component_3_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_4 {
				get => (global::Microsoft.UI.Xaml.Setter)_component_4_Holder.Instance;
				set => _component_4_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_5 {
				get => (global::Microsoft.UI.Xaml.Setter)_component_5_Holder.Instance;
				set => _component_5_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_6 {
				get => (global::Microsoft.UI.Xaml.Setter)_component_6_Holder.Instance;
				set => _component_6_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Setter _component_7 {
				get => (global::Microsoft.UI.Xaml.Setter)_component_7_Holder.Instance;
				set => _component_7_Holder.Instance = value;
			}
			
			/// <summary>
			/// Called on each Loading of the root. It asks BindingHelper to re-resolve
			/// resource-based values on all eight components in index order, so values applied from
			/// resources, such as the Box border brush, are read again whenever the tree loads.
			/// </summary>
			private void __UpdateBindingsAndResources(
								global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				 global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0); 
				 global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1); 
				 global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2); 
				 global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3); 
				 global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4); 
				 global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_5); 
				 global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_6); 
				 global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_7); 
			}
			/// <summary>
			/// The body is empty, so unloading changes nothing here and the Loading hook stays
			/// attached for the next load.
			/// </summary>
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
			
			
			/// <summary>
			/// One readonly subject per element name. The subjects outlive any single tree, so each
			/// Build publishes its new elements through the same subjects.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject 
				_BoxSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject 
				_CheckGlyphSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject 
				_CheckStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject 
				_CheckedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject 
				_CommonStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject 
				_ContentPresenterSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject 
				_DisabledSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject 
				_HoverOverlaySubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject 
				_IndeterminateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject 
				_IndeterminateGlyphSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject 
				_NormalSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject 
				_PointerOverSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject 
				_PressedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject 
				_RootGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject 
				_UncheckedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			internal sealed partial class ElementInitializer
			{
				/// <summary>
				/// Both fields are set to the owning builder in Build. The callbacks use Outer for
				/// the name scope and __that for the named properties and components.
				/// </summary>
				public __AppResources_4133df67617d0dcc276ae1651627fe86.__ResDicΞ47_StyΞ6_Set_ValΞ0_ConTem Outer;
				public __AppResources_4133df67617d0dcc276ae1651627fe86.__ResDicΞ47_StyΞ6_Set_ValΞ0_ConTem __that;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 BorderHandlerA;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 ElementHandlerA;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 BorderHandlerB;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 ElementHandlerB;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 BorderHandlerC;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 BorderHandlerD;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler11 ElementHandlerC;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 BorderHandlerE;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 ElementHandlerD;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 ElementHandlerE;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 BorderHandlerF;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 ElementHandlerF;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler1 ElementHandlerG;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler10 BorderHandlerG;
				public AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.XamlApplyHandler11 GridHandler;

				public ElementInitializer()
				{
				}

				/// <summary>
				/// Registers the overlay under its name and publishes it. Because it needs no
				/// resource lookup, it is not stored as a component and is skipped by the Loading
				/// refresh.
				/// </summary>
				internal void InitHoverOverlay(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					Outer.__nameScope.RegisterName("HoverOverlay", __p1);
					__that.HoverOverlay = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_prefix_AppResources_4133df67617d0dcc276ae1651627fe86);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Steps run in this order: store the element as _component_0, register its name,
				/// publish it, resolve BorderBrush from the resource key using the parse context of
				/// the application resource dictionary, set the base URI, and call
				/// CreationComplete. CreationComplete comes last so that every property, including
				/// the resource value, is in place first.
				/// </summary>
				internal void InitBox(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					__that._component_0 = __p1;
					Outer.__nameScope.RegisterName("Box", __p1);
					__that.Box = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "ThemeGlassSilver_Brush", false, false, GlobalStaticResources.ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_prefix_AppResources_4133df67617d0dcc276ae1651627fe86);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Follows the same order as InitBox, but the path's Data comes from a resource,
				/// and the element is stored as _component_1 so that its Data is re-resolved on
				/// Loading.
				/// </summary>
				internal void InitCheckGlyph(global::Microsoft.UI.Xaml.Shapes.Path __p1)
				{
					__that._component_1 = __p1;
					Outer.__nameScope.RegisterName("CheckGlyph", __p1);
					__that.CheckGlyph = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "CheckGlyphData_DataTemplate", false, false, GlobalStaticResources.ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_prefix_AppResources_4133df67617d0dcc276ae1651627fe86);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Follows the same pattern as InitHoverOverlay: the element is named, published
				/// and completed, with no resource lookup and no component slot.
				/// </summary>
				internal void InitIndeterminateGlyph(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
				{
					Outer.__nameScope.RegisterName("IndeterminateGlyph", __p1);
					__that.IndeterminateGlyph = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_prefix_AppResources_4133df67617d0dcc276ae1651627fe86);
					__p1.CreationComplete();
				}
			}
		}
	}
}

#pragma warning restore 1591,1573,0419,0169,0649,8981
