// Stand-in for Uno.Toolkit.WinUI (not served here): the dictionary App.xaml merges for the toolkit's controls.
// The stand-in's controls build their look in code, so it holds no resources of its own.
using Microsoft.UI.Xaml;

namespace Uno.Toolkit.UI
{
    public partial class ToolkitResources : ResourceDictionary
    {
    }
}
