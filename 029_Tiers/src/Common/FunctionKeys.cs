/*
 * Supplies the function-key rules for a configuration tier: which actions each key combo offers,
 * which keys drive an LED or may take a label colour, and which stored actions must be cleared or
 * reported as unsupported. Initialize wires the private handlers into ITierHooks for read, write,
 * form validation, combo editing, field enabling and version-compatibility steps, so most of the
 * class runs only when the host invokes those hooks. The handlers read and write provider tables
 * through Torso() and Head(), chiefly DSDBM_FUNCTION_KEYS_UI, DSDBM_FN_KEY and record 1 of the
 * head DSDBM_UI. Static tables of actions and of (primary, long-press) pairs drive the LED checks,
 * the 8200 visibility rules and the backwards-compatibility reports. One instance field caches
 * action labels read from the primary-action combo until ResetFunctionKeyComboLabels clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Types;
using Types.Handlers;
using XpaCore;
using Tiers.T8200;
using TerminalSupportSoftwareResources.Properties;
using Garteno.VoiceAnnunciation;

namespace Tiers.Common
{
    /// <summary>
    /// Implements IFeatureModule: the host calls Initialize to register the handlers, and the
    /// public virtual helpers can be overridden by subclasses that need different key rules.
    /// </summary>
    public class FunctionKeys : IFeatureModule
    {
        /// <summary>
        /// Action value 5 is cast directly to the enum; ShouldActionBeVisible8200 hides it from
        /// every combo that is not conventional or P25.
        /// </summary>
        public const Garteno.DataSchema.pcapps_functionKey_t PCAPPS_FK_PUB_ADDRESS = (Garteno.DataSchema.pcapps_functionKey_t)5;

        /// <summary>
        /// Actions recognised by IsUpDownAction; ShouldActionBeVisible rejects each of them for
        /// long press before any other check, so adding an action here removes it from every
        /// long-press list.
        /// </summary>
        public static Garteno.DataSchema.pcapps_functionKey_t[] UpDownActionFunctionKeys = new[]
        {
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_CHANNEL_UP_DOWN,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_SCAN_UP_DOWN,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_BLUETOOTH_PAIRING_UP_DOWN
        };

        /// <summary>
        /// In ShouldActionBeVisible the first action of each pair is offered only for short press
        /// and the second only for long press, except that PCAPPS_FK_20_DEFAULT on multi tiers
        /// ignores press type.
        /// </summary>
        public static Pair<Garteno.DataSchema.pcapps_functionKey_t, Garteno.DataSchema.pcapps_functionKey_t>[] LinkedFunctionKeyPairs = new[]
        {
            new Pair<Garteno.DataSchema.pcapps_functionKey_t, Garteno.DataSchema.pcapps_functionKey_t>(Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_ACCEPT_INDIVIDUAL_CALL,
                Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_ACCEPT_CALL),
            new Pair<Garteno.DataSchema.pcapps_functionKey_t, Garteno.DataSchema.pcapps_functionKey_t>(
                Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_TROPO_TOGGLE,
                Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_TROPO_ENHANCED),
            new Pair<Garteno.DataSchema.pcapps_functionKey_t, Garteno.DataSchema.pcapps_functionKey_t>(
                Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_20_DEFAULT,
                Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_21_DEFAULT)
        };

        /// <summary>
        /// Consulted last by ActionControlsLed: any action listed here is treated as driving the
        /// key LED. Mode display and emergency are decided from configuration before this list is
        /// reached, so they are not listed.
        /// </summary>
        private static readonly Garteno.DataSchema.pcapps_functionKey_t[] _ledEnabledFunctions = new[]
        {
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_P25_ALGORITHM_SLAVE_POSITIVE_FREQ_OR_NEG_FREQ,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_CHANNEL_UP_DOWN,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_POWER_SELECT,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_QUEUE_CLEAR,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_32_DEFAULT,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_EXTERNAL_FIRST_CONTACT,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_213_DEFAULT,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_TIMEOUT_TIMER_SUPPRESS,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_FULL_COVERAGE_CALL,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_PAGING_TONE_ONLY,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_19_DEFAULT,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_AUDIO_RESET,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_MONITOR_SILENT,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_ACCEPT_CALL,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_QUICK_ACCESS,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_KEYPAD_DAISY,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_SW_HEADSET_PRESENT,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_RESET_ZONE_GROUP,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_SCAN_SOFT_BUTTONS,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_STATUS_MENU,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_DTMF_MUTE,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_VOICE_ANNUNCIATION,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_52_DEFAULT,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_23_DEFAULT,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_SCAN_HOME,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_33_DEFAULT,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_VOLUME_UP_DOWN,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_TOGGLE_TRUNKED_ANALOG,
        };

        /// <summary>
        /// Exact prog IO Action texts that let key 3, or its trunked record 19, enable the colour
        /// combos in ProgIOEnablesColourFields; Contains compares whole strings, so spelling, case
        /// and spacing must match.
        /// </summary>
        private static readonly string[] _progIOValidBGColourEnabledActionsFnKey3 = { "F3 Key Status", "Toggle F3 Key LED" };

        /// <summary>
        /// Same rule for key 4 and its trunked record 20.
        /// </summary>
        private static readonly string[] _progIOValidBGColourEnabledActionsFnKey4 = { "F4 Key Status", "Toggle F4 Key LED" };

        /// <summary>
        /// External call actions that BackwardsCompatibilityValidateExternalActions reports
        /// wherever they sit in a primary or long-press slot.
        /// </summary>
        private static readonly Garteno.DataSchema.pcapps_functionKey_t[] _externalActions = new[]
           {
                Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_EXTERNAL_MANUAL_DIAL,
                Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_EXTERNAL_PREDEFINED_CALL_1,
                Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_EXTERNAL_PREDEFINED_CALL_2,
                Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_EXTERNAL_PREDEFINED_CALL_3
           };

        /// <summary>
        /// Record numbers of the keys whose label and colour fields can be edited; key 3 and key 4
        /// are the conventional records.
        /// </summary>
        private static readonly int _fnKey3 = 3;
        private static readonly int _fnKey4 = 4;
        /// <summary>
        /// 19 and 20 equal 3 and 4 plus 16, the difference GetFunctionKeyRecordDifference returns
        /// outside 8200 tiers, and ProgIOEnablesColourFields treats records above 16 as trunked.
        /// </summary>
        private static readonly int _fnKey3Mpt = 19;
        private static readonly int _fnKey4Mpt = 20;
        /// <summary>
        /// IsColourableKey checks membership here, so only these four records can ever enable the
        /// label field and the two background colour fields.
        /// </summary>
        private static readonly int[] _colourableKeyRecords = new[]
        {
            _fnKey3,
            _fnKey3Mpt,
            _fnKey4,
            _fnKey4Mpt
        };

        /// <summary>
        /// Collection mapping a pcapps_functionKey_t (that has a unique label) to the appropriate cal param that contains the label
        /// </summary>
        public static System.Collections.Generic.IDictionary<Garteno.DataSchema.pcapps_functionKey_t, string> CustomLabelPairs =
            new System.Collections.Generic.Dictionary<Garteno.DataSchema.pcapps_functionKey_t, string>
                {
                    { Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_INCREMENT_ZONE_WORKGROUP,      "DSDBM_CUSTOM_INCREMENT_ZONE_KEY_LABEL"},
                    { Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_DECREMENT_ZONE_WORKGROUP,      "DSDBM_CUSTOM_DECREMENT_ZONE_KEY_LABEL"},
                    { Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_INCREMENT_ZONE_WORKGROUP_7000, "DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL"},
                    { Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_DECREMENT_ZONE_WORKGROUP_7000, "DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL"},
                    { Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_LOCATE_OWN_RADIO,              "DSDBM_CUSTOM_OWN_LOCATION_FUNCTION_KEY_LABEL"},
                    { Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_SEND_LOCATION_LOGS,            "DSDBM_CUSTOM_SEND_LOCATION_LOGS_FUNCTION_KEY_LABEL"},
                    { Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_VIEW_LOCATION_LOGS,            "DSDBM_CUSTOM_VIEW_LOCATION_LOGS_FUNCTION_KEY_LABEL"}
                };

        /// <summary>
        /// Allowed (primary, long-press) pairs from the older key layout, with Item1 the primary
        /// and Item2 the long press. No pair has NO_ACTION as Item2, so a key holding a primary
        /// alone never matches a pair here, and the 8200 visibility rule and the compatibility
        /// checks treat that case through separate conditions.
        /// </summary>
        public static System.Tuple<Garteno.DataSchema.pcapps_functionKey_t, Garteno.DataSchema.pcapps_functionKey_t>[] OldValidCombinations =
            new System.Tuple<Garteno.DataSchema.pcapps_functionKey_t, Garteno.DataSchema.pcapps_functionKey_t>[]
            {
                new System.Tuple<Garteno.DataSchema.pcapps_functionKey_t, Garteno.DataSchema.pcapps_functionKey_t>(Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_NO_ACTION, Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_EMERGENCY),
                new System.Tuple<Garteno.DataSchema.pcapps_functionKey_t, Garteno.DataSchema.pcapps_functionKey_t>(Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_NEXT_SCROLL_KEY_SET_7000, Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_QUEUE_CLEAR),
                new System.Tuple<Garteno.DataSchema.pcapps_functionKey_t, Garteno.DataSchema.pcapps_functionKey_t>(Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_213_DEFAULT, Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_214_DEFAULT),
                new System.Tuple<Garteno.DataSchema.pcapps_functionKey_t, Garteno.DataSchema.pcapps_functionKey_t>(Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_VOLUME_UP_DOWN, Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_VOLUME_MIN_MAX),
                new System.Tuple<Garteno.DataSchema.pcapps_functionKey_t, Garteno.DataSchema.pcapps_functionKey_t>(Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_MONITOR_SILENT, Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_DTMF_MUTE),
                new System.Tuple<Garteno.DataSchema.pcapps_functionKey_t, Garteno.DataSchema.pcapps_functionKey_t>(Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_ACCEPT_INDIVIDUAL_CALL, Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_ACCEPT_CALL),
                new System.Tuple<Garteno.DataSchema.pcapps_functionKey_t, Garteno.DataSchema.pcapps_functionKey_t>(Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_20_DEFAULT, Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_21_DEFAULT),
                new System.Tuple<Garteno.DataSchema.pcapps_functionKey_t, Garteno.DataSchema.pcapps_functionKey_t>(Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_ADMIN_MODE_TRUNKED, Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_PAGING_VOLUME_UP_DOWN),
                new System.Tuple<Garteno.DataSchema.pcapps_functionKey_t, Garteno.DataSchema.pcapps_functionKey_t>(Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_PAGING_TONE_ONLY, Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_DIRECT_CALL_MUTE),
                new System.Tuple<Garteno.DataSchema.pcapps_functionKey_t, Garteno.DataSchema.pcapps_functionKey_t>(Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_SWITCH_PTT_BT_HEADSET_AUDIO_SOURCE, Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_TOGGLE_BT_HEADSET)
            };

        /// <summary>
        /// Actions that are valid only inside a pair from OldValidCombinations, not on their own;
        /// ShouldActionBeVisible8200 hides them as single presses unless they open a pair, and
        /// ValidateFuncitonKeysCombination names them when reporting a key.
        /// </summary>
        public static Garteno.DataSchema.pcapps_functionKey_t[] OldInvalidAsSingleOnly = new[]
        {
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_ACCEPT_INDIVIDUAL_CALL,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_ACCEPT_CALL,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_20_DEFAULT,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_21_DEFAULT,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_VOLUME_MIN_MAX,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_SWITCH_PTT_BT_HEADSET_AUDIO_SOURCE,
            Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_TOGGLE_BT_HEADSET,
        };

        /// <summary>
        /// Lazily yields the actions that PostReadResetUnsupportedFnKeys clears on numeric keys.
        /// Multi tiers get ten extra actions before the two external actions that every tier gets.
        /// Because this is an iterator, each Contains call in SetUnsupportedFnKeysToDefault runs it
        /// again, including the IsMulti check.
        /// </summary>
        private System.Collections.Generic.IEnumerable<Garteno.DataSchema.pcapps_functionKey_t> GetUnsupportedConventionalFnKeys(Types.IProvider provider)
        {
            if (TierTypeProperties.IsMulti(provider))
            {
                yield return Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_205_DEFAULT;
                yield return Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_24_DEFAULT;
                yield return Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_247_DEFAULT;
                yield return Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_20_DEFAULT;
                yield return Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_21_DEFAULT;
                yield return Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_SEND_LOCATION_LOGS;
                yield return Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_22_DEFAULT;
                yield return Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_23_DEFAULT;
                yield return Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_214_DEFAULT;
                yield return Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_213_DEFAULT;
            }

            yield return Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_EXTERNAL_SEND_MAIL;
            yield return Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_EXTERNAL_FIRST_CONTACT;
        }

        /// <summary>
        /// Counterpart for non-numeric keys: multi tiers add four actions, and
        /// PCAPPS_FK_TROPO_ENHANCED and PCAPPS_FK_TROPO_TOGGLE are yielded for every tier, so those
        /// keys cannot keep either action after the post-read reset.
        /// </summary>
        private System.Collections.Generic.IEnumerable<Garteno.DataSchema.pcapps_functionKey_t> GetUnsupportedTrunkingFnKeys(Types.IProvider provider)
        {
            if (TierTypeProperties.IsMulti(provider))
            {
                yield return Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_205_DEFAULT;
                yield return Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_24_DEFAULT;
                yield return Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_52_DEFAULT;
                yield return Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_23_DEFAULT;
            }

            yield return Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_TROPO_ENHANCED;
            yield return Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_TROPO_TOGGLE;
        }

        /// <summary>
        /// Registers every handler of this module on the given hooks. The final control-channel
        /// validation is added only for TT_009600 and TT_009500. Compatibility handlers are
        /// registered per tier type with a numeric argument that the hook API interprets; several
        /// handlers share a tier type and number, and CombineShortAndLongPressLabels is registered
        /// for three tier types.
        /// </summary>
        public virtual void Initialize(ITierHooks tierHooks)
        {
            if (tierHooks.TierType == TierType.TT_009600
                || tierHooks.TierType == TierType.TT_009500)
            {
                tierHooks.RegisterFinalValidationHandler(FinalValidateControlChannels);
            }

            // Method.Id binds each lambda to this instance. Pre-write copies the UI label and
            // colour into DSDBM_FN_KEY; the three post-read handlers copy them back, clear
            // unsupported actions, and on multi tiers enable the emergency toggle.
            tierHooks.RegisterPreWriteProcessing(Method.Id<FunctionKeys>(this, (f, p) => f.PreWriteProcessing(p), null));
            tierHooks.RegisterPostReadProcessing(Method.Id<FunctionKeys>(this, (f, p) => f.PostReadProcessing(p), null));
            tierHooks.RegisterPostReadProcessing(Method.Id<FunctionKeys>(this, (f, p) => f.PostReadResetUnsupportedFnKeys(p), null));
            tierHooks.RegisterPostReadProcessing(Method.Id<FunctionKeys>(this, (f, p) => f.PostReadSetTp99ToggleEmergency(p), null));

            // The two conventional/P25 screens and the trunked DMR screen share
            // FormValidateLedUsage and differ only in which side of the key table is checked.
            tierHooks.RegisterFormValidationHandler("usrctlKeySettingsConventionalDmr", FormValidateConventionalOrP25LedUsage);
            tierHooks.RegisterFormValidationHandler("usrctlKeySettingsAPCOMobile", FormValidateConventionalOrP25LedUsage);
            tierHooks.RegisterFormValidationHandler("usrctlKeySettingsTrunkedDmr", FormValidateMptOrDmrTrunkedLedUsage);

            // Both background colour combos share one trimming handler and one enable rule, so a
            // change to either handler affects the normal and active colours alike.
            tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_FN_KEY_LABEL_BG_COLOUR", ModifyBGColourCombos);
            tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_FN_KEY_LABEL_ACTIVE_BG_COLOUR", ModifyBGColourCombos);

            // The label field follows IsColourableKey alone, while the colour fields add the
            // mobile, row and prog IO conditions of EnableBGColourFieldHandler.
            tierHooks.RegisterFieldEnableHandler("DSDBM_FN_KEY_LABEL", EnableLabelFieldHandler);
            tierHooks.RegisterFieldEnableHandler("DSDBM_FN_KEY_LABEL_BG_COLOUR", EnableBGColourFieldHandler);
            tierHooks.RegisterFieldEnableHandler("DSDBM_FN_KEY_LABEL_ACTIVE_BG_COLOUR", EnableBGColourFieldHandler);

            // Forwards compatibility clears every DSDBM_FN_KEY label for the two listed tier
            // types.
            tierHooks.RegisterForwardsCompatibility(TierType.TT_008200, 425, SetFnKeyLabelsToDefault);
            tierHooks.RegisterForwardsCompatibility(TierType.TT_009600, 425, SetFnKeyLabelsToDefault);

            tierHooks.RegisterBackwardsCompatibility(TierType.TT_008200, 450, BackwardsCompatibilityValidateKeyFunctions);
            tierHooks.RegisterBackwardsCompatibility(TierType.TT_008200, 450, BackwardsCompatibilityValidateExternalActions);
            tierHooks.RegisterBackwardsCompatibility(TierType.TT_009600, 450, BackwardsCompatibilityValidateExternalActions);
            tierHooks.RegisterBackwardsCompatibility(TierType.TT_009500, 450, BackwardsCompatibilityValidateExternalActions);

            // The scan-group check is registered only for TT_009600, and passes any provider that
            // is not P25.
            tierHooks.RegisterBackwardsCompatibility(TierType.TT_009600, 447, BackwardsCompatibilityValidateScanGroupActions);
            tierHooks.RegisterBackwardsCompatibility(TierType.TT_009600, 458, CombineShortAndLongPressLabels);
            tierHooks.RegisterBackwardsCompatibility(TierType.TT_009500, 458, CombineShortAndLongPressLabels);
            tierHooks.RegisterBackwardsCompatibility(TierType.TT_008200, 458, CombineShortAndLongPressLabels);
        }

        /// <summary>
        /// Rewrites dest's function keys through the tier-family helper that matches the current
        /// provider's tier type: DMR, multi or P25 phase 2, each calling
        /// SetFunctionKeysToHeadAndTorso with both flags true. The three tests are independent ifs,
        /// so more than one branch runs when a tier type satisfies several, and none runs for a
        /// tier outside all three. It returns true in every case, so this step never reports
        /// failure.
        /// </summary>
        private bool CombineShortAndLongPressLabels(ITier tier, IProvider source, IProvider dest)
        {
            if (TierTypeProperties.IsDmr(tier.CurrentProvider.TierType))
            {
                TierSupportHelpers
                    .SupportBase(dest)
                    .TxDmr
                    .KeySettings
                    .SetFunctionKeysToHeadAndTorso(tier, dest, true, true);
            }

            if (TierTypeProperties.IsMulti(tier.CurrentProvider.TierType))
            {
                TierSupportHelpers
                    .SupportBase(dest)
                    .TxMulti
                    .KeySettings
                    .SetFunctionKeysToHeadAndTorso(tier, dest, true, true);
            }

            if (TierTypeProperties.IsP25Phase2(tier.CurrentProvider.TierType))
            {
                TierSupportHelpers
                    .SupportBase(dest)
                    .Tx9400
                    .KeySettings
                    .SetFunctionKeysToHeadAndTorso(tier, dest, true, true);
            }

            return true;
        }

        /// <summary>
        /// Non-P25 providers pass at once; P25 providers defer to
        /// KeySettingsBase.BWCompatFormValidateScanKeys and its result is returned unchanged.
        /// </summary>
        private bool BackwardsCompatibilityValidateScanGroupActions(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            return !TierTypeProperties.IsP25(provider) || KeySettingsBase.BWCompatFormValidateScanKeys(provider);
        }

        /// <summary>
        /// True selects the rows flagged IsConventionalOrP25.
        /// </summary>
        private bool FormValidateConventionalOrP25LedUsage(IProvider provider)
        {
            return FormValidateLedUsage(provider, true);
        }

        /// <summary>
        /// False selects the remaining, trunked rows.
        /// </summary>
        private bool FormValidateMptOrDmrTrunkedLedUsage(IProvider provider)
        {
            return FormValidateLedUsage(provider, false);
        }

        /// <summary>
        /// The label field is editable only on records 3, 4, 19 and 20, whatever the provider or
        /// tier.
        /// </summary>
        private bool EnableLabelFieldHandler(IProvider provider, int recordNumber)
        {
            return IsColourableKey(recordNumber);
        }

        /// <summary>
        /// Non-mobile tiers keep the full colour list; mobile tiers lose combo entries 1 and 0 from
        /// both background colour combos.
        /// </summary>
        private void ModifyBGColourCombos(IProvider provider, int recordNumber, ComboItems comboItems)
        {
            if (!TierTypeProperties.IsMobile(provider))
            {
                return;
            }

            comboItems.Remove(1);
            comboItems.Remove(0);
        }

        /// <summary>
        /// Enabled only when all of these hold, checked in order: a mobile tier, a colourable
        /// record, and then either a non-blank key row or a prog IO action naming this key.
        /// Example: record 3 on a mobile tier with a blank row is enabled only if
        /// ProgIOEnablesColourFields finds an F3 action.
        /// </summary>
        private bool EnableBGColourFieldHandler(IProvider provider, int recordNumber)
        {
            if (!TierTypeProperties.IsMobile(provider))
            {
                return false;
            }

            if (!IsColourableKey(recordNumber))
            {
                return false;
            }

            // A non-blank key row enables the colours immediately, without consulting the prog IO
            // actions.
            if (!provider.Torso().DSDBM_FUNCTION_KEYS_UI[recordNumber].IsBlank)
            {
                return true;
            }

            return ProgIOEnablesColourFields(provider, recordNumber);
        }

        /// <summary>
        /// Scans every record of item 1108 and returns true at the first action whose text names
        /// this key under that record's op mode; with no match, or no records at all, the colour
        /// fields stay disabled.
        /// </summary>
        private bool ProgIOEnablesColourFields(IProvider provider, int recordNumber)
        {
            IDbItem digIOActionsItem = provider.Items[1108];
            IDbField actionField = digIOActionsItem.Fields["Action"];
            IDbField digIOEnableField = digIOActionsItem.Fields["DSDBM_DIGIO_OP_MODE"];

            // Conventional op mode applies only to records up to 16 (keys 3 and 4), trunked op
            // mode only to records above 16 (19 and 20), and OFF accepts either numbering.
            // Example: record 19 with a trunked action "Toggle F3 Key LED" returns true, but the
            // same action under conventional op mode does not, because 19 is above 16.
            foreach (int actionRecordNumber in digIOActionsItem.RecordNumbers)
            {
                // Determine whether or not there is a global prog IO action that enables us to alter the BG / Active BG Colour combos
                if (digIOEnableField.ValueLong(actionRecordNumber) == (int)Garteno.DataSchema.rdclcm_uiOpMode_t.DATDPA_DIGIO_CONVENTIONAL && recordNumber <= 16)
                {
                    if ((recordNumber == _fnKey3) && _progIOValidBGColourEnabledActionsFnKey3.Contains(actionField.ValueString(actionRecordNumber)))
                        return true;
                    if ((recordNumber == _fnKey4) && _progIOValidBGColourEnabledActionsFnKey4.Contains(actionField.ValueString(actionRecordNumber)))
                        return true;
                }
                else if (digIOEnableField.ValueLong(actionRecordNumber) == (int)Garteno.DataSchema.rdclcm_uiOpMode_t.DATDPA_DIGIO_TRUNKED && recordNumber > 16)
                {
                    if ((recordNumber == _fnKey3Mpt) && _progIOValidBGColourEnabledActionsFnKey3.Contains(actionField.ValueString(actionRecordNumber)))
                        return true;
                    if ((recordNumber == _fnKey4Mpt) && _progIOValidBGColourEnabledActionsFnKey4.Contains(actionField.ValueString(actionRecordNumber)))
                        return true;
                }
                else if (digIOEnableField.ValueLong(actionRecordNumber) == (int)Garteno.DataSchema.rdclcm_uiOpMode_t.DATDPA_DIGIO_OFF)
                {
                    // With the op mode OFF an action matches both numberings of its key, so
                    // records 3 and 19 behave alike, as do 4 and 20.
                    if (recordNumber == _fnKey3 || recordNumber == _fnKey3Mpt)
                    {
                        if (_progIOValidBGColourEnabledActionsFnKey3.Contains(actionField.ValueString(actionRecordNumber)))
                            return true;
                    }
                    if (recordNumber == _fnKey4 || recordNumber == _fnKey4Mpt)
                    {
                        if (_progIOValidBGColourEnabledActionsFnKey4.Contains(actionField.ValueString(actionRecordNumber)))
                            return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// When the portable table exists and record 1 assigns the 3-way selector to repeater
        /// talkaround, every trunked network's control-channel list must hold at least one
        /// repeater-type channel. The first network that fails ends the check with a failure naming
        /// the assignment; without the portable table, or with no failing network, the result is
        /// success.
        /// </summary>
        private ValidationResult FinalValidateControlChannels(IProvider provider)
        {
            DSDBM_PORTABLE portable = provider.Torso().DSDBM_PORTABLE;
            if (portable.Exists())
            {
                // Network records come from the Tx9100 channel-profile helper for both tier types
                // this check is registered for.
                IEnumerable<int> trunkedNetworkRecords = TierSupportHelpers
                    .SupportBase(provider)
                    .Tx9100
                    .ChannelProfile
                    .GetTrunkedNetworkRecords(provider);
                DSDBM_APCO_TRUNKED_CONTROL_CHANNELS controlChannels = provider.Torso().DSDBM_APCO_TRUNKED_CONTROL_CHANNELS;

                foreach (int networkRecord in trunkedNetworkRecords)
                {
                    int listId = provider.Torso().DSDBM_APCO_TRUNKED_SETUP[networkRecord].DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID;
                    // The selector test reads portable record 1 only, so it gives the same answer
                    // for every network; only the control-channel search varies with listId.
                    if (portable[1].DSDBM_3WAY_SELECTOR_ASSIGNMENT == Garteno.DataSchema.iohp_portable3WayAssignment_t.IOHP_PORTABLE_3WAY_ASSIGNMENT_REPEATER_TALKAROUND
                        && !controlChannels.Any(r => listId == r.DSDBM_CC_CHANNEL_LIST_ID
                            && r.DSDBM_APCO_CC_CHANNEL_TYPE_UI == Garteno.DataSchema.pscvcc_controlChannelType_t.PSCVCC_CONTROL_CHANNEL_TYPE_REPEATER))
                    {
                        // The assignment text comes from the field's own enum strings and is
                        // passed as the argument of the failure message.
                        string assignmentLabel = portable.DSDBM_3WAY_SELECTOR_ASSIGNMENT.GetEnumString(6);
                        return Result.Failure(Resources.RepeaterControlChannelConfigured, assignmentLabel);
                    }
                }
            }

            return Result.Success();
        }

        /// <summary>
        /// Non-mobile tiers always pass. Otherwise it collects keys on the chosen side that are LED
        /// or indicator keys and whose every configured action drives the LED; if any exist the
        /// user is asked to confirm, and that answer becomes the validation result. Example: key 3
        /// with QUEUE_CLEAR on both presses is listed, while key 3 with QUEUE_CLEAR and EMERGENCY
        /// is listed only if EMERGENCY also counts under ActionControlsLed.
        /// </summary>
        private bool FormValidateLedUsage(IProvider provider, bool conventionalOrP25)
        {
            if (!TierTypeProperties.IsMobile(provider))
            {
                return true;
            }

            DSDBM_FUNCTION_KEYS_UI keys = provider.Torso().DSDBM_FUNCTION_KEYS_UI;
            // Rows are filtered by side first, then by key number and by their actions; ToList
            // fixes the result so Any and the later Select see the same keys.
            List<DSDBM_FUNCTION_KEYS_UIRow> activeLedKeys = keys
                .Where(k => k.IsConventionalOrP25 == conventionalOrP25)
                .Where(k => IsLedOrIndicatorKey(provider, k.KeyNumber) && k.Actions.All(a => ActionControlsLed(provider, a.Action)))
                .ToList();

            if (activeLedKeys.Any())
            {
                // The two field labels are read once and reused in every key line of the message.
                string primaryActionLabel = keys.DSDBM_PRIMARY_ACTION.GetFieldLabel();
                string longActionLabel = keys.DSDBM_LONGPRESS_ACTION.GetFieldLabel();
                IEnumerable<string> ledKeyDetail = activeLedKeys.Select(k => FormatKey(provider, k, primaryActionLabel,
                            longActionLabel));

                // The message is formatted with the long-press field label, and the detail lines
                // come from FormatKey, one per listed key.
                return provider.Messenger
                               .RaiseConfirmDependentChanges(string.Format(Resources.FunctionKeyActionsBothControlLedState, longActionLabel), ledKeyDetail);
            }

            return true;
        }

        /// <summary>
        /// Builds one detail entry: the key number, then the primary and long-press lines, each
        /// "field label: action label", separated by Environment.NewLine and wrapped by the Key_Tk0
        /// resource format.
        /// </summary>
        private string FormatKey(IProvider provider, DSDBM_FUNCTION_KEYS_UIRow key, string primaryActionLabel,
                                 string longActionLabel)
        {
            string primaryActionWithLabel = FormatAction(provider, primaryActionLabel, key.DSDBM_PRIMARY_ACTION);
            string longActionWithLabel = FormatAction(provider, longActionLabel, key.DSDBM_LONGPRESS_ACTION);

            return string.Format(Resources.Key_Tk0, $"{key.KeyNumber}{Environment.NewLine}{primaryActionWithLabel}{Environment.NewLine}{longActionWithLabel}");
        }

        /// <summary>
        /// GetFunctionKeyLabel returns null for an action missing from the combo, and string
        /// concatenation treats null as empty, giving just "label: ".
        /// </summary>
        private string FormatAction(IProvider provider, string actionLabel, Garteno.DataSchema.pcapps_functionKey_t action)
        {
            string label = GetFunctionKeyLabel(provider, action);
            return actionLabel + ": " + label;
        }

        /// <summary>
        /// Keys 1, 3 and 4 always count; key 2 counts only when the restriction manager reports
        /// entry-level configuration; every other key number returns false.
        /// </summary>
        private bool IsLedOrIndicatorKey(IProvider provider, int keyNumber)
        {
            switch (keyNumber)
            {
                case 1:                         // Mode key
                case 3:                         // F3
                case 4:                         // F4
                    return true;

                default:
                    return TierSupportHelpers
                            .SupportBase(provider)
                            .RestrictionManager
                            .IsConfigEntryLevel(provider)
                        && keyNumber == 2;      // Multi key
            }
        }

        /// <summary>
        /// Membership test against _colourableKeyRecords, so only records 3, 4, 19 and 20 return
        /// true.
        /// </summary>
        private bool IsColourableKey(int keyNumber)
        {
            return _colourableKeyRecords.Contains(keyNumber);
        }

        /// <summary>
        /// Two actions depend on configuration rather than the fixed list: mode display drives the
        /// LED unless the head's DSDBM_UI record 1 turns the mode LED indication off, and emergency
        /// drives it on any P25 tier or whenever the torso allows the emergency mode toggle.
        /// PostReadSetTp99ToggleEmergency enables that toggle on multi tiers, so emergency counts
        /// there after a read. Every other action is looked up in _ledEnabledFunctions.
        /// </summary>
        private bool ActionControlsLed(IProvider provider, Garteno.DataSchema.pcapps_functionKey_t action)
        {
            if (action == Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_MODE_DISPLAY)
            {
                return provider.Head().DSDBM_UI[1].DSDBM_MODE_FUNCTION_KEY_LED_INDICATION != Garteno.DataSchema.dsdbm_mode_t.DSDBM_MODE_FUNCTION_KEY_LED_INDICATION_OFF;
            }

            if (action == Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_EMERGENCY)
            {
                return TierTypeProperties.IsP25(provider)
                    || (provider.Torso().DSDBM_UI[1].DSDBM_ALLOW_EMERGENCY_MODE_TOGGLE ==
                        Garteno.DataSchema.dsdbm_enable_t.DSDBM_ENABLE);
            }

            return _ledEnabledFunctions.Contains(action);
        }

        /// <summary>
        /// ShouldActionBeVisible uses this to reject up/down actions for long press.
        /// </summary>
        public static bool IsUpDownAction(Garteno.DataSchema.pcapps_functionKey_t action)
        {
            return UpDownActionFunctionKeys.Contains(action);
        }

        /// <summary>
        /// Decides whether an action appears in a key's combo. Up/down actions are rejected for
        /// long press before the switch, so their cases only decide short presses. Each case then
        /// tests the tier family, whether the key is conventional/P25 or trunked, the press type,
        /// or whether optional tables such as the address book, Bluetooth profile or voice
        /// annunciation exist. Example: PCAPPS_FK_CHANNEL_UP_DOWN on a mobile tier shows for short
        /// press and is hidden for long press.
        /// </summary>
        public virtual bool ShouldActionBeVisible(IProvider provider, bool isLongPress, bool isConventionalOrP25, Garteno.DataSchema.pcapps_functionKey_t action, Garteno.DataSchema.pcapps_functionKey_t otherAction)
        {
            if (IsUpDownAction(action) && isLongPress)
            {
                return false;
            }

            switch (action)
            {
                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_CHANNEL_UP_DOWN:
                    return TierTypeProperties.IsMobile(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_POWER_SELECT:
                    return isConventionalOrP25;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_HOOTANON_ONLY:
                    return TierTypeProperties.IsTpgOrTph(provider);

                // Hidden on multi tiers and wherever the address book table is missing.
                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_205_DEFAULT:
                    return !TierTypeProperties.IsMulti(provider) && provider.Torso().DSDBM_ADDRESS_BOOK.Exists();

                // Shown with an address book on non-multi tiers, and also on conventional keys of
                // any non-P25 tier even without an address book.
                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_24_DEFAULT:
                    return (!TierTypeProperties.IsMulti(provider) && provider.Torso().DSDBM_ADDRESS_BOOK.Exists())
                        || (isConventionalOrP25 && !TierTypeProperties.IsP25(provider));

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_VOICE_ANNUNCIATION_HEY_RELAY_7000_ONLY:
                    return TierTypeProperties.IsPortable(provider) && provider.Torso().DSDBM_VOICE_ANNUNCIATION_DESIRED.Exists();

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_VOICE_ANNUNCIATION_HEY_RELAY_ONLY:
                    return isConventionalOrP25 && provider.Torso().DSDBM_VOICE_ANNUNCIATION_DESIRED.Exists();

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_SCAN_SOFT_BUTTONS:
                    return TierTypeProperties.IsDmr(provider) || TierTypeProperties.IsP25Phase2(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_SET_TONE_VOLUME_RESET:
                    return TierTypeProperties.IsMobile(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_PAGING_VOLUME_UP_DOWN:
                    return !TierTypeProperties.Is9100(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_32_DEFAULT:
                    return !isConventionalOrP25;

                // On non-multi tiers only the DMR 8200 test matters; on multi tiers it depends
                // only on the key being trunked.
                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_247_DEFAULT:
                    return !TierTypeProperties.IsMulti(provider) ? TierTypeProperties.IsDmr8200(provider) : !isConventionalOrP25;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_MODE_DISPLAY:
                    return TierTypeProperties.IsDmr8200(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_DISCONNECT_CALLBACK:
                    return isConventionalOrP25 && !TierTypeProperties.Is9100(provider);

                // Hidden on every tier, key and press; the same two actions are also cleared after
                // reads by GetUnsupportedConventionalFnKeys.
                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_EXTERNAL_SEND_MAIL:
                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_EXTERNAL_FIRST_CONTACT:
                    return false;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_DECREMENT_ZONE_WORKGROUP_7000:
                    return isConventionalOrP25;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_DECREMENT_ZONE_WORKGROUP:
                    return !isConventionalOrP25;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_DTMF_KEYPAD_1_TONE_ALSO_TRANSMIT:
                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_DTMF_KEYPAD_2_TONE_ALSO_TRANSMIT:
                    return isConventionalOrP25 && !TierTypeProperties.Is9100(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_33_DEFAULT:
                    return !isConventionalOrP25;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_213_DEFAULT:
                    return !TierTypeProperties.IsMulti(provider) && isConventionalOrP25;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_RESET_ZONE_GROUP:
                    return !TierTypeProperties.Is8200(provider) && (isConventionalOrP25 || TierTypeProperties.IsDmr(provider));

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_FULL_COVERAGE_CALL:
                    return TierTypeProperties.IsMobile(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_SCAN_UP_DOWN:
                    return TierTypeProperties.IsPortable(provider) && provider.Torso().DSDBM_BLUETOOTH_PROFILE.Exists();

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_DISCONNECT:
                    return !isConventionalOrP25;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_PAGING_TONE_ONLY:
                    return isConventionalOrP25;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_VOLUME_UP_DOWN:
                    return !isConventionalOrP25;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_19_DEFAULT:
                    return isConventionalOrP25;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_INCREMENT_ZONE_WORKGROUP_7000:
                    return isConventionalOrP25;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_USER_DEFINED_DISABLE:
                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_INCREMENT_ZONE_WORKGROUP:
                    return !isConventionalOrP25;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_9100_TOGGLE_AUDIO_FILTER:
                    return isConventionalOrP25 && TierTypeProperties.IsP25(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_216_DEFAULT:
                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_ALERT_TONE_OFF_9100_ONLY:
                    return false;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_AUDIO_RESET:
                    return isConventionalOrP25;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_P25_ALGORITHM_TOGGLE_ENGINER_MENU:
                    return isConventionalOrP25 && TierTypeProperties.IsP25(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_MONITOR_SILENT:
                    return isConventionalOrP25;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_DTMF_SQUELCH:
                    return isConventionalOrP25 && !TierTypeProperties.Is9100(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_9100_SCAN_LIST:
                    return isConventionalOrP25 && TierTypeProperties.IsP25(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_DIRECT_CALL_MUTE:
                    return isConventionalOrP25;

                // The accept-call pair is split by press type on mobile tiers: the individual-call
                // action only for short press, PCAPPS_FK_ACCEPT_CALL only for long press.
                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_ACCEPT_INDIVIDUAL_CALL:
                    return !isLongPress && TierTypeProperties.IsMobile(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_ACCEPT_CALL:
                    return isLongPress && TierTypeProperties.IsMobile(provider);

                // Multi tiers show it on trunked keys for either press; elsewhere it appears only
                // as a short press on conventional keys of DMR 8200 tiers, with
                // PCAPPS_FK_21_DEFAULT as the long-press partner.
                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_20_DEFAULT:
                    if (TierTypeProperties.IsMulti(provider))
                    {
                        return !isConventionalOrP25;
                    }

                    return !isLongPress && isConventionalOrP25 && TierTypeProperties.IsDmr8200(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_21_DEFAULT:
                    return isLongPress && isConventionalOrP25 && TierTypeProperties.IsDmr8200(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_SW_POT:
                    return isConventionalOrP25;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_P25_ALGORITHM_SLAVE_POSITIVE_FREQ_OR_NEG_FREQ:
                    return isConventionalOrP25 && TierTypeProperties.IsP25(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_USER_SWITCH_10_TONE_ALSO_TRANSMIT:
                    return !isConventionalOrP25;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_4_TOGGLE_ANALOG_TRANSPARENT:
                    return isConventionalOrP25;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_BLUETOOTH_PAIRING_UP_DOWN:
                    return TierTypeProperties.IsPortable(provider) && provider.Torso().DSDBM_BLUETOOTH_PROFILE.Exists();

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_TRUNKING_BAND_PLAN_INVALIED_LONG_PRESS:
                    return isConventionalOrP25 && TierTypeProperties.IsP25(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_TX_TIMEOUT_RESET:
                    return isConventionalOrP25 && !TierTypeProperties.Is9100(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_KEYPAD_DAISY:
                    return isConventionalOrP25;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_SW_HEADSET_PRESENT:
                    return isConventionalOrP25 && TierTypeProperties.IsMobile(provider) && !TierTypeProperties.IsDmr(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_ADMIN_MODE_TRUNKED:
                    return isConventionalOrP25 && !TierTypeProperties.Is9100(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_PORTABLE_TYPE:
                    return TierTypeProperties.IsPortable(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_TOGGLE_TRUNKED_ANALOG:
                    return !isConventionalOrP25;

                // Multi tiers show it on trunked keys; other tiers show it only on conventional
                // keys of P25 tiers.
                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_SEND_LOCATION_LOGS:
                    if (TierTypeProperties.IsMulti(provider))
                    {
                        return !isConventionalOrP25;
                    }
                    else
                    {
                        return isConventionalOrP25 && TierTypeProperties.IsP25(provider);
                    }

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_DTMF_KEYPAD_2:
                    return !isConventionalOrP25;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_VOLUME_MIN_MAX:
                    return !isConventionalOrP25;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_214_DEFAULT:
                    return !TierTypeProperties.IsMulti(provider) && isConventionalOrP25;

                // Same split as PCAPPS_FK_20_DEFAULT: trunked keys on multi tiers, otherwise
                // conventional keys of DMR 8200 tiers, here without a press-type test.
                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_22_DEFAULT:
                    if (TierTypeProperties.IsMulti(provider))
                    {
                        return !isConventionalOrP25;
                    }

                    return isConventionalOrP25 && TierTypeProperties.IsDmr8200(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_P25_ALGORITHM_STATUS_REQUEST_SELECT:
                    return isConventionalOrP25 && TierTypeProperties.IsP25(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_DTMF_MUTE:
                    return isConventionalOrP25;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_TRUNKING_BAND_PLAN_INVALID:
                    return isConventionalOrP25 && TierTypeProperties.IsP25(provider);

                // The toggle is offered for short press and the enhanced action for long press,
                // both only on conventional or P25 keys.
                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_TROPO_TOGGLE:
                    return isConventionalOrP25 && !isLongPress;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_TROPO_ENHANCED:
                    return isConventionalOrP25 & isLongPress;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_DTMF_KEYPAD_1:
                    return isConventionalOrP25;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_ADMIN_MODE_CONVENTIONAL:
                    return !isConventionalOrP25;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_EME_TONE_ONLY:
                    return TierTypeProperties.IsP25Phase2(provider) || TierTypeProperties.IsDmr(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_VOICE_ANNUNCIATION:
                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_VOICE_ANNUNCIATION_MULTI_MODE_ONLY:
                    return provider.Torso().DSDBM_VOICE_ANNUNCIATION_DESIRED.Exists();

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_VIEW_LOCATION_LOGS:
                    return isConventionalOrP25 && TierTypeProperties.IsP25(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_23_DEFAULT:
                    return !TierTypeProperties.IsMulti(provider) && TierTypeProperties.IsDmr8200(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_SWITCH_PTT_BT_HEADSET_AUDIO_SOURCE:
                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_TOGGLE_BT_HEADSET:
                    return TierTypeProperties.IsPortable(provider) && provider.Torso().DSDBM_BLUETOOTH_PROFILE.Exists();

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_P25_ALGORITHM_SLAVE_POSITIVE_FREQ_OR_NEG_FREQ_OR_RX_SHIFT_FREQ:
                    return isConventionalOrP25 && TierTypeProperties.IsP25Phase2(provider);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_25_DEFAULT:
                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_27_DEFAULT:
                    return !isConventionalOrP25 && provider.Torso().DSDBM_VOICE_ANNUNCIATION_DESIRED.Exists();

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_26_DEFAULT:
                    return !isConventionalOrP25;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_200_NON_COMMON:
                    // Shown only for DMR tiers that are not mobile, tested through the TierType
                    // overloads.
                    return TierTypeProperties.IsDmr(provider.TierType) && !TierTypeProperties.IsMobile(provider.TierType);

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_52_DEFAULT:
                    return !TierTypeProperties.IsMulti(provider) && !isConventionalOrP25;

                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_TOGGLE_VA_MUTE_OUT:
                    return provider.Torso().DSDBM_VOICE_ANNUNCIATION_DESIRED.Exists();

                // Limited by ShouldDualBootBeVisible to alpha builds on tiers where IsTpgOrTph
                // holds.
                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_DUAL_BOOT:
                    return ShouldDualBootBeVisible(provider);

                // Also requires an alpha build reported by the messenger, so it is hidden in other
                // builds.
                case Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_CAL_ASSIST_NETWORK_DEPENDANT_ALARM:
                    return provider.Messenger.IsAlphaBuild && TierTypeProperties.IsMobile(provider);

                // Any action without a case is shown on every tier, key type and press, so
                // restricting a new action needs a case here.
                default:
                    return true;
            }
        }

        /// <summary>
        /// Older rule set driven by OldValidCombinations and OldInvalidAsSingleOnly. Trunked keys
        /// never show PCAPPS_FK_PUB_ADDRESS. For long press, emergency appears only when the
        /// primary is NO_ACTION; otherwise the (primary, long) pair must be listed, or the long
        /// action must be NO_ACTION beside a primary that is allowed alone. For short press,
        /// anything not single-only is shown, and single-only actions only when they open a listed
        /// pair.
        /// </summary>
        public virtual bool ShouldActionBeVisible8200(IProvider provider, bool isLongPress, bool isConventionalOrP25, Garteno.DataSchema.pcapps_functionKey_t action, Garteno.DataSchema.pcapps_functionKey_t otherAction)
        {
            if (!isConventionalOrP25 && action == PCAPPS_FK_PUB_ADDRESS)
            {
                return false;
            }

            if (isLongPress)
            {
                if (action == Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_EMERGENCY)
                {
                    return otherAction == Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_NO_ACTION;
                }

                // Best way to figure it out, for an action that can appear either way is to search the old combinations, and see if we have a result
                if (!OldValidCombinations.Any(c => c.Item1 == otherAction && c.Item2 == action))
                {
                    // Example: with MONITOR_SILENT as primary, long DTMF_MUTE is shown because the
                    // pair is listed, NO_ACTION is shown because MONITOR_SILENT is allowed alone,
                    // and any other long action is hidden. With VOLUME_MIN_MAX as primary even
                    // NO_ACTION is hidden, since it is single-only.
                    return action == Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_NO_ACTION && !OldInvalidAsSingleOnly.Contains(otherAction);
                }

                return true;
            }

            // Path for single presses
            if (!OldInvalidAsSingleOnly.Contains(action))
            {
                return true;
            }

            // Sometimes they are both single press, so allow an archived match in that case
            return OldValidCombinations.Any(c => c.Item1 == action);
        }

        /// <summary>
        /// Parses each combo entry's key as an action id. Actions with a custom-label calparam show
        /// the combo text, three spaces and the label stored in record 1 of the head DSDBM_UI,
        /// joined by the Tk0SpaceTk1InBracket format, but only when the two differ. The
        /// admin-mode-conventional entry is renamed to MyWorkgroups when
        /// DSDBM_MPT_USE_ZONE_WORKGROUP_UI is enabled in record 1 of
        /// DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR.
        /// </summary>
        public virtual void UpdateCustomFunctionKeyActionLabels(IProvider provider, ComboItems comboItems)
        {
            IDbItem labelItem = provider.Head().DSDBM_UI.DbItem;
            for (int i = 0; i < comboItems.Count; i++)
            {
                Garteno.DataSchema.pcapps_functionKey_t actionId = ConvertToActionId(comboItems[i].Key);

                string calparamId;
                if (CustomLabelPairs.TryGetValue(actionId, out calparamId))
                {
                    string labelFromCombo = comboItems[i].Value;
                    string labelFromDb = labelItem[calparamId].ValueString(1);
                    // Example: a stored label equal to the combo text leaves the entry untouched,
                    // so the same label is never shown twice.
                    if (labelFromDb != labelFromCombo)
                    {
                        comboItems.ReplaceValue(i, string.Format(Resources.Tk0SpaceTk1InBracket, labelFromCombo + "   ", labelFromDb));
                    }
                }

                if (actionId == Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_ADMIN_MODE_CONVENTIONAL
                    && provider.Torso().DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR[1].DSDBM_MPT_USE_ZONE_WORKGROUP_UI
                            == Garteno.DataSchema.dsdbm_enable_t.DSDBM_ENABLE)
                {
                    comboItems.ReplaceValue(i, Resources.MyWorkgroups);
                }
            }
        }

        /// <summary>
        /// Gets the function key combo item label for the given function key action.
        /// </summary>
        public virtual string GetFunctionKeyLabel(IProvider provider, Garteno.DataSchema.pcapps_functionKey_t functionKeyAction)
        {
            string outVal;
            // Returns null for actions absent from the primary-action combo; callers such as
            // FormatAction and the validation messages pass that null on.
            if (FunctionKeyComboLabels(provider).TryGetValue((int)functionKeyAction, out outVal))
            {
                return outVal;
            }
            return null;
        }

        /// <summary>
        /// Maps action value to combo text; null means not yet built, and FunctionKeyComboLabels
        /// fills it on first use.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, string> _functionKeyLabelLookup;

        /// <summary>
        /// The next label lookup rebuilds the table from whichever provider it is given.
        /// </summary>
        public virtual void ResetFunctionKeyComboLabels()
        {
            _functionKeyLabelLookup = null;
        }

        /// <summary>
        /// Built from the primary-action field's parallel ComboIndexArray and ComboItemArray on
        /// first use; later calls return the cached table whatever provider they pass until
        /// ResetFunctionKeyComboLabels runs. int.Parse throws on a non-numeric index, and
        /// Dictionary.Add throws if an index value appears twice.
        /// </summary>
        private System.Collections.Generic.IDictionary<int, string> FunctionKeyComboLabels(IProvider provider)
        {
            if (_functionKeyLabelLookup == null)
            {
                _functionKeyLabelLookup = new System.Collections.Generic.Dictionary<int, string>();
                IDbField principalField = provider.Torso().DSDBM_FUNCTION_KEYS_UI.DSDBM_PRIMARY_ACTION;
                for (int i = 0; i < principalField.ComboIndexArray.Length; i++)
                {
                    // Example: index "7" paired with item "Scan" stores 7 to "Scan", so
                    // GetFunctionKeyLabel for action value 7 returns "Scan".
                    int functionKeyNo = int.Parse(principalField.ComboIndexArray[i]);
                    _functionKeyLabelLookup.Add(functionKeyNo, principalField.ComboItemArray[i]);
                }
            }

            return _functionKeyLabelLookup;
        }

        /// <summary>
        /// The public overloads differ only in the predicate passed to the internal
        /// IsFunctionAssignedToKey: any slot, long-press slots, conventional/P25 rows, trunked
        /// rows, or either side limited to long press.
        /// </summary>
        public virtual bool IsFunctionAssignedToKey(IProvider provider, Garteno.DataSchema.pcapps_functionKey_t value)
        {
            return IsFunctionAssignedToKey(provider, value, _ => true);
        }
        public virtual bool IsFunctionAssignedToKeyLongPress(IProvider provider, Garteno.DataSchema.pcapps_functionKey_t value)
        {
            return IsFunctionAssignedToKey(provider, value, k => k.IsLongPress);
        }

        public virtual bool IsFunctionAssignedToConventionalOrP25Key(IProvider provider, Garteno.DataSchema.pcapps_functionKey_t value)
        {
            return IsFunctionAssignedToKey(provider, value, k => k.Row.IsConventionalOrP25);
        }
        public virtual bool IsFunctionAssignedToConventionalOrP25KeyLongPress(IProvider provider, Garteno.DataSchema.pcapps_functionKey_t value)
        {
            return IsFunctionAssignedToKey(provider, value, k => k.Row.IsConventionalOrP25 && k.IsLongPress);
        }

        public virtual bool IsFunctionAssignedToMptOrDmrTrunkedKey(IProvider provider, Garteno.DataSchema.pcapps_functionKey_t value)
        {
            return IsFunctionAssignedToKey(provider, value, k => k.Row.IsMptOrDmrTrunked);
        }
        public virtual bool IsFunctionAssignedToMptOrDmrTrunkedKeyLongPress(IProvider provider, Garteno.DataSchema.pcapps_functionKey_t value)
        {
            return IsFunctionAssignedToKey(provider, value, k => k.Row.IsMptOrDmrTrunked && k.IsLongPress);
        }

        /// <summary>
        /// Searches both slots of every key through AllActions and stops at the first action equal
        /// to value that the predicate accepts; an empty table returns false.
        /// </summary>
        internal bool IsFunctionAssignedToKey(IProvider provider, Garteno.DataSchema.pcapps_functionKey_t value, Func<FunctionKeyAction, bool> includeKeyAction)
        {
            return provider
                .Torso()
                .DSDBM_FUNCTION_KEYS_UI
                .AllActions
                .Where(functionKey => functionKey.Action == value && includeKeyAction(functionKey))
                .Any();
        }

        /// <summary>
        /// Notifies an error naming the action and returns false when the action sits in any slot
        /// of any key; returns true otherwise.
        /// </summary>
        public virtual bool ValidateFunctionKeyNotAssigned(IProvider provider, Garteno.DataSchema.pcapps_functionKey_t functionKeyActionId)
        {
            return ValidateFunctionKeyNotAssigned(provider, functionKeyActionId, IsFunctionAssignedToKey(provider, functionKeyActionId),
                    Resources.FunctionKeyNotSupported);
        }

        /// <summary>
        /// The mode name is Conventional for DMR tiers that are not multi, and Conventional_P25 for
        /// every other tier. The literal "{0}" is passed as the second format argument so the
        /// formatted message keeps a placeholder, which Notify later fills with the action label.
        /// </summary>
        public virtual bool ValidateConventionalOrP25FunctionKeyNotAssigned(IProvider provider,
                Garteno.DataSchema.pcapps_functionKey_t functionKeyActionId)
        {
            string convOrP25Str = TierTypeProperties.IsDmr(provider) && !TierTypeProperties.IsMulti(provider)
                ? Resources.Conventional
                : Resources.Conventional_P25;
            return ValidateFunctionKeyNotAssigned(provider, functionKeyActionId,
                    IsFunctionAssignedToConventionalOrP25Key(provider, functionKeyActionId),
                    string.Format(Resources.FunctionKeyNotSupportedIn_, convOrP25Str, "{0}"));
        }

        /// <summary>
        /// Same pattern as the conventional check, with TrunkedMode as the mode name and only
        /// trunked rows searched.
        /// </summary>
        public virtual bool ValidateMptOrDmrTrunkedFunctionKeyNotAssigned(IProvider provider,
                Garteno.DataSchema.pcapps_functionKey_t functionKeyActionId)
        {
            return ValidateFunctionKeyNotAssigned(provider, functionKeyActionId,
                    IsFunctionAssignedToMptOrDmrTrunkedKey(provider, functionKeyActionId),
                    string.Format(Resources.FunctionKeyNotSupportedIn_, Resources.TrunkedMode, "{0}"));
        }

        /// <summary>
        /// Shared by the three public validators: when isAssigned is true it notifies an error with
        /// the action's combo label as the message argument and returns false; it does not change
        /// any key.
        /// </summary>
        private bool ValidateFunctionKeyNotAssigned(IProvider provider, Garteno.DataSchema.pcapps_functionKey_t functionKeyActionId, bool isAssigned,
                string errorMessage)
        {
            if (isAssigned)
            {
                string label = GetFunctionKeyLabel(provider, functionKeyActionId);
                provider.Messenger.Notify(errorMessage, NotifyStyle.Error, label);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Collects the listed actions that sit on any key; if there are any, their labels are
        /// sorted, joined with new lines and sent in one error notification, and false is returned.
        /// The Where query is deferred, so Any and the later Select each run the assignment checks.
        /// Aggregate always has at least one element because Any returned true.
        /// </summary>
        public virtual bool ValidateFunctionKeysNotAssigned(IProvider provider,
                                                            params Garteno.DataSchema.pcapps_functionKey_t[] functionKeyActionIds)
        {
            IEnumerable<Garteno.DataSchema.pcapps_functionKey_t> assignedFunctionKeyIds = functionKeyActionIds.Where(f => IsFunctionAssignedToKey(provider, f));
            if (assignedFunctionKeyIds.Any())
            {
                string assignedFunctionKeyNames = assignedFunctionKeyIds
                    .Select(f => GetFunctionKeyLabel(provider, f))
                    .OrderBy(f => f)
                    .Aggregate((f, s) => f + Environment.NewLine + s);
                provider.Messenger.Notify(Resources.FunctionKeysNotSupported, NotifyStyle.Error, Environment.NewLine,
                    assignedFunctionKeyNames);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads the row's IsConventionalOrP25 flag; the trunked check below is its negation, so
        /// every record counts as exactly one of the two.
        /// </summary>
        public virtual bool IsConventionalOrP25FunctionKey(IProvider provider, int recordNumber)
        {
            return provider.Torso().DSDBM_FUNCTION_KEYS_UI[recordNumber].IsConventionalOrP25;
        }

        public virtual bool IsMptOrDmrTrunkedFunctionKey(IProvider provider, int recordNumber)
        {
            return !IsConventionalOrP25FunctionKey(provider, recordNumber);
        }

        /// <summary>
        /// Example: on a non-8200 tier trunked record 19 maps to conventional record 3; on an 8200
        /// tier the offset is 6, so record 9 maps to 3.
        /// </summary>
        public virtual int MapMptOrDmrToConvOrP25FunctionKeyRecord(IProvider provider, int mptFunctionKeyRecord)
        {
            return mptFunctionKeyRecord - GetFunctionKeyRecordDifference(provider.TierType);
        }

        /// <summary>
        /// Inverse of the mapping above: conventional record 3 becomes 19 on non-8200 tiers and 9
        /// on 8200 tiers.
        /// </summary>
        public virtual int MapConvOrP25ToMptOrDmrFunctionKeyRecord(IProvider provider, int convOrP25FunctionKeyRecord)
        {
            return convOrP25FunctionKeyRecord + GetFunctionKeyRecordDifference(provider.TierType);
        }

        /// <summary>
        /// Static so callers holding only a tier type can use it; 6 for 8200 tier types and 16 for
        /// all others.
        /// </summary>
        public static int GetFunctionKeyRecordDifference(TierType tierType)
        {
            return TierTypeProperties.Is8200(tierType) ? 6 : 16;
        }

        /// <summary>
        /// Picks the long-press slot for the long-press action field or either of its parameter
        /// fields, and the primary slot for any other uiid.
        /// </summary>
        protected FunctionKeyAction GetFunctionKeyActionForField(IProvider provider, string uiid, int recordNumber)
        {
            DSDBM_FUNCTION_KEYS_UIRow functionKey = provider.Torso().DSDBM_FUNCTION_KEYS_UI[recordNumber];
            return IsLongPressField(uiid) ? functionKey.LongPressAction : functionKey.PrimaryAction;
        }

        /// <summary>
        /// Exact string comparison; any other field name, including the primary parameter fields,
        /// is treated as primary.
        /// </summary>
        public bool IsLongPressField(string uiid)
        {
            return uiid == "DSDBM_LONGPRESS_ACTION"
                   || uiid == "DSDBM_LONGPRESS_ACTION_PARAMETER_1"
                   || uiid == "DSDBM_LONGPRESS_ACTION_PARAMETER_2";
        }

        /// <summary>
        /// Takes the last character of the uiid as the parameter number. Example:
        /// "DSDBM_LONGPRESS_ACTION_PARAMETER_2" gives 2. Only a single-digit suffix is read, and
        /// int.Parse throws FormatException when that character is not a digit.
        /// </summary>
        protected int GetParameterNumber(string uiid)
        {
            return Int32.Parse(uiid[uiid.Length - 1].ToString());
        }

        /// <summary>
        /// This and the next three checks compare one head setting in record 1 of the matching idle
        /// display table, not per-key data.
        /// </summary>
        public virtual bool IsFunctionAssignedToMptOrDmrTrunkedLsk(IProvider provider,
                uichwm_mptLskAccessMenu_t keyFunction)
        {
            return provider.Head().DSDBM_MPT_IDLE_DISPLAY_BEHAVIOUR[1].DSDBM_MPT_LSK_ACCESS_MENU == keyFunction;
        }

        public virtual bool IsFunctionAssignedToConventionalOrP25Lsk(IProvider provider, uichwm_convLskAccessMenu_t keyFunction)
        {
            return provider.Head().DSDBM_IDLE_DISPLAY_BEHAVIOUR[1].DSDBM_CONV_LSK_ACCESS_MENU == keyFunction;
        }

        public virtual bool IsFunctionAssignedToMptOrDmrTrunkedScrollKeys(IProvider provider,
                uichwm_mptQuickAccessMenu_t keyFunction)
        {
            return provider.Head().DSDBM_MPT_IDLE_DISPLAY_BEHAVIOUR[1].DSDBM_MPT_QUICK_ACCESS_MENU == keyFunction;
        }

        public virtual bool IsFunctionAssignedToConventionalOrP25ScrollKeys(IProvider provider,
                uichwm_convQuickAccessMenu_t keyFunction)
        {
            return provider.Head().DSDBM_IDLE_DISPLAY_BEHAVIOUR[1].DSDBM_CONV_QUICK_ACCESS_MENU == keyFunction;
        }

        /// <summary>
        /// The three public resets differ only in which rows may be reset: all rows,
        /// conventional/P25 rows, or trunked rows.
        /// </summary>
        public virtual bool ResetFunctionKeysToNone(IProvider provider, params Garteno.DataSchema.pcapps_functionKey_t[] actionIds)
        {
            return ResetFunctionKeysToNone(provider, k => true, actionIds);
        }

        public virtual bool ResetConventionalOrP25FunctionKeysToNone(IProvider provider,
                params Garteno.DataSchema.pcapps_functionKey_t[] actionIds)
        {
            return ResetFunctionKeysToNone(provider, k => k.IsConventionalOrP25, actionIds);
        }

        public virtual bool ResetTrunkedFunctionKeysToNone(IProvider provider,
                params Garteno.DataSchema.pcapps_functionKey_t[] actionIds)
        {
            return ResetFunctionKeysToNone(provider, k => k.IsMptOrDmrTrunked, actionIds);
        }

        /// <summary>
        /// Collects the matching slots with ToArray before changing them, so the assignments cannot
        /// affect the query. Each match, primary or long press, becomes NO_ACTION, and the result
        /// tells whether anything changed. Example: an action on key 3's long press and key 5's
        /// primary resets both and returns true; an empty actionIds returns false.
        /// </summary>
        internal bool ResetFunctionKeysToNone(IProvider provider, Predicate<DSDBM_FUNCTION_KEYS_UIRow> shouldReset, params Garteno.DataSchema.pcapps_functionKey_t[] actionIds)
        {
            FunctionKeyAction[] primaryActions = provider
                .Torso()
                .DSDBM_FUNCTION_KEYS_UI
                .AllActions
                .Where(f => shouldReset(f.Row) && actionIds.Contains(f.Action))
                .ToArray();

            foreach (FunctionKeyAction action in primaryActions)
            {
                action.Action = Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_NO_ACTION;
            }

            return primaryActions.Any();
        }

        /// <summary>
        /// Clears a head programmable action wherever it appears; passing RDCLCM_UI_OP_MODE_UNKNOWN
        /// makes every record match regardless of op mode.
        /// </summary>
        public virtual void RemoveActionFromHeadKeySettings(IProvider provider,
                Garteno.DataSchema.uicmpa_uiProgrammableActionType_t action)
        {
            IDbField actionField = provider.Head().DSDBM_PROGRAMMABLE_ACTION.DSDBM_ACTION_TYPE;
            IDbField opModeField = provider.Head().DSDBM_PROGRAMMABLE_ACTION.DSDBM_UI_PROG_ACTION_OP_MODE;

            RemoveActionFromKeySettings(actionField, opModeField, (int)action, Garteno.DataSchema.rdclcm_uiOpMode_t.RDCLCM_UI_OP_MODE_UNKNOWN);
        }

        /// <summary>
        /// Without an op mode argument the torso proxy action is cleared in every op mode.
        /// </summary>
        public virtual void RemoveActionFromTorsoKeySettings(IProvider provider,
                Garteno.DataSchema.uicmpa_radioProgrammableActionType_t action)
        {
            RemoveActionFromTorsoKeySettings(provider, action, Garteno.DataSchema.rdclcm_uiOpMode_t.RDCLCM_UI_OP_MODE_UNKNOWN);
        }

        /// <summary>
        /// A specific op mode limits clearing to proxy records whose op mode equals it.
        /// </summary>
        public virtual void RemoveActionFromTorsoKeySettings(IProvider provider,
                Garteno.DataSchema.uicmpa_radioProgrammableActionType_t action,
                Garteno.DataSchema.rdclcm_uiOpMode_t opMode)
        {
            IDbField actionField = provider.Torso().DSDBM_TORSO_PROXY_ACTION.DSDBM_FN_PROXY_ACTION_TYPE;
            IDbField opModeField = provider.Torso().DSDBM_TORSO_PROXY_ACTION.DSDBM_TORSO_FN_PROXY_OP_MODE;

            RemoveActionFromKeySettings(actionField, opModeField, (int)action, opMode);
        }

        /// <summary>
        /// Writes 0 into the action field of each record holding the action; UNKNOWN acts as a
        /// wildcard, otherwise the record's op mode must equal opMode. Records stay in place and
        /// only their action value changes.
        /// </summary>
        private void RemoveActionFromKeySettings(IDbField actionField, IDbField opModeField, int action,
                Garteno.DataSchema.rdclcm_uiOpMode_t opMode)
        {
            foreach (int record in actionField.RecordNumbers)
            {
                if (actionField.ValueLong(record) == action)
                {
                    if (opMode == Garteno.DataSchema.rdclcm_uiOpMode_t.RDCLCM_UI_OP_MODE_UNKNOWN
                            || opModeField.ValueLong(record) == (int)opMode)
                    {
                        actionField.ValueLong(record, 0);
                    }
                }
            }
        }

        /// <summary>
        /// For each custom-label calparam in CustomLabelPairs, asks the head DSDBM_UI field to drop
        /// cached translations when it holds its default value.
        /// </summary>
        public void ResetCustomFunctionKeyLabelsIfRequired(IProvider provider)
        {
            IDbItem labelItem = provider.Head().DSDBM_UI.DbItem;
            foreach (string calparam in CustomLabelPairs.Values)
            {
                IDbField labelField = labelItem[calparam];
                labelField.ResetCachedTranslationsIfDefault();
            }
        }

        /// <summary>
        /// NO_ACTION maps to NO_ACTION; every other programmable action is shifted by 200 into the
        /// function-key enum. Example: programmable action value 5 becomes function-key value 205.
        /// </summary>
        public static Garteno.DataSchema.pcapps_functionKey_t ToVirtualFunctionKey(Garteno.DataSchema.uicmpa_uiProgrammableActionType_t action)
        {
            if (action == Garteno.DataSchema.uicmpa_uiProgrammableActionType_t.UICMPA_NO_ACTION)
            {
                return Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_NO_ACTION;
            }

            return (Garteno.DataSchema.pcapps_functionKey_t)((int)action + 200);
        }

        /// <summary>
        /// Casting an int to an enum does not check the value, so an unknown number passes through;
        /// a non-numeric key makes int.Parse throw FormatException.
        /// </summary>
        protected Garteno.DataSchema.pcapps_functionKey_t ConvertToActionId(string actionKey)
        {
            return (Garteno.DataSchema.pcapps_functionKey_t)(int.Parse(actionKey));
        }

        /// <summary>
        /// True for numeric-type keys whose key id is at or above RDCLCM_KEY_6 in enum order.
        /// </summary>
        private bool IsNumericFunctionKey(DSDBM_FUNCTION_KEYS_UIRow functionKey)
        {
            return functionKey.DSDBM_KEY_TYPE == Garteno.DataSchema.rdclcm_uiOpMode_t.RDCLCM_UI_OP_MODE_NUMERIC && functionKey.DSDBM_KEY_ID >= Garteno.DataSchema.rdclcm_uiRequestSource_t.RDCLCM_KEY_6;
        }

        private bool BackwardsCompatibilityValidateKeyFunctions(ITier tier)
        {
            var provider = tier.CurrentProvider;

            List<String> actionsToFix = new List<string>();
            foreach (DSDBM_FUNCTION_KEYS_UIRow functionKey in provider.Torso().DSDBM_FUNCTION_KEYS_UI)
            {
                // Numeric keys from IsNumericFunctionKey are skipped, so those actions on them are
                // not reported here.
                if (IsNumericFunctionKey(functionKey))
                {
                    continue;
                }

                if (functionKey.DSDBM_PRIMARY_ACTION == Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_TROPO_TOGGLE)
                {
                    // A null label from GetFunctionKeyLabel is formatted by string.Format as an
                    // empty string.
                    actionsToFix.Add(string.Format(Resources.FunctionKeyActionNotCurrentlySupported, GetFunctionKeyLabel(provider, functionKey.DSDBM_PRIMARY_ACTION)));
                }
                if (functionKey.DSDBM_LONGPRESS_ACTION == Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_TROPO_ENHANCED)
                {
                    actionsToFix.Add(string.Format(Resources.FunctionKeyActionNotCurrentlySupported, GetFunctionKeyLabel(provider,functionKey.DSDBM_LONGPRESS_ACTION)));
                }
            }

            if (actionsToFix.Any())
            {
                tier.Messenger.ShowTodoList(
                    Resources.FunctionKeyActionCombinationNotSupportedDescription,
                    actionsToFix,
                    false);

                tier.Messenger.Notify(Resources.FunctionKeyActionCombinationNotSupported, NotifyStyle.Error);
                return false;
            }

            return true;
        }

        private bool BackwardsCompatibilityValidateExternalActions(ITier tier)
        {
            var provider = tier.CurrentProvider;

            List<String> actionsToFix = new List<string>();
            foreach (DSDBM_FUNCTION_KEYS_UIRow functionKey in provider.Torso().DSDBM_FUNCTION_KEYS_UI)
            {
                foreach (pcapps_functionKey_t nonExternalKey in _externalActions)
                {
                    if (functionKey.DSDBM_PRIMARY_ACTION == nonExternalKey)
                    {
                        actionsToFix.Add(string.Format(Resources.FunctionKeyActionNotCurrentlySupported, GetFunctionKeyLabel(provider, functionKey.DSDBM_PRIMARY_ACTION)));
                    }
                    if (functionKey.DSDBM_LONGPRESS_ACTION == nonExternalKey)
                    {
                        actionsToFix.Add(string.Format(Resources.FunctionKeyActionNotCurrentlySupported, GetFunctionKeyLabel(provider, functionKey.DSDBM_LONGPRESS_ACTION)));
                    }
                }
            }

            if (actionsToFix.Any())
            {
                tier.Messenger.ShowTodoList(
                    Resources.FunctionKeyActionCombinationNotSupportedDescription,
                    actionsToFix,
                    false);

                tier.Messenger.Notify(Resources.FunctionKeyActionCombinationNotSupported, NotifyStyle.Error);
                return false;
            }

            return true;
        }

        public virtual bool BackwardsCompatibilityValidateKeyConfiguration(ITier tier)
        {
            var provider = tier.CurrentProvider;

            List<String> actionsToFix = new List<string>();
            foreach (DSDBM_FUNCTION_KEYS_UIRow functionKey in provider.Torso().DSDBM_FUNCTION_KEYS_UI)
            {
                pcapps_functionKey_t primary = functionKey.DSDBM_PRIMARY_ACTION;
                pcapps_functionKey_t longAction = functionKey.DSDBM_LONGPRESS_ACTION;

                bool primaryOff = functionKey.DSDBM_PRIMARY_ACTION == pcapps_functionKey_t.PCAPPS_FK_NO_ACTION;
                bool longOff = functionKey.DSDBM_LONGPRESS_ACTION == pcapps_functionKey_t.PCAPPS_FK_NO_ACTION;
                // Example: MONITOR_SILENT with DTMF_MUTE matches a listed pair, and NO_ACTION with
                // EMERGENCY matches the first pair, so both keys pass untouched.
                bool comboValid = OldValidCombinations.Any(c => c.Item1 == primary && c.Item2 == longAction);

                if (!(primaryOff && longOff || comboValid))
                {
                    // If they're valid together, we'll leave them alone, if it's off off, we'll leave it alone, everything else we'll have to do something with
                    if (longAction != Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_NO_ACTION && // Long press action set
                             !OldValidCombinations.Any(c => c.Item2 == longAction))
                    {
                        if (primaryOff || // No primary
                            !OldValidCombinations.Any(c => c.Item1 == primary)) // Primary and long both not in any good combination
                        {
                            // Proper invalid, clear the long press
                            actionsToFix.Add(string.Format(Resources.FunctionKeyActionCombinationNotSupportedLongAction,
                                GetFunctionKeyLabel(provider, longAction)));
                            // Example: primary NO_ACTION with long MODE_DISPLAY is reported here;
                            // continue skips the combination check so the key adds only this line.
                            continue;
                        }
                    }

                    // Example: EMERGENCY as primary with NO_ACTION as long press reaches here but
                    // adds nothing, because neither is single-only, the primary is set and the
                    // long press is empty.
                    ValidateFuncitonKeysCombination(provider, primary, longAction, actionsToFix);
                }
            }

            if (actionsToFix.Any())
            {
                tier.Messenger.ShowTodoList(
                    Resources.FunctionKeyActionCombinationNotSupportedDescription,
                    actionsToFix,
                    false);

                tier.Messenger.Notify(Resources.FunctionKeyActionCombinationNotSupported, NotifyStyle.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the detailed message for a rejected pair. If either action is single-only or the
        /// primary is empty, it names an action and suggests a pair from GetMatchingAction.
        /// Otherwise, when a long action is set, it offers NO_ACTION and every long action paired
        /// with the primary. Example: MONITOR_SILENT with QUEUE_CLEAR lists the labels of NO_ACTION
        /// and DTMF_MUTE as replacements.
        /// </summary>
        private void ValidateFuncitonKeysCombination(IProvider provider, Garteno.DataSchema.pcapps_functionKey_t primaryAction,
            Garteno.DataSchema.pcapps_functionKey_t longAction, List<string> actionsToFix)
        {
            bool primaryIsSingleOnly = OldInvalidAsSingleOnly.Contains(primaryAction);
            bool longIsSingleOnly = OldInvalidAsSingleOnly.Contains(longAction);

            // Invalid combination - need to clear the long or pick something, so we'll fix, by putting a valid action in both
            if (primaryIsSingleOnly ||
                longIsSingleOnly ||
                primaryAction == Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_NO_ACTION)
            {
                // One is invalid as a single, so we'll try and figure it out, if a match exists in our invalid combinations, we'll
                // let the user know what to replace it with
                System.Tuple<Garteno.DataSchema.pcapps_functionKey_t, Garteno.DataSchema.pcapps_functionKey_t> match = GetMatchingAction(primaryAction, longAction);
                // The named action is the primary when it is single-only, otherwise the long
                // action; the suggestion is the two labels of the matched pair.
                actionsToFix.Add(
                    string.Format(Resources.FunctionKeyActionCombinationNotSupportedSingleOnly,
                            GetFunctionKeyLabel(provider,
                                (primaryIsSingleOnly ? primaryAction : longAction)), GetFunctionKeyLabel(provider, match.Item1), GetFunctionKeyLabel(provider, match.Item2)));
                return;
            }

            // Invalid combination - we have two actions, they are valid together as a pair because we've done some preloading above
            // Therefore we're in a situation where the combination is good on the long press side, so primary action should have been set to NONE unless
            // long action is no action
            if (longAction != Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_NO_ACTION)
            {
                // Pick one of the valid options for the header
                IEnumerable<Garteno.DataSchema.pcapps_functionKey_t> actionOptions =
                    OldValidCombinations.Where(c => c.Item1 == primaryAction).Select(c => c.Item2);

                if (!primaryIsSingleOnly)
                {
                    // Include no action as an option
                    actionOptions = (new Garteno.DataSchema.pcapps_functionKey_t[]
                    {Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_NO_ACTION}).Concat(actionOptions);
                }

                // Options are joined with ", " into the message, and string.Join writes a null
                // label as empty.
                actionsToFix.Add(string.Format(Resources.FunctionKeyActionCombinationNotSupportedShortLong,
                        GetFunctionKeyLabel(provider, primaryAction),
                        GetFunctionKeyLabel(provider, longAction),
                        string.Join(", ", actionOptions.Select((option) => GetFunctionKeyLabel(provider, option)))));
            }
        }

        /// <summary>
        /// Returns the first pair, in OldValidCombinations order, containing the primary in either
        /// slot (skipped when the primary is NO_ACTION) or the long action in either slot;
        /// FirstOrDefault yields null when none does. Example: primary ACCEPT_INDIVIDUAL_CALL with
        /// long DTMF_MUTE returns (MONITOR_SILENT, DTMF_MUTE), because that pair is listed first
        /// and matches on the long action.
        /// </summary>
        private static Tuple<Garteno.DataSchema.pcapps_functionKey_t, Garteno.DataSchema.pcapps_functionKey_t> GetMatchingAction(
            Garteno.DataSchema.pcapps_functionKey_t primaryAction, Garteno.DataSchema.pcapps_functionKey_t longAction)
        {
            return OldValidCombinations.FirstOrDefault(c => (primaryAction != Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_NO_ACTION && (c.Item1 == primaryAction || c.Item2 == primaryAction))
                                                                           || c.Item1 == longAction || c.Item2 == longAction);
        }

        /// <summary>
        /// Copies a source item into a destination whose record count may differ. If either item
        /// lacks DSDBM_FN_KEY_ID, the destination is only resized. Otherwise the destination is
        /// rebuilt and each source record is copied onto the first destination record with the same
        /// key id and op mode.
        /// </summary>
        public virtual void ProcessInvalidRawFunctionKeyRecordCount(IProvider sourceProvider, IDbItem destinationItem)
        {
            IDbItem sourceItem = sourceProvider.Items[destinationItem.ItemId];

            if (!sourceItem.Fields.Exists("DSDBM_FN_KEY_ID") || !destinationItem.Fields.Exists("DSDBM_FN_KEY_ID"))
            {
                // Keep rawtable aligned if not present
                destinationItem.ResizeItem(false);
                return;
            }

            destinationItem.RebuildItem(false);

            // Copy only the records that have a matching destination record
            foreach (int sourceRecordNumber in sourceItem.RecordNumbers)
            {
                // FirstOrDefault yields 0 when no destination record matches, and such source
                // records are not copied.
                int destinationRecordNumber = destinationItem
                   .RecordNumbers.FirstOrDefault(r => sourceItem["DSDBM_FN_KEY_ID"].ValueLong(sourceRecordNumber) == destinationItem["DSDBM_FN_KEY_ID"].ValueLong(r) &&
                                      sourceItem["DSDBM_FN_KEY_OP_MODE"].ValueLong(sourceRecordNumber) ==
                                      destinationItem["DSDBM_FN_KEY_OP_MODE"].ValueLong(r));

                if (destinationRecordNumber != 0)
                {
                    sourceItem.CopyRecordToItem(sourceRecordNumber, destinationItem, destinationRecordNumber);
                }
            }
        }

        /// <summary>
        /// For each record of item 15 whose custom press duration is 0, the duration is reset to
        /// default; if custom duration was enabled, it is disabled and a non-zero long-press proxy
        /// reference moves to the short-press slot, with NO_ACTION's value written to the long
        /// slot. The whole item is then copied over the head partition's item 15, and an alert is
        /// shown only when some record was disabled.
        /// </summary>
        public virtual void BackwardsCompatibilityMigrateCustomLongPressDuration(IProvider destProvider)
        {
            IDbItem fnKeyItem = destProvider.Items[15];
            var shortPressProxy = fnKeyItem["DSDBM_FN_KEY_SHORT_PRESS_PROXY_REF"];
            var longPressProxy = fnKeyItem["DSDBM_FN_KEY_LONG_PRESS_PROXY_REF"];
            var enablePressDuration = fnKeyItem["DSDBM_FN_KEY_ENABLE_CUSTOM_PRESS_DURATION"];
            var customPressDuration = fnKeyItem["DSDBM_FN_KEY_CUSTOM_PRESS_DURATION"];

            bool notifyModified = false;
            foreach (int recordNumber in fnKeyItem.RecordNumbers)
            {
                // Records with a non-zero duration keep their duration, flag and proxies
                // unchanged.
                if (customPressDuration.ValueLong(recordNumber) == 0)
                {
                    customPressDuration.ResetToDefault(recordNumber, false);
                    if (enablePressDuration.ValueLong(recordNumber) == (int)Garteno.DataSchema.dsdbm_enable_t.DSDBM_ENABLE)
                    {
                        enablePressDuration.ValueLong(recordNumber, (int)Garteno.DataSchema.dsdbm_enable_t.DSDBM_DISABLE);

                        // If the long press action exists, it will still be in the long press place, need to move it to the short press place
                        int longPressKeyFunctionRecord = longPressProxy.ValueLong(recordNumber);
                        // With a zero long-press reference nothing is moved, though the custom
                        // duration is still disabled.
                        if (longPressKeyFunctionRecord != 0)
                        {
                            shortPressProxy.ValueLong(recordNumber, longPressKeyFunctionRecord);
                            longPressProxy.ValueLong(recordNumber, (int)Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_NO_ACTION);
                        }

                        notifyModified = true;
                    }
                }
            }

            // Write back to the destination
            IDbItem writeBackToDstItem = destProvider.HeadPartition.Items[15];
            writeBackToDstItem.EmptyItem(true);
            fnKeyItem.CopyToItem(writeBackToDstItem);

            if (notifyModified)
            {
                destProvider.Messenger.Notify(Resources.FunctionKeysUpdatedForCustomLongPressDuration, NotifyStyle.Alert);
            }
        }

        /// <summary>
        /// Primary actions of every key row whose key id equals keyId, in table order; an id with
        /// no rows gives an empty array.
        /// </summary>
        public virtual Garteno.DataSchema.pcapps_functionKey_t[] GetAssignedPrimaryActions(Types.IProvider provider, Garteno.DataSchema.rdclcm_uiRequestSource_t keyId)
        {
            return provider.Torso().DSDBM_FUNCTION_KEYS_UI
                .Where(key => key.DSDBM_KEY_ID == keyId)
                .Select(key => key.PrimaryAction.Action).ToArray();
        }

        #region Post Read handling of unsupported function keys

        /// <summary>
        /// After a read, multi tiers always get the emergency mode toggle enabled, which makes
        /// ActionControlsLed count EMERGENCY as an LED action for them; other tiers are left
        /// unchanged.
        /// </summary>
        private void PostReadSetTp99ToggleEmergency(IProvider provider)
        {
            if (!TierTypeProperties.IsMulti(provider))
            {
                return;
            }

            provider.Torso().DSDBM_UI[1].DSDBM_ALLOW_EMERGENCY_MODE_TOGGLE
                = Garteno.DataSchema.dsdbm_enable_t.DSDBM_ENABLE;
        }

        /// <summary>
        /// Each row is checked against the list for its kind: a numeric key type uses the
        /// conventional list and any other type the trunking list. Both lists are lazy sequences,
        /// evaluated again at every Contains.
        /// </summary>
        private void PostReadResetUnsupportedFnKeys(IProvider provider)
        {
            DSDBM_FUNCTION_KEYS_UI functionKeyUi = provider.Torso().DSDBM_FUNCTION_KEYS_UI;

            IEnumerable<Garteno.DataSchema.pcapps_functionKey_t> unsupportedConventionalFnKeys = GetUnsupportedConventionalFnKeys(provider);
            IEnumerable<Garteno.DataSchema.pcapps_functionKey_t> unsupportedTrunkingFnKeys = GetUnsupportedTrunkingFnKeys(provider);

            foreach (DSDBM_FUNCTION_KEYS_UIRow functionKey in functionKeyUi)
            {
                bool isConventionalKey = functionKey.DSDBM_KEY_TYPE == Garteno.DataSchema.rdclcm_uiOpMode_t.RDCLCM_UI_OP_MODE_NUMERIC;
                SetUnsupportedFnKeysToDefault(functionKey, isConventionalKey ? unsupportedConventionalFnKeys : unsupportedTrunkingFnKeys);
            }
        }

        /// <summary>
        /// Primary and long-press slots are checked independently, so a key can lose one action and
        /// keep the other.
        /// </summary>
        private void SetUnsupportedFnKeysToDefault(
            DSDBM_FUNCTION_KEYS_UIRow fnKeyRow,
            IEnumerable<Garteno.DataSchema.pcapps_functionKey_t> unsupportedFnKeys)
        {
            if (unsupportedFnKeys.Contains(fnKeyRow.DSDBM_PRIMARY_ACTION))
            {
                fnKeyRow.DSDBM_PRIMARY_ACTION = Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_NO_ACTION;
            }

            if (unsupportedFnKeys.Contains(fnKeyRow.DSDBM_LONGPRESS_ACTION))
            {
                fnKeyRow.DSDBM_LONGPRESS_ACTION = Garteno.DataSchema.pcapps_functionKey_t.PCAPPS_FK_NO_ACTION;
            }
        }

        #endregion

        #region PreWrite/PostRead helpers

        /// <summary>
        /// Copies label and background colour from DSDBM_FN_KEY into the DSDBM_FUNCTION_KEYS_UI
        /// record with the same number after a read; PreWriteProcessing copies the same two fields
        /// back before a write. Both are skipped when item 15 lacks either field, and both pair
        /// records by record number, so the two tables must share numbering.
        /// </summary>
        public virtual void PostReadProcessing(IProvider provider)
        {
            if (!FnKeyColourAndLabelFieldsExist(provider))
            {
                return;
            }

            DSDBM_FN_KEY fnKey = provider.Torso().DSDBM_FN_KEY;
            DSDBM_FUNCTION_KEYS_UI functionKeysUi = provider.Torso().DSDBM_FUNCTION_KEYS_UI;
            foreach (var key in fnKey)
            {
                int recordNumber = key.RecordNumber;
                functionKeysUi[recordNumber].DSDBM_FN_KEY_LABEL = key.DSDBM_FN_KEY_LABEL;
                functionKeysUi[recordNumber].DSDBM_FN_KEY_LABEL_BG_COLOUR = key.DSDBM_FN_KEY_LABEL_BG_COLOUR;
            }
        }

        /// <summary>
        /// Reverse of PostReadProcessing: walks the UI rows and writes into DSDBM_FN_KEY at the
        /// same record number.
        /// </summary>
        public virtual void PreWriteProcessing(IProvider provider)
        {
            if (!FnKeyColourAndLabelFieldsExist(provider))
            {
                return;
            }

            DSDBM_FN_KEY fnKey = provider.Torso().DSDBM_FN_KEY;
            DSDBM_FUNCTION_KEYS_UI functionKeysUi = provider.Torso().DSDBM_FUNCTION_KEYS_UI;
            foreach (var key in functionKeysUi)
            {
                int recordNumber = key.RecordNumber;
                fnKey[recordNumber].DSDBM_FN_KEY_LABEL = key.DSDBM_FN_KEY_LABEL;
                fnKey[recordNumber].DSDBM_FN_KEY_LABEL_BG_COLOUR = key.DSDBM_FN_KEY_LABEL_BG_COLOUR;
            }
        }

        /// <summary>
        /// Guard for both copy directions: item 15's field collection must contain both the label
        /// and the background colour field.
        /// </summary>
        private bool FnKeyColourAndLabelFieldsExist(IProvider provider)
        {
            var dbFieldCollection = provider.Items[15].Fields;
            return dbFieldCollection.Exists("DSDBM_FN_KEY_LABEL")
                 && dbFieldCollection.Exists("DSDBM_FN_KEY_LABEL_BG_COLOUR");
        }

        /// <summary>
        /// Requires both an alpha build reported by the messenger and a tier where IsTpgOrTph
        /// holds.
        /// </summary>
        private bool ShouldDualBootBeVisible(IProvider provider)
        {
            return provider.Messenger.IsAlphaBuild && TierTypeProperties.IsTpgOrTph(provider);
        }

        #endregion

        /// <summary>
        /// Forwards-compatibility step for TT_008200 and TT_009600: every DSDBM_FN_KEY row gets an
        /// empty label, while the colour and actions stay as they were.
        /// </summary>
        private void SetFnKeyLabelsToDefault(IProvider provider)
        {
            foreach (DSDBM_FN_KEYRow row in provider.Torso().DSDBM_FN_KEY)
            {
                row.DSDBM_FN_KEY_LABEL = "";
            }
        }
    }
}
