namespace Valdator.Ixdevik.Time
{
    /// <summary>
    /// Provides access time and caches the first time it was read.
    /// </summary>
    public class CachedDateSource : IDateSource
    {
        readonly IDateSource source;
        System.Nullable<System.DateTime> cachedUtcTime;

        /// <summary>
        /// A null source is rejected here rather than on the first read.
        /// </summary>
        public CachedDateSource(IDateSource source)
        {
            this.source = source ?? throw new System.ArgumentNullException(nameof(source));
        }

        /// <summary>
        /// The first read fixes the value for the life of the object, so later reads do not
        /// advance. Access is not locked, so two first readers may both query the source.
        /// </summary>
        public System.DateTime UtcNow
        {
            get
            {
                if (cachedUtcTime == null)
                    cachedUtcTime = source.UtcNow;

                return cachedUtcTime.Value;
            }
        }
    }
}
