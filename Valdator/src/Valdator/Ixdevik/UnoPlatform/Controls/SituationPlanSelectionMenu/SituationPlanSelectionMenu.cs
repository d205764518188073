/*
 * Builds the menu's element tree: header and footer button pairs bound to the behaviour's category
 * commands, a category rail, and a scrolling list of things whose item template comes from a
 * selector resource.
 */
#pragma warning disable 108
#pragma warning disable 114
#pragma warning disable 436
#pragma warning disable 649
#nullable enable
using System;
using System.Text;
using System.Runtime.CompilerServices;
using global::Uno.UI.Helpers.Xaml;
namespace Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu
{
	public sealed partial class SituationPlanSelectionMenu : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		/// <summary>
		/// Each element starts with IsParsing set and ends with CreationComplete, called after its
		/// bindings and grid position are applied.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		private void InitializeComponent()
		{
			global::Microsoft.UI.Xaml.NameScope.SetNameScope(this, this.__nameScope);
			var __that = this;
			this.IsParsing = true;
			this.Resources[ResourceStrings.GetString(-1795104327)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, __ResourceOwner => global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.DataTemplate>(global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(__ResourceOwner, Build_UseCon_ResΞ0_DatTem)));
			this.Resources[ResourceStrings.GetString(-1795105194)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, __ResourceOwner =>
				 global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.DataTemplate>(global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(__ResourceOwner, Build_UseCon_ResΞ1_DatTem))
			);
			this.Resources[ResourceStrings.GetString(-1795105032)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, __ResourceOwner =>
				global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.ContentArrangementDataTemplateSelector>(new global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.ContentArrangementDataTemplateSelector()
				.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__p1 =>
				{
					this._component_0 = __p1;
					__p1.FlowContentTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795104327), typeof(global::Microsoft.UI.Xaml.DataTemplate), global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_);
					__p1.ListContentTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795105194), typeof(global::Microsoft.UI.Xaml.DataTemplate), global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_);
				})));
			var container = new global::Microsoft.UI.Xaml.Controls.Grid();
			container.IsParsing = true;
			container.Name = ResourceStrings.GetString(-1795129045);
			container.ColumnDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ColumnDefinition>(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
			.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__p1 =>
			{
				this._component_1 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.ColumnDefinition.WidthProperty, ResourceStrings.GetString(-1795129224), isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_);
			})));
			container.ColumnDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ColumnDefinition>(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)
			}));
			container.RowDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)
			}));
			container.RowDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Pixel)
			}));
			container.RowDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)
			}));
			container.RowDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Pixel)
			}));
			container.RowDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)
			}));
			var containerChildren = container.Children;
			var headerGrid = new global::Microsoft.UI.Xaml.Controls.Grid();
			headerGrid.IsParsing = true;
			headerGrid.RowDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)
			}));
			headerGrid.RowDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)
			}));
			var headerFirstChildren = headerGrid.Children;
			var headerFirstButton = new global::Microsoft.UI.Xaml.Controls.Button();
			headerFirstButton.IsParsing = true;
			headerFirstButton.HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch;
			headerFirstButton.HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center;
			var headerFirstButtonRef = headerFirstButton;
			var headerFirstIcon = new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true, Width = 14, Height = 14
			};
			headerFirstIcon.Stretch = global::Microsoft.UI.Xaml.Media.Stretch.Uniform;
			headerFirstIcon.HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center;
			headerFirstIcon.VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center;
			headerFirstButtonRef.Content = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(headerFirstIcon
			.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__p1 =>
			{
				this._component_3 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)ResourceStrings.GetString(-1795102076), Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)(global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795124301), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_))
				});
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, ResourceStrings.GetString(-1795105181), isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
				}.BindingApply(__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, _ => _ is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __ctx && TryGetInstance_xBind_1(__ctx, out var inst) ? (true, inst) : (false, default), null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
				__p1.CreationComplete();
			}));
			headerFirstChildren.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(headerFirstButtonRef
			.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__p1 =>
			{
				this._component_4 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
				}.BindingApply(__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, _ => _ is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __ctx ? (true, __ctx.Behaviour.SelectCategoryFirstCommand) : (false, default), null, null /* path: a hidden string; the behaviour's member is read */)));
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
				}.BindingApply(__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, _ => _ is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __ctx && TryGetInstance_xBind_2(__ctx, out var inst) ? (true, inst) : (false, default), null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
				__p1.CreationComplete();
			})));
			var headerSecondChildren = headerGrid.Children;
			var headerSecondButton = new global::Microsoft.UI.Xaml.Controls.Button();
			headerSecondButton.IsParsing = true;
			headerSecondButton.HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch;
			headerSecondButton.HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center;
			var headerSecondButtonRef = headerSecondButton;
			var headerSecondIcon = new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true, Width = 14, Height = 14
			};
			headerSecondIcon.Stretch = global::Microsoft.UI.Xaml.Media.Stretch.Uniform;
			headerSecondIcon.HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center;
			headerSecondIcon.VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center;
			headerSecondButtonRef.Content = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(headerSecondIcon
			.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__p1 =>
			{
				this._component_5 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)ResourceStrings.GetString(-1795102076), Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)(global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795124301), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_))
				});
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, ResourceStrings.GetString(-1795105256), isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
				}.BindingApply(__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, _ => _ is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __ctx && TryGetInstance_xBind_3(__ctx, out var inst) ? (true, inst) : (false, default), null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
				__p1.CreationComplete();
			}));
			headerSecondChildren.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(headerSecondButtonRef
			.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__p1 =>
			{
				this._component_6 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
				}.BindingApply(__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, _ => _ is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __ctx ? (true, __ctx.Behaviour.SelectCategoryPreviousCommand) : (false, default), null, null /* path: a hidden string; the behaviour's member is read */)));
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
				}.BindingApply(__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, _ => _ is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __ctx && TryGetInstance_xBind_4(__ctx, out var inst) ? (true, inst) : (false, default), null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
				__p1.CreationComplete();
			})));
			containerChildren.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(headerGrid
			.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__p1 =>
			{
				this._component_7 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Panel.BackgroundProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
				}.BindingApply(__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, _ => _ is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __ctx && TryGetInstance_xBind_5(__ctx, out var inst) ? (true, inst) : (false, default), null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
				__p1.CreationComplete();
			})));
			container.Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Rectangle>(new global::Microsoft.UI.Xaml.Shapes.Rectangle() { IsParsing = true, Height = 1, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, IsHitTestVisible = false
			}
			.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__p1 =>
			{
				this._component_8 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
				}.BindingApply(__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, _ => _ is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __ctx && TryGetInstance_xBind_6(__ctx, out var inst) ? (true, inst) : (false, default), null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
				__p1.CreationComplete();
			})));
			container.Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Rectangle>(new global::Microsoft.UI.Xaml.Shapes.Rectangle() { IsParsing = true, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, IsHitTestVisible = false
			}
			.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__p1 =>
			{
				this._component_9 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
				}.BindingApply(__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, _ => _ is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __ctx && TryGetInstance_xBind_7(__ctx, out var inst) ? (true, inst) : (false, default), null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
				__p1.CreationComplete();
			})));
			container.Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Rectangle>(new global::Microsoft.UI.Xaml.Shapes.Rectangle() { IsParsing = true, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch, IsHitTestVisible = false
			}
			.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__p1 =>
			{
				this._component_10 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
				global::Microsoft.UI.Xaml.Controls.Grid.SetRowSpan(__p1, 5);
				__p1.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.WidthProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
				}.BindingApply(__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, _ => _ is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __ctx && TryGetInstance_xBind_8(__ctx, out var inst) ? (true, inst) : (false, default), null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				__p1.SetBinding(global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
				}.BindingApply(__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, _ => _ is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __ctx && TryGetInstance_xBind_9(__ctx, out var inst) ? (true, inst) : (false, default), null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
				__p1.CreationComplete();
			})));
			var railChildren = container.Children;
			var railViewport = new global::Microsoft.UI.Xaml.Controls.Grid();
			railViewport.IsParsing = true;
			railViewport.Name = ResourceStrings.GetString(-1795105072);
			var railViewportChildren = railViewport.Children;
			var railCanvas = new global::Microsoft.UI.Xaml.Controls.Canvas();
			railCanvas.IsParsing = true;
			railCanvas.Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ItemsRepeater>(new global::Microsoft.UI.Xaml.Controls.ItemsRepeater() { IsParsing = true, Name = ResourceStrings.GetString(-1795129295), Margin = new global::Microsoft.UI.Xaml.Thickness(0), Layout = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackLayout>(new global::Microsoft.UI.Xaml.Controls.StackLayout() { Spacing = 0
				}), ItemTemplate = (object)global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.DataTemplate>(global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(this, Build_UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTem))
			}
			.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__p1 =>
			{
				__nameScope.RegisterName(ResourceStrings.GetString(-1795129295), __p1);
				__that.CategoryList = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
				}.BindingApply(__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, _ => _ is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __ctx ? (true, __ctx.Behaviour.Categories) : (false, default), null, null /* path: a hidden string; the behaviour's member is read */)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
				__p1.CreationComplete();
			})));
			railViewportChildren.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Canvas>(railCanvas
			.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__p1 =>
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
				__p1.CreationComplete();
			})));
			railChildren.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(railViewport
			.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__p1 =>
			{
				this._component_11 = __p1;
				__nameScope.RegisterName(ResourceStrings.GetString(-1795105072), __p1);
				__that.CategoryRailViewport = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Panel.BackgroundProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
				}.BindingApply(__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, _ => _ is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __ctx && TryGetInstance_xBind_10(__ctx, out var inst) ? (true, inst) : (false, default), null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				__p1.PointerWheelChanged += new global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu.__SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7.__UseConΞ0_GriΞ4_Gri_PoiWheCha_PointerWheelChanged_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference).Invoke;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
				__p1.CreationComplete();
			})));
			container.Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ScrollViewer>(new global::Microsoft.UI.Xaml.Controls.ScrollViewer() { IsParsing = true, Name = ResourceStrings.GetString(-1794923871), VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch, CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(0), Content = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ItemsRepeater>(new global::Microsoft.UI.Xaml.Controls.ItemsRepeater() { IsParsing = true, Margin = new global::Microsoft.UI.Xaml.Thickness(0), Layout = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackLayout>(new global::Microsoft.UI.Xaml.Controls.StackLayout() { Spacing = 0
				})
				}
				.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__p1 =>
				{
					this._component_12 = __p1;
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
					}.BindingApply(__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, _ => _ is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __ctx ? (true, __ctx.Behaviour.Things) : (false, default), null, null /* path: a hidden string; the behaviour's member is read */)));
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemTemplateProperty, ResourceStrings.GetString(-1795105032), isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
					__p1.CreationComplete();
				}))
			}
			.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__p1 =>
			{
				this._component_13 = __p1;
				__nameScope.RegisterName(ResourceStrings.GetString(-1794923871), __p1);
				__that.Children = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
				}.BindingApply(__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, _ => _ is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __ctx && TryGetInstance_xBind_11(__ctx, out var inst) ? (true, inst) : (false, default), null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetVerticalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto);
				global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetHorizontalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Disabled);
				global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetHorizontalScrollMode(__p1, global::Microsoft.UI.Xaml.Controls.ScrollMode.Disabled);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
				global::Microsoft.UI.Xaml.Controls.Grid.SetRowSpan(__p1, 5);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
				__p1.CreationComplete();
			})));
			container.Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Rectangle>(new global::Microsoft.UI.Xaml.Shapes.Rectangle() { IsParsing = true, Height = 1, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, IsHitTestVisible = false
			}
			.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__p1 =>
			{
				this._component_14 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 3);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
				}.BindingApply(__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, _ => _ is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __ctx && TryGetInstance_xBind_12(__ctx, out var inst) ? (true, inst) : (false, default), null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
				__p1.CreationComplete();
			})));
			var footerContainerChildren = container.Children;
			var footerGrid = new global::Microsoft.UI.Xaml.Controls.Grid();
			footerGrid.IsParsing = true;
			footerGrid.RowDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)
			}));
			footerGrid.RowDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.RowDefinition>(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)
			}));
			var footerFirstChildren = footerGrid.Children;
			var footerFirstButton = new global::Microsoft.UI.Xaml.Controls.Button();
			footerFirstButton.IsParsing = true;
			footerFirstButton.HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch;
			footerFirstButton.HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center;
			var footerFirstButtonRef = footerFirstButton;
			var footerFirstIcon = new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true, Width = 14, Height = 14
			};
			footerFirstIcon.Stretch = global::Microsoft.UI.Xaml.Media.Stretch.Uniform;
			footerFirstIcon.HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center;
			footerFirstIcon.VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center;
			footerFirstButtonRef.Content = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(footerFirstIcon
			.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__p1 =>
			{
				this._component_15 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)ResourceStrings.GetString(-1795102076), Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)(global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795124301), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_))
				});
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, ResourceStrings.GetString(-1795101722), isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
				}.BindingApply(__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, _ => _ is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __ctx && TryGetInstance_xBind_13(__ctx, out var inst) ? (true, inst) : (false, default), null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
				__p1.CreationComplete();
			}));
			footerFirstChildren.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(footerFirstButtonRef
			.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__p1 =>
			{
				this._component_16 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
				}.BindingApply(__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, _ => _ is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __ctx ? (true, __ctx.Behaviour.SelectCategoryNextCommand) : (false, default), null, null /* path: a hidden string; the behaviour's member is read */)));
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
				}.BindingApply(__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, _ => _ is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __ctx && TryGetInstance_xBind_14(__ctx, out var inst) ? (true, inst) : (false, default), null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
				__p1.CreationComplete();
			})));
			var footerSecondChildren = footerGrid.Children;
			var footerSecondButton = new global::Microsoft.UI.Xaml.Controls.Button();
			footerSecondButton.IsParsing = true;
			footerSecondButton.HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch;
			footerSecondButton.HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center;
			var footerSecondButtonRef = footerSecondButton;
			var footerSecondIcon = new global::Microsoft.UI.Xaml.Shapes.Path() { IsParsing = true, Width = 14, Height = 14
			};
			footerSecondIcon.Stretch = global::Microsoft.UI.Xaml.Media.Stretch.Uniform;
			footerSecondIcon.HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center;
			footerSecondIcon.VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center;
			footerSecondButtonRef.Content = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Path>(footerSecondIcon
			.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__p1 =>
			{
				this._component_17 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)ResourceStrings.GetString(-1795102076), Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)(global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795124301), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_))
				});
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, ResourceStrings.GetString(-1795105095), isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
				}.BindingApply(__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, _ => _ is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __ctx && TryGetInstance_xBind_15(__ctx, out var inst) ? (true, inst) : (false, default), null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
				__p1.CreationComplete();
			}));
			footerSecondChildren.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Button>(footerSecondButtonRef
			.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__p1 =>
			{
				this._component_18 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
				}.BindingApply(__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, _ => _ is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __ctx ? (true, __ctx.Behaviour.SelectCategoryLastCommand) : (false, default), null, null /* path: a hidden string; the behaviour's member is read */)));
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
				}.BindingApply(__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, _ => _ is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __ctx && TryGetInstance_xBind_16(__ctx, out var inst) ? (true, inst) : (false, default), null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
				__p1.CreationComplete();
			})));
			footerContainerChildren.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(footerGrid
			.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__p1 =>
			{
				this._component_19 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 4);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Panel.BackgroundProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
				}.BindingApply(__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, _ => _ is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __ctx && TryGetInstance_xBind_17(__ctx, out var inst) ? (true, inst) : (false, default), null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
				__p1.CreationComplete();
			})));
			container.Children.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Rectangle>(new global::Microsoft.UI.Xaml.Shapes.Rectangle() { IsParsing = true, Width = 1, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch, IsHitTestVisible = false
			}
			.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__p1 =>
			{
				this._component_20 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(__p1, 2);
				global::Microsoft.UI.Xaml.Controls.Grid.SetRowSpan(__p1, 5);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
				}.BindingApply(__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, _ => _ is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __ctx && TryGetInstance_xBind_18(__ctx, out var inst) ? (true, inst) : (false, default), null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
				__p1.CreationComplete();
			})));
			base.Content = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(container
			.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__p1 =>
			{
				this._component_2 = __p1;
				__nameScope.RegisterName(ResourceStrings.GetString(-1795129045), __p1);
				__that.Container = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Panel.BackgroundProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
				}.BindingApply(__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, _ => _ is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __ctx && TryGetInstance_xBind_19(__ctx, out var inst) ? (true, inst) : (false, default), null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
				__p1.CreationComplete();
			}));
			this.
			SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__p1 =>
				{
				}
			).SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(__p1 =>
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795104470));
					__p1.CreationComplete();
				}
			);
			this.Bindings = new SituationPlanSelectionMenu_Bindings(this);
			this.Loading += this.__UpdateBindingsAndResources;
			this.Unloaded += this.__StopTracking;
		}
	}
}
