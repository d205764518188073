#pragma warning disable 1591, 0108, 0169, 1573, 1574, 1580, 1581, 1584, 1591, 1603, 1717, 1720, 1721, 1723, 1724, 1725, 1726, 1727, 8600, 8601, 8602, 8603, 8604, 8618, 8625, 8631, 8669, 8714, 8765, 8766, 9107

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;

namespace Valdator.Ixdevik.UnoPlatform.Controls;

public sealed partial class GrondplanPageRowControl : global::Microsoft.UI.Xaml.Controls.UserControl
{
	/// <summary>
	/// Both preview images, the side-by-side labels and the stacked labels all follow one landscape
	/// flag, with opposite converters, so exactly one layout shows.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
	private void InitializeComponent()
	{
		var svgByteToImageConverter = new global::Valdator.Ixdevik.UnoPlatform.Util.SvgByteToImageConverter();
		var booleanToVisibilityConverter = new global::Valdator.Ixdevik.UnoPlatform.Util.BooleanToVisibilityConverter();
		var inverseBooleanToVisibilityConverter = new global::Valdator.Ixdevik.UnoPlatform.Util.InverseBooleanToVisibilityConverter();
		Resources["SvgByteToImageConverter"] = svgByteToImageConverter;
		Resources["BooleanToVisibilityConverter"] = booleanToVisibilityConverter;
		Resources["InverseBooleanToVisibilityConverter"] = inverseBooleanToVisibilityConverter;

		var metroTextBoxStyle = new Style
		{
			TargetType = typeof(TextBox),
		};
		metroTextBoxStyle.Setters.Add(new Setter
		{
			Property = Control.BorderThicknessProperty,
			Value = new Thickness(0),
		});
		metroTextBoxStyle.Setters.Add(new Setter
		{
			Property = Control.BackgroundProperty,
			Value = new SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
		});
		metroTextBoxStyle.Setters.Add(new Setter
		{
			Property = Control.ForegroundProperty,
			Value = new SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 32, 32, 32)),
		});
		metroTextBoxStyle.Setters.Add(new Setter
		{
			Property = TextBox.PlaceholderForegroundProperty,
			Value = new SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 154, 154, 154)),
		});
		metroTextBoxStyle.Setters.Add(new Setter
		{
			Property = FrameworkElement.VerticalAlignmentProperty,
			Value = VerticalAlignment.Center,
		});
		metroTextBoxStyle.Setters.Add(new Setter
		{
			Property = Control.VerticalContentAlignmentProperty,
			Value = VerticalAlignment.Center,
		});
		metroTextBoxStyle.Setters.Add(new Setter
		{
			Property = FrameworkElement.MinHeightProperty,
			Value = (double)30,
		});
		metroTextBoxStyle.Setters.Add(new Setter
		{
			Property = Control.PaddingProperty,
			Value = new Thickness(6, 2, 6, 2),
		});
		Resources["MetroTextBoxStyle"] = metroTextBoxStyle;

		var rootPanel = new StackPanel();

		var headerGrid = new Grid
		{
			Height = 32,
			Margin = new Thickness(0, 4, 0, 2),
		};
		headerGrid.Children.Add(new Rectangle
		{
			Height = 2,
			Fill = new SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 138, 138, 138)),
			VerticalAlignment = VerticalAlignment.Center,
			Margin = new Thickness(48, 0, 8, 0),
		});
		var saveButton = new Button
		{
			HorizontalAlignment = HorizontalAlignment.Right,
			VerticalAlignment = VerticalAlignment.Center,
			Margin = new Thickness(0, 0, 40, 0),
			Width = 58,
			Height = 28,
			Padding = new Thickness(0),
			FontSize = 16,
			FontWeight = global::Microsoft.UI.Text.FontWeights.Bold,
			Foreground = new SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 0, 1, 62)),
			Content = "Opslaan",
		};
		BindToControl(saveButton, ToolTipService.ToolTipProperty, "ToolTipText", BindingMode.OneTime);
		BindToControl(saveButton, ButtonBase.CommandProperty, "SaveRowTextCommand", BindingMode.OneTime);
		BindToControl(saveButton, ButtonBase.CommandParameterProperty, string.Empty, BindingMode.OneTime);
		headerGrid.Children.Add(saveButton);
		rootPanel.Children.Add(headerGrid);

		var contentGrid = new Grid
		{
			Margin = new Thickness(0, 2, 0, 4),
		};
		contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(44, GridUnitType.Pixel) });
		contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
		contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

		var rowTextBlock = new TextBlock
		{
			VerticalAlignment = VerticalAlignment.Top,
			HorizontalAlignment = HorizontalAlignment.Left,
			Margin = new Thickness(6, 4, 0, 0),
			FontSize = 13,
			Foreground = new SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 240, 240, 240)),
		};
		Grid.SetColumn(rowTextBlock, 0);
		BindToControl(rowTextBlock, TextBlock.TextProperty, "RowText", BindingMode.OneTime);
		contentGrid.Children.Add(rowTextBlock);

		var drawingBorder = new Border
		{
			Width = 400,
			Height = 320,
			Background = new SolidColorBrush(global::Microsoft.UI.Colors.White),
			BorderBrush = new SolidColorBrush(global::Microsoft.UI.Colors.Black),
			BorderThickness = new Thickness(1),
			Shadow = new ThemeShadow(),
		};
		Grid.SetColumn(drawingBorder, 1);

		var drawingGrid = new Grid();
		drawingGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
		drawingGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
		drawingGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });

		var drawingImage = new Image
		{
			Margin = new Thickness(6),
			Stretch = Stretch.Uniform,
		};
		Grid.SetRow(drawingImage, 0);
		BindToControl(drawingImage, Image.SourceProperty, "DrawingSvgURI", BindingMode.OneTime, svgByteToImageConverter);
		BindToControl(drawingImage, UIElement.VisibilityProperty, "IsLandscapeVisibility", BindingMode.OneTime, inverseBooleanToVisibilityConverter);
		drawingGrid.Children.Add(drawingImage);

		var alternateDrawingImage = new Image
		{
			Margin = new Thickness(6),
			Stretch = Stretch.Uniform,
		};
		Grid.SetRow(alternateDrawingImage, 0);
		BindToControl(alternateDrawingImage, Image.SourceProperty, "DrawingSvgURI", BindingMode.OneTime, svgByteToImageConverter);
		BindToControl(alternateDrawingImage, UIElement.VisibilityProperty, "IsLandscapeVisibility", BindingMode.OneTime, booleanToVisibilityConverter);
		drawingGrid.Children.Add(alternateDrawingImage);

		var sideBySideGrid = new Grid();
		sideBySideGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
		sideBySideGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
		var sideBySideNorthBorder = new Border
		{
			BorderBrush = new SolidColorBrush(global::Microsoft.UI.Colors.Black),
			BorderThickness = new Thickness(0, 1, 1, 0),
			Child = CreateMetroTextBox(metroTextBoxStyle, "NorthText"),
		};
		Grid.SetColumn(sideBySideNorthBorder, 0);
		sideBySideGrid.Children.Add(sideBySideNorthBorder);
		var sideBySideEastTextBox = CreateMetroTextBox(metroTextBoxStyle, "EastText");
		sideBySideEastTextBox.Width = 160;
		var sideBySideEastBorder = new Border
		{
			BorderBrush = new SolidColorBrush(global::Microsoft.UI.Colors.Black),
			BorderThickness = new Thickness(0, 1, 0, 0),
			Child = sideBySideEastTextBox,
		};
		Grid.SetColumn(sideBySideEastBorder, 1);
		sideBySideGrid.Children.Add(sideBySideEastBorder);
		Grid.SetRow(sideBySideGrid, 1);
		BindToControl(sideBySideGrid, UIElement.VisibilityProperty, "IsLandscapeVisibility", BindingMode.OneTime, booleanToVisibilityConverter);
		drawingGrid.Children.Add(sideBySideGrid);

		var stackedGrid = new Grid();
		stackedGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
		stackedGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
		var stackedNorthBorder = new Border
		{
			BorderBrush = new SolidColorBrush(global::Microsoft.UI.Colors.Black),
			BorderThickness = new Thickness(0, 1, 0, 0),
			Child = CreateMetroTextBox(metroTextBoxStyle, "NorthText"),
		};
		Grid.SetRow(stackedNorthBorder, 0);
		stackedGrid.Children.Add(stackedNorthBorder);

		var stackedBottomGrid = new Grid();
		stackedBottomGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
		stackedBottomGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
		stackedBottomGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
		var firstCellBorder = new Border
		{
			Height = 48,
			BorderBrush = new SolidColorBrush(global::Microsoft.UI.Colors.Black),
			BorderThickness = new Thickness(0, 1, 1, 0),
		};
		Grid.SetColumn(firstCellBorder, 0);
		stackedBottomGrid.Children.Add(firstCellBorder);
		var secondCellBorder = new Border
		{
			Height = 48,
			BorderBrush = new SolidColorBrush(global::Microsoft.UI.Colors.Black),
			BorderThickness = new Thickness(0, 1, 1, 0),
		};
		Grid.SetColumn(secondCellBorder, 1);
		stackedBottomGrid.Children.Add(secondCellBorder);
		var stackedEastTextBox = CreateMetroTextBox(metroTextBoxStyle, "EastText");
		stackedEastTextBox.Width = 160;
		stackedEastTextBox.VerticalAlignment = VerticalAlignment.Top;
		var stackedEastBorder = new Border
		{
			Height = 48,
			BorderBrush = new SolidColorBrush(global::Microsoft.UI.Colors.Black),
			BorderThickness = new Thickness(0, 1, 0, 0),
			Child = stackedEastTextBox,
		};
		Grid.SetColumn(stackedEastBorder, 2);
		stackedBottomGrid.Children.Add(stackedEastBorder);
		Grid.SetRow(stackedBottomGrid, 1);
		stackedGrid.Children.Add(stackedBottomGrid);

		Grid.SetRow(stackedGrid, 2);
		BindToControl(stackedGrid, UIElement.VisibilityProperty, "IsLandscapeVisibility", BindingMode.OneTime, inverseBooleanToVisibilityConverter);
		drawingGrid.Children.Add(stackedGrid);

		drawingBorder.Child = drawingGrid;
		contentGrid.Children.Add(drawingBorder);

		var exportPanel = new StackPanel
		{
			Margin = new Thickness(14, 4, 0, 0),
			VerticalAlignment = VerticalAlignment.Center,
			HorizontalAlignment = HorizontalAlignment.Left,
			Spacing = 6,
		};
		Grid.SetColumn(exportPanel, 2);

		var landscapeLabel = new TextBlock
		{
			Foreground = new SolidColorBrush(global::Microsoft.UI.Colors.White),
		};
		BindToControl(landscapeLabel, TextBlock.TextProperty, "IsLandscapeLabel", BindingMode.OneTime);
		var landscapeCheckBox = new CheckBox
		{
			Margin = new Thickness(0, 0, 0, 10),
			Content = landscapeLabel,
		};
		BindToControl(landscapeCheckBox, ToggleButton.IsCheckedProperty, "IsLandscapeVisibility", BindingMode.TwoWay);
		exportPanel.Children.Add(landscapeCheckBox);

		exportPanel.Children.Add(CreateExportButton("Grid", "IsLandscapeOpslaanText", "SaveRowTextCommand"));
		exportPanel.Children.Add(CreateExportButton("Pdf", "IsLandscapePdfText", "SaveRowTextCommand"));
		var bitmapButton = CreateExportButton("Bitmap", "IsLandscapeBitmapText", "SaveRowTextCommand");
		bitmapButton.Margin = new Thickness(0, 10, 0, 0);
		exportPanel.Children.Add(bitmapButton);

		contentGrid.Children.Add(exportPanel);
		rootPanel.Children.Add(contentGrid);

		Content = rootPanel;
		Name = "componentsHolder";
	}

	private TextBox CreateMetroTextBox(Style style, string textPath)
	{
		var textBox = new TextBox
		{
			Style = style,
		};
		// An empty path binds to the source itself, so the placeholder gets this control's string
		// form.
		BindToControl(textBox, TextBox.PlaceholderTextProperty, string.Empty, BindingMode.OneWay);
		BindToControl(textBox, TextBox.TextProperty, textPath, BindingMode.TwoWay);
		return textBox;
	}

	private Button CreateExportButton(string content, string toolTipPath, string commandPath)
	{
		var button = new Button
		{
			Width = 64,
			Height = 32,
			Padding = new Thickness(4),
			HorizontalAlignment = HorizontalAlignment.Left,
			Content = content,
		};
		BindToControl(button, ToolTipService.ToolTipProperty, toolTipPath, BindingMode.OneTime);
		BindToControl(button, ButtonBase.CommandProperty, commandPath, BindingMode.OneTime);
		// The empty path passes this control as the command parameter.
		BindToControl(button, ButtonBase.CommandParameterProperty, string.Empty, BindingMode.OneTime);
		return button;
	}

	/// <summary>
	/// Every binding uses this control as its source, not the DataContext, so each path must name a
	/// property of the control itself; a path that names no such property leaves the target unset.
	/// </summary>
	private void BindToControl(FrameworkElement target, DependencyProperty property, string path, BindingMode mode, IValueConverter converter = null)
	{
		target.SetBinding(property, new Binding
		{
			Source = this,
			Path = new PropertyPath(path),
			Mode = mode,
			Converter = converter,
		});
	}
}
