/*
 * A combo box item with a required id and display text plus an optional tag, all init-only and
 * ordered by display text.
 */
using System;

namespace Valdator.Ixdevik.WinForms;

public class ComboEntry : IComparable<ComboEntry>
{
	private readonly string id;

	private readonly string displayText;

	private readonly object tag;

	public ComboEntry()
	{
	}

	public required string Id
	{
		get { return id; }
		init { id = value; }
	}

	public required string DisplayText
	{
		get { return displayText; }
		init { displayText = value; }
	}

	public object Tag
	{
		get { return tag; }
		init { tag = value; }
	}

	/// <summary>
	/// Any entry sorts after null; otherwise order follows the current culture, so sorting can
	/// differ between user locales.
	/// </summary>
	public int CompareTo(ComboEntry other)
	{
		if (other == null)
		{
			return 1;
		}
		return string.Compare(DisplayText, other.DisplayText, StringComparison.CurrentCulture);
	}
}
