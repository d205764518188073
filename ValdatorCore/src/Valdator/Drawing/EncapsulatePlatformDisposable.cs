/*
 * Adds the dispose pattern to a platform wrapper: the wrapped object is disposed only if this
 * wrapper owns it, and the reference is dropped either way.
 */
namespace Valdator.Drawing
{
    using System;
    using Valdator.Drawing.Platform.GDIPlus;
    using ProtoBuf;

    [Serializable]
    [ProtoContract]
    public abstract class EncapsulatePlatformDisposable<EncapsulatingType, EncapsulatedType> : EncapsulatePlatform<EncapsulatingType, EncapsulatedType>, IDisposable
        where EncapsulatedType : class, IDisposable
    {
        protected bool _isOwner;
        #region IDisposable Support
        private bool _disposedValue = false;

        public EncapsulatePlatformDisposable() : base() { }
        protected EncapsulatePlatformDisposable(EncapsulatedType impl, bool isOwner) : base()
        {
            this._isOwner = isOwner;
            this._impl = impl;
        }

        /// <summary>
        /// The finalizer passes false, so it leaves the wrapped object untouched.
        /// </summary>
        ~EncapsulatePlatformDisposable()
        {
            Dispose(false);
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) below.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // After the first call, later Dispose calls do nothing.
            if (!_disposedValue)
            {
                if (disposing)
                {
                    // A wrapper built with isOwner false leaves the object for its creator to
                    // dispose.
                    if (_isOwner)
                    {
                        this._impl.Dispose();
                    }
                    // After disposal, ToPlatform returns null.
                    this._impl = null;
                }
                this._disposedValue = true;
            }
        }
        #endregion
    }
}
