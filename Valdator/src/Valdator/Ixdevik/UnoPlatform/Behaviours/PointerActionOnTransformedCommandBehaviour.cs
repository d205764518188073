/*
 * Base for behaviours that turn pointer input on an element into world-space positions with button
 * state. On attach it takes a coordinate converter from the element, which must implement
 * ISpaceConverterProvider, and only then lets the subclass subscribe to its event. Subclass
 * handlers call one of three helpers that convert the element-relative point to world space and
 * pack it with the buttons into an ElementPlacement. Button state passes from the press and move
 * path to the release path through a static per-pointer dictionary.
 */
using System;
using System.Collections.Generic;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.Xaml.Interactivity;
using Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget;

namespace Valdator.Ixdevik.UnoPlatform.Behaviours;

abstract class PointerActionOnTransformedCommandBehaviour : Behavior<UIElement>
{
    /// <summary>
    /// Every conversion helper reads this, and it stays unset until OnAttached runs.
    /// </summary>
    protected ICoordinateConverter _spaceConverter;
    protected abstract void AttachToPointerEvent();
    protected abstract void DettachFromPointerEvent();

    // The button held down on each pointer at the moment it was PRESSED. Recorded
    // by ToUIMouseEventArgs (the press handler) and consumed by
    // ToUIMouseEventArgsFromRelease (the release handler). Shared across instances
    // and keyed by pointer id.
    private static readonly Dictionary<uint, IMouseButtons> s_buttonsWhileDown = new();

    protected override void OnAttached()
    {
        ISpaceConverterProvider? provider = this.AssociatedObject as ISpaceConverterProvider;

        // An element that does not provide a converter is rejected with NotSupportedException,
        // both here and in OnDetaching.
        if (provider == null)
        {
            throw new NotSupportedException();
        }

        // The converter is stored before subscribing, so a handler that fires right away already
        // has it.
        this._spaceConverter = provider.Converter;

        this.AttachToPointerEvent();
    }
    protected override void OnDetaching()
    {
        ISpaceConverterProvider? provider = this.AssociatedObject as ISpaceConverterProvider;

        if (provider == null)
        {
            throw new NotSupportedException();
        }

        this._spaceConverter = provider.Converter;

        this.DettachFromPointerEvent();
    }

    protected ElementPlacement ToUIMouseEventArgs(PointerRoutedEventArgs e)
    {
        // The position is taken relative to the associated element, the space the converter maps
        // from.
        PointerPoint point = e.GetCurrentPoint(this.AssociatedObject);
        IMouseButtons resolved;
        Valdator.Math.Vector2D raw;
        Valdator.Math.Vector2D world;
        PointerPointProperties properties = point.Properties;

        global::Windows.Foundation.Point platformPosition = point.Position;
        raw = new Valdator.Math.Vector2D((float)platformPosition.X, (float)platformPosition.Y);
        world = this._spaceConverter.ToWorldSpace((float)platformPosition.X, (float)platformPosition.Y);

        resolved = MouseButtonState.CreateFromProperties(properties);
        // Both the pressed and the moved behaviours reach this overload, so a move with a button
        // held also overwrites the stored entry for that pointer.
        RememberButtonsWhileDown(e.Pointer.PointerId, resolved);
        Trace(e, properties, raw, world, resolved);

        ElementPlacement args = new ElementPlacement();
        args.SetElement(resolved);
        args.SetPosition(world);
        return args;
    }
    protected ElementPlacement ToUIMouseEventArgs(global::Windows.Foundation.Point platformPosition)
    {
        Valdator.Math.Vector2D world = this._spaceConverter.ToWorldSpace((float)platformPosition.X, (float)platformPosition.Y);

        ElementPlacement args = new ElementPlacement();
        // A double tap gives only a position, so the buttons are fixed to left only and the
        // per-pointer store is neither read nor written.
        args.SetElement(MouseButtonState.CreateFromValues(leftButton: true, middleButton: false, rightButton: false));
        args.SetPosition(world);
        return args;
    }

    protected ElementPlacement ToUIMouseEventArgsFromRelease(PointerRoutedEventArgs e)
    {
        PointerPoint point = e.GetCurrentPoint(this.AssociatedObject);
        global::Windows.Foundation.Point platformPosition = point.Position;

        Valdator.Math.Vector2D raw = new Valdator.Math.Vector2D((float)platformPosition.X, (float)platformPosition.Y);
        Valdator.Math.Vector2D world = this._spaceConverter.ToWorldSpace((float)platformPosition.X, (float)platformPosition.Y);

        PointerPointProperties properties = point.Properties;
        // Taking the entry removes it: a right-button press on pointer 3 stores it under id 3, the
        // matching release gets it back and leaves no entry, so a second release on id 3 finds
        // none.
        IMouseButtons resolved = MouseButtonState.CreateFromMouseReleaseProperties(
            properties,
            TakeButtonsWhileDown(e.Pointer.PointerId)
        );
        Trace(e, properties, raw, world, resolved);

        ElementPlacement args = new ElementPlacement();
        args.SetElement(resolved);
        args.SetPosition(world);
        return args;
    }

    // A press supplies the button the release had to substitute for; a release is
    // both the cleanup and the fallback when no press was recorded.
    private static void RememberButtonsWhileDown(uint pointerId, IMouseButtons buttons)
    {
        // A state with no buttons is not stored, so an earlier entry for the pointer stays in
        // place.
        if (buttons.None)
        {
            return;
        }

        s_buttonsWhileDown[pointerId] = buttons;
    }
    private static IMouseButtons TakeButtonsWhileDown(uint pointerId)
    {
        // With no entry, Remove returns false and buttons holds the type's default value, which
        // the release conversion then receives.
        s_buttonsWhileDown.Remove(pointerId, out IMouseButtons buttons);
        return buttons;
    }

    private void Trace(
        PointerRoutedEventArgs e,
        PointerPointProperties properties,
        Valdator.Math.Vector2D rawPosition,
        Valdator.Math.Vector2D worldPosition,
        IMouseButtons resolved)
    {
    }
}
