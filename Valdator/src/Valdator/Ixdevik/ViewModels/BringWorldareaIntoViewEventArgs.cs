/*
 * Carries a world-space rectangle to bring into view and whether to zoom to it.
 */
using Valdator.Math;

namespace Valdator.Ixdevik.ViewModels;

public class BringWorldAreaIntoViewEventArgs : EventArgs
{
  public Rectangle2D WorldArea { get; init; }
  public bool Zoom { get; init; }
}
