/*
 * Validates edits, record changes, triggers, forms and programming for one tier. It does this by
 * layering optional hook handlers, T8200-specific helper classes and a delegate tier's validator.
 * Most entry points follow one pattern. First they fetch the tier hooks through
 * TierSupportHelpers.Support(_primaryTier) and, when the primary tier is a T8200Tier with a
 * matching handler, let that handler decide or veto. Then they fall through to static T8200
 * helpers and/or _delegateTier.Validator. Initialize must run before any other member, because
 * nearly every method dereferences _primaryTier or _delegateTier. FieldValidated is the largest
 * piece: it runs side effects chosen by the upper-cased field UIID and hands unmatched fields to
 * the delegate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using Tiers.Common;
using Types;
using XpaCore;
using SupportResources = TerminalSupportSoftwareResources.Properties.Resources;
using IRadioInfo = Types.IRadioInfo;

namespace Tiers.T8200
{
    /// <summary>
    /// Implements ITierValidator by combining a primary tier, a delegate tier and per-tier support
    /// services, rather than holding validation rules itself.
    /// </summary>
    public class T8200TierValidator : ITierValidator
    {
        /// <summary>
        /// Validator received in Initialize and exposed through the Validator property;
        /// AddSideEffect forwards to it, so it must be assigned before side effects are added.
        /// </summary>
        private IValidator _validator;
        private ITier _primaryTier;
        /// <summary>
        /// Tier whose validator takes every call this class does not fully decide itself; it stays
        /// null until Initialize runs.
        /// </summary>
        private ITier _delegateTier;
        private ITier _secondaryDelegateTier;
        private T8200PreProgramValidation _tm8200PreProgramValidator;

        /// <summary>
        /// Created on the first call to RunPreProgramValidation or GetRequiredFeatures and reused
        /// by every later call of either, so both share one instance.
        /// </summary>
        private T8200PreProgramValidation TM8200PreProgramValidator =>
            _tm8200PreProgramValidator ??
            (_tm8200PreProgramValidator = new T8200PreProgramValidation());

        public bool AllowedToProgram(ITier tier, Func<IProvider> providerFunc,
            Func<IProvider, IEnumerable<int>, Dictionary<int, IDbItem>> getRadioItemsByItemNumbers)
        {
            return true;
        }

        /// <summary>
        /// Decides in three stages: a hook answer ends the decision, head partitions are refused,
        /// otherwise both the delegate and T8200AddRecord must agree.
        /// </summary>
        public bool AddRecord(IDbItem item, int recordCount)
        {
            // The support lookup happens before the type check, so it runs even for primary tiers
            // that are not T8200Tier, although the hooks are only used inside the check.
            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            if (_primaryTier is T8200Tier)
            {
                var result = tierHooks.ProcessAddRecordIfPresent(item, _primaryTier.CurrentProvider, recordCount);
                // The hook returns a nullable result; null means it has no opinion and checking
                // continues, while true or false is returned as the final answer.
                if (result.HasValue)
                {
                    return result.Value;
                }
            }

            // Head partition items can never receive added records, and neither the delegate nor
            // T8200AddRecord is asked.
            if (item.IsHeadPartition)
            {
                return false;
            }

            // The && short-circuits, so T8200AddRecord only runs once the delegate has allowed the
            // add; a refusal by the delegate skips the T8200 record check entirely.
            return _delegateTier.Validator.AddRecord(item, recordCount) &&
                   T8200AddRecord.AddRecord((dsdbm_items_main)item.ItemId, recordCount, _primaryTier);
        }

        /// <summary>
        /// Offers each record number to the delete hook, then treats head partitions as deletable,
        /// and otherwise defers to T8200DeleteRecord with both tiers.
        /// </summary>
        public bool DeleteRecords(IDbItem item, IEnumerable<int> recordNumbers)
        {
            if (_primaryTier is T8200Tier)
            {
                var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
                foreach (var recordNumber in recordNumbers)
                {
                    // Only an explicit false from the hook stops the delete; null or true moves on
                    // to the next record. For example, with records 3, 5 and 7, a null for 3 and
                    // false for 5 returns false and record 7 is never checked.
                    var result = tierHooks.ProcessDeleteRecordIfPresent(item, _primaryTier, recordNumber);
                    if (result is false)
                    {
                        return false;
                    }
                }
            }

            // Unlike AddRecord, which refuses head partitions, deleting from them reports success
            // without calling T8200DeleteRecord.
            if (item.IsHeadPartition)
            {
                return true;
            }

            return T8200DeleteRecord.DeleteRecords(item, recordNumbers, _primaryTier, _delegateTier);
        }

        /// <summary>
        /// Focus entry is decided entirely by the delegate tier's validator, with no hook or T8200
        /// step.
        /// </summary>
        public bool EnterFocusByUIID(string uiid, object value, int recordNumber)
        {
            return _delegateTier.Validator.EnterFocusByUIID(uiid, value, recordNumber);
        }

        /// <summary>
        /// Returns true when some layer handled the trigger: a T8200Tier hook, then the delegate,
        /// then T8200Trigger.
        /// </summary>
        public bool ExecuteByTriggerId(string triggerId, int recordNumber, params object[] arguments)
        {
            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;

            // A registered hook handler owns the trigger completely; once it runs, neither the
            // delegate nor T8200Trigger sees the trigger.
            if (_primaryTier is T8200Tier && tierHooks.HasTriggerHandler(triggerId))
            {
                tierHooks.HandleTrigger(triggerId, _primaryTier, recordNumber, arguments);
                return true;
            }

            // The || short-circuits, so T8200Trigger is only tried when the delegate reports it
            // did not handle the trigger.
            return _delegateTier.Validator.ExecuteByTriggerId(triggerId, recordNumber, arguments)
                   || T8200Trigger.ExecuteByTriggerId(_primaryTier, triggerId);
        }

        public bool ExitFocusByUIID(string uiid, object value, int recordNumber)
            => _delegateTier.Validator.ExitFocusByUIID(uiid, value, recordNumber);

        /// <summary>
        /// Form validation passes only if both the optional hook and T8200FormValidation accept it;
        /// the hook can veto but cannot approve on its own.
        /// </summary>
        public bool FormValidationByFormName(string formName,
            FormValidationType validateType = FormValidationType.Enter)
        {
            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;

            if (_primaryTier is T8200Tier && tierHooks.HasFormValidationHandler(formName))
            {
                // A failing hook returns at once, so T8200FormValidation never runs for that form.
                if (!tierHooks.HandleFormValidation(formName, _primaryTier, validateType))
                {
                    return false;
                }
            }

            return T8200FormValidation.FormValidationByFormName(formName, _primaryTier, _delegateTier, validateType);
        }

        /// <summary>
        /// Record number 0 is reported as disabled at once, before any hook or helper is consulted;
        /// the default of 1 is the first record.
        /// </summary>
        public bool GetEnabledStatebyUIID(string uiid, int recordNumber = 1)
        {
            if (recordNumber == 0)
            {
                return false;
            }

            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            // The field-enable handler is consulted whatever the concrete type of _primaryTier,
            // unlike the other hooks in this class, and its answer is final.
            if (tierHooks.HasFieldEnableHandler(uiid))
            {
                return tierHooks.HandleFieldEnable(uiid, _primaryTier, recordNumber);
            }

            // Without a handler, T8200FieldEnabled decides using both the primary and the delegate
            // tier.
            return T8200FieldEnabled.GetEnabledStateByUIID(_primaryTier, _delegateTier, uiid, recordNumber);
        }

        /// <summary>
        /// This overload leaves _secondaryDelegateTier unchanged, so an earlier value from the
        /// four-argument overload survives a later call to this one.
        /// </summary>
        public void Initialize(ITier tier, ITier delegateTier, IValidator validator)
        {
            _primaryTier = tier;
            _delegateTier = delegateTier;
            _validator = validator;
        }

        /// <summary>
        /// Same as the three-argument overload, but also records a secondary delegate tier.
        /// </summary>
        public void Initialize(ITier tier, ITier delegateTier, ITier secondaryDelegateTier, IValidator validator)
        {
            _primaryTier = tier;
            _delegateTier = delegateTier;
            _secondaryDelegateTier = secondaryDelegateTier;
            _validator = validator;
        }

        /// <summary>
        /// Permission to open a form is decided only by the delegate tier's validator.
        /// </summary>
        public bool PermissionToOpenFormByFormName(string formName)
            => _delegateTier.Validator.PermissionToOpenFormByFormName(formName);

        /// <summary>
        /// Collects hook results first and T8200 final-validation results after them, in that order
        /// in the returned list.
        /// </summary>
        public IEnumerable<ValidationResult> RunFinalValidation()
        {
            var result = new List<ValidationResult>();
            if (_primaryTier is T8200Tier)
            {
                var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
                result.AddRange(tierHooks.HandleFinalValidation(_primaryTier));
                // Each result is cast to ValidationResult<object> to read Cancelled, so hook
                // results must be of that type. Any cancelled result returns the hook results
                // alone, skipping preset filtering and T8200FinalValidation.
                if (result.Any(r => ((ValidationResult<object>)r).Cancelled))
                {
                    return result;
                }
            }

            // Preset-call filtering runs for every tier type and always before
            // T8200FinalValidation, whereas the hook step above only runs for T8200Tier.
            TierSupportHelpers.Support(_primaryTier).SelcallNetworkPresets.SetFilteredPresetCalls(_primaryTier);

            result.AddRange(T8200FinalValidation.RunFinalValidation(_primaryTier));
            return result;
        }

        /// <summary>
        /// Runs the pre-program checks against the primary tier only, through the shared lazily
        /// created validator.
        /// </summary>
        public IEnumerable<ValidationResult> RunPreProgramValidation(IProviderReader<IPartitionReader> targetProvider,
            IRadioInfo targetRadioInfo)
            => TM8200PreProgramValidator.RunPreProgramValidation(_primaryTier, targetProvider, targetRadioInfo);

        /// <summary>
        /// Asks the same pre-program validator which features the primary tier needs on the given
        /// radio.
        /// </summary>
        public IEnumerable<IFeature> GetRequiredFeatures(IRadioInfo radioInfo)
        {
            return TM8200PreProgramValidator.GetRequiredFeatures(_primaryTier, radioInfo);
        }

        /// <summary>
        /// Field validation passes only if both the optional hook and T8200FieldValidation accept
        /// the value; a hook veto returns false before T8200FieldValidation runs.
        /// </summary>
        public bool ValidatingByUIID(string uiid, object value, int recordNumber)
        {
            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;

            if (_primaryTier is T8200Tier && tierHooks.HasFieldValidatingHandler(uiid))
            {
                if (!tierHooks.HandleFieldValidating(uiid, _primaryTier, value, recordNumber))
                {
                    return false;
                }
            }

            return T8200FieldValidation.ValidatingByUIID(uiid, value, recordNumber, _primaryTier, _delegateTier);
        }

        /// <summary>
        /// The validated hook, when present, runs in addition to the switch below, not instead of
        /// it. Matched UIIDs reach the delegate's FieldValidated only in the channel-number,
        /// group-number and MPT call-queuing cases; unmatched UIIDs reach it through the default
        /// branch. The cases that cast oldValue need it to hold that exact boxed type, or the cast
        /// throws.
        /// </summary>
        public void FieldValidated(string uiid, object oldValue, int recordNumber)
        {
            var tierSupport = TierSupportHelpers.Support(_primaryTier);

            var tierHooks = tierSupport.TierHooks;

            if (_primaryTier is T8200Tier && tierHooks.HasFieldValidatedHandler(uiid))
            {
                tierHooks.HandleFieldValidated(uiid, _primaryTier, oldValue, recordNumber);
            }

            // Matching on the upper-cased UIID makes the cases case-insensitive, while the
            // handlers still receive uiid in its original casing.
            switch (uiid.ToUpperInvariant())
            {
                case "DSDBM_STARTUP_ZONE_ID":
                    tierSupport.Startup.StartupZoneValidated(_primaryTier);
                    break;

                // Changing the startup on-channel-or-group choice resets the stored startup zone
                // and channel on the current provider.
                case "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP":
                    tierSupport.Startup.ResetStartupZoneAndChannel(_primaryTier.CurrentProvider);
                    break;

                // These three zone fields share one channel update, and the uiid passed along
                // tells ZoneUtilities which field changed.
                case "DSDBM_HOME_ZONE_ID":
                case "DSDBM_PRESET_ZONE_ID":
                case "DSDBM_GPSPOLL_RESPONSE_ZONE_ID":
                    tierSupport.ZoneUtilities.UpdateChannels(_primaryTier.CurrentProvider, uiid, recordNumber);
                    break;

                case "DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_BROADCAST_ENABLED":
                    tierSupport.Gps.LocationServicesBroadcastValidated(_primaryTier.CurrentProvider);
                    break;

                case "DSDBM_GPS_LOCATION_SERVICES_DEST_ADDRESS":
                    tierSupport.Gps.LocationServicesDestAddressValidated(_primaryTier.CurrentProvider);
                    break;

                case "DSDBM_VIRTUAL_GPS_LOCATION_SERVICES_DEST_ADDRESS_HEX":
                    tierSupport.Gps.LocationServicesDestAddressHexValidated(_primaryTier.CurrentProvider);
                    break;

                case "DSDBM_BCD_ZONE":
                    tierSupport.ProgIO.OnBcdZoneChanged(_primaryTier, recordNumber);
                    break;

                case "DSDBM_BCD_INDEX_TYPE":
                    tierSupport.ProgIO.BcdIndexValidated(_primaryTier, recordNumber);
                    break;

                // oldValue must be a string here, since it is cast directly for the digital I/O
                // action handler.
                case "DIGITALIOACTION":
                    tierSupport.ProgIO.ActionValidated(
                        _primaryTier.CurrentProvider,
                        recordNumber,
                        (string)oldValue);
                    break;

                case "DSDBM_PRIMARY_ACTION":
                case "DSDBM_LONGPRESS_ACTION":
                    // Both function-key action fields share one handler, which gets the previous
                    // action as pcapps_functionKey_t to compare with the new one.
                    tierSupport.KeySettings.FunctionKeysValidated(_primaryTier.CurrentProvider, uiid,
                        (pcapps_functionKey_t)oldValue, recordNumber);
                    break;

                case "DSDBM_PRIMARY_ACTION_PARAMETER_1":
                case "DSDBM_LONGPRESS_ACTION_PARAMETER_1":
                    tierSupport.KeySettings.FunctionKeyParameter1Validated(_primaryTier.CurrentProvider, uiid,
                        recordNumber);
                    break;

                case "DSDBM_3WAY_SELECTOR_ASSIGNMENT":
                case "DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL":
                    // The previous 3-way assignment is passed so the handler can react to the
                    // change from that value.
                    tierSupport.ThreeWaySelector.On3WayAssignmentValidated(_primaryTier.CurrentProvider,
                        (iohp_portable3WayAssignment_t)oldValue);
                    break;

                case "DSDBM_16WAY_SELECTOR_OPERATION":
                case "DSDBM_16WAY_SELECTOR_ASSIGNMENT":
                case "DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL":
                    tierSupport.Selectors.UpdateReturnToPreviousChannelIfRequired(_primaryTier.CurrentProvider);
                    break;

                case "DSDBM_ZONE_ID":
                    // The current provider is cast to IPartitionReader so its Items can be indexed
                    // by number; that cast fails for providers that do not implement it.
                    tierSupport.ZoneIdInvariant.CheckSortOrderAndSequence(
                        ((IPartitionReader)_primaryTier.CurrentProvider).Items[8]);
                    break;

                case "DSDBM_GLOBAL_PRESET_CHANNEL_TYPE":
                    // The address-book and global-preset handlers each receive the old channel
                    // type, and only after both have run is the network ID updated for the same
                    // record.
                    tierSupport.AddressBookEntry.OnAnalogChannelTypeValidated(_primaryTier.CurrentProvider,
                        recordNumber, (pscmgp_globalPresetsChannelType_t)oldValue);
                    tierSupport.GlobalPresets.ChannelTypeValidated(_primaryTier.CurrentProvider,
                        (pscmgp_globalPresetsChannelType_t)oldValue, recordNumber);
                    tierSupport.GlobalPresets.UpdateNetworkId(_primaryTier, recordNumber);
                    break;

                case "DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE":
                    tierSupport.AddressBookEntry.OnAnalogSignallingTypeValidated(_primaryTier.CurrentProvider,
                        recordNumber);
                    break;

                case "SIGNALLINGTYPE":
                    // The signalling ID is read before Networks.OnSignallingTypeChanged runs, then
                    // handed with the old network type to OnSignallingIdOrTypeChanged. Reading it
                    // after that call would give whatever ID exists once that call has finished.
                    tierSupport.AniDecode.OnSignallingTypeChanged(_primaryTier.CurrentProvider, recordNumber);
                    var signallingId = tierSupport.Networks.GetSignallingId(_primaryTier.CurrentProvider, recordNumber);
                    tierSupport.Networks.OnSignallingTypeChanged(_primaryTier.CurrentProvider, recordNumber);
                    tierSupport.Networks.OnSignallingIdOrTypeChanged(_primaryTier, signallingId,
                        (cpcvnw_networkType_t)oldValue, recordNumber);
                    tierSupport.Compliance.UpdateConventionalOrP25ConfigurationForBrazilCompliance(_primaryTier);
                    break;

                case "NETWORKSIGNALLINGID":
                    // Mirrors the signalling-type case: the current type is read and paired with
                    // the old ID. Convert.ToInt32 accepts a boxed number or a numeric string, and
                    // turns a null oldValue into 0.
                    var signallingType =
                        tierSupport.Networks.GetSignallingType(_primaryTier.CurrentProvider, recordNumber);
                    tierSupport.Networks.OnSignallingIdOrTypeChanged(_primaryTier, Convert.ToInt32(oldValue),
                        signallingType, recordNumber);
                    break;

                case "EMCHANNELTYPE":
                // Either emergency field change refreshes the zone and channel fields of item 53
                // for the same record number.
                case "EMERGENCYENABLED":
                    ((IPartitionReader)_primaryTier.CurrentProvider).Items[53].Fields[
                        "DSDBM_53_ZONE_ID"].RefreshUI(recordNumber);
                    ((IPartitionReader)_primaryTier.CurrentProvider).Items[53].Fields[
                        "DSDBM_53_CHANNEL_NUMBER"].RefreshUI(recordNumber);
                    break;

                case "EMCALLOUTNUMBER":
                case "EMCALLOUTTYPE":
                    tierSupport.Emergency.ResetExternalChannelChangeIfRequired(_primaryTier.CurrentProvider,
                        recordNumber);
                    break;

                case "DSDBM_APCO_MENU_ENABLED":
                case "DSDBM_CONV_MENU_ENABLED":
                case "DSDBM_TRUNKED_MENU_ENABLED":
                case "DSDBM_MULTI_MENU_ENABLED":
                    // All four menu-enable flags go to one handler, which gets the uiid and the
                    // previous enable state.
                    tierSupport.Menu.MenuItemValidated(_primaryTier, uiid, recordNumber, (dsdbm_enable_t)oldValue);
                    break;

                case "DSDBM_ANN_PREFIX":
                    // The prefix check runs before the prefix-digit check, and both work on the
                    // same record.
                    tierSupport.Ann.NokiaPrefixValidated(_primaryTier.CurrentProvider, recordNumber);
                    tierSupport.Ann.AnnPrefixDigitsValidated(_primaryTier.CurrentProvider, uiid, recordNumber);
                    break;

                case "DSDBM_ANN_UIID":
                case "DSDBM_ANN_FLEET":
                    // UIID and fleet edits both reformat the fleet from the named fleet and prefix
                    // fields; the group variant below uses the same item type but its own field
                    // names.
                    tierSupport.Ann.FormatAnnFleet(_primaryTier, recordNumber,
                        "DSDBM_ANN_FLEET", "DSDBM_ANN_PREFIX",
                        dsdbm_items_main.dsdbm_home_802_9);
                    break;

                case "DSDBM_ANN_GRP_PREFIX":
                    tierSupport.Ann.AnnPrefixDigitsValidated(_primaryTier.CurrentProvider, uiid, recordNumber);
                    break;

                case "DSDBM_ANN_GRP_UIID":
                case "DSDBM_ANN_GRP_FLEET":
                    tierSupport.Ann.FormatAnnFleet(_primaryTier, recordNumber,
                        "DSDBM_ANN_GRP_FLEET",
                        "DSDBM_ANN_GRP_PREFIX", dsdbm_items_main.dsdbm_home_802_9);
                    break;

                case "DSDBM_MPT_CONV_CHAN_ZONE_ID":
                    tierSupport.MptConventionalChannels.OnZoneIdChanged(_primaryTier.CurrentProvider, recordNumber);
                    break;

                case "DSDBM_MPT_IDLE_DISPLAY":
                    tierSupport.MptDmrIdleDisplay.IdleDisplayValidated(_primaryTier.CurrentProvider);
                    break;

                case "GPSSERIALPORT":
                    tierSupport.SerialPortSettings.EnsureBaudRateValidForPortableLocation(_primaryTier.CurrentProvider);
                    break;

                case "DSDBM_RAP_SERIAL_PORT":
                    tierSupport.SerialPortSettings.OnRapPortValidated(_primaryTier.CurrentProvider);
                    break;

                case "CONFIDENCETONESLEVEL":
                    tierSupport.Tones.ConfidenceTonesLevelValidated(_primaryTier.CurrentProvider);
                    break;

                case "DSDBM_NETWORK_STATUSID_SET_ID":
                    tierSupport.StatusSendOptions.OnStatusListValidated(_primaryTier.CurrentProvider, recordNumber);
                    break;

                case "DSDBM_NETWORK_STATUS_UPDATE_TX_ENABLE":
                    tierSupport.StatusSendOptions.StatusUpdateTxChanged(_primaryTier.CurrentProvider, recordNumber);
                    break;

                case "DSDBM_NETWORK_TALKGROUP_SET_ID":
                    tierSupport.Talkgroups.OnNetworkTalkgroupSetChanged(_primaryTier.CurrentProvider, recordNumber);
                    break;

                case "DSDBM_DISPLAY_LAST_DIALLED_CALL":
                    tierSupport.ConvP25IdleDisplay.OnDisplayLastDialledCallValidated(_primaryTier.CurrentProvider);
                    break;

                case "DSDBM_CURRENT_NAT_LIST_ID":
                    tierSupport.NetworkAddressTranslation.OnNATListChanged(_primaryTier);
                    break;

                case "DSDBM_CURRENT_REPORT_TRIGGER_PROFILE_RECORD":
                    tierSupport.Gps.OnCurrentEntityChanged(_primaryTier.CurrentProvider);
                    break;

                case "GPSPOLLRESPONSECHANNELTYPE":
                    tierSupport.Data.GpsPollResponseChannelTypeValidated(_primaryTier, recordNumber);
                    break;

                case "GPSAVLDESPATCHERADDRESS":
                case "DATAIDENTITY":
                case "DSDBM_NETWORK_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST_ANALOG":
                    tierSupport.Data.DataIdentityValidated(_primaryTier.CurrentProvider, uiid, recordNumber);
                    break;

                case "DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER":
                    tierSupport.MessageLists.OnMessageServiceProviderValidated(_primaryTier.CurrentProvider,
                        recordNumber);
                    break;

                case "CHANNELNETWORKID_T9K":
                    tierSupport.Talkgroups.OnChannelProfileChanged(_primaryTier.CurrentProvider, uiid, recordNumber);
                    tierSupport.ChannelUtils.OnChannelProfileChanged(_primaryTier.CurrentProvider, recordNumber);
                    break;

                case "DSDBM_INTERNAL_OPTIONS_CONTROLS_ADJUSTABLE_PA":
                    // The adjustable PA handler is always called with false from here.
                    tierSupport.PASpeaker.OnAdjustablePAValidated(_primaryTier.CurrentProvider, false);
                    break;

                case "DSDBM_DISABLE_ON_OFF_BUTTON":
                    tierSupport.Startup.OnDisableOnOffButtonValidated(_primaryTier.CurrentProvider);
                    break;

                case "DSDBM_RADIO_LOGGING_DESTINATION":
                    tierSupport.SerialPortSettings.OnRadioLoggingDestinationChanged(_primaryTier.CurrentProvider);
                    break;

                case "DSDBM_CHANNEL_CHANNEL_NUMBER":
                    // The delegate processes the channel-number change first, then the address
                    // book is told of the old number so entries can follow the change.
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    tierSupport.AddressBookEntry.OnAnalogOrConvOrP25ChannelNumberChanged(
                        _primaryTier.CurrentProvider,
                        Convert.ToInt32(oldValue), recordNumber);
                    break;

                case "DSDBM_GROUP_GROUP_NUMBER_UI":
                    // Same order as the channel-number case, for group numbers.
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    tierSupport.AddressBookEntry.OnAnalogOrConvOrP25GroupNumberChanged(
                        _primaryTier.CurrentProvider,
                        Convert.ToInt32(oldValue), recordNumber);
                    break;

                case "SCANTYPE_T9K":
                    tierSupport.ScanGroups.ScanTypeValidated(_primaryTier, (pscvcs_scanType_t)oldValue, recordNumber);
                    break;

                case "DSDBM_GROUP_CHANNEL_NR":
                case "DSDBM_GROUP_CHANNEL_ZONE_ID":
                    // The scan group whose fields are refreshed comes from record 1 of the
                    // CurrentScanGroup field, not from recordNumber. The six priority and preset
                    // TX channel fields of item 16 are then refreshed at that record.
                    var channelSetRecord = ((IPartitionReader)_primaryTier.CurrentProvider).Items[1107].
                        Fields["CurrentScanGroup"].get_ValueLong(1);

                    ((IPartitionReader)_primaryTier.CurrentProvider).Items[16]
                        .Fields["Priority1ChannelUI"]
                        .RefreshUI(channelSetRecord);

                    ((IPartitionReader)_primaryTier.CurrentProvider).Items[16]
                        .Fields["DSDBM_PRIORITY_1CHANNEL_ZONE_ID"]
                        .RefreshUI(channelSetRecord);

                    ((IPartitionReader)_primaryTier.CurrentProvider).Items[16]
                        .Fields["Priority2ChannelUI"]
                        .RefreshUI(channelSetRecord);

                    ((IPartitionReader)_primaryTier.CurrentProvider).Items[16]
                        .Fields["DSDBM_PRIORITY_2CHANNEL_ZONE_ID"]
                        .RefreshUI(channelSetRecord);

                    ((IPartitionReader)_primaryTier.CurrentProvider).Items[16]
                        .Fields["ScanPresetTxChannelUI"]
                        .RefreshUI(channelSetRecord);

                    ((IPartitionReader)_primaryTier.CurrentProvider).Items[16]
                        .Fields["DSDBM_SCAN_PRESET_TX_CHANNEL_ZONE_ID"]
                        .RefreshUI(channelSetRecord);

                    break;

                case "DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER":
                    tierSupport.ScanGroups.InZoneScanMemberChanged(_primaryTier, (pcapps_controlStatus_t)oldValue,
                        recordNumber);
                    break;

                case "DSDBM_PERSONAL_ADDRESS_BOOK_ENABLED":
                    tierSupport.AddressBook.OnPersonalAddressBookEnabledChanged(_primaryTier.CurrentProvider,
                        (dsdbm_enable_t)oldValue);
                    break;

                case "DSDBM_CURRENT_ADDRESS_BOOK_ENTRY_NR":
                    tierSupport.AddressBookEntry.OnNavigatorPositionChanged(_primaryTier.CurrentProvider);
                    break;

                case "DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE":
                    tierSupport.AddressBookEntry.OnEntryTypeValidated(_primaryTier.CurrentProvider, recordNumber);
                    break;

                case "DSDBM_ADDRESS_BOOK_MPT_ANN_PREFIX":
                    tierSupport.AddressBookNokiaAnn.NokiaAnnPrefixValidated(_primaryTier.CurrentProvider,
                        recordNumber);
                    break;

                case "DSDBM_ADDRESS_BOOK_MPT_ANN_FLEET":
                case "DSDBM_ADDRESS_BOOK_MPT_ANN_UIID":
                    // MPT address-book fleet edits use the same formatter as the home ANN fields,
                    // with their own field names and the MPT1327 peer item type.
                    tierSupport.Ann.FormatAnnFleet(_primaryTier, recordNumber,
                        "DSDBM_ADDRESS_BOOK_MPT_ANN_FLEET",
                        "DSDBM_ADDRESS_BOOK_MPT_ANN_PREFIX",
                        dsdbm_items_main.dsdbm_mpt1327_peer);
                    break;

                case "DSDBM_GLOBAL_PRESET_ZONE":
                    // The analog zone update runs before the network ID is recomputed for the
                    // record.
                    tierSupport.AddressBookEntry.OnAnalogZoneValidated(_primaryTier.CurrentProvider, recordNumber);
                    tierSupport.GlobalPresets.UpdateNetworkId(_primaryTier, recordNumber);
                    break;

                case "DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY":
                    tierSupport.AddressBookEntry.OnAnalogIdValidated(_primaryTier.CurrentProvider, recordNumber);
                    break;

                case "DSDBM_ADDRESS_BOOK_IMPORT_ANALOG_ID_DATA_IDENTITY":
                    tierSupport.AddressBookEntry.OnImportAnalogIdValidated(_primaryTier.CurrentProvider, recordNumber);
                    break;

                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE":
                    tierSupport.AddressBookEntry.OnConvOrP25ChannelTypeValidated(_primaryTier.CurrentProvider,
                        recordNumber);
                    break;

                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION":
                    tierSupport.AddressBookEntry.OnStatusDestinationValidated(_primaryTier.CurrentProvider,
                        recordNumber);
                    break;

                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION":
                    tierSupport.AddressBookEntry.OnMessageDestinationValidated(_primaryTier.CurrentProvider,
                        recordNumber);
                    break;

                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID":
                    tierSupport.AddressBookEntry.OnConvOrP25ZoneValidated(_primaryTier.CurrentProvider, recordNumber);
                    break;

                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID":
                    tierSupport.AddressBookEntry.OnTalkgroupListValidated(_primaryTier.CurrentProvider, recordNumber);
                    break;

                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID":
                    tierSupport.AddressBookEntry.OnCallListValidated(_primaryTier.CurrentProvider, recordNumber);
                    break;

                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID":
                    tierSupport.AddressBookEntry.OnPhoneCallListValidated(_primaryTier.CurrentProvider, recordNumber);
                    break;

                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID":
                    tierSupport.AddressBookEntry.OnStatusListListValidated(_primaryTier.CurrentProvider, recordNumber);
                    break;

                case "DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID":
                    tierSupport.AddressBookEntry.OnMessageListListValidated(_primaryTier.CurrentProvider, recordNumber);
                    break;

                case "DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID":
                    tierSupport.AddressBookEntry.OnAnalogMessageListListValidated(_primaryTier.CurrentProvider,
                        recordNumber);
                    break;

                case "DSDBM_VIRTUAL_CALL_ID":
                    tierSupport.AddressBookEntry.OnCallIdChanged(_primaryTier.CurrentProvider,
                        Convert.ToInt32(oldValue), recordNumber);
                    break;

                case "DSDBM_VIRTUAL_TALKGROUP_ID":
                    tierSupport.Talkgroups.OnTalkgroupIdChanged(_primaryTier.CurrentProvider,
                        Convert.ToInt32(oldValue), recordNumber);
                    break;

                case "DSDBM_VIRTUAL_TALKGROUP_ID_HEX":
                    // The hex variant turns the old hex text into an integer first, so decimal and
                    // hex edits of a talkgroup ID reach the same handler.
                    tierSupport.Talkgroups.OnTalkgroupIdChanged(_primaryTier.CurrentProvider,
                        CommonGlobals.HexToInteger(oldValue.ToString()),
                        recordNumber);
                    break;

                case "DSDBM_PHONE_CALL_STRING_ID":
                    tierSupport.AddressBookEntry.OnPhoneCallIdChanged(_primaryTier.CurrentProvider,
                        Convert.ToInt32(oldValue), recordNumber);
                    break;

                case "DSDBM_PHONE_CALL_STRING":
                    tierSupport.PhoneCallLists.OnPhoneCallStringChanged(_primaryTier, recordNumber);
                    break;

                case "DSDBM_STATUS_ID":
                    tierSupport.AddressBookEntry.OnStatusIdChanged(_primaryTier.CurrentProvider,
                        Convert.ToInt32(oldValue), recordNumber);
                    break;

                case "DSDBM_MESSAGE_ID":
                    tierSupport.AddressBookEntry.OnMessageIdChanged(_primaryTier.CurrentProvider,
                        Convert.ToInt32(oldValue), recordNumber);
                    break;

                case "DSDBM_SPECS_RADIO_MODEL_TYPE":
                    // A radio model change re-applies two restrictions, first the idle display and
                    // then call queuing.
                    tierSupport.RestrictionManager.UpdateMptDmrIdleDisplayIfRequired(_primaryTier.CurrentProvider);
                    tierSupport.RestrictionManager.UpdateCallQueuingIfRequired(_primaryTier.CurrentProvider);
                    break;

                case "DSDBM_CALL_QUEUING":
                    // When conventional call queuing is disabled, auto view is forced to 0 for
                    // this record before the call-queuing restrictions are re-applied.
                    if (!tierSupport.CallQueuing.IsConventionalCallQueueEnabled(_primaryTier.CurrentProvider))
                    {
                        _primaryTier.CurrentProvider.Torso().DSDBM_CALL_OPTIONS[recordNumber]
                                .DSDBM_CALL_QUEUING_AUTO_VIEW =
                            0;
                    }

                    tierSupport.RestrictionManager.UpdateCallQueuingIfRequired(_primaryTier.CurrentProvider);
                    break;

                case "DSDBM_MPT_CALL_QUEUING":
                    // The MPT variant checks queuing per record, clears auto view the same way,
                    // and then also forwards the change to the delegate.
                    if (!tierSupport.CallQueuing.IsMptCallQueueEnabled(_primaryTier.CurrentProvider, recordNumber))
                    {
                        _primaryTier.CurrentProvider.Torso().DSDBM_MPT_CALL_OPTIONS[recordNumber]
                                .DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW =
                            0;
                    }

                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    break;

                case "DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT":
                    // The notice is shown only on multi tiers when the old value was not
                    // dsdbm_enable, so turning acknowledgement off, or leaving it on, shows
                    // nothing.
                    if (!TierTypeProperties.IsMulti(_primaryTier) || (dsdbm_enable_t)oldValue == dsdbm_enable_t.dsdbm_enable)
                    {
                        break;
                    }

                    _primaryTier.Messenger.Notify(SupportResources
                            ._Tk0_WillBeAppliedToAllDMRConventionalChannelProfiles, NotifyStyle.Comment,
                        SupportResources.EnableSdmAcknowledgement);
                    break;

                default:
                    // Any UIID not matched above is handled by the delegate tier's validator
                    // alone.
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    break;
            }
        }

        /// <summary>
        /// Returns how many more rows a grid can take; only the grid ID compared below is computed
        /// here, and every other grid is left to the delegate.
        /// </summary>
        public int HowManyRowsCanBeAddedToGrid(string gridId)
        {
            if (gridId == "Channels9000")
            {
                // Capacity is the channel item's maximum record count minus the channels already
                // counted. For example, a maximum of 1000 with 940 channels gives 60.
                return _primaryTier.CurrentProvider.Torso().DSDBM_CHANNEL.DbItem.MaxRecords -
                       T8200AddRecord.ChannelCount8200(_primaryTier);
            }

            return _delegateTier.Validator.HowManyRowsCanBeAddedToGrid(gridId);
        }

        /// <summary>
        /// Reads and writes the same field that Initialize sets, so assigning it changes where
        /// AddSideEffect forwards.
        /// </summary>
        public IValidator Validator { get => _validator; set => _validator = value; }

        /// <summary>
        /// Side effects are not stored here; they go straight to the current _validator.
        /// </summary>
        public void AddSideEffect(Action action) => _validator.AddSideEffect(action);

        /// <summary>
        /// No columns are hidden for any grid ID, and the delegate is not consulted.
        /// </summary>
        public IEnumerable<string> GetHiddenColumns(string gridId) => Enumerable.Empty<string>();
    }
}
