/*
 * Binds a freehand drawing page: nested observable point lists for strokes, pointer commands that
 * carry a Vector2D position, a clear command and two captions.
 */
using System.Collections.ObjectModel;
using Valdator.Math;

namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;

public interface IStrokeDrawingPageBindeable
{
    /// <summary>
    /// Nullable and get-only, with one inner collection per stroke. Unlike its sibling interfaces
    /// it does not extend INotifyPropertyChanged, so replacing Strokes itself raises no property
    /// notification.
    /// </summary>
    ObservableCollection<ObservableCollection<Vector2D>>? Strokes { get; }
    CommunityToolkit.Mvvm.Input.IRelayCommand<Vector2D> PointerPressedCommand { get; }
    CommunityToolkit.Mvvm.Input.IRelayCommand<Vector2D> PointerMovedCommand { get; }
    CommunityToolkit.Mvvm.Input.IRelayCommand PointerReleasedCommand { get; }
    CommunityToolkit.Mvvm.Input.IRelayCommand ClearCommand { get; }

    [ResourceKey("Controls.StrokeDrawingPage.LabelInstruction.Text")]
    string LabelInstruction { get; }

    [ResourceKey("Controls.StrokeDrawingPage.ButtonClear.Text")]
    string LabelClear { get; }
}
