/// <summary>
/// Holds the last two pushed entries; IsRepeated is true when both are the same non-null reference.
/// </summary>
public sealed class TwoSlotHistory<T> where T : class
{
	readonly T[] data = new T[2];

	public void Push(T entry)
	{
		data[0] = data[1]; data[1] = entry;
	}

	public bool IsRepeated() => data[1] != null && data[0] == data[1];

	public T Current() => data[1];
}
