using Microsoft.UI.Xaml.Controls;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;

namespace Valdator.Ixdevik.UnoPlatform.Controls;

/// <summary>
/// Shows one conductor colour (its colours and label); the row and picker controls set the colour item as DataContext.
/// </summary>
public sealed partial class ConductorColorSwatchControl : UserControl
{
    public ConductorColorSwatchControl()
    {
        this.InitializeComponent();
    }

    public IConductorColorItemBindeable ViewModel => DataContext as IConductorColorItemBindeable;
}
