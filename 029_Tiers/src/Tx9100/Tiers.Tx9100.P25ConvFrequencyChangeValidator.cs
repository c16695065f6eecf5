/*
 * Validates a frequency change on a conventional channel. The inherited checks run first. If the
 * channel's network uses the P25Nac modulation profile, the frequency must also pass the 1250 Hz
 * divisibility check, or the user sees an error. To reach that profile, the code goes from the
 * channel's network id to the network record, then reads its modulation type.
 */
namespace Tiers.Tx9100
{
    using Garteno.DataSchema;
    using Tiers.Common.Frequencies;
    using Tiers.T8100;
    using Types;

    /// <summary>
    /// P25 Conventional Frequency Change Validator.
    /// </summary>
    internal class P25ConvFrequencyChangeValidator : FdmaConvFrequencyChangeValidator
    {
        public override bool ValidateCommon(ITier tier, int freqHz, int recordNumber, string freqRaw)
        {
            // If an inherited check fails, this returns false before the broadcast-channel rule
            // runs.
            if (!base.ValidateCommon(tier, freqHz, recordNumber, freqRaw))
            {
                return false;
            }

            if (IsChannelRepeaterBroadcastChannel(tier, recordNumber) && !FrequencyValidator.IsFrequencyDivisibleBy1250Hz(freqHz))
            {
                tier.Messenger.Notify(
                    TerminalSupportSoftwareResources.Properties.Resources.TheRepeaterBroadcastChannelFrequencyMustBeAMultipleOf125Khz,
                    NotifyStyle.Error);
                return false;
            }

            return true;
        }

        protected bool IsChannelRepeaterBroadcastChannel(ITier tier, int recordNumber)
        {
            var provider = tier.CurrentProvider;

            int networkId = provider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL].Fields["ChannelNetworkIDUI"].ValueLong(recordNumber);

            // A -1 result is treated as no matching network, so the channel is not a broadcast
            // channel.
            int networkProfileRecord = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_NETWORK].Fields["DSDBM_NETWORK_APCO_PROFILE_ID"].FindLong(networkId);

            if (networkProfileRecord != -1)
            {
                T8800MoProfiles modulation = (T8800MoProfiles)provider.Items[(int)dsdbm_items_main.DSDBM_APCO_NETWORK].Fields["DSDBM_NETWORK_MODULATION_TYPE"].ValueLong(networkProfileRecord);
                return modulation == T8800MoProfiles.P25Nac;
            }

            return false;
        }
    }
}
