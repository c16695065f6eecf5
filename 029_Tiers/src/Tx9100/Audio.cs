/*
 * Sets the flag that forces internal options audio to variable level, writing 1 into record 1 of
 * that field. ForceInternalOptionsAudioIfRequired does this on the current tier's provider when it
 * is a Tx9100, the flag is not yet 1 and the PA speaker is enabled, then notifies the user;
 * EnableInternalOptionsAudioOnBackwardsCompatibility does it on a destination provider when the
 * options-audio action is set on a key or the audio options test menu item is enabled.
 */
using Tiers.Common;
using Tiers.Common.UserInterface;
using Types;
using Garteno.Utilities;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.Tx9100
{
    /// <summary>
    /// This UI portion has a similiar role to a Usr Ctl because it provides additional
    /// static behaviour to generic menus.
    /// </summary>
    internal class Audio : Common.UserInterface.Audio
    {
        public Audio(ICommonBackwardsCompatibility backwardsCompatibility, FunctionKeys functionKeys, Menu menu, RadioFunctions radioFunctions)
            : base(backwardsCompatibility, functionKeys, menu, radioFunctions)
        {}
        public void ForceInternalOptionsAudioIfRequired(ITier tier)
        {
            IDbField audioPathOptionForcedVLField = tier.CurrentProvider.Items[(int)dsdbm_items_head.DSDBM_ITEM__UICSPA_INTERNAL_OPTIONS].Fields["DSDBM_FORCE_INTERNAL_OPTIONS_AUDIO_TO_VARIABLE_LEVEL"];

            // Other tier types and an already-set flag leave the field untouched, so the notice
            // appears only when the value actually changes.
            if (tier.CurrentTierInfo.TierType != TierType.Tx9100 || audioPathOptionForcedVLField.get_ValueLong(1) == 1)
                return;

            if (TierSupportHelpers.Support(tier).PASpeaker.IsPASpeakerEnabled(tier.CurrentProvider))
            {
                audioPathOptionForcedVLField.set_ValueLong(1, 1);
                tier.Messenger.Notify(Resources.InternalOptionsAudioForcedOn, NotifyStyle.Information);
            }
        }

        public void EnableInternalOptionsAudioOnBackwardsCompatibility(IProvider destProvider)
        {
            if (TierSupportHelpers.Support(destProvider).KeySettings.IsFunctionSetInRaw(destProvider, uicmpa_radioProgrammableActionType_t.optionsAudio)
                || TierSupportHelpers.Support(destProvider).Menu.IsMenuItemEnabledInRaw(destProvider, uichwm_menuActionId_t.uitestaudiooptions))
            {
                destProvider.Items[(int)dsdbm_items_head.DSDBM_ITEM__UICSPA_INTERNAL_OPTIONS].Fields["DSDBM_FORCE_INTERNAL_OPTIONS_AUDIO_TO_VARIABLE_LEVEL"].set_ValueLong(1, 1);
            }
        }
    }
}
