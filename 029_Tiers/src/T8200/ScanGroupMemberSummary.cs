/*
 * Plain data holder for three settable integer counts, with no validation.
 */
namespace Tiers.T8200
{
    public class ScanGroupMemberSummary
    {
        public int ConventionalChannelCount { get; set; }
        public int TrunkedChannelCount { get; set; }
        public int MaximumConventionalChannels { get; set; }
    }
}
