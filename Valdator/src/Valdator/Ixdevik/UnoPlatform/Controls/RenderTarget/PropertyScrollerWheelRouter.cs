using Valdator.Math;
using Valdator.Ixdevik.PropertyScrollers;

namespace Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget;

/// <summary>
/// Platform-neutral native-wheel → menu routing. This owns only the deterministic
/// routing: whether the menu actually consumed the wheel, how many focused-scroller
/// steps the native delta means, and whether the menu was stepped. Every outcome is
/// unit-testable without a render context or rasterization.
/// <para>Each native delta is funneled through the injected
/// <see cref="PropertyScrollerWheelStepAccumulator"/>, which by default uses the
/// platform <see cref="WheelInputNormalizer.UnitsPerTick"/>, so a platform with a
/// different tick unit is a constructor-injected accumulator, not an edit here.</para>
/// </summary>
internal sealed class PropertyScrollerWheelRouter
{
    private readonly PropertyScrollerWheelStepAccumulator _accumulator;

    public PropertyScrollerWheelRouter(PropertyScrollerWheelStepAccumulator accumulator)
    {
        ArgumentNullException.ThrowIfNull(accumulator);
        _accumulator = accumulator;
    }

    /// <summary>Current-process router with the single platform step normalization.</summary>
    public static PropertyScrollerWheelRouter ForCurrentPlatform() =>
        new(PropertyScrollerWheelStepAccumulator.ForCurrentPlatform());

    /// <summary>
    /// Routes one native wheel event at <paramref name="pixelPosition"/> (drawing-space
    /// pixels, the menu's own space) to <paramref name="menu"/>. The pointer position is
    /// first passed to <see cref="PropertyScrollerMenu.OnMouseMove"/> so hover tracks the
    /// pointer. No menu / not hit → <see cref="PropertyScrollerWheelRouteResult.Declined"/>.
    /// A hit <paramref name="isHorizontalWheel"/> gesture is consumed without stepping,
    /// leaving the accumulator untouched. Otherwise the accumulated step count drives
    /// <see cref="PropertyScrollerMenu.OnMouseWheel"/> once when it is non-zero, and the
    /// result reports the value as changed.
    /// </summary>
    public PropertyScrollerWheelRouteResult Route(
        PropertyScrollerMenu? menu,
        Vector2D pixelPosition,
        int delta,
        bool isHorizontalWheel)
    {
        if (menu == null)
        {
            return PropertyScrollerWheelRouteResult.Declined;
        }

        // Hover is updated before the hit test, so the menu tracks the pointer even when the wheel
        // is then declined.
        menu.OnMouseMove(pixelPosition);
        // A miss declines before touching the accumulator, so wheel events over the rendertarget
        // never build up residue for the menu.
        if (!menu.IsHit(pixelPosition))
        {
            return PropertyScrollerWheelRouteResult.Declined;
        }

        // A horizontal wheel over the menu is swallowed so the rendertarget does not zoom. It
        // skips the accumulator, so its timing and sign do not break or start a vertical gesture.
        int steps = isHorizontalWheel ? 0 : _accumulator.Accumulate(delta);
        // A zero step count still reports Handled, because the delta was inside the menu and must
        // not fall through to scroll-zoom.
        if (steps == 0)
        {
            return new PropertyScrollerWheelRouteResult(Handled: true, ValueChanged: false);
        }

        // The menu is stepped at most once per native event. The accumulator returns only -1, 0 or
        // +1, never a larger count.
        menu.OnMouseWheel(steps);
        return new PropertyScrollerWheelRouteResult(Handled: true, ValueChanged: true);
    }
}
