using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;

namespace Valdator.Ixdevik.UnoPlatform.Controls;

public sealed partial class KlantDetailsView : UserControl
{
	private const int CardBorderStyleKey = -1795121792;
	private const int SectionBorderStyleKey = -1795127011;
	private const int HeaderStyleKey = -1795121813;
	private const int LabelStyleKey = -1795121906;
	private const int FieldStyleKey = -1795121885;
	private const int CheckBoxStyleKey = -1795127485;
	private const int VisibilityConverterKey = -1795121755;
	private const int ZeroValueResourceKey = -1795122629;

	private static readonly GridLength Star = new(1, GridUnitType.Star);

	private delegate bool OneTimeValueProvider(KlantDetailsView view, out object value);

	/// <summary>
	/// Builds the whole tree in code, card border around a stack of header, four field rows and the
	/// option section. The zero-valued double resource is added first so any later lookup by that
	/// key already finds it.
	/// </summary>
	private void InitializeComponent()
	{
		Resources[ResourceStrings.GetString(ZeroValueResourceKey)] = 0d;

		var header = new TextBlock { Style = FindResource(HeaderStyleKey) as Style };
		Bind(header, TextBlock.TextProperty, -1795126814, BindingMode.OneWay);

		var firstRow = Row(new[] { Pixels(120), Star, GridLength.Auto, Pixels(200) },
			Label(0, -1795121651),
			Field(1, TryGetInstance_xBind_3, -1795121629),
			Label(2, -1795121421),
			Field(3, TryGetInstance_xBind_6, -1795121509));

		var secondRow = Row(new[] { Pixels(120), Star, GridLength.Auto, Pixels(70), GridLength.Auto, Pixels(70) },
			Label(0, -1795121284),
			Field(1, TryGetInstance_xBind_9, -1795121392),
			Label(2, -1795121356),
			Field(3, TryGetInstance_xBind_12, -1795121208),
			Label(4, -1795121172),
			Field(5, TryGetInstance_xBind_15, -1795121277));

		var thirdRow = Row(new[] { Pixels(120), Pixels(70), GridLength.Auto, Star, GridLength.Auto, Pixels(120) },
			Label(0, -1795121254),
			Field(1, TryGetInstance_xBind_18, -1795121220),
			Label(2, -1795122082),
			Field(3, TryGetInstance_xBind_21, -1795122064),
			Label(4, -1795122158),
			Field(5, TryGetInstance_xBind_24, -1795122136));

		var fourthRow = Row(new[] { Pixels(120), Pixels(140), GridLength.Auto, Pixels(140), GridLength.Auto, Star },
			Label(0, -1795121970),
			Field(1, TryGetInstance_xBind_27, -1795121952),
			Label(2, -1795122041),
			Field(3, TryGetInstance_xBind_30, -1795122018),
			Label(4, -1795122006),
			Field(5, TryGetInstance_xBind_33, -1795121841));

		var titleBox = new TextBox
		{
			FontWeight = FontWeights.SemiBold,
			Style = FindResource(FieldStyleKey) as Style,
		};
		SetOnce(titleBox, AutomationProperties.AutomationIdProperty, TryGetInstance_xBind_35);
		Bind(titleBox, TextBox.TextProperty, -1795126857, BindingMode.TwoWay, UpdateSourceTrigger.PropertyChanged);

		var fixedLabel = new TextBlock { Style = FindResource(LabelStyleKey) as Style };
		Grid.SetColumn(fixedLabel, 0);
		SetOnce(fixedLabel, TextBlock.TextProperty, TryGetInstance_xBind_37);

		var sectionRow = Row(new[] { Pixels(111), Star },
			fixedLabel,
			Field(1, TryGetInstance_xBind_38, -1795127723));

		var optionCheckBox = new CheckBox
		{
			Margin = new Thickness(111, 2, 0, 2),
			Style = FindResource(CheckBoxStyleKey) as Style,
		};
		Bind(optionCheckBox, ContentControl.ContentProperty, -1795127711, BindingMode.OneWay);
		SetOnce(optionCheckBox, AutomationProperties.AutomationIdProperty, TryGetInstance_xBind_41);
		Bind(optionCheckBox, ToggleButton.IsCheckedProperty, -1795127808, BindingMode.TwoWay);

		var optionPanel = new StackPanel { Spacing = 2 };
		optionPanel.Children.Add(Row(new[] { Pixels(111), Star, GridLength.Auto, Pixels(70), GridLength.Auto, Pixels(70) },
			Label(0, -1795121284),
			Field(1, TryGetInstance_xBind_44, -1795127772),
			Label(2, -1795121356),
			Field(3, TryGetInstance_xBind_47, -1795127751),
			Label(4, -1795121172),
			Field(5, TryGetInstance_xBind_50, -1795127586)));
		optionPanel.Children.Add(Row(new[] { Pixels(111), Pixels(70), GridLength.Auto, Star, GridLength.Auto, Pixels(120) },
			Label(0, -1795121254),
			Field(1, TryGetInstance_xBind_53, -1795127562),
			Label(2, -1795122082),
			Field(3, TryGetInstance_xBind_56, -1795127671),
			Label(4, -1795122158),
			Field(5, TryGetInstance_xBind_59, -1795127636)));
		Bind(optionPanel, UIElement.VisibilityProperty, -1795127808, BindingMode.OneWay,
			converter: FindResource(VisibilityConverterKey) as IValueConverter);
		SetOnce(optionPanel, AutomationProperties.AutomationIdProperty, TryGetInstance_xBind_62);

		var sectionPanel = new StackPanel { Spacing = 2 };
		sectionPanel.Children.Add(titleBox);
		sectionPanel.Children.Add(sectionRow);
		sectionPanel.Children.Add(optionCheckBox);
		sectionPanel.Children.Add(optionPanel);

		var section = new Border
		{
			Style = FindResource(SectionBorderStyleKey) as Style,
			Child = sectionPanel,
		};

		var panel = new StackPanel { Spacing = 2 };
		panel.Children.Add(header);
		panel.Children.Add(firstRow);
		panel.Children.Add(secondRow);
		panel.Children.Add(thirdRow);
		panel.Children.Add(fourthRow);
		panel.Children.Add(section);

		Content = new Border
		{
			Style = FindResource(CardBorderStyleKey) as Style,
			Child = panel,
		};
	}

	private TextBlock Label(int column, int textKey)
	{
		var label = new TextBlock { Style = FindResource(LabelStyleKey) as Style };
		Grid.SetColumn(label, column);
		Bind(label, TextBlock.TextProperty, textKey, BindingMode.OneWay);
		return label;
	}

	private TextBox Field(int column, OneTimeValueProvider automationId, int textKey)
	{
		var box = new TextBox { Style = FindResource(FieldStyleKey) as Style };
		Grid.SetColumn(box, column);
		SetOnce(box, AutomationProperties.AutomationIdProperty, automationId);
		Bind(box, TextBox.TextProperty, textKey, BindingMode.TwoWay, UpdateSourceTrigger.PropertyChanged);
		return box;
	}

	/// <summary>
	/// Children are placed by their own Grid.Column, so each column index must exist in columns.
	/// </summary>
	private static Grid Row(GridLength[] columns, params UIElement[] children)
	{
		var grid = new Grid();
		foreach (var width in columns)
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = width });
		foreach (var child in children)
			grid.Children.Add(child);
		return grid;
	}

	private static GridLength Pixels(double value) => new(value, GridUnitType.Pixel);

	private void Bind(FrameworkElement target, DependencyProperty property, int pathKey, BindingMode mode,
		UpdateSourceTrigger trigger = UpdateSourceTrigger.Default, IValueConverter? converter = null)
	{
		// Every binding reads from this view, so each path key must resolve to a property of
		// KlantDetailsView.
		target.SetBinding(property, new Binding
		{
			Source = this,
			Path = new PropertyPath(ResourceStrings.GetString(pathKey)),
			Mode = mode,
			UpdateSourceTrigger = trigger,
			Converter = converter,
		});
	}

	private void SetOnce(DependencyObject target, DependencyProperty property, OneTimeValueProvider provider)
	{
		// Automation ids and one-time texts are applied on Loading, not at construction; a
		// provider returning false leaves the property unset.
		Loading += (_, _) =>
		{
			if (provider(this, out var value))
				target.SetValue(property, value);
		};
	}

	/// <summary>
	/// Returns null when the key is absent, so the "as Style" casts leave the default style.
	/// </summary>
	private static object? FindResource(int key)
		=> Application.Current.Resources.TryGetValue(ResourceStrings.GetString(key), out var value) ? value : null;
}
