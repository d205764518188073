namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// An external model created with the document's standard nodes (Poembak).
    /// </summary>
    public interface IPoempBak
    {
    }
}
