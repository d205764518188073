using Valdator.Drawing.Platform;
using ProtoBuf;
using System;
using System.Linq;

namespace Valdator.Drawing;



/// <summary>
/// Defines an abstract base class that wraps a platform-specific resource that must be properly disposed.
/// </summary>
/// <typeparam name="EncapsulatingType">The type of the class that this base class will be inherited by.</typeparam>
/// <typeparam name="EncapsulatedType">The type of the platform-specific resource that this class is wrapping.</typeparam>
[Serializable]
[ProtoContract]
public abstract class EncapsulatePlatformDisposable<EncapsulatingType, EncapsulatedType> : EncapsulatePlatform<EncapsulatingType, EncapsulatedType>, IDisposable
    where EncapsulatedType : class, IDisposable
{
    /// <summary>
    /// Indicates whether the current object is still owner of its underlying platform-specific object. If this
    /// value is false this object will not dispose the underlying object itself when disposed of.
    /// </summary>
    protected bool _isOwner;

    /// <summary>
    /// Keeps a second Dispose call, or a later finaliser, from disposing the platform object again.
    /// </summary>
    bool _disposedValue;

    public EncapsulatePlatformDisposable()
    {
    }

    /// <summary>
    /// When isOwner is false, disposal only drops the reference and leaves the object to whoever
    /// else owns it.
    /// </summary>
    protected EncapsulatePlatformDisposable(EncapsulatedType impl, bool isOwner)
    {
        _isOwner = isOwner;
        _impl = impl;
    }

    /// <summary>
    /// The finaliser passes false, so the platform object is never touched from the finaliser
    /// thread. Its own finaliser, if it has one, is left to clean up.
    /// </summary>
    ~EncapsulatePlatformDisposable() => Dispose2(false);

    /// <summary>
    /// Disposes of the underlying platform-specific object.
    /// </summary>
    public virtual void Dispose()
    {
        // Disposal must come before SuppressFinalize, so that if Dispose2 throws, the finaliser
        // still runs later.
        Dispose2(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Disposes of the underlying platform-specific object.
    /// </summary>
    /// <param name="disposing">
    /// If disposing equals true, it is being called from the Dispose method; if disposing equals false, it is being called from the destructor.
    /// </param>
    protected virtual void Dispose2(bool disposing)
    {
        if (!_disposedValue)
        {
            if (disposing)
            {
                if (_isOwner) _impl.Dispose();
                // Clears _impl even when the object is not the owner, so GetService returns null
                // after disposal.
                _impl = default;
            }

            // Set on both paths, so a finaliser running after Dispose does nothing.
            _disposedValue = true;
        }
    }
}
