using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Tiers.Common;

namespace Tiers.T8200
{
    public class Dtmf : DtmfBase
    {
        /// <summary>
        /// The id of the DTMF signalling system shown on the DTMF form (CURRENTDTMFNR is its
        /// record); 0 when there is none.
        /// </summary>
        private static int CurrentSigSysId(IProvider provider)
        {
            IDbItem systems = provider.Items[DtmfNetworkItem];
            int dtmfNr = provider.get_Field("CURRENTDTMFNR").get_ValueLong(1);
            return dtmfNr > 0 && dtmfNr <= systems.RecordCount ? systems.Fields["DTMFNetworkSigSystemID"].get_ValueLong(dtmfNr) : 0;
        }

        /// <summary>
        /// A sequence added to the network preset calls, ANI or emergency grid belongs to the
        /// signalling system shown, takes the first sequence type of the grid's range that system
        /// does not use yet, and the first free id. With the range full the add is refused.
        /// </summary>
        public bool InitialisePresetSequence(ITier tier, string gridId)
        {
            IProvider provider = tier.CurrentProvider;
            dsdbm_items_main item;
            string idField;
            cpcvnw_callSequenceType_t minType;
            cpcvnw_callSequenceType_t maxType;

            switch (gridId)
            {
                case "DTMFNetworkPresets":
                    item = dsdbm_items_main.DSDBM_DTMF_CURRENT_NETWORK_PRESET_CALLS;
                    idField = "DSDBM_DTMF_NETWORK_CALL_ID";
                    minType = cpcvnw_callSequenceType_t.CPCVNW_MIN_PRESET_CALL;
                    maxType = cpcvnw_callSequenceType_t.CPCVNW_MAX_PRESET_CALL;
                    break;
                case "DTMFAniSequences":
                    item = dsdbm_items_main.DSDBM_DTMF_CURRENT_NETWORK_PRESET_ANI;
                    idField = "DSDBM_DTMF_ANI_ID";
                    minType = cpcvnw_callSequenceType_t.CPCVNW_MIN_ANI_SEQUENCE;
                    maxType = cpcvnw_callSequenceType_t.CPCVNW_MAX_ANI_SEQUENCE;
                    break;
                case "DTMFEmergencySequences":
                    item = dsdbm_items_main.DSDBM_DTMF_CURRENT_NETWORK_PRESET_EMERGENCY;
                    idField = "DSDBM_DTMF_EMERGENCY_ID";
                    minType = cpcvnw_callSequenceType_t.CPCVNW_MIN_EMERGENCY_SEQUENCE;
                    maxType = cpcvnw_callSequenceType_t.CPCVNW_MAX_EMERGENCY_SEQUENCE;
                    break;
                default:
                    return false;
            }

            IDbItem sequences = provider.Items[(int)item];
            int newRecord = sequences.RecordCount;
            if (newRecord < 1)
            {
                return false;
            }

            int sigSysId = CurrentSigSysId(provider);
            IDbField typeField = sequences.Fields["DTMFNetworkPresetSeqType"];
            IDbField sigSysField = sequences.Fields["DTMFNetworkPresetSeqSigSysID"];
            var usedTypes = new HashSet<int>(sequences.RecordNumbers
                .Where(r => r != newRecord && sigSysField.get_ValueLong(r) == sigSysId)
                .Select(r => typeField.get_ValueLong(r)));

            int freeType = Enumerable.Range((int)minType, (int)maxType - (int)minType + 1).FirstOrDefault(t => !usedTypes.Contains(t));
            if (freeType == 0)
            {
                return false;
            }

            sigSysField.set_ValueLong(newRecord, sigSysId);
            typeField.set_ValueLong(newRecord, freeType);
            if (sequences.Fields.Exists(idField))
            {
                sequences.Fields[idField].set_ValueLong(newRecord, sequences.Fields[idField].GetNextAvailableId(newRecord));
            }
            return true;
        }

        /// <summary>
        /// A channel preset call added to the current channel's grid belongs to that channel (its
        /// zone and channel number) and takes the first free id.
        /// </summary>
        public bool InitialiseChannelPresetCall(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem presets = provider.Items[(int)dsdbm_items_main.DSDBM_DTMF_CURRENT_CHANNEL_PRESETS];
            int newRecord = presets.RecordCount;
            if (newRecord < 1)
            {
                return false;
            }

            IDbItem channels = provider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL];
            int channelRecord = provider.get_Field("CurrentChannelNr").get_ValueLong(1);
            presets.Fields["DSDBM_PRESET_CALL_ZONE_REF"].set_ValueLong(newRecord, channels.Fields["ZoneID"].get_ValueLong(channelRecord));
            presets.Fields["DSDBM_PRESET_CALL_CHANNEL_REF"].set_ValueLong(newRecord, channels.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(channelRecord));
            IDbField idField = presets.Fields["DSDBM_DTMF_CHANNEL_PRESET_CALL_ID"];
            idField.set_ValueLong(newRecord, idField.GetNextAvailableId(newRecord));
            return true;
        }

        /// <summary>
        /// A channel preset call cannot be deleted while an address book entry on the same channel
        /// sends its DTMF sequence.
        /// </summary>
        public bool CanDeleteDtmfChannelPreset(ITier tier, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem presets = provider.Items[(int)dsdbm_items_main.DSDBM_DTMF_CHANNEL_PRESET_CALL];
            int zoneId = presets.Fields["DSDBM_PRESET_CALL_ZONE_REF"].get_ValueLong(recordNumber);
            int channelNumber = presets.Fields["DSDBM_PRESET_CALL_CHANNEL_REF"].get_ValueLong(recordNumber);
            string sequence = presets.Fields["DSDBM_DTMF_CHANNEL_PRESET_SEQ_SEQUENCE_UI"].get_ValueString(recordNumber);

            GlobalPresets globalPresets = TierSupportHelpers.Support(tier).GlobalPresets;
            IDbItem entries = globalPresets.GetGlobalPresetsItem(provider);
            foreach (int entry in entries.RecordNumbers)
            {
                if (globalPresets.GetGlobalPresetSignallingType(entries, entry) == pscvgp_globalPresetsSignallingType_t.DTMF &&
                    entries.Fields["DSDBM_GLOBAL_PRESET_ZONE"].get_ValueLong(entry) == zoneId &&
                    entries.Fields["DSDBM_GLOBAL_PRESET_CHAN_GROUP"].get_ValueLong(entry) == channelNumber &&
                    entries.Fields["DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE"].get_ValueString(entry) == sequence)
                {
                    tier.Messenger.Notify(Resources.ThisSequenceIsBeingUsedInOneOrMoreChannelPresetCallsOrAddressBookEntriesItCannotBeDeletedAtThisTime, NotifyStyle.Warning);
                    return false;
                }
            }
            return true;
        }
    }
}
