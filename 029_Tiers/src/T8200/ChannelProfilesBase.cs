/*
 * Maintains channel profile (network) records when their signalling changes, fills in labels that
 * are empty, checks side-tone settings before finishing, and points an emergency system record at
 * a channel. Each method reads and writes fields of the current provider's network or emergency
 * items by record number. Preset and PTT cleanup is delegated to the tier's TierSupport helpers.
 * OnSignallingIdOrTypeChanged expects the new signalling ID and type to be stored on the record
 * before it is called, because it reads them back from the provider.
 */
using Garteno.DataSchema;
using Tiers.Common;
using Types;
using XpaCore;

namespace Tiers.T8200
{
    public class ChannelProfilesBase:ChannelProfile
    {
        /// <summary>
        /// Takes the old ID and type as arguments and reads the new ones from network record
        /// recordNr. It then removes presets tied to the old signalling type, rebuilds channel
        /// presets for the new one, and resets PTT signalling where this applies.
        /// </summary>
        public virtual void OnSignallingIdOrTypeChanged(ITier tier, int oldSigId, cpcvnw_networkType_t oldSigType, int recordNr)
        {
            // P25 tiers other than Phase 2 leave the method at once, so nothing is deleted or
            // reset for them.
            if (TierTypeProperties.IsP25(tier) && !TierTypeProperties.IsP25Phase2(tier))
            {
                return;
            }

            TierSupport tierSupport = TierSupportHelpers.Support(tier);
            // These values are read back from the provider, so they hold the new settings only if
            // the caller has already written them.
            int newSigId = tier.CurrentProvider.get_Field("NetworkSignallingID").get_ValueLong(recordNr);
            cpcvnw_networkType_t newSigType = (cpcvnw_networkType_t)tier.CurrentProvider.get_Field("SignallingType").get_ValueLong(recordNr);

            switch (oldSigType)
            {
                case cpcvnw_networkType_t.cpcvnw_network_selcall:
                    tierSupport.SelcallChannelPresets.DeletePresetsForNetwork(tier, recordNr);

                    // Selcall network presets are found by the old signalling ID, unlike the other
                    // deletions here, which use the network record number.
                    tierSupport.SelcallNetworkPresets.DeletePresetsForNetwork(tier, false, oldSigId);                    

                    tierSupport.GlobalPresets.DeleteOrClearPresetsForNetwork(tier, recordNr);

                    // Turning caller ID and incoming ANI display off, and reinitialising tone
                    // settings, drops selcall-only options that would otherwise stay on the
                    // record.
                    tier.CurrentProvider.get_Field("21.DSDBM_NETWORK_DISPLAY_CALLER_ID").set_ValueLong(recordNr, 0);
                    tier.CurrentProvider.get_Field("21.DSDBM_NETWORK_DISPLAY_INCOMING_ANI").set_ValueLong(recordNr, 0);
                    tierSupport.Networks.InitialiseChannelToneSettings(tier, recordNr);

                    break;

                case cpcvnw_networkType_t.cpcvnw_network_dtmf:
                    tierSupport.Dtmf.ClearChannelPresets(tier, recordNr);
                    tierSupport.GlobalPresets.DeleteOrClearPresetsForNetwork(tier, recordNr);
                    break;

                case cpcvnw_networkType_t.cpcvnw_network_mdc1200:
                    tierSupport.Mdc1200.DeletePresetsForNetwork(tier, recordNr);
                    break;
            }

            // Runs for every old type, including types with no case above, so channel presets
            // always follow the new ID and type.
            tierSupport.Networks.UpdateChannelPresetsForNetworkSigTypeChange(tier, newSigId, (int)newSigType, recordNr);

            // A tier that is not P25 Phase 2 always gets the reset, because P25 non-Phase-2 tiers
            // returned earlier. A Phase 2 tier gets it only when the new type is selcall.
            if (!TierTypeProperties.IsP25Phase2(tier) || newSigType == cpcvnw_networkType_t.cpcvnw_network_selcall)
            {
                tierSupport.Networks.ResetPTTSignalling(tier, newSigId, newSigType, recordNr);
            }            
        }

        /// <summary>
        /// Gives every network record with an empty service-kit label a default label built from
        /// its NetworkPointer. A suffix is added until that label is unique within the field.
        /// </summary>
        public void BackwardsCompatibilityPopulateEmptyChannelProfileLabels(IProvider provider)
        {
            IDbItem networks = provider.Items[(int)dsdbm_items_main.dsdbm_21_networks];

            for (int networkRecord = 1; networkRecord <= networks.RecordCount; networkRecord++)
            {
                IDbField networkLabel = networks.Fields["DSDBM_NETWORK_NAME_FOR_SERVICE_KIT"];
                if (networkLabel.get_ValueString(networkRecord).Length == 0)
                {
                    int networkPointer = networks.Fields["NetworkPointer"].get_ValueLong(networkRecord);
                    networkLabel.set_ValueString(networkRecord, string.Format(TerminalSupportSoftwareResources.Properties.Resources.Profile_Tk0_, networkPointer));
                    int i = 2;
                    // i starts at 2 and is incremented before its first use, so the first suffix
                    // tried is " 3", then " 4", and so on. A label with no duplicate keeps no
                    // suffix.
                    while (networkLabel.CountMatchesString(networkLabel.get_ValueString(networkRecord)) > 1)
                    {
                        i++;
                        networkLabel.set_ValueString(networkRecord, string.Format(TerminalSupportSoftwareResources.Properties.Resources.Profile_Tk0_, networkPointer) + " " + i);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true unless the setting checked below is 1 and some network has audible side
        /// tones not set to 1 with selcall or DTMF signalling. In that case the user is asked, and
        /// only a Yes answer returns true.
        /// </summary>
        public bool FinalValidateAudibleSideTones(ITier tier, string message)
        {
            var networks = tier.CurrentProvider.Items[(int)dsdbm_items_main.dsdbm_21_networks];
            if (tier.CurrentProvider.Items[1096].Fields["PTTPressCallSetup1"].get_ValueLong(1) == 1)
            {
                for (int rec = 1; rec <= networks.RecordCount; rec++)
                {
                    cpcvnw_networkType_t signallingType = GetSignallingType(tier.CurrentProvider, rec); 
                    if (networks.Fields["DSDBM_NETWORK_AUDIBLE_SIDETONES"].get_ValueLong(rec) != 1)
                    {
                        if (signallingType == cpcvnw_networkType_t.cpcvnw_network_selcall || signallingType == cpcvnw_networkType_t.cpcvnw_network_dtmf)
                        {
                            // The first matching record ends the scan. No Cancel or No answer
                            // continues to later records, so the user is asked at most once.
                            return tier.Messenger.Notify(message, NotifyStyle.QuestionYesNoCancel) == NotifyResult.Yes;
                        }
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Writes the channel number into emergency system record recordNumber and refreshes its
        /// channel ID tracker. The ID comes from the zone stored on the same record and the new
        /// channel number.
        /// </summary>
        public void UpdateEmergencyChannel(IProvider provider, int channelNumber, int recordNumber)
        {
            IDbItem dsdbm53 = provider.Items[(int)dsdbm_items_main.dsdbm_53_emergency_system];
            // The zone is read before any write, and it stays unchanged, so the channel ID lookup
            // uses the record's existing zone.
            int zoneId = dsdbm53["DSDBM_53_ZONE_ID"].get_ValueLong(recordNumber);

            dsdbm53["DSDBM_53_CHANNEL_NUMBER"].set_ValueLong(recordNumber, channelNumber);
            //Also update the channel id
            dsdbm53["ChannelIDTracker"].set_ValueLong(recordNumber, TierSupportHelpers.Support(provider).ZoneUtilities.GetChannelID(provider, zoneId, channelNumber));
        }
    }
}
