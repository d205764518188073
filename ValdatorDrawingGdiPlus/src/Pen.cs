/*
 * Read-only wrapper over a GDI+ pen that exposes its width and its color, with the color converted
 * through FromPlatform. Instances come only from EncapsulateWithOwnership, which passes the
 * caller's ownership flag to the disposable base and throws for non-pen input.
 */
using Valdator.Drawing.Platform.GDIPlus;
using Valdator.Platform;

namespace Valdator.Drawing
{
	public class Pen : EncapsulatePlatformDisposable<Pen, System.Drawing.Pen>, IPenDisposable
	{
		#region private

		private Pen(System.Drawing.Pen impl, bool isOwner)
			: base(impl, isOwner)
		{
		}

		#endregion
		#region IPen
		public float Width
		{
			get { return _impl.Width; }
		}
		public Color Color
		{
			get { return _impl.Color.FromPlatform(); }
		}
		#endregion

		#region internal
		internal static Pen EncapsulateWithOwnership<T>(T impl, bool takeOwnership)
		{
			if (impl is System.Drawing.Pen sysPen)
			{
				return new Pen(sysPen, takeOwnership);
			}
			throw new ArgumentOutOfRangeException();
		}
		#endregion
	}
}
