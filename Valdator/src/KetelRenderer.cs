using Valdator.Ixdevik.Model;

/// <summary>
/// Geeft alle Ketels weer op het grondplan.
/// </summary>
[TargetTypeAttribute2(typeof(Ketel))]
internal sealed class KetelRenderer : NodeElement<Ketel>
{
    /// <summary>
    /// Adds no drawing of its own; a Ketel is drawn with whatever NodeElement provides.
    /// </summary>
    public KetelRenderer()
        : base() { }
}
