/*
 * An immutable pair of two values with value equality, usable as a dictionary or set key.
 */
using System.Collections.Generic;
using System.Diagnostics;

internal sealed class Pair<T0, T1>
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly T0 firstValue;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly T1 secondValue;

    [DebuggerHidden]
    public Pair(T0 first, T1 second)
    {
        firstValue = first;
        secondValue = second;
    }

    public T0 First()
    {
        return firstValue;
    }

    public T1 Second()
    {
        return secondValue;
    }

    [DebuggerHidden]
    public override bool Equals(object obj)
    {
        Pair<T0, T1> other = obj as Pair<T0, T1>;
        // The pairs are equal when they are the same reference, or when both parts are equal under
        // the default comparers. Null or another type gives false.
        return this == other || (other != null && EqualityComparer<T0>.Default.Equals(firstValue, other.firstValue) && EqualityComparer<T1>.Default.Equals(secondValue, other.secondValue));
    }

    [DebuggerHidden]
    public override int GetHashCode()
    {
        // Both part hashes are combined by multiply-and-add, so equal pairs always hash alike.
        int hashCode = 1658074423 + EqualityComparer<T0>.Default.GetHashCode(firstValue);
        return (hashCode * -1521134295) + EqualityComparer<T1>.Default.GetHashCode(secondValue);
    }

    [DebuggerHidden]
    public override string ToString()
    {
        // A null part is formatted as an empty string.
        return string.Format(ResourceStrings.GetString(-1794982243), firstValue?.ToString(), secondValue?.ToString());
    }
}
