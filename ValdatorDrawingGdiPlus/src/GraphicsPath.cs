/*
 * Wraps a GDI+ path so callers can add polylines given as Vector2D points. The public constructor
 * creates a new path and owns it. EncapsulateWithOwnership adopts an existing path and passes the
 * caller's ownership flag to the shared disposable base.
 */
using System;
using System.Drawing.Drawing2D;
using System.Linq;
using Valdator.Math;

namespace Valdator.Drawing
{
	public class GraphicsPath : EncapsulatePlatformDisposable<GraphicsPath, System.Drawing.Drawing2D.GraphicsPath>, IGraphicsPathDisposable
	{
		public GraphicsPath()
			: base(new System.Drawing.Drawing2D.GraphicsPath(), true)
		{
		}
		private GraphicsPath(System.Drawing.Drawing2D.GraphicsPath impl, bool isOwner)
			: base(impl, isOwner)
		{
		}

		public void AddLines(params Vector2D[] points)
		{
			_impl.AddLines(points.Select(p => p.ToPointF()).ToArray());
		}
		#region internal
		/// <summary>
		/// Only a GDI+ path is accepted; any other argument throws, whatever T is.
		/// </summary>
		internal static GraphicsPath EncapsulateWithOwnership<T>(T impl, bool takeOwnership)
		{
			if (impl is System.Drawing.Drawing2D.GraphicsPath sysGraphicsPath)
			{
				return new GraphicsPath(sysGraphicsPath, takeOwnership);
			}
			throw new ArgumentOutOfRangeException();
		}
		#endregion
	}
}
