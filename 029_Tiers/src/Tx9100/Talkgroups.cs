/*
 * Talkgroup rules for this tier, layered over the T8200 talkgroup logic. OnValidateForm and
 * OnChangeNetworkTalkgroupSet run their checks first and call the base version only if every check
 * passes. The range checks compare talkgroup IDs against restricted ranges that the messenger
 * returns for a trunked profile's home system ID and WACN. P25TransformToUI and OnTransformFromUI
 * are a matched pair. The first fills the virtual failsoft, frequency and encryption columns of
 * the protocol talkgroup records from their stored fields, and the second writes the edited
 * columns back. The failsoft foreign-key relationships supply the zone and channel pick lists used
 * by OnFailsoftZoneChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Tiers.Common.ForeignKeyRelationships;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;

namespace Tiers.Tx9100
{
    /// <summary>
    /// Adds failsoft, encryption-key and trunking-key checks to the T8200 talkgroup behaviour. All
    /// data access goes through the tier's current provider.
    /// </summary>
    public class Talkgroups : Tiers.T8200.Talkgroups
    {
        /// <summary>
        /// Checks records only for encryption modes 2 or 1. The first such record whose key
        /// reference is 0 stops validation with an error naming its label. The base validation runs
        /// only when no record fails.
        /// </summary>
        public override bool OnValidateForm(ITier tier)
        {
            IDbItem virtualTalkgroupItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_TALKGROUP];
            int[] virtualTalkgroupRecNums = null;
            // The array is filled only when the call returns true, so the loop runs only when
            // matches exist.
            if (virtualTalkgroupItem.GetMatchingValuesListLong(dsdbm_fields.DSDBM_VIRTUAL_TG_ENCRYPTION_MODE, new[] { 2, 1 }, ref virtualTalkgroupRecNums))
            {
                foreach (var rec in virtualTalkgroupRecNums)
                {
                    if (virtualTalkgroupItem.Fields[dsdbm_fields.DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE].ValueLong(rec) == 0)
                    {
                        string message = Resources.Talkgroup_Tk0_HasEncryptionEnabledButNoEncryptionKeySetSelectAKeyNameForTheTalkgroupOrSetTheEncrypti;
                        string value = virtualTalkgroupItem.Fields[dsdbm_fields.DSDBM_VIRTUAL_TALKGROUP_LABEL].ValueString(rec);
                        tier.Messenger.Notify(
                            message, NotifyStyle.ErrorOk, value);
                        return false;
                    }
                }
            }
            return base.OnValidateForm(tier);
        }

        /// <summary>
        /// Returns true only when some protocol talkgroup record has this zone and channel as its
        /// failsoft pair and infrastructure failsoft is switched off globally. The global flag is
        /// read from record 1 of the global-data item.
        /// </summary>
        public bool IsFailsoftChannel(ITier tier, int zoneId, int channelNumber)
        {
            int[] virtualTalkgroupRecNums = null;
            var provider = tier.CurrentProvider;
            if (provider.Items[(int)dsdbm_items_main.DSDBM_PROTOCOL_TALKGROUP].FindMatches(
                    new[] { dsdbm_fields.DSDBM_VIRTUAL_TG_FAILSOFT_ZONE, dsdbm_fields.DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL },
                    new object[] { zoneId, channelNumber }, ref virtualTalkgroupRecNums))
            {
                // With infrastructure failsoft on, a matching channel is not reported as a
                // failsoft channel.
                if (provider.Items[(int)dsdbm_items_main.DSDBM_APCO_GLOBALDATA_VFIELD].Fields[dsdbm_fields.DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT].ValueLong(1) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the set ID passed in, or the current list when the default -1 is given. Every
        /// network talkgroup set record carrying that ID is tested. The first record whose trunking
        /// restrictions reject newValue raises an error and returns false. If no record carries the
        /// ID, the result is true.
        /// </summary>
        public override bool IsTalkGroupIdInRange(ITier tier, int newValue, int talkgroupSetId = -1)
        {
            IProvider provider = tier.CurrentProvider;
            int currentListId = talkgroupSetId != -1 ? talkgroupSetId : GetCurrentListId(provider);

            // Record numbers run from 1 to RecordCount inclusive here and throughout the file.
            for (int rec = 1; rec <= provider.Items[(int)dsdbm_items_main.DSDBM_NETWORK_TALKGROUP_SET_VFIELD].RecordCount; rec++)
            {
                if (provider.Items[(int) dsdbm_items_main.DSDBM_NETWORK_TALKGROUP_SET_VFIELD]
                        .Fields[dsdbm_fields.DSDBM_NETWORK_TALKGROUP_SET_ID]
                        .ValueLong(rec) == currentListId &&
                    !TierSupportHelpers.Support(tier)
                        .ChannelProfile.IsValueAllowedByTrunkingRestrictions(tier, dsdbm_fields.DSDBM_TALKGROUP_ID,
                            newValue, rec))
                {
                    tier.Messenger.Notify(
                        string.Format(Resources.TalkGroupIdOutOfTaskRange, newValue), NotifyStyle.ErrorOk);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Validates the members of a talkgroup set against the restricted talkgroup range for the
        /// given system ID and WACN. The first allowed value is used as the replacement for an
        /// out-of-range ID.
        /// </summary>
        public bool ValidateTalkgroupIdRestriction(ITier tier, string systemId, string wacn, int profileRecordNumber,
            int newTalkgroupSetId = -1)
        {
            var validTalkgroupOptions = tier.Messenger.GetValuesInRestrictedRange(dsdbm_fields.DSDBM_TALKGROUP_ID, systemId, wacn)
                .ToList();
            // An empty range means no restriction applies, so the check passes without reading any
            // records.
            if (validTalkgroupOptions.IsEmpty())
            {
                return true;
            }
            var firstTalkgroupId = validTalkgroupOptions.First();
            IProvider provider = tier.CurrentProvider;
            // newTalkgroupSetId overrides the set stored on the profile record.
            // OnChangeNetworkTalkgroupSet passes the set being selected, because the record still
            // holds the old one.
            int talkgroupSetId = newTalkgroupSetId != -1 ? newTalkgroupSetId :
                provider.Items[(int)dsdbm_items_main.DSDBM_NETWORK_TALKGROUP_SET_VFIELD]
                    .Fields[dsdbm_fields.DSDBM_NETWORK_TALKGROUP_SET_ID].ValueLong(profileRecordNumber);
            int currentlySelectedTalkgroupSet = GetCurrentListId(provider);
            bool isValid = false;

            // The virtual talkgroup view holds only the currently selected list. Members of any
            // other set are checked in the protocol talkgroup item instead.
            if (currentlySelectedTalkgroupSet == talkgroupSetId)
                isValid = ValidateTalkgroupIdRestriction(tier, dsdbm_items_main.DSDBM_VIRTUAL_TALKGROUP,
                            talkgroupSetId, firstTalkgroupId, systemId, wacn);
            else
                isValid = ValidateTalkgroupIdRestriction(tier, dsdbm_items_main.DSDBM_PROTOCOL_TALKGROUP,
                             talkgroupSetId, firstTalkgroupId, systemId, wacn);

            if (!isValid)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The result depends on how many members the set has. With none it returns true. With
        /// several, any out-of-range ID produces a warning listing them and false. With exactly
        /// one, an out-of-range ID is changed to firstTalkgroupId through OnChangeTalkgroupID.
        /// </summary>
        private bool ValidateTalkgroupIdRestriction(ITier tier, dsdbm_items_main itemNumber, int talkgroupSetId, int firstTalkgroupId, string systemId, string wacn)
        {
            var vtgItem = tier.CurrentProvider.Items[(int)itemNumber];
            var recIndexes = vtgItem.Fields[dsdbm_fields.DSDBM_TALKGROUP_MEMBER_SET_ID].FindMatchesLong(talkgroupSetId);
            // Several members are only reported; nothing is rewritten.
            if (recIndexes.Count() > 1)
            {
                List<string> invalidTalkgroupIds = new List<string>();
                foreach (var virtualTalkgroupId in recIndexes)
                {
                    var talkgroupId = vtgItem.Fields[dsdbm_fields.DSDBM_VIRTUAL_TALKGROUP_ID].ValueLong(virtualTalkgroupId);

                    if (!tier.Messenger.IsValueAllowedByTrunkingRestrictions(dsdbm_fields.DSDBM_TALKGROUP_ID, talkgroupId, systemId, wacn))
                    {
                        invalidTalkgroupIds.Add(talkgroupId.ToString());
                    }
                }

                if (invalidTalkgroupIds.Count > 0)
                {
                    // Aggregate with no seed joins the IDs with ", ". The list is not empty here,
                    // so the call has a first element to start from. For example, IDs 5, 7 and 9
                    // become "5, 7, 9".
                    var invalidTalkgroupsString =
                        invalidTalkgroupIds.Take(10).Aggregate((f, s) => f + ", " + s);

                    // At most ten IDs are listed, followed by the total count. With 12 invalid IDs
                    // the text ends with "... (12)".
                    if (invalidTalkgroupIds.Count > 10)
                        invalidTalkgroupsString += $"... ({invalidTalkgroupIds.Count})";

                    tier.Messenger.Notify(
                            string.Format(
                                Resources
                                    .TheFollowingTalkgroupIdsAreOutsideTheRangesForThisTrunkingKey,
                                Environment.NewLine, invalidTalkgroupsString),
                        NotifyStyle.WarningOkCancel);
                    // The result of the OK/Cancel warning is not read, so this path returns false
                    // whatever the user picks.
                    return false;
                }
            }
            else if (recIndexes.Count() == 1)
            {
                // The single member is rewritten instead of rejected. If OnChangeTalkgroupID
                // refuses the change, the whole validation fails.
                var talkgroupId = vtgItem.Fields[dsdbm_fields.DSDBM_VIRTUAL_TALKGROUP_ID]
                    .ValueLong(recIndexes[0]);

                if (!tier.Messenger.IsValueAllowedByTrunkingRestrictions(dsdbm_fields.DSDBM_TALKGROUP_ID, talkgroupId, systemId, wacn))
                {
                    if (!OnChangeTalkgroupID(tier, dsdbm_fields.DSDBM_VIRTUAL_TALKGROUP_ID, firstTalkgroupId,
                            recIndexes[0], itemNumber))
                    {
                        return false;
                    }

                    tier.Messenger.Notify(Resources.TalkgroupIdHasBeenUpdatedToFirstValueInRestrictionRange,
                        NotifyStyle.WarningOkCancel);
                }
            }

            return true;
        }

        /// <summary>
        /// Runs several checks before the base change. A set used by a protected list cannot go on
        /// a profile with anti-cloning off, and with anti-cloning on the set must not already be on
        /// any profile. A trunked profile also needs the set free of other trunking keys and all
        /// members within range. After the base change, a protected list pointing at the old set is
        /// moved to the new one. If the set ID is not found, the method returns true without
        /// changing anything.
        /// </summary>
        public override bool OnChangeNetworkTalkgroupSet(ITier tier, int newValue, int recordNumber)
        {
            int[] matches = null;
            int talkgroupSetId = newValue;
            IDbItem talkgroupItem = null;
            int protectTgRecordNumber = 0;
            string str = string.Empty;
            int talkgroupProfileId = 0;

            IProvider provider = tier.CurrentProvider;

            // recordNumber indexes both this item and the trunk profile item, so the two are read
            // at the same record.
            talkgroupItem = provider.Items[(int)dsdbm_items_main.DSDBM_NETWORK_TALKGROUP_SET_VFIELD];
            if (provider.Items[(int)dsdbm_items_main.DSDBM_APCO_TALKGROUP_SET_VFIELD].FindMatchesLong(dsdbm_fields.DSDBM_TALKGROUP_SET_ID, talkgroupSetId, ref matches))
            {
                string tagLabel = provider.Field(dsdbm_fields.DSDBM_TALKGROUP_SET_VFIELD_LABEL).ValueString(matches[0]);

                // FindLong returns -1 when no protected talkgroup list refers to the set, and the
                // checks below rely on that.
                protectTgRecordNumber = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_PROTECTED_TALKGROUP_LIST_VFIELD].Fields[dsdbm_fields.DSDBM_APCO_VIRTUAL_PROTECTED_TALKGROUP_LIST_ID].FindLong(talkgroupSetId);

                // An anti-cloning value of 0 takes this branch. Any other value takes the else
                // branch, while the relink near the end needs exactly 1.
                if (provider.Items[(int)dsdbm_items_main.DSDBM_TRUNK_PROFILE_VFIELD].Fields[dsdbm_fields.DSDBM_ANTI_CLONING_ENABLED].ValueLong(recordNumber) == 0)
                {
                    if (protectTgRecordNumber != -1)
                    {
                        talkgroupProfileId = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_PROTECTED_TALKGROUP_LIST_VFIELD].Fields[dsdbm_fields.DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKED_PROFILE_ID].ValueLong(protectTgRecordNumber);
                        str = Resources.TalkgroupList_Tk0_IsBeingUsedByAProtectedTrunkingProfile_Tk1_CannotSelectThisTalkgroupList;
                        tier.Messenger.Notify(str, NotifyStyle.ErrorOk, tagLabel.ToString(), talkgroupProfileId.ToString());
                        return false;
                    }
                }
                else
                {
                    // A protected profile needs a list of its own. Any network record already
                    // using the set blocks the change, including the record being edited.
                    if (talkgroupItem.Fields[dsdbm_fields.DSDBM_NETWORK_TALKGROUP_SET_ID].FindLong(talkgroupSetId) != -1)
                    {
                        str = Resources.TalkgroupList_Tk0_IsBeingUsedByOtherProfileCannotSelectThisTalkgroupListForAProtectedTrunkingProfile;
                        tier.Messenger.Notify(str, NotifyStyle.ErrorOk, tagLabel.ToString());
                        return false;
                    }
                }

                // Range and ownership checks need the profile's home system ID and WACN, so they
                // apply only to trunked profiles.
                if (TierSupportHelpers.Support(tier).TrunkedNetwork.IsProfileTrunked(tier.CurrentProvider, recordNumber))
                {
                    string systemId = provider.Items[(int)dsdbm_items_main.DSDBM_TRUNK_PROFILE_VFIELD].Fields[dsdbm_fields.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX].ValueString(recordNumber);
                    string wacn = provider.Items[(int)dsdbm_items_main.DSDBM_TRUNK_PROFILE_VFIELD].Fields[dsdbm_fields.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX].ValueString(recordNumber);

                    if(IsTalkgroupSetUsedByAnotherTaskProfile(tier, systemId, wacn, talkgroupSetId))
                    {
                        tier.Messenger.Notify(Resources.TheSelectedTalkgroupListIsInUseByAnotherTrunkedProfileManagedByDifferentTaskKey, NotifyStyle.ErrorOk);
                        return false;
                    }
                    // The new set ID is passed through because the profile record still holds the
                    // previous set.
                    if (!ValidateTalkgroupIdRestriction(tier, systemId, wacn, recordNumber, talkgroupSetId))
                    {
                        return false;
                    }
                }

                // The previous set is read before the base call, so the protected-list row still
                // pointing at it can be found afterwards.
                int previousTalkgroupSetId = talkgroupItem.Fields[dsdbm_fields.DSDBM_NETWORK_TALKGROUP_SET_ID].ValueLong(recordNumber);

                // A refusal from the base class stops the method before the protected list is
                // relinked.
                if (!base.OnChangeNetworkTalkgroupSet(tier, newValue, recordNumber))
                {
                    return false;
                }

                protectTgRecordNumber = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_PROTECTED_TALKGROUP_LIST_VFIELD].Fields[dsdbm_fields.DSDBM_APCO_VIRTUAL_PROTECTED_TALKGROUP_LIST_ID].FindLong(previousTalkgroupSetId);

                if ((provider.Items[(int)dsdbm_items_main.DSDBM_TRUNK_PROFILE_VFIELD].Fields[dsdbm_fields.DSDBM_ANTI_CLONING_ENABLED].ValueLong(recordNumber) == 1) && (protectTgRecordNumber != -1))
                {
                    // Repoints the protected list from the previous set to the new one. The
                    // protected association then follows the profile's new list.
                    provider.Items[(int)dsdbm_items_main.DSDBM_APCO_PROTECTED_TALKGROUP_LIST_VFIELD].Fields[dsdbm_fields.DSDBM_APCO_VIRTUAL_PROTECTED_TALKGROUP_LIST_ID].ValueLong(protectTgRecordNumber, talkgroupSetId);
                }

            }

            return true;
        }

        /// <summary>
        /// The zone pick list for failsoft shows only zones that contain at least one conventional
        /// channel.
        /// </summary>
        public ForeignKeyRelationship GetFailsoftZonesRelationship()
        {
            return new ForeignKeyRelationship((int)dsdbm_items_main.DSDBM_ZONE_VFIELD, dsdbm_fields.DSDBM_ZONE_ID, dsdbm_fields.DSDBM_ZONE_LABEL, true, (providerParam, recordNumber) =>
            {
                int zoneId = providerParam.Items[(int)dsdbm_items_main.DSDBM_ZONE_VFIELD].Fields[dsdbm_fields.DSDBM_ZONE_ID].ValueLong(recordNumber);
                return TierSupportHelpers.Support(providerParam).Zones.HasConventionalChannel(providerParam, zoneId);
            });
        }

        /// <summary>
        /// The zone ID is read once from the talkgroup record at foreignRecordNumber and captured
        /// by the filter. A channel is listed only if that zone is a non-empty number, the channel
        /// belongs to it, and the channel's network ID is one of the conventional profile IDs.
        /// </summary>
        public ForeignKeyRelationship GetFailsoftChannelsRelationship(IProvider provider, int foreignRecordNumber)
        {
            IEnumerable<int> convProfileIds =
                TierSupportHelpers.Support(provider).ChannelProfile.GetConventionalChannelProfileIds(provider, false);

            // Filter by Zone ID
            string zoneId =
                provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_TALKGROUP].Fields[dsdbm_fields.DSDBM_VIRTUAL_TG_FAILSOFT_ZONE]
                    .ValueString(foreignRecordNumber);

            // With an empty or non-numeric zone, the short-circuit yields false for every channel
            // before Convert.ToInt32 is reached.
            Func<IProvider, int, bool> constraint = (providerParam, recordNumber) => {
                return !string.IsNullOrEmpty(zoneId) && CommonGlobals.IsNumeric(zoneId) &&
                                       providerParam.Items[(int)dsdbm_items_main.DSDBM_CHANNEL_VFIELD]
                                           .Fields[dsdbm_fields.ZoneID].ValueLong(recordNumber) ==
                                       Convert.ToInt32(zoneId) &&
                                       convProfileIds.Contains(providerParam.Items[(int)dsdbm_items_main.DSDBM_CHANNEL_VFIELD]
                                           .Fields[dsdbm_fields.ChannelNetworkIdUI].ValueLong(recordNumber));
            };

            return new ForeignKeyRelationship((int)dsdbm_items_main.DSDBM_CHANNEL_VFIELD,
                dsdbm_fields.DSDBM_CHANNEL_CHANNEL_NUMBER, dsdbm_fields.ChannelLabel, true,
                constraint);
        }

        /// <summary>
        /// Keeps the failsoft channel consistent with the zone just chosen on the same record. The
        /// grid column is refreshed so the new channel is shown.
        /// </summary>
        public void OnFailsoftZoneChanged(ITier tier, int recordNumber)
        {
            var virtualTalkgroupItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_TALKGROUP];
            // If Failsoft Zone is empty, set Failsoft channel to empty
            if (string.IsNullOrEmpty(virtualTalkgroupItem.Fields[dsdbm_fields.DSDBM_VIRTUAL_TG_FAILSOFT_ZONE].ValueString(recordNumber)))
            {
                virtualTalkgroupItem.Fields[dsdbm_fields.DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL].ValueString(recordNumber, string.Empty);
            }
            // Otherwise, select the first channel for the selected zone
            else
            {
                // Uses the same filtered relationship as the channel pick list, so the channel
                // chosen here is one the list would offer.
                var channels = GetFailsoftChannelsRelationship(tier.CurrentProvider, recordNumber).GetItems(tier.CurrentProvider);
                virtualTalkgroupItem.Fields[dsdbm_fields.DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL].ValueString(recordNumber, channels.First().Key.ToString());
            }
            tier.Messenger.RefreshGridByUIID(dsdbm_fields.DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL);
        }

        /// <summary>
        /// Writes the key reference to both the protocol record and the virtual record. The
        /// protocol record is found by matching member set ID and row ID. The method always returns
        /// true.
        /// </summary>
        public bool OnChangeEncryptionKeyReference(ITier tier, int value, int recordNumber)
        {
            var protoTalkgroupItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_PROTOCOL_TALKGROUP];
            var virtualTalkgroupItem = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_TALKGROUP];

            var virtualTgRowId = virtualTalkgroupItem.Fields[dsdbm_fields.DSDBM_TALKGROUP_ROW_ID].ValueLong(recordNumber);
            var memberSetId = virtualTalkgroupItem.Fields[dsdbm_fields.DSDBM_TALKGROUP_MEMBER_SET_ID].ValueLong(recordNumber);

            var protocolRow = protoTalkgroupItem.FindMatch(new[] { dsdbm_fields.DSDBM_TALKGROUP_MEMBER_SET_ID, dsdbm_fields.DSDBM_TALKGROUP_ROW_ID }, new object[] { memberSetId, virtualTgRowId }, MatchType.Equal);

            protoTalkgroupItem.Fields[dsdbm_fields.DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE].ValueLong(protocolRow, value);
            virtualTalkgroupItem.Fields[dsdbm_fields.DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE].ValueLong(recordNumber, value);

            return true;
        }

        /// <summary>
        /// Fills the UI columns from the stored fields. When fallback is on and global failsoft is
        /// off, it shows the fallback channel as zone and channel number with zero frequencies.
        /// Otherwise it clears zone and channel and shows the stored Hz frequencies converted to
        /// MHz. OnTransformFromUI performs the reverse.
        /// </summary>
        public void P25TransformToUI(IProvider provider)
        {
            bool globalFailsoftEnable = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_GLOBALDATA_VFIELD].Fields[dsdbm_fields.DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT].ValueLong(1) == 1;
            IDbItem protocolTalkgroupItem = provider.Items[(int)dsdbm_items_main.DSDBM_PROTOCOL_TALKGROUP];
            for (int i = 1; i <= protocolTalkgroupItem.RecordCount; i++)
            {
                if (protocolTalkgroupItem.Fields[dsdbm_fields.DSDBM_TALKGROUP_FALLBACK_ENABLE].ValueLong(i) != 0 && !globalFailsoftEnable)
                {
                    // The fallback channel is stored zero-based, while channel records start at 1.
                    // A stored 0 therefore reads channel record 1.
                    int chanIndex = protocolTalkgroupItem.Fields[dsdbm_fields.DSDBM_TALKGROUP_FALLBACK_CHANNEL].ValueLong(i) + 1;
                    string failsoftChannel = Convert.ToString(provider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL].Fields[dsdbm_fields.DSDBM_CHANNEL_CHANNEL_NUMBER].ValueLong(chanIndex));
                    string failsoftZone = Convert.ToString(provider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL].Fields[dsdbm_fields.ZoneID].ValueLong(chanIndex));
                    protocolTalkgroupItem.Fields[dsdbm_fields.DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL].ValueString(i, failsoftChannel);
                    protocolTalkgroupItem.Fields[dsdbm_fields.DSDBM_VIRTUAL_TG_FAILSOFT_ZONE].ValueString(i, failsoftZone);
                    protocolTalkgroupItem.Fields[dsdbm_fields.DSDBM_VIRTUAL_TG_RX_FREQ_UI].ValueString(i, CommonGlobals.ConvertHzToMHz(0));
                    protocolTalkgroupItem.Fields[dsdbm_fields.DSDBM_VIRTUAL_TG_TX_FREQ_UI].ValueString(i, CommonGlobals.ConvertHzToMHz(0));
                }
                else
                {
                    protocolTalkgroupItem.Fields[dsdbm_fields.DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL].ValueString(i, string.Empty);
                    protocolTalkgroupItem.Fields[dsdbm_fields.DSDBM_VIRTUAL_TG_FAILSOFT_ZONE].ValueString(i, string.Empty);
                    protocolTalkgroupItem.Fields[dsdbm_fields.DSDBM_VIRTUAL_TG_RX_FREQ_UI].ValueString(i, CommonGlobals.ConvertHzToMHz(protocolTalkgroupItem.Fields[dsdbm_fields.DSDBM_TALKGROUP_FAILSOFT_RX_FREQUENCY].ValueLong(i)));
                    protocolTalkgroupItem.Fields[dsdbm_fields.DSDBM_VIRTUAL_TG_TX_FREQ_UI].ValueString(i, CommonGlobals.ConvertHzToMHz(protocolTalkgroupItem.Fields[dsdbm_fields.DSDBM_TALKGROUP_FAILSOFT_TX_FREQUENCY].ValueLong(i)));
                }

                // Encryption mode and key-selectable values are copied into the virtual columns
                // for every record, whichever failsoft branch ran.
                protocolTalkgroupItem.Fields[dsdbm_fields.DSDBM_VIRTUAL_TG_ENCRYPTION_MODE].ValueLong(i, protocolTalkgroupItem.Fields[dsdbm_fields.DSDBM_TALKGROUP_ENCRYPT_MODE].ValueLong(i));
                protocolTalkgroupItem.Fields[dsdbm_fields.DSDBM_VIRTUAL_TG_ENCRYPTION_KEY_SELECTABLE].ValueLong(i, protocolTalkgroupItem.Fields[dsdbm_fields.DSDBM_TALKGROUP_ENCRYPT_KEY_SELECTABLE].ValueLong(i));
            }
        }

        /// <summary>
        /// For each APCO talkgroup set, counts the protocol talkgroup records whose member set ID
        /// matches. The result is false if any set has more than 16. A set with 16 members passes;
        /// one with 17 fails.
        /// </summary>
        public bool CheckGroupMembersMax(IProvider destProvider)
        {
            int[] matches = null;
            IDbField DSDBM_APCO_CONVENTIONAL_TALKGROUP_SET_ID = destProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_TALKGROUP_SET_VFIELD].Fields[dsdbm_fields.DSDBM_APCO_TALKGROUP_SET_ID];
            IDbField DSDBM_APCO_CONVENTIONAL_TALKGROUP_MEMBER_SET_ID = destProvider.Items[(int)dsdbm_items_main.DSDBM_PROTOCOL_TALKGROUP].Fields[dsdbm_fields.DSDBM_APCO_TALKGROUP_MEMBER_SET_ID];
            for (int i = 1, count = destProvider.Items[(int)dsdbm_items_main.DSDBM_APCO_TALKGROUP_SET_VFIELD].RecordCount; i <= count; i++)
            {
                int DSDBM_APCO_TALKGROUP_SET_ID = DSDBM_APCO_CONVENTIONAL_TALKGROUP_SET_ID.ValueLong(i);
                if (DSDBM_APCO_CONVENTIONAL_TALKGROUP_MEMBER_SET_ID.FindMatchesLong(DSDBM_APCO_TALKGROUP_SET_ID, ref matches) && matches.Length > 16)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Converts the edited UI columns back into stored values for every protocol talkgroup
        /// record, then runs the base transform.
        /// </summary>
        public override void OnTransformFromUI(ITier tier)
        {
            int chanIndex = 0;
            string failsoftChannel = string.Empty;
            string failsoftZone = string.Empty;
            int chanIndexInt = 0, zoneIndexInt = 0;
            int rowCounter;

            IProvider provider = tier.CurrentProvider;
            bool globalFailsoftEnable = provider.Items[(int)dsdbm_items_main.DSDBM_APCO_GLOBALDATA_VFIELD].Fields[dsdbm_fields.DSDBM_APCO_GLOBAL_ENABLE_INFRASTRUCTURE_FAILSOFT].ValueLong(1) == 1;
            IDbItem virtualTalkgroupItem = provider.Items[(int)dsdbm_items_main.DSDBM_PROTOCOL_TALKGROUP];

            rowCounter = 1;
            while (rowCounter <= virtualTalkgroupItem.RecordCount)
            {
                // These values are strings. A non-empty value that is not numeric makes
                // Convert.ToInt32 below throw a FormatException.
                failsoftZone = virtualTalkgroupItem.Fields[dsdbm_fields.DSDBM_VIRTUAL_TG_FAILSOFT_ZONE].ValueString(rowCounter);
                failsoftChannel = virtualTalkgroupItem.Fields[dsdbm_fields.DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL].ValueString(rowCounter);

                // If the failsoft zone is empty, treat like zero
                if (string.IsNullOrEmpty(failsoftZone))
                {
                    zoneIndexInt = 0;
                }
                else
                {
                    zoneIndexInt = Convert.ToInt32(failsoftZone);
                }

                // If the failsoft channel is empty, treat like zero
                if (string.IsNullOrEmpty(failsoftChannel))
                {
                    chanIndexInt = 0;
                }
                else
                {
                    chanIndexInt = Convert.ToInt32(failsoftChannel);
                }

                // Finds the channel record whose zone and channel number both match. The check
                // below treats a result above 0 as found.
                chanIndex = provider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL].FindMatch(new[] { dsdbm_fields.ZoneID, dsdbm_fields.DSDBM_CHANNEL_CHANNEL_NUMBER }, new object[] { zoneIndexInt, chanIndexInt }, MatchType.Equal);

                if (!globalFailsoftEnable)
                {
                    // The fallback channel is stored as record number minus one, so channel record
                    // 5 is stored as 4. Without a zone or a matching channel, fallback is
                    // disabled.
                    if (!string.IsNullOrEmpty(failsoftZone) && chanIndex > 0)
                    {
                        virtualTalkgroupItem.Fields[dsdbm_fields.DSDBM_TALKGROUP_FALLBACK_ENABLE].ValueLong(rowCounter, 1);
                        virtualTalkgroupItem.Fields[dsdbm_fields.DSDBM_TALKGROUP_FALLBACK_CHANNEL].ValueLong(rowCounter, chanIndex - 1);
                    }
                    else
                    {
                        virtualTalkgroupItem.Fields[dsdbm_fields.DSDBM_TALKGROUP_FALLBACK_ENABLE].ValueLong(rowCounter, 0);
                    }
                    // Failsoft frequencies are zeroed whenever global infrastructure failsoft is
                    // off.
                    virtualTalkgroupItem.Fields[dsdbm_fields.DSDBM_TALKGROUP_FAILSOFT_RX_FREQUENCY].ValueDouble(rowCounter, 0);
                    virtualTalkgroupItem.Fields[dsdbm_fields.DSDBM_TALKGROUP_FAILSOFT_TX_FREQUENCY].ValueDouble(rowCounter, 0);
                }
                else
                {
                    // Turns the MHz text into Hz. For example, "851.0125" becomes 851012500. With
                    // global failsoft on, fallback is always enabled.
                    virtualTalkgroupItem.Fields[dsdbm_fields.DSDBM_TALKGROUP_FAILSOFT_RX_FREQUENCY].ValueDouble(rowCounter, Convert.ToDouble(virtualTalkgroupItem.Fields[dsdbm_fields.DSDBM_VIRTUAL_TG_RX_FREQ_UI].ValueString(rowCounter)) * 1000000);  // MHz
                    virtualTalkgroupItem.Fields[dsdbm_fields.DSDBM_TALKGROUP_FAILSOFT_TX_FREQUENCY].ValueDouble(rowCounter, Convert.ToDouble(virtualTalkgroupItem.Fields[dsdbm_fields.DSDBM_VIRTUAL_TG_TX_FREQ_UI].ValueString(rowCounter)) * 1000000);  // MHz
                    virtualTalkgroupItem.Fields[dsdbm_fields.DSDBM_TALKGROUP_FALLBACK_ENABLE].ValueLong(rowCounter, 1);
                }

                virtualTalkgroupItem.Fields[dsdbm_fields.DSDBM_TALKGROUP_ENCRYPT_MODE].ValueLong(rowCounter, virtualTalkgroupItem.Fields[dsdbm_fields.DSDBM_VIRTUAL_TG_ENCRYPTION_MODE].ValueLong(rowCounter));
                virtualTalkgroupItem.Fields[dsdbm_fields.DSDBM_TALKGROUP_ENCRYPT_KEY_SELECTABLE].ValueLong(rowCounter, virtualTalkgroupItem.Fields[dsdbm_fields.DSDBM_VIRTUAL_TG_ENCRYPTION_KEY_SELECTABLE].ValueLong(rowCounter));
                rowCounter++;
            }

            base.OnTransformFromUI(tier);
        }

        /// <summary>
        /// Returns true if another trunked profile that uses this set has a normal key type and
        /// both a different system ID and a different WACN. Any one such profile is enough.
        /// </summary>
        public bool IsTalkgroupSetUsedByAnotherTaskProfile(ITier tier, string currentSystemId, string currentWacn, int newTalkgroupSetId, int currentRecordNumber = -1)
        {
            var provider = tier.CurrentProvider;
            var trunkedProfiles = GetTrunkedProfilesUsingList(tier.CurrentProvider, newTalkgroupSetId);
            var trunkProfileVfield = provider.Items[(int)dsdbm_items_main.DSDBM_TRUNK_PROFILE_VFIELD];

            foreach (var trunkedProfile in trunkedProfiles)
            {
                var systemId = trunkProfileVfield.Fields[dsdbm_fields.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX].ValueString(trunkedProfile);
                var wacn = trunkProfileVfield.Fields[dsdbm_fields.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX].ValueString(trunkedProfile);
                // OnChangeNetworkTalkgroupSet leaves currentRecordNumber at -1, so no record is
                // excluded by the first test there.
                if (
                        trunkedProfile != currentRecordNumber && //Ownership should not be evaluated against the profile being modified
                        trunkProfileVfield.Fields[dsdbm_fields.DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE].ValueLong(trunkedProfile) == (int)dsdbm_trunkedKeyType_t.DSDBM_TK_USE_NORMAL && //Only normal keys can be shared amongst other normal keys
                        (systemId != currentSystemId && wacn != currentWacn))  //Ownership should not be evaluated against a profile sharing the system ID or WACN
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the restricted talkgroup range of the first profile using this set that has a
        /// normal key type. It returns null when no such profile exists, so callers must handle
        /// null as well as an empty range.
        /// </summary>
        protected override IEnumerable<int> GetValidValuesForTalkgroupId(IProvider provider, int talkgroupSetId)
        {
            var trunkedProfiles = GetTrunkedProfilesUsingList(provider, talkgroupSetId);
            var trunkProfileVfield = provider.Items[(int)dsdbm_items_main.DSDBM_TRUNK_PROFILE_VFIELD];

            foreach (var trunkedProfile in trunkedProfiles)
            {
                var systemId = trunkProfileVfield.Fields[dsdbm_fields.DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX].ValueString(trunkedProfile);
                var wacn = trunkProfileVfield.Fields[dsdbm_fields.DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX].ValueString(trunkedProfile);
                if (trunkProfileVfield.Fields[dsdbm_fields.DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE].ValueLong(trunkedProfile) == (int)dsdbm_trunkedKeyType_t.DSDBM_TK_USE_NORMAL)
                {
                    return provider.Messenger.GetValuesInRestrictedRange(dsdbm_fields.DSDBM_TALKGROUP_ID, systemId, wacn);
                }
            }
            return null;
        }

        /// <summary>
        /// For a dynamic regroup channel, all choices are replaced by one entry labelled "DYN". Its
        /// key is the channel's current talkgroup row ID, so the existing value stays selected.
        /// </summary>
        public void ModifyChannelTalkgroupComboItems(IProvider provider, int recordNumber, ComboItems comboItems)
        {
            if (TierSupportHelpers.Support(provider).TrunkedNetwork.IsDynamicRegroupChannel(provider, recordNumber))
            {
                int value = provider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL].Fields[dsdbm_fields.DSDBM_CHANNEL_TALKGROUP_ROW_ID].ValueLong(recordNumber);
                comboItems.Clear();
                comboItems.Add(value.ToString(), "DYN");
            }
        }
        /// <summary>
        /// Passes the torso talkgroup set table, its protocol selector column and the P25 value to
        /// IsCurrentSet.
        /// </summary>
        public bool IsCurrentTalkgroupSetP25(IProvider provider)
        {
            return IsCurrentSet(provider, p => p.Torso().DSDBM_TALKGROUP_SET,
                    talkgroupSet => talkgroupSet.DSDBM_TALKGROUP_SET_PROTOCOL_SELECTOR , dsdbm_protoType_t.DSDBM_PT_P25);
        }

        /// <summary>
        /// Applies the protected-network check to the list currently selected in the provider.
        /// </summary>
        public bool IsCurrentListUsedByProtectedTrunkNetwork(ITier tier)
        {
            return IsListUsedByProtectedTrunkNetwork(tier, GetCurrentListId(tier.CurrentProvider));
        }

        /// <summary>
        /// When the network no longer is trunked, the WACN and system ids of the members of its
        /// talkgroup list are cleared, unless a trunked profile still uses that list (as the call
        /// lists do).
        /// </summary>
        public virtual void ResetWacnAndSystemIdValuesIfRequiredForAssignedList(IProvider provider, int recordNumber)
        {
            // A list ID of 0 is treated as no list assigned, and nothing is cleared.
            int listId = provider.Items[(int)dsdbm_items_main.DSDBM_NETWORKS].Fields["DSDBM_NETWORK_TALKGROUP_SET_ID"].get_ValueLong(recordNumber);
            if (listId == 0 || GetTrunkedProfilesUsingList(provider, listId).Any(r => r != recordNumber))
            {
                return;
            }

            // Clears WACN and system ID on every stored member of the list, not only the rows
            // shown in the view.
            var members = Members(provider);
            foreach (var record in members.RecordNumbers.Where(r => members.Fields[MemberListIdField].get_ValueLong(r) == listId))
            {
                members.Fields[MemberWacnIdField].set_ValueLong(record, 0);
                members.Fields[MemberSystemIdField].set_ValueLong(record, 0);
            }

            var view = VirtualMembers(provider);
            // The virtual view holds only the current list. It is cleared only when that list is
            // the one reset and the view has a WACN column.
            if (GetCurrentListId(provider) == listId && view.Fields.Exists(MemberWacnIdField))
            {
                foreach (var record in view.RecordNumbers)
                {
                    view.Fields[MemberWacnIdField].set_ValueLong(record, 0);
                    view.Fields[MemberSystemIdField].set_ValueLong(record, 0);
                }
            }
        }
    }
}
