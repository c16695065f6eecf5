/*
 * Decides for each APCO trunked setup record whether the dynamic and supergroup patch encryption
 * settings are available, and resets those that are not. The supergroup state is the base rule.
 * The dynamic state adds a check on the regrouping zone and channel, and each label state adds
 * that the matching encrypt mode is not off. ReassessPatchKeySettings applies all four rules to
 * every record while ignoring the trunking key requirement.
 */
using System.Linq;
using Types;
using Garteno.DataSchema;
using static Tiers.Tx9100.TierSupportHelpers;
using TerminalSupportSoftwareResources.Properties;
using Garteno.Utilities;

namespace Tiers.Tx9100
{
    public class PatchKeys
    {
        /// <summary>
        /// Dynamic patch keys need the supergroup conditions plus a dynamic regroup zone and
        /// channel that name an existing channel of this network.
        /// </summary>
        internal bool GetDynamicPatchKeysEnabledState(ITier tier, int recordNumber, bool ignoreTrunkingKeyRequirement)
        {
            if (!GetSuperGroupPatchKeysEnabledState(tier, recordNumber, ignoreTrunkingKeyRequirement))
            {
                return false;
            }

            IDbItem apcoTrunkedSetup = tier.CurrentProvider.Items[IPBM_Conv_Items_Enum.ICDBM_ApcoTrunkedSetup];
            IDbItem channelTableItem = tier.CurrentProvider.Items[IPBM_Conv_Items_Enum.IDDBM_ChannelTable];

            string dynamicRegroupZone = apcoTrunkedSetup.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE"].get_ValueString(recordNumber);
            string dynamicRegroupChannel = apcoTrunkedSetup.Fields["DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL"].get_ValueString(recordNumber);
            // An empty value and the localized None text both mean nothing is selected; any other
            // value is parsed with Convert.ToInt32, which throws on non-numeric text.
            if (!string.IsNullOrEmpty(dynamicRegroupZone) && !string.IsNullOrEmpty(dynamicRegroupChannel) &&
                dynamicRegroupZone != Resources.None && dynamicRegroupChannel != Resources.None)
            {
                int targetZoneId = System.Convert.ToInt32(dynamicRegroupZone);
                int targetChannelNumber = System.Convert.ToInt32(dynamicRegroupChannel);
                // A channel table row must match the zone, the channel number and a
                // ChannelNetworkIdUI equal to this record number.
                if (channelTableItem.FindMatches(new[] { "ZoneID", "DSDBM_CHANNEL_CHANNEL_NUMBER", "ChannelNetworkIdUI" }, new object[] { targetZoneId, targetChannelNumber, recordNumber }).Any())
                {
                    return true;
                }
            }

            return false;
        }

        internal bool GetSuperGroupPatchKeysEnabledState(ITier tier, int recordNumber, bool ignoreTrunkingKeyRequirement)
        {
            IDbItem networkTable = tier.CurrentProvider.Items[IPBM_Conv_Items_Enum.IPBM_Network];
            // The trunking key check is skipped when the caller asks for it, and the network
            // record with the same number must have DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION equal to
            // 1.
            return ( (ignoreTrunkingKeyRequirement || TierSupportHelpers.Support(tier).TrunkedNetwork.ValidateForTrunkingKey(tier, false))
                     && networkTable.Fields["DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION"].get_ValueLong(recordNumber) == 1);
        }

        internal bool GetDynamicPatchKeyLabelEnabledState(ITier tier, int recordNumber, bool ignoreTrunkingKeyRequirement)
        {
            IDbItem apcoTrunkedSetup = tier.CurrentProvider.Items[IPBM_Conv_Items_Enum.ICDBM_ApcoTrunkedSetup];
            // The label needs dynamic patch keys to be available and a dynamic encrypt mode other
            // than off.
            return (GetDynamicPatchKeysEnabledState(tier, recordNumber, ignoreTrunkingKeyRequirement) && apcoTrunkedSetup.Fields["DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE"].get_ValueLong(recordNumber) != (long)dsdbm_apcoTrunkedPatchEncryptMode_t.dsdbm_apcoTrunkedPatchEncryptMode_off);
        }

        internal bool GetSuperGroupPatchKeyLabelEnabledState(ITier tier, int recordNumber, bool ignoreTrunkingKeyRequirement)
        {
            IDbItem apcoTrunkedSetup = tier.CurrentProvider.Items[IPBM_Conv_Items_Enum.ICDBM_ApcoTrunkedSetup];
            return (GetSuperGroupPatchKeysEnabledState(tier, recordNumber, ignoreTrunkingKeyRequirement) && apcoTrunkedSetup.Fields["DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODE"].get_ValueLong(recordNumber) != (long)dsdbm_apcoTrunkedPatchEncryptMode_t.dsdbm_apcoTrunkedPatchEncryptMode_off);
        }

        public void ReassessPatchKeySettings(ITier tier)
        {
            IDbItem apcoTrunkedSetup = tier.CurrentProvider.Items[IPBM_Conv_Items_Enum.ICDBM_ApcoTrunkedSetup];
            // Passing true skips the trunking key check, so each reset depends only on the
            // record's own settings. The mode fields are reset before the label checks run, so
            // those checks read the mode values after the reset.
            foreach (int record in apcoTrunkedSetup.RecordNumbers)
            {
                if (!GetDynamicPatchKeysEnabledState(tier, record, true))
                {
                    apcoTrunkedSetup.Fields["DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE"].ResetToDefault(record);
                }

                if (!GetSuperGroupPatchKeysEnabledState(tier, record, true))
                {
                    apcoTrunkedSetup.Fields["DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODE"].ResetToDefault(record);
                }

                if (!GetDynamicPatchKeyLabelEnabledState(tier, record, true))
                {
                    apcoTrunkedSetup.Fields["DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE"].ResetToDefault(record);
                }

                if (!GetSuperGroupPatchKeyLabelEnabledState(tier, record, true))
                {
                    apcoTrunkedSetup.Fields["DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE"].ResetToDefault(record);
                }
            }
        }

    }
}
