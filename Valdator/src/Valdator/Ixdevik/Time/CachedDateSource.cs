/*
 * Wraps another date source and asks it only on the first read; every later UtcNow returns that
 * same instant, so time does not advance for this object.
 */
using System;

namespace Valdator.Ixdevik.Time
{
    public class CachedDateSource : IDateSource
    {
        private readonly IDateSource m_source;
        private DateTime? m_cachedValue;

        public CachedDateSource(IDateSource source)
        {
            m_source = source ?? throw new ArgumentNullException(nameof(source));
        }

        public DateTime UtcNow
        {
            get
            {
                if (!m_cachedValue.HasValue)
                {
                    m_cachedValue = m_source.UtcNow;
                }

                return m_cachedValue.Value;
            }
        }
    }
}
