/*
 * Adds the 9400-tier rules for P25 trunked profiles on top of the inherited tier. `Initialize`
 * registers range, enable, reset, value-validated and compatibility handlers, and the private
 * methods below are what those hooks call back into. The network and trunked-setup tables are read
 * with the same record number, so row N of one is paired with row N of the other. Forward
 * migration moves call hang time into the individual in-call timer, or into min TX time on Direct
 * networks. Backward migration reverses this and stops with a notification when a record can't be
 * represented. The other public virtual members validate Phase 2 operation and radio
 * authentication and are not registered in `Initialize`.
 */
using System;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Types;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;
using Tiers.Tx9100;
using P25ValidationRecordHandler = Tiers.Common.ProviderValueRecordHandler<Garteno.DataSchema.cpapcv_networkModulationType_t>;

namespace Tiers.Tx9400
{
    /// <summary>
    /// Overrides the inherited P25 trunked tier and keeps its helpers such as
    /// `ValidateForTrunkingKey`, `GetModulationType` and `GetTrunkedNetworkRecords`.
    /// </summary>
    public class P25Trunked : Tiers.Tx9100.P25Trunked
    {
        /// <summary>
        /// Wires each handler to a field or a compatibility step.
        /// </summary>
        public override void Initialize(ITierHooks tierHooks)
        {
            // Field Range Handlers
            tierHooks.RegisterGetFieldRangeHandler(DSDBM_UI_sName.DSDBM_TRUNKED_OUT_OF_SERVICE_REPEAT_INTERVAL, GetOutOfServiceRepeatIntervalRange);

            // Enable Handlers
            tierHooks.RegisterFieldEnableHandler(DSDBM_APCO_NETWORK_sName.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION, IsIndividualInCallTimerEnabled);
            // The same inherited trunking-key check gates four trunked setup fields; the OTAP
            // profile check below also calls it.
            tierHooks.RegisterFieldEnableHandler(DSDBM_APCO_TRUNKED_SETUP_sName.DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK, ValidateForTrunkingKey);
            tierHooks.RegisterFieldEnableHandler(DSDBM_APCO_TRUNKED_SETUP_sName.DSDBM_APCO_TRUNKED_MIN_TX_TIME, ValidateForTrunkingKey);
            tierHooks.RegisterFieldEnableHandler(DSDBM_APCO_TRUNKED_SETUP_sName.DSDBM_APCO_TRUNKED_SDS_IMMEDIATE_ACK, ValidateForTrunkingKey);
            tierHooks.RegisterFieldEnableHandler(DSDBM_APCO_TRUNKED_SETUP_sName.DSDBM_APCO_TRUNKED_STRICT_GRANT_CHECKING, ValidateForTrunkingKey);
            tierHooks.RegisterFieldEnableHandler(DSDBM_APCO_NETWORK_sName.DSDBM_NETWORK_TRU_PROFILE_ID, IsOtapProfileEnabled);

            // Reset to default
            tierHooks.ResetIfDisabled(DSDBM_APCO_NETWORK_sName.DSDBM_NETWORK_TRU_PROFILE_ID, DSDBM_CHANNEL_PROFILES_sName.DSDBM_NETWORK_PACKET_DATA_SERVICES);
            // The TRU profile ID is tied to two controlling fields, packet data services and TRU
            // enabled, so the hooks can reset it to default.
            tierHooks.ResetIfDisabled(DSDBM_APCO_NETWORK_sName.DSDBM_NETWORK_TRU_PROFILE_ID, true, DSDBM_APCO_NETWORK_sName.DSDBM_TRU_ENABLED);

            // Value Validated Handlers
            tierHooks.RegisterFieldValidatedHandler(DSDBM_APCO_NETWORK_sName.DSDBM_NETWORK_MODULATION_TYPE, new P25ValidationRecordHandler(ResetAvailabilityCheckIfRequired));
            // Runs on the same field but reads the current modulation type itself, so it sees the
            // value after the change.
            tierHooks.RegisterFieldValidatedHandler(DSDBM_APCO_NETWORK_sName.DSDBM_NETWORK_MODULATION_TYPE, ResetInCallTimersIfRequired);

            // Compatibility handlers
            tierHooks.RegisterForwardsCompatibility(TierType.TxP25Phase2, 350, ForwardsCompatibilityMigrateToInCallTimerFields);
            tierHooks.RegisterBackwardsCompatibility(TierType.TxP25Phase2, 301, BackwardsCompatibilitySupergroupEncryptMode);
            tierHooks.RegisterBackwardsCompatibility(TierType.TxP25Phase2, 341, BackwardsCompatibilityIndividualCallAvailabilityCheck);
            tierHooks.RegisterBackwardsCompatibility(TierType.TxP25Phase2, 345, BackwardsCompatibilityMigrateFromInCallTimerFields);
            tierHooks.RegisterBackwardsCompatibility(TierType.TxP25Phase2, 351, BackwardsCompatibilityCheckOutOfServiceRepeatInterval);
        }

        /// <summary>
        /// Keeps the schema's maximum and step but raises the minimum to 5; for a schema range of 0
        /// to 300 step 1 this returns 5 to 300 step 1.
        /// </summary>
        private FieldRange GetOutOfServiceRepeatIntervalRange(IProvider provider)
        {
            var fieldRange = provider.Torso().DSDBM_UI.DSDBM_TRUNKED_OUT_OF_SERVICE_REPEAT_INTERVAL;
            return new FieldRange(5, (long)fieldRange.Max, (int)fieldRange.Step, true);
        }

        /// <summary>
        /// The duration field is editable per record only while that network's individual in-call
        /// timer flag is `Yes`.
        /// </summary>
        private bool IsIndividualInCallTimerEnabled(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_APCO_NETWORK[recordNumber].DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_ENABLED == dsdbm_enable_t.Yes;
        }

        /// <summary>
        /// All three conditions must hold. With short-circuit evaluation, the packet data and
        /// trunking-key checks are skipped when OTAP is off.
        /// </summary>
        private bool IsOtapProfileEnabled(IProvider provider, int recordNumber)
        {
            return provider.Support().Otap.IsOtapEnabled(provider)
              && provider.Support().ChannelProfiles.IsPacketDataServicesEnabled(provider, recordNumber)
              && ValidateForTrunkingKey(provider);
        }

        /// <summary>
        /// The availability check is reset only when the record is leaving Direct, whatever the new
        /// modulation type is. The reset is applied to the trunked setup row with the same record
        /// number.
        /// </summary>
        private void ResetAvailabilityCheckIfRequired(IProvider provider, cpapcv_networkModulationType_t oldValue, int recordNumber)
        {
            if (oldValue == cpapcv_networkModulationType_t.Direct)
            {
                provider.Torso().DSDBM_APCO_TRUNKED_SETUP.DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK.ResetToDefault(recordNumber);
            }
        }

        /// <summary>
        /// On Direct networks both timer fields are zeroed. The backward migration requires both to
        /// be 0 on Direct records and rejects the database otherwise.
        /// </summary>
        private void ResetInCallTimersIfRequired(IProvider provider, int recordNumber)
        {
            if (GetModulationType(provider, recordNumber) == cpapcv_networkModulationType_t.Direct)
            {
                var network = provider.Torso().DSDBM_APCO_NETWORK[recordNumber];

                network.DSDBM_APCO_CALL_HANG_TIME = 0;
                network.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION = 0;
            }
        }

        /// <summary>
        /// Reads the raw field through item index 229 and treats only a stored value of exactly 1
        /// as enabled.
        /// </summary>
        public virtual bool IsPhase2OperationEnabled(IProvider provider, int recordNumber)
        {
            return provider.Items[229].Fields[DSDBM_APCO_TRUNKED_SETUP_sName.DSDBM_APCO_TRUNKED_PHASE2_OPERATION].get_ValueLong(recordNumber) == 1;
        }

        /// <summary>
        /// A record counts only if the inherited `IsProfileTrunked` accepts it and Phase 2 is on,
        /// so non-trunked records with the flag set are ignored.
        /// </summary>
        public virtual bool Phase2OperationIsEnabledOnAtLeastOneProfile(IProvider provider)
        {
            return provider.Items[229].RecordNumbers.Where(record => IsProfileTrunked(provider, record) && IsPhase2OperationEnabled(provider, record)).Any();
        }

        /// <summary>
        /// Radio authentication lives in the single global record, read at index 1.
        /// </summary>
        public virtual bool IsRadioAuthenticationEnabled(IProvider provider)
        {
            return provider.Torso().DSDBM_APCO_GLOBAL[1].DSDBM_APCO_GLOBAL_RADIO_AUTHENTICATION == dsdbm_enable_t.Yes;
        }

        /// <summary>
        /// Takes the minimum and step from the schema but caps the maximum at -40, so a schema
        /// range of -120 to 0 becomes -120 to -40.
        /// </summary>
        public FieldRange GetHuntSuspensionThresholdRange(IProvider provider)
        {
            var field = provider.Torso().DSDBM_APCO_TRUNKED_SETUP.DSDBM_APCO_TRUNKED_HUNT_SUSPENSION_THRESHOLD;

            return new FieldRange((long)field.Min, -40, (int)field.Step, true);
        }

        /// <summary>
        /// Fails if any trunked network has Phase 2 disabled while its referenced channel ID list
        /// holds a Phase 2 channel. The message names that channel type by its display string.
        /// </summary>
        public virtual ValidationResult FinalValidatePhase2Operation(IProvider provider)
        {
            var channelIdLists = provider.Torso().DSDBM_APCO_TRUNKED_CHANNELIDS;
            var trunkedSetup = provider.Torso().DSDBM_APCO_TRUNKED_SETUP;

            // Invalidate if an apco network doesn't have phase 2 operation enabled, and one of the channel lists being referenced includes phase 2 channels
            if (GetTrunkedNetworkRecords(provider).Any(recordNumber => !IsPhase2OperationEnabled(provider, recordNumber) && Phase2ChannelsExist(channelIdLists, trunkedSetup[recordNumber].DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID)))
            {
                string phase2Channels = channelIdLists.DSDBM_APCO_TRUNKED_CHANNEL_TYPE.GetEnumString((int)cpapcv_trunkedChannelType_t.Phase2);
                return Result.Failure(Resources.P25Phase2OperationInvalidBecauseThereAreChannelsOfType_, phase2Channels);
            }

            return Result.Success();
        }

        /// <summary>
        /// A channel matches when its member list ID equals `listId` and its type is Phase 2; an
        /// empty channel table gives false.
        /// </summary>
        public virtual bool Phase2ChannelsExist(DSDBM_APCO_TRUNKED_CHANNELIDS channelIdItem, int listId)
        {
            return channelIdItem.Any(r => r.DSDBM_APCO_TRUNKED_CHANNELID_MEMBER_LIST_ID == listId && r.DSDBM_APCO_TRUNKED_CHANNEL_TYPE == cpapcv_trunkedChannelType_t.Phase2);
        }

        /// <summary>
        /// Notifies once with the Phase 2 label and the 9400 trunked form name, rather than once
        /// per offending profile.
        /// </summary>
        public virtual bool BackwardsCompatibilityValidatePhase2OperationNotEnabled(IProvider provider)
        {
            if (Phase2OperationIsEnabledOnAtLeastOneProfile(provider))
            {
                var phase2OperationLabel = provider.Messenger.GetFieldLabel(DSDBM_APCO_TRUNKED_SETUP_sName.DSDBM_APCO_TRUNKED_PHASE2_OPERATION);
                provider.Messenger.Notify(Resources._NotSupportedInTheTargetDatabaseVersionPleaseReviewEachProfileOnThe_Form, NotifyStyle.Automatic, phase2OperationLabel, Resources.FormName_usrctlAPCOP25Trunked9400);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The three fields are read at the record numbers of the Phase 2 field. A record fails
        /// when Phase 2 is 1 and either individual call TX is 1 or phone call is non-zero, and one
        /// notification covers all failing records.
        /// </summary>
        public virtual bool BackwardsCompatibilityValidatePhase2ProfileConfiguration(IProvider provider)
        {
            var phase2Operation = provider.Items[229][DSDBM_APCO_TRUNKED_SETUP_sName.DSDBM_APCO_TRUNKED_PHASE2_OPERATION];
            var individualCalls = provider.Items[21][DSDBM_APCO_NETWORK_sName.DSDBM_NETWORK_INDIVIDUAL_CALL_TX_ENABLE];
            var phoneCalls = provider.Items[200][DSDBM_APCO_NETWORK_sName.DSDBM_NETWORK_APCO_PHONE_CALL];
            var phase2OperationAndUnsupportedCalls = phase2Operation.RecordNumbers.Where(
                r => phase2Operation.get_ValueLong(r) == 1 && (individualCalls.get_ValueLong(r) == 1 || phoneCalls.get_ValueLong(r) != 0));

            if (phase2OperationAndUnsupportedCalls.Any())
            {
                provider.Messenger.Notify(Resources.IndividualCallsAndPhoneCallsOnPhase2ProfilesAreNotSupportedInTheTargetDatabaseVersion, NotifyStyle.Automatic);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Delegates to the shared helper, which checks that the supergroup encrypt mode values in
        /// the source are supported by the destination.
        /// </summary>
        private bool BackwardsCompatibilitySupergroupEncryptMode(IProvider sourceProvider, IProvider destProvider)
        {
            return sourceProvider.Support().BackwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, DSDBM_APCO_TRUNKED_SETUP_sName.DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODE, Resources.EncryptionSuperRegrouping);
        }

        /// <summary>
        /// The out-of-service repeat interval must still be at its default for the backward step to
        /// pass.
        /// </summary>
        private bool BackwardsCompatibilityCheckOutOfServiceRepeatInterval(IProvider sourceProvider)
        {
            return sourceProvider.Support().BackwardsCompatibility.EnsureValuesAreDefault(sourceProvider, DSDBM_UI_sName.DSDBM_TRUNKED_OUT_OF_SERVICE_REPEAT_INTERVAL, Resources.FormName_usrctlUIPreferencesP25Phase2);
        }

        /// <summary>
        /// Passes only if the shared helper finds the availability check field set as it requires.
        /// </summary>
        private bool BackwardsCompatibilityIndividualCallAvailabilityCheck(IProvider sourceProvider)
        {
            return sourceProvider.Support().BackwardsCompatibility.EnsureFieldIsSet(sourceProvider, DSDBM_APCO_TRUNKED_SETUP_sName.DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK, Resources.FormName_usrctlAPCOP25Trunked9400);
        }

        /// <summary>
        /// Example: a Direct row with hang time 3 ends with min TX time 3 and both timers 0. A
        /// non-Direct row with hang time 3 ends with duration 3 and keeps hang time 3.
        /// </summary>
        internal void ForwardsCompatibilityMigrateToInCallTimerFields(IProvider provider)
        {
            var network = provider.Torso().DSDBM_APCO_NETWORK;
            var setup = provider.Torso().DSDBM_APCO_TRUNKED_SETUP;

            foreach (var networkRow in network)
            {
                if (networkRow.DSDBM_NETWORK_MODULATION_TYPE == cpapcv_networkModulationType_t.Direct)
                {
                    // Copy the existing value to available check min tx time
                    setup[networkRow.RecordNumber].DSDBM_APCO_TRUNKED_MIN_TX_TIME = networkRow.DSDBM_APCO_CALL_HANG_TIME;

                    // Clear the reused fields
                    networkRow.DSDBM_APCO_CALL_HANG_TIME = 0;
                    networkRow.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION = 0;
                }
                else
                {
                    // The hang time is left unchanged, so after migration both timers hold the
                    // same value, which the backward check relies on.
                    networkRow.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION = networkRow.DSDBM_APCO_CALL_HANG_TIME;
                }
            }
        }

        /// <summary>
        /// Records are walked in order, and the first failure notifies through the destination
        /// messenger and returns false. Destination hang times already written for earlier Direct
        /// records stay written.
        /// </summary>
        internal bool BackwardsCompatibilityMigrateFromInCallTimerFields(IProvider sourceProvider, IProvider destProvider)
        {
            var sourceNetwork = sourceProvider.Torso().DSDBM_APCO_NETWORK;
            var destNetwork = destProvider.Torso().DSDBM_APCO_NETWORK;
            var setup = sourceProvider.Torso().DSDBM_APCO_TRUNKED_SETUP;

            // These form names prefix the field labels in messages: hang time is reported against
            // the networks form, and the individual timer against the common form.
            var cmp = Resources.FormName_usrctlAPCOP25Common;
            var nmt = Resources.FormName_usrctlNetworksApco;

            foreach (var row in sourceNetwork)
            {
                // Invalidate and abort if individual in call timer is disabled
                if (row.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_ENABLED == dsdbm_enable_t.No)
                {
                    // The target version has no way to turn this timer off, so a disabled flag on
                    // any record blocks the whole migration.
                    destProvider.Messenger.Notify(Resources._AlwaysEnabledInTheTargetDatabaseVersionPleaseCheck_, NotifyStyle.Automatic, cmp.FormJoin(sourceNetwork.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_ENABLED.GetFieldLabel()));
                    return false;
                }

                // Move min tx time back into the call hang time on direct networks
                if (row.DSDBM_NETWORK_MODULATION_TYPE == cpapcv_networkModulationType_t.Direct)
                {
                    // Example: a Direct record with both timers 0 and min TX time 4 gets a
                    // destination hang time of 4.
                    int record = row.RecordNumber;

                    // Both in call timers must be zero on direct networks
                    if (!ValidateTrunkedInCallTimer(destProvider, sourceNetwork.DSDBM_APCO_CALL_HANG_TIME, record, nmt)
                     || !ValidateTrunkedInCallTimer(destProvider, sourceNetwork.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION, record, cmp))
                    {
                        return false;
                    }

                    destNetwork[record].DSDBM_APCO_CALL_HANG_TIME = setup[record].DSDBM_APCO_TRUNKED_MIN_TX_TIME;
                }

                // Other non Phase I networks need the call hang time and the individual in call timer duration to match.
                else if (row.DSDBM_NETWORK_MODULATION_TYPE != cpapcv_networkModulationType_t.PhaseI)
                {
                    if (row.DSDBM_APCO_CALL_HANG_TIME != row.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION)
                    {
                        destProvider.Messenger.Notify(Resources._MustBeSetToTheSameValue_InTheTargetDatabaseVersionPleaseUpdate_,
                            NotifyStyle.Automatic,
                            nmt.FormJoin(sourceNetwork.DSDBM_APCO_CALL_HANG_TIME.GetFieldLabel()),
                            cmp.FormJoin(sourceNetwork.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION.GetFieldLabel()));
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Passes when the field is 0 at the record. Otherwise it notifies with the form-qualified
        /// label, the required value 0 and the Direct display string, and returns false.
        /// </summary>
        private static bool ValidateTrunkedInCallTimer(IProvider provider, IDbField toCheck, int recordNumber, string formName)
        {
            if (toCheck.get_ValueLong(recordNumber) != 0)
            {
                provider.Messenger.Notify(Resources._MustBeSetTo_On_ProfilesInTheTargetDatabaseVersionPleaseUpdate_, NotifyStyle.Automatic,
                    formName.FormJoin(toCheck.GetFieldLabel()), 0, provider.Torso().DSDBM_APCO_NETWORK.DSDBM_NETWORK_MODULATION_TYPE.GetEnumString((int)cpapcv_networkModulationType_t.Direct));
                return false;
            }

            return true;
        }

        /// <summary>
        /// When the global radio authentication flag is off, the user is told the menu item depends
        /// on it, and false is returned.
        /// </summary>
        public virtual bool ValidateRadioAuthenticationMenu(IProvider provider)
        {
            if (IsRadioAuthenticationEnabled(provider))
            {
                return true;
            }

            var fieldName = provider.Torso().DSDBM_APCO_GLOBAL.DSDBM_APCO_GLOBAL_RADIO_AUTHENTICATION.GetFieldLabel();
            provider.Messenger.Notify(Resources.MenuItemRequiresFieldToBeEnabled, NotifyStyle.Automatic, fieldName, Resources.FormName_usrctlAPCOP25Trunked9400);
            return false;
        }

        /// <summary>
        /// Runs after the radio authentication field is validated. If the radio authentication menu
        /// action is enabled on the conventional-or-P25 menu item, it is switched off and the user
        /// is notified.
        /// </summary>
        public virtual void RadioAuthenticationValidated(IProvider provider, dsdbm_enable_t oldValue)
        {
            if (oldValue == dsdbm_enable_t.No) return; // don't cause problems when enabled

            var menu = provider.Support().Menu;
            var menuAction = uichwm_menuActionId_t.local_radio_authentication;

            if (menu.IsMenuItemEnabled(provider, menu.GetMultiConvOrP25Item(provider), menuAction))
            {
                menu.SetMenuItemState(provider, menuAction, dsdbm_enable_t.No, menu.GetMultiConvOrP25Item(provider));
                provider.Messenger.Notify(Resources.RadioAuthenticationMenuItemDisabled, NotifyStyle.Automatic);
            }
        }
    }
}
