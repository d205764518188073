/*
 * Mutable value type that records progress as a label plus a count out of a total, with value
 * equality and a record-style ToString. Equality and the hash use only the three stored fields, so
 * the derived ratio never affects comparison. Because it is a struct, a setter changes only the
 * copy it is called on.
 */
using System;
using System.Collections.Generic;
using System.Text;

public struct ProgressSnapshot : IEquatable<ProgressSnapshot>
{
    private string label;
    private int count;
    private int total;

    public ProgressSnapshot(string label, int count, int total)
    {
        this.label = label;
        this.count = count;
        this.total = total;
    }

    public string GetLabel()
    {
        return label;
    }

    public void SetLabel(string value)
    {
        label = value;
    }

    public int GetCount()
    {
        return count;
    }

    public void SetCount(int value)
    {
        count = value;
    }

    public int GetTotal()
    {
        return total;
    }

    public void SetTotal(int value)
    {
        total = value;
    }

    /// <summary>
    /// Returns null when total is zero or negative, which avoids division by zero. Otherwise
    /// returns count/total clamped to 0..1: 3 of 4 gives 0.75, and 6 of 4 gives 1.
    /// </summary>
    public double? GetRatio()
    {
        if (GetTotal() <= 0)
        {
            return null;
        }

        return Math.Clamp((double)GetCount() / GetTotal(), 0d, 1d);
    }

    /// <summary>
    /// PrintMembers always returns true, so a space always comes before the closing brace.
    /// </summary>
    public override string ToString()
    {
        var builder = new StringBuilder(ResourceStrings.GetString(-1795011176));
        builder.Append(ResourceStrings.GetString(-1794984481));
        if (PrintMembers(builder))
        {
            builder.Append(' ');
        }
        builder.Append('}');
        return builder.ToString();
    }

    private bool PrintMembers(StringBuilder builder)
    {
        builder.Append(ResourceStrings.GetString(-1795011148));
        builder.Append(GetLabel());
        builder.Append(ResourceStrings.GetString(-1795012027));
        builder.Append(GetCount().ToString());
        builder.Append(ResourceStrings.GetString(-1795012011));
        builder.Append(GetTotal().ToString());
        builder.Append(ResourceStrings.GetString(-1795011996));
        // A null ratio appends nothing, because ToString on an empty Nullable returns an empty
        // string.
        builder.Append(GetRatio().ToString());
        return true;
    }

    public static bool operator !=(ProgressSnapshot left, ProgressSnapshot right)
    {
        return !(left == right);
    }

    public static bool operator ==(ProgressSnapshot left, ProgressSnapshot right)
    {
        return left.Equals(right);
    }

    public override int GetHashCode()
    {
        // Combines the three field hashes with a fixed multiplier. A null label hashes to 0
        // through EqualityComparer.Default, and the products wrap on overflow in an unchecked
        // context.
        return (EqualityComparer<string>.Default.GetHashCode(label) * -1521134295 + EqualityComparer<int>.Default.GetHashCode(count)) * -1521134295 + EqualityComparer<int>.Default.GetHashCode(total);
    }

    public override bool Equals(object obj)
    {
        return obj is ProgressSnapshot other && Equals(other);
    }

    public bool Equals(ProgressSnapshot other)
    {
        // Labels compare ordinally and case-sensitively, and two null labels count as equal.
        return EqualityComparer<string>.Default.Equals(label, other.label)
            && EqualityComparer<int>.Default.Equals(count, other.count)
            && EqualityComparer<int>.Default.Equals(total, other.total);
    }

    public void Deconstruct(out string label, out int count, out int total)
    {
        label = GetLabel();
        count = GetCount();
        total = GetTotal();
    }
}
