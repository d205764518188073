namespace Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget;

/// <summary>
/// Outcome of routing one native wheel event through the active <see cref="Valdator.Ixdevik.PropertyScrollers.PropertyScrollerMenu"/>
/// (pure value, platform-neutral).
/// <para><see cref="Handled"/> = the wheel delta belongs to the menu (it is hit): the
/// caller must swallow the native delta rather than letting the rendertarget
/// scroll-zoom that same wheel gesture. <see cref="ValueChanged"/> = the menu was
/// stepped, so the caller must commit the session and render. <see cref="Declined"/> =
/// no menu is hit: the wheel stays with the rendertarget.</para>
/// </summary>
/// <param name="Handled">True when the menu consumed the wheel event.</param>
/// <param name="ValueChanged">True when a focused scroller value changed.</param>
internal readonly record struct PropertyScrollerWheelRouteResult(bool Handled, bool ValueChanged)
{
    /// <summary>No menu interaction: the wheel remains the rendertarget's.</summary>
    public static readonly PropertyScrollerWheelRouteResult Declined = new(false, false);
}
