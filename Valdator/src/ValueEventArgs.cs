/*
 * Event data carrying one value of type T0 that handlers can read and replace.
 */
using System;

public sealed class ValueEventArgs<T0> : EventArgs
{
	private T0 value;

	public ValueEventArgs(T0 value)
	{
		this.value = value;
	}

	public T0 GetValue()
	{
		return value;
	}

	public void SetValue(T0 value)
	{
		this.value = value;
	}
}
