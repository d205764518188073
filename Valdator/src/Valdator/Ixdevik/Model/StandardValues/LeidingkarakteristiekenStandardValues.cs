/*
 * Fixed choice list with two entries, null for no value and LS0H, both offered in the property
 * editor and in the scroller. The private constructor runs once, through the static instance
 * field. The static properties filter that instance, and each call returns a new list.
 */
using System.Collections.Generic;
using System.Linq;

namespace Valdator.Ixdevik.Model.StandardValues;

public class LeidingkarakteristiekenStandardValues : StandardValues<string>
{
	#region Const

	public const string LS0H = "LS0H";
	public const int MaxFreetextLength = 4;

	#endregion
	#region Constructors

	LeidingkarakteristiekenStandardValues()
		: base()
	{
		// The null entry comes first, so the empty choice is listed ahead of LS0H.
		values.Add(new StandardValue<string>() { Value = null, AvailableInPropertyEditor = true, AvailableInScroller = true });
		values.Add(new StandardValue<string>() { Value = LS0H, AvailableInPropertyEditor = true, AvailableInScroller = true });
	}

	static LeidingkarakteristiekenStandardValues instance = new();

	#endregion

	public static IEnumerable<string> PropertyEditorValues => instance.values.Where(v => v.AvailableInPropertyEditor).Select(v => v.Value).ToList();
	public static IEnumerable<string> ScrollerValues => instance.values.Where(v => v.AvailableInScroller).Select(v => v.Value).ToList();
}
