/*
 * Builds a row control's visual tree in code: a header with a save button, a bordered drawing
 * area, and a column of export controls. The drawing area holds two images in the same cell and
 * two text-field layouts, each shown or hidden through the boolean or inverse boolean visibility
 * converter. Every binding goes through BindToRow, with this control as the source and getter
 * delegates reading the values. The text boxes and the landscape check box write edits back
 * through setter delegates.
 */
#pragma warning disable 1591, 0108, 0169, 1573, 1574, 1580, 1581, 1584, 1591, 1603, 1717, 1720, 1721, 1723, 1724, 1725, 1726, 1727, 8600, 8601, 8602, 8603, 8604, 8618, 8625, 8631, 8669, 8714, 8765, 8766, 9107

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;

using System;

namespace Valdator.Ixdevik.UnoPlatform.Controls;

public sealed partial class GrondplanPageRowControl : global::Microsoft.UI.Xaml.Controls.UserControl
{
	/// <summary>
	/// Registers the converters and the text box style in Resources before any element binds to
	/// them. Each bound element is stored in its _component_ field before its bindings are set.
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
		_component_0 = saveButton;
		BindToRow(saveButton, ToolTipService.ToolTipProperty, TryGetInstance_xBind_1, BindingMode.OneWay);
		BindToRow(saveButton, ButtonBase.CommandProperty, TryGetInstance_xBind_2, BindingMode.OneWay);
		BindToRow(saveButton, ButtonBase.CommandParameterProperty, TryGetInstance_xBind_3, BindingMode.OneWay);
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
		_component_1 = rowTextBlock;
		BindToRow(rowTextBlock, TextBlock.TextProperty, TryGetInstance_xBind_4, BindingMode.OneWay);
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
		_component_2 = drawingImage;
		BindToRow(drawingImage, Image.SourceProperty, TryGetInstance_xBind_5, BindingMode.OneWay, svgByteToImageConverter);
		BindToRow(drawingImage, UIElement.VisibilityProperty, TryGetInstance_xBind_6, BindingMode.OneWay, inverseBooleanToVisibilityConverter);
		drawingGrid.Children.Add(drawingImage);

		var alternateDrawingImage = new Image
		{
			Margin = new Thickness(6),
			Stretch = Stretch.Uniform,
		};
		Grid.SetRow(alternateDrawingImage, 0);
		_component_3 = alternateDrawingImage;
		BindToRow(alternateDrawingImage, Image.SourceProperty, TryGetInstance_xBind_7, BindingMode.OneWay, svgByteToImageConverter);
		BindToRow(alternateDrawingImage, UIElement.VisibilityProperty, TryGetInstance_xBind_8, BindingMode.OneWay, booleanToVisibilityConverter);
		drawingGrid.Children.Add(alternateDrawingImage);

		var sideBySideGrid = new Grid();
		sideBySideGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
		sideBySideGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
		var sideBySideNorthBorder = new Border
		{
			BorderBrush = new SolidColorBrush(global::Microsoft.UI.Colors.Black),
			BorderThickness = new Thickness(0, 1, 1, 0),
			Child = _component_4 = CreateMetroTextBox(metroTextBoxStyle, TryGetInstance_xBind_9, TryGetInstance_xBind_10, TrySetInstance_xBind_10),
		};
		Grid.SetColumn(sideBySideNorthBorder, 0);
		sideBySideGrid.Children.Add(sideBySideNorthBorder);
		var sideBySideEastTextBox = _component_5 = CreateMetroTextBox(metroTextBoxStyle, TryGetInstance_xBind_11, TryGetInstance_xBind_12, TrySetInstance_xBind_12);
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
		_component_6 = sideBySideGrid;
		BindToRow(sideBySideGrid, UIElement.VisibilityProperty, TryGetInstance_xBind_13, BindingMode.OneWay, booleanToVisibilityConverter);
		drawingGrid.Children.Add(sideBySideGrid);

		var stackedGrid = new Grid();
		stackedGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
		stackedGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
		var stackedNorthBorder = new Border
		{
			BorderBrush = new SolidColorBrush(global::Microsoft.UI.Colors.Black),
			BorderThickness = new Thickness(0, 1, 0, 0),
			Child = _component_7 = CreateMetroTextBox(metroTextBoxStyle, TryGetInstance_xBind_14, TryGetInstance_xBind_15, TrySetInstance_xBind_15),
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
		var stackedEastTextBox = _component_8 = CreateMetroTextBox(metroTextBoxStyle, TryGetInstance_xBind_16, TryGetInstance_xBind_17, TrySetInstance_xBind_17);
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
		_component_9 = stackedGrid;
		BindToRow(stackedGrid, UIElement.VisibilityProperty, TryGetInstance_xBind_18, BindingMode.OneWay, inverseBooleanToVisibilityConverter);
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
		_component_10 = landscapeLabel;
		BindToRow(landscapeLabel, TextBlock.TextProperty, TryGetInstance_xBind_19, BindingMode.OneWay);
		var landscapeCheckBox = new CheckBox
		{
			Margin = new Thickness(0, 0, 0, 10),
			Content = landscapeLabel,
		};
		_component_11 = landscapeCheckBox;
		BindToRow(landscapeCheckBox, ToggleButton.IsCheckedProperty, TryGetInstance_xBind_20, BindingMode.TwoWay, null, TrySetInstance_xBind_20);
		exportPanel.Children.Add(landscapeCheckBox);

		exportPanel.Children.Add(_component_12 = CreateExportButton("Grid", TryGetInstance_xBind_21, TryGetInstance_xBind_22, TryGetInstance_xBind_23));
		exportPanel.Children.Add(_component_13 = CreateExportButton("Pdf", TryGetInstance_xBind_24, TryGetInstance_xBind_25, TryGetInstance_xBind_26));
		var bitmapButton = _component_14 = CreateExportButton("Bitmap", TryGetInstance_xBind_27, TryGetInstance_xBind_28, TryGetInstance_xBind_29);
		bitmapButton.Margin = new Thickness(0, 10, 0, 0);
		exportPanel.Children.Add(bitmapButton);

		contentGrid.Children.Add(exportPanel);
		rootPanel.Children.Add(contentGrid);

		Content = rootPanel;
		Name = "componentsHolder";
	}

	private TextBox CreateMetroTextBox(Style style, RowValueGetter placeholder, RowValueGetter text, Func<GrondplanPageRowControl, object, bool> writeText)
	{
		var textBox = new TextBox
		{
			Style = style,
		};
		BindToRow(textBox, TextBox.PlaceholderTextProperty, placeholder, BindingMode.OneWay);
		// Two-way without a converter, so text the user types goes straight back through
		// writeText.
		BindToRow(textBox, TextBox.TextProperty, text, BindingMode.TwoWay, null, writeText);
		return textBox;
	}

	private Button CreateExportButton(string content, RowValueGetter toolTip, RowValueGetter command, RowValueGetter commandParameter)
	{
		var button = new Button
		{
			Width = 64,
			Height = 32,
			Padding = new Thickness(4),
			HorizontalAlignment = HorizontalAlignment.Left,
			Content = content,
		};
		// Tooltip and command are one-way, so the button follows whatever the getters return.
		BindToRow(button, ToolTipService.ToolTipProperty, toolTip, BindingMode.OneWay);
		BindToRow(button, ButtonBase.CommandProperty, command, BindingMode.OneWay);
		// The row's page is the command's parameter.
		BindToRow(button, ButtonBase.CommandParameterProperty, commandParameter, BindingMode.OneWay);
		return button;
	}

	/// <summary>
	/// Returns false when the value cannot be read yet; BindToRow then hands the binding (false,
	/// null).
	/// </summary>
	private delegate bool RowValueGetter(GrondplanPageRowControl row, out object value);

	/// <summary>
	/// Binds to a value the row's page (Item) or the pages editor (EditorViewModel) gives, read by one of the
	/// row's getters (x:Bind style, this control as the source); Bindings.Update reads them again when either
	/// changes. A two-way binding writes back through the given setter.
	/// </summary>
	private void BindToRow(FrameworkElement target, DependencyProperty property, RowValueGetter getter, BindingMode mode, IValueConverter converter = null, Func<GrondplanPageRowControl, object, bool> setter = null)
	{
		// The write-back lambda is null when no setter is given, so one-way bindings never write
		// back. A context other than this control type yields no value.
		target.SetBinding(property, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Binding { Mode = mode, Converter = converter }, this,
			(b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t,
				ctx => ctx is GrondplanPageRowControl row && getter(row, out var value) ? (true, value) : (false, null),
				setter == null ? null : (ctx, value) => { if (ctx is GrondplanPageRowControl row) setter(row, value); },
				null)));
	}

	private void BindToControl(FrameworkElement target, DependencyProperty property, string path, BindingMode mode, IValueConverter converter = null)
	{
		// Binds by property path on this control, without the getter delegates.
		target.SetBinding(property, new Binding
		{
			Source = this,
			Path = new PropertyPath(path),
			Mode = mode,
			Converter = converter,
		});
	}
}
