using System;
using System.Diagnostics;
using Garteno.DataSchema;
using Tiers.Common.Frequencies;
using Types;
using Types.Vector;
using XpaCore;

namespace Tiers.T8100
{
    internal static partial class Channels
    {
        public static void SetCompanding(IProvider provider, int recordNumber)
        {
            IDbItem item = provider.Items[5];

            // One companding setting drives both transmit compression and receive expansion.
            // GetCompanding reads back only the transmit side.
            int companding = item.Fields["ChannelCompanding"].get_ValueLong(recordNumber);
            item.Fields["TxCompression"].set_ValueLong(recordNumber, companding);
            item.Fields["ReceptionExpansion"].set_ValueLong(recordNumber, companding);
        }

        public static void GetCompanding(IProvider provider, int recordNumber)
        {
            IDbItem item = provider.Items[5];
            item.Fields["ChannelCompanding"].set_ValueLong(recordNumber, item.Fields["TxCompression"].get_ValueLong(recordNumber));
        }

        /// <summary>
        /// Takes a frequency in MHz with 5 decimal places and
        /// converts it to Hz, and assigns it to the back end.
        /// </summary>
        public static void SetTxFrequency(IProvider provider, IDbField field, int recordNr)
        {
            Double val = CommonGlobals.CDblLocal(field.get_ValueString(recordNr)); //convert to number
            // MHz to Hz. For example, 851.0125 MHz becomes 851012500 Hz. Convert.ToInt32 rounds,
            // so extra decimals are rounded away, and values above about 2147 MHz overflow.
            provider.Items[5].Fields["ChannelTxFreq"].set_ValueLong(recordNr, Convert.ToInt32(val * 1000000));
        }

        /// <summary>
        /// Takes a frequency in Hz and converts it to MHz with 5 decimal places and
        /// assigns it to the front end.
        /// </summary>
        public static void GetTxFrequency(IProvider provider, string derivedFieldId, int recordNumber)
        {
            string val = CommonGlobals.ConvertHzToMHz(provider.get_Field("5.ChannelTxFreq").get_ValueDouble(recordNumber));
            provider.get_Field(derivedFieldId).set_ValueString(recordNumber, val);
        }

        /// <summary>
        /// Takes a frequency in X.XXXXX MHz format and converts it to Hz, and assigns it to the back end.
        /// </summary>
        public static void SetRxFrequency(IProvider provider, IDbField field, int recordNumber)
        {
            Double val = CommonGlobals.CDblLocal(field.get_ValueString(recordNumber)); //convert to number
            // MHz to Hz, with the same rounding and overflow limits as the transmit frequency.
            provider.Items[5].Fields["ChannelRxFreq"].set_ValueLong(recordNumber, Convert.ToInt32(val * 1000000));
        }

        /// <summary>
        /// Takes a frequency in Hz and converts it to X.XXXXX MHz format and assigns it to the front end.
        /// </summary>
        public static void GetRxFrequency(IProvider provider, string derivedFieldId, int recordNumber)
        {
            string val = CommonGlobals.ConvertHzToMHz(provider.get_Field("5.ChannelRxFreq").get_ValueDouble(recordNumber));
            provider.get_Field(derivedFieldId).set_ValueString(recordNumber, val);
        }

        public static void SetIsBirdieChannel(IProvider provider, int recordNumber)
        {
            bool userDefinedBirdie = false;
            int isBirdieChannelValue = 0;
            IDbItem channelItem = provider.Items[5];

            // The birdie check uses the receive frequency as shown on the screen, not the stored
            // Hz value.
            int rxFrequencyHz = FrequencyValidator.UiMHzFrequencyToIntegerHz(channelItem.Fields["ChannelRxFreqUI"].get_ValueString(recordNumber));

            bool isPredefinedBirdieChannel =
                TierSupportHelpers.SupportBase(provider).T8200.FrequencyValidator.GetBirdieStatus(
                    provider,
                    provider.TierType,
                    rxFrequencyHz);

            if (channelItem.Fields.Exists("DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL"))
            {
                //Some backends use this field
                userDefinedBirdie = channelItem.Fields["DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL"].get_ValueLong(recordNumber) == 1;
            }
            else if (channelItem.Fields.Exists("IsUserDefinedBirdieChannel"))
            {
                //Others use this one! 8200 does.
                userDefinedBirdie = channelItem.Fields["IsUserDefinedBirdieChannel"].get_ValueLong(recordNumber) == 1;
            }
            else
            {
                //This came from the very first audit, and is a field that does not ever exist in any reference load.
                Debug.Assert(false, "Expected one of two DD fields but they were both absent.");

                //If neither field exists, the backend doesn't - well, I don't actually know what the backend would do.
                //For now, default to being a non-birdie.
                userDefinedBirdie = false;
            }

            //User-defined birdies are whatever is defined in the backend, for above if-else solution.
            //Predefined birdies are due to design in the code.
            //T-81xx masks out valid channels if they're considered birdies unless they're user defined.
            //That is to say, 851, 12.5, and user defined birdies are birdies. 851, 12.5, and non-user defined ones aren't.
            if (userDefinedBirdie ^ isPredefinedBirdieChannel)
            {
                isBirdieChannelValue = (int)DataBackend.BackendBirdieStatus.BirdieChannel;
            }
            else
            {
                isBirdieChannelValue = (int)DataBackend.BackendBirdieStatus.NotBirdieChannel;
            }

            channelItem.Fields["IsBirdieChannel"].set_ValueLong(recordNumber, isBirdieChannelValue);
        }

        public static void GetChannelNetworkID(IProvider provider, string derivedFieldId, int recordNumber)
        {
            int networkRecordNumber = 0;

            if (derivedFieldId == "5.ChannelNetworkIdUI")
            {
                networkRecordNumber = provider.Items[5].Fields["ChannelNetworkId"].get_ValueLong(recordNumber);
            }
            // The stored network reference is zero-based and the network list is one-based, hence
            // the +1. For any other derived field the reference stays 0, so the first network's ID
            // is used.
            int networkId = provider.Torso().DSDBM_NETWORKS[networkRecordNumber + 1].DSDBM_NETWORK_ID;

            provider.get_Field(derivedFieldId).set_ValueLong(recordNumber, networkId);
        }

        public static void SetChannelNetworkID(IProvider provider, IDbField field, int recordNumber)
        {
            int networkId = field.get_ValueLong(recordNumber);
            int recordNr = provider.Items[21].Fields["DSDBM_NETWORK_ID"].FindLong(networkId, SearchDirection.Down);

            if (recordNr != -1)
            {
                // FindLong returns a one-based record, but the channel stores a zero-based network
                // reference. A network ID that is not found leaves the channel unchanged.
                recordNr--;
                if (field.ItemId == 5)
                {
                    provider.Items[5].Fields["ChannelNetworkId"].set_ValueLong(recordNumber, recordNr);
                }
            }
        }
    }
}
