/*
 * Lets a render-target view model ask its view to refresh, invalidate, pan or zoom to a world area
 * or location, and report the screen center, all by raising events that the view subscribes to.
 * The key handlers do nothing by default and are virtual so subclasses can override them.
 */
using Valdator.Math;

using Valdator.Ixdevik.Platform;

namespace Valdator.Ixdevik.ViewModels;

public class RenderTargetBaseViewModel : BaseViewModel, IViewEvents
{
    #region Events

    public event EventHandler<EventArgs> NeedRefresh;

    public event EventHandler<EventArgs> NeedInvalidate;

    public event EventHandler<BringWorldAreaIntoViewEventArgs> BringWorldAreaIntoView;
    public event EventHandler<FindRequest> BringWorldLocationIntoView;
    public event EventHandler<Vector2EventArgs> GetScreenCenterInWorldCoordinates;

    #endregion

    public virtual void CancelOngoingActions()
    {
    }

    /// <summary>
    /// By default the key is reported as unhandled, along with a list holding one Rectangle2D.Zero.
    /// </summary>
    public virtual (bool, List<Rectangle2D>) OnKeyDown2(IKeyCodeProvider keyCodeProvider,
        IModifierKeyProvider modifierKeyProvider) =>
        (false, [Rectangle2D.Zero]);

    public virtual bool OnKeyUp(IKeyCodeProvider keyCodeProvider, IModifierKeyProvider modifierKeyProvider) => false;

    public virtual (bool, List<Rectangle2D>) OnKeyPress(char c) => (false, [Rectangle2D.Zero]);

    protected void Refresh()
    {
        // The null-conditional call makes this a no-op when no view has subscribed.
        NeedRefresh?.Invoke(this, EventArgs.Empty);
    }

    protected void Invalidate()
    {
        NeedInvalidate?.Invoke(this, EventArgs.Empty);
    }

    protected void OnBringWorldAreaIntoView(Rectangle2D worldArea, bool zoom = false)
    {
        BringWorldAreaIntoView?.Invoke(this, new BringWorldAreaIntoViewEventArgs()
        {
            WorldArea = worldArea,
            Zoom = zoom
        });
    }

    protected void OnBringWorldLocationIntoView(Vector2D worldLocation, float? zoom = null)
    {
        // Wraps the location and the optional zoom in a FindRequest, so both overloads raise the
        // same event.
        OnBringWorldLocationIntoView(new FindRequest
        {
            WorldLocation = worldLocation,
            Zoom = zoom
        });
    }

    protected void OnBringWorldLocationIntoView(FindRequest request)
    {
        BringWorldLocationIntoView?.Invoke(this, request);
    }

    protected Vector2D OnGetScreenCenterInWorldCoordinates()
    {
        // The args object doubles as a reply slot: a subscribed handler fills it in, and
        // GetPosition then reads back what was set.
        var request = new Vector2EventArgs();
        GetScreenCenterInWorldCoordinates?.Invoke(this, request);
        return request.GetPosition();
    }
}
