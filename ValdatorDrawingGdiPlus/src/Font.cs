/*
 * Wraps a System.Drawing font; outside this class, instances come from the generic factory, since
 * the constructor is private.
 */
namespace Valdator.Drawing;

using System;
using DI = System.Drawing;

public class Font : EncapsulatePlatformDisposable<Font, DI.Font>, IFontDisposable
{
    private Font(DI.Font impl, bool isOwner)
        : base(impl, isOwner)
    {
    }

    internal static Font EncapsulateWithOwnership<T>(T impl, bool takeOwnership)
    {
        // Null or non-font values throw.
        return impl is DI.Font font ? new Font(font, takeOwnership) : throw new ArgumentOutOfRangeException();
    }
}
