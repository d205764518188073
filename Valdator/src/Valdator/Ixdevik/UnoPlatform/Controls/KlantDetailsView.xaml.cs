/*
 * Builds a card of labelled text boxes in code: a header, four grid rows of label and field pairs,
 * and a bordered section holding a title box, a row, a check box and a panel of two more rows
 * whose visibility follows a bound value through a converter. Styles come from application
 * resources, looked up by integer keys turned into names. Each bound element is recorded, so that
 * when the DataContext changes the refresher re-applies all their x:Bind values. Automation ids
 * and one fixed label are set once, on Loading.
 */
using System.Collections.Generic;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;

namespace Valdator.Ixdevik.UnoPlatform.Controls;

public sealed partial class KlantDetailsView : UserControl
{
	/// <summary>
	/// FindResource returns null for a key whose name is absent, so the element's Style is set to
	/// null.
	/// </summary>
	private const int CardBorderStyleKey = -1795121792;
	private const int SectionBorderStyleKey = -1795127011;
	private const int HeaderStyleKey = -1795121813;
	private const int LabelStyleKey = -1795121906;
	private const int FieldStyleKey = -1795121885;
	private const int CheckBoxStyleKey = -1795127485;
	private const int VisibilityConverterKey = -1795121755;
	private const int ZeroValueResourceKey = -1795122629;

	private static readonly GridLength Star = new(1, GridUnitType.Star);

	/// <summary>
	/// Returns false when no value is available, and the caller then leaves the property untouched.
	/// </summary>
	private delegate bool OneTimeValueProvider(KlantDetailsView view, out object value);

	private void InitializeComponent()
	{
		Resources[ResourceStrings.GetString(ZeroValueResourceKey)] = 0d;

		var header = new TextBlock { Style = FindResource(HeaderStyleKey) as Style };
		Bind(header, TextBlock.TextProperty, TryGetInstance_xBind_1, null, BindingMode.OneWay);

		var firstRow = Row(new[] { Pixels(120), Star, GridLength.Auto, Pixels(200) },
			Label(0, TryGetInstance_xBind_2),
			Field(1, TryGetInstance_xBind_3, TryGetInstance_xBind_4, TrySetInstance_xBind_4),
			Label(2, TryGetInstance_xBind_5),
			Field(3, TryGetInstance_xBind_6, TryGetInstance_xBind_7, TrySetInstance_xBind_7));

		var secondRow = Row(new[] { Pixels(120), Star, GridLength.Auto, Pixels(70), GridLength.Auto, Pixels(70) },
			Label(0, TryGetInstance_xBind_8),
			Field(1, TryGetInstance_xBind_9, TryGetInstance_xBind_10, TrySetInstance_xBind_10),
			Label(2, TryGetInstance_xBind_11),
			Field(3, TryGetInstance_xBind_12, TryGetInstance_xBind_13, TrySetInstance_xBind_13),
			Label(4, TryGetInstance_xBind_14),
			Field(5, TryGetInstance_xBind_15, TryGetInstance_xBind_16, TrySetInstance_xBind_16));

		var thirdRow = Row(new[] { Pixels(120), Pixels(70), GridLength.Auto, Star, GridLength.Auto, Pixels(120) },
			Label(0, TryGetInstance_xBind_17),
			Field(1, TryGetInstance_xBind_18, TryGetInstance_xBind_19, TrySetInstance_xBind_19),
			Label(2, TryGetInstance_xBind_20),
			Field(3, TryGetInstance_xBind_21, TryGetInstance_xBind_22, TrySetInstance_xBind_22),
			Label(4, TryGetInstance_xBind_23),
			Field(5, TryGetInstance_xBind_24, TryGetInstance_xBind_25, TrySetInstance_xBind_25));

		var fourthRow = Row(new[] { Pixels(120), Pixels(140), GridLength.Auto, Pixels(140), GridLength.Auto, Star },
			Label(0, TryGetInstance_xBind_26),
			Field(1, TryGetInstance_xBind_27, TryGetInstance_xBind_28, TrySetInstance_xBind_28),
			Label(2, TryGetInstance_xBind_29),
			Field(3, TryGetInstance_xBind_30, TryGetInstance_xBind_31, TrySetInstance_xBind_31),
			Label(4, TryGetInstance_xBind_32),
			Field(5, TryGetInstance_xBind_33, TryGetInstance_xBind_34, TrySetInstance_xBind_34));

		var titleBox = new TextBox
		{
			FontWeight = FontWeights.SemiBold,
			Style = FindResource(FieldStyleKey) as Style,
		};
		SetOnce(titleBox, AutomationProperties.AutomationIdProperty, TryGetInstance_xBind_35);
		Bind(titleBox, TextBox.TextProperty, TryGetInstance_xBind_36, TrySetInstance_xBind_36, BindingMode.TwoWay, UpdateSourceTrigger.PropertyChanged);

		var fixedLabel = new TextBlock { Style = FindResource(LabelStyleKey) as Style };
		Grid.SetColumn(fixedLabel, 0);
		SetOnce(fixedLabel, TextBlock.TextProperty, TryGetInstance_xBind_37);

		var sectionRow = Row(new[] { Pixels(111), Star },
			fixedLabel,
			Field(1, TryGetInstance_xBind_38, TryGetInstance_xBind_39, TrySetInstance_xBind_39));

		var optionCheckBox = new CheckBox
		{
			Margin = new Thickness(111, 2, 0, 2),
			Style = FindResource(CheckBoxStyleKey) as Style,
		};
		Bind(optionCheckBox, ContentControl.ContentProperty, TryGetInstance_xBind_40, null, BindingMode.OneWay);
		SetOnce(optionCheckBox, AutomationProperties.AutomationIdProperty, TryGetInstance_xBind_41);
		Bind(optionCheckBox, ToggleButton.IsCheckedProperty, TryGetInstance_xBind_42, TrySetInstance_xBind_42, BindingMode.TwoWay);

		var optionPanel = new StackPanel { Spacing = 2 };
		optionPanel.Children.Add(Row(new[] { Pixels(111), Star, GridLength.Auto, Pixels(70), GridLength.Auto, Pixels(70) },
			Label(0, TryGetInstance_xBind_43),
			Field(1, TryGetInstance_xBind_44, TryGetInstance_xBind_45, TrySetInstance_xBind_45),
			Label(2, TryGetInstance_xBind_46),
			Field(3, TryGetInstance_xBind_47, TryGetInstance_xBind_48, TrySetInstance_xBind_48),
			Label(4, TryGetInstance_xBind_49),
			Field(5, TryGetInstance_xBind_50, TryGetInstance_xBind_51, TrySetInstance_xBind_51)));
		optionPanel.Children.Add(Row(new[] { Pixels(111), Pixels(70), GridLength.Auto, Star, GridLength.Auto, Pixels(120) },
			Label(0, TryGetInstance_xBind_52),
			Field(1, TryGetInstance_xBind_53, TryGetInstance_xBind_54, TrySetInstance_xBind_54),
			Label(2, TryGetInstance_xBind_55),
			Field(3, TryGetInstance_xBind_56, TryGetInstance_xBind_57, TrySetInstance_xBind_57),
			Label(4, TryGetInstance_xBind_58),
			Field(5, TryGetInstance_xBind_59, TryGetInstance_xBind_60, TrySetInstance_xBind_60)));
		Bind(optionPanel, UIElement.VisibilityProperty, TryGetInstance_xBind_61, null, BindingMode.OneWay,
			// The converter's key is a hidden string; where its table is absent the lookup finds nothing and
			// the inverse converter the key names is taken (the site address shows unless it is the same).
			converter: FindResource(VisibilityConverterKey) as IValueConverter ?? new global::Valdator.Ixdevik.UnoPlatform.Util.InverseBooleanToVisibilityConverter());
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
		var refresher = new global::Valdator.Ixdevik.UnoPlatform.Util.ViewModelBindingsRefresher(DispatcherQueue, UpdateBindings);
		DataContextChanged += (_, _) => refresher.TrackAndUpdate(DataContext);
	}

	private TextBlock Label(int column, OneTimeValueProvider text)
	{
		var label = new TextBlock { Style = FindResource(LabelStyleKey) as Style };
		Grid.SetColumn(label, column);
		Bind(label, TextBlock.TextProperty, text, null, BindingMode.OneWay);
		return label;
	}

	/// <summary>
	/// The text is bound two-way with PropertyChanged, so each edit reaches the source at once
	/// rather than on focus loss.
	/// </summary>
	private TextBox Field(int column, OneTimeValueProvider automationId, OneTimeValueProvider text, XBindSetter setText)
	{
		var box = new TextBox { Style = FindResource(FieldStyleKey) as Style };
		Grid.SetColumn(box, column);
		SetOnce(box, AutomationProperties.AutomationIdProperty, automationId);
		Bind(box, TextBox.TextProperty, text, setText, BindingMode.TwoWay, UpdateSourceTrigger.PropertyChanged);
		return box;
	}

	/// <summary>
	/// Children keep the Grid.Column already set on them, so the widths array needs one entry per
	/// column index used, e.g. six for columns 0 to 5.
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

	private delegate bool XBindSetter(KlantDetailsView view, object value);

	/// <summary>The elements bound through this view's x:Bind accessors, re-read by UpdateBindings.</summary>
	private readonly List<DependencyObject> _xBoundElements = new();

	/// <summary>
	/// Binds through the view's x:Bind accessors (getter, and setter for two-way). No change path is
	/// given: the paths of this view are hidden strings, placeholders where their table is absent, and a
	/// binding that follows one never gets its value; the bindings are re-read on each change of the view
	/// model instead (ViewModelBindingsRefresher).
	/// </summary>
	private void Bind(FrameworkElement target, DependencyProperty property, OneTimeValueProvider getter, XBindSetter? setter, BindingMode mode,
		UpdateSourceTrigger trigger = UpdateSourceTrigger.Default, IValueConverter? converter = null)
	{
		target.SetBinding(property, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
			new Binding { Mode = mode, UpdateSourceTrigger = trigger, Converter = converter }, this, (b, t) =>
				global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t,
					ctx => ctx is KlantDetailsView view && getter(view, out var value) ? (true, value) : (false, null),
					setter == null ? null : (ctx, value) => { if (ctx is KlantDetailsView view) setter(view, value); },
					null)));
		// The check stops a target bound more than once, such as optionCheckBox with its content
		// and IsChecked, from being re-applied twice per refresh.
		if (!_xBoundElements.Contains(target))
			_xBoundElements.Add(target);
	}

	private void UpdateBindings() => _xBoundElements.ForEach(global::Uno.UI.Xaml.BindingHelper.ApplyXBind);

	/// <summary>
	/// The provider runs on each Loading of this view, not at construction, and a false result
	/// leaves the property at its current value.
	/// </summary>
	private void SetOnce(DependencyObject target, DependencyProperty property, OneTimeValueProvider provider)
	{
		Loading += (_, _) =>
		{
			if (provider(this, out var value))
				target.SetValue(property, value);
		};
	}

	/// <summary>
	/// Only application-level resources are searched, not this control's own Resources.
	/// </summary>
	private static object? FindResource(int key)
		=> Application.Current.Resources.TryGetValue(ResourceStrings.GetString(key), out var value) ? value : null;
}
