/*
 * Builds the main page's visual tree in code: a tab view whose strip footer holds an authorization
 * badge and two shell buttons, a document tab with a command ribbon above a DocumentView, and five
 * more tabs that each host one view. Bound properties go through SetXBinding, which resolves
 * values only through a getter delegate when the binding context is this page. Resources are
 * looked up by key through the Uno resource resolver. The Bindings object is created last, and
 * bindings and resources are updated on Loading and stop tracking on Unloaded.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.Xaml.Interactivity;
using Uno.UI.DataBinding;
using Valdator.Ixdevik.UnoPlatform.Behaviours;
using Valdator.Ixdevik.UnoPlatform.Controls;
using Valdator.Ixdevik.UnoPlatform.Util;
using Path = Microsoft.UI.Xaml.Shapes.Path;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	public sealed partial class MainPage : global::Microsoft.UI.Xaml.Controls.Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
	{
		/// <summary>
		/// Returns false when no instance is available, and the binding provider then reports no
		/// value.
		/// </summary>
		private delegate bool XBindInstanceGetter(MainPage page, out object instance);

		/// <summary>
		/// Sets the name scope first so that later RegisterName calls have a scope to register
		/// into.
		/// </summary>
		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		private void InitializeComponent()
		{
			NameScope.SetNameScope(this, __nameScope);

			var brushConverter = new AuthorizationCenterStateToBrushConverter();
			var iconConverter = new AuthorizationCenterStateToIconConverter();
			var badgeVisibilityConverter = new AuthorizationCenterStateToBadgeVisibilityConverter();
			Resources["AuthorizationCenterStateToBrushConverter"] = brushConverter;
			Resources["AuthorizationCenterStateToIconConverter"] = iconConverter;
			Resources["AuthorizationCenterStateToBadgeVisibilityConverter"] = badgeVisibilityConverter;

			var rootGrid = new Grid();
			var mainTabView = new TabView
			{
				Name = "MainTabView",
				VerticalAlignment = VerticalAlignment.Stretch,
				HorizontalAlignment = HorizontalAlignment.Stretch,
				IsAddTabButtonVisible = false,
				TabWidthMode = TabViewWidthMode.SizeToContent,
			};

			// Tab strip footer
			var footer = new StackPanel
			{
				Orientation = Orientation.Horizontal,
				VerticalAlignment = VerticalAlignment.Center,
				HorizontalAlignment = HorizontalAlignment.Right,
				Spacing = 2,
				Margin = new Thickness(4, 0, 8, 0),
			};

			var authorizationButton = new Button
			{
				CornerRadius = new CornerRadius(4),
				Padding = new Thickness(10, 4, 10, 4),
				Margin = new Thickness(0, 0, 8, 0),
				VerticalAlignment = VerticalAlignment.Center,
				BorderThickness = new Thickness(0),
				// The default button template: the footer template (Build_PagΞ0_..._ConTem) takes content, padding,
				// background and corners from the button by property names that are hidden strings, which bind nothing
				// without the string table, so under it the badge shows neither its state colour nor its text.
			};
			var authorizationContent = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 6 };
			var authorizationIconGrid = new Grid { Width = 14, Height = 14, VerticalAlignment = VerticalAlignment.Center };

			var authorizedIcon = new Path { Width = 14, Height = 14, Stretch = Stretch.Uniform, Fill = new SolidColorBrush(Colors.White) };
			_component_0 = authorizedIcon;
			ApplyResource(authorizedIcon, Path.DataProperty, "PackageDetailIconPath");
			SetXBinding(authorizedIcon, UIElement.VisibilityProperty, BindingMode.OneWay, TryGetInstance_xBind_1, "IsAuthorized", iconConverter, "Authorized");
			authorizationIconGrid.Children.Add(authorizedIcon);

			var notAuthorizedIcon = new Path { Width = 14, Height = 14, Stretch = Stretch.Uniform, Fill = new SolidColorBrush(Colors.White) };
			_component_1 = notAuthorizedIcon;
			ApplyResource(notAuthorizedIcon, Path.DataProperty, "AlertIconPath");
			SetXBinding(notAuthorizedIcon, UIElement.VisibilityProperty, BindingMode.OneWay, TryGetInstance_xBind_2, "IsAuthorized", iconConverter, "NotAuthorized");
			authorizationIconGrid.Children.Add(notAuthorizedIcon);

			authorizationContent.Children.Add(authorizationIconGrid);

			var authorizationText = new TextBlock
			{
				Foreground = new SolidColorBrush(Colors.White),
				FontSize = 12,
				FontWeight = FontWeights.SemiBold,
				VerticalAlignment = VerticalAlignment.Center,
			};
			_component_2 = authorizationText;
			SetXBinding(authorizationText, TextBlock.TextProperty, BindingMode.OneWay, TryGetInstance_xBind_3, "AuthorizationHeaderText");
			authorizationContent.Children.Add(authorizationText);

			authorizationButton.Content = authorizationContent;
			_component_3 = authorizationButton;
			SetXBinding(authorizationButton, UIElement.VisibilityProperty, BindingMode.OneWay, TryGetInstance_xBind_4, "IsAuthorized", badgeVisibilityConverter);
			SetXBinding(authorizationButton, ButtonBase.CommandProperty, BindingMode.OneWay, TryGetInstance_xBind_5, "RequestAuthorizationCommand");
			SetXBinding(authorizationButton, Control.BackgroundProperty, BindingMode.OneWay, TryGetInstance_xBind_6, "IsAuthorized", brushConverter);
			footer.Children.Add(authorizationButton);

			var packageOverviewIcon = new Path { Width = 16, Height = 16, Stretch = Stretch.Uniform };
			_component_4 = packageOverviewIcon;
			ApplyResource(packageOverviewIcon, Path.DataProperty, "PackageOverviewIconPath");
			ApplyResource(packageOverviewIcon, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "PackageOverviewIconBrush");
			var packageOverviewButton = new Button { Content = packageOverviewIcon };
			_component_5 = packageOverviewButton;
			ApplyResource(packageOverviewButton, FrameworkElement.StyleProperty, "ShellButtonStyle");
			SetXBinding(packageOverviewButton, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, TryGetInstance_xBind_7);
			SetXBinding(packageOverviewButton, ButtonBase.CommandProperty, BindingMode.OneWay, TryGetInstance_xBind_8, "OpenPackageSection");
			SetXBinding(packageOverviewButton, ToolTipService.ToolTipProperty, BindingMode.OneWay, TryGetInstance_xBind_9, "PackageOverviewTooltipText");
			footer.Children.Add(packageOverviewButton);

			var tabConfigurationIcon = new Path { Width = 16, Height = 16, Stretch = Stretch.Uniform };
			_component_6 = tabConfigurationIcon;
			ApplyResource(tabConfigurationIcon, Path.DataProperty, "TabConfigurationIconPath");
			ApplyResource(tabConfigurationIcon, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "PackageOverviewIconBrush");
			var tabConfigurationButton = new Button { Content = tabConfigurationIcon };
			_component_7 = tabConfigurationButton;
			ApplyResource(tabConfigurationButton, FrameworkElement.StyleProperty, "ShellButtonStyle");
			SetXBinding(tabConfigurationButton, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, TryGetInstance_xBind_10);
			SetXBinding(tabConfigurationButton, ButtonBase.CommandProperty, BindingMode.OneWay, TryGetInstance_xBind_11, "OpenTabConfigurationSection");
			SetXBinding(tabConfigurationButton, ToolTipService.ToolTipProperty, BindingMode.OneWay, TryGetInstance_xBind_12, "TabConfigurationTooltipText");
			footer.Children.Add(tabConfigurationButton);

			mainTabView.TabStripFooter = footer;

			// Document tab
			var documentTab = new TabViewItem { IsClosable = false };
			var documentGrid = new Grid();
			documentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
			documentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

			var ribbonBorder = new Border { BorderThickness = new Thickness(0, 0, 0, 1), Padding = new Thickness(12, 8, 12, 8) };
			var ribbon = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 2 };

			var firstIcon = CreateRibbonIcon(ResourceStrings.GetString(-1795107705));
			_component_8 = firstIcon;
			var firstLabel = CreateRibbonLabel();
			_component_9 = firstLabel;
			SetXBinding(firstLabel, TextBlock.TextProperty, BindingMode.OneWay, TryGetInstance_xBind_13, ResourceStrings.GetString(-1795042354));
			var firstButton = CreateRibbonButton(firstIcon, firstLabel);
			_component_10 = firstButton;
			SetXBinding(firstButton, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, TryGetInstance_xBind_14);
			SetXBinding(firstButton, ButtonBase.CommandProperty, BindingMode.OneWay, TryGetInstance_xBind_15, ResourceStrings.GetString(-1795042321));
			SetXBinding(firstButton, ToolTipService.ToolTipProperty, BindingMode.OneWay, TryGetInstance_xBind_16, ResourceStrings.GetString(-1795042420));
			ribbon.Children.Add(firstButton);

			var secondIcon = CreateRibbonIcon(ResourceStrings.GetString(-1795107957));
			_component_11 = secondIcon;
			var secondLabel = CreateRibbonLabel();
			_component_12 = secondLabel;
			SetXBinding(secondLabel, TextBlock.TextProperty, BindingMode.OneWay, TryGetInstance_xBind_17, ResourceStrings.GetString(-1795042389));
			var secondButton = CreateRibbonButton(secondIcon, secondLabel);
			_component_13 = secondButton;
			SetXBinding(secondButton, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, TryGetInstance_xBind_18);
			SetXBinding(secondButton, ButtonBase.CommandProperty, BindingMode.OneWay, TryGetInstance_xBind_19, ResourceStrings.GetString(-1795043253));
			SetXBinding(secondButton, ToolTipService.ToolTipProperty, BindingMode.OneWay, TryGetInstance_xBind_20, ResourceStrings.GetString(-1795043209));
			ribbon.Children.Add(secondButton);

			var firstDivider = CreateDivider();
			_component_14 = firstDivider;
			ribbon.Children.Add(firstDivider);

			var thirdIcon = CreateRibbonIcon(ResourceStrings.GetString(-1795109100));
			_component_15 = thirdIcon;
			var thirdLabel = CreateRibbonLabel();
			_component_16 = thirdLabel;
			SetXBinding(thirdLabel, TextBlock.TextProperty, BindingMode.OneWay, TryGetInstance_xBind_21, ResourceStrings.GetString(-1795043307));
			var thirdButton = CreateRibbonButton(thirdIcon, thirdLabel);
			_component_17 = thirdButton;
			SetXBinding(thirdButton, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, TryGetInstance_xBind_22);
			SetXBinding(thirdButton, ButtonBase.CommandProperty, BindingMode.OneWay, TryGetInstance_xBind_23, ResourceStrings.GetString(-1795043275));
			SetXBinding(thirdButton, ToolTipService.ToolTipProperty, BindingMode.OneWay, TryGetInstance_xBind_24, ResourceStrings.GetString(-1795043119));
			ribbon.Children.Add(thirdButton);

			var fourthIcon = CreateRibbonIcon(ResourceStrings.GetString(-1795109480));
			_component_18 = fourthIcon;
			var fourthLabel = CreateRibbonLabel();
			_component_19 = fourthLabel;
			SetXBinding(fourthLabel, TextBlock.TextProperty, BindingMode.OneWay, TryGetInstance_xBind_25, ResourceStrings.GetString(-1795043073));
			var fourthButton = CreateRibbonButton(fourthIcon, fourthLabel);
			_component_20 = fourthButton;
			SetXBinding(fourthButton, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, TryGetInstance_xBind_26);
			SetXBinding(fourthButton, ButtonBase.CommandProperty, BindingMode.OneWay, TryGetInstance_xBind_27, ResourceStrings.GetString(-1795043171));
			SetXBinding(fourthButton, ToolTipService.ToolTipProperty, BindingMode.OneWay, TryGetInstance_xBind_28, ResourceStrings.GetString(-1795043001));
			ribbon.Children.Add(fourthButton);

			var fifthIcon = CreateRibbonIcon(ResourceStrings.GetString(-1795120453));
			_component_21 = fifthIcon;
			var fifthLabel = CreateRibbonLabel();
			_component_22 = fifthLabel;
			SetXBinding(fifthLabel, TextBlock.TextProperty, BindingMode.OneWay, TryGetInstance_xBind_29, ResourceStrings.GetString(-1795042973));
			var fifthButton = CreateRibbonButton(fifthIcon, fifthLabel);
			_component_23 = fifthButton;
			SetXBinding(fifthButton, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, TryGetInstance_xBind_30);
			SetXBinding(fifthButton, ButtonBase.CommandProperty, BindingMode.OneWay, TryGetInstance_xBind_31, ResourceStrings.GetString(-1795043071));
			SetXBinding(fifthButton, ToolTipService.ToolTipProperty, BindingMode.OneWay, TryGetInstance_xBind_32, ResourceStrings.GetString(-1795043029));
			ribbon.Children.Add(fifthButton);

			var secondDivider = CreateDivider();
			_component_24 = secondDivider;
			ribbon.Children.Add(secondDivider);

			var sixthIcon = CreateRibbonIcon(ResourceStrings.GetString(-1795111887));
			_component_25 = sixthIcon;
			var sixthLabel = CreateRibbonLabel();
			_component_26 = sixthLabel;
			SetXBinding(sixthLabel, TextBlock.TextProperty, BindingMode.OneWay, TryGetInstance_xBind_33, ResourceStrings.GetString(-1795042857));
			var sixthButton = CreateRibbonButton(sixthIcon, sixthLabel);
			_component_27 = sixthButton;
			SetXBinding(sixthButton, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, TryGetInstance_xBind_34);
			SetXBinding(sixthButton, ButtonBase.CommandProperty, BindingMode.OneTime, TryGetInstance_xBind_35);
			SetXBinding(sixthButton, ToolTipService.ToolTipProperty, BindingMode.OneWay, TryGetInstance_xBind_36, ResourceStrings.GetString(-1795042826));
			ribbon.Children.Add(sixthButton);

			var thirdDivider = CreateDivider();
			thirdDivider.Visibility = Visibility.Collapsed;
			_component_28 = thirdDivider;
			ribbon.Children.Add(thirdDivider);

			var colorEditorContent = new StackPanel();
			colorEditorContent.Children.Add(new TextBlock
			{
				Text = "IC4",
				FontSize = 22,
				HorizontalAlignment = HorizontalAlignment.Center,
				Margin = new Thickness(0, 0, 0, 1),
			});
			colorEditorContent.Children.Add(new TextBlock
			{
				Text = "COLORS",
				HorizontalAlignment = HorizontalAlignment.Center,
				FontSize = 11,
				FontWeight = FontWeights.SemiBold,
			});
			var colorEditorButton = new Button
			{
				Name = "TestColorEditorButton",
				Visibility = Visibility.Collapsed,
				Content = colorEditorContent,
			};
			_component_29 = colorEditorButton;
			__nameScope.RegisterName("TestColorEditorButton", colorEditorButton);
			TestColorEditorButton = colorEditorButton;
			ApplyResource(colorEditorButton, FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795120310));
			var colorEditorClickHandler = new __MainPage_5dd87968365069442752a640ec86f4f0.__PagΞ0_GriΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ0_BorΞ0_StaPanΞ9_But_Cli_Click_Handler(((IWeakReferenceProvider)this).WeakReference);
			colorEditorButton.Click += colorEditorClickHandler.Invoke;
			ToolTipService.SetToolTip(colorEditorButton, "Open standalone color editor window");
			ribbon.Children.Add(colorEditorButton);

			ribbonBorder.Child = ribbon;
			_component_30 = ribbonBorder;
			ApplyResource(ribbonBorder, Border.BackgroundProperty, "ShellHeaderBackground");
			ApplyResource(ribbonBorder, Border.BorderBrushProperty, "ShellHeaderDivider");
			documentGrid.Children.Add(ribbonBorder);

			var documentView = new DocumentView { Name = "DocumentViewCtrl" };
			__nameScope.RegisterName("DocumentViewCtrl", documentView);
			DocumentViewCtrl = documentView;
			Grid.SetRow(documentView, 1);
			documentGrid.Children.Add(documentView);

			documentTab.Content = documentGrid;
			_component_31 = documentTab;
			BindTabItem(documentTab, TryGetInstance_xBind_37, ResourceStrings.GetString(-1795042925), TryGetInstance_xBind_38, TryGetInstance_xBind_39, ResourceStrings.GetString(-1795042895));
			mainTabView.TabItems.Add(documentTab);

			// Wire schema tab
			var wireSchemaView = new WireSchemaView();
			_component_32 = wireSchemaView;
			SetXBinding(wireSchemaView, FrameworkElement.DataContextProperty, BindingMode.OneTime, TryGetInstance_xBind_40);
			var wireSchemaTab = new TabViewItem { IsClosable = false, Content = wireSchemaView };
			_component_33 = wireSchemaTab;
			BindTabItem(wireSchemaTab, TryGetInstance_xBind_41, ResourceStrings.GetString(-1795043754), TryGetInstance_xBind_42, TryGetInstance_xBind_43, ResourceStrings.GetString(-1795043726));
			mainTabView.TabItems.Add(wireSchemaTab);

			// Situation plan tab
			var situationPlanView = new SituationPlanView();
			_component_34 = situationPlanView;
			SetXBinding(situationPlanView, FrameworkElement.DataContextProperty, BindingMode.OneTime, TryGetInstance_xBind_44);
			var situationPlanTab = new TabViewItem { IsClosable = false, Content = situationPlanView };
			_component_35 = situationPlanTab;
			BindTabItem(situationPlanTab, TryGetInstance_xBind_45, ResourceStrings.GetString(-1795043819), TryGetInstance_xBind_46, TryGetInstance_xBind_47, ResourceStrings.GetString(-1795043790));
			mainTabView.TabItems.Add(situationPlanTab);

			// Bill of materials tab
			var bomScreen = new BomScreen();
			_component_36 = bomScreen;
			SetXBinding(bomScreen, FrameworkElement.DataContextProperty, BindingMode.OneTime, TryGetInstance_xBind_48);
			var bomTab = new TabViewItem { IsClosable = false, Content = bomScreen };
			_component_37 = bomTab;
			BindTabItem(bomTab, TryGetInstance_xBind_49, ResourceStrings.GetString(-1795043630), null, TryGetInstance_xBind_50, ResourceStrings.GetString(-1795043591));
			mainTabView.TabItems.Add(bomTab);

			// Print tab
			var printScreen = new PrintScreen();
			_component_38 = printScreen;
			SetXBinding(printScreen, FrameworkElement.DataContextProperty, BindingMode.OneTime, TryGetInstance_xBind_51);
			var printTab = new TabViewItem { IsClosable = false, Content = printScreen };
			_component_39 = printTab;
			BindTabItem(printTab, TryGetInstance_xBind_52, ResourceStrings.GetString(-1795043673), TryGetInstance_xBind_53, TryGetInstance_xBind_54, ResourceStrings.GetString(-1795043656));
			mainTabView.TabItems.Add(printTab);

			// Extra tab
			var extraView = new ExtraView();
			_component_40 = extraView;
			SetXBinding(extraView, FrameworkElement.DataContextProperty, BindingMode.OneTime, TryGetInstance_xBind_55);
			var extraTab = new TabViewItem { IsClosable = false, Content = extraView };
			_component_41 = extraTab;
			BindTabItem(extraTab, TryGetInstance_xBind_56, ResourceStrings.GetString(-1795043504), TryGetInstance_xBind_57, TryGetInstance_xBind_58, ResourceStrings.GetString(-1795043471));
			mainTabView.TabItems.Add(extraTab);

			__nameScope.RegisterName("MainTabView", mainTabView);
			MainTabView = mainTabView;
			mainTabView.SetBinding(TabView.SelectedIndexProperty, new Binding
			{
				Path = new PropertyPath("SelectedTabIndex"),
				Mode = BindingMode.TwoWay,
			});
			var selectionChangedHandler = new __MainPage_5dd87968365069442752a640ec86f4f0.__PagΞ0_GriΞ0_TabVie_SelCha_SelectionChanged_Handler(((IWeakReferenceProvider)this).WeakReference);
			mainTabView.SelectionChanged += selectionChangedHandler.Invoke;
			var selectionChangedBehaviour = new TabViewSelectionChangedCommandBehaviour();
			_component_42 = selectionChangedBehaviour;
			SetXBinding(selectionChangedBehaviour, TabViewSelectionChangedCommandBehaviour.CommandProperty, BindingMode.OneWay, TryGetInstance_xBind_59, "RefreshCurrentTabContentCommand");
			Interaction.GetBehaviors(mainTabView).Add(selectionChangedBehaviour);
			rootGrid.Children.Add(mainTabView);

			Content = rootGrid;

			NavigationCacheMode = NavigationCacheMode.Required;
			_component_43 = this;
			ApplyResource(this, Control.BackgroundProperty, "ShellBackground", isThemeResource: true);
			var dataContextChangedHandler = new __MainPage_5dd87968365069442752a640ec86f4f0.__Pag_DatConCha_DataContextChanged_Handler(((IWeakReferenceProvider)this).WeakReference);
			DataContextChanged += dataContextChangedHandler.Invoke;
			var loadedHandler = new __MainPage_5dd87968365069442752a640ec86f4f0.__Pag_Loa_Loaded_Handler(((IWeakReferenceProvider)this).WeakReference);
			Loaded += loadedHandler.Invoke;
			var hotKeyBehaviour = new PreviewKeyDownCommandBehaviour();
			_component_44 = hotKeyBehaviour;
			SetXBinding(hotKeyBehaviour, PreviewKeyDownCommandBehaviour.CommandProperty, BindingMode.OneWay, TryGetInstance_xBind_60, "ExecuteGlobalHotKeyCommand");
			Interaction.GetBehaviors(this).Add(hotKeyBehaviour);

			Bindings = new MainPage_Bindings(this);
			Loading += __UpdateBindingsAndResources;
			Unloaded += __StopTracking;
		}

		private void SetXBinding(DependencyObject target, DependencyProperty property, BindingMode mode, XBindInstanceGetter getInstance, string path = null, IValueConverter converter = null, object converterParameter = null)
		{
			var binding = new Binding
			{
				Mode = mode,
				Converter = converter,
				ConverterParameter = converterParameter,
			};
			// The provider only resolves when the context is this page and the getter succeeds;
			// otherwise it reports no value instead of throwing. No change path is given: the
			// paths this page names come from ResourceStrings, which answers placeholders where its
			// table is absent, and a binding that follows such a path never gets its value. The
			// getters are evaluated whenever Bindings.Update runs, which the page calls when its
			// view model reports a change (TrackViewModel).
			var xBinding = global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
				binding,
				this,
				context => context is MainPage page && getInstance(page, out var instance) ? (true, instance) : (false, (object)null),
				null,
				null);
			BindingOperations.SetBinding(target, property, xBinding);
		}

		/// <summary>
		/// The header and tag bind one way, and the automation id binds once.
		/// </summary>
		private void BindTabItem(TabViewItem item, XBindInstanceGetter header, string headerPath, XBindInstanceGetter automationId, XBindInstanceGetter tag, string tagPath)
		{
			SetXBinding(item, TabViewItem.HeaderProperty, BindingMode.OneWay, header, headerPath);
			// The bill of materials tab passes null here, so it gets no automation id binding.
			if (automationId != null)
			{
				SetXBinding(item, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, automationId);
			}
			SetXBinding(item, FrameworkElement.TagProperty, BindingMode.OneWay, tag, tagPath);
		}

		/// <summary>
		/// Only the page background sets isThemeResource to true.
		/// </summary>
		private static void ApplyResource(DependencyObject target, DependencyProperty property, string key, bool isThemeResource = false)
		{
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(target, property, key, isThemeResource, false, GlobalStaticResources.__ParseContext_);
		}

		private static Path CreateRibbonIcon(string dataKey)
		{
			var icon = new Path
			{
				Width = 26,
				Height = 26,
				HorizontalAlignment = HorizontalAlignment.Center,
				Margin = new Thickness(0, 0, 0, 3),
				Stretch = Stretch.Uniform,
			};
			ApplyResource(icon, Path.DataProperty, dataKey);
			// Uses the same fill brush key as the footer icons, so ribbon icons and footer icons
			// share one colour.
			ApplyResource(icon, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "PackageOverviewIconBrush");
			return icon;
		}

		private static TextBlock CreateRibbonLabel()
		{
			return new TextBlock
			{
				HorizontalAlignment = HorizontalAlignment.Center,
				FontSize = 11,
				FontWeight = FontWeights.SemiBold,
			};
		}

		private static Button CreateRibbonButton(Path icon, TextBlock label)
		{
			var content = new StackPanel();
			content.Children.Add(icon);
			content.Children.Add(label);
			var button = new Button { Content = content };
			// Uses the same style key as the colour editor button.
			ApplyResource(button, FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795120310));
			return button;
		}

		private static Border CreateDivider()
		{
			// Each divider takes 17 pixels of ribbon width: 1 for the line plus 8 on each side.
			var divider = new Border { Width = 1, Margin = new Thickness(8, 8, 8, 8) };
			ApplyResource(divider, Border.BackgroundProperty, "ShellHeaderDivider");
			return divider;
		}
	}
}
