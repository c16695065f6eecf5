/*
 * Supplies the current UTC time, letting callers take the clock as a dependency.
 */
using System;

namespace Garteno.Terminals.RemoteUpdate.DateTimeService
{
    public interface IDateTimeService
    {
        DateTime UtcNow { get; }
    }
}
