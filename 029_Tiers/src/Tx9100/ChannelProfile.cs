/*
 * Supplies the Tx9100 channel-profile behaviour on top of ChannelProfilesBase. Initialize wires
 * field-enable, reset, validation, combo-filtering, compatibility and post-transfer handlers into
 * the tier hooks, and the private methods here are the callbacks those hooks later invoke. Read
 * and add processing keep the profile's companion records (dynamic alias, DTMF, MDC, two-tone,
 * trunked, repeater, inhibit) in step with the network records, matched by record number or by
 * profile ID. The public validators warn through the messenger and return false to reject a value
 * in naming, signalling or network-type fields. P25 DI/DL update destinations are checked against
 * the same _unsupportedValues set, both when the combo is filtered and during final validation.
 */
using System;
using System.Linq;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;
using Tiers.T8200;
using Types;
using XpaCore;

namespace Tiers.Tx9100
{
    public partial class ChannelProfile : ChannelProfilesBase
    {
        public override void Initialize(ITierHooks tierHooks)
        {
            // Base initialisation runs first, so the shared ChannelProfilesBase registrations are
            // in place before this tier's handlers are added.
            base.Initialize(tierHooks);

            // The three monitor-related fields share one enable handler, so they are enabled and
            // disabled together for a record.
            tierHooks.RegisterFieldEnableHandler("DSDBM_NETWORK_RADIO_UNIT_MONITOR_TX_TIME",new BoolProviderRecordHandler(IsRadioUnitMonitorRxEnabled));
            tierHooks.RegisterFieldEnableHandler("DSDBM_NETWORK_RADIO_UNIT_MONITOR_SECURE_ENHANCED_ONLY", new BoolProviderRecordHandler(IsRadioUnitMonitorRxEnabled));
            tierHooks.RegisterFieldEnableHandler("DSDBM_NETWORK_RADIO_UNIT_ALERT_ON_NON_SILENT_REQUEST", new BoolProviderRecordHandler(IsRadioUnitMonitorRxEnabled));

            // The dispatcher address is enabled only while IsProfileMultiModeDMRConv holds for the
            // record, while the alias enable and the alias label each have their own handler.
            tierHooks.RegisterFieldEnableHandler("DSDBM_NETWORK_DATA_DISPATCHER_ADDRESS", new BoolProviderRecordHandler(IsProfileMultiModeDMRConv));
            tierHooks.RegisterFieldEnableHandler("DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE", new BoolProviderRecordHandler(IsDynamicAliasEnabled));
            tierHooks.RegisterFieldEnableHandler("DSDBM_NETWORK_APCO_DYNAMIC_ALIAS", new BoolProviderRecordHandler(IsDynamicAliasLabelEnabled));

            // The copy-to-all trigger uses the negation of the multi-mode DMR conventional check
            // that enables the dispatcher address, so for any record exactly one of the two is
            // enabled.
            tierHooks.RegisterFieldEnableHandler("CopyToAllProfilesTrigger", new BoolProviderRecordHandler((provider, recordNumber) => !IsProfileMultiModeDMRConv(provider, recordNumber)));

            tierHooks.ResetIfDisabled("DSDBM_NETWORK_RADIO_UNIT_MONITOR_SECURE_ENHANCED_ONLY", new[] { "DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE" });
            tierHooks.ResetIfDisabled("DSDBM_NETWORK_RADIO_UNIT_ALERT_ON_NON_SILENT_REQUEST", new[] { "DSDBM_NETWORK_RADIO_UNIT_MONITOR_RX_ENABLE" });
            // Forwards-compatibility handlers are keyed by tier type and a number. The first
            // receives the tier and both providers, the second only the two providers.
            tierHooks.RegisterForwardsCompatibility(TierType.Tx9100, 425, new TierProviderProviderHandler(ForwardsCompatibilityCheckDynamicAlias));
            tierHooks.RegisterForwardsCompatibility(TierType.Tx9100, 462, new ProviderProviderHandler(ForwardsTalkPartyIdDisplay));
            // Both destination combos go through ModifyDestinationComboItems, which reads the
            // record's modulation type and its current destination.
            tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION", ModifyMessageDestinationComboItems);
            tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION", ModifyStatusDestinationComboItems);
            // The individual-call and call-alert validators watch each other's field from opposite
            // sides. Both only warn and return true, so neither change is ever refused.
            tierHooks.RegisterFieldValidatingHandler("DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE", new BoolProviderValueRecordHandler<dsdbm_enable_t>(ValidateDependencyForCallAlert));
            tierHooks.RegisterFieldValidatingHandler("DSDBM_NETWORK_CALL_ALERT_RX_ENABLE", new BoolProviderValueRecordHandler<dsdbm_enable_t>(ValidateDependencyForIndCall));
            // Final validation runs over the whole provider rather than one field, so it can
            // report unsupported destinations left on any trunked network.
            tierHooks.RegisterFinalValidationHandler(FinalValidateUpdateDestinations);
            // Backwards-compatibility checks return a bool, unlike the void forwards handlers, so
            // they can report whether the data fits the older target.
            tierHooks.RegisterBackwardsCompatibility(TierType.Tx9100, 316, new BoolProviderHandler(BackwardsCompatibilityCheckSecureRumFlag));
            tierHooks.RegisterBackwardsCompatibility(TierType.Tx9100, 351, new BoolProviderProviderHandler(BackwardsCompatibilityCheckDisplayRelativePosition));

            // Post-transfer clean-up is registered for each mobile tier in this category, paired
            // with every portable tier it can transfer to, except tiers in the TX category. The
            // secondary TX names in the transfer table are categories of their own, not models,
            // and have no properties to ask, so they are passed over before IsPortable.
            foreach (var sourceTier in TierType.Tx9100.GetTiersForCategory().Where(x => x.IsMobile()))
            {
                foreach (var destinationTier in TierTypeProperties.GetTransferrableFrom(sourceTier).Where(x => x.ToTierCategory() != x && x.ToTierCategory() != TierType.TX && x.IsPortable()))
                {
                    // Every qualifying source and destination pair gets the same
                    // ResetUnsupportedFeatureForPortable callback.
                    tierHooks.RegisterPostTransferProcessing(sourceTier, destinationTier, ResetUnsupportedFeatureForPortable);
                }
            }
        }

        /// <summary>
        /// Triggers when individual-call TX is being disabled while call-alert RX on the same
        /// network record is enabled. Enabling, or disabling while call alert is already off, is
        /// silent.
        /// </summary>
        private bool ValidateDependencyForCallAlert(IProvider provider, dsdbm_enable_t newValue, int recordNumber)
        {
            if (newValue == dsdbm_enable_t.disable && provider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_CALL_ALERT_RX_ENABLE == dsdbm_enable_t.enable)
            {
                provider.Messenger.Notify(Resources.UserHasNoAbilityToRespondToCallAlert, NotifyStyle.Warning);
                // Don't fail validation.
            }

            return true;
        }

        /// <summary>
        /// Mirror of the check above: triggers when call-alert RX is being enabled while
        /// individual-call TX on that record is disabled, and it reuses the same warning text.
        /// </summary>
        private bool ValidateDependencyForIndCall(IProvider provider, dsdbm_enable_t newValue, int recordNumber)
        {
            if (newValue == dsdbm_enable_t.enable && provider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE == dsdbm_enable_t.disable)
            {
                provider.Messenger.Notify(Resources.UserHasNoAbilityToRespondToCallAlert, NotifyStyle.Warning);
                // Don't fail validation.
            }

            return true;
        }

        /// <summary>
        /// Only records whose profile is analog, trunked or repeater have dynamic alias cleared in
        /// the destination, and any other profile is left untouched there. Record numbers are taken
        /// from the source item and applied unchanged to the destination item, so the two must line
        /// up record for record.
        /// </summary>
        private void ForwardsCompatibilityCheckDynamicAlias(ITier tier, IProvider sourceProvider, IProvider destinationProvider)
        {
            var profileItems = sourceProvider.Items[DSDBM_NETWORK_APCO_DYNAMIC_ALIAS.PROFILE_ID_NR];
            foreach (var recordNumber in profileItems.RecordNumbers)
            {
                if (!IsProfileAnalog(sourceProvider, recordNumber)
                    && !IsProfileTrunked(sourceProvider, recordNumber)
                    && !IsProfileRepeater(sourceProvider, recordNumber))
                {
                    continue;
                }

                // Disabling the flag and blanking the alias string are done together, so no alias
                // text is left behind with the flag off.
                destinationProvider.Items[DSDBM_NETWORK_APCO_DYNAMIC_ALIAS.PROFILE_ID_NR].Fields["DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE"].set_ValueLong(recordNumber, (int)dsdbm_enable_t.disable);
                destinationProvider.Items[DSDBM_NETWORK_APCO_DYNAMIC_ALIAS.PROFILE_ID_NR].Fields["DSDBM_NETWORK_APCO_DYNAMIC_ALIAS"].set_ValueString(recordNumber, "");
            }
        }

        /// <summary>
        /// Returns the helper's verdict directly. The secure-enhanced-only monitor field is checked
        /// with EnsureFieldNotSet, and the P25 common form name is passed for the message.
        /// </summary>
        private bool BackwardsCompatibilityCheckSecureRumFlag(IProvider provider)
        {
            return TierSupportHelpers.Support(provider).BackwardsCompatibility.EnsureFieldNotSet(provider, "DSDBM_NETWORK_RADIO_UNIT_MONITOR_SECURE_ENHANCED_ONLY", Resources.FormName_usrctlAPCOP25Common);
        }

        private bool BackwardsCompatibilityCheckDisplayRelativePosition(IProvider sourceProvider, IProvider destProvider)
        {
            // Compares the talker relative-position enum between the two providers. The
            // conventional form name is joined with a trailing part via FormJoinWithTrailing for
            // the message.
            return TierSupportHelpers.Support(sourceProvider).BackwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, "DSDBM_NETWORK_DISPLAY_RELATIVE_POSITION_OF_TALKER", Resources.FormName_usrctlAPCOP25Conv.FormJoinWithTrailing());
        }

        private void ModifyMessageDestinationComboItems(IProvider provider, int recordNumber, ComboItems comboItems)
        {
            // Thin adapter: takes the modulation type from the APCO network record and the message
            // destination from the network record with the same record number.
            ModifyDestinationComboItems(provider.Torso().DSDBM_APCO_NETWORK[recordNumber].DSDBM_NETWORK_MODULATION_TYPE, provider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION, comboItems);
        }

        private void ModifyStatusDestinationComboItems(IProvider provider, int recordNumber, ComboItems comboItems)
        {
            // Same adapter as above, but it passes the status update destination instead of the
            // message destination.
            ModifyDestinationComboItems(provider.Torso().DSDBM_APCO_NETWORK[recordNumber].DSDBM_NETWORK_MODULATION_TYPE, provider.Torso().DSDBM_NETWORKS[recordNumber].DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION, comboItems);
        }

        internal void ModifyDestinationComboItems(cpapcv_networkModulationType_t networkType, pscmcc_statusMsgUpdateDestination_t updateDestination, ComboItems comboItems)
        {
            // Leaves the combo untouched for any modulation other than P25 DI/DL.
            if (networkType != cpapcv_networkModulationType_t.p25DiDl)
            {
                return;
            }

            // P25 DI/DL
            foreach (var unsupportedValue in _unsupportedValues)
            {
                // Items are matched by the enum's integer value rendered as a string, so a value
                // of 3 matches the item keyed "3". The index is searched again for each value, so
                // a removal earlier in the loop cannot leave a stale position, and values absent
                // from the combo are skipped.
                var index = comboItems.FindIndex(c => c.Key == ((int)unsupportedValue).ToString());
                if (index == -1)
                {
                    continue;
                }

                // A selected unsupported value is kept but marked as unsupported, so the saved
                // setting still shows. Any other unsupported entry is dropped so it cannot be
                // newly chosen.
                if (updateDestination == unsupportedValue)
                {
                    // P25 DI/DL with an unsupported value selected.
                    comboItems.ReplaceWithUnsupportedValue(index);
                }
                else
                {
                    comboItems.RemoveAt(index);
                }
            }
        }

        /// <summary>
        /// Checks only trunked network records, and only when the matching update TX is enabled. A
        /// destination equals at most one unsupported value, so each record adds at most two
        /// results, one for messages and one for status. An empty set means nothing matched.
        /// </summary>
        internal ValidationResultSet FinalValidateUpdateDestinations(IProvider provider)
        {
            var networkItem = provider.Torso().DSDBM_NETWORKS;
            var trunkedNetworkRecords = GetTrunkedNetworkRecords(provider);
            var results = new ValidationResultSet();
            foreach (var networkRecordNumber in trunkedNetworkRecords)
            {
                var network = networkItem[networkRecordNumber];
                foreach (var unsupportedValue in _unsupportedValues)
                {
                    if (network.DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE == dsdbm_enable_t.enable && network.DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION == unsupportedValue)
                    {
                        // The message arguments are the enum's display string, the field label and
                        // the trunked form name, in that order.
                        results.Add(Resources.FieldValueNotSupportedOn_Networks_PleaseUpdate, networkItem.DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION.GetEnumString((int)unsupportedValue), networkItem.DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION.GetFieldLabel(), Resources.FormName_usrctlAPCOP25Trunked);
                    }

                    if (network.DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE == dsdbm_enable_t.enable && network.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION == unsupportedValue)
                    {
                        results.Add(Resources.FieldValueNotSupportedOn_Networks_PleaseUpdate, networkItem.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION.GetEnumString((int)unsupportedValue), networkItem.DSDBM_NETWORK_STATUS_UPDATE_TX_DESTINATION.GetFieldLabel(), Resources.FormName_usrctlAPCOP25Trunked);
                    }
                }
            }

            return results;
        }

        /// <summary>
        /// Walks network records 1 to RecordCount and tops up each parallel item (dynamic alias,
        /// DTMF, MDC, two-tone) by one record whenever it has fewer records than the current index.
        /// For example, with 5 networks and 2 alias records, counts 3, 4 and 5 each add one, ending
        /// at 5.
        /// </summary>
        public void OnPostReadProcessing(ITier tier)
        {
            var provider = tier.CurrentProvider;

            var prof = provider.Items[DSDBM_NETWORK.PROFILE_ID_NR];
            var networkProfile = provider.Items[DSDBM_NETWORK_APCO_DYNAMIC_ALIAS.PROFILE_ID_NR];
            var mdcItem = provider.Items[DSDBM_MDC1200.PROFILE_ID_NR];
            for (var count = 1; count <= prof.RecordCount; count++)
            {
                int networkId = provider.Field("DSDBM_NETWORK_ID").get_ValueLong(count);

                // Outside P25 Phase 2, NetworkSignallingID is forced to equal the record's network
                // ID, and it is written only when the two differ.
                if (!tier.IsP25Phase2() && prof.Fields["NetworkSignallingID"].get_ValueLong(count) != networkId)
                {
                    prof.Fields["NetworkSignallingID"].set_ValueLong(count, networkId);
                }

                if (count > networkProfile.RecordCount)
                {
                    networkProfile.AddRecord();
                }

                if (count > provider.Items[DSDBM_DTMF_SIGSYSTEM.PROFILE_ID_NR].RecordCount)
                {
                    tier.Support().Dtmf.AddDTMFSigSystem(tier, count, 0);
                }

                if (count > mdcItem.RecordCount)
                {
                    tier.Support().Mdc.AddMDCSigSystem(tier, count);
                }

                if (count > provider.Items[DSDBM_TWOTONE_SIGSYSTEM.PROFILE_ID_NR].RecordCount)
                {
                    tier.Support().TwoToneSignalling.AddTwoToneSigSystem(tier, count, 0);
                }

                // On portable tiers, StealthFalsePowerdown is cleared on every network record
                // read.
                if (tier.IsPortable())
                {
                    provider.Items[DSDBM_MISCELLANEOUS.PROFILE_ID_NR].Fields["StealthFalsePowerdown"].set_ValueLong(count, 0);
                }
            }

            // After the loop, the DTMF and Type 99 current-record pointers are aligned with the
            // current network number, and the preset sequence views are built between those two
            // steps.
            provider.Field("CURRENTDTMFNR").set_ValueLong(1, provider.Field("CurrentNetworkNr").get_ValueLong(1));

            tier.Support().Dtmf.CreatePresetSequenceViews(tier);

            provider.Field("CurrentType99Nr").set_ValueLong(1, provider.Field("CurrentNetworkNr").get_ValueLong(1));
            // Inhibit-list transfer and the talkgroup repair run last, after all companion records
            // exist.
            TransferRawInhibitListDataToVirtual(tier);

            CheckForAndFixTalkgroupCorruptions(tier.CurrentProvider);
        }

        /// <summary>
        /// Post add processing. Wrapper to add the needed DTMF, MDC and TwoTone signalling and also correct
        /// for the talkgroup interoperability profile selection.
        /// </summary>
        /// <param name="tier">The tier (current provider) onto which we want to add a record.</param>
        /// <param name="delegateTier">The tier that is responding on behalf of this dummy tier.</param>
        /// <param name="provider"> The provider (new profile provider) containing the new profile that we are post add processing.</param>
        /// <param name="gridId"> The grid id (the node where this is the add request was initiated).</param>
        /// <returns> True if all post add processing worked correctly; else false.</returns>
        public bool OnPostAddProcessing(ITier tier, ITier delegateTier, IProvider provider, string gridId)
        {
            var networkItem = provider.Torso().DSDBM_NETWORKS;
            int prevProfileId = networkItem.Last().DSDBM_NETWORK_ID; // The previous profile in the list.

            // The last ID must be captured before the delegate adds the record. If the delegate's
            // add fails, nothing else is created and false is returned.
            if (delegateTier.ProviderOwner.PostAddProcessing(provider, gridId) == false)
            {
                return false;
            }

            // The record that now holds prevProfileId becomes newRecordNr and is used for every
            // per-network field below. prevProfileId is written as the profile ID of each new
            // child record.
            int newRecordNr = networkItem.DSDBM_NETWORK_ID.FindLong(prevProfileId); // New profile is next in the list.

            if (!tier.IsP25Phase2())
            {
                // Outside P25 Phase 2 the signalling ID is set to that same ID.
                provider.Field("NetworkSignallingID").set_ValueLong(newRecordNr, prevProfileId);
            }

            // Adds as many inhibit records as the MinRecords of item 1204, each tagged with the
            // profile ID. A minimum of zero adds none.
            for (int i = 1; i <= provider.Items[1204].MinRecords; i++)
            {
                int recordNr = provider.Items[DSDBM_APCO_INHIBIT.PROFILE_ID_NR].AddRecord();
                provider.Items[DSDBM_APCO_INHIBIT.PROFILE_ID_NR].Fields["DSDBM_APCO_INHIBIT_PROFILE_ID"].set_ValueLong(recordNr, prevProfileId);
            }

            // CurrentNetworkNr moves to the new record before the DTMF and Type 99 pointers copy
            // it further down.
            provider.Field("CurrentNetworkNr").set_ValueLong(1, newRecordNr);

            int recordnum;

            // The dynamic alias record is added through tier.CurrentProvider, with the profile ID
            // set and the KMF profile ID set to an empty string.
            var dbItem = tier.CurrentProvider.Items[DSDBM_NETWORK_APCO_DYNAMIC_ALIAS.PROFILE_ID_NR];
            recordnum = dbItem.AddRecord();
            dbItem.Fields["DSDBM_NETWORK_APCO_PROFILE_ID"].set_ValueLong(recordnum, prevProfileId);
            dbItem.Fields["DSDBM_VIRTUAL_KMF_PROFILE_ID"].set_ValueString(recordnum, string.Empty);

            recordnum = provider.Items[DSDBM_APCO_TRUNKED_SETUP.PROFILE_ID_NR].AddRecord();
            provider.Items[DSDBM_APCO_TRUNKED_SETUP.PROFILE_ID_NR].Fields["DSDBM_APCO_TRUNKED_PROFILE_ID"].set_ValueLong(recordnum, prevProfileId);

            // A Phase 2 trunked setup record is added only if that item exists in the provider.
            if (provider.Items.Exists(DSDBM_APCO_TRUNKED_SETUP_PHASE2.PROFILE_ID_NR))
            {
                recordnum = provider.Items[DSDBM_APCO_TRUNKED_SETUP_PHASE2.PROFILE_ID_NR].AddRecord();
                provider.Items[DSDBM_APCO_TRUNKED_SETUP_PHASE2.PROFILE_ID_NR].Fields["DSDBM_APCO_TRUNKED_PHASE2_PROFILE_ID"]
                    .set_ValueLong(recordnum, prevProfileId);
            }

            // The channel ID list parent and the virtual trunked view are set up before the
            // inhibit data is transferred, and both are keyed by the profile ID.
            tier.Support().ChannelIdLists.PostAddProcessingParent(provider, prevProfileId, true);
            tier.Support().ChannelIdLists.GetVirtualTrunkedChannelIDListViewIfRequired(tier.CurrentProvider, prevProfileId, true);

            TransferRawInhibitListDataToVirtual(tier);

            recordnum = provider.Items[DSDBM_APCO_REPEATER_SETUP.PROFILE_ID_NR].AddRecord();
            provider.Items[DSDBM_APCO_REPEATER_SETUP.PROFILE_ID_NR].Fields["DSDBM_APCO_REPEATER_PROFILE_ID"].set_ValueLong(recordnum, prevProfileId);

            // The DTMF signalling system is added before its view items, both copied for the new
            // record from the profile ID.
            tier.Support().Dtmf.AddDTMFSigSystem(tier, newRecordNr, prevProfileId);
            tier.Support().Dtmf.AddDTMFSigSystemViewItems(tier, newRecordNr, prevProfileId);

            tier.CurrentProvider.Field("CURRENTDTMFNR").set_ValueLong(1, tier.CurrentProvider.Field("CurrentNetworkNr").get_ValueLong(1));

            tier.Support().Mdc.AddMDCSigSystem(tier, newRecordNr);

            tier.Support().TwoToneSignalling.AddTwoToneSigSystem(tier, newRecordNr, prevProfileId);

            tier.CurrentProvider.Field("CurrentType99Nr").set_ValueLong(1, tier.CurrentProvider.Field("CurrentNetworkNr").get_ValueLong(1));

            // The new network's set IDs are copied from record 1 of the matching set items. The
            // status set field is then reported to the validator as validated for the new record.
            provider.Field("DSDBM_NETWORK_TALKGROUP_SET_ID").set_ValueLong(newRecordNr, provider.Field("DSDBM_TALKGROUP_SET_ID").get_ValueLong(1));
            provider.Field("DSDBM_NETWORK_CALLID_SET_ID").set_ValueLong(newRecordNr, provider.Field("DSDBM_CALLLIST_SET_ID").get_ValueLong(1));
            provider.Field("DSDBM_APCO_TRUNKED_SITE_LIST_ID").set_ValueLong(newRecordNr, provider.Field("DSDBM_APCO_SITELIST_SET_ID").get_ValueLong(1));
            provider.Field("DSDBM_NETWORK_MESSAGEID_SET_ID").set_ValueLong(newRecordNr, provider.Items[DSDBM_MESSAGELIST_SET_ID.PROFILE_ID_NR]["DSDBM_MESSAGELIST_SET_ID"].get_ValueLong(1));
            provider.Field("DSDBM_NETWORK_STATUSID_SET_ID").set_ValueLong(newRecordNr, provider.Field("DSDBM_STATUSLIST_SET_ID").get_ValueLong(1));
            tier.Validator.FieldValidated("DSDBM_NETWORK_STATUSID_SET_ID", 0, newRecordNr);

            // XPA1235
            if (provider.Field("DSDBM_ENABLE_110W_BOOSTER").get_ValueLong(1) == 1)
            {
                // When the 110 W booster flag is 1, TX on high power is turned off for the new
                // record.
                provider.Items[DSDBM_MISCELLANEOUS.PROFILE_ID_NR].Fields["TxOnHighPower"].set_ValueLong(newRecordNr, (int)pcmchm_txOnHighPower_t.disable);
            }

            // XPA1410 Set high power by default for profiles that require Brazil compliance.
            if (tier.Support().Compliance.IsBrazilComplianceRequiredForConventionalOrP25Profile(provider, newRecordNr))
            {
                provider.Torso().DSDBM_APCO_TRUNKED_SETUP[newRecordNr].DSDBM_APCO_TRUNKED_POWER_LEVEL = cpcmch_powerLevel_t.high;
            }

            tier.Support().AniDecode.OnChangeNetworkNavigator(tier, newRecordNr);

            // Sort networks.
            SortItemsbyNetworkId(tier);

            return true;
        }

        /// <summary>
        /// Validates that profile name is not already being used on this terminal.
        /// </summary>
        /// <param name="tier">The tier to access the current provider.</param>
        /// <param name="value">The value to check.</param>
        /// <returns>True if the profile name is valid.</returns>
        public bool ValidateChannelProfileName(ITier tier, string value)
        {
            // Any network record whose service-kit name equals the value, as counted by
            // CountMatchesString, rejects the value with a warning.
            if (tier.CurrentProvider.Items[DSDBM_NETWORK.PROFILE_ID_NR].CountMatchesString("DSDBM_NETWORK_NAME_FOR_SERVICE_KIT", Convert.ToString(value)) != 0)
            {
                tier.Messenger.Notify(Resources.ThisNameIsAlreadyUsedByAnotherChannelProfile, NotifyStyle.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates that the "Signalling on PTT Press" does not contain a permitted value while invalid dependent settings are present.
        /// </summary>
        /// <param name="tier">The tier to access the current provider.</param>
        /// <param name="value">Enum value.</param>
        /// <param name="recordNumber">The record number.</param>
        /// <returns>True if valid, false if not.</returns>
        public virtual bool ValidateSignallingOnPTTPress(ITier tier, pcapps_signalOnPttPress_t value, int recordNumber)
        {
            string errorMsg = string.Empty;
            string signallingType = string.Empty;
            bool aniExists = false;
            IProvider provider = tier.CurrentProvider;

            switch (value)
            {
                // Disabling PTT-press signalling also clears SuppressPTTPressWhenBusy_t9k for the
                // record, and the value passes.
                case pcapps_signalOnPttPress_t.disable:
                    provider.Field("SuppressPTTPressWhenBusy_t9k").set_ValueLong(recordNumber, 0);
                    break;

                case pcapps_signalOnPttPress_t.signalWithAniOfProfile:
                    int networkId = provider.Field("DSDBM_NETWORK_ID").get_ValueLong(recordNumber);

                    // Two-tone/Type 99 always rejects. DTMF needs a non-empty DTMFAniSequence8200,
                    // and P25 needs a non-empty MDC1200 ANI hex sequence. Any other signalling
                    // type leaves aniExists false, so the missing-ANI warning fires with an empty
                    // type name.
                    switch (provider.Field("SignallingType").get_ValueLong(recordNumber))
                    {
                        case (int)cpcvnw_networkType_t.analogOf2ToneAndType99:
                            errorMsg = Resources.SignallingOnPttPressCannotBeSetToAniSequenceOnNetworksWithASignallingTypeOf2ToneType99;

                            tier.Messenger.Notify(errorMsg, NotifyStyle.Warning);
                            return false;

                        case (int)cpcvnw_networkType_t.dtmf:
                            signallingType = "DTMF";
                            aniExists = !string.IsNullOrEmpty(provider.Field("DTMFAniSequence8200").get_ValueString(recordNumber));
                            break;

                        case (int)cpcvnw_networkType_t.p25:
                            signallingType = "MDC1200";
                            aniExists = !string.IsNullOrEmpty(provider.Items[DSDBM_MDC1200.PROFILE_ID_NR].Fields["DSDBM_MDC1200_ANI_SEQUENCE_HEX"].get_ValueString(recordNumber));
                            break;

                    }

                    if (!aniExists)
                    {
                        // The network ID and the signalling type name are formatted into the
                        // warning text before it is shown.
                        errorMsg = string.Format(Resources.YouHaveActivatedPttSignallingForProfile_Tk0_ButNoAniSequenceIsDefinedForThatProfileyouMustSpecifyAnA, networkId, signallingType);

                        tier.Messenger.Notify(errorMsg, NotifyStyle.Warning);
                        return false;
                    }

                    break;
            }

            // Values other than disable and signalWithAniOfProfile pass without any check or field
            // change.
            return true;
        }

        /// <summary>
        /// Validates that the "Signalling on PTT Tail" does not contain a permitted value while invalid dependent settings are present.
        /// </summary>
        /// <param name="tier">The tier to access the current provider.</param>
        /// <param name="value">Enum value.</param>
        /// <param name="recordNumber">The record number.</param>
        /// <returns>True if valid, false if not.</returns>
        public virtual bool ValidateSignallingOnPTTTail(ITier tier, pcapps_signallingOnPTTRelease_t value, int recordNumber)
        {
            string errorMsg = string.Empty;
            string signallingType = string.Empty;
            bool aniExists = false;
            IProvider provider = tier.CurrentProvider;

            // Only signalWithAniOfProfile is checked. Unlike the press validator, having no
            // signalling type is rejected first with its own message, and no value changes any
            // field.
            if (value == pcapps_signallingOnPTTRelease_t.signalWithAniOfProfile)
            {
                if (provider.Field("SignallingType").get_ValueLong(recordNumber) == (long)cpcvnw_networkType_t.noSignalling)
                {
                    errorMsg = Resources.ThisOptionRequiresThatASignallingTypeIsSelected;
                    tier.Messenger.Notify(errorMsg, NotifyStyle.Warning);
                    return false;
                }

                int networkId = provider.Field("DSDBM_NETWORK_ID").get_ValueLong(recordNumber);
                switch (provider.Field("SignallingType").get_ValueLong(recordNumber))
                {
                    case (int)cpcvnw_networkType_t.analogOf2ToneAndType99:
                        errorMsg = Resources.SignallingOnPttReleaseCannotBeSetToAniSequenceOnNetworksWithASignallingTypeOf2ToneType99;

                        tier.Messenger.Notify(errorMsg, NotifyStyle.Warning);
                        return false;

                    case (int)cpcvnw_networkType_t.dtmf:
                        signallingType = "DTMF";
                        aniExists = !string.IsNullOrEmpty(provider.Field("DTMFAniSequence8200").get_ValueString(recordNumber));
                        break;

                    case (int)cpcvnw_networkType_t.p25:
                        signallingType = "MDC1200";
                        aniExists = !string.IsNullOrEmpty(provider.Items[DSDBM_MDC1200.PROFILE_ID_NR].Fields["DSDBM_MDC1200_ANI_SEQUENCE_HEX"].get_ValueString(recordNumber));
                        break;

                }

                if (!aniExists)
                {
                    errorMsg = Resources.YouHaveActivatedPttSignallingForProfile_Tk0_ButNoAniSequenceIsDefinedForThatProfileyouMustSpecifyAnA;

                    // Here the network ID and the type are passed to Notify as separate arguments
                    // rather than formatted into the text beforehand.
                    tier.Messenger.Notify(errorMsg, NotifyStyle.Warning, networkId.ToString(), signallingType);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Validates that the "Network type" setting matches other dependent settings.
        /// </summary>
        /// <param name="tier">The tier to access the current provider.</param>
        /// <param name="newValue">Selected value to the SignallingType combo box.</param>
        /// <param name="recordNumber">The record number.</param>
        /// <returns>True or False based on the signalling type checks.</returns>
        ///
        /// Refer XPA3281-TCS407 for up-gradation requirement.
        public virtual bool ValidateSignallingType(ITier tier, cpcvnw_networkType_t newValue, int recordNumber)
        {
            //XPA2586 - ADD CUSTOM C# VALIDATION THIS PROFILE IS CONFIGURED FOR AN EMERGENCY CALLOUT TYPE THAT REQUIRES
            // THE SIGNALLING SYSTEM TO BE CONFIGURED IN CHANNEL PROFILES AND NETWORKS.
            if (tier.CurrentProvider.Field("EmergencyEnabled").get_ValueLong(recordNumber) == 1 &&
                tier.CurrentProvider.Field("EmCallOutType").get_ValueLong(recordNumber) != 0)
            {
                // With emergency enabled and a non-zero callout type, the value is refused only
                // for non-P25 profiles whose callout is enabled. In that branch the DMR dual-TX
                // check below never runs.
                if (!IsProfileP25(tier.CurrentProvider, recordNumber) && tier.Support().Emergency.IsCalloutEnabled(tier, "Undefined", "Undefined", recordNumber))
                {
                    tier.Messenger.Notify(Resources.EmergencyIsEnabledForThisChannelProfileAndHasCalloutSpecifiedYouMustSetTheCalloutTypeToDisabledOnThe, NotifyStyle.Warning);
                    return false;
                }
            }
            else
            {
                // Otherwise, choosing DTMF or phase-2 tone is refused while the record uses DMR
                // modulation in dual TX mode. Every other combination returns true.
                if (newValue == cpcvnw_networkType_t.dtmf || newValue == cpcvnw_networkType_t.phase2Tone)
                {
                    if (tier.CurrentProvider.Field("DSDBM_NETWORK_MODULATION_TYPE").get_ValueLong(recordNumber) == (long)cpapcv_networkModulationType_t.dmr
                        && tier.CurrentProvider.Field("DSDBM_APCO_DUAL_TX_MODE").get_ValueLong(recordNumber) == (long)apcoTx_dualTxMode_t.dual)
                    {
                        tier.Messenger.Notify(Resources.ChooseADifferentTxModeToUseThisSignallingType, NotifyStyle.Warning);
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
