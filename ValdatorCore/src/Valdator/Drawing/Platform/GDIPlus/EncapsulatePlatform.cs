/*
 * Holds a platform object and hands it out through ToPlatform.
 */
namespace Valdator.Drawing.Platform.GDIPlus
{
    using System;
    using ProtoBuf;

    [Serializable]
    [ProtoContract]
    public class EncapsulatePlatform<EncapsulatingType, EncapsulatedType> : IEncapsulatePlatform
    {
        protected EncapsulatedType _impl;

        public EncapsulatePlatform() { }

        public virtual T ToPlatform<T>() where T : class
        {
            // T must be exactly the wrapped type; a base type or interface throws even if the
            // object would cast.
            if (typeof(T) != typeof(EncapsulatedType))
                throw new ArgumentOutOfRangeException();
            return this._impl as T;
        }
    }
}
