/*
 * Prepares data before a form opens. Trunked and network-related forms refresh channel-profile key
 * types, the trunked forms also reapply the current network's profile, and the channel forms
 * reapply the current channel. Permission is never refused.
 */
namespace Tiers.Tx9100
{
    using Types;
    using Garteno.DataSchema;
    using XpaCore;

    internal static class Tx9100PermitOpenForm
    {
        public static bool PermissionToOpenFormByFormName(string formName, ITier tier)
        {
            // Names are matched with exact case, so a name in different case takes no action here
            // but is still allowed to open.
            switch (formName)
            {
                case "usrctlAPCOP25Trunked":
                case "usrctlAPCOP25Trunked9400":
                    TierSupportHelpers.Support(tier).ChannelProfile.RefreshAllProfileKeyTypes(tier);
                    TierSupportHelpers.Support(tier).TrunkedNetwork.OnChangeChannelProfile(tier, tier.CurrentProvider.Field("CURRENTNETWORKNR").ValueLong(1));
                    break;

                case "usrctlTalkGroupsAPCO":
                case "usrctlNetworksApco":
                case "usrctlNetworksApco9400":
                    TierSupportHelpers.Support(tier).ChannelProfile.RefreshAllProfileKeyTypes(tier);
                    break;

                case "usrctlChannelsApco":
                case "usrctlChannelsApco9400":
                case "usrctlChannelsMulti":
                    TierSupportHelpers.Support(tier).Channels.OnChangeChannel(tier, tier.CurrentProvider.Field("CURRENTCHANNELNR").ValueLong(1));
                    break;
            }

            return true;
        }
    }
}
