using System;
using System.Collections.Generic;
using System.Diagnostics;
using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

#nullable enable

/// <summary>
/// Attribute that stores one integer revision, set through the constructor and readable or writable
/// afterwards through the property.
/// </summary>
internal sealed class BuildInfoAttribute : global::System.Attribute
{
    public BuildInfoAttribute(int revision)
    {
        this.Revision = revision;
    }

    public int Revision
    {
        get
        {
            return this.revision;
        }
        set
        {
            this.revision = value;
        }
    }

    private int revision;
}

/// <summary>
/// Holds two values that cannot be replaced after construction, and compares pairs by the values
/// they contain rather than by reference.
/// </summary>
internal sealed class Pair<T0, T1>
{
    [DebuggerHidden]
    public Pair(T0 first, T1 second)
    {
        this.first = first;
        this.second = second;
    }

    public T0 GetFirst()
    {
        return this.first;
    }

    public T1 GetSecond()
    {
        return this.second;
    }

    [DebuggerHidden]
    public override bool Equals(object? obj)
    {
        Pair<T0, T1>? other = obj as Pair<T0, T1>;
        // The same instance matches at once; null or another type fails the cast and gives false;
        // otherwise both parts are compared with the default comparers, so two null parts count as
        // equal.
        return this == other || (other != null && EqualityComparer<T0>.Default.Equals(this.first, other.first) && EqualityComparer<T1>.Default.Equals(this.second, other.second));
    }

    [DebuggerHidden]
    public override int GetHashCode()
    {
        // Mixes the first part's hash with the second's by multiply-then-add, using the same
        // default comparers as Equals so that equal pairs get equal hashes.
        return (736486307 + EqualityComparer<T0>.Default.GetHashCode(this.first!)) * -1521134295 + EqualityComparer<T1>.Default.GetHashCode(this.second!);
    }

    [DebuggerHidden]
    public override string ToString()
    {
        string format = global::ResourceStringLoader.GetString(12705250);
        object?[] values = new object?[2];
        // Null parts stay null here, and string.Format writes them as empty text.
        values[0] = this.first != null ? this.first.ToString() : null;
        values[1] = this.second != null ? this.second.ToString() : null;
        return string.Format(null, format, values);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly T0 first;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly T1 second;
}

[Renders(typeof(Verdeelbord))]
internal sealed class DistributionBoardRenderer2 : NodeRenderer<Verdeelbord>
{
    public DistributionBoardRenderer2()
    {
    }

    /// <summary>
    /// Draws around the node's centre: a thin line from the left edge to the centre, then a thick
    /// vertical line through it; with Width 20 and Height 10 these run (-10,0)→(0,0) and
    /// (0,-5)→(0,5).
    /// </summary>
    public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool isSelected, float? labelDragOffsetY, GrondplanNodeAdresPlaatsing? labelAdresPlaatsing, RendererOptions options, IDrawingResources resources)
    {
        IPen thickPen = resources.GetThickPen(color);
        IPen thinPen = resources.GetThinPen(color);
        graphics.DrawLine(thinPen, -Node.Width / 2f, 0f, 0f, 0f);
        graphics.DrawLine(thickPen, 0f, -Node.Height / 2f, 0f, Node.Height / 2f);
    }
}
