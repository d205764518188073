/*
 * TextBox subclass with a bindable TextBoxInfo string and a read-only HasText flag that tracks
 * whether Text is non-empty. The static constructor registers both properties, points the default
 * style at this type and hooks Text changes to OnTextPropertyChanged, which updates HasText.
 */
using System.Windows;
using System.Windows.Controls;

namespace FloorPlanViews;

public sealed class InfoTextBox : TextBox
{
	public static readonly DependencyProperty TextBoxInfoProperty;

	/// <summary>
	/// The key stays private so only this class can set HasText; outside code reads it through
	/// HasTextProperty.
	/// </summary>
	private static readonly DependencyPropertyKey HasTextPropertyKey;

	public static readonly DependencyProperty HasTextProperty;

	public string TextBoxInfo
	{
		get
		{
			return (string)GetValue(TextBoxInfoProperty);
		}
		set
		{
			SetValue(TextBoxInfoProperty, value);
		}
	}

	public bool HasText => (bool)GetValue(HasTextProperty);

	static InfoTextBox()
	{
		TextBoxInfoProperty = DependencyProperty.Register(ResourceKeys.aid(435835618), typeof(string), typeof(InfoTextBox), new PropertyMetadata(string.Empty));
		HasTextPropertyKey = DependencyProperty.RegisterReadOnly(ResourceKeys.aid(435835536), typeof(bool), typeof(InfoTextBox), new FrameworkPropertyMetadata(false));
		HasTextProperty = HasTextPropertyKey.DependencyProperty;
		// Without this override the control would pick up the plain TextBox style instead of one
		// keyed to InfoTextBox.
		FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(InfoTextBox), new FrameworkPropertyMetadata(typeof(InfoTextBox)));
		// Overriding Text's metadata for this type alone sends every Text change on an InfoTextBox
		// through the callback.
		TextBox.TextProperty.OverrideMetadata(typeof(InfoTextBox), new FrameworkPropertyMetadata((PropertyChangedCallback)OnTextPropertyChanged));
	}

	private static void OnTextPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
	{
		InfoTextBox obj = (InfoTextBox)sender;
		bool flag = obj.Text.Length > 0;
		// The value is written only on a real change, so typing a second character doesn't set
		// HasText again.
		if (flag != obj.HasText)
		{
			obj.SetValue(HasTextPropertyKey, flag);
		}
	}
}
