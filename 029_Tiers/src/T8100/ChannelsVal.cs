using Types;

namespace Tiers.T8100
{
    /// <summary>
    /// Channel checks of the T8100 tier.
    /// </summary>
    internal static class ChannelsVal
    {
        /// <summary>
        /// The network record (1-based) the channel at channelRecordNr uses, found through the
        /// channel's network reference as the T8200 channel utilities do; -1 for a record out of
        /// range.
        /// </summary>
        public static int FindChannelsNetworkRecordNr(ITier tier, int channelRecordNr)
        {
            return TierSupportHelpers.SupportBase(tier).T8200.ChannelUtils.GetChannelProfileRecord(tier, channelRecordNr);
        }

        /// <summary>
        /// The signalling system record (1-based, in the table the network's signalling type
        /// picks) of the network the channel at channelRecordNr uses. The network's signalling
        /// pointer is 0-based, so pointer 0 is record 1.
        /// </summary>
        public static int FindChannelsSignallingRecordNr(ITier tier, int channelRecordNr)
        {
            int networkRecord = FindChannelsNetworkRecordNr(tier, channelRecordNr);
            return tier.CurrentProvider.Items[21].Fields["SignallingPointer"].get_ValueLong(networkRecord) + 1;
        }
    }
}
