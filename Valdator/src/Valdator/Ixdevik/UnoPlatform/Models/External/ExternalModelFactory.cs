using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Models.External;

namespace Valdator.Ixdevik.UnoPlatform.Models.External
{
    /// <summary>
    /// Creates the external model the document's standard nodes come with (Poembak).
    /// </summary>
    internal sealed class ExternalModelFactory : IPoempBakFactory
    {
        public IPoempBak CreatePoempBak()
        {
            return new Poembak();
        }
    }
}
