/*
 * Button subclass that adds bindable Text and Icon dependency properties, whose CLR wrappers read
 * and write through GetValue and SetValue.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace FloorPlanViews;

public sealed partial class IconTextButton : Button
{
	/// <summary>
	/// Text starts with a default value drawn from ResourceKeys, not null or empty.
	/// </summary>
	public static readonly DependencyProperty TextProperty = DependencyProperty.Register(ResourceKeys.aid(435845154), typeof(string), typeof(IconTextButton), new PropertyMetadata(ResourceKeys.aid(435835399)));

	/// <summary>
	/// Icon has no default value and no change callback.
	/// </summary>
	public static readonly DependencyProperty IconProperty = DependencyProperty.Register(ResourceKeys.aid(435835440), typeof(ImageSource), typeof(IconTextButton), new PropertyMetadata((PropertyChangedCallback)null));

	public string Text
	{
		get
		{
			return (string)GetValue(TextProperty);
		}
		set
		{
			SetValue(TextProperty, value);
		}
	}

	public ImageSource Icon
	{
		get
		{
			return (ImageSource)GetValue(IconProperty);
		}
		set
		{
			SetValue(IconProperty, value);
		}
	}

	public IconTextButton()
	{
		InitializeComponent();
	}
}
