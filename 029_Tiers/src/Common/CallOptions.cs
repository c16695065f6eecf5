using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Tiers.TxDmr;
using Types;

namespace Tiers.Common
{
    public class CallOptions : ICallOptions, IFeatureModule
    {

        private readonly TrunkedNetworks _trunkedNetworks;
        public CallOptions(TrunkedNetworks trunkedNetworks)
        {
           _trunkedNetworks = trunkedNetworks;
        }

        public void Initialize(ITierHooks tierHooks)
        {
            // Field enable event handlers
            int GetRecordNumber(IProvider provider) => _trunkedNetworks.GetCurrentNetworkRecordNumber(provider);
            tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_INTERFLEET_GROUP_CALLS", IsInterfleetCallsEnabled);
            // Interfleet group calls are reset when interfleet calls make them disabled.
            tierHooks.ResetIfDisabled("DSDBM_MPT_INTERFLEET_GROUP_CALLS", "DSDBM_MPT_INTERFLEET_CALLS");
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_PTT_PRESS_INITIATES_TX_INTERRUPT", ShouldTxInterruptFieldsBeEnabled);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_TX_INTERRUPT_TIMER", ShouldTxInterruptFieldsBeEnabled);

            tierHooks.RegisterFieldEnableHandler("DSDBM_COMMON_SHORT_DIALLING_TYPE", IsShortDiallingAvailable);

            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_IMPOLITE_TX_INDIVIDUAL_CALLS", IsDmrWithNoChannelAuth);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_IMPOLITE_TX_GROUP_CALLS", IsDmrWithNoChannelAuth);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_IMPOLITE_TX_EMERGENCY_CALLS", IsDmrWithNoChannelAuth);
            // PSTN/PABX impolite TX depends only on network mode, not on channel auth, unlike the
            // other impolite TX fields.
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_IMPOLITE_TX_PSTN_PABX_CALLS", _trunkedNetworks.IsNetworkDmrOrDualMode);
            tierHooks.RegisterFieldEnableHandler("DSDBM_COMMON_TRANSMISSION_TRUNKING", IsDmrWithNoChannelAuth);

            // Show proceed to talk for the global network, not current
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_PROCEED_TO_TALK_TONE_ENABLED", _trunkedNetworks.IsNetworkDmrOrDualMode);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_INCLUDE_PSTN_PABX_PREFIX_IN_UDT", IsDiallingDmrOrNative);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_CHANNEL_AUTH", _trunkedNetworks.IsNetworkDmrOrDualMode);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_CHANNEL_AUTH_WAIT_TIME", IsChannelAuthConfigurationAvailable);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_CHANNEL_AUTH_RETRIES", IsChannelAuthConfigurationAvailable);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_CHANNEL_AUTH_MAX_HOLD_OFF_TIME", IsChannelAuthConfigurationAvailable);

            // Reset field when not available
            tierHooks.ResetIfDisabled("DSDBM_DMR_PTT_PRESS_INITIATES_TX_INTERRUPT", false, GetRecordNumber, _txInterruptTriggerFields);
            tierHooks.ResetIfDisabled("DSDBM_DMR_TX_INTERRUPT_TIMER", false, GetRecordNumber, _txInterruptTriggerFields);
            // Network type and channel auth together decide IsDmrWithNoChannelAuth, so both are
            // listed for the fields below.
            string[] dependencies = { "DSDBM_TRUNKED_NETWORK_TYPE", "DSDBM_DMR_CHANNEL_AUTH" };
            tierHooks.ResetIfDisabled("DSDBM_DMR_IMPOLITE_TX_INDIVIDUAL_CALLS", dependencies);
            tierHooks.ResetIfDisabled("DSDBM_DMR_IMPOLITE_TX_GROUP_CALLS", dependencies);
            tierHooks.ResetIfDisabled("DSDBM_DMR_IMPOLITE_TX_EMERGENCY_CALLS", dependencies);
            tierHooks.ResetIfDisabled("DSDBM_COMMON_TRANSMISSION_TRUNKING", dependencies);
            tierHooks.ResetIfDisabled("DSDBM_DMR_CHANNEL_AUTH", "DSDBM_TRUNKED_NETWORK_TYPE");
            tierHooks.ResetIfDisabled("DSDBM_DMR_INCLUDE_PSTN_PABX_PREFIX_IN_UDT", "DSDBM_MPT_DIALLING_SCHEME");

            // Field value (valid) event handlers
            tierHooks.RegisterFieldValidatingHandler<dsdbm_enable_t>("DSDBM_MPT_DATA_CALLS", ValidateDataCalls);

            // If Transmission Trunking is enabled, prevent the user from disabling parameters that the Terminal expects to have a certain value.
            foreach (string pttPressCallSetupField in new[] { "PTTPressCallSetup1_t9k", "PTTPressCallSetup2_t9k", "PTTPressCallSetup3_t9k", "DSDBM_MPT_SINGLE_PRESS_PTT_CALL1", "DSDBM_MPT_SINGLE_PRESS_PTT_CALL2", "DSDBM_MPT_SINGLE_PRESS_PTT_CALL3" })
            {
                tierHooks.RegisterFieldValidatingHandler<dsdbm_enable_t>(pttPressCallSetupField, ValidateCheckboxFieldRequiredByTransmissionTrunking);
            }
           

            // sometimes the DSDBM_MPT_TDP checkbox is ticked, but the field DSDBM_MPT_DATA_CALLS is not enabled in the MPT Call Options dialog
            tierHooks.RegisterFieldValidatedHandler<dsdbm_enable_t>("DSDBM_MPT_TDP", TdpValidated);

            // Field value (changed) event handlers
            tierHooks.RegisterFieldValidatedHandler("DSDBM_COMMON_TRANSMISSION_TRUNKING", OnTrunkingTransmissionChanged);

            // Post add event handlers
            tierHooks.RegisterPostAddProcessingHandler("Trunked Networks", ProcessNewNetwork, false);

            // Compatability handlers
            tierHooks.RegisterForwardsCompatibility(TierType.Calls, 340, ForwardsCompatibilityResetFields);
            tierHooks.RegisterBackwardsCompatibility(TierType.Calls, 330
                , BackwardsCompatibilityCheckChannelAuth);
        }

        /// <summary>
        /// Each entry is a profile, a field in it, and whether any record counts (true) or only the
        /// network's own record (false).
        /// </summary>
        private readonly static IEnumerable<(dsdbm_items_main p, string f, bool a)> _initiateTxInterruptFields =
            new[] //(profile, field, any record)
            {
                (dsdbm_items_main.itmDsdbmDmrLayer3Parameters, "DSDBM_DMR_INITIATE_TX_INTERRUPT", false),
                (dsdbm_items_main.itmDsdbmDmrGroupTrunkingParamsV1, "DSDBM_DMR_GROUP_INITIATE_TX_INTERRUPT", true),
                (dsdbm_items_main.itmDsdbmWorkgroupParams, "DSDBM_WORKGROUP_INITIATE_TX_INTERRUPT", true)
            };

        /// <summary>
        /// This checks whether most short dialling options are available or not.
        /// All options are except number dialling for trunking H3 protocols
        /// </summary>
        private bool IsShortDiallingAvailable(IProvider provider, int recordNumber)
            => TierSupportHelpers.SupportBase(provider).TxDmr.TrunkedUserInterface.UseWorkgroupUI(provider) &&
                TierSupportHelpers.SupportBase(provider).TxDmr.FleetIdentity.GetDiallingScheme(provider, recordNumber)
                    != dsdbm_diallingScheme_t.eDsdbm_DiallingSchemeH3_Numbers;
        /// <summary>
        /// This is true only when the network is DMR or dual mode and channel auth is on.
        /// IsDmrWithNoChannelAuth needs it off, so the two field groups are never enabled together.
        /// </summary>
        private bool IsChannelAuthConfigurationAvailable(IProvider provider, int recordNumber) =>
            _trunkedNetworks.IsNetworkDmrOrDualMode(provider, recordNumber)
            && provider.Torso().DSDBM_DMR_CALL_OPTIONS[recordNumber].DSDBM_DMR_CHANNEL_AUTH == dsdbm_enable_t.eC_On;

        /// <summary>
        /// The impolite TX and transmission trunking fields are available only while channel auth
        /// is off.
        /// </summary>
        private bool IsDmrWithNoChannelAuth(IProvider provider, int recordNumber) =>
            _trunkedNetworks.IsNetworkDmrOrDualMode(provider, recordNumber)
            && provider.Torso().DSDBM_DMR_CALL_OPTIONS[recordNumber].DSDBM_DMR_CHANNEL_AUTH == dsdbm_enable_t.eC_Off;

        private bool IsDiallingDmrOrNative(IProvider provider, int recordNumber)
        {
            dsdbm_diallingScheme_t dialling = TierSupportHelpers.SupportBase(provider).TxDmr.FleetIdentity.GetDiallingScheme(provider, recordNumber);
            // The prefix field is enabled for H3 number dialling or DMR short dialling. Any other
            // scheme disables it.
            return dialling == dsdbm_diallingScheme_t.eDsdbm_DiallingSchemeH3_Numbers
                || dialling == dsdbm_diallingScheme_t.eDsdbm_DiallingSchemeDMR_Short;
        }

        /// <summary>
        /// If the transmission trunking checkbox is being enabled, it changes some fields in the single press PTT dialog.
        /// </summary>
        public virtual void OnTrunkingTransmissionChanged(IProvider provider, int recordNumber)
        {
            // Only switching trunking on changes the PTT fields. Switching it off leaves them as
            // they are.
            if(provider.Torso().DSDBM_MPT_CALL_OPTIONS[recordNumber].DSDBM_COMMON_TRANSMISSION_TRUNKING == dsdbm_enable_t.eC_Off)
            {
                return;
            }

            DSDBM_PTT pttDialogVariable = provider.Torso().DSDBM_PTT;

            // Switches on PTT press call setup and single press for calls 1 & 2.
            EnableSinglePressPtt(pttDialogVariable.DSDBM_PTTPRESS_CALL_SETUP_1, pttDialogVariable.DSDBM_MPT_SINGLE_PRESS_PTT_CALL1);
            EnableSinglePressPtt(pttDialogVariable.DSDBM_PTTPRESS_CALL_SETUP_2, pttDialogVariable.DSDBM_MPT_SINGLE_PRESS_PTT_CALL2);

            // A portable radio doesn't have a PTTPressCall3, so its call 3 fields retain their previous values.
            bool portable_exists = provider.Torso().DSDBM_PORTABLE.Exists();
            // Call 3 is forced on only when no portable record exists.
            if(!portable_exists)
            {
                EnableSinglePressPtt(pttDialogVariable.DSDBM_PTTPRESS_CALL_SETUP_3, pttDialogVariable.DSDBM_MPT_SINGLE_PRESS_PTT_CALL3);
            }
        }

        private void EnableSinglePressPtt(IDbField pttPressCallSetupField, IDbField singlePressField)
        {
            // Both fields are written at index 1, whatever record triggered the change.
            pttPressCallSetupField.ValueLong(1, (long)dsdbm_enable_t.eC_On);
            singlePressField.ValueLong(1, (long)dsdbm_enable_t.eC_On);
        }

        /// <summary>
        /// This is true only when no MPT call options record has transmission trunking on. With no
        /// records, All returns true, so unticking is allowed.
        /// </summary>
        private bool CanUntickCheckboxFieldRequiredByTransmissionTrunking(IProvider provider)
            => provider.Torso().DSDBM_MPT_CALL_OPTIONS.All(r => r.DSDBM_COMMON_TRANSMISSION_TRUNKING == dsdbm_enable_t.eC_Off);

        public virtual bool ValidateCheckboxFieldRequiredByTransmissionTrunking(IProvider provider, dsdbm_enable_t newValue)
        {
            // Ticking is always accepted. Only unticking is refused, and only while any record
            // still uses transmission trunking.
            if(newValue == dsdbm_enable_t.eC_Off && !CanUntickCheckboxFieldRequiredByTransmissionTrunking(provider))
            {
                provider.Messenger.Notify(Resources.CantDisableFieldRequiredForTransmissionTrunking, NotifyStyle.Alert);
                return false;
            }
            return true;
        }

        /// <summary>
        /// If the DSDBM_MPT_DATA_CALLS is to be unchecked while IP packet data services or DSDBM_MPT_TDP are on, we have a problem.
        /// The change is refused and the user is told why.
        /// </summary>
        public virtual bool ValidateDataCalls(ITier tier, dsdbm_enable_t value, int recordNumber)
        {
            // Enabling data calls is always allowed. The dependent fields matter only when it is
            // being unticked.
            if(value.ToBool()) { return true; } // If data calls are enabled, then we don't care about what the TDP states.

            Torso provider = tier.CurrentProvider.Torso();
            IDbField field = provider.DSDBM_MPT_CALL_OPTIONS.DSDBM_MPT_DATA_CALLS;
            // The && short-circuits, so when IP packet data services is on, TDP is not checked and
            // only one message is shown.
            return ValidateDataCallsForField(tier, provider.DSDBM_DMR_DATA_PARAMETERS.DSDBM_DMR_IP_PACKET_DATA_SERVICES, recordNumber, field) 
                && ValidateDataCallsForField(tier, provider.DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_TDP, recordNumber, field);
        }

        private static bool ValidateDataCallsForField(ITier tier, IDbField dependentField, int recordNumber, IDbField dataCalls)
        {
            // The dependent field is read at the same record number as the data calls change.
            if (dependentField.ValueLong(recordNumber) == (long)dsdbm_enable_t.eC_On)
            {
                string firstFieldName = dataCalls.GetFieldLabel();
                string secondFieldName = dependentField.GetFieldLabel();
                tier.Messenger.Notify(Resources.FieldCannotBeUncheckedBecauseOfOtherField, NotifyStyle.Alert, firstFieldName, secondFieldName);
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// If the DSDBM_MPT_DATA_CALLS is unchecked, but the DSDBM_MPT_TDP is being checked, we have a problem.
        /// The data calls field is switched on automatically.
        /// </summary>
        public void TdpValidated(IProvider provider, dsdbm_enable_t oldValue, int recordNumber)
        {
            // Nothing is done when TDP was already on. Data calls is forced on only on an
            // off-to-on change.
            if(oldValue == dsdbm_enable_t.eC_On) { return; }

            Torso torso = provider.Torso();
            DSDBM_MPT_CALL_OPTIONS dataCalls = torso.DSDBM_MPT_CALL_OPTIONS;
            // If data calls is already on, nothing is changed and no message is shown.
            if(dataCalls[recordNumber].DSDBM_MPT_DATA_CALLS == dsdbm_enable_t.eC_Off)
            {
                dataCalls[recordNumber].DSDBM_MPT_DATA_CALLS = dsdbm_enable_t.eC_On;
                string firstFieldName = dataCalls.DSDBM_MPT_DATA_CALLS.GetFieldLabel();
                string secondFieldName = torso.DSDBM_MPT_DATA_PARAMETERS.DSDBM_MPT_TDP.GetFieldLabel();
                provider.Messenger.Notify(Resources.FieldEnabledAsRequiredBy_, NotifyStyle.Alert, firstFieldName, secondFieldName);
            }
        }

        /// <summary>
        /// If the user is currently a mobile config entry tier, call queuing auto view is switched off on the new record.
        /// </summary>
        /// <param name="provider"></param>
        public virtual void ProcessNewNetwork(IProvider provider)
        {
            // Last() throws on an empty sequence. This relies on the new network's record having
            // just been added.
            if(XpaCore.TierTypeProperties.IsMobile(provider) && TierSupportHelpers.SupportBase(provider).RestrictionManager.IsConfigEntryLevel(provider))
            {
                // most recently added MPT Call Options profile record is editable at this stage
                // untick DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW
                provider.Torso().DSDBM_MPT_CALL_OPTIONS.Last().DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW = dsdbm_enable_t.eC_Off; //no point condition on value < ReleaseVersion_Rel126 as this is a new record anyway
            }

        }

        /// <summary>
        /// Enables fields only when the calls are interfleet
        /// </summary>
        private bool IsInterfleetCallsEnabled(IProvider provider, int recordNumber)
            => provider.Torso().DSDBM_MPT_CALL_OPTIONS[recordNumber].DSDBM_MPT_INTERFLEET_CALLS.ToBool();

        public virtual bool ShouldTxInterruptFieldsBeEnabled(IProvider currentProvider, int networkRecordNumber)
        {
            // If the network is an MPT network, then TX interrupts may not be triggered
            if (_trunkedNetworks.GetCurrentNetworkType(currentProvider) == dsdbm_dmrNetworkType_t.eMptDmrNetwork)
            {
                return false;
            }

            // An entry with any = true enables the fields if any record of that profile has the
            // trigger set. Otherwise only the given network's record is checked. The first match
            // returns true.
            foreach((dsdbm_items_main profile, string field, bool any) in _initiateTxInterruptFields)
            {
                IDbField f = currentProvider.Items[(int)profile][field];
                if (any) // any
                {
                    // Compares with the raw value 1 rather than the enum, so the stored long must
                    // match exactly.
                    if(f.RecordNumbers.Any(r => f.ValueLong(r) == 1))
                    {
                        return true;
                    }
                }
                else // by network
                {
                    if(f.ValueLong(networkRecordNumber) == 1)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Static initializers run in text order, so this must stay below
        /// _initiateTxInterruptFields. Moved above it, Select would run on a null sequence and the
        /// type initializer would throw.
        /// </summary>
        private static readonly string[] _txInterruptTriggerFields = _initiateTxInterruptFields.Select(f => f.f).ToArray();

        /// <summary>
        /// Both channel auth timing fields go back to their defaults when loading data registered
        /// for forwards compatibility.
        /// </summary>
        private void ForwardsCompatibilityResetFields(IProvider provider)
        {
            TxDmr.TierSupportHelpers.Support(provider).BackwardsCompatibility.ResetField(provider.Torso().DSDBM_DMR_CALL_OPTIONS.DSDBM_DMR_CHANNEL_AUTH_MAX_HOLD_OFF_TIME);
            TxDmr.TierSupportHelpers.Support(provider).BackwardsCompatibility.ResetField(provider.Torso().DSDBM_DMR_CALL_OPTIONS.DSDBM_DMR_CHANNEL_AUTH_WAIT_TIME);
        }

        /// <summary>
        /// Backwards compatability processing - if the channel authorization value is set to something other than the
        /// "Off" value, then we don't support switching the value back to the default.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <returns><see langword="true"/> if the issue has been resolved; <see langword="false"/> otherwise.</returns>
        private bool BackwardsCompatibilityCheckChannelAuth(IProvider provider)
        {
            // This is true when the issue has been resolved, false otherwise, per
            // EnsureFieldNotSet for the channel auth field.
            return TxDmr.TierSupportHelpers.Support(provider).BackwardsCompatibility.EnsureFieldNotSet(provider,
                "DSDBM_DMR_CHANNEL_AUTH", Resources.FormName_usrctlDMRCallOptions);
        }
    }
}
