using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Valdator.Ixdevik.UnoPlatform.Controls;

public sealed partial class InstallateurDetailsView : UserControl
{
}
