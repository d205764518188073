// Stand-in for Uno.Extensions.Navigation (not served here): a page whose x:Bind bindings the navigator refreshes.
using System.Threading.Tasks;

namespace Uno.Extensions.Navigation
{
    public interface IForceBindingsUpdate
    {
        ValueTask ForceBindingsUpdateAsync();
    }
}
