/*
 * Reads the local machine clock as UTC, with no network access.
 */
using System;

namespace Valdator.Ixdevik.Time
{
    class SystemDateSource : IDateSource
    {
        public DateTime UtcNow => DateTime.UtcNow;
    }
}
