/*
 * Tone settings module. Initialize registers untranslated label configuration for two items, the
 * enable rule for the audible operation mode field, and version hooks for the mobile and tetra
 * tiers. Most public helpers centre on ConfidenceTonesLevel: while it is 'Same as Indicator
 * Level', keypress tone functions may not be placed on function keys or menus, and conversion to a
 * database lacking that value is refused. Other helpers check that the keypress tone and keypress
 * indicator flags agree, scale MinimumTone by 12.75 in either direction, and enable emergency
 * tones in quiet mode. Most reads use record 1 of the misc-functions item.
 */
using System;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using XpaCore;
using Tiers.Common.MptDmrTrunking;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Garteno.DataSchema.Head;
using Garteno.DataSchema.Torso;

namespace Tiers.Common.UserInterface
{
    /// <summary>
    /// "Tones" user interface module to support edits.
    /// </summary>
    public class Tones:IFeatureModule
    {
        public void Initialize(ITierHooks tierHooks)
        {
            tierHooks.RegisterGetItemConfigurationHandler(Garteno.DataSchema.dsdbm_items_main._SW_RADIO_INFORMATION, GetIndicatorItemConfiguration);
            tierHooks.RegisterGetItemConfigurationHandler(Garteno.DataSchema.dsdbm_items_main._PROG_DATA_INFORMATION, GetProgDataItemConfiguration);

            // IsInitialAudibleOperationApplicable supplies the enabled state of this field.
            tierHooks.RegisterFieldEnableHandler("DSDBM_AUDIBLE_OPERATION_MODE", IsInitialAudibleOperationApplicable);

            //forwards and backwards compatibility
            tierHooks.RegisterForwardsCompatibility(TierType.MobileTier, 320, UpdateEmergencyTonesSetQuietMode);
            // The same pair of hooks is registered for the mobile and tetra tiers. The forwards
            // hook at 320 matches the 3.20 named on UpdateEmergencyTonesSetQuietMode; the
            // backwards hook at 450 can return false through CheckProceedToTalkToneSetToDefault.
            tierHooks.RegisterForwardsCompatibility(TierType.TetraTier, 320, UpdateEmergencyTonesSetQuietMode);
            tierHooks.RegisterBackwardsCompatibility(TierType.MobileTier, 450, CheckProceedToTalkToneSetToDefault);
            tierHooks.RegisterBackwardsCompatibility(TierType.TetraTier, 450, CheckProceedToTalkToneSetToDefault);
        }

        private TierItemConfiguration GetIndicatorItemConfiguration()
        {
            // We don't want these to translate
            var config = new TierItemConfiguration(false);
            config.Add("DSDBM_AUDIBLE_INDICATOR_LABEL", TierFieldConfiguration.SetUseApplicationLanguage());

            return config;
        }

        /// <summary>
        /// Follows the same pattern as GetIndicatorItemConfiguration, applied to the option-name
        /// field of the programmable data item.
        /// </summary>
        private TierItemConfiguration GetProgDataItemConfiguration()
        {
            // We don't want these to translate
            var config = new TierItemConfiguration(false);
            config.Add("DSDBM_AUDIBLE_INDICATOR_OPTION_NAME", TierFieldConfiguration.SetUseApplicationLanguage());

            return config;
        }

        /// <summary>
        /// This is the field-enable handler for the Audible Operation Mode (DSDBM_AUDIBLE_OPERATION_MODE) field.
        /// </summary>
        /// <param name="provider">The provider under inspection</param>
        /// <returns>A condition determining whether or not the Audible Operation Mode field is to be enabled/disabled</returns>
        private bool IsInitialAudibleOperationApplicable(IProvider provider)
        {
            DSDBM_RADIO_FUNCTIONS_VIRTUAL radioFunctions = provider.Head().DSDBM_RADIO_FUNCTIONS_VIRTUAL;

            // Without the virtual radio functions item the field stays enabled. Otherwise it is
            // enabled only when both second-path audio functions start up ON; for example, RX ON
            // with TX OFF disables it.
            if (!radioFunctions.Exists())
                return true;

            // Check if all function keys have modes set
            return radioFunctions[dsdbm_function_t._RX_AUDIO_PATH_2].DSDBM_FUNCTION_STARTUP_MODE == dsdbm_functionStartupMode_t._ON
                && radioFunctions[dsdbm_function_t._TX_AUDIO_PATH_2].DSDBM_FUNCTION_STARTUP_MODE == dsdbm_functionStartupMode_t._ON;
        }

        public virtual bool IsConfidenceTonesLevelSetToIndicatorLevel(IProvider provider)
        {
            // Only record 1 is read, and both sides are cast to long so the two enum types compare
            // numerically.
            return (long)provider.GetItems()[dsdbm_items_main._SW_BASE_TERMINAL_MISC_FUNCTIONS].Fields["ConfidenceTonesLevel"].ValueLong(1) == (long)uicmin_confidenceToneLevel_t._INDICATOR;
        }

        /// <summary>
        /// This will return a notification if 'Same as Indicator Level' is assigned as a Confidence Tone Level
        /// and the current value of Confidence Tone Level is 'Same as Indicator Level'.
        /// </summary>
        public virtual bool CheckForUnsupportedConfidenceToneLevel(IProvider sourceProvider)
        {
            IDbField field = sourceProvider.GetItems()[dsdbm_items_main._SW_BASE_TERMINAL_MISC_FUNCTIONS].Fields["ConfidenceTonesLevel"];
            // Any other level passes silently. Only 'Same as Indicator Level' produces the notice,
            // and the method returns false so the caller can stop.
            if ((long)field.ValueLong(1) == (long)uicmin_confidenceToneLevel_t._INDICATOR)
            {
                string fieldLabel = sourceProvider.Messenger.GetFieldLabel("ConfidenceTonesLevel");
                string value = field.GetEnumString((int)uicmin_confidenceToneLevel_t._INDICATOR);
                sourceProvider.Messenger.Notify(Resources._IsNotASupportedValueFor_InTheTargetDatabaseVersion, NotifyStyle.OK, value, fieldLabel);
                return false;
            }
            return true;
        }

        public virtual bool ValidateSetToSameAsIndicatorLevel(IProvider provider, uicmin_confidenceToneLevel_t newValue, Menu menu, FunctionKeys functionKeys)
        {
            // If setting to something other than 'Same as Indicator Level', then all is good, return true.
            if (newValue != uicmin_confidenceToneLevel_t._INDICATOR) return true;

            // Are the keypress tone functions assigned as function keys?
            bool keypressTonesAssignedAsFunctionKeys = functionKeys.IsFunctionAssignedToKey(provider, pcapps_functionKey_t._MULTIGROUP_OR_P25)
                || functionKeys.IsFunctionAssignedToKey(provider, pcapps_functionKey_t._MULTIGROUP_OR_P25_2);

            // Are the keypress tone functions assigned to a menu?
            bool keypressTonesAssignedToMenu = IsMenuItemEnabledIfPresent(provider, menu.GetMultiConvOrP25Item(provider), menu)
                || IsMenuItemEnabledIfPresent(provider, dsdbm_items_head._SW_TRUNKED_SCAN_CONV_MENU_DEFINITIONS, menu);
            
            // Is 'all group access' enabled, have trunking networks (i.e. is trunking a possibility) and is keypress tone enabled for trunking?
            bool allGroupAccessEnabled = provider.GetItems().Exists(dsdbm_items_main._SW_ALLGROUP_ACCESS) && provider.GetItems()[dsdbm_items_main._SW_ALLGROUP_ACCESS].RecordCount > 0;
            // Unlike the checks above, this trunked menu blocks the change only when all-group
            // access has at least one record.
            bool keypressToneMenuPresentForTrunking = IsMenuItemEnabledIfPresent(provider, dsdbm_items_head._SW_TRUNKED_SCAN_MENU_DEFINITIONS, menu);

            // Example: no keypress key, no conventional menu entry, all-group access with 0
            // records but the trunked scan menu entry enabled. This falls to the else branch,
            // which disables that entry and still returns true.
            if (keypressTonesAssignedAsFunctionKeys || keypressTonesAssignedToMenu || (allGroupAccessEnabled && keypressToneMenuPresentForTrunking))
            {
                // A function key and/or menu is already assigned to the keypress tones, so the set to 'Same as Indicator Level' is not possible.
                string fieldLabel = provider.Messenger.GetFieldLabel("ConfidenceTonesLevel");
                // The value text is taken for newValue, the level being requested, and not for the
                // stored level.
                string value = provider.GetItems()[dsdbm_items_main._SW_BASE_TERMINAL_MISC_FUNCTIONS].Fields["ConfidenceTonesLevel"].GetEnumString((int)newValue);
                provider.Messenger.Notify(Resources.CannotSetConfidenceTonesLevelTo_BecauseFunctionKeyOrMenuAssignedToKeypressTones, NotifyStyle.OK, fieldLabel, value);
                return false;
            }
            else if (!allGroupAccessEnabled && keypressToneMenuPresentForTrunking)
            {
                // Either allGroupAccess or trunking is disabled, so prevent the keypress tone menu from being enabled (which will work for either allGroupAccess or trunking being disabled)
                menu.SetMenuItemState(provider, uichwm_menuActionId_t._SEL_KEYPRESS_INDICATOR_TONE, dsdbm_enable_t._DISABLED, dsdbm_items_head._SW_TRUNKED_SCAN_MENU_DEFINITIONS);
            }
            return true;
        }

        /// <summary>
        /// The &amp;&amp; chain stops before IsMenuItemEnabled when the head item is absent or has
        /// no records, so a missing menu counts as not enabled rather than raising an error.
        /// </summary>
        private bool IsMenuItemEnabledIfPresent(IProvider provider, dsdbm_items_head itemNumber, Menu menu)
        {
            IProviderReader<IDbPartition> hpwr = provider;
            IDbPartition head = hpwr.HeadPartition;

            return (head.GetItems().Exists((int)itemNumber) 
                && head.GetItems()[(int)itemNumber].RecordCount > 0
                && menu.IsMenuItemEnabled(provider, itemNumber, uichwm_menuActionId_t._SEL_KEYPRESS_INDICATOR_TONE));
        }

        public virtual bool ValidateKeypressIndicatorState(IProvider provider, bool warningOnly, Menu menu, FunctionKeys functionKeys, MptDmrTrunkedNetworks mptDmrTrunkedNetworks)
        {
            // The ValidationResult overload does the checking; this wrapper only turns a failure
            // into a notice.
            ValidationResult result = ValidateKeypressIndicatorState(provider, menu, functionKeys, mptDmrTrunkedNetworks);

            if (result.Successful)
                return true;

            provider.Messenger.Notify(result.ErrorMessage, warningOnly ? NotifyStyle.Warning : NotifyStyle.OK);
            // With warningOnly set, a failure shows a warning and still returns true, so the
            // caller carries on. Otherwise it shows an OK notice and returns false.
            return warningOnly;
        }

        /// <summary>
        /// Validates that the Audible Indicator State for the keypress tone and the keypress indicator are consistent.
        /// </summary>
        public virtual ValidationResult ValidateKeypressIndicatorState(IProvider provider, Menu menu, FunctionKeys functionKeys, MptDmrTrunkedNetworks mptDmrTrunkedNetworks)
        {
            // Both indicator rows must be present, since First throws when no row matches.
            DSDBM_AUDIBLE_INDICATORS_ON_UI indictorOnUi = provider.Torso().DSDBM_AUDIBLE_INDICATORS_ON_UI;

            // Read the values for both indicators
            dsdbm_enable_t enabledforKeyPress = indictorOnUi.First(r => (uicmau_audibleIndicatorIdList_t)r.DSDBM_AUDIBLE_INDICATORS_ID == uicmau_audibleIndicatorIdList_t._KEY_PRESS_INDICATOR_TONE).DSDBM_ENABLED_FLAG;
            dsdbm_enable_t enabledForKeyPressIndicator = indictorOnUi.First(r => (uicmau_audibleIndicatorIdList_t)r.DSDBM_AUDIBLE_INDICATORS_ID == uicmau_audibleIndicatorIdList_t._INDICATE_KEYPRESS).DSDBM_ENABLED_FLAG;

            // Equal flags always pass. A mismatch fails only if the keypress tone can be reached
            // from a conventional or P25 key or menu, or from an MPT/DMR trunked key or menu.
            if (enabledforKeyPress == enabledForKeyPressIndicator)
                return Result.Success();

            // If conventional or P25 keypress tone is set, it has to be enabled
            bool conventionalOrP25ToneEnabled = functionKeys.IsFunctionAssignedToConventionalOrP25Key(provider, pcapps_functionKey_t._MULTIGROUP_OR_P25);
            bool conventionalOrP25ToneMenu = menu.IsMenuItemEnabledInConventionalOrP25(provider, uichwm_menuActionId_t._SEL_KEYPRESS_INDICATOR_TONE);

            // if mpt/dmr trunking is set, it has to be enabled, but it is not mandatory
            bool mptDmrTrunkingNetworkExists = mptDmrTrunkedNetworks != null && mptDmrTrunkedNetworks.TrunkedNetworkExists(provider);
            // A null networks argument counts as no trunked network. The trunked menu and key
            // lookups run only when a network exists.
            bool mptDmrTrunkingMenu = mptDmrTrunkingNetworkExists && menu.IsMenuItemEnabledInTrunked(provider, uichwm_menuActionId_t._SEL_KEYPRESS_INDICATOR_TONE);
            bool mptDmrTrunkingToneEnabled = mptDmrTrunkingNetworkExists && functionKeys.IsFunctionAssignedToMptOrDmrTrunkedKey(provider, pcapps_functionKey_t._MULTIGROUP_OR_P25);

            // Example: the flags differ, there is no conventional key or menu, a trunked network
            // exists and its menu entry is enabled, so the result is a failure. With no trunked
            // network the same state succeeds.
            if (conventionalOrP25ToneEnabled || conventionalOrP25ToneMenu || ( mptDmrTrunkingNetworkExists && (mptDmrTrunkingToneEnabled || mptDmrTrunkingMenu)))
                return Result.Failure(Resources.KeypressIndicatorEnabledStatesMustMatch);

            return Result.Success();
        }

        public virtual void ConfidenceTonesLevelValidated(IProvider provider)
        {
            IDbItem item = provider.GetItems()[dsdbm_items_main._SW_BASE_TERMINAL_MISC_FUNCTIONS];
            // Forces the ConfidenceTones flag on while the level is 'Same as Indicator Level'.
            // Nothing happens when this database's item lacks that field.
            if (item.Fields.Exists("ConfidenceTones") && IsConfidenceTonesLevelSetToIndicatorLevel(provider))
                item.Fields["ConfidenceTones"].ValueLong(1, (long)dsdbm_enableDisabled_t._ENABLED);
        }

        public virtual bool OnAssignKeypressToneFunctions(IProvider provider, pcapps_functionKey_t newValue, FunctionKeys functionKeys)
        {
            return OnAssignKeypress(provider, () => functionKeys.GetFunctionKeyLabel(provider, newValue), Resources._CannotBeSetAsAFunctionKeyActionWhen_IsSetTo_);
        }

        public virtual bool OnAssignKeypressToneMenu(IProvider provider, IDbItem menuStructure, Menu menu)
        {
            return OnAssignKeypress(provider, () => menu.GetMenuLabel(provider, menuStructure, uichwm_menuActionId_t._SEL_KEYPRESS_INDICATOR_TONE, false), Resources._CannotBeEnabledWhen_IsSetTo_);
        }
        /// <summary>
        /// Shared veto for both the key and the menu path: assignment is allowed unless
        /// ConfidenceTonesLevel is 'Same as Indicator Level'. getLabel runs only when the notice is
        /// built, and its text fills the message's first placeholder, followed by the field label
        /// and the value.
        /// </summary>
        private bool OnAssignKeypress(IProvider provider, Func<string> getLabel, string message)
        {
            IDbField field = provider.GetItems()[dsdbm_items_main._SW_BASE_TERMINAL_MISC_FUNCTIONS].Fields["ConfidenceTonesLevel"];
            if ((long)field.ValueLong(1) != (long)uicmin_confidenceToneLevel_t._INDICATOR) return true;

            string fieldLabel = provider.Messenger.GetFieldLabel("ConfidenceTonesLevel");
            string value = field.GetEnumString((int)uicmin_confidenceToneLevel_t._INDICATOR);

            provider.Messenger.Notify(message, NotifyStyle.OK, getLabel(), fieldLabel, value);

            return false;
        }

        public virtual bool CanAudibleIndicatorsBeConvertedBackwards(IProvider latestProvider, params uicmau_audibleIndicatorIdList_t[] ids)
        {
            IDbItem audibleIndicator = latestProvider.GetItems()[dsdbm_items_main._SW_AUDIBLE_INDICATORS];

            var intIds = ids.Select(i => (int)i).ToArray();
            // A record counts when its option is above 0 and its prog-data id is one of ids; its
            // AudibleIndicators_t9k text is collected. The query is lazy, so Any and string.Join
            // each run it.
            var nonDefaultTonesUsed = audibleIndicator.RecordNumbers.Cast<int>().Where(recordNumber =>
                audibleIndicator.Fields["DSDBM_AUDIBLE_INDICATORS_OPTION"].ValueLong(recordNumber) > 0 &&
                intIds.Contains(audibleIndicator.Fields["DSDBM_AUDIBLE_INDICATORS_PROG_DATA_ID"].ValueLong(recordNumber))
                ).Select(recordNumber => audibleIndicator.Fields["AudibleIndicators_t9k"].ValueString(recordNumber));

            if (nonDefaultTonesUsed.Any())
            {
                latestProvider.Messenger.Notify(
                    Resources.NonDefaultToneNotSupported__,
                    NotifyStyle.OK, Environment.NewLine, string.Join(Environment.NewLine, nonDefaultTonesUsed));
                return false;
            }

            return true;
        }

        public virtual bool CheckProceedToTalkToneSetToDefault(ITier tier)
        {
            // Returns true only when no call proceed tone record has an option above 0; otherwise
            // the notice is shown and false is returned.
            if (!CanAudibleIndicatorsBeConvertedBackwards(tier.CurrentProvider, uicmau_audibleIndicatorIdList_t._CALL_PROCEED_TONE)) return false;
            return true;
        }

        public virtual void ConvertMinimumTonesVolumeEnumToLevel(IProvider sourceProvider, IProvider destinationProvider)
        {
            var sourceMisc = sourceProvider.GetPartition(dsdbm_partition_t._MAIN_STRUCTURE_PARTITION).Items[dsdbm_items_instance._SW_BASE_TERMINAL_MISC_FUNCTIONS].Fields["MinimumTone"];

            var destinationMisc = destinationProvider.GetPartition(dsdbm_partition_t._MAIN_STRUCTURE_PARTITION).Items[dsdbm_items_instance._SW_BASE_TERMINAL_MISC_FUNCTIONS].Fields["MinimumTone"];
            var headDestinationMisc = destinationProvider.Head().GetItems()[dsdbm_items_instance._SW_BASE_TERMINAL_MISC_FUNCTIONS].Fields["MinimumTone"];

            // The value is written into both the main partition and the head copy of MinimumTone.
            // Example: 4 becomes 51, and 20 becomes 255.
            var setValue = (int)CommonGlobals.Round(sourceMisc.ValueLong(1) * 12.75, 0);
            destinationMisc.ValueLong(1, setValue);
            headDestinationMisc.ValueLong(1, setValue);

        }
        public virtual void ConvertMinimumTonesVolumeLevelToEnum(IProvider sourceProvider, IProvider destinationProvider)
        {
            var sourceMisc = sourceProvider.GetPartition(dsdbm_partition_t._MAIN_STRUCTURE_PARTITION).Items[dsdbm_items_instance._SW_BASE_TERMINAL_MISC_FUNCTIONS].Fields["MinimumTone"];

            var destinationMisc = destinationProvider.GetPartition(dsdbm_partition_t._MAIN_STRUCTURE_PARTITION).Items[dsdbm_items_instance._SW_BASE_TERMINAL_MISC_FUNCTIONS].Fields["MinimumTone"];
            var headDestinationMisc = destinationProvider.Head().GetItems()[dsdbm_items_instance._SW_BASE_TERMINAL_MISC_FUNCTIONS].Fields["MinimumTone"];

            // This is the inverse of the scaling above. 51 becomes 4, while 100 gives 7.84, which
            // rounds to 8, so levels that are not multiples of 12.75 lose precision.
            var setValue = (int)CommonGlobals.Round(sourceMisc.ValueLong(1) / 12.75, 0);
            destinationMisc.ValueLong(1, setValue);
            headDestinationMisc.ValueLong(1, setValue);
        }

        /// <summary>
        /// Sets the quiet mode tones to enabled for the Audibles that are now configurable - 
        /// To maintain backward compatibility with versions 3.20 and less, the Audibles that are now configurable, 
        /// will always be enabled in quit mode.
        /// </summary>
        public virtual void UpdateEmergencyTonesSetQuietMode(IProvider provider)
        {
            // Every record is visited, so each row with one of the four emergency ids is switched
            // on for quiet mode; all other indicators keep their setting.
            var audibles = provider.Torso().DSDBM_AUDIBLE_INDICS;
            foreach (var audible in audibles)
            {
                var audibleType = audible.DSDBM_AUDIBLE_INDICATORS_ID;
                if (audibleType == uicmau_audibleIndicatorIdList_t._EMERGENCY_CALL_TONES_SET_QUIET_MODE ||
                    audibleType == uicmau_audibleIndicatorIdList_t._VALID_EMERGENCY_TONE ||
                    audibleType == uicmau_audibleIndicatorIdList_t._EMERGENCY_ACTIVATED_TONE ||
                    audibleType == uicmau_audibleIndicatorIdList_t._EMERGENCY_DEACTIVATED_TONE)
                    audible.DSDBM_AUDIBLE_INDICATOR_ENABLED_IN_QUIET_MODE = dsdbm_enable_t._ENABLED;
            }
        }
    }
}
