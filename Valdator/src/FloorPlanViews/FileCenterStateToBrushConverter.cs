/*
 * WPF one-way converter that turns an IxdevikFileCenterState into a Brush looked up by key in a
 * resource dictionary loaded from a fixed URI. The numeric state picks one of three keys, and a
 * key missing from the dictionary gives null.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using Valdator.Ixdevik;

namespace FloorPlanViews;

public sealed class FileCenterStateToBrushConverter : IValueConverter
{
	public FileCenterStateToBrushConverter()
	{
	}

	public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
	{
		// Values that aren't a IxdevikFileCenterState give null, so the binding shows no brush.
		if (!(value is IxdevikFileCenterState ixdevikFileCenterState))
		{
			return null;
		}
		// States 3 to 6 share one key and 7 and 9 share another; every other value, including 8,
		// falls to the default key.
		string key = (int)ixdevikFileCenterState switch
		{
			3 => ResourceKeys.aid(435835217), 
			4 => ResourceKeys.aid(435835217), 
			5 => ResourceKeys.aid(435835217), 
			6 => ResourceKeys.aid(435835217), 
			7 => ResourceKeys.aid(435835042), 
			9 => ResourceKeys.aid(435835042), 
			_ => ResourceKeys.aid(435835017), 
		};
		// A new dictionary is built and loaded from its Source on every call.
		ResourceDictionary resourceDictionary = new ResourceDictionary
		{
			Source = new Uri(ResourceKeys.aid(435835206), UriKind.RelativeOrAbsolute)
		};
		if (!resourceDictionary.Contains(key))
		{
			return null;
		}
		return resourceDictionary[key] as Brush;
	}

	public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
	{
		// Converting back is unsupported, so bindings that use this converter must be one-way.
		throw new NotSupportedException();
	}
}
