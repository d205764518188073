namespace Valdator.Ixdevik.Rendering;

/// <summary>
/// Two contexts, Schema as the zero default and Library.
/// </summary>
public enum LayouterContext
{
    Schema,
    Library
}
