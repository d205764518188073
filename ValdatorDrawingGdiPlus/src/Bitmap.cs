/*
 * Wraps a System.Drawing bitmap, either newly created at a given size or supplied by the caller
 * with an ownership flag.
 */
namespace Valdator.Drawing;

using System;
using ProtoBuf;
using DI = System.Drawing;

[Serializable]
[ProtoContract]
public class Bitmap : Image, IBitmapDisposable
{
    public Bitmap()
    {
    }

    public Bitmap(int width, int height)
        : this(new DI.Bitmap(width, height), true)
    {
    }

    internal Bitmap(DI.Bitmap impl, bool isOwner)
        : base(impl, isOwner)
    {
    }

    internal static new Bitmap EncapsulateWithOwnership<T>(T impl, bool takeOwnership)
    {
        // Null or non-bitmap values throw ArgumentOutOfRangeException.
        return impl is DI.Bitmap bitmap ? new Bitmap(bitmap, takeOwnership) : throw new ArgumentOutOfRangeException();
    }
}
