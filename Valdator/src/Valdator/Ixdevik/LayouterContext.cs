namespace Valdator.Ixdevik
{
    /// <summary>
    /// Whether a layout is built for a schema or a library.
    /// </summary>
    public enum LayouterContext
    {
        Schema,
        Library,

        // The names the layout engine and the screens use for the values above.
        Unused = Schema,
        Paged = Library,
        Standard = Library,
        Left = Library,
        PreserveScales = Library
    }
}
