using Microsoft.UI.Xaml.Controls;

namespace Valdator.Ixdevik.UnoPlatform.Controls;

/// <summary>
/// The activation tab's tree: the layout BuildActivationLayout makes in code, in a vertical scroll viewer.
/// Its bindings go through ViewModel, which follows DataContext without change notification, so
/// Bindings.Update builds the tree again when the view model is another one.
/// </summary>
public sealed partial class ExtraView
{
    private ExtraView_Bindings Bindings;

    private void InitializeComponent()
    {
        Bindings = new ExtraView_Bindings(this);
        Bindings.Update();
    }

    private sealed class ExtraView_Bindings
    {
        private readonly ExtraView _owner;
        private bool _built;
        private object _builtFor;

        public ExtraView_Bindings(ExtraView owner)
        {
            _owner = owner;
        }

        public void Update()
        {
            if (_built && ReferenceEquals(_builtFor, _owner.ViewModel))
            {
                return;
            }

            _built = true;
            _builtFor = _owner.ViewModel;
            _owner.Content = new ScrollViewer
            {
                VerticalScrollBarVisibility = ScrollBarVisibility.Auto,
                HorizontalScrollBarVisibility = ScrollBarVisibility.Disabled,
                Padding = new Microsoft.UI.Xaml.Thickness(16),
                Content = _owner.BuildActivationLayout(),
            };
        }
    }
}
