/*
 * View model for one collapsible group of property rows in the grid. It holds the rows, a title
 * and brushes taken from a shared colour scheme. ToggleExpandCommand flips PropertiesVisibility,
 * and the setter and the command together raise the change notifications that keep bound expand
 * and collapse state in sync.
 */
using System.Collections.Generic;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Models;

using System.ComponentModel;

internal class PropertygridCategory : INotifyPropertyChanged
{
	public List<PropertygridPropertyBase> Properties { get; set; } = new List<PropertygridPropertyBase>();
	/// <summary>
	/// Starts at the enum default, Visibility.Visible, so a new category is shown expanded.
	/// </summary>
	Visibility _propertiesVisibility;

	public PropertygridCategory(PropertygridColorScheme colorScheme)
	{
		ColorScheme = colorScheme;
		ToggleExpandCommand = new RelayCommand(() =>
		{
			PropertiesVisibility = PropertiesVisibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
			// IsExpanded and IsCollapsed are computed from PropertiesVisibility, so they need
			// their own notifications after the toggle.
			OnPropertyChanged(nameof(IsExpanded));
			OnPropertyChanged(nameof(IsCollapsed));
		});
	}

	public event PropertyChangedEventHandler PropertyChanged;
	public PropertygridColorScheme ColorScheme { get; }
	public string Title { get; set; }
	public bool IsExpanded => PropertiesVisibility == Visibility.Visible;
	public bool IsCollapsed => PropertiesVisibility == Visibility.Collapsed;

	public System.Windows.Input.ICommand ToggleExpandCommand { get; }

	/// <summary>
	/// These brushes read the scheme on each access and raise no change notification.
	/// </summary>
	public Brush Background => ColorScheme.CategoryBackground;
	public Brush ExpandButtonBackground => ColorScheme.CategoryExpandButtonBackground;
	public Brush TextColor => ColorScheme.CategoryTextColor;
	public Brush SplitterColor => ColorScheme.CategorySplitterColor;
	public Brush PropertiesBackground => ColorScheme.PropertiesBackground;
	public Brush RowRuleColor => ColorScheme.RowRuleColor;
	public Visibility PropertiesVisibility
	{
		get => _propertiesVisibility;
		set
		{
			if (_propertiesVisibility != value)
			{
				_propertiesVisibility = value;
				OnPropertyChanged(nameof(PropertiesVisibility));
			}
		}
	}

	private void OnPropertyChanged(string propertyName)
	{
		PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
	}
}
