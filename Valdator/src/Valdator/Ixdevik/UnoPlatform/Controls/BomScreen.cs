/*
 * Copies selected application-wide resources into this control's own resource dictionary under
 * fixed alias names, then loads the markup and refreshes its bindings whenever the data context
 * changes. Aliases are registered before InitializeComponent runs, so they already exist in
 * Resources when the markup loads.
 */
using Windows.Foundation;
using Windows.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Uno.Extensions.Navigation;
using Valdator.Ixdevik.ViewModels;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Imaging;

namespace Valdator.Ixdevik.UnoPlatform.Controls;

public sealed partial class BomScreen : UserControl
{
    public BomScreen()
    {
        RegisterResourceAliases();
        InitializeComponent();
        DataContextChanged += new TypedEventHandler<FrameworkElement, DataContextChangedEventArgs>(OnDataContextChanged);
    }

    /// <summary>
    /// Yields null whenever the data context is missing or does not implement IBomScreenBindeable.
    /// </summary>
    public IBomScreenBindeable ViewModel => DataContext as IBomScreenBindeable;

    private void OnDataContextChanged(FrameworkElement sender, DataContextChangedEventArgs args)
    {
        // Re-evaluates the generated bindings so they read from the new ViewModel rather than the
        // previous one.
        Bindings.Update();
    }

    private void RegisterResourceAliases()
    {
        AddResourceAlias("BomToggleIconData", -1795120440);
        AddResourceAlias("BomIconFillBrush", -1795120401);
        AddResourceAlias("BomToggleButtonStyle", -1795120392);
        AddResourceAlias("BomDividerBrush", -1795120478);
        AddResourceAlias("BomExportIconData", -1795120453);
        AddResourceAlias("BomButtonStyle", -1795120310);
        AddResourceAlias("BomToolbarBackgroundBrush", -1795120278);
        AddResourceAlias("BomLinesBorderStyle", -1795120359);
        AddResourceAlias("BomContentBackgroundBrush", -1795120321);
        AddResourceAlias("BomBoolToVisibilityConverter", -1795120148);
    }

    private void AddResourceAlias(string alias, int keyId)
    {
        // Each id is turned into the actual application resource key at run time.
        var key = ResourceStrings.GetString(keyId);
        // If the key lookup yields null, no application resources exist, or the key is absent, the
        // alias is skipped silently and is never added.
        if (key != null && Application.Current?.Resources != null
            && Application.Current.Resources.TryGetValue(key, out var value))
        {
            // Assigning by indexer replaces any existing entry with the same alias instead of
            // throwing on a duplicate.
            Resources[alias] = value;
        }
    }
}
