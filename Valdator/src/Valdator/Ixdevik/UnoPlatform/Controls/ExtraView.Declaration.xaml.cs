using Uno.Extensions.Navigation.UI;
using Uno.Extensions.Navigation.Toolkit.UI;
using Uno.Toolkit.UI;
using Valdator.Ixdevik.Presentation;

namespace Valdator.Ixdevik.UnoPlatform.Controls;

public sealed partial class ExtraView : UserControl
{
}
