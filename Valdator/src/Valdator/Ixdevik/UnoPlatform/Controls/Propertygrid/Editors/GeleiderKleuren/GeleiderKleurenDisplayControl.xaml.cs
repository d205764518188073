/*
 * Shows how many conductor colours a property grid row holds, as one line of text. When the data
 * context changes, the control moves its PropertyChanged subscription to the new row model and
 * copies that model's raw value into GeleiderKleurenValue. The dependency property's change
 * callback then rewrites the count text. Later raw-value changes on the model follow the same
 * path.
 */
using System.ComponentModel;
using Valdator.Ixdevik.Model;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Models;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors.GeleiderKleuren;

public sealed partial class GeleiderKleurenDisplayControl : UserControl
{
	private PropertygridPropertyBase? _currentModel;

	public GeleiderKleurenDisplayControl()
	{
		this.InitializeComponent();
		this.DataContextChanged += OnDataContextChanged;
	}

	public static readonly DependencyProperty GeleiderKleurenValueProperty =
		DependencyProperty.Register(
			nameof(GeleiderKleurenValue),
			typeof(List<GeleiderKleur>),
			typeof(GeleiderKleurenDisplayControl),
			new PropertyMetadata(null, OnValueChanged));

	public List<GeleiderKleur>? GeleiderKleurenValue
	{
		get => (List<GeleiderKleur>?)GetValue(GeleiderKleurenValueProperty);
		set => SetValue(GeleiderKleurenValueProperty, value);
	}

	private void OnDataContextChanged(FrameworkElement sender, DataContextChangedEventArgs args)
	{
		// Unhooking the previous model stops an old row from updating this control after the
		// control is given another context.
		if (_currentModel != null)
		{
			_currentModel.PropertyChanged -= OnModelPropertyChanged;
		}

		_currentModel = args.NewValue as PropertygridPropertyBase;

		if (_currentModel != null)
		{
			_currentModel.PropertyChanged += OnModelPropertyChanged;
		}

		// Runs even when the new context is not a row model, which sets the value to null.
		RefreshFromModel();
	}

	private void OnModelPropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		if (e.PropertyName == nameof(PropertygridPropertyBase.RawPropertyValue))
		{
			RefreshFromModel();
		}
	}

	private void RefreshFromModel()
	{
		// A raw value of any type other than a GeleiderKleur list also becomes null.
		GeleiderKleurenValue = _currentModel?.RawPropertyValue as List<GeleiderKleur>;
	}

	private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		if (d is GeleiderKleurenDisplayControl control)
		{
			control.UpdateText();
		}
	}

	private void UpdateText()
	{
		var count = GeleiderKleurenValue?.Count ?? 0;
		var store = SingletonHolder<DerivedMarker>.Get();

		// Each text falls back to its resource key when there is no store or the lookup returns
		// null. For a count of two or more, such as 5, the formatted resource receives 5 as its
		// argument, and the text is just "5" when there is no store.
		CountTextBlock.Text = count switch
		{
			0 => store?.GetString("DisplayControlsGeen") ?? "DisplayControlsGeen",
			1 => store?.GetString("DisplayControlsEen") ?? "DisplayControlsEen",
			_ => store?.FormatTextArgs("DisplayControlsItems", new object[] { count }) ?? $"{count}",
		};
	}
}
