using System;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using XpaCore;

namespace Tiers.Common
{
#pragma warning disable RCS1238
    public class ChannelsBase : IChannelsBase
    {
        /// <summary>
        /// Sentinel zone id that means the current zone; zone lookups treat it the same as the real
        /// current zone id.
        /// </summary>
        private const int GetCurrentZone = -1;

        /// <summary>
        /// Gets the Channel label for display in message boxes, log entries, etc.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="zoneId">The zone identifier.</param>
        /// <param name="channelNumber">The channel number.</param>
        /// <returns></returns>
        public virtual string GetChannelLabelForMessage(Types.IProvider provider, int zoneId, int channelNumber)
        {
            // The current-zone table is searched before the all-zones table. If neither holds a
            // match, the number itself is returned as the label.
            foreach (var channelItemNum in new[] { dsdbm_items_main.DSDBM_CHANNEL, dsdbm_items_main.DSDBM_CHANNEL_IN_ZONE })
            {
                var channelsItem = provider.Items[(int)channelItemNum];
                var foundFirstMatch = channelsItem.RecordNumbers.Where(record => channelsItem.Fields["ZoneID"].ValueLong(record) == zoneId).Where(record => channelsItem.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].ValueLong(record) == channelNumber).FirstOrDefault();
                // Records are numbered from one, so the default of 0 from FirstOrDefault means no
                // match.
                if (foundFirstMatch > 0)
                    return channelsItem.Fields["ChannelLabel"].ValueString(foundFirstMatch).ToString();
            }
            return channelNumber.ToString();
        }

        public Types.IForeignKeyRelationship GetChannelInCurrentZoneRelationship(Types.IProvider provider, string foreignKeyZoneField, int foreignRecordNumber, bool allowHidden)
        {
            var zoneId = provider.Field(foreignKeyZoneField).ValueLong(foreignRecordNumber);
            return GetChannelInZoneRelationship(provider, zoneId, allowHidden);
        }

        public Types.IForeignKeyRelationship GetChannelInCurrentZoneStringRelationship(Types.IProvider provider, string foreignKeyZoneField, int foreignRecordNumber, bool allowHidden)
        {
            var zoneString = provider.Field(foreignKeyZoneField).ValueString(foreignRecordNumber);
            // A blank or non-numeric zone string yields an empty relationship rather than an
            // exception.
            if ( string.IsNullOrEmpty(zoneString) || !int.TryParse(zoneString, out int zoneId) )
                return new Types.EmptyForeignKeyRelationship();
            return GetChannelInZoneRelationship(provider, zoneId, allowHidden);
        }

        public Types.IForeignKeyRelationship GetChannelInZoneRelationship(Types.IProvider provider, int zoneId, bool allowHidden, Func<bool, dsdbm_items_main, int, bool> extraChannelSelector = null )
        {
            // The current zone is read from the current-zone channel table, where every row
            // belongs to that zone, so the zone filter below is skipped for it.
            var isCurrentZone = zoneId == GetCurrentZone || zoneId == TierSupportHelpers.SupportBase(provider).T8200.ZoneUtilities.GetCurrentZoneId(provider);
            var channelItem = isCurrentZone ? dsdbm_items_main.DSDBM_CHANNEL : dsdbm_items_main.DSDBM_CHANNEL_IN_ZONE;
            bool channelRecordFilterFunc(Types.IProvider providerParam, int recordNumber)
            {
                var channels = providerParam.Items[(int)channelItem];
                var zoneMatches = isCurrentZone || channels.Fields["ZoneID"].ValueLong(recordNumber) == zoneId;
                // Hidden channels are offered only when allowHidden is set.
                var allow = zoneMatches && (allowHidden || channels.Fields["HiddenChannel"].ValueLong(recordNumber) == 0);
                return allow && (extraChannelSelector == null || extraChannelSelector(isCurrentZone, channelItem, recordNumber));
            }
            return new Types.ForeignKeyRelationship((int)channelItem, "DSDBM_CHANNEL_CHANNEL_NUMBER", "ChannelLabel", true, channelRecordFilterFunc);
        }

        public Types.IForeignKeyRelationship GetChannelInCurrentZoneRelationship(Types.IProvider provider, bool allowHidden)
        {
            return GetChannelInZoneRelationship(provider, GetCurrentZone, allowHidden, null);
        }

        /// <summary>
        /// Used to validate that the older parameter that is the opposite of ShowChannelGroupNumber is no longer enabled
        /// in order to avoid conflicts with the ShowChannelGroupNumber setting
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <returns></returns>
        public virtual bool ValidateShowChannelGroupNumberNotEnabled(Types.ITier tier, CommonBackwardsCompatibility backwardsCompatibility)
        {
            var showControlsFormName = tier.IsP25() ? Resources.FormName_usrctlUIPreferences : Resources.FormName_usrctlUIPreferencesConv;
            return backwardsCompatibility.EnsureFieldNotSet(tier, "DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE", showControlsFormName);
        }

        /// <summary>
        /// Checks that channels and scan groups to ensure no duplicate labels in each zone. Points
        /// out errors if they exist, and stops validation until they are corrected.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <returns></returns>
        public virtual bool ValidateUniqueChannelAndGroupLabelsInEachZone(Types.ITier tier)
        {
            var zoneItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ZONE];
            var zoneIdLabelPairs = new System.Collections.Generic.Dictionary<int, string>();
            foreach (var zonesRecord in zoneItem.RecordNumbers)
            {
                var zoneId = zoneItem.Fields["DSDBM_ZONE_ID"].ValueLong(zonesRecord);
                var zoneLabel = zoneItem.Fields["DSDBM_ZONE_LABEL"].ValueString(zonesRecord);
                // Add throws on a duplicate zone id. The lookups further down also throw if a
                // channel or group names a zone that is not in the zone table.
                zoneIdLabelPairs.Add(zoneId, zoneLabel);
            }

            var channelsItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL_IN_ZONE];
            var groupsItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_SCAN_GROUPS_ALL];

            var occurancesList = new System.Collections.Generic.List<string>();
            // Channels and groups share one label set per zone, so a group that reuses a channel's
            // label in the same zone is reported as well.
            var allFoundItemLabels = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.HashSet<string>>();
            foreach (var channelsRecord in channelsItem.RecordNumbers)
            {
                var zoneId = channelsItem.Fields["ZoneID"].ValueLong(channelsRecord);
                if (!allFoundItemLabels.ContainsKey(zoneId))
                    allFoundItemLabels.Add(zoneId, new System.Collections.Generic.HashSet<string>());
                var channelLabel = channelsItem.Fields["ChannelLabel"].ValueString(channelsRecord);
                // HashSet.Add returns false on a repeat, so only the second and later uses of a
                // label are listed. The comparison is case-sensitive.
                if (!allFoundItemLabels[zoneId].Add(channelLabel))
                {
                    var channelNumber = channelsItem.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].ValueLong(channelsRecord);
                    occurancesList.Add(string.Format(Resources.Channel_InZone_, channelNumber, channelLabel, zoneId, zoneIdLabelPairs[zoneId]));
                }
            }
            foreach (var groupsRecord in groupsItem.RecordNumbers)
            {
                var zoneId = groupsItem.Fields["DSDBM_ZONE_ID"].ValueLong(groupsRecord);
                if (!allFoundItemLabels.ContainsKey(zoneId))
                    allFoundItemLabels.Add(zoneId, new System.Collections.Generic.HashSet<string>());
                var groupLabel = groupsItem.Fields["GroupLabel"].ValueString(groupsRecord);
                if (!allFoundItemLabels[zoneId].Add(groupLabel))
                {
                    var groupNumber = groupsItem.Fields["DSDBM_GROUP_GROUP_NUMBER_UI"].ValueLong(groupsRecord);
                    occurancesList.Add(string.Format(Resources.Group_InZone_, groupNumber, groupLabel, zoneId, zoneIdLabelPairs[zoneId]));
                }
            }
            if (occurancesList.Any())
            {
                var showChannelGroupNumberLabel = tier.Messenger.GetFieldLabel("DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE");
                tier.Messenger.ShowTodoList(string.Format(Resources.ShowChannelGroupNumberDependencies, showChannelGroupNumberLabel), occurancesList);
                tier.Messenger.Notify(Resources.ShowChannelGroupNumberIsRequiredForDuplicatChannelGroupLabels, Types.NotifyStyle.Error, showChannelGroupNumberLabel);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Gets the channel profile record.
        /// </summary>
        /// <param name="provider">The bag.</param>
        /// <param name="channels">The channels.</param>
        /// <param name="record">The record.</param>
        /// <param name="channelProfile">The channel profile.</param>
        /// <param name="useRaw">determines if the Raw value should be used or the UI value</param>
        /// <returns></returns>
        public virtual int GetChannelProfileRecord(Types.IProvider provider, Types.IDbItem channels, int record, ChannelProfile channelProfile, bool useRaw = false)
        {
            if(useRaw)
                return channels.Fields["ChannelNetworkId"].ValueLong(record) + 1;
            var channelProfileId = channels.Fields["ChannelNetworkIdUI"].ValueLong(record); // We want to use the UI here so that we can get the protocol type correct.
            return channelProfile.GetProfileRecordNrByID(provider, channelProfileId);
        }

        /// <summary>
        /// Determines whether [is network type DMR conventional] [the specified channel].
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="recordNumber">The channel record.</param>
        /// <param name="channelProfile">The channel profile.</param>
        /// <param name="channelItem">The channel item to work with. Defaults to current zone table, will look at other zones if set. </param>
        /// <returns>
        ///   <c>true</c> if [is network type DMR conventional] [the specified channel]; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool IsNetworkTypeDmrConventional(Types.IProvider provider, int recordNumber, ChannelProfile channelProfile, Garteno.DataSchema.dsdbm_items_main channelItem = dsdbm_items_main.DSDBM_CHANNEL)
        {
            var channelProfileRecord = GetChannelProfileRecord(provider, provider.Items[(int)channelItem], recordNumber, channelProfile);

            return channelProfile.IsNetworkTypeDmrConventional(provider, channelProfileRecord);
        }

        /// <summary>
        /// Determines whether the specified channel is analog transmit channel.
        /// </summary>
        /// <param name="provider">The Provider.</param>
        /// <param name="item">item specific parameter as to which item type to figure out the channel type from</param>
        /// <param name="recordNumber">The channel record.</param>
        /// <param name="channelProfile">The channel profile.</param>
        /// <returns>
        ///   <c>true</c> if [is analog TX] [the specified channel]; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool IsAnalogTx(Types.IProvider provider, Garteno.DataSchema.dsdbm_items_main item, int recordNumber, ChannelProfile channelProfile)
        {
            var channelProfileRecord = GetChannelProfileRecord(provider, provider.Items[(int)item], recordNumber, channelProfile);

            return channelProfile.IsAnalogTx(provider, channelProfileRecord, true);
        }

        /// <summary>
        /// Formats the frequency for display.
        /// </summary>
        /// <param name="provider">The provider</param>
        /// <param name="uiid">The uiid of the frequency property to format</param>
        /// <param name="recordNumber">The record number of the frequency property to format</param>
        public void FormatFrequencykHz(Types.IProvider provider, string uiid, int recordNumber)
        {
            var frequencyField = provider.Field(uiid);
            // The stored string is parsed with the current culture and written back in the kHz
            // format. Text that cannot be parsed throws.
            frequencyField.ValueString(recordNumber, CommonGlobals.FormatkHz(double.Parse(frequencyField.ValueString(recordNumber))));
        }

        /// <summary>
        /// Updates preset channel table records which refer to the channel number which has been moved.
        /// This function does not ensure that the records actually exist, so probably shouldn't be called
        /// if the channel hasn't been confirmed to exist.
        /// </summary>
        /// <param name="tier">The tier object which glues together all the parts of a tier</param>
        /// <param name="newChannelNumber">The new zone channel number</param>
        /// <param name="oldChannelNumber">The orignal zone channel number</param>
        /// <param name="zoneId">The zone referenced by the channel number</param>
        public void UpdatePresetReferences(Types.ITier tier, int newChannelNumber, int oldChannelNumber, int zoneId)
        {
            // The same array is reused by each FindMatches call below and refilled every time.
            int[] matchingRecords = null;

            var presetChannelConventionalItemRef = tier.CurrentProvider.Items[(int)Garteno.DataSchema.dsdbm_items_main.DSDBM_PRESET_CHANNEL_CONVENTIONAL];
            var presetChannelP25ItemRef = tier.CurrentProvider.Items[(int)Garteno.DataSchema.dsdbm_items_main.DSDBM_PRESET_CHANNEL_P25];
            var presetChannelItem = tier.CurrentProvider.Items[(int)Garteno.DataSchema.dsdbm_items_main.DSDBM_PRESET_CHANNEL];
            var trackingPresetsItem = tier.CurrentProvider.Items[(int)Garteno.DataSchema.dsdbm_items_main.DSDBM_TRACKING_PRESETS];

            // These preset tables are matched on channel number only, so a matching number in any
            // zone is renumbered. The tracking and conventional preset tables also match on zone.
            if (presetChannelItem.FindMatchesLong("DSDBM_PRESET_CALL_CHANNEL_REF", oldChannelNumber, ref matchingRecords))
                presetChannelItem.UpdateRecordsLong("DSDBM_PRESET_CALL_CHANNEL_REF", matchingRecords, newChannelNumber);

            string[] fieldNames = new string[] { "DSDBM_PRESET_CALL_ZONE_REF", "DSDBM_PRESET_CALL_CHANNEL_REF" };
            object[] values = new object[] { zoneId, oldChannelNumber };

            if (trackingPresetsItem.FindMatches(fieldNames, values, ref matchingRecords))
                trackingPresetsItem.UpdateRecordsLong("DSDBM_PRESET_CALL_CHANNEL_REF", matchingRecords, newChannelNumber);

            if (presetChannelP25ItemRef.FindMatchesLong("DSDBM_PRESET_CALL_CHANNEL_REF", oldChannelNumber, ref matchingRecords))
                presetChannelP25ItemRef.UpdateRecordsLong("DSDBM_PRESET_CALL_CHANNEL_REF", matchingRecords, newChannelNumber);

            if (presetChannelConventionalItemRef.FindMatches(fieldNames, values, ref matchingRecords))
                presetChannelConventionalItemRef.UpdateRecordsLong("DSDBM_PRESET_CALL_CHANNEL_REF", matchingRecords, newChannelNumber);
        }

        /// <summary>
        /// Updates emergency channel table records which refer to the channel number which has been moved.
        /// </summary>
        /// <param name="oldChannelNumber">The orignal zone channel number</param>
        /// <param name="newChannelNumber">The new zone channel number</param>
        /// <param name="zoneId">The zone referenced by the channel number</param>
        /// <param name="provider">Provider</param>
        public void UpdateEmergencyChannelReference(Types.IProvider provider, int oldChannelNumber, int newChannelNumber, int zoneId)
        {
            int[] matchingRecords = null;

            var emergencyChannelItem = provider.Items[(int)Garteno.DataSchema.dsdbm_items_main.DSDBM_EMERGENCY_CHANNEL];

            string[] fieldNames = new string[] { "DSDBM_53_ZONE_ID", "DSDBM_53_CHANNEL_NUMBER" };
            object[] values = new object[] { zoneId, oldChannelNumber };

            if (emergencyChannelItem.FindMatches(fieldNames, values, ref matchingRecords))
                emergencyChannelItem.UpdateRecordsLong("DSDBM_53_CHANNEL_NUMBER", matchingRecords, newChannelNumber);
        }

        /// <summary>
        /// Updates function keys table records which refer to the channel number which has been moved.
        /// </summary>
        /// <param name="oldChannelNumber">The orignal zone channel number</param>
        /// <param name="newChannelNumber">The new zone channel number</param>
        /// <param name="zoneId">The zone referenced by the channel number</param>
        /// <param name="provider">The provider</param>
        public void UpdateFunctionKeyReferences(int newChannelNumber, int oldChannelNumber, int zoneId, Types.IProvider provider)
        {
            var functionKeys = provider.Torso().DSDBM_FUNCTION_KEYS_UI;
            foreach (var functionAction in functionKeys.AllActions)
            {
                // Only preset scan-system-channel actions carry a zone in Parameter1 and a channel
                // in Parameter2.
                if (functionAction.Action == pcapps_functionKey_t.PCAPPS_FUNCTION_KEY_ENTER_PRESET_SCAN_SYSTEM_CHANNEL &&
                    Convert.ToInt32(functionAction.Parameter1) == zoneId &&
                    functionAction.Parameter2 == oldChannelNumber)
                    functionAction.Parameter2 = newChannelNumber;
            }
        }

        /// <summary>
        /// Updates the start up channel if it used one of the channels that has been moved.
        /// </summary>
        /// <param name="newChannelNumber">The new zone channel number</param>
        /// <param name="oldChannelNumber">The orignal zone channel number</param>
        /// <param name="zoneId">The zone referenced by the channel number</param>
        /// <param name="provider">The provider</param>
        public void UpdateStartUpChannel(int newChannelNumber, int oldChannelNumber, int zoneId, Types.IProvider provider)
        {
            // The start-up settings occupy a single row, record 1, and apply only when start-up is
            // set to a channel.
            var startupChannelGroupRow = provider.Torso().DSDBM_STARTUP_CHANNEL_GROUP[1];
            if (startupChannelGroupRow.DSDBM_STARTUP_ON_CHANNEL_OR_GROUP == pscvcs_startupOnChannelOrGroup_t.PSCVCS_STARTUP_CHANNEL &&
                startupChannelGroupRow.DSDBM_STARTUP_ZONE_ID == zoneId && startupChannelGroupRow.DSDBM_STARTUP_CHANNEL_GROUP_UI == oldChannelNumber)
                startupChannelGroupRow.DSDBM_STARTUP_CHANNEL_GROUP_UI = newChannelNumber;
        }

        /// <summary>
        /// Final validation of distress frequencies only checking tx frequencies
        /// </summary>
        /// <returns>
        /// ValidationResult
        /// </returns>
        public Garteno.Utilities.ValidationResult FinalValidateDistressFrequencies(Types.ITier tier)
        {
            var channelInZone = tier.CurrentProvider.Items[(int)Garteno.DataSchema.dsdbm_items_main.DSDBM_CHANNEL_IN_ZONE];

            var maritimeWarningShown = false;
            // Record numbers run from 1 to RecordCount inclusive.
            for (int i = 1; i <= channelInZone.RecordCount; i++)
            {
                var warningMessageResult = GetMaritimeFrequencyWarning(CommonGlobals.ConvertMHzToHz(channelInZone.Fields["ChannelTxFreqUI"].ValueString(i)));
                if (!maritimeWarningShown && !string.IsNullOrEmpty(warningMessageResult))
                {
                    tier.Messenger.Notify(warningMessageResult, Types.NotifyStyle.Warning);
                    // The first maritime hit shows a single warning; beacon frequencies on later
                    // channels are still checked after it.
                    maritimeWarningShown = true;
                }

                var error = GetDistressBeaconFrequencyError(CommonGlobals.ConvertMHzToHz(channelInZone.Fields["ChannelTxFreqUI"].ValueString(i)));
                if (!string.IsNullOrEmpty(error))
                {
                    return Types.Result.Failure(error);
                }
            }
            return Types.Result.Success();
        }

        /// <summary>
        /// Gets the maritime frequency warning.
        /// </summary>
        /// <param name="frequency">The frequency.</param>
        /// <returns></returns>
        public string GetMaritimeFrequencyWarning(int frequency)
        {
            // Limits are inclusive, in Hz: 156.425 to 157.175 MHz, which is 156.8 MHz ± 375 kHz.
            if (frequency >= 156425000 && frequency <= 157175000)
            {
                return Resources.DistressAndSafetyFrequencies + Environment.NewLine + Environment.NewLine
                    + Resources.TheFrequencyRange1568Mhz375KhzAreReservedWorldwideForUseAsMaritimeDistressFrequenciesDoNotProgramTran;
            }
            return string.Empty;
        }

        /// <summary>
        /// Gets the distress beacon frequency warning.
        /// </summary>
        /// <param name="frequency">The frequency.</param>
        /// <returns></returns>
        public string GetDistressBeaconFrequencyError(int frequency)
        {
            // Inclusive, in Hz: 243 MHz ± 5 kHz, and 406.0 to 406.1 MHz. Unlike the maritime
            // check, this one fails validation.
            if ((frequency >= 242995000 && frequency <= 243005000) || (frequency >= 406000000 && frequency <= 406100000))
            {
                return Resources.DistressAndSafetyFrequencies + Environment.NewLine + Environment.NewLine
                    + Resources.TheFrequencyRanges243Mhz5KhzAnd4060To4061MhzAreReservedWorldwideForUseByDistressBeaconsYouCannotProgr;
            }
            return string.Empty;
        }
    }
#pragma warning restore RCS1238
}
