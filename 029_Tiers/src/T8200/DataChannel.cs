/*
 * Lets a channel record point at another channel, given as a zone and a channel number, to use as
 * its data channel. The option is enabled only when the channel's network profile supports it.
 * Initialize wires every handler into the tier hooks, so edits to the type, zone, channel number,
 * network reporting fields and dispatcher address cascade into re-selection, resets and
 * notifications on the channel tables (DSDBM_CHANNEL and DSDBM_CHANNELS_IN_ZONE). Final validation
 * checks the dispatcher address range and reporting-format consistency across all data-channel
 * selections. Post-read turns the stored record reference into a zone/channel pair, and pre-write
 * turns it back.
 */
namespace Tiers.T8200
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Common;
    using Garteno.DataSchema;
    using Garteno.DataSchema.Torso;
    using Garteno.Utilities;
    using Types;
    using TerminalSupportSoftwareResources.Properties;
    using XpaCore;
    /// <summary>
    /// Declares no fields; all state lives in the provider's database rows, so each handler
    /// re-reads the rows it needs every time it is called.
    /// </summary>
    public class DataChannel : IFeatureModule
    {
        /// <summary>
        /// The dispatcher address field gets two validated handlers: one pads the value and one
        /// resets channels whose profile no longer supports data channels. The ChannelNetworkId_t9k
        /// handler covers a channel being moved to another network.
        /// </summary>
        public void Initialize(ITierHooks tierHooks)
        {
            tierHooks.RegisterFieldEnableHandler("DSDBM_CHANNEL_DATA_CHANNEL_TYPE", IsConfigurationAvailable);
            tierHooks.RegisterFieldEnableHandler("DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID", IsDataChannelSelected);
            tierHooks.RegisterFieldEnableHandler("DSDBM_CHANNEL_DATA_CHANNEL_NUMBER", IsDataChannelSelected);
            tierHooks.RegisterFieldValidatingHandler<dsdbm_dataChannel_t>("DSDBM_CHANNEL_DATA_CHANNEL_TYPE", ValidateType);
            tierHooks.RegisterFieldValidatedHandler("ChannelNetworkId_t9k", ResetChannelIfRequired);
            tierHooks.RegisterFieldValidatedHandler<int>("DSDBM_CHANNEL_CHANNEL_NUMBER", OnChannelNumberChanged);
            tierHooks.RegisterFieldValidatedHandler("DSDBM_CHANNEL_DATA_CHANNEL_TYPE", OnTypeValidated);
            tierHooks.RegisterFieldValidatedHandler("DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID", OnZoneValidated);
            tierHooks.RegisterFieldValidatedHandler("GPSEnabled", ResetChannelsOnLocationReportingChangeIfRequired); //Eg: Enable conv location reporting
            tierHooks.RegisterFieldValidatedHandler("DSDBM_NETWORK_GPS_REPORTING_FORMAT", ResetChannelsOnReportingChangeIfRequired); //Eg: Change reporting format
            tierHooks.RegisterFieldValidatedHandler("DSDBM_NETWORK_REPORT_TRIGGER_PROFILE_ID", ResetChannelsOnReportingChangeIfRequired); //Eg: Change reporting profile
            tierHooks.RegisterFieldValidatedHandler("DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS", PadDataDispatcherAddressIfRequired);
            tierHooks.RegisterFieldValidatedHandler("DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS", ResetChannelsOnReportingChangeIfRequired);
            tierHooks.RegisterFinalValidationHandler(FinalValidateDataDispatcherAddress);
            tierHooks.RegisterDeleteRecordHandler(dsdbm_items_main.DSDBM_CHANNEL, ResetChannelsOnDeleteIfAssigned);
            tierHooks.RegisterGetRelationshipsByUiidHandler("DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID", GetZoneRelationship);
            tierHooks.RegisterGetRelationshipsByUiidHandler("DSDBM_CHANNEL_DATA_CHANNEL_NUMBER", GetChannelRelationship);
            tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID", ModifyComboItems);
            tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_CHANNEL_DATA_CHANNEL_NUMBER", ModifyComboItems);
            // Registers a check against the given tier type and version value that can refuse a
            // conversion while dispatcher addresses are in use.
            tierHooks.RegisterBackwardsCompatibility(TierType.APCO_DataChannel, 301, BackwardsCompatibilityCheckDataDispatcherAddress);
        }

        /// <summary>
        /// This is a temporary check whilst we have not merged DNDC modules with other modules.  When we do a merge, this functionality will
        /// be moved to support functions.
        /// Note that this check is a bit weak, but it is enough for now as the only supporting tier is 8200
        /// </summary>
        bool DataChannelSupported(Types.IProvider provider)
        {
            // The type field is null in the schema of tiers that lack the data-channel column, so
            // a null means the feature is absent.
            return provider.Torso().DSDBM_CHANNEL.DSDBM_CHANNEL_DATA_CHANNEL_TYPE != null;
        }

        /// <remarks>
        /// This is also used to suppress this functionality in T7200
        /// </remarks>
        bool IsMultiProtocolDMRConvNetwork(Types.IProvider provider, int profileRecordNumber)
        {
            // Non-multi tiers always pass this check. Multi tiers pass only when the profile's
            // APCO network row uses the MultiProtocolDMRConv modulation.
            return !TierTypeProperties.IsMulti(provider) ||
                provider.Torso().DSDBM_APCO_NETWORK[profileRecordNumber].DSDBM_NETWORK_MODULATION_TYPE == cpapcv_networkModulationType_t.MultiProtocolDMRConv;
        }

        /// <remarks>
        /// Set based on current network when channel information changes
        /// </remarks>
        public virtual bool IsConfigurationAvailable(Types.IProvider provider, int recordNumber)
        {
            // Maps the channel record to the network profile record it belongs to, so the
            // availability rule is judged per profile.
            var profileRecordNumber = TierSupportHelpers.Support(provider).ChannelUtils.GetChannelProfileRecord(
                provider,
                recordNumber,
                dsdbm_items_main.DSDBM_CHANNEL);
            return IsConfigurationAvailableForProfile(provider, profileRecordNumber);
        }

        /// <remarks>
        /// Set based on current network to enable appropriate types
        /// </remarks>
        public virtual bool IsConfigurationAvailableForProfile(Types.IProvider provider, int profileRecordNumber)
        {
            // Because && binds tighter than ||, this reads (modulation ok && GPS reporting enabled
            // && a conv or P25 profile assigned) || address set. A profile with a non-blank
            // dispatcher address therefore enables data channels even when GPS reporting is off or
            // the modulation check fails.
            return IsMultiProtocolDMRConvNetwork(provider, profileRecordNumber) &&
                TierSupportHelpers.Support(provider).Networks.IsGpsReportingEnabledForProfile(
                        provider,
                        profileRecordNumber,
                        TierSupportHelpers.Support(provider).Gps) &&
                    TierSupportHelpers.Support(provider).Gps.IsAnyConvOrP25ProfileAssigned(provider, profileRecordNumber) ||
                IsDataDispatcherAddressSet(provider, profileRecordNumber);
        }

        bool IsDataDispatcherAddressSet(Types.IProvider provider, int profileRecordNumber)
        {
            // A whitespace-only address counts as unset here, so it does not enable data channels
            // on its own.
            return !String.IsNullOrWhiteSpace(provider.Torso().DSDBM_NETWORKS[profileRecordNumber].DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS);
        }

        public virtual bool IsDataChannelSelected(Types.IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_CHANNEL[recordNumber].DSDBM_CHANNEL_DATA_CHANNEL_TYPE == dsdbm_dataChannel_t.DataChannel;
        }

        public IForeignKeyRelationship GetZoneRelationship(int currentChannelRecordNumber)
        {
            // Zone combo source: zones keyed by DSDBM_ZONE_ID and shown by DSDBM_ZONE_LABEL. The
            // filter drops any zone that has no selectable channel for this record, so every
            // offered zone has at least one channel to choose.
            return new ForeignKeyRelationship(
                (int)dsdbm_items_main.DSDBM_ZONE,
                "DSDBM_ZONE_ID",
                "DSDBM_ZONE_LABEL",
                true,
                (providerParam, recordNumber) =>
                {
                    // Reads the candidate zone's id and keeps the zone only if the channel filter
                    // below yields any item for it.
                    var zoneId = providerParam.Items[(int)dsdbm_items_main.DSDBM_ZONE].Fields["DSDBM_ZONE_ID"].get_ValueLong(recordNumber);
                    return GetChannelRelationshipForZone(providerParam, zoneId, currentChannelRecordNumber).GetItems(providerParam).Any();
                });
        }

        public IForeignKeyRelationship GetChannelRelationship(Types.IProvider provider, int currentChannelRecordNumber)
        {
            // The channel list depends on the zone already chosen in this row's data-channel zone
            // field.
            var zoneId = provider.Torso().DSDBM_CHANNEL[currentChannelRecordNumber].DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID;

            return GetChannelRelationshipForZone(provider, zoneId, currentChannelRecordNumber);
        }

        public IForeignKeyRelationship GetChannelRelationshipForZone(Types.IProvider provider, int zoneId, int currentChannelRecordNumber)
        {
            // Keeps every channel in other zones. In the current zone it keeps every channel
            // except the record being edited, so a channel can never pick itself as its own data
            // channel.
            return TierSupportHelpers.Support(provider).ChannelUtils.GetChannelInZoneRelationship(provider, zoneId, true, (isCurrentZone, channelItem, recordNumber) =>
                    !isCurrentZone || currentChannelRecordNumber != recordNumber);
        }

        public void ModifyComboItems(Types.IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            var channel = provider.Torso().DSDBM_CHANNEL;
            // Shared by the zone and channel-number combos; the data-channel type field, the item
            // behind the uiid, and the Default and None enum values are handed to
            // ReplaceWithEnumValue.
            comboItems.ReplaceWithEnumValue(
                channel.DSDBM_CHANNEL_DATA_CHANNEL_TYPE,
                channel.DbItem[uiid],
                recordNumber,
                (int)dsdbm_dataChannel_t.Default, (int)dsdbm_dataChannel_t.None);
        }

        public bool ValidateType(Types.IProvider provider, dsdbm_dataChannel_t dataType, int recordNumber)
        {
            // Only the DataChannel choice needs a target channel; any other type is accepted as it
            // is.
            if (dataType != dsdbm_dataChannel_t.DataChannel)
            {
                return true;
            }

            // With no zone that offers a selectable channel, there is nothing to point at.
            // Rejecting here also keeps the First() calls in OnTypeValidated from running on an
            // empty list.
            if (!GetZoneRelationship(recordNumber).GetItems(provider).Any())
            {
                string name = provider.Torso().DSDBM_CHANNEL.DSDBM_CHANNEL_DATA_CHANNEL_TYPE.GetFieldLabel();
                string showLabel = provider.Torso().DSDBM_CHANNEL.DSDBM_CHANNEL_DATA_CHANNEL_TYPE.GetEnumString((int)dataType);
                provider.Messenger.Notify(Resources.ChannelTypeCannotBeSet, NotifyStyle.Warning, name, showLabel);
                return false;
            }

            return true;
        }

        public void OnTypeValidated(Types.IProvider provider, int recordNumber)
        {
            var channelItemRow = provider.Torso().DSDBM_CHANNEL[recordNumber];

            if (channelItemRow.DSDBM_CHANNEL_DATA_CHANNEL_TYPE == dsdbm_dataChannel_t.DataChannel)
            {
                // Picking DataChannel defaults the target to the first offered zone and the first
                // channel in it other than this record.
                var firstZone = GetFirstZone(provider, recordNumber);
                channelItemRow.DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID = firstZone;
                var firstChannelInFirstZone = GetFirstChannelForZone(provider, firstZone, recordNumber);
                channelItemRow.DSDBM_CHANNEL_DATA_CHANNEL_NUMBER = firstChannelInFirstZone;
            }
            else
            {
                // For any other type, the data-channel zone and number are set to the channel's
                // own zone and number, so they never keep a stale target.
                channelItemRow.DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID = channelItemRow.DSDBM_5_ZONE_ID;
                channelItemRow.DSDBM_CHANNEL_DATA_CHANNEL_NUMBER = channelItemRow.DSDBM_CHANNEL_CHANNEL_NUMBER;
            }
        }

        public void OnZoneValidated(Types.IProvider provider, int recordNumber)
        {
            var channelItemRow = provider.Torso().DSDBM_CHANNEL[recordNumber];
            // A new zone may not contain the old channel number, so the number is reset to the
            // first offered channel in that zone. Only zones with such a channel are offered.
            var firstChannelInZone = GetFirstChannelForZone(provider, channelItemRow.DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID, recordNumber);
            channelItemRow.DSDBM_CHANNEL_DATA_CHANNEL_NUMBER = firstChannelInZone;
        }

        private int GetFirstZone(Types.IProvider provider, int recordNumber)
        {
            return GetZoneRelationship(recordNumber).GetItems(provider).First().Key;
        }

        private int GetFirstChannelForZone(Types.IProvider provider, int zoneId, int recordNumber)
        {
            return GetChannelRelationshipForZone(provider, zoneId, recordNumber).GetItems(provider).First().Key;
        }

        /// <summary>
        /// This is a quick and dirty approach, as we do not have a general raise care function which allows
        /// us to fix related data, or notify accordingly in a single step.  This process is ambiguous as to its
        /// raise care/do not raise care identity and it is not neat to independently reset channels and
        /// raise reset channel change notifications.  However it saves us a bit of work.
        /// </summary>
        public void ResetChannelsOnLocationReportingChangeIfRequired(Types.IProvider provider)
        {
            var anyReset = false;
            // Every network profile is checked, not just one. Each profile that no longer supports
            // data channels is reset before the results are combined, so the || short-circuit
            // never skips a reset.
            foreach (var profileRow in provider.Torso().DSDBM_NETWORKS)
            {
                var resetThisProfile = !IsConfigurationAvailableForProfile(provider, profileRow.RecordNumber) &&
                    ResetChannelsForProfile(provider, profileRow.RecordNumber);
                anyReset = anyReset || resetThisProfile;
            }

            // One notification covers any number of profiles and channels reset in the loop.
            if (anyReset)
            {
                NotifyResetChannelsOnReportingChange(provider);
            }
        }

        public void ResetChannelsOnReportingChangeIfRequired(Types.IProvider provider, int profileRecordNumber)
        {
            // Channels are kept while the profile still supports data channels; only a profile
            // that lost support has its selections cleared.
            if (IsConfigurationAvailableForProfile(provider, profileRecordNumber))
            {
                return;
            }

            var resetThisProfile = ResetChannelsForProfile(provider, profileRecordNumber);

            if (resetThisProfile)
            {
                NotifyResetChannelsOnReportingChange(provider);
            }
        }

        public bool ResetChannelsForProfile(Types.IProvider provider, int profileRecordNumber)
        {
            // Channels are matched to the profile by comparing their ChannelNetworkIdUI value with
            // this network id.
            var channelNetworkId = TierSupportHelpers.Support(provider).Networks.GetId(provider, profileRecordNumber);

            var anyReset = false;
            // Both the current-zone channel table and the all-zones table hold a data-channel type
            // column, so both are scanned to keep them consistent.
            var zoneAndChannelItems = new[] { dsdbm_items_main.DSDBM_CHANNEL, dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE };
            foreach (var itemName in zoneAndChannelItems)
            {
                var channelItem = provider.Items[(int)itemName];
                foreach (var record in channelItem.RecordNumbers)
                {
                    bool same = channelItem["ChannelNetworkIdUI"].get_ValueLong(record) == channelNetworkId;
                    bool inuse = channelItem["DSDBM_CHANNEL_DATA_CHANNEL_TYPE"].get_ValueLong(record) == (int)dsdbm_dataChannel_t.DataChannel;
                    if (same && inuse)
                    {
                        // Only the type is reset here; the data-channel zone and number fields are
                        // left as they are.
                        channelItem["DSDBM_CHANNEL_DATA_CHANNEL_TYPE"].ResetToDefault(record);
                        anyReset = true;
                    }
                }
            }

            return anyReset;
        }

        public void NotifyResetChannelsOnReportingChange(Types.IProvider provider)
        {
            // The message names the type field and the DataChannel option that was cleared.
            var channelTypeField = provider.Torso().DSDBM_CHANNEL.DSDBM_CHANNEL_DATA_CHANNEL_TYPE;
            var fieldLabel = channelTypeField.GetFieldLabel();
            var enumLabel = channelTypeField.GetEnumString((int)dsdbm_dataChannel_t.DataChannel);
            provider.Messenger.Notify(Resources.ChannelsResetAsNoLongerValid, NotifyStyle.Info, fieldLabel, enumLabel);
        }

        public void ResetChannelIfRequired(ITier tier, int channelRecordNumber)
        {
            // Runs after a channel's network changes: if it was a data channel and its new profile
            // does not allow one, the type is reset.
            if (IsDataChannelSelected(tier.CurrentProvider, channelRecordNumber) &&
                !IsConfigurationAvailable(tier.CurrentProvider, channelRecordNumber))
            {
                var channelTypeField = tier.CurrentProvider.Torso().DSDBM_CHANNEL.DSDBM_CHANNEL_DATA_CHANNEL_TYPE;

                channelTypeField.ResetToDefault(channelRecordNumber);
                // Re-running the type handler after the reset aligns the data-channel zone and
                // number with whichever branch the default type falls into.
                OnTypeValidated(tier.CurrentProvider, channelRecordNumber);

                var fieldLabel = channelTypeField.GetFieldLabel();
                var enumLabel = channelTypeField.GetEnumString((int)dsdbm_dataChannel_t.DataChannel);

                tier.Messenger.Notify(Resources._ResetAs_NoLongerValid, NotifyStyle.Info, fieldLabel, enumLabel);
            }
        }

        bool ResetChannelsOnDeleteIfAssigned(ITier tier, int recordNumber)
        {
            var channelRow = tier.CurrentProvider.Torso().DSDBM_CHANNEL[recordNumber];
            // The deleted channel's own zone and number are what other channels might be pointing
            // at.
            return ResetChannelsIfAssigned(tier, channelRow.DSDBM_5_ZONE_ID, channelRow.DSDBM_CHANNEL_CHANNEL_NUMBER);
        }

        public virtual bool ResetChannelsIfAssigned(ITier tier, int zoneId, int channelNumber)
        {
            var currentZoneId = TierSupportHelpers.Support(tier).ZoneUtilities.GetCurrentZoneId(tier.CurrentProvider);

            // Passing -1 searches every row of DSDBM_CHANNEL. The all-zones search skips rows in
            // the current zone, which the first search already covers.
            var currentZoneMatches = GetDataChannelRecords(tier.CurrentProvider.Torso().DSDBM_CHANNEL, -1, zoneId, channelNumber);
            var allZoneMatches = GetDataChannelRecords(tier.CurrentProvider.Torso().DSDBM_CHANNELS_IN_ZONE, currentZoneId, zoneId, channelNumber);

            if (currentZoneMatches.Any() || allZoneMatches.Any())
            {
                var typeField = tier.CurrentProvider.Torso().DSDBM_CHANNEL.DSDBM_CHANNEL_DATA_CHANNEL_TYPE;
                var numberField = tier.CurrentProvider.Torso().DSDBM_CHANNEL.DSDBM_CHANNEL_DATA_CHANNEL_NUMBER;

                var fieldLabel = typeField.GetFieldLabel();
                var enumLabel = typeField.GetEnumString(typeField.DefaultValueLong);

                var channelFieldLabel = numberField.GetFieldLabel();

                // Any answer other than OK returns false, which vetoes the delete; no reset takes
                // place.
                if (tier.Messenger.Notify(
                        Resources.ChannelWillBeReset,
                        NotifyStyle.WarningCancel,
                        fieldLabel,
                        enumLabel,
                        channelFieldLabel) != NotifyResult.OK)
                {
                    return false;
                }

                // The resets are deferred as a validator side effect. The current-zone matches are
                // looked up again when it runs, while the all-zones matches captured above are
                // reused.
                tier.Validator.AddSideEffect(() =>
                {
                    currentZoneMatches =
                        GetDataChannelRecords(tier.CurrentProvider.Torso().DSDBM_CHANNEL, -1, zoneId, channelNumber);
                    UpdateDataChannelType(tier.CurrentProvider.Torso().DSDBM_CHANNEL, currentZoneMatches);
                    UpdateDataChannelType(tier.CurrentProvider.Torso().DSDBM_CHANNELS_IN_ZONE, allZoneMatches);
                });
                return true;
            }

            // No channel points at the deleted one, so the delete proceeds without a prompt.
            return true;
        }

        IEnumerable<int> GetDataChannelRecords(DataSchemaItem channelDataSchemaItem, int currentZoneId, int zoneId, int channelNumber)
        {
            var channelItem = channelDataSchemaItem.DbItem;

            // A row matches when it is a data channel aimed at exactly (zoneId, channelNumber)
            // and, unless currentZoneId is -1, its ZoneID differs from currentZoneId. For example,
            // with currentZoneId 2, a row in zone 2 is skipped even if it matches. ToArray fixes
            // the result at call time rather than re-evaluating it lazily.
            return channelItem.RecordNumbers
                .Where(r => (currentZoneId == -1 || channelItem["ZoneID"].get_ValueLong(r) != currentZoneId) &&
                            channelItem["DSDBM_CHANNEL_DATA_CHANNEL_TYPE"].get_ValueLong(r) ==
                            (int)dsdbm_dataChannel_t.DataChannel &&
                            channelItem["DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID"].get_ValueLong(r) == zoneId &&
                            channelItem["DSDBM_CHANNEL_DATA_CHANNEL_NUMBER"].get_ValueLong(r) == channelNumber)
                .ToArray();
        }

        void UpdateDataChannelType(DataSchemaItem channelDataSchemaItem, IEnumerable<int> recordsToReset)
        {
            var typeField = channelDataSchemaItem.DbItem["DSDBM_CHANNEL_DATA_CHANNEL_TYPE"];
            // Each listed record's type goes back to the field default. An empty list changes
            // nothing.
            foreach (var mainRecordNumber in recordsToReset)
            {
                typeField.ResetToDefault(mainRecordNumber);
            }
        }

        public void OnChannelNumberChanged(Types.IProvider provider, int oldChannelNumber, int recordNumber)
        {
            // After the row's channel number changes from oldChannelNumber to the new value, every
            // data-channel reference to (its zone, old number) in both tables is moved to the new
            // number, so references follow the renumbered channel.
            var zoneId = provider.Torso().DSDBM_CHANNEL[recordNumber].DSDBM_5_ZONE_ID;
            var channelNumber = provider.Torso().DSDBM_CHANNEL[recordNumber].DSDBM_CHANNEL_CHANNEL_NUMBER;
            foreach (var item in new[] { dsdbm_items_main.DSDBM_CHANNEL, dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE })
            {
                provider.Items[(int)item].ChangeFieldValues(
                    "DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID", zoneId,
                    "DSDBM_CHANNEL_DATA_CHANNEL_NUMBER", oldChannelNumber,
                    channelNumber);
            }
        }

        /// <summary>
        /// The Data Dispatcher Address is a 32-bit Integer which gets validated into the field as a String with a max length of 8.
        /// Pad the String with leading zeros to make it 8 chars long
        /// </summary>
        /// <param name="provider">Database.</param>
        internal void PadDataDispatcherAddressIfRequired(Types.IProvider provider, int recordNumber)
        {
            var networkRecord = provider.Torso().DSDBM_NETWORKS[recordNumber];
            var dda = networkRecord.DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS;
            // An empty address is left empty rather than turned into all zeros.
            if (String.IsNullOrEmpty(dda))
            {
                return;
            }

            // For example, "123" becomes "00000123". A string already 8 or more characters long is
            // left unchanged by PadLeft.
            networkRecord.DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS = dda.PadLeft(8, '0');
        }

        internal IEnumerable<ValidationResult> FinalValidateDataDispatcherAddress(ITier tier)
        {
            var provider = tier.CurrentProvider;
            var results = new ValidationResultSet();
            var warnings = new List<string>();

            // The allowed address range is taken from the DSDBM_CALL_ID field range at record 1.
            var maxDda = tier.GetRangeByUiid("DSDBM_CALL_ID", 1);
            var reportingCheckboxIsChecked = TierSupportHelpers.Support(provider).Gps.IsLocationReportingCheckboxChecked(provider);
            var channelNumberFieldLabel = provider.Torso().DSDBM_CHANNEL.DSDBM_CHANNEL_DATA_CHANNEL_NUMBER.GetFieldLabel();
            foreach (var channel in provider.Torso().DSDBM_CHANNELS_IN_ZONE)
            {
                if (channel.DSDBM_CHANNEL_DATA_CHANNEL_TYPE != dsdbm_dataChannel_t.DataChannel)
                {
                    continue;
                }

                // The selected profile belongs to the channel holding the reference. The actual
                // profile below belongs to the target channel it points at.
                var selectedProfileRecord = TierSupportHelpers.Support(provider).ChannelUtils.GetChannelProfileRecord(provider, channel.RecordNumber, dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE);

                var selectedZoneId = channel.DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID;
                var selectedChannelNumber = channel.DSDBM_CHANNEL_DATA_CHANNEL_NUMBER;
                var actualProfileRecord = TierSupportHelpers.Support(provider).ChannelUtils.GetChannelProfileRecordForChannel(provider, selectedZoneId, selectedChannelNumber);

                // The address range is checked only when the target channel is on a DMR
                // conventional network, but the address read is the one on the selecting channel's
                // profile.
                if (TierSupportHelpers.Support(provider).Networks.IsNetworkTypeDmrConventional(provider, actualProfileRecord))
                {
                    var (valid, dda) = ValidateDataDispatcherAddressRangeForDmr(provider, selectedProfileRecord, maxDda);
                    if (!valid)
                    {
                        results.Add(Resources.Channel_Uses_OutOfRange,
                            GetChannelString(provider, channel),
                            GetChannelString(provider, selectedZoneId, selectedChannelNumber),
                            channelNumberFieldLabel,
                            provider.Torso().DSDBM_NETWORKS.DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS.GetFieldLabel(),
                            dda,
                            $"{maxDda.Min}-{maxDda.Max}");
                    }
                }

                // A warning is raised when location reporting is on and the selecting channel's
                // profile has a reporting format but the target's profile has none.
                if (reportingCheckboxIsChecked &&
                    TierSupportHelpers.Support(provider).Networks.IsGpsReportingFormatAssigned(provider, selectedProfileRecord) &&
                    !TierSupportHelpers.Support(provider).Networks.IsGpsReportingFormatAssigned(provider, actualProfileRecord))
                {
                    warnings.Add(string.Format(
                        Resources.Channel_MismatchReportingFormat,
                        GetChannelString(provider, channel),
                        GetChannelString(provider, selectedZoneId, selectedChannelNumber),
                        channelNumberFieldLabel,
                        provider.Torso().DSDBM_NETWORKS.DSDBM_NETWORK_GPS_REPORTING_FORMAT.GetFieldLabel()));
                }
            }

            // Range errors are returned alone; pending warnings are not shown to the user while
            // any error exists.
            if (results.Any())
            {
                return results;
            }

            // Warnings are collected across all channels and shown in one confirmation; declining
            // cancels the operation.
            if (warnings.Any() && !tier.Messenger.RaiseConfirmDependentChanges(
                string.Format(Resources.Current_HasInconsistenciesDoYouWishContinue, channelNumberFieldLabel), warnings))
            {
                return new[] { Result.Cancel() };
            }

            // An empty set means validation passed.
            return new ValidationResult[0];
        }

        private static string GetChannelString(Types.IProvider provider, DSDBM_CHANNELS_IN_ZONERow channel)
        {
            // Uses the row's DSDBM_1123_ZONE_ID with its channel number to label the channel
            // holding the reference.
            return GetChannelString(provider, channel.DSDBM_1123_ZONE_ID, channel.DSDBM_CHANNEL_CHANNEL_NUMBER);
        }

        private static string GetChannelString(Types.IProvider provider, int zoneId, int channelNumber)
        {
            var zoneLabel = TierSupportHelpers.Support(provider).ZoneUtilities.GetZoneLabelForMessage(provider, zoneId);
            var channelLabel = TierSupportHelpers.Support(provider).ChannelUtils.GetChannelLabelForMessage(provider, zoneId, channelNumber);

            // Combines the zone and channel labels through the Tk0_Dash_Tk1 resource format for
            // use in messages.
            return string.Format(Resources.Tk0_Dash_Tk1, zoneLabel, channelLabel);
        }

        private (bool valid, string dda) ValidateDataDispatcherAddressRangeForDmr(
            Types.IProvider provider,
            int currentProfileRecord,
            FieldRange validRange)
        {
            var dda = provider.Torso().DSDBM_NETWORKS[currentProfileRecord].DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS;
            // An empty address is optional and always valid.
            if (string.IsNullOrEmpty(dda))
            {
                return (true, dda);
            }

            // A non-numeric address fails. A padded value parses with its leading zeros:
            // "00000123" gives 123, which is then checked against the range. The raw string is
            // returned so the message shows what the user entered.
            if (!int.TryParse(dda, out var value))
            {
                return (false, dda);
            }

            if (!validRange.Includes(value))
            {
                return (false, dda);
            }

            return (true, dda);
        }

        public void PostReadProcessing(Types.IProvider provider)
        {
            // Tiers without the data-channel column skip the conversion entirely.
            if (!DataChannelSupported(provider))
            {
                return;
            }

            var ciz = provider.Torso().DSDBM_CHANNEL_IN_ZONE;

            foreach (var channelItemRecord in provider.Torso().DSDBM_CHANNEL)
            {
                if (channelItemRecord.DSDBM_CHANNEL_DATA_CHANNEL_TYPE == dsdbm_dataChannel_t.DataChannel)
                {
                    // The stored reference is zero-based while the channel-in-zone rows are
                    // indexed from one, so a reference of 4 reads row 5. Its zone and channel
                    // number fill the editable data-channel fields.
                    var row = ciz[channelItemRecord.DSDBM_CHANNEL_DATA_CHANNEL_REF + 1];
                    channelItemRecord.DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID = row.DSDBM_CIB_ZONE_ID;
                    channelItemRecord.DSDBM_CHANNEL_DATA_CHANNEL_NUMBER = row.DSDBM_CIB_CHANNEL_NUMBER;
                }
            }
        }

        public void PreWriteProcessing(Types.IProvider provider)
        {
            if (!DataChannelSupported(provider))
            {
                return;
            }

            var cib = TierSupportHelpers.Support(provider).CibTable;

            foreach (var channelItemRecord in provider.Torso().DSDBM_CHANNEL)
            {
                if (channelItemRecord.DSDBM_CHANNEL_DATA_CHANNEL_TYPE == dsdbm_dataChannel_t.DataChannel)
                {
                    // The inverse of PostReadProcessing: the zone and channel pair is looked up in
                    // the CIB table and the reference is stored as that record minus one, so
                    // record 5 is written as 4.
                    var cibRecord = cib.FindCibRecord(
                        provider,
                        channelItemRecord.DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID,
                        channelItemRecord.DSDBM_CHANNEL_DATA_CHANNEL_NUMBER,
                        Types.Vector.VectorBase.One);
                    // A result of zero or less leaves the reference as it was read.
                    if (cibRecord > 0)
                    {
                        channelItemRecord.DSDBM_CHANNEL_DATA_CHANNEL_REF = cibRecord - 1;
                    }
                }
            }
        }

        bool BackwardsCompatibilityCheckDataDispatcherAddress(Types.IProvider provider)
        {
            var networks = provider.Torso().DSDBM_NETWORKS;
            // Any network with a non-empty dispatcher address makes the check warn and return
            // false; with every address empty it returns true.
            if (networks.Any(n => !string.IsNullOrEmpty(n.DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS)))
            {
                var fieldName = networks.DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS.GetFieldLabel();
                provider.Messenger.Notify(Resources._MustBeEmptyInTheTargetDatabaseVersionPleaseUpdate_, NotifyStyle.Warning, fieldName);
                return false;
            }

            return true;
        }
    }
}
