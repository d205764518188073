using Valdator.Math;
using Valdator.Ixdevik.ViewModels;

namespace Valdator.Ixdevik.Rendering.ViewModels;

/// <summary>
/// Three events a render target can subscribe to. All are declared nullable, so raising them needs
/// a null check such as ?.Invoke.
/// </summary>
public interface IRenderTargetRequests
{
    event EventHandler<BringWorldAreaIntoViewEventArgs>? BringWorldAreaIntoView;

    event EventHandler<BringWorldLocationIntoViewEventArgs>? BringWorldLocationIntoView;

    public event EventHandler<EventArgs>? NeedInvalidate;
}
