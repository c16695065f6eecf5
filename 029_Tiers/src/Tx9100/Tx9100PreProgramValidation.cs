/*
 * Checks a configuration before it is programmed into a radio and collects one ValidationResult
 * per check: anti-cloning serial numbers, the 110 W booster setting, Brazil compliance, feature
 * licensing for a Tx9100Tier, and key program counts. The checks run in a fixed order and every
 * result is kept, so callers see all failures together rather than just the first. The code also
 * changes state along the way. It may clear a field in the desired provider for portable radios,
 * decrements key counts through the messenger, and records session keys and a task log entry only
 * when every result succeeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Tiers.T8200;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;
using DataSchemaTorso = Garteno.DataSchema.Torso;

namespace Tiers.Tx9100
{
    public class Tx9100PreProgramValidation : T8200PreProgramValidation
    {
        /// <summary>
        /// Feature codes returned by FeatureCodes; twelve entries, shared by every instance through
        /// the static field.
        /// </summary>
        private static readonly feature_code[] Features =
        {
            feature_code.enhanced_v32_tier_1, feature_code.enhanced_v32_tier_2, feature_code.analog_aliasing_01,
            feature_code.analog_aliasing_02, feature_code.analog_aliasing_03, feature_code.analog_aliasing_04,
            feature_code.analog_aliasing_09, feature_code.mobile_110_garteno_watt_booster, feature_code.encryption_extender,
            feature_code.coexistence_level_3, feature_code.enhanced_v33_tier_2, feature_code.wide_area_operation_feature
        };

        /// <summary>
        /// Only mobile tiers are checked; any other tier passes. When the desired booster flag at
        /// record 1 is 1, the radio must report band "B1" and a product code matching "TMAB3[23]".
        /// The band is tested first, so a radio wrong on both gets the band message. The regex is
        /// unanchored, so "XTMAB32EA" also matches. When the flag is not 1, the only failure is
        /// turning off a booster the radio already has: radio value 1 and desired value 0.
        /// </summary>
        private ValidationResult Validate110WBooster(ITierInfo selectedTierInfo,
                                                     IProvider desiredProvider,
                                                     IRadioInfo radioTierInfo,
                                                     IProviderReader<IPartitionReader> radioProvider)
        {
            if (selectedTierInfo.IsMobile())
            {
                if (desiredProvider.get_Field("DSDBM_ENABLE_110W_BOOSTER").get_ValueLong(1) == 1)
                {
                    if (radioTierInfo.BandDescription   != "B1")
                    {
                        return ValidationResult.Failure(Resources.WarningThisRadioDoesNotSupportConfigurationAsA110WMobileBecauseItIsOnTheWrongBandTheProgramOperation);
                    }

                    // TMAB32EA* or TMAB33EA* are the context specific tiers that have 110W.
                    if (!Regex.IsMatch(radioTierInfo.ProductCode, "TMAB3[23]"))
                    {
                        return ValidationResult.Failure(Resources.WarningThisRadioDoesNotSupportConfigurationAsA110WMobileBecauseItHasTheWrongTransmitPowerLevelThePro);
                    }
                }
                else
                {
                    // The same desired field is read again; a value other than 0 here, such as 2,
                    // never fails.
                    int requestedBoosterState = desiredProvider.get_Field("DSDBM_ENABLE_110W_BOOSTER").get_ValueLong(1);
                    // A radio provider without this field is treated as having no booster
                    // configured.
                    IDbField radioBoosterStateField = radioProvider.get_Field("DSDBM_ENABLE_110W_BOOSTER");
                    if (radioBoosterStateField != null && radioBoosterStateField.get_ValueLong(1) == 1 && requestedBoosterState == 0)
                    {
                        return ValidationResult.Failure(Resources.WarningThisRadioIsConfiguredAsA110WMobileAndCanNotBeUnconfiguredByUncheckingTheConfigureAs110WRadioF);
                    }
                }
            }

            return ValidationResult.Success();
        }

        /// <summary>
        /// Always adds exactly three results in this order, whatever each one reports. It also
        /// edits the desired provider, so the configuration that gets written depends on this call
        /// having run.
        /// </summary>
        public IEnumerable<ValidationResult> RunPreProgramValidationChecks(ITierInfo currentTierInfo,
                                                                           IProvider desiredProvider,
                                                                           IProviderReader<IPartitionReader> radioProvider,
                                                                           IRadioInfo targetRadioInfo)
        {
            var validationResultList = new List<ValidationResult>();

            validationResultList.Add(TierSupportHelpers.Support(desiredProvider).ChannelProfile.PreProgramValidateAntiCloningProfilesHaveMatchingSerialNumber(desiredProvider, targetRadioInfo));
            validationResultList.Add(Validate110WBooster(currentTierInfo, desiredProvider, targetRadioInfo, radioProvider));
            validationResultList.Add(TierSupportHelpers.Support(desiredProvider).Compliance.PreProgramValidateBrazilCompliance(desiredProvider, targetRadioInfo));

            // This is an exact string comparison, unlike the regex used for the booster. A
            // portable radio with product code "TPAB13X" still has the field at record 1 of item
            // 223 forced to 0.
            if (currentTierInfo.IsPortable() && targetRadioInfo.ProductCode != "TPAB13")
            {
                desiredProvider.Items[223].Fields["DSDBM_APCO_ENCRYPT_ERASE_ON_BATTERY_DISCONNECT"].set_ValueLong(1, 0);
            }

            return validationResultList;
        }

        public override IEnumerable<ValidationResult> RunPreProgramValidation(ITier tier,
                                                                              IProviderReader<IPartitionReader> radioProvider,
                                                                              IRadioInfo targetRadioInfo)
        {
            var validationResultList = new List<ValidationResult>();

            validationResultList.AddRange(RunPreProgramValidationChecks(tier.CurrentTierInfo,
                                                                        tier.CurrentProvider,
                                                                        radioProvider,
                                                                        targetRadioInfo));

            // The is test also accepts types derived from Tx9100Tier; any other tier using this
            // validator skips the license check.
            if (tier is Tx9100Tier)
            {
                validationResultList.AddRange(ValidateFeaturesAreLicensed(tier,
                                                                          TierSupportHelpers.Support(tier).TierHooks,
                                                                          targetRadioInfo));
            }

            // Runs after the earlier checks and regardless of their outcome, so key counts can be
            // decremented even when another check has already failed.
            validationResultList.Add(TryDecrementRemainingProgramCount(tier, radioProvider));
            // The list always holds at least four results, including the decrement result. Session
            // keys and the task log are written only if all of them succeeded.
            if (validationResultList.All(r =>r.Successful))
            {
                TierSupportHelpers.Support(tier).DatabaseLog.SetLastSessionKeysToDatabase(tier);
                TierSupportHelpers.Support(tier).DatabaseLog.AddTaskLogEntry(tier);
            }

            return validationResultList;
        }

        /// <summary>
        /// A failed decrement is the only failure returned. Low-count and near-expiry warnings are
        /// shown as a notification, and the result is still Success.
        /// </summary>
        private ValidationResult TryDecrementRemainingProgramCount(ITier tier, IProviderReader<IPartitionReader> radioProvider)
        {
            IMessenger messenger = tier.Messenger;

            IEnumerable<UInt32> idsToDecrement = TierSupportHelpers.Support(tier).DatabaseLog.GetKeysToDecrement(tier, radioProvider);

            // A null or empty key list skips the messenger call entirely.
            if (idsToDecrement != null && idsToDecrement.Count() > 0)
            {
                ValidationResult result = messenger.TryDecrementKeyCounts(idsToDecrement);
                if (!result.Successful)
                {
                    return result;
                }
            }

            if (tier.Messenger.GetSetting<bool>("WarnIfKeyIsNearExpiryOrLowOnRemaining"))
            {
                var serialNumbers = TierSupportHelpers.Support(tier).DatabaseLog.GetCurrentSessionKeySerials(tier).ToArray();
                if (serialNumbers.Any())
                {
                    var messageBuilder = new System.Text.StringBuilder();
                    bool notify = false;
                    foreach (var pair in messenger.GetKeyNamesAndRemainingPrograms(serialNumbers))
                    {
                        // Warns for 1 to 10 remaining programs: 10 warns, 11 does not, and 0 is
                        // excluded.
                        if (pair.Value > 0 && pair.Value <= 10)
                        {
                            messageBuilder.AppendLine(String.Format(Resources.TheKey_Tk0_HasOnly_Tk1_ProgramsRemaining, pair.Key, pair.Value.ToString()));
                            notify = true;
                        }
                    }

                    foreach (var pair in messenger.GetKeyNamesAndRemainingDays(serialNumbers))
                    {
                        // Days use 0 to 14 inclusive, so a key with 0 days left still warns,
                        // unlike a key with 0 programs left.
                        if (pair.Value >= 0 && pair.Value <= 14)
                        {
                            messageBuilder.AppendLine(String.Format(Resources.TheKey_Tk0_HasOnly_Tk1_DaysBeforeItExpires, pair.Key, pair.Value.ToString()));
                            notify = true;
                        }
                    }

                    if (notify)
                    {
                        // All warnings go out as one Info message, with one line per key and
                        // condition.
                        messenger.Notify(messageBuilder.ToString(), NotifyStyle.Info);
                    }
                }
            }
            return ValidationResult.Success();
        }

        public override IEnumerable<feature_code> FeatureCodes
        {
            get
            {
                return Features;
            }
        }

        /// <summary>
        /// True when any conventional channel is restricted under the provider's narrowbanding
        /// support.
        /// </summary>
        internal virtual bool IsWidebandSfeRequired(IProvider provider, IRadioInfo lastDecoded)
        {
            return TierSupportHelpers.Support(provider).FccRestrictedConventionalChannels.AreAnyConventionalChannelsRestricted(provider, TierSupportHelpers.Support(provider).FccNarrowbanding);
        }

        /// <summary>
        /// Yields the feature codes that are not supported for the current provider's tier type.
        /// P25 yields three codes, DMR yields those three plus the booster and encryption extender,
        /// and any other type yields nothing.
        /// </summary>
        private IEnumerable<feature_code> GetUnsupportedSFEs(ITier tier)
        {
            switch (tier.CurrentProvider.TierType)
            {
                case TierType.P25:
                    yield return feature_code.analog_aliasing_02;
                    yield return feature_code.analog_aliasing_09;
                    yield return feature_code.headset_control;
                    break;
                case TierType.Dmr:
                    yield return feature_code.analog_aliasing_02;
                    yield return feature_code.analog_aliasing_09;
                    yield return feature_code.headset_control;
                    yield return feature_code.mobile_110_garteno_watt_booster;
                    yield return feature_code.encryption_extender;
                    break;
            }
        }
    }
}
