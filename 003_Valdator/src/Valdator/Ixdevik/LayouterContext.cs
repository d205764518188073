namespace Valdator.Ixdevik
{
    /// <summary>
    /// Whether a layout is built for a schema or a library.
    /// </summary>
    public enum LayouterContext
    {
        Schema,
        Library
    }
}
