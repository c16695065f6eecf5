using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;
using Types;

namespace Tiers.Tx9100
{
    /// <summary>
    /// The zones of this tier: the common zone handling, plus the checks of zones against the
    /// talkgroup failsoft and dynamic regrouping zones, the channel profiles of a zone's channels
    /// and the zone limits of older database versions.
    /// </summary>
    public class Zones : Tiers.T8200.Zones
    {
        private const int ZoneItem = (int)dsdbm_items_main.Zone;
        private const int ChannelItem = (int)dsdbm_items_main.Channel;

        public Zones(CommonBackwardsCompatibility backwardsCompatibility)
            : base(backwardsCompatibility)
        {
        }

        /// <summary>
        /// True (after telling the user) when the provider holds no more zones than the target
        /// database version supports.
        /// </summary>
        public bool CheckMaxZonesBackwardsCompatibility(IProvider provider, int maxZones)
        {
            if (provider.Items[ZoneItem].RecordCount > maxZones)
            {
                provider.Messenger.Notify(Resources.TheTargetDatabaseVersionOnlySupportsUpTo_ZonesPleaseDeleteTheExtraZones, NotifyStyle.OK, maxZones);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A zone used as a talkgroup failsoft zone or a dynamic regrouping zone is deleted only
        /// once the user accepts that those references are cleared; they are cleared when the
        /// delegate tier has deleted the zone.
        /// </summary>
        public bool OnValidateDeleteZone(IDbItem item, int recordNumber, ITier tier, ITier delegateTier)
        {
            IProvider provider = tier.CurrentProvider;
            int zoneId = item.Fields["DSDBM_ZONE_ID"].ValueLong(recordNumber);

            int[] dynRegroupMatches = null;
            int[] failsoftMatches = null;
            int[] controlChannelMatches = null;

            bool isUsedAsDynRegroupZone = provider.Items[(int)DsdbmItemsMain.DSDBM_APCO_VIRTUAL_TALKGROUP].FindMatches(
                new[] { "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE" }, new object[] { zoneId }, ref dynRegroupMatches);
            if (isUsedAsDynRegroupZone &&
                tier.Messenger.Notify(Resources.ThisZoneIsInUseForDynamicRegroupingDeletingThisZoneWillResultInTheDynamicRegroupingZoneAndChannelBei, NotifyStyle.OkayCancel) == NotifyResult.Cancel)
            {
                return false;
            }

            bool isUsedAsTgFailsoftZone = provider.Items[(int)DsdbmItemsMain.DSDBM_TRUNKING_SITE_ALIASES].FindMatches(
                new[] { "DSDBM_VIRTUAL_TG_FAILSOFT_ZONE" }, new object[] { zoneId }, ref failsoftMatches);
            bool isUsedAsControlChannelFailsoftZone = provider.Items[(int)DsdbmItemsMain.DSDBM_IMBE_CONTROL_CHANNEL_ALIASES].FindMatches(
                new[] { "DSDBM_VIRTUAL_TG_FAILSOFT_ZONE" }, new object[] { zoneId }, ref controlChannelMatches);
            if ((isUsedAsTgFailsoftZone || isUsedAsControlChannelFailsoftZone) &&
                tier.Messenger.Notify(Resources.ThisZoneIsUsedAsTalkgroupFailsoftZoneDeletingThisZoneWillResultInTalkgroupFailsoftZonechannelBeingSe, NotifyStyle.OkayCancel) == NotifyResult.Cancel)
            {
                return false;
            }

            bool isDeleteOkay = delegateTier.Validator.DeleteRecords(item, new[] { recordNumber });
            if (isDeleteOkay)
            {
                if (isUsedAsDynRegroupZone)
                {
                    ClearZoneAndChannel(provider.Items[(int)DsdbmItemsMain.DSDBM_APCO_VIRTUAL_TALKGROUP], dynRegroupMatches,
                        "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE", "DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL");
                }
                if (isUsedAsTgFailsoftZone)
                {
                    ClearZoneAndChannel(provider.Items[(int)DsdbmItemsMain.DSDBM_TRUNKING_SITE_ALIASES], failsoftMatches,
                        "DSDBM_VIRTUAL_TG_FAILSOFT_ZONE", "DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL");
                }
                if (isUsedAsControlChannelFailsoftZone)
                {
                    ClearZoneAndChannel(provider.Items[(int)DsdbmItemsMain.DSDBM_IMBE_CONTROL_CHANNEL_ALIASES], controlChannelMatches,
                        "DSDBM_VIRTUAL_TG_FAILSOFT_ZONE", "DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL");
                }
            }
            return isDeleteOkay;
        }

        /// <summary>
        /// Zone and channel are blanked together, so no record is left pointing at a channel of a
        /// zone that is gone.
        /// </summary>
        private static void ClearZoneAndChannel(IDbItem item, IEnumerable<int> records, string zoneField, string channelField)
        {
            foreach (int record in records)
            {
                item.Fields[zoneField].ValueString(record, string.Empty);
                item.Fields[channelField].ValueString(record, string.Empty);
            }
        }

        /// <summary>
        /// The delegate tier does the common post-delete work of the zones grid; the zone's
        /// channels went with it, so the emergency channels are then checked as after a channel
        /// delete.
        /// </summary>
        public bool OnPostDeleteProcessingZone(ITier tier, ITier delegateTier, string gridId, string uiid, int deletedRecordNumber)
        {
            bool result = delegateTier.ProviderOwner.PostDeleteProcessing(tier.CurrentProvider, gridId, uiid, deletedRecordNumber);
            TierSupportHelpers.Support(tier).Emergency.OnChannelPostDeleteProcessing(tier);
            return result;
        }

        /// <summary>
        /// Every zone that has channels must have at least one of them not hidden.
        /// </summary>
        public ValidationResult FinalValidateHiddenChannels(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem zones = provider.Items[ZoneItem];
            IDbItem channels = provider.Items[ChannelItem];

            foreach (int zoneRecord in zones.RecordNumbers)
            {
                int zoneId = zones.Fields["DSDBM_ZONE_ID"].ValueLong(zoneRecord);
                var zoneChannels = channels.RecordNumbers.Where(r => channels.Fields["ZoneID"].ValueLong(r) == zoneId).ToList();
                if (zoneChannels.Any() &&
                    zoneChannels.All(r => channels.Fields["HiddenChannel"].ValueLong(r) == (int)dsdbm_enable_t.dsdbm_enable_true))
                {
                    return ValidationResult.Failure(Resources.ThereMustBeAtLeastOneChannelInEachZoneThatIsNotHiddenPleaseUntickHideChannelForAtLeastOneChannelInTh);
                }
            }
            return ValidationResult.Success();
        }

        /// <summary>
        /// True when the zone holds a channel whose channel profile is not trunked.
        /// </summary>
        public bool HasConventionalChannel(IProvider provider, int zoneId)
        {
            IDbItem channels = provider.Items[ChannelItem];
            var support = TierSupportHelpers.Support(provider);
            return channels.RecordNumbers
                .Where(r => channels.Fields["ZoneID"].ValueLong(r) == zoneId)
                .Select(r => support.ChannelProfile.GetProfileRecordNrByID(provider, channels.Fields["ChannelNetworkIdUI"].ValueLong(r)))
                .Any(profileRecord => profileRecord != -1 && !support.TrunkedNetwork.IsProfileTrunked(provider, profileRecord));
        }

        /// <summary>
        /// True when the zone holds a channel of one of the given channel profiles (by id).
        /// </summary>
        public bool HasChannelForProfiles(IProvider provider, int zoneId, IEnumerable<int> profileIds)
        {
            IDbItem channels = provider.Items[ChannelItem];
            return channels.RecordNumbers.Any(r => channels.Fields["ZoneID"].ValueLong(r) == zoneId &&
                                                   profileIds.Contains(channels.Fields["ChannelNetworkIdUI"].ValueLong(r)));
        }
    }
}
