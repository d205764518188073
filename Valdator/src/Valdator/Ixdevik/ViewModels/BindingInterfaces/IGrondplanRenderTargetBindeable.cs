/*
 * Defines what a page render surface binds to: zoom limits and a settable render scale,
 * world-space area and content bounds, the cursor, grid visibility, and commands for pointer,
 * double-tap and key input.
 */
using Valdator.Math;
using CommunityToolkit.Mvvm.Input;
using System.ComponentModel;
using System.Windows.Input;

namespace Valdator.Ixdevik.ViewModels.BindingInterfaces
{
    public interface IGrondplanRenderTargetBindeable : INotifyPropertyChanged, IViewEvents
    {
        double PageMinZoomLevel { get; }
        double PageMaxZoomLevel { get; }

        double PageRenderScale { get; set; }

        Rectangle2D WorldArea { get; }
        Rectangle2D ContentBoundingBoxWorld { get; }
        bool NeedsOpenPositioning { get; set; }

        Vector2D ScreenCenterInWorldCoordinates { get; }

        GrondplanRenderTargetCursors Cursor { get; }

        bool ShowGrid { get; set; }

        IRelayCommand<ElementPlacement> PointerPressedCommand { get; }
        /// <summary>
        /// Typed as plain ICommand, unlike the other input commands, so it has no typed parameter.
        /// </summary>
        ICommand PointerMovedCommand { get; }
        IRelayCommand<ElementPlacement> PointerReleasedCommand { get; }
        IRelayCommand PointerExitedCommand { get; }
        IRelayCommand<ElementPlacement> DoubleTappedCommand { get; }
        IRelayCommand<RenderContext> KeyDownCommand { get; }
    }
}
