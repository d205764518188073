/*
 * Holds a GDI+ graphics-state token unchanged behind IGraphicsState, with no ownership flag and no
 * disposal.
 */
using System.Drawing.Drawing2D;

namespace Valdator.Drawing
{
	public class GraphicsState : Platform.GDIPlus.EncapsulatePlatform<GraphicsState, System.Drawing.Drawing2D.GraphicsState>, IGraphicsState
	{
		internal GraphicsState(System.Drawing.Drawing2D.GraphicsState impl)
		{
			_impl = impl;
		}
	}
}
