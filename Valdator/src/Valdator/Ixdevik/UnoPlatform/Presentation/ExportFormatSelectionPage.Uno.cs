/*
 * Builds the export format page in code: a header, three option buttons that share one button
 * style registered in the page resources, and a right-aligned footer button, all stacked in a
 * 460-wide panel. Text, commands and automation ids come from x:Bind-style bindings, each resolved
 * per page through a getter delegate, while colors come from theme resources. Option rows are
 * assembled from shared helpers that place the icon, text and chevron in fixed grid columns.
 */
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;

namespace Valdator.Ixdevik.UnoPlatform.Presentation;
public sealed partial class ExportFormatSelectionPage : global::Microsoft.UI.Xaml.Controls.Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
{
	/// <summary>
	/// Resolves the source object for one x:Bind on a given page; returning false means the binding
	/// has no source yet and gets no value.
	/// </summary>
	private delegate bool XBindInstanceGetter(ExportFormatSelectionPage page, out object instance);

	/// <summary>
	/// The option button style is built lazily through a weak initializer, and its two theme
	/// setters are also kept in fields, as are the bound and themed elements.
	/// </summary>
	private void InitializeComponent()
	{
		NameScope.SetNameScope(this, __nameScope);

		var optionButtonStyleKey = ResourceStrings.GetString(-1795040514);
		Resources[optionButtonStyleKey] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, owner =>
		{
			var style = new Style { TargetType = typeof(Button) };
			style.Setters.Add(new Setter { Property = FrameworkElement.HorizontalAlignmentProperty, Value = HorizontalAlignment.Stretch });
			style.Setters.Add(new Setter { Property = Control.HorizontalContentAlignmentProperty, Value = HorizontalAlignment.Stretch });
			style.Setters.Add(new Setter { Property = Control.PaddingProperty, Value = new Thickness(12, 10, 12, 10) });
			style.Setters.Add(new Setter { Property = Control.CornerRadiusProperty, Value = new CornerRadius(8) });
			style.Setters.Add(new Setter { Property = Control.BorderThicknessProperty, Value = new Thickness(1) });

			var borderBrushSetter = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new Setter { Property = Control.BorderBrushProperty }, ResourceStrings.GetString(-1795039683), GlobalStaticResources.__ParseContext_, true, false);
			_component_0 = borderBrushSetter;
			borderBrushSetter.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795039683), typeof(object), GlobalStaticResources.__ParseContext_);
			style.Setters.Add(borderBrushSetter);

			var backgroundSetter = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new Setter { Property = Control.BackgroundProperty }, ResourceStrings.GetString(-1795104895), GlobalStaticResources.__ParseContext_, true, false);
			_component_1 = backgroundSetter;
			backgroundSetter.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795104895), typeof(object), GlobalStaticResources.__ParseContext_);
			style.Setters.Add(backgroundSetter);

			return style;
		});

		var root = new StackPanel
		{
			Padding = new Thickness(20, 18, 20, 16),
			Spacing = 0
		};

		// Header with image, title and description
		var header = new StackPanel
		{
			Orientation = Orientation.Horizontal,
			Spacing = 14,
			Margin = new Thickness(0, 0, 0, 20)
		};
		header.Children.Add(new Image
		{
			Source = (ImageSource)ResourceStrings.GetString(-1795040620),
			Width = 44,
			Height = 44,
			Stretch = Stretch.Uniform,
			HorizontalAlignment = HorizontalAlignment.Left,
			VerticalAlignment = VerticalAlignment.Top
		});
		var headerText = new StackPanel
		{
			VerticalAlignment = VerticalAlignment.Center,
			Spacing = 3
		};
		var titleText = new TextBlock
		{
			FontSize = 15,
			FontWeight = FontWeights.SemiBold
		};
		_component_2 = titleText;
		BindXBind(titleText, TextBlock.TextProperty, BindingMode.OneWay, TryGetInstance_xBind_1, null /* change paths: hidden strings, see ViewModelBindingsRefresher */);
		BindXBind(titleText, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, TryGetInstance_xBind_2, null);
		headerText.Children.Add(titleText);
		var subtitleText = new TextBlock
		{
			FontSize = 12,
			TextWrapping = TextWrapping.Wrap,
			MaxWidth = 356
		};
		_component_3 = subtitleText;
		BindXBind(subtitleText, TextBlock.TextProperty, BindingMode.OneWay, TryGetInstance_xBind_3, null /* change paths: hidden strings, see ViewModelBindingsRefresher */);
		BindXBind(subtitleText, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, TryGetInstance_xBind_4, null);
		ApplyResourceValue(subtitleText, TextBlock.ForegroundProperty, ResourceStrings.GetString(-1795120743), true);
		headerText.Children.Add(subtitleText);
		header.Children.Add(headerText);
		root.Children.Add(header);

		// First section label
		var firstSectionLabel = new TextBlock
		{
			FontSize = 11,
			FontWeight = FontWeights.SemiBold,
			CharacterSpacing = 60,
			Margin = new Thickness(2, 0, 0, 6)
		};
		_component_4 = firstSectionLabel;
		BindXBind(firstSectionLabel, TextBlock.TextProperty, BindingMode.OneWay, TryGetInstance_xBind_5, null /* change paths: hidden strings, see ViewModelBindingsRefresher */);
		BindXBind(firstSectionLabel, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, TryGetInstance_xBind_6, null);
		ApplyResourceValue(firstSectionLabel, TextBlock.ForegroundProperty, ResourceStrings.GetString(-1795120743), true);
		root.Children.Add(firstSectionLabel);

		// First option
		var firstOptionButton = new Button { Margin = new Thickness(0, 0, 0, 16) };
		var firstOptionGrid = CreateOptionGrid();
		firstOptionGrid.Children.Add(CreateOptionIcon(global::Windows.UI.Color.FromArgb(255, 27, 58, 107), ResourceStrings.GetString(-1795040446)));
		var firstOptionText = new StackPanel
		{
			VerticalAlignment = VerticalAlignment.Center,
			Spacing = 3
		};
		Grid.SetColumn(firstOptionText, 1);
		var firstOptionHeader = new StackPanel
		{
			Orientation = Orientation.Horizontal,
			Spacing = 6,
			VerticalAlignment = VerticalAlignment.Center
		};
		var firstOptionTitle = new TextBlock
		{
			FontWeight = FontWeights.SemiBold,
			VerticalAlignment = VerticalAlignment.Center
		};
		_component_5 = firstOptionTitle;
		BindXBind(firstOptionTitle, TextBlock.TextProperty, BindingMode.OneWay, TryGetInstance_xBind_7, null /* change paths: hidden strings, see ViewModelBindingsRefresher */);
		BindXBind(firstOptionTitle, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, TryGetInstance_xBind_8, null);
		firstOptionHeader.Children.Add(firstOptionTitle);
		var firstOptionBadgeText = new TextBlock
		{
			Text = ResourceStrings.GetString(-1795040388),
			FontSize = 11,
			FontFamily = new FontFamily(ResourceStrings.GetString(-1795039095))
		};
		_component_6 = firstOptionBadgeText;
		ApplyResourceValue(firstOptionBadgeText, TextBlock.ForegroundProperty, ResourceStrings.GetString(-1795120743), true);
		var firstOptionBadge = new Border
		{
			CornerRadius = new CornerRadius(4),
			Padding = new Thickness(5, 2, 5, 2),
			VerticalAlignment = VerticalAlignment.Center,
			Child = firstOptionBadgeText
		};
		_component_7 = firstOptionBadge;
		ApplyResourceValue(firstOptionBadge, Border.BackgroundProperty, ResourceStrings.GetString(-1795099305), true);
		firstOptionHeader.Children.Add(firstOptionBadge);
		firstOptionText.Children.Add(firstOptionHeader);
		var firstOptionDescription = new TextBlock
		{
			FontSize = 12,
			TextWrapping = TextWrapping.Wrap
		};
		_component_8 = firstOptionDescription;
		BindXBind(firstOptionDescription, TextBlock.TextProperty, BindingMode.OneWay, TryGetInstance_xBind_9, null /* change paths: hidden strings, see ViewModelBindingsRefresher */);
		BindXBind(firstOptionDescription, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, TryGetInstance_xBind_10, null);
		ApplyResourceValue(firstOptionDescription, TextBlock.ForegroundProperty, ResourceStrings.GetString(-1795120743), true);
		firstOptionText.Children.Add(firstOptionDescription);
		firstOptionGrid.Children.Add(firstOptionText);
		var firstOptionChevron = CreateChevron();
		_component_9 = firstOptionChevron;
		firstOptionGrid.Children.Add(firstOptionChevron);
		firstOptionButton.Content = firstOptionGrid;
		_component_10 = firstOptionButton;
		ApplyResourceValue(firstOptionButton, FrameworkElement.StyleProperty, optionButtonStyleKey, false);
		BindXBind(firstOptionButton, ButtonBase.CommandProperty, BindingMode.OneWay, TryGetInstance_xBind_11, null /* change paths: hidden strings, see ViewModelBindingsRefresher */);
		BindXBind(firstOptionButton, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, TryGetInstance_xBind_12, null);
		root.Children.Add(firstOptionButton);

		// Second section label
		var secondSectionLabel = new TextBlock
		{
			FontSize = 11,
			FontWeight = FontWeights.SemiBold,
			CharacterSpacing = 60,
			Margin = new Thickness(2, 0, 0, 6)
		};
		_component_11 = secondSectionLabel;
		BindXBind(secondSectionLabel, TextBlock.TextProperty, BindingMode.OneWay, TryGetInstance_xBind_13, null /* change paths: hidden strings, see ViewModelBindingsRefresher */);
		BindXBind(secondSectionLabel, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, TryGetInstance_xBind_14, null);
		ApplyResourceValue(secondSectionLabel, TextBlock.ForegroundProperty, ResourceStrings.GetString(-1795120743), true);
		root.Children.Add(secondSectionLabel);

		// Second option
		var secondOptionButton = new Button { Margin = new Thickness(0, 0, 0, 4) };
		var secondOptionGrid = CreateOptionGrid();
		secondOptionGrid.Children.Add(CreateOptionIcon(global::Windows.UI.Color.FromArgb(255, 26, 26, 31), ResourceStrings.GetString(-1795040489)));
		var secondOptionText = new StackPanel
		{
			VerticalAlignment = VerticalAlignment.Center,
			Spacing = 3
		};
		Grid.SetColumn(secondOptionText, 1);
		var secondOptionHeader = new StackPanel
		{
			Orientation = Orientation.Horizontal,
			Spacing = 6,
			VerticalAlignment = VerticalAlignment.Center
		};
		var secondOptionTitle = new TextBlock
		{
			FontWeight = FontWeights.SemiBold,
			VerticalAlignment = VerticalAlignment.Center
		};
		_component_12 = secondOptionTitle;
		BindXBind(secondOptionTitle, TextBlock.TextProperty, BindingMode.OneWay, TryGetInstance_xBind_15, null /* change paths: hidden strings, see ViewModelBindingsRefresher */);
		BindXBind(secondOptionTitle, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, TryGetInstance_xBind_16, null);
		secondOptionHeader.Children.Add(secondOptionTitle);
		var secondOptionBadgeText = new TextBlock
		{
			Text = ResourceStrings.GetString(-1795014629),
			FontSize = 11,
			FontFamily = new FontFamily(ResourceStrings.GetString(-1795039095))
		};
		_component_13 = secondOptionBadgeText;
		ApplyResourceValue(secondOptionBadgeText, TextBlock.ForegroundProperty, ResourceStrings.GetString(-1795120743), true);
		var secondOptionBadge = new Border
		{
			CornerRadius = new CornerRadius(4),
			Padding = new Thickness(5, 2, 5, 2),
			VerticalAlignment = VerticalAlignment.Center,
			Child = secondOptionBadgeText
		};
		_component_14 = secondOptionBadge;
		ApplyResourceValue(secondOptionBadge, Border.BackgroundProperty, ResourceStrings.GetString(-1795099305), true);
		secondOptionHeader.Children.Add(secondOptionBadge);
		secondOptionText.Children.Add(secondOptionHeader);
		var secondOptionDescription = new TextBlock
		{
			FontSize = 12,
			TextWrapping = TextWrapping.Wrap
		};
		_component_15 = secondOptionDescription;
		BindXBind(secondOptionDescription, TextBlock.TextProperty, BindingMode.OneWay, TryGetInstance_xBind_17, null /* change paths: hidden strings, see ViewModelBindingsRefresher */);
		BindXBind(secondOptionDescription, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, TryGetInstance_xBind_18, null);
		ApplyResourceValue(secondOptionDescription, TextBlock.ForegroundProperty, ResourceStrings.GetString(-1795120743), true);
		secondOptionText.Children.Add(secondOptionDescription);
		secondOptionGrid.Children.Add(secondOptionText);
		var secondOptionChevron = CreateChevron();
		_component_16 = secondOptionChevron;
		secondOptionGrid.Children.Add(secondOptionChevron);
		secondOptionButton.Content = secondOptionGrid;
		_component_17 = secondOptionButton;
		ApplyResourceValue(secondOptionButton, FrameworkElement.StyleProperty, optionButtonStyleKey, false);
		BindXBind(secondOptionButton, ButtonBase.CommandProperty, BindingMode.OneWay, TryGetInstance_xBind_19, null /* change paths: hidden strings, see ViewModelBindingsRefresher */);
		BindXBind(secondOptionButton, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, TryGetInstance_xBind_20, null);
		root.Children.Add(secondOptionButton);

		// Third option
		var thirdOptionButton = new Button { Margin = new Thickness(0, 0, 0, 16) };
		var thirdOptionGrid = CreateOptionGrid();
		thirdOptionGrid.Children.Add(CreateOptionIcon(global::Windows.UI.Color.FromArgb(255, 26, 26, 31), ResourceStrings.GetString(-1795040489)));
		var thirdOptionText = new StackPanel
		{
			VerticalAlignment = VerticalAlignment.Center,
			Spacing = 3
		};
		Grid.SetColumn(thirdOptionText, 1);
		var thirdOptionHeader = new StackPanel
		{
			Orientation = Orientation.Horizontal,
			Spacing = 6,
			VerticalAlignment = VerticalAlignment.Center
		};
		var thirdOptionTitle = new TextBlock
		{
			FontWeight = FontWeights.SemiBold,
			VerticalAlignment = VerticalAlignment.Center
		};
		_component_18 = thirdOptionTitle;
		BindXBind(thirdOptionTitle, TextBlock.TextProperty, BindingMode.OneWay, TryGetInstance_xBind_21, null /* change paths: hidden strings, see ViewModelBindingsRefresher */);
		BindXBind(thirdOptionTitle, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, TryGetInstance_xBind_22, null);
		thirdOptionHeader.Children.Add(thirdOptionTitle);
		var thirdOptionBadgeText = new TextBlock
		{
			Text = ResourceStrings.GetString(-1795014629),
			FontSize = 11,
			FontFamily = new FontFamily(ResourceStrings.GetString(-1795039095))
		};
		_component_19 = thirdOptionBadgeText;
		ApplyResourceValue(thirdOptionBadgeText, TextBlock.ForegroundProperty, ResourceStrings.GetString(-1795120743), true);
		var thirdOptionBadge = new Border
		{
			CornerRadius = new CornerRadius(4),
			Padding = new Thickness(5, 2, 5, 2),
			VerticalAlignment = VerticalAlignment.Center,
			Child = thirdOptionBadgeText
		};
		_component_20 = thirdOptionBadge;
		ApplyResourceValue(thirdOptionBadge, Border.BackgroundProperty, ResourceStrings.GetString(-1795099305), true);
		thirdOptionHeader.Children.Add(thirdOptionBadge);
		thirdOptionHeader.Children.Add(new Border
		{
			Background = new SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 255, 243, 205)),
			CornerRadius = new CornerRadius(4),
			Padding = new Thickness(5, 2, 5, 2),
			VerticalAlignment = VerticalAlignment.Center,
			Child = new TextBlock
			{
				Text = ResourceStrings.GetString(-1795040313),
				FontSize = 11,
				Foreground = new SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 133, 100, 4))
			}
		});
		thirdOptionText.Children.Add(thirdOptionHeader);
		var thirdOptionDescription = new TextBlock
		{
			FontSize = 12,
			TextWrapping = TextWrapping.Wrap
		};
		_component_21 = thirdOptionDescription;
		BindXBind(thirdOptionDescription, TextBlock.TextProperty, BindingMode.OneWay, TryGetInstance_xBind_23, null /* change paths: hidden strings, see ViewModelBindingsRefresher */);
		BindXBind(thirdOptionDescription, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, TryGetInstance_xBind_24, null);
		ApplyResourceValue(thirdOptionDescription, TextBlock.ForegroundProperty, ResourceStrings.GetString(-1795120743), true);
		thirdOptionText.Children.Add(thirdOptionDescription);
		thirdOptionGrid.Children.Add(thirdOptionText);
		var thirdOptionChevron = CreateChevron();
		_component_22 = thirdOptionChevron;
		thirdOptionGrid.Children.Add(thirdOptionChevron);
		thirdOptionButton.Content = thirdOptionGrid;
		_component_23 = thirdOptionButton;
		ApplyResourceValue(thirdOptionButton, FrameworkElement.StyleProperty, optionButtonStyleKey, false);
		BindXBind(thirdOptionButton, ButtonBase.CommandProperty, BindingMode.OneWay, TryGetInstance_xBind_25, null /* change paths: hidden strings, see ViewModelBindingsRefresher */);
		BindXBind(thirdOptionButton, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, TryGetInstance_xBind_26, null);
		root.Children.Add(thirdOptionButton);

		// Footer
		var footer = new StackPanel
		{
			Orientation = Orientation.Horizontal,
			HorizontalAlignment = HorizontalAlignment.Right
		};
		var footerButton = new Button { MinWidth = 80 };
		_component_24 = footerButton;
		BindXBind(footerButton, ContentControl.ContentProperty, BindingMode.OneWay, TryGetInstance_xBind_27, null /* change paths: hidden strings, see ViewModelBindingsRefresher */);
		BindXBind(footerButton, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, TryGetInstance_xBind_28, null);
		BindXBind(footerButton, ButtonBase.CommandProperty, BindingMode.OneWay, TryGetInstance_xBind_29, null /* change paths: hidden strings, see ViewModelBindingsRefresher */);
		footer.Children.Add(footerButton);
		root.Children.Add(footer);

		Content = root;
		Width = 460;

		Bindings = new ExportFormatSelectionPage.ExportFormatSelectionPage_Bindings(this);
		Loading += __UpdateBindingsAndResources;
		Unloaded += __StopTracking;
	}

	private void BindXBind(FrameworkElement element, DependencyProperty property, BindingMode mode, XBindInstanceGetter tryGetInstance, string[] propertyPaths)
	{
		// The provider only yields a value when the binding context is this page type and the
		// getter succeeds; the property paths drive change tracking for OneWay bindings.
		element.SetBinding(property, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Binding { Mode = mode }, this, (binding, target) =>
			global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, context => context is ExportFormatSelectionPage page && tryGetInstance(page, out var instance) ? (true, instance) : (false, null), null, propertyPaths)));
	}

	/// <summary>
	/// Foregrounds and backgrounds pass true so they follow theme changes, while the option button
	/// style key passes false and is applied as a static resource.
	/// </summary>
	private static void ApplyResourceValue(DependencyObject element, DependencyProperty property, object resourceKey, bool isThemeResource)
	{
		global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(element, property, resourceKey, isThemeResource, false, GlobalStaticResources.__ParseContext_);
	}

	/// <summary>
	/// Columns hold the 44-pixel icon, the text taking remaining width, and the chevron sized to
	/// its content; child helpers rely on columns 0, 1 and 2.
	/// </summary>
	private static Grid CreateOptionGrid()
	{
		// Worked example: the 460 page width minus 40 of root padding leaves 420. The stretched
		// button's 24 of padding and 2 of border leave 394. Removing the 44 icon column and two
		// 12-pixel gaps leaves 326 for the text and the chevron.
		var grid = new Grid { ColumnSpacing = 12 };
		grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(44, GridUnitType.Pixel) });
		grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
		grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
		return grid;
	}

	private static Border CreateOptionIcon(global::Windows.UI.Color background, string imageSource)
	{
		var icon = new Border
		{
			CornerRadius = new CornerRadius(8),
			Width = 44,
			Height = 44,
			Background = new SolidColorBrush(background),
			Child = new Image
			{
				Source = (ImageSource)imageSource,
				Width = 28,
				Height = 28,
				Stretch = Stretch.Uniform,
				HorizontalAlignment = HorizontalAlignment.Center,
				VerticalAlignment = VerticalAlignment.Center
			}
		};
		// Must match the fixed 44-pixel first column of CreateOptionGrid.
		Grid.SetColumn(icon, 0);
		return icon;
	}

	private static TextBlock CreateChevron()
	{
		var chevron = new TextBlock
		{
			Text = ResourceStrings.GetString(-1795040512),
			FontSize = 20,
			VerticalAlignment = VerticalAlignment.Center
		};
		Grid.SetColumn(chevron, 2);
		// Theme resource, so the chevron color follows theme changes.
		ApplyResourceValue(chevron, TextBlock.ForegroundProperty, ResourceStrings.GetString(-1795040562), true);
		return chevron;
	}
}
