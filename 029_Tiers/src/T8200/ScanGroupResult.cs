/*
 * Immutable scan group outcome holding a success flag, a zone identifier stored as text, and a
 * group number; fields are fixed at construction.
 */
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.T8200
{
    public class ScanGroupResult
    {
        public readonly bool Success;
        public readonly string ZoneId;
        public readonly int GroupNumber;

        /// <summary>
        /// Stores localized resource text as the zone and zero as the group.
        /// </summary>
        public static ScanGroupResult InZone(bool allowInZone)
        {
            return new ScanGroupResult(allowInZone, Resources.InZone, 0);
        }

        /// <summary>
        /// Numeric zone ids become text, so 5 is stored as "5".
        /// </summary>
        public ScanGroupResult(bool success, int zoneId, int groupNum) : this(success, zoneId.ToString(), groupNum) { }

        private ScanGroupResult(bool success, string zoneId, int groupNum)
        {
            Success = success;
            ZoneId = zoneId;
            GroupNumber = groupNum;
        }

    }
}
