/*
 * Carries one integer, State, set by the constructor or an init accessor.
 */
namespace Valdator.Drawing.Platform.SkiaSharp {
	public class GraphicsState :IGraphicsState {

		public GraphicsState(int state) { State = state; }
		public int State { get; init; }
	}

}
