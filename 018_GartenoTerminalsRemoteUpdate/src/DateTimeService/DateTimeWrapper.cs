/*
 * Supplies IDateTimeService with the system UTC clock, read fresh on each access.
 */
using System;

namespace Garteno.Terminals.RemoteUpdate.DateTimeService
{
    public class DateTimeWrapper: IDateTimeService
    {
        public DateTime UtcNow => DateTime.UtcNow;
    }
}
