/*
 * Holds a kind, read-only styled text items and an optional maximum count that nothing here
 * enforces; ConcatenateNames joins each item's text with no separator, so an empty list yields an
 * empty string.
 */
using System.Collections.Generic;
using System.Linq;

public sealed class NameList
{
	private readonly BlockKind kind;

	private readonly IReadOnlyList<TextStyle2> items;

	private readonly int? maxCount;

	public NameList(BlockKind kind, IReadOnlyList<TextStyle2> items, int? maxCount = null)
	{
		this.kind = kind;
		this.items = items;
		this.maxCount = maxCount;
	}

	public BlockKind GetSource()
	{
		return kind;
	}

	public IReadOnlyList<TextStyle2> GetItems()
	{
		return items;
	}

	public int? GetMaxCount()
	{
		return maxCount;
	}

	public string ConcatenateNames()
	{
		return string.Concat(GetItems().Select((TextStyle2 x) => x.GetText()));
	}
}
