/*
 * Decides which software feature enablers a tier's configuration needs before it is programmed
 * into a radio, and whether the radio has them. GetRequiredFeatures turns configuration settings
 * into feature requirements, each carrying a hint. ValidateFeaturesAreLicensed checks each
 * requirement against the radio's decoded feature codes or a live feature read. Every licensed
 * code is recorded on the provider as a schema-required feature. Each unlicensed requirement
 * becomes a failure whose text GetHint builds. The remaining helpers format hint strings and test
 * FCC narrowbanding restrictions.
 */
using System.Collections.Generic;
using Garteno.DataSchema;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using System;
using System.Linq;
using Tiers.Common;
using TerminalSupportSoftwareResources.Properties;
using Types;
using IsLicensedResult = Garteno.XpaPublicInterface.IsLicensedResult;
using ValidationResult = Garteno.Utilities.ValidationResult;
using IRadioInfo = Types.IRadioInfo;

namespace Tiers.T8200
{
    public class T8200PreProgramValidation
    {
        /// <summary>
        /// The base implementation yields an empty sequence; the property is virtual, so a derived
        /// validator can supply its own codes.
        /// </summary>
        public virtual IEnumerable<feature_code> FeatureCodes
        {
            get { return Enumerable.Empty<feature_code>(); }
        }

        /// <summary>
        /// Each check is independent, so several requirements can be returned, in the order the
        /// checks appear. Each ExactFeature pairs a feature code with the hint later shown by
        /// GetHint. Settings come from tier.CurrentProvider, but the tier type and database version
        /// come from radioInfo.
        /// </summary>
        public virtual IEnumerable<IFeature> GetRequiredFeatures(ITier tier, IRadioInfo radioInfo)
        {
            var support = TierSupportHelpers.Support(tier);
            var featuresRequired = new List<IFeature>();

            // This flag keeps the THSD requirement to at most one entry: the TDMA scan below runs
            // only when the modem field did not already add it.
            var thsdPagingModeIsEnabled = false;

            // Do not allow the THSD modem to be enabled
            if (tier.CurrentProvider.Items[(int)dsdbm_items_head.DSDBM_DATA].Fields["DataTHSDModemEnabled"].get_ValueLong() == 1)
            {
                featuresRequired.Add(new ExactFeature((int)feature_code.SFE_NONE, Resources.ClearTheThsdModemEnabledCheckBoxOnTheConvDataParamsFormUnderConventiona));
                thsdPagingModeIsEnabled = true;
            }

            if (thsdPagingModeIsEnabled ==  false)
            {
                var convItem = tier.CurrentProvider.Items[(int)dsdbm_items_head.DSDBM_TDMA];
                // Records are indexed from 1 to RecordCount inclusive; with no TDMA records the
                // loop does not run, and break stops at the first THSD 12K or 19K2 record.
                for (var i = 1; i <= convItem.RecordCount; i++)
                {
                    if ((convItem.Fields["DSDBM_TDMA_MOD_SCHEME"].ValueLong(i) == (long)cpcmtd_tdmaModulationScheme_t.CPCMTD_THSD_12K) ||
                        (convItem.Fields["DSDBM_TDMA_MOD_SCHEME"].ValueLong(i) == (long)cpcmtd_tdmaModulationScheme_t.CPCMTD_THSD_19K2))
                    {
                        featuresRequired.Add(new ExactFeature((int)feature_code.SFE_NONE, Resources.ClearTheThsdModemEnabledCheckBoxOnTheConvDataParamsFormUnderConventiona));
                        break;
                    }
                }
            }
                
            if (support.Mpt.IsTrunkedModeAccessible(tier).Successful)
            {
                featuresRequired.Add(new ExactFeature((int)feature_code.SFE_cloneTrunkedMode, Resources.DisableMptSfeHint));
            }

            // GPS must be enabled, and the report-location action must be enabled in either the IP
            // or the DMR remote monitor menu; with GPS off, the menus are not consulted.
            if ((tier.CurrentProvider.Items[(int)dsdbm_items_head.DSDBM_GPS].Fields["GPSEnabled"].get_ValueLong() == 1)
                  && (support.Menu.IsMenuItemEnabled(tier.CurrentProvider, dsdbm_items_head.DSDBM_REMOTE_MONITOR_IP, uichwm_menuActionId_t.uichwm_reportLoc_ItemAction)
                  || support.Menu.IsMenuItemEnabled(tier.CurrentProvider, dsdbm_items_head.DSDBM_REMOTE_MONITOR_DMR, uichwm_menuActionId_t.uichwm_reportLoc_ItemAction)))
            {
                featuresRequired.Add(new ExactFeature((int)feature_code.SFE_cloneMPT, Resources.DisableLocDisplaySfeHintDmr));
            }

            var conventionalSignallingTypeField = tier.CurrentProvider.Items[(int)dsdbm_items_head.DSDBM_FIXED_REC_CONV].Fields["SignallingType"];

            // A positive FindLong result for Auto adds the requirement, and the hint embeds the
            // display name of the Auto enum value.
            if (conventionalSignallingTypeField.FindLong((int)rdsys_signallingType_t.Auto) > 0)
            {
                var sfeHint = string.Format(Resources.Remove_SignallingTypeAssignedToAnyNetwork, conventionalSignallingTypeField.GetEnumString((int)rdsys_signallingType_t.Auto));
                featuresRequired.Add(new ExactFeature((int)feature_code.SFE_cloneSvcFunctions, sfeHint));
            }

            var programTierType = radioInfo.ProgTierType;
            var tierVersion = radioInfo.DatabaseVersion;
            var conventionalConfigEnabled = false;

            // For example, a portable with database version "26" or higher is checked, while "25"
            // or a non-portable skips both checks and leaves conventionalConfigEnabled false.
            if ((programTierType == TierType.Portable) && (Convert.ToInt32(tierVersion) >= 26)) // Feature requirements changed with database version 26
            {
                if (support.Menu.IsMenuItemEnabled(tier.CurrentProvider, dsdbm_items_head.DSDBM_REMOTE_MONITOR_IP, uichwm_menuActionId_t.uichwm_ConventionalConfigPortable))
                    { conventionalConfigEnabled = true; }

                if (conventionalConfigEnabled == false)
                {
                    // The single | operator evaluates all four key queries even after one returns
                    // true; the flag is set if any key has one of these functions.
                    if ((support.KeySettings.IsFunctionAssignedToConventionalOrP25Key(tier.CurrentProvider, pcapps_functionKey_t.R_DIRECT) | 
                         support.KeySettings.IsFunctionAssignedToConventionalOrP25Key(tier.CurrentProvider, pcapps_functionKey_t.R_MONITOR)) |
                         support.KeySettings.IsFunctionAssignedToConventionalOrP25Key(tier.CurrentProvider, pcapps_functionKey_t.REPEATER) |
                         support.KeySettings.IsFunctionAssignedToConventionalOrP25Key(tier.CurrentProvider, pcapps_functionKey_t.REPEATER_TW))
                    { conventionalConfigEnabled = true; }

                }
                
            }

            if (conventionalConfigEnabled)
            {
                featuresRequired.Add(new ExactFeature((int)feature_code.SFE_cloneFixedMode, Resources.DisableTheRepeaterConventionalMenuItemAndRemoveAnyConventionalFunctionKeySettingsOfDualBody));
            }

            var providerReader = tier.CurrentProvider;

            // The salvage action enabled in either the IP or the DMR remote monitor menu adds the
            // multi-head requirement.
            if (support.Menu.IsMenuItemEnabled(tier.CurrentProvider, dsdbm_items_head.DSDBM_REMOTE_MONITOR_IP, uichwm_menuActionId_t.uichwm_salvage_ItemAction)
                || support.Menu.IsMenuItemEnabled(tier.CurrentProvider, dsdbm_items_head.DSDBM_REMOTE_MONITOR_DMR, uichwm_menuActionId_t.uichwm_salvage_ItemAction))
            {
                featuresRequired.Add(new ExactFeature((int)feature_code.SFE_REM_MONT_AND_OR_SCH, Resources.ClearTheMultiHeadMenuItem));
            }

            // Any TDMA record counts here, so a THSD record produces both this requirement and the
            // SFE_NONE entry above.
            if (tier.CurrentProvider.Items[(int)dsdbm_items_head.DSDBM_TDMA].RecordCount > 0)
            {
                featuresRequired.Add(new ExactFeature((int)feature_code.SFE_UserCfgFreqs, Resources.RemoveAllTdmaChannelsFromTheTdmaForm));
            }

            // Any call queuing value other than 4 adds the queuing requirement.
            if (tier.CurrentProvider.Items[(int)dsdbm_items_head.DSDBM_CHANNELS_P2].Fields["DSDBM_CALL_QUEUING"].get_ValueLong() != 4)
            {
                featuresRequired.Add(new ExactFeature((int)feature_code.SFE_Queue,Resources.SetTheCallQueuingFieldOnTheConventionalUIFormToDisabled));
            }

            // Any nonzero lone worker startup value adds the site monitor requirement.
            if (providerReader.Field("DSDBM_LONEWORKER_STARTUP").get_ValueLong() != 0)
            {
                featuresRequired.Add(new ExactFeature((int)feature_code.SFE_Site_Monitor, Resources.SetTheActivationTypeFieldOnTheLoneWorkerFormToDisabled));
            }

            if (this.AreMidAndWideBandFrequenciesInUse(tier.CurrentProvider, radioInfo))
            {
                featuresRequired.Add(new ExactFeature((int)feature_code.SFE_USER,Resources.EnsureChannelsMeetFccNarrowbandingRestrictionsConventionalAndTrunkedBlocks));
            }

            return featuresRequired;
        }

        /// <summary>
        /// The licensing check always contributes at least one result, either a single success or
        /// failures. A failure with an empty message is appended when the control-head data check
        /// fails, so both a success and a failure can appear together.
        /// </summary>
        public virtual IEnumerable<ValidationResult> RunPreProgramValidation(ITier tier, IProviderReader<IPartitionReader> radioProvider, IRadioInfo targetRadioInfo)
        {
            var results = new List<ValidationResult>();

            results.AddRange(this.ValidateFeaturesAreLicensed(tier, TierSupportHelpers.Support(tier).TierHooks, targetRadioInfo));
            
            if(!TierSupportHelpers.Support(tier).UI.IsValidDataForControlHead(tier, targetRadioInfo))
            {
                results.Add(ValidationResult.Failure(string.Empty));
            }

            return results;
        }

        /// <summary>
        /// Checks if a feature is enabled or not
        /// </summary>
        /// <param name="featureCode">The feature code to check if enabled or not</param>
        /// <param name="features">All features decoded from the radio</param>
        /// <returns><c>true</c> if the feature is found to be licensed, otherwise <c>false</c>.</returns>
        /// <remarks>This can't be a <see cref="Garteno.Utilities.ValidationResult">ValidationResult</see> including <see cref="ValidationResult.Successful">ValidationResult.Successful</see> because all3 radios will be licensed, from a fleet perspective all we know is that if a radio is enabled, then we can actually use it.</remarks>
        public virtual bool FeatureIsEnabled(feature_code featureCode, IEnumerable<SoftwareFeatureEnabler> features)
        {
            // Only the first entry with a matching code is used; with no match the feature counts
            // as disabled. For example, entries {(12, enabled), (12, disabled)} give true for code
            // 12.
            var enabledFeature = features.FirstOrDefault(f => f.FeatureCode == (int)featureCode);
            
            return enabledFeature != null ? enabledFeature.Enabled : false;
        }

        /// <summary>
        /// Requirements come from the tier's validator followed by those from the tier hooks. Each
        /// one is checked through the private CheckSfeIsEnabled overload, which also records
        /// licensed codes on the provider.
        /// </summary>
        public virtual IEnumerable<ValidationResult> ValidateFeaturesAreLicensed(ITier tier, ITierHooks tierHooks, IRadioInfo radioInfo)
        {
            var unlicensedFeatures = new List<IFeature>();
            
            foreach (var feature in tier.Validator.GetRequiredFeatures(radioInfo).Concat(tierHooks.HandleGetRequiredFeatures(tier)))
            {
                // clearLastDecodedIfNotLicensed is passed as false, so a failed check here never
                // clears the radio's last decoded configuration.
                var result = feature.ValidateFeatureIsLicensed((featureCode => this.CheckSfeIsEnabled(tier, radioInfo, (feature_code)featureCode, false, feature)));

                switch (result)
                {
                    case IsLicensedResult.Licensed: continue;
                    case IsLicensedResult.NotLicensed: unlicensedFeatures.Add(feature); break;
                    // An unreadable licence ends validation at once; unlicensed features found so
                    // far are discarded, and later requirements are not checked.
                    case IsLicensedResult.ActionFailed: return new[] { ValidationResult.Failure(Resources.UnableToReadTheLicensingInformationFromTheRadio) };
                    // A cancelled read returns a single failure with an empty message in place of
                    // any other results.
                    case IsLicensedResult.ActionCancelled: return new[] { ValidationResult.Failure(string.Empty) };
                }
            }

            // One failure is returned per unlicensed feature, each with its hint; if none were
            // found, a single success is returned, so the sequence is never empty.
            return unlicensedFeatures.Any() ? unlicensedFeatures.Select(f => ValidationResult.Failure(this.GetHint(tier.Messenger, f))).ToArray() : new[] { ValidationResult.Success() };
        }

        /// <summary>
        /// The feature must be an AnyFeature whose sub-features are all ExactFeature, or an
        /// ExactFeature itself; any other type makes a cast throw.
        /// </summary>
        internal virtual string GetHint(IMessenger messenger, IFeature feature)
        {
            var anyFeature = feature as AnyFeature;
            
            if (anyFeature != null)
            {
                // Reformat 'any' SFE output
                var featureNames = anyFeature.SubFeatures.Select(f => string.Format("'{0}'", messenger.GetFeatureDescription(((ExactFeature)f).FeatureCode)));
                // Sub-features with descriptions A and B become 'A' and 'B' on separate lines,
                // followed by the requirement's own hint, in the multiple-feature format.
                return string.Format(Resources.SfeRequiredMultiple, string.Join(Environment.NewLine, featureNames), feature.Hint);
            }
            else
            {
                var exactFeature = ((ExactFeature)feature);
                var featureNames = new[] { string.Format("'{0}'", messenger.GetFeatureDescription(exactFeature.FeatureCode)) };
                return string.Format(Resources.SfeRequired, string.Join(Environment.NewLine, featureNames), feature.Hint);
            }
        }

        /// <summary>
        /// Unknown licence state counts as unlicensed only for AnyFeature requirements. When the
        /// result is Licensed, the relevant codes are added to the provider's schema-required
        /// features before the result is returned.
        /// </summary>
        private IsLicensedResult CheckSfeIsEnabled(ITier tier, IRadioInfo radioInfo, feature_code featureCode, bool clearLastDecodedIfNotLicensed, IFeature feature)
        {
            var anyFeature = (feature as AnyFeature);
            var isLicensed = this.CheckSfeIsEnabled(tier.Messenger, radioInfo, featureCode, clearLastDecodedIfNotLicensed, anyFeature != null);
            
            if (isLicensed == IsLicensedResult.Licensed)
            {
                if (anyFeature != null)
                {
                    // This is most likely a 3.2.2+ cps, but we don't have FCC2301 codes decoded yet.
                    // Let's add any missing SFEs and wait for the CPS to re-decode
                    var hasFirstFeatureCode = radioInfo.EnabledFeatureCodes != null && radioInfo.EnabledFeatureCodes.FirstOrDefault() == int.MaxValue;

                    if (hasFirstFeatureCode)
                    {
                        var exactFeatures = anyFeature.SubFeatures;

                        foreach (var exactFeature in exactFeatures)
                        {
                            // Ignore the FCC2301 codes on non P25 tiers (T7015 ch9, gemini can use FCC2301 code but not have Trans_Prtch64_and_ProVoice)
                            if ((((ExactFeature)exactFeature).FeatureCode != 64) || XpaCore.TierTypeProperties.IsP25(tier))
                            {
                                tier.CurrentProvider.AddSchemaRequiredFeature(((ExactFeature)exactFeature).FeatureCode);
                            }
                        }
                    }
                    else
                    {
                        tier.CurrentProvider.AddSchemaRequiredFeature((int)featureCode);
                    }
                }
                else
                {
                    tier.CurrentProvider.AddSchemaRequiredFeature((int)featureCode);
                }
            }
            
            return isLicensed;
        }

        /// <summary>
        /// When decoded codes exist, the answer comes from them and the radio is not read, so
        /// treatUnknownAsUnlicensed and clearLastDecodedIfNotLicensed have no effect there.
        /// Otherwise, a feature read from the radio decides the result.
        /// </summary>
        internal virtual IsLicensedResult CheckSfeIsEnabled(IMessenger messenger, IRadioInfo radioInfo, feature_code featureCode, bool clearLastDecodedIfNotLicensed, bool treatUnknownAsUnlicensed)
        {
            IsLicensedResult ret;

            if (radioInfo.EnabledFeatureCodes != null)
            {
                var enabledFeatureCodes = radioInfo.EnabledFeatureCodes;

                // For example, with codes {5, 12}, asking for 7 gives NotLicensed; with
                // {int.MaxValue}, any code is Licensed; with an empty list, FirstOrDefault returns
                // 0, so every code is NotLicensed.
                if (!enabledFeatureCodes.Contains((int)featureCode) && enabledFeatureCodes.FirstOrDefault() != int.MaxValue)
                {
                    return IsLicensedResult.NotLicensed;
                }

                return IsLicensedResult.Licensed;
            }

            var readFlcResponse = messenger.ReadFlc((int)featureCode, true);

            switch ((RadioResult)readFlcResponse.Status)
            {
                case RadioResult.AbortValidation:
                    ret = IsLicensedResult.ActionCancelled;
                    break;
                case RadioResult.Success:
                    if (this.FeatureIsEnabled(featureCode, readFlcResponse.FeatureCodeResults))
                    {
                        return IsLicensedResult.Licensed;
                    }

                    // Clearing happens only on a successful read that shows the feature disabled.
                    if (clearLastDecodedIfNotLicensed)
                    {
                        messenger.ClearLastDecodedConfig();
                    }

                    ret = IsLicensedResult.NotLicensed;
                    break;
                case RadioResult.FunctionalityNotAvailableViaApi:
                    // When the radio cannot report the feature, the caller's flag decides:
                    // AnyFeature checks treat it as unlicensed, exact ones as licensed.
                    ret = treatUnknownAsUnlicensed ? IsLicensedResult.NotLicensed : IsLicensedResult.Licensed;
                    break;
                case RadioResult.NoAccess:
                // NoAccess and any status not listed above are reported as ActionFailed.
                default:
                    ret = IsLicensedResult.ActionFailed;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// The conventional channels are checked first, and the MPT channels only if none of those
        /// is restricted; the first restricted set returns true.
        /// </summary>
        public virtual bool AreMidAndWideBandFrequenciesInUse(IProvider provider, IRadioInfo lastDecoded)
        {
            var support = TierSupportHelpers.Support(provider);

            if (support.FccRestrictedConventionalChannels.AreAnyConventionalChannelsRestricted(provider, support.FccNarrowbanding))
            {
                return true;
            }

            if (support.FccRestrictedMptChannels.AreAnyMptChannelsRestricted(provider, support.FccNarrowbanding, support.TrunkedChannelBlocks))
            {
                return true;
            }

            return false;
        }

        internal virtual string SfeHintForItem(DataSchemaItem item)
        {
            // The hint names the item by its database description.
            return string.Format(Resources.ItemRequiresSfe, item.DbItem.Description);
        }

        internal virtual string SfeHintForCheckboxField(IMessenger messenger, string uiid, string formName)
        {
            // The label is looked up by the field's UI id through the messenger.
            var fieldLabel = messenger.GetFieldLabel(uiid);
            // NOTE - Each time this string is changed, it should also be changed in the wikihelp (T8200_SAMPLE_MSG_FORMAT_SFE.html)
            return string.Format(Resources.FieldRequiresSfe, fieldLabel, formName);
        }

        internal virtual string SfeHintForComboField(IMessenger messenger, IDbField field, int enumValue, string formName)
        {
            // Both the label and the enum value's display text come from the field itself, not
            // from the messenger.
            var fieldLabel = field.GetFieldLabel();
            var value = field.GetEnumString(enumValue);
            // NOTE - Each time this string is changed, it should also be changed in the wikihelp (T8200_SAMPLE_MSG_FORMAT_SFE.html)
            return string.Format(Resources.ComboFieldRequiresSfe, fieldLabel, value, formName);
        }

        internal virtual string SfeHintForMenuItem(ITier tier, dsdbm_items_head menuItemNumber, uichwm_menuActionId_t menuAction)
        {
            // The menu item is taken from the head partition, and its label for the given action
            // comes from the menu support helper.
            var item = tier.CurrentProvider.HeadPartition.Items[(int)menuItemNumber];
            var menu = TierSupportHelpers.Support(tier).Menu.GetMenuLabel(tier.CurrentProvider, item, menuAction, true);

            // NOTE - Each time this string is changed, it should also be changed in the wikihelp (T8200_SAMPLE_MSG_FORMAT_SFE.html)
            return string.Format(tier.CurrentProvider.Torso().DSDBM_MPT_NETWORKS.Exists() ? Resources.MenuRequiresSfeAllModes : Resources.MenuRequiresSfe, menu);
        }
    }
}
