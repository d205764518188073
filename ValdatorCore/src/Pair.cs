using System;
using System.Collections.Generic;

/// <summary>
/// A pair implementation.
/// </summary>
/// <typeparam name="T0">The type of the first value.</typeparam>
/// <typeparam name="T1">The type of the second value.</typeparam>
internal sealed class Pair<T0, T1>
{
	/// <summary>
	/// The first value.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private readonly T0 item1;

	/// <summary>
	/// The second value.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private readonly T1 item2;

	/// <summary>
	/// Initializes a new instance of the <see cref="Pair{T0,T1}"/> class.
	/// </summary>
	/// <param name="item1">The value of the first element.</param>
	/// <param name="item2">The value of the second element.</param>
	public Pair(T0 item1, T1 item2)
	{
		this.item1 = item1;
		this.item2 = item2;
	}
	public T0 GetFirst()
	{
		return item1;
	}
	public T1 GetSecond()
	{
		return item2;
	}

	public override bool Equals(object obj)
	{
		var objAsPair = obj as Pair<T0, T1>;
		// Items compare with their default equality comparers; two null items count as equal.
		return (object)this == objAsPair || (objAsPair != null && EqualityComparer<T0>.Default.Equals(item1, objAsPair.item1) && EqualityComparer<T1>.Default.Equals(item2, objAsPair.item2));
	}

	public override int GetHashCode()
	{
		// Swapping the values gives a different hash, since item1 is scaled by the multiplier;
		// overflow wraps, and null items hash as 0.
		return (779190715 + EqualityComparer<T0>.Default.GetHashCode(item1)) * -1521134295 + EqualityComparer<T1>.Default.GetHashCode(item2);
	}

	public override string ToString()
	{
		// Null items print as empty text, for example "(, 5)".
		return string.Format("({0}, {1})", item1, item2);
	}
}
