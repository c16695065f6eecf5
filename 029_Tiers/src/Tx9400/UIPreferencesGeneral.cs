/*
 * Registers backwards-compatibility checks and a field validator for user interface preference
 * settings with the tier hooks, supplying private handlers that read and write provider database
 * fields. The compatibility handlers return false to block a conversion, after checks such as
 * requiring the list-dial and low-light backlight fields to be default or unset, or requiring
 * matching talker and talkgroup display options before copying them into the talk party ID display
 * field of the destination. The validator compares the selected conventional default dialing type
 * with each APCO network record and reports the profiles that do not support it.
 */
using System;
using System.Collections.Generic;
using GeneratedLabels;
using System.Linq;
using System.Text;
using Garteno.CalibrationParametersReader;
using Garteno.DataSchema;
using Garteno.Utilities.Standard;
using Garteno.VoiceAnnunciation;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;
using Types;

namespace Tiers.Tx9400
{
    public class UIPreferencesGeneral : IFeatureModule
    {
        /// <summary>
        /// Used only by the low-light backlight check; the other handlers get their helper through
        /// TierSupportHelpers.
        /// </summary>
        private readonly ICommonBackwardsCompatibility _backwardsCompatibility;

        public UIPreferencesGeneral(ICommonBackwardsCompatibility backwardsCompatibility)
        {
            _backwardsCompatibility = backwardsCompatibility;
        }

        /// <summary>
        /// Each registration pairs a tier type and number with a handler; the handlers take a
        /// provider, a tier, or source and destination providers.
        /// </summary>
        public void Initialize(ITierHooks tierHooks)
        {
            tierHooks.RegisterBackwardsCompatibility(TierType.CM160, 422, BackwardsCompatibilityCheckListDialOperation);
            tierHooks.RegisterBackwardsCompatibility(TierType.CM168, 432, BackwardsCompatibilityCheckLowLightBacklightLevelAdjustment);
            tierHooks.RegisterBackwardsCompatibility(TierType.CM180, 432, BackwardsCompatibilityCheckLowLightBacklightLevelAdjustment);
            tierHooks.RegisterBackwardsCompatibility(TierType.CM160, 461, BackwardsTalkPartyIdDisplay);
            tierHooks.RegisterBackwardsCompatibility(TierType.LX, 461, BackwardsTalkPartyIdDisplay);
            tierHooks.RegisterFieldValidatingHandler<uichwm_convDefaultDialling_t>("DSDBM_CONV_DEFAULT_DIALLING", ValidateSelectedDefaultDailingType);
        }

        private bool BackwardsCompatibilityCheckListDialOperation(IProvider provider)
        {
            return TierSupportHelpers.Support(provider).BackwardsCompatibility
                .EnsureValuesAreDefault(provider, dsdbm_items_head.DSDBM_ITEM__UICSPA_APCO_OPTIONS, "DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION", Resources.FormName_usrctlUIPreferencesP25Phase2);
        }

        private bool BackwardsCompatibilityCheckLowLightBacklightLevelAdjustment(ITier tier)
        {
            return _backwardsCompatibility.EnsureFieldNotSet(tier.CurrentProvider, "DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST", Resources.FormName_usrctlUIPreferencesP25Phase2);
        }

        /// <summary>
        /// Never rejects the value: every path returns true, and a mismatch only produces an
        /// informational message.
        /// </summary>
        private bool ValidateSelectedDefaultDailingType(ITier tier, uichwm_convDefaultDialling_t selectedType)
        {
            // With no APCO network item there is nothing to compare against.
            if (!(tier.CurrentProvider.Torso().DSDBM_APCO_NETWORK).Exists())
            {
                return true;
            }

            var profiles = new List<string>();
            // Records are numbered from 1 up to and including RecordCount; each network whose
            // modulation type does not allow the selected dialing type contributes its profile
            // label.
            for (var recordIndex = 1; recordIndex <= tier.CurrentProvider.Torso().DSDBM_APCO_NETWORK.DbItem.RecordCount; recordIndex++)
            {
                var networkType = tier.CurrentProvider.Torso().DSDBM_APCO_NETWORK.DSDBM_NETWORK_MODULATION_TYPE.get_ValueLong(recordIndex);
                var convDialingTypes = TierSupportHelpers.Support(tier.CurrentProvider).ChannelProfiles.GetConvDialingTypeByNetworkType(tier.CurrentProvider, (cpcvnw_networkType_t)networkType);
                if (convDialingTypes.Contains(selectedType))
                {
                    continue;
                }

                var networkProfileIdKey = tier.CurrentProvider.Torso().DSDBM_APCO_NETWORK.DSDBM_NETWORK_APCO_PROFILE_ID.get_ValueLong(recordIndex);
                var profileLabel = TierSupportHelpers.Support(tier.CurrentProvider).ChannelProfiles.GetProfileLabelById(tier.CurrentProvider, networkProfileIdKey);

                profiles.Add(profileLabel);
            }

            // No mismatching network means no message.
            if (profiles.Count == 0)
            {
                return true;
            }

            var selectedDialingTypeString = GeneratedLabels.LabelManager<EnumLabelManager>.Instance.GetLabelForEnum(selectedType, tier.CurrentProvider.TierType);
            var profileString = new StringBuilder();
            // AppendLine plus the extra Environment.NewLine leaves a blank line after each "-
            // label" entry.
            profiles.ForEach(profile => profileString.AppendLine("- " + profile.ToString() + Environment.NewLine));

            tier.Messenger.Notify(Resources.Confirmation_DialingTypeNotSupportedByNetworkProfile, NotifyStyle.Information, selectedDialingTypeString, profileString);

            return true;
        }

        private bool BackwardsTalkPartyIdDisplay(IProvider srcProvider, IProvider destProvider)
        {
            var canBackwardEnumValue = TierSupportHelpers.Support(srcProvider).BackwardsCompatibility.EnsureEnumValueNotSet(srcProvider, "DSDBM_APCO_TALKER_DISPLAY", 0);
            var canBackwardEnumValue2 = TierSupportHelpers.Support(srcProvider).BackwardsCompatibility.EnsureEnumValueNotSet(srcProvider, "DSDBM_APCO_TALKGROUP_DISPLAY", 0);

            // Both enum checks run before this test, so either one failing blocks the conversion.
            if (!canBackwardEnumValue || !canBackwardEnumValue2)
                return false;

            var srcItem = srcProvider.Items[(int)dsdbm_items_head.DSDBM_ITEM__UICSPA_APCO_DISPLAY_OPTIONS];

            var currentTalkerDisplayType = srcItem.Fields["DSDBM_APCO_TALKER_DISPLAY"].get_ValueLong(1);
            var currentTalkGroupDisplayType = srcItem.Fields["DSDBM_APCO_TALKGROUP_DISPLAY"].get_ValueLong(1);
            // Differing values cannot map to one talk party setting, so the user is notified and
            // the conversion is refused.
            if (currentTalkerDisplayType != currentTalkGroupDisplayType)
            {
                srcProvider.Messenger.Notify(Resources.Info_TalkerDisplayAndTalkgroupDisplayIsTheSame, NotifyStyle.Information);
                return false;
            }

            var destItem = destProvider.Items[(int)dsdbm_items_head.DSDBM_ITEM__UICSPA_APCO_DISPLAY_OPTIONS];
            // The talker value is shifted down by one when cast; for example a stored 2 becomes
            // talk party display value 1.
            SetTalkPartyIdDisplay(destItem, (dsdbm_talkerDisplayType_t)currentTalkerDisplayType - 1);
            return true;
        }

        /// <summary>
        /// Writes the same value into every record of the item.
        /// </summary>
        private void SetTalkPartyIdDisplay(IDbItem dbItem, dsdbm_talkerDisplayType_t displayType)
        {
            foreach (var recordNumber in dbItem.RecordNumbers)
            {
                dbItem.Fields["DSDBM_APCO_TALK_PARTY_ID_DISPLAY"].set_ValueLong(recordNumber, (int)displayType);
            }
        }
    }
}
