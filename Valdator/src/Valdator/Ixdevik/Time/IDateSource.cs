/*
 * Supplies the current time as a UTC DateTime through an interface.
 */
using System;

namespace Valdator.Ixdevik.Time
{
    public interface IDateSource
    {
        DateTime UtcNow { get; }
    }
}
