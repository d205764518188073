/*
 * Image subclass for GDI+ metafiles. It is built only through the internal constructor, which
 * Image.FromStream, Image.Clone and EncapsulateWithOwnership call; EncapsulateWithOwnership
 * rejects non-metafile input.
 */
using System;
using System.Drawing.Imaging;

namespace Valdator.Drawing
{
	public class Metafile : Image
	{
		#region private

		internal Metafile(System.Drawing.Imaging.Metafile impl, bool isOwner)
			: base(impl, isOwner)
		{
		}

		#endregion
		internal static Metafile EncapsulateWithOwnership<T>(T impl, bool takeOwnership)
		{
			if (impl is System.Drawing.Imaging.Metafile sysMetafile)
			{
				return new Metafile(sysMetafile, takeOwnership);
			}
			throw new ArgumentOutOfRangeException();
		}
	}
}
