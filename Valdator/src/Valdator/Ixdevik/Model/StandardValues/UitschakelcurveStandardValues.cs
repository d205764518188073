/*
 * Fixed choice list of eight entries: null for no value, then B, C, D, F, K, MA and Z, in that
 * order. The private constructor runs once, when the static instance field is initialized.
 * PropertyEditorValues and ScrollerValues filter the entries by their flag and build a new list on
 * each call. Every entry has both flags set, so both properties currently return all eight values
 * in insertion order.
 */
using System.Collections.Generic;
using System.Linq;

namespace Valdator.Ixdevik.Model.StandardValues;

public class UitschakelcurveStandardValues : StandardValues<string>
{
	#region Const

	public const string B = "B";
	public const string C = "C";
	public const string D = "D";
	public const string F = "F";
	public const string K = "K";
	public const string MA = "MA";
	public const string Z = "Z";

	/// <summary>
	/// MA, the longest listed value, is exactly 2 characters long.
	/// </summary>
	public const int MaxFreetextLength = 2;

	#endregion
	#region Constructors

	UitschakelcurveStandardValues()
		: base()
	{
		// Entries are added in display order, with the empty choice first.
		values.Add(new StandardValue<string>() { Value = null, AvailableInPropertyEditor = true, AvailableInScroller = true });
		values.Add(new StandardValue<string>() { Value = B, AvailableInPropertyEditor = true, AvailableInScroller = true });
		values.Add(new StandardValue<string>() { Value = C, AvailableInPropertyEditor = true, AvailableInScroller = true });
		values.Add(new StandardValue<string>() { Value = D, AvailableInPropertyEditor = true, AvailableInScroller = true });
		values.Add(new StandardValue<string>() { Value = F, AvailableInPropertyEditor = true, AvailableInScroller = true });
		values.Add(new StandardValue<string>() { Value = K, AvailableInPropertyEditor = true, AvailableInScroller = true });
		values.Add(new StandardValue<string>() { Value = MA, AvailableInPropertyEditor = true, AvailableInScroller = true });
		values.Add(new StandardValue<string>() { Value = Z, AvailableInPropertyEditor = true, AvailableInScroller = true });
	}

	/// <summary>
	/// Static initialization creates this single instance the first time the type is used, before
	/// either static property reads it.
	/// </summary>
	static UitschakelcurveStandardValues instance = new();

	#endregion

	public static IEnumerable<string> PropertyEditorValues => instance.values.Where(v => v.AvailableInPropertyEditor).Select(v => v.Value).ToList();
	public static IEnumerable<string> ScrollerValues => instance.values.Where(v => v.AvailableInScroller).Select(v => v.Value).ToList();
}
