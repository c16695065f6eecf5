using System;
using System.Collections.Generic;

namespace Garteno.Terminals.RemoteUpdate.ConfigurationService.Model
{
    public class AgentConfiguration
    {
        public virtual int Id { get; set; }
        public virtual AllowOTAP AllowOTAP { get; set; }
        public virtual IEnumerable<AgentNetworkConfiguration> OtapAgentNetworks { get; set; } = new List<AgentNetworkConfiguration>();

        public virtual string ReportingTimeZone { get; set; }
        /// <summary>
        /// Time of day at which this agent should accept OTAP communications.
        /// Expressed in the timezone specified by ReportingTimeZone.
        /// </summary>
        /// <remarks>
        /// This must be present when <see cref="AllowOTAP"/> = <see cref="AllowOTAP.DuringSetTime"/>
        /// Ignored when <see cref="AllowOTAP"/> is any other value.
        /// </remarks>
        public virtual TimeSpan? SessionStartTime { get; set; }
        /// <summary>
        /// Time of day at which this agent should stop accepting OTAP communications.
        /// Expressed in the timezone specified by ReportingTimeZone.
        /// </summary>
        /// <remarks>
        /// This must be present when <see cref="AllowOTAP"/> = <see cref="AllowOTAP.DuringSetTime"/>
        /// Ignored when <see cref="AllowOTAP"/> is any other value.
        /// </remarks>
        public virtual TimeSpan? SessionEndTime { get; set; }
        public virtual string AgentListenAddress { get; set; }
        public virtual string Name { get; set; }

        /// <summary>
        /// Unknown AllowOTAP values are treated like DuringSetTime.
        /// </summary>
        public virtual bool AllowOtapAt(DateTime utcDateTime)
        {
            switch (AllowOTAP)
            {
                case AllowOTAP.Never:
                    return false;
                case AllowOTAP.Always:
                    return true;
                case AllowOTAP.DuringSetTime:
                default:
                    return IsInOperatingHours(utcDateTime);
            }
        }

        /// <summary>
        /// Throws unless the time's Kind is Utc.
        /// </summary>
        private bool IsInOperatingHours(DateTime utcDateTime)
        {
            if (utcDateTime.Kind != DateTimeKind.Utc)
                throw new ArgumentException("utcDateTime is not in UTC");

            // If start and end time are equal, assume that times are not configured
            if (SessionStartTime == SessionEndTime)
                return true;

            // ReportingTimeZone must be a system time-zone Id, or this throws.
            var operationalTimeZone = TimeZoneInfo.FindSystemTimeZoneById(ReportingTimeZone);
            var operationalDateTime = TimeZoneInfo.ConvertTime(utcDateTime, operationalTimeZone);
            var timeOfDay = operationalDateTime.TimeOfDay;

            // Simple 'start before end' case
            if (SessionStartTime < SessionEndTime)
            {
                // Both bounds count as inside. For example, with 22:00 to 06:00 the window is
                // 08:00 to 17:00 only in this branch; 08:00 and 17:00 themselves are allowed.
                if (timeOfDay < SessionStartTime || timeOfDay > SessionEndTime)
                    return false;
            }
            // Overflow 'end before start' case, times cross day boundary into night
            else
            {
                // Both bounds count as outside. For example, with 22:00 to 06:00, 23:00 and 02:00
                // are allowed, but exactly 22:00 or 06:00 is not.
                if (timeOfDay > SessionStartTime || timeOfDay < SessionEndTime)
                    return true;
                return false;
            }

            return true;
        }
    }
}
