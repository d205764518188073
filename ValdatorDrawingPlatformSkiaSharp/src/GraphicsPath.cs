/*
 * Wraps an SKPath for the platform path interface: the empty constructor creates and owns a new
 * path, and the other takes the ownership given.
 */
using System.Linq;
using Valdator.Drawing.Platform.GDIPlus;
using Valdator.Math;

namespace Valdator.Drawing.Platform.SkiaSharp {

	public class GraphicsPath : EncapsulatePlatformDisposable<GraphicsPath, global::SkiaSharp.SKPath>, IGraphicsPathDisposable {

		public GraphicsPath() : base(new(), true) { }
		public GraphicsPath(global::SkiaSharp.SKPath impl, bool isOwner) : base(impl, isOwner) { }

		/// <summary>
		/// Points become one open polyline, because false stops the last point from joining the
		/// first.
		/// </summary>
		public void AddLines(params Vector2D[] points) => _impl.AddPoly(points.Select(p => p.ToSKPoint).ToArray(), false);
	}
}
