/*
 * Holds a mutable string and three numbers with value semantics. Equality, hashing, cloning,
 * deconstruction and text output are all built from the same four fields, so two instances with
 * equal fields behave as one key.
 */
using System;
using System.Collections.Generic;

public sealed class LayoutCell : IEquatable<LayoutCell>
{
    private string id;
    private int blockRequest;
    private int feedback;
    private float timeout;

    public LayoutCell(string id, int blockRequest, int feedback, float timeout)
    {
        this.id = id;
        this.blockRequest = blockRequest;
        this.feedback = feedback;
        this.timeout = timeout;
    }

    /// <summary>
    /// Used only by Clone; copies all four fields, and the string reference is shared since strings
    /// are immutable.
    /// </summary>
    private LayoutCell(LayoutCell original)
    {
        id = original.id;
        blockRequest = original.blockRequest;
        feedback = original.feedback;
        timeout = original.timeout;
    }
    /// <summary>
    /// Part of equality and of the hash, so an instance only ever equals another LayoutCell.
    /// </summary>
    private Type EqualityContract => typeof(LayoutCell);

    public string GetLabel() { return id; }
    public void SetLabel(string value) { id = value; }

    public int GetRow() { return blockRequest; }
    public void SetRow(int value) { blockRequest = value; }

    public int GetColumn() { return feedback; }
    public void SetColumn(int value) { feedback = value; }

    public float GetRatio() { return timeout; }
    public void SetRatio(float value) { timeout = value; }

    /// <summary>
    /// Gives text such as "TroonEis { Id = a, BlockRequest = 1, Feedback = 2, Timeout = 0.5 }". The
    /// prefix and labels are fixed, and the float follows the current culture, so 0.5 may print as
    /// "0,5".
    /// </summary>
    public override string ToString()
    {
        var myBuilder = new System.Text.StringBuilder("TroonEis");
        myBuilder.Append(" { ");
        // PrintMembers always returns true, so a space always comes before the closing brace.
        if (PrintMembers(myBuilder))
        {
            myBuilder.Append(' ');
        }
        myBuilder.Append('}');
        return myBuilder.ToString();
    }

    private bool PrintMembers(System.Text.StringBuilder builder)
    {
        builder.Append("Id = ");
        builder.Append(GetLabel());
        builder.Append(", ");
        builder.Append("BlockRequest = ");
        builder.Append(GetRow().ToString());
        builder.Append(", ");
        builder.Append("Feedback = ");
        builder.Append(GetColumn().ToString());
        builder.Append(", ");
        builder.Append("Timeout = ");
        builder.Append(GetRatio().ToString());
        return true;
    }

    public static bool operator !=(LayoutCell left, LayoutCell right) => !(left == right);
    /// <summary>
    /// The reference check comes first, so two nulls are equal and a null left side never calls
    /// Equals.
    /// </summary>
    public static bool operator ==(LayoutCell left, LayoutCell right)
        => (object)left == right || (((object)left != null) && left.Equals(right));

    /// <summary>
    /// Mixes the type hash and each field with the same multiplier, matching the fields Equals
    /// compares. A setter called while the instance sits in a hash set or dictionary changes its
    /// hash.
    /// </summary>
    public override int GetHashCode()
        => ((((EqualityComparer<Type>.Default.GetHashCode(EqualityContract) * -1521134295
        + EqualityComparer<string>.Default.GetHashCode(id)) * -1521134295
        + EqualityComparer<int>.Default.GetHashCode(blockRequest)) * -1521134295
        + EqualityComparer<int>.Default.GetHashCode(feedback)) * -1521134295)
        + EqualityComparer<float>.Default.GetHashCode(timeout);

    public override bool Equals(object? obj) => Equals(obj as LayoutCell);

    /// <summary>
    /// float comparison goes through float.Equals, so two NaN ratios count as equal.
    /// </summary>
    public bool Equals(LayoutCell? other)
        => (object)this == other || (
            other is not null
            && EqualityContract == other.EqualityContract
            && EqualityComparer<string>.Default.Equals(id, other.id)
            && EqualityComparer<int>.Default.Equals(blockRequest, other.blockRequest)
            && EqualityComparer<int>.Default.Equals(feedback, other.feedback)
            && EqualityComparer<float>.Default.Equals(timeout, other.timeout));

    public LayoutCell Clone()
        => new LayoutCell(this);

    /// <summary>
    /// Reads through the getters, giving the same order as the constructor's parameters.
    /// </summary>
    public void Deconstruct(out string id, out int blockRequest, out int feedback, out float timeout)
    {
        id = this.GetLabel();
        blockRequest = this.GetRow();
        feedback = this.GetColumn();
        timeout = this.GetRatio();
    }
}
