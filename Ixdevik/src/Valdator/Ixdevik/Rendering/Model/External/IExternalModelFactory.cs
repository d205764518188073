using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Rendering.Model.External;

/// <summary>
/// One factory method that returns a new object through the IPoempBak interface.
/// </summary>
public interface IExternalModelFactory
{
    IPoempBak CreatePoempBak();
}
