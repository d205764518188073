/*
 * Builds the node selection menu's visual tree in code rather than from parsed markup. The root is
 * a three-column grid holding a category list, a loose node selector, a scrollable category-set
 * panel with a tail button, a fly-out node list, a drag caption and border rectangles. Most visual
 * properties are bound back to this control through BindToSelf. Pointer and size events go to
 * handler objects built from a weak reference to the control.
 */
using Valdator.Ixdevik.UnoPlatform.Util;
using System;
using System.Text;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.UI.Dispatching;
using Uno.Extensions.Storage;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.ComponentModel;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Input;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Graphics;
using Windows.System;
using Microsoft.UI;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls.Primitives;
using System.Diagnostics.CodeAnalysis;
using Windows.ApplicationModel.DataTransfer;
using Microsoft.UI.Windowing;
using CommunityToolkit.Mvvm.Messaging.Messages;
using Shapes = Microsoft.UI.Xaml.Shapes;

namespace Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu
{
    public sealed partial class FlyOutNodeSelectionMenu : UserControl
    {
        /// <summary>
        /// Returns false when no value can be produced, and the provider then reports that no value
        /// is available.
        /// </summary>
        private delegate bool XBindValueSource(FlyOutNodeSelectionMenu owner, out object value);

        private void BindToSelf(FrameworkElement target, DependencyProperty property, XBindValueSource source, BindingMode mode, params string[] paths)
        {
            var binding = new Binding { Mode = mode };
            // The provider resolves against this control, not the DataContext, so bindings keep
            // working when DataContext changes. The paths name members the menu does not have (a
            // binding on a path that never resolves is never set), so none are given: the bindings
            // are re-read on each change of the menu's behaviour (ViewModelBindingsRefresher).
            binding = global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
                binding,
                this,
                ctx => ctx is FlyOutNodeSelectionMenu owner && source(owner, out var value) ? (true, value) : (false, (object)null),
                null,
                null);
            // Setting a binding replaces any earlier binding on the same target property.
            target.SetBinding(property, binding);
        }

        /// <summary>
        /// Must run once, before Bindings is used: every named element is registered in __nameScope
        /// and assigned to its field before the Bindings object is created and the Loading and
        /// Unloaded handlers are attached.
        /// </summary>
        private void InitializeComponent()
        {
            NameScope.SetNameScope(this, __nameScope);
            var weakSelf = ((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference;

            Resources["BooleanToVisibilityConverter"] = new Valdator.Ixdevik.UnoPlatform.Util.BooleanToVisibilityConverter();

            var container = new Grid { Name = "Container", CornerRadius = new CornerRadius(0) };

            var menuColumn = new ColumnDefinition();
            _component_0 = menuColumn;
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(menuColumn, ColumnDefinition.WidthProperty, "FlyOutNodeSelection.FlyOutColumn.Width", false, false, GlobalStaticResources.__ParseContext_);
            container.ColumnDefinitions.Add(menuColumn);
            container.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            var flyOutColumn = new ColumnDefinition { Width = new GridLength(0, GridUnitType.Auto) };
            __nameScope.RegisterName("FlyOutColumn", flyOutColumn);
            FlyOutColumn = flyOutColumn;
            container.ColumnDefinitions.Add(flyOutColumn);

            var menuBackground = new Shapes.Rectangle { VerticalAlignment = VerticalAlignment.Stretch, HorizontalAlignment = HorizontalAlignment.Stretch, IsHitTestVisible = false };
            _component_2 = menuBackground;
            Grid.SetColumn(menuBackground, 0);
            BindToSelf(menuBackground, Shapes.Shape.FillProperty, TryGetInstance_xBind_1, BindingMode.OneWay, "FlyOutProxy.Background");
            container.Children.Add(menuBackground);

            var menuEdge = new Shapes.Rectangle { HorizontalAlignment = HorizontalAlignment.Right, VerticalAlignment = VerticalAlignment.Stretch, IsHitTestVisible = false };
            _component_3 = menuEdge;
            Grid.SetColumn(menuEdge, 0);
            BindToSelf(menuEdge, FrameworkElement.WidthProperty, TryGetInstance_xBind_2, BindingMode.OneWay, "MenuWidth");
            BindToSelf(menuEdge, Shapes.Shape.FillProperty, TryGetInstance_xBind_3, BindingMode.OneWay, "Window.Current.BackgroundBrush");
            container.Children.Add(menuEdge);

            var categoryList = new ItemsRepeater
            {
                Name = "CategoryList",
                Margin = new Thickness(0),
                Layout = new StackLayout { Spacing = 0 },
                ItemTemplate = global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(this, Build_UseConΞ0_GriΞ2_IteRep_IteTemΞ0_DatTem)
            };
            _component_4 = categoryList;
            __nameScope.RegisterName("CategoryList", categoryList);
            CategoryList = categoryList;
            BindToSelf(categoryList, ItemsRepeater.ItemsSourceProperty, TryGetInstance_xBind_4, BindingMode.OneWay, "Window.Current.CategoriesViewModel");
            container.Children.Add(categoryList);

            var looseNodeSelector = new LooseNodeSelector();
            _component_5 = looseNodeSelector;
            BindToSelf(looseNodeSelector, FrameworkElement.DataContextProperty, TryGetInstance_xBind_5, BindingMode.OneWay, "CurrentSelectedCategoryViewModel");
            BindToSelf(looseNodeSelector, UIElement.VisibilityProperty, TryGetInstance_xBind_6, BindingMode.OneWay, "Window.Current.LooseNodeVisibility");
            Grid.SetColumn(looseNodeSelector, 1);
            container.Children.Add(looseNodeSelector);

            var categorySetPanel = new Grid();
            categorySetPanel.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            categorySetPanel.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });

            var nodeSetScroll = new ScrollViewer { Name = "NodeSetScroll", CornerRadius = new CornerRadius(0) };
            var categorySetContent = new Grid();
            categorySetContent.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
            categorySetContent.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            var categorySetList = new ItemsRepeater
            {
                Name = "CategorySetList",
                Margin = new Thickness(0),
                Layout = new StackLayout { Spacing = 0 },
                ItemTemplate = global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(this, Build_UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTem)
            };
            _component_6 = categorySetList;
            __nameScope.RegisterName("CategorySetList", categorySetList);
            CategorySetList = categorySetList;
            BindToSelf(categorySetList, ItemsRepeater.ItemsSourceProperty, TryGetInstance_xBind_7, BindingMode.OneWay, "CurrentSelectedCategoryViewModel.categories");
            categorySetList.SizeChanged += new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_SizCha_SizeChanged_Handler(weakSelf).Invoke;
            categorySetContent.Children.Add(categorySetList);

            var categorySetTail = new Grid { Name = "CategorySetTail", Background = new SolidColorBrush(Colors.Transparent) };
            __nameScope.RegisterName("CategorySetTail", categorySetTail);
            CategorySetTail = categorySetTail;
            Grid.SetRow(categorySetTail, 1);
            categorySetContent.Children.Add(categorySetTail);

            nodeSetScroll.Content = categorySetContent;
            _component_7 = nodeSetScroll;
            __nameScope.RegisterName("NodeSetScroll", nodeSetScroll);
            NodeSetScroll = nodeSetScroll;
            BindToSelf(nodeSetScroll, Control.BackgroundProperty, TryGetInstance_xBind_8, BindingMode.OneWay, "FlyOutProxy.Background");
            Grid.SetRow(nodeSetScroll, 0);
            nodeSetScroll.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
            nodeSetScroll.HorizontalScrollBarVisibility = ScrollBarVisibility.Disabled;
            nodeSetScroll.HorizontalScrollMode = ScrollMode.Disabled;
            nodeSetScroll.SizeChanged += new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_GriΞ4_GriΞ0_ScrVie_SizCha_SizeChanged_Handler(weakSelf).Invoke;
            categorySetPanel.Children.Add(nodeSetScroll);

            var categorySetTailButton = new Button { HorizontalAlignment = HorizontalAlignment.Stretch };
            _component_8 = categorySetTailButton;
            Grid.SetRow(categorySetTailButton, 1);
            BindToSelf(categorySetTailButton, ContentControl.ContentProperty, TryGetInstance_xBind_9, BindingMode.OneWay, "CurrentSelectedCategoryViewModel.categorySetTailName");
            BindToSelf(categorySetTailButton, ButtonBase.CommandProperty, TryGetInstance_xBind_10, BindingMode.OneWay, "CurrentSelectedCategoryViewModel.categorySetTailCommand");
            BindToSelf(categorySetTailButton, UIElement.VisibilityProperty, TryGetInstance_xBind_11, BindingMode.OneWay, "Window.Current.CategorySetTailVisibility");
            categorySetPanel.Children.Add(categorySetTailButton);

            _component_9 = categorySetPanel;
            Grid.SetColumn(categorySetPanel, 1);
            BindToSelf(categorySetPanel, UIElement.VisibilityProperty, TryGetInstance_xBind_12, BindingMode.OneWay, "FlyOutProxy.TabMenuVisibility");
            container.Children.Add(categorySetPanel);

            var flyOutMenu = new Grid
            {
                Tag = "CategoryMenu",
                Background = new SolidColorBrush(Colors.Transparent),
                CornerRadius = new CornerRadius(0)
            };

            var childrenScroll = new ScrollViewer { Name = "Children", VerticalAlignment = VerticalAlignment.Stretch, CornerRadius = new CornerRadius(0) };
            var flyoutNodesContent = new Grid();
            flyoutNodesContent.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
            flyoutNodesContent.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            var flyoutNodesList = new ItemsRepeater
            {
                Name = "FlyoutNodesList",
                Margin = new Thickness(0),
                Layout = new StackLayout { Spacing = 0 },
                ItemTemplate = global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(this, Build_UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTem)
            };
            _component_10 = flyoutNodesList;
            __nameScope.RegisterName("FlyoutNodesList", flyoutNodesList);
            FlyoutNodesList = flyoutNodesList;
            BindToSelf(flyoutNodesList, ItemsRepeater.ItemsSourceProperty, TryGetInstance_xBind_13, BindingMode.OneWay, "FlyOutProxy.NodeMenuModels");
            flyoutNodesList.SizeChanged += new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_SizCha_SizeChanged_Handler(weakSelf).Invoke;
            flyoutNodesContent.Children.Add(flyoutNodesList);

            var flyoutNodeTail = new Grid { Name = "FlyoutNodeTail", Background = new SolidColorBrush(Colors.Transparent) };
            __nameScope.RegisterName("FlyoutNodeTail", flyoutNodeTail);
            FlyoutNodeTail = flyoutNodeTail;
            Grid.SetRow(flyoutNodeTail, 1);
            flyoutNodeTail.PointerEntered += new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ1_Gri_PoiEnt_PointerEntered_Handler(weakSelf).Invoke;
            flyoutNodeTail.PointerMoved += new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ1_Gri_PoiMov_PointerMoved_Handler(weakSelf).Invoke;
            flyoutNodesContent.Children.Add(flyoutNodeTail);

            childrenScroll.Content = flyoutNodesContent;
            _component_11 = childrenScroll;
            __nameScope.RegisterName("Children", childrenScroll);
            Children = childrenScroll;
            BindToSelf(childrenScroll, Control.BackgroundProperty, TryGetInstance_xBind_14, BindingMode.OneWay, "FlyOutProxy.Background");
            childrenScroll.PointerEntered += new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_GriΞ5_GriΞ0_ScrVie_PoiEnt_PointerEntered_Handler(weakSelf).Invoke;
            childrenScroll.PointerMoved += new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_GriΞ5_GriΞ0_ScrVie_PoiMov_PointerMoved_Handler(weakSelf).Invoke;
            childrenScroll.SizeChanged += new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_GriΞ5_GriΞ0_ScrVie_SizCha_SizeChanged_Handler(weakSelf).Invoke;
            childrenScroll.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
            childrenScroll.HorizontalScrollBarVisibility = ScrollBarVisibility.Disabled;
            childrenScroll.HorizontalScrollMode = ScrollMode.Disabled;
            flyOutMenu.Children.Add(childrenScroll);

            var flyOutBorder = new Shapes.Rectangle { Width = 1, HorizontalAlignment = HorizontalAlignment.Left, VerticalAlignment = VerticalAlignment.Stretch, IsHitTestVisible = false };
            _component_12 = flyOutBorder;
            BindToSelf(flyOutBorder, Shapes.Shape.FillProperty, TryGetInstance_xBind_15, BindingMode.OneWay, "Window.Current.EnvironmentProperties.ExtraMenuBorderColor");
            flyOutMenu.Children.Add(flyOutBorder);

            _component_13 = flyOutMenu;
            Grid.SetColumn(flyOutMenu, 2);
            BindToSelf(flyOutMenu, UIElement.VisibilityProperty, TryGetInstance_xBind_16, BindingMode.OneWay, "Window.Current.FlyoutVisibility");
            BindToSelf(flyOutMenu, Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, TryGetInstance_xBind_17, BindingMode.TwoWay, null);
            flyOutMenu.PointerEntered += new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_GriΞ5_Gri_PoiEnt_PointerEntered_Handler(weakSelf).Invoke;
            flyOutMenu.PointerMoved += new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_GriΞ5_Gri_PoiMov_PointerMoved_Handler(weakSelf).Invoke;
            flyOutMenu.PointerExited += new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_GriΞ5_Gri_PoiExi_PointerExited_Handler(weakSelf).Invoke;
            container.Children.Add(flyOutMenu);

            var flyOutShadow = new Shapes.Rectangle
            {
                Width = 5,
                HorizontalAlignment = HorizontalAlignment.Right,
                VerticalAlignment = VerticalAlignment.Stretch,
                IsHitTestVisible = false,
                Fill = new LinearGradientBrush
                {
                    StartPoint = new Point(0, 0),
                    EndPoint = new Point(1, 0),
                    GradientStops = new GradientStopCollection
                    {
                        new GradientStop { Offset = 0, Color = ColorHelper.FromArgb(0, 0, 0, 0) },
                        new GradientStop { Offset = 1, Color = ColorHelper.FromArgb(31, 0, 0, 0) }
                    }
                }
            };
            _component_14 = flyOutShadow;
            Grid.SetColumn(flyOutShadow, 1);
            BindToSelf(flyOutShadow, UIElement.VisibilityProperty, TryGetInstance_xBind_18, BindingMode.OneWay, "Window.Current.FlyoutVisibility");
            container.Children.Add(flyOutShadow);

            var dragCaption = new Border
            {
                Name = ResourceStrings.GetString(-1795129059),
                Visibility = Visibility.Collapsed,
                IsHitTestVisible = false,
                HorizontalAlignment = HorizontalAlignment.Left,
                VerticalAlignment = VerticalAlignment.Top,
                BorderThickness = new Thickness(1),
                CornerRadius = new CornerRadius(2),
                Padding = new Thickness(6, 2, 6, 2)
            };
            var dragCaptionContent = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 6 };

            var dragPreviewImage = new Image
            {
                Name = ResourceStrings.GetString(-1795129165),
                Opacity = 0.6,
                VerticalAlignment = VerticalAlignment.Center,
                Visibility = Visibility.Collapsed
            };
            __nameScope.RegisterName(dragPreviewImage.Name, dragPreviewImage);
            DragPreviewImage = dragPreviewImage;
            dragCaptionContent.Children.Add(dragPreviewImage);

            var dragBlockedIcon = new Shapes.Path
            {
                Name = ResourceStrings.GetString(-1795129012),
                Width = 16,
                Height = 16,
                Stretch = Stretch.Uniform,
                VerticalAlignment = VerticalAlignment.Center,
                Visibility = Visibility.Collapsed
            };
            _component_15 = dragBlockedIcon;
            __nameScope.RegisterName(dragBlockedIcon.Name, dragBlockedIcon);
            DragBlockedIcon = dragBlockedIcon;
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(dragBlockedIcon, Shapes.Path.DataProperty, ResourceStrings.GetString(-1795128986), false, false, GlobalStaticResources.__ParseContext_);
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(dragBlockedIcon, Shapes.Shape.FillProperty, ResourceStrings.GetString(-1795128972), false, false, GlobalStaticResources.__ParseContext_);
            dragCaptionContent.Children.Add(dragBlockedIcon);

            var dragCaptionText = new TextBlock
            {
                Name = ResourceStrings.GetString(-1795129085),
                FontSize = 12,
                VerticalAlignment = VerticalAlignment.Center
            };
            __nameScope.RegisterName(dragCaptionText.Name, dragCaptionText);
            DragCaptionText = dragCaptionText;
            dragCaptionContent.Children.Add(dragCaptionText);

            dragCaption.Child = dragCaptionContent;
            _component_16 = dragCaption;
            __nameScope.RegisterName(dragCaption.Name, dragCaption);
            DragCaption = dragCaption;
            Grid.SetColumn(dragCaption, 0);
            Grid.SetColumnSpan(dragCaption, 3);
            BindToSelf(dragCaption, Border.BackgroundProperty, TryGetInstance_xBind_19, BindingMode.OneWay, "FlyOutProxy.Background");
            BindToSelf(dragCaption, Border.BorderBrushProperty, TryGetInstance_xBind_20, BindingMode.OneWay, "Window.Current.EnvironmentProperties.ExtraMenuBorderColor");
            container.Children.Add(dragCaption);

            var outerBorder = new Shapes.Rectangle { Width = 1, HorizontalAlignment = HorizontalAlignment.Right, VerticalAlignment = VerticalAlignment.Stretch, IsHitTestVisible = false };
            _component_17 = outerBorder;
            Grid.SetColumn(outerBorder, 0);
            Grid.SetColumnSpan(outerBorder, 3);
            BindToSelf(outerBorder, Shapes.Shape.FillProperty, TryGetInstance_xBind_21, BindingMode.OneWay, "Window.Current.EnvironmentProperties.ExtraMenuBorderColor");
            container.Children.Add(outerBorder);

            _component_1 = container;
            __nameScope.RegisterName("Container", container);
            Container = container;
            BindToSelf(container, Panel.BackgroundProperty, TryGetInstance_xBind_22, BindingMode.OneWay, "FlyOutProxy.Background");
            container.PointerMoved += new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_Gri_PoiMov_PointerMoved_Handler(weakSelf).Invoke;
            container.PointerReleased += new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_Gri_PoiRel_PointerReleased_Handler(weakSelf).Invoke;
            container.PointerCanceled += new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_Gri_PoiCan_PointerCanceled_Handler(weakSelf).Invoke;
            container.PointerCaptureLost += new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_Gri_PoiCapLos_PointerCaptureLost_Handler(weakSelf).Invoke;
            container.PointerExited += new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_Gri_PoiExi_PointerExited_Handler(weakSelf).Invoke;
            Content = container;

            Name = "Root";
            __nameScope.RegisterName("Root", this);
            Root = this;

            Bindings = new FlyOutNodeSelectionMenu_Bindings(this);
            Loading += __UpdateBindingsAndResources;
            Unloaded += __StopTracking;
        }
    }
}
