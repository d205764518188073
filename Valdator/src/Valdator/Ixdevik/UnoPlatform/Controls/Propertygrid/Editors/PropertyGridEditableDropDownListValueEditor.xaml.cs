/*
 * Edits a property-grid value in an AutoSuggestBox that suggests the view model's AllowedValues
 * but also accepts free text. Choosing a suggestion, submitting, or leaving the box commits the
 * text to the view model. Escape puts back the last committed text. Commit and cancel do nothing
 * unless DataContext is a PropertygridPropertyTypeEditableList. m_lastCommittedValue is set on
 * data-context change and on commit, and read by cancel.
 */
using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Models;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

using Uno.Extensions;

using Windows.System;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors;

public sealed partial class PropertyGridEditableDropDownListValueEditor : UserControl
{
	/// <summary>
	/// Text that Escape restores; empty when the view model or its DisplayText is null.
	/// </summary>
	private string m_lastCommittedValue;
	public PropertyGridEditableDropDownListValueEditor()
	{
		InitializeComponent();

		DataContextChanged += OnDataContextChanged;
		// Opening the list on focus shows all allowed values before anything is typed.
		SuggestBox.GotFocus += (s, e) => {
			SuggestBox.ItemsSource = null; // Force refresh
			SuggestBox.ItemsSource = ViewModel?.AllowedValues;
			SuggestBox.IsSuggestionListOpen = true;
		};
		SuggestBox.TextChanged += OnTextChanged;
		SuggestBox.SuggestionChosen += OnSuggestionChosen;
		SuggestBox.QuerySubmitted += OnQuerySubmitted;
		SuggestBox.LostFocus += OnLostFocus;
		SuggestBox.KeyDown += OnKeyDown;
	}

	private PropertygridPropertyTypeEditableList? ViewModel => DataContext as PropertygridPropertyTypeEditableList;

	private void OnDataContextChanged(FrameworkElement sender,DataContextChangedEventArgs args)
	{
		m_lastCommittedValue = ViewModel?.DisplayText ?? string.Empty;
	}

	private void OnTextChanged(AutoSuggestBox sender,AutoSuggestBoxTextChangedEventArgs args)
	{
		// Only update suggestions when the user types (not when a suggestion is selected)
		if (args.Reason == AutoSuggestionBoxTextChangeReason.UserInput)
		{
			// Reassigns the full AllowedValues list; the typed text does not filter it.
			sender.ItemsSource = ViewModel?.AllowedValues;
		}
	}

	private void OnSuggestionChosen(AutoSuggestBox sender,AutoSuggestBoxSuggestionChosenEventArgs args)
	{
		Commit(args.SelectedItem as string ?? string.Empty,selectAll: false);
	}

	private void OnQuerySubmitted(AutoSuggestBox sender,AutoSuggestBoxQuerySubmittedEventArgs args)
	{
		Commit(args.QueryText,selectAll: true);
	}

	private void OnLostFocus(object sender,RoutedEventArgs e)
	{
		Commit(SuggestBox.Text,selectAll: false);
	}

	private void OnKeyDown(object sender,KeyRoutedEventArgs e)
	{
		if (e.Key == VirtualKey.Escape)
		{
			Cancel();
			// Marking the key handled stops the Escape from reaching parent elements.
			e.Handled = true;
		}
	}

	private void Commit(string value,bool selectAll)
	{
		if (ViewModel is not { } vm)
		{
			return;
		}

		// Reading PropertyValue back, rather than reusing value, makes the shown text and the
		// Escape target follow whatever the setter stored.
		vm.PropertyValue = value;
		var committedValue = vm.PropertyValue ?? string.Empty;
		m_lastCommittedValue = committedValue;
		vm.DisplayText = committedValue;

		if (selectAll && FindDescendant<TextBox>(SuggestBox) is { } textBox)
		{
			textBox.SelectAll();
		}
	}

	private static T? FindDescendant<T>(DependencyObject parent) where T : class
	{
		// Depth-first search returning the first match in child order, or null when none exists.
		for (var i = 0; i < Microsoft.UI.Xaml.Media.VisualTreeHelper.GetChildrenCount(parent); i++)
		{
			var child = Microsoft.UI.Xaml.Media.VisualTreeHelper.GetChild(parent,i);
			if (child is T typedChild)
			{
				return typedChild;
			}

			if (FindDescendant<T>(child) is { } nestedChild)
			{
				return nestedChild;
			}
		}

		return null;
	}

	private void Cancel()
	{
		if (ViewModel is not { } vm)
		{
			return;
		}

		// Restore the text to the last committed value.
		vm.DisplayText = m_lastCommittedValue ?? string.Empty;
	}
}
