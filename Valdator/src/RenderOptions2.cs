/// <summary>
/// Holds four mutable render settings (a flag, a scale, a count and a coordinate converter) and
/// gives them value-based equality, hashing, text output, copying and deconstruction. Equals and
/// GetHashCode both fold in EqualityContract and all four fields, so instances that compare equal
/// also hash alike. Because every field has a setter, changing one while the instance is a
/// dictionary key or set member changes its hash.
/// </summary>
public sealed class RenderOptions2 : global::System.IEquatable<RenderOptions2>
{
    private bool enabled;
    private float scale;
    private int count;
    private ICoordinateConverter option;

    public RenderOptions2(bool enabled, float scale, int count, ICoordinateConverter option) {
        this.enabled = enabled;
        this.scale = scale;
        this.count = count;
        this.option = option;
    }

    /// <summary>
    /// Copies each field. The converter reference is shared with the original, not cloned.
    /// </summary>
    protected RenderOptions2(RenderOptions2 original)
    {
        enabled = original.enabled;
        scale = original.scale;
        count = original.count;
        option = original.option;
    }

    protected global::System.Type EqualityContract()
    {
        return typeof(RenderOptions2);
    }

    public bool GetEnabled() {
        return enabled;
    }

    public void SetEnabled(bool value) {
        enabled = value;
    }

    public float GetScale() {
        return scale;
    }

    public void SetScale(float value) {
        scale = value;
    }

    public int GetCount() {
        return count;
    }

    public void SetCount(int value) {
        count = value;
    }

    public ICoordinateConverter GetOption() {
        return option;
    }

    public void SetOption(ICoordinateConverter value) {
        option = value;
    }

    public override string ToString()
    {
        // The text is built from resource strings, then the members, then a space and a closing
        // brace.
        var builder = new global::System.Text.StringBuilder(ResourceStrings.GetString(-1794904841));
        builder.Append(ResourceStrings.GetString(-1794984481));
        if (PrintMembers(builder))
        {
            builder.Append(' ');
        }
        builder.Append('}');
        return builder.ToString();
    }

    protected bool PrintMembers(global::System.Text.StringBuilder builder)
    {
        // Throws InsufficientExecutionStackException when the stack is nearly exhausted, which
        // bounds recursion if a converter's ToString leads back here.
        global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append(ResourceStrings.GetString(-1794904929));
        builder.Append(GetEnabled());
        builder.Append(ResourceStrings.GetString(-1794904905));
        builder.Append(GetScale());
        builder.Append(ResourceStrings.GetString(-1794904746));
        builder.Append(GetCount());
        builder.Append(ResourceStrings.GetString(-1794904732));
        // Append(object) writes the converter's ToString result, or nothing when it is null.
        builder.Append(GetOption());
        return true;
    }

    public static bool operator !=(RenderOptions2 left, RenderOptions2 right)
    {
        return !(left == right);
    }

    public static bool operator ==(RenderOptions2 left, RenderOptions2 right)
    {
        // The reference check makes null == null true. A null left operand with a non-null right
        // yields false without calling Equals.
        return (object)left == (object)right || ((object)left != null && left.Equals(right));
    }

    public override int GetHashCode()
    {
        // Each step multiplies the running hash by -1521134295 and adds the next field's hash. In
        // an unchecked context, overflow wraps instead of throwing.
        return ((((global::System.Collections.Generic.EqualityComparer<global::System.Type>.Default.GetHashCode(EqualityContract()) * -1521134295 + global::System.Collections.Generic.EqualityComparer<bool>.Default.GetHashCode(enabled)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<float>.Default.GetHashCode(scale)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<int>.Default.GetHashCode(count)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<ICoordinateConverter>.Default.GetHashCode(option));
    }

    public override bool Equals(object obj)
    {
        // An object of another type becomes null through the 'as' cast, so the result is false.
        return Equals(obj as RenderOptions2);
    }

    public bool Equals(RenderOptions2 other)
    {
        // float comparison through EqualityComparer treats NaN as equal to NaN, unlike the ==
        // operator.
        return (object)this == (object)other || ((object)other != null && EqualityContract() == other.EqualityContract() && global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(enabled, other.enabled) && global::System.Collections.Generic.EqualityComparer<float>.Default.Equals(scale, other.scale) && global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(count, other.count) && global::System.Collections.Generic.EqualityComparer<ICoordinateConverter>.Default.Equals(option, other.option));
    }

    public RenderOptions2 Clone()
    {
        // Shallow copy through the protected constructor.
        return new RenderOptions2(this);
    }

    /// <summary>
    /// Lets callers write var (e, s, c, o) = options.
    /// </summary>
    public void Deconstruct(out bool enabled, out float scale, out int count, out ICoordinateConverter option)
    {
        enabled = GetEnabled();
        scale = GetScale();
        count = GetCount();
        option = GetOption();
    }
}
