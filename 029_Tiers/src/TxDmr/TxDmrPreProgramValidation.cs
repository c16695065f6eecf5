/*
 * Checks a radio configuration before it is programmed and works out which optional licensed
 * features it uses. RunPreProgramValidation collects validation results from the tier's support
 * services in a fixed order. It adds zone and workgroup checks only when a display flag asks for
 * them, and a licensing check only for TxDmr-category tiers. GetRequiredFeatures walks the static
 * Features list through FeatureCodes and tests the current provider's data for each code. It pairs
 * each needed code with a hint that tells the user what to disable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Head;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using IRadioInfo = Types.IRadioInfo;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace Tiers.TxDmr
{
    /// <summary>
    /// Overrides the inherited pre-program validation and feature-code list with model-specific
    /// versions for this tier.
    /// </summary>
    public class TxDmrPreProgramValidation : T8200.T8200PreProgramValidation
    {
        /// <summary>
        /// Model specific optional features for TxDmr and Txm8200.
        /// </summary>
        private static readonly feature_code[] Features =
        {
            feature_code.SFE_OR_FLE_PHASE_1_7x0_8x0,
            feature_code.SFE_PROGRAM_DMR_TRUNKED_NETWORK,
            feature_code.SFE_LOCATION_CONFIGURATION,
            feature_code.SFE_LOCATION_REPORTING,
            feature_code.SFE_GPS_ON,
            feature_code.SFE_ENABLE_NEW_LOCAL_ZONE_MANAGEMENT,
            feature_code.SFE_INDOOR_LOCATION,
            feature_code.SFE_WIDE_AND_MID_BAND_PROGRAMMING_LICENCE,
            feature_code.SFE_VOICE_ANNUNCIATOR,
            feature_code.SFE_DMR_AES_KEY,
            feature_code.SFE_CONVENTIONAL_RADIO,
            feature_code.SFE_DMR_ARC4_KEY,
            feature_code.SFE_DMR_ENCRYPTION,
            feature_code.SFE_ALPHABETIC_CALLING_ALIAS_FOR_DMR_MPT,
            feature_code.SFE_DMR_USER_IP_DATA,
            feature_code.SFE_ZONE_AUTOMATION,
            feature_code.SFE_CENTRAL_POSITION_MANAGEMENT,
            feature_code.SFE_RADIO_LOGGING,
            feature_code.SFE_DMR_DIAGNOSTICS,
        };

        /// <summary>
        /// Results are appended in call order, so callers see zone and workgroup results first and
        /// the Bluetooth hardware check last. Calls using AddRange may contribute any number of
        /// results, and each Add contributes exactly one entry.
        /// </summary>
        public override IEnumerable<ValidationResult> RunPreProgramValidation(ITier tier, IProviderReader<IPartitionReader> radioProvider, IRadioInfo targetRadioInfo)
        {
            // The list is built eagerly and returned as is, so every check below runs on every
            // call, whatever earlier checks report.
            var errors = new List<ValidationResult>();
            // Only check this if the radio and front panel are interested in these features
            if (tier.CurrentProvider.Torso().DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR[1].DSDBM_MPT_USE_ZONE_WORKGROUP_UI.ToBool())
            {
                // These three checks run only when record 1 of the idle-display behaviour item has
                // the zone/workgroup UI flag set; otherwise they are skipped entirely.
                errors.AddRange(tier.Support().Matrix.ValidateAllZonesAndWorkgroupsHaveAnAssignment(tier.CurrentProvider));
                errors.AddRange(tier.Support().Matrix.ValidateAllNetworksHaveAVisibleWorkgroup(tier.CurrentProvider));
                errors.Add(tier.Support().DmrWorkgroupSubscriptions.ValidateAllNetworksHaveAValidStartupZoneAndWorkgroup(tier.CurrentProvider));
            }
            // Unlike the zone checks above, this and the following four checks run for every tier
            // using this class.
            errors.Add(tier.Support().Compliance.PreProgramValidateBrazilCompliance(tier.CurrentProvider, targetRadioInfo));
            errors.Add(tier.SupportBase().RestrictionManager.PreProgramValidation(tier, radioProvider, targetRadioInfo));
            errors.Add(tier.Support().Selectors.PreProgramValidateContinuousSelector(tier.CurrentProvider, radioProvider, targetRadioInfo));
            errors.Add(tier.Support().RadioSpecifications.PreProgramValidateBandRange(tier.CurrentProvider, radioProvider));
            errors.Add(tier.Support().SerialPortSettings.PreProgramValidateSyncRtc(tier.CurrentProvider, targetRadioInfo));
            // The tier type is first mapped to its category, so licensing is only validated when
            // that category is TxDmr.
            if (tier.CurrentTierInfo.TierType.ToTierCategory() == TierType.TxDmr)
            {
                // The support service's tier hooks are passed to the inherited licensing check,
                // and all of its results are appended.
                errors.AddRange(ValidateFeaturesAreLicensed(tier, tier.Support().TierHooks, targetRadioInfo));
            }
            errors.Add(tier.Support().Bluetooth.PreProgramBleHardwareCheck(tier.CurrentProvider, targetRadioInfo));

            return errors;
        }

        /// <summary>
        /// Exposes the static array directly, so every call yields the same codes in the same
        /// order.
        /// </summary>
        public override IEnumerable<feature_code> FeatureCodes => Features;

        /// <summary>
        /// Each code in FeatureCodes is tested against tier.CurrentProvider. Needed codes become
        /// ExactFeature entries carrying a hint. The AES key code is handled differently and adds
        /// an AnyFeature itself. The result is empty when nothing is needed.
        /// </summary>
        public override IEnumerable<IFeature> GetRequiredFeatures(ITier tier, IRadioInfo radioInfo)
        {
            // The hint is declared outside the loop and is not reset per code. Every branch that
            // sets isNeeded to true also assigns it, so no stale hint reaches an ExactFeature.
            var hint = string.Empty;
            var featuresWeNeed = new List<IFeature>();
            // The torso and head are fetched once here and used by the radio logging and voice
            // annunciator cases.
            Torso torso = tier.CurrentProvider.Torso();
            Head head = tier.CurrentProvider.Head();

            foreach (var supportedFeatureCode in FeatureCodes)
            {
                // The flag is reset for each code so one code's result cannot carry into the next.
                var isNeeded = false;

                switch (supportedFeatureCode)
                {
                    case feature_code.SFE_OR_FLE_PHASE_1_7x0_8x0:
                        if (tier.Support().TrunkedNetworks.MPTNetworkExists(tier.CurrentProvider))
                        {
                            isNeeded = true;

                            hint = Resources.RemoveMPTAndDualModeTrunkedNetworks;
                        }
                        break;
                    case feature_code.SFE_PROGRAM_DMR_TRUNKED_NETWORK:
                        if (tier.Support().TrunkedNetworks.DmrNetworkExists(tier.CurrentProvider))
                        {
                            isNeeded = true;

                            hint = Resources.RemoveDMRAndDualModeTrunkedNetworks;
                        }
                        break;
                    case feature_code.SFE_LOCATION_CONFIGURATION:
                    {
                        // The head, GPS and data parameter items are fetched by their numeric
                        // index; their fields are then read by name.
                        var headParameters = tier.CurrentProvider.HeadPartition.Items[102];
                        var gpsParameters = tier.CurrentProvider.Items[69];
                        var dataParameters = tier.CurrentProvider.Items[125];

                        // The trunked-key and menu tests only apply when the item at index 106 has
                        // at least one record.
                        if (tier.CurrentProvider.Items[106].RecordCount > 0)
                        {
                            if (tier.Support().KeySettings.IsFunctionAssignedToMptOrDmrTrunkedKey(tier.CurrentProvider, pcapps_functionKey_t.PCAPP_FUNCTION_SEND_LRRP) ||
                                tier.Support().KeySettings.IsFunctionAssignedToMptOrDmrTrunkedKey(tier.CurrentProvider, pcapps_functionKey_t.PCAPP_FUNCTION_START_STOP_AUTO) ||
                                tier.Support().Menu.IsMenuItemEnabled(tier.CurrentProvider, dsdbm_items_head.DSDBM_MPT_AVL_DISPLAY_SHARING_EN, uichwm_menuActionId_t.UIC0023))
                            {
                                isNeeded = true;

                            }
                        }

                        // GPS, UTM and serial-port flags are read from record 1 only, but every
                        // data record is scanned. For example, if record 3 has
                        // DSDBM_MPT_AVL_SDM_POLL equal to 1, Any returns true and the feature is
                        // needed. Any stops at the first matching record.
                        if (gpsParameters.Fields["DSDBM_GPS_SERIAL_PORT_ENABLED"].get_ValueLong(1) == 1 ||
                            gpsParameters.Fields["GPSEnabled"].get_ValueLong(1) == 1 ||
                            dataParameters.RecordNumbers.Any(r => dataParameters.Fields["DSDBM_MPT_REPORT_TRIGGER_PROFILE_ID"].get_ValueLong(r) != 0 ||
                                dataParameters.Fields["DSDBM_MPT_AVL_STATUS_POLL"].get_ValueLong(r) == 1 ||
                                dataParameters.Fields["DSDBM_MPT_AVL_NPD_POLL"].get_ValueLong(r) == 1 ||
                                dataParameters.Fields["DSDBM_MPT_AVL_SDM_POLL"].get_ValueLong(r) == 1) ||
                            headParameters.Fields["DSDBM_UTM_ENABLED"].get_ValueLong(1) == 1 ||
                            tier.Support().KeySettings.IsFunctionAssignedToKey(tier.CurrentProvider, pcapps_functionKey_t.PCAPP_FUNCTION_SEND_LRRP) ||
                            tier.Support().KeySettings.IsFunctionAssignedToKey(tier.CurrentProvider, pcapps_functionKey_t.PCAPP_FUNCTION_INDOOR_LOCATE_POINTER) ||
                            tier.Support().Menu.IsMenuItemEnabled(tier.CurrentProvider, dsdbm_items_head.DSDBM_MPT_AVL_DISPLAY_SHARING, uichwm_menuActionId_t.UIC0023))
                        {
                            isNeeded = true;
                        }
                        // The hint is set even when the feature is not needed; it is only used if
                        // isNeeded is true.
                        hint = Resources.DisableLocationConfigurationMenusAndFunctionKeys; 
                        break;
                    }
                    case feature_code.SFE_GPS_ON:
                        if (tier.Support().Gps.IsEnhancedLocationReportingSfeRequired(tier.CurrentProvider))
                        {
                            isNeeded = true;
                            hint = Resources.EnhancedLocationSfeHint;
                        }
                        break;
                    case feature_code.SFE_ENABLE_NEW_LOCAL_ZONE_MANAGEMENT:
                        if (tier.Support().Bluetooth.IsBluetoothEnabled(tier.CurrentProvider))
                        {
                            isNeeded = true;
                            hint = Resources.DisableBluetooth;
                        }
                        break;
                    case feature_code.SFE_INDOOR_LOCATION:
                        // The result of the BLE scanning check is used directly, and the hint is
                        // assigned regardless.
                        isNeeded = tier.Support().Bluetooth.IsBleScanningEnabled(tier.CurrentProvider, 1);
                        hint = Resources.DisableIndoorLocationFeature;
                        break;
                    case feature_code.SFE_WIDE_AND_MID_BAND_PROGRAMMING_LICENCE:
                        isNeeded = AreMidAndWideBandFrequenciesInUse(tier.CurrentProvider, radioInfo);
                        hint = Resources.EnsureChannelsMeetFccNarrowbandingRestrictionsConventionalAndTrunked;
                        break;
                    case feature_code.SFE_VOICE_ANNUNCIATOR:
                        isNeeded = tier.Support().VoiceAnnunciation.IsVoiceAnnunciationEnabled(tier.CurrentProvider);
                        // The hint points at the voice annunciation checkbox on the DMR UI
                        // preferences form, located through the messenger and the field's UIID.
                        hint = SfeHintForCheckboxField(tier.Messenger, head.DSDBM_UI.DSDBM_VOICE_ANNUNCIATION.UIID,
                            Resources.FormName_usrctlDMRUIPreferences);
                        break;
                    case feature_code.SFE_DMR_AES_KEY:
                        // This branch adds an AnyFeature itself and never sets isNeeded, so no
                        // ExactFeature is added for this code.
                        if (tier.Support().DmrEncryption.IsDesKeyRequired(tier.CurrentProvider))
                        {
                            hint = tier.Support().DmrEncryption.GetSfeRequiredMessage(tier.CurrentProvider,
                                cpdmcr_cryptoKeyType_t.PCAPP_CRYPTO_KEY_TYPE_DES);
                            // The AnyFeature gets the hint, the AES key code and the value 64, as
                            // given.
                            featuresWeNeed.Add(new AnyFeature(hint, (int)feature_code.SFE_DMR_AES_KEY, 64));
                        }
                        break;
                    case feature_code.SFE_CONVENTIONAL_RADIO:
                        isNeeded = tier.Support().DmrConventionalProfiles.IsAnyNetworkTypeDmrConventional(tier.CurrentProvider);
                        hint = Resources.RemoveAnyDmrConventionalNetworks;
                        break;
                    case feature_code.SFE_DMR_ARC4_KEY:
                        isNeeded = tier.Support().DmrEncryption.IsArc4KeyRequired(tier.CurrentProvider);
                        hint = tier.Support().DmrEncryption.GetSfeRequiredMessage(tier.CurrentProvider,
                            cpdmcr_cryptoKeyType_t.PCAPP_CRYPTO_KEY_TYPE_RC4);
                        break;
                    // Both AES-128 and AES-256 key types are passed, so one message covers either
                    // key size.
                    case feature_code.SFE_DMR_ENCRYPTION:
                        isNeeded = tier.Support().DmrEncryption.IsAesKeyRequired(tier.CurrentProvider);
                        hint = tier.Support().DmrEncryption.GetSfeRequiredMessage(tier.CurrentProvider,
                            cpdmcr_cryptoKeyType_t.PCAPP_CRYPTO_KEY_TYPE_AES_128,
                            cpdmcr_cryptoKeyType_t.PCAPP_CRYPTO_KEY_TYPE_AES_256);
                        break;
                    case feature_code.SFE_RADIO_LOGGING:
                        isNeeded = tier.Support().SerialPortSettings.IsRadioLoggingConfigured(tier.CurrentProvider);
                        // The hint joins two parts with a newline: the menu-item hint for action
                        // UIC0310 and the combo-field hint for the initial radio logging state.
                        hint = string.Concat(SfeHintForMenuItem(tier, dsdbm_items_head.DSDBM_MPT_AVL_DISPLAY_SHARING, uichwm_menuActionId_t.UIC0310),
                            Environment.NewLine,
                            SfeHintForComboField(tier.Messenger, torso.DSDBM_DATA.DSDBM_RADIO_LOGGING_INITIAL_STATE, 0,
                                Resources.FormName_usrctlDMRSerialProtocol));
                        break;
                    case feature_code.SFE_ALPHABETIC_CALLING_ALIAS_FOR_DMR_MPT:
                        isNeeded = tier.Support().RadioUnitId.IsAliasSfeRequired(tier.CurrentProvider);
                        hint = Resources.DisableMptDmrAlphanumericIdSfeHint;
                        break;
                    case feature_code.SFE_DMR_USER_IP_DATA:
                        isNeeded = tier.Support().DmrIPData.IsNatListAssigned(tier.CurrentProvider);
                        hint = Resources.DisableUserIpDataBySettingAllNetworksNatListAssi;
                        break;
                    case feature_code.SFE_ZONE_AUTOMATION:
                        isNeeded = tier.Support().GeoFencing.IsSfeRequired(tier.CurrentProvider);
                        // The two-part hint is only built when needed: the global auto-mode
                        // checkbox hint, then a newline, then the geo-fencing regions hint.
                        if (isNeeded)
                        {
                            var enableHint = SfeHintForCheckboxField(tier.Messenger, tier.CurrentProvider.Torso().DSDBM_UI.DSDBM_GLOBAL_ALLOW_AUTO_MODE.UIID, Resources.FormName_usrctlGeoFencing);
                            var otherHint = SfeHintForItem(tier.CurrentProvider.Torso().DSDBM_GEO_FENCING_REGIONS);
                            hint = enableHint + Environment.NewLine + otherHint;
                        }
                        break;
                    case feature_code.SFE_CENTRAL_POSITION_MANAGEMENT:
                        // The menu item for action UIC0230 is checked in either mode, and the hint
                        // is only built when it is enabled.
                        isNeeded = tier.Support().Menu.IsMenuItemEnabledInEitherMode(tier.CurrentProvider, uichwm_menuActionId_t.UIC0230);
                        if (isNeeded)
                        {
                            hint = SfeHintForMenuItem(tier, dsdbm_items_head.DSDBM_MPT_AVL_DISPLAY_SHARING, uichwm_menuActionId_t.UIC0230);
                        }
                        break;
                    case feature_code.SFE_DMR_DIAGNOSTICS:
                        // Only record 1 of the diagnostics item is checked for the responder flag.
                        var torso100 = tier.CurrentProvider.Torso().DSDBM_MPT_DIAGNOSTICS;
                        isNeeded = torso100[1].DSDBM_MPT_DIAGNOSTICS_RESPONDER.ToBool();
                        if (isNeeded)
                        {
                            hint = SfeHintForCheckboxField(tier.Messenger, torso100.DSDBM_MPT_DIAGNOSTICS_RESPONDER.UIID,
                                Resources.FormName_usrctlDMRDiagnostics);
                        }
                        break;
                }

                // The feature code is cast to int for ExactFeature, together with the hint set by
                // this code's case.
                if (isNeeded)
                {
                    featuresWeNeed.Add(new ExactFeature((int)supportedFeatureCode, hint));
                }
            }

            // Returns the list in FeatureCodes order. The AES key entry, if any, is in that code's
            // position.
            return featuresWeNeed;
        }

    }
}
