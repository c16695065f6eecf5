/*
 * Manages trunked channel profiles. All profiles live in one raw item, each tagged with its
 * network id, while a virtual item holds only the profiles of one network at a time for editing.
 * Initialize wires the tier hooks for item defaults, field enabling and version compatibility
 * checks. OnPostRead and CopyRawToVirtual fill the virtual item from the raw one, and
 * CopyVirtualToRaw writes the edited set back in place of that network's raw records.
 * PostTransferProcessing rebuilds the raw profiles from channel blocks, sharing one profile
 * between blocks with identical settings, and OnPreWrite orders the raw records by network and
 * profile id.
 */
using System;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;
using Types;

namespace Tiers.TxDmr
{
    internal class TrunkedChannelProfiles : IFeatureModule
    {
        public void Initialize(ITierHooks tierHooks)
        {
            // The raw and virtual profile items get the same configuration, so a profile added to
            // either gets an automatic id and a formatted default name.
            tierHooks.RegisterGetItemConfigurationHandler(dsdbm_items_main.DSDBM_MPT_TRUNKED_CHANNEL_PROFILES, GetItemConfiguration);
            tierHooks.RegisterGetItemConfigurationHandler(dsdbm_items_main.DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILES, GetItemConfiguration);

            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL", IsNetworkDmrOrDualMode);
            // The colour code field's enabling depends on the record as well as the network, so it
            // uses the handler that also takes a record number.
            tierHooks.RegisterFieldEnableHandler("DSDBM_DMR_COLOUR_CODE", IsColourCodeAvailable);
            tierHooks.RegisterFieldEnableHandler("DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL", IsNetworkMptOrDualMode);

            tierHooks.RegisterForwardsCompatibility(TierType.TxDmr, 302, ForwardsCompatibilitySetPresselMessageFlag);

            tierHooks.RegisterBackwardsCompatibility(TierType.TxDmr, 241, BackwardsCompatibilityCheckDeriveColourCode);
            tierHooks.RegisterBackwardsCompatibility(TierType.TxDmr, 301, BackwardsCompatibilityCheckPresselMessageFlag);
            tierHooks.RegisterBackwardsCompatibility(TierType.TxDmr, 325, BackwardsCompatibilityCheckGuiProfileType);

            // The multi-protocol tier reaches no DMR tier code, so it gives an added profile its
            // network and stores the profiles shown on leaving the page through these hooks; the
            // DMR tier calls them itself.
            if (tierHooks.TierType == TierType.TxMulti)
            {
                tierHooks.RegisterPostAddProcessingHandler("TrunkedChannelProfiles", tier => OnAddTrunkedChannelProfile(tier));
                tierHooks.RegisterFormValidationHandler("usrctlTrunkedChannelProfiles", CopyVirtualToRaw);
            }
        }

        /// <summary>
        /// Builds the per-field defaults: the profile id comes from SetNextAvailable with the value
        /// given, and the name comes from a format resource, read lazily through the lambda.
        /// </summary>
        private TierItemConfiguration GetItemConfiguration()
        {
            var itemConfiguration = new TierItemConfiguration();
            itemConfiguration.Add("DSDBM_MPT_TRK_PROFILE_ID", TierFieldConfiguration.SetNextAvailable(-1));
            itemConfiguration.Add("DSDBM_MPT_TRK_PROFILE_NAME", TierFieldConfiguration.SetFormat(() => Resources.Profile_Tk0_));
            return itemConfiguration;
        }

        private bool IsNetworkDmrOrDualMode(IProvider provider)
        {
            return TierSupportHelpers.Support(provider).TrunkedNetworks.IsCurrentNetworkDmrOrDualMode(provider);
        }
        
        private bool IsNetworkMptOrDualMode(IProvider provider)
        {
            return TierSupportHelpers.Support(provider).TrunkedNetworks.IsCurrentNetworkMptOrDualMode(provider);
        }

        /// <summary>
        /// The colour code can be edited only when the current network carries DMR and this profile
        /// does not derive its colour code from the control channel. recordNumber indexes the
        /// virtual item, so it refers to a row of the current network.
        /// </summary>
        private bool IsColourCodeAvailable(IProvider provider, int recordNumber)
        {
            return IsNetworkDmrOrDualMode(provider) && provider.Torso().DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILES[recordNumber].DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL == dsdbm_enable_t.DISABLED;
        }


        /// <summary>
        /// Any profile that encodes a transmit sub-audible tone gets suppression with pressel
        /// switched on. Profiles with no encode keep their value, and an empty item changes
        /// nothing.
        /// </summary>
        private void ForwardsCompatibilitySetPresselMessageFlag(IProvider destinationProvider)
        {
            foreach (var profile in destinationProvider.Torso().DSDBM_MPT_TRUNKED_CHANNEL_PROFILES)
            {
                if (profile.DSDBM_MPT_TRK_TX_SUBAUDIBLE_TYPE != cpcmsa_subAudibleType_t.NO_SUBAUDIBLE_ENCODE)
                {
                    profile.DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL = dsdbm_enable_t.ENABLED;
                }
            }
        }

        private bool BackwardsCompatibilityCheckDeriveColourCode(IProvider provider)
        {
            return TierSupportHelpers.Support(provider).BackwardsCompatibility.EnsureFieldNotSet( provider, dsdbm_items_main.DSDBM_MPT_TRUNKED_CHANNEL_PROFILES, "DSDBM_DMR_DERIVE_COLOUR_CODE_FROM_CONTROL_CHANNEL", Resources.FormName_usrctlTrunkedChannelProfiles);
        }

        /// <summary>
        /// Looks for a profile that encodes a transmit tone but has suppression with pressel
        /// disabled, on a network that is MPT or dual mode. The first one found raises a single
        /// notice naming the form and field and returns false. True means none was found, which
        /// includes an empty item.
        /// </summary>
        private bool BackwardsCompatibilityCheckPresselMessageFlag(IProvider provider)
        {
            var trunkedNetworks = TierSupportHelpers.Support(provider).TrunkedNetworks;

            foreach (var profile in provider.Torso().DSDBM_MPT_TRUNKED_CHANNEL_PROFILES)
            {
                if (profile.DSDBM_MPT_TRK_TX_SUBAUDIBLE_TYPE != cpcmsa_subAudibleType_t.NO_SUBAUDIBLE_ENCODE && profile.DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL == dsdbm_enable_t.DISABLED)
                {
                    // Profiles hold a raw network id, so it is first turned into the network's
                    // record number before the mode is tested.
                    var networkRecordNumber = trunkedNetworks.GetNetworkRecordNumberFromRawId(provider, profile.DSDBM_MPT_TRK_PROFILES_NETWORK_ID);

                    if (trunkedNetworks.IsNetworkMptOrDualMode(provider, networkRecordNumber))
                    {
                        var fieldLabel = provider.Messenger.GetFieldLabel("DSDBM_MPT_TRK_TX_SUBAUD_SUPPRESSED_WITH_PRESSEL");
                        var item = Resources.FormName_usrctlTrunkedChannelProfiles.FormJoin(fieldLabel);
                        provider.Messenger.Notify(Resources._AlwaysEnabledInTheTargetDatabaseVersionPleaseCheck_, NotifyStyle.OK, item);
                        return false;
                    }
                }
            }
            return true;
        }


        //This method is called when the [Add] button is pressed
        //Before the record is added, the newRecordNumber is -1, after, the newRecordNumber is known
        public void OnAddTrunkedChannelProfile(ITier tier, int newRecordNumber = -1)
        {
            // Record 1 of the current-networks item holds the selected network as a record index
            // into the id tracker. The tracker then gives the network id that profiles store.
            var selectedNetworkId =
                tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_CURRENT_NETWORKS].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong(1);

            var networkId =
                tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDTRACKER].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(selectedNetworkId);

            var currentProfiles = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILES];
            // With the default -1 the last record is taken as the new one. For example, with three
            // records, record 3 gets the network id, so the record must already have been
            // appended.
            if (newRecordNumber == -1)
            {
                newRecordNumber = currentProfiles.RecordCount;
            }
            currentProfiles.Fields["DSDBM_MPT_TRK_PROFILES_NETWORK_ID"].set_ValueLong(newRecordNumber, networkId);
        }

        public void OnPostRead(IProvider provider)
        {
            // With no trunked network there is nothing to show, and the virtual item is left as it
            // was.
            if (!TierSupportHelpers.Support(provider).TrunkedNetworks.TrunkedNetworkExists(provider))
            {
                return;
            }
            // The network id in record 1 of the id tracker picks which network's profiles fill the
            // virtual item.
            CopyRawToVirtual(provider, provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDTRACKER].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(1));
        }

        /// <summary>
        /// Copies the profiles of the given network into the virtual profiles item
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="newNetworkId"></param>
        public void CopyRawToVirtual(IProvider provider, int newNetworkId)
        {
            var rawProfiles = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_TRUNKED_CHANNEL_PROFILES];
            var virtualProfiles = provider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILES];
            // Emptying first leaves the virtual item with only the requested network's profiles,
            // and none from the network shown before. A network with no raw profiles yields an
            // empty item.
            virtualProfiles.EmptyItem(true);
            rawProfiles.CopyToItemByFilterLong(virtualProfiles, "DSDBM_MPT_TRK_PROFILES_NETWORK_ID", newNetworkId);
        }

        public bool CopyVirtualToRaw(ITier tier)
        {
            var rawProfiles = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_TRUNKED_CHANNEL_PROFILES];
            var virtualProfiles = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILES];

            var selectedNetworkId = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_CURRENT_NETWORKS].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong(1);
            // The network id is derived as in OnAddTrunkedChannelProfile, so records are written
            // back under the same id that was given to added profiles.
            var networkId = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDTRACKER].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(selectedNetworkId);

            // The network's raw records are removed before copying back, so profiles deleted or
            // changed in the virtual item leave no stale copies. Raw records of other networks are
            // not touched.
            rawProfiles.EmptyItemByFilterLong("DSDBM_MPT_TRK_PROFILES_NETWORK_ID", networkId, true);
            virtualProfiles.CopyToItemByFilter(rawProfiles, new[] { "DSDBM_MPT_TRK_PROFILES_NETWORK_ID" }, new object[] { networkId });

            // Always true, so this step never blocks validation of the form.
            return true;
        }

        public bool OnChangeProfileLabel(ITier tier, string value, int recordNumber)
        {
            // Uniqueness is checked against the virtual item, which means only against the
            // profiles of the network being edited.
            return TierSupportHelpers.Support(tier).AlphaLabelUtil.ValidateLabelUnique(tier, dsdbm_items_main.DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILES, "DSDBM_MPT_TRK_PROFILE_NAME", value, recordNumber);
        }

        public bool OnDeleteProfile(ITier tier, int recordNumber)
        {
            var currentProfiles = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILES];
            // Both ids come from the virtual record being deleted and are used to check usage and
            // to find the matching raw record.
            var profile_id = currentProfiles.Fields["DSDBM_MPT_TRK_PROFILE_ID"].get_ValueLong(recordNumber);
            var network_id = currentProfiles.Fields["DSDBM_MPT_TRK_PROFILES_NETWORK_ID"].get_ValueLong(recordNumber);

            var vMPT = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_MPT];

            var fieldNames = new string[] { "DSDBM_MPT_TRK_NETWORK_ID", "DSDBM_MPT_TRUNKED_CHANNEL_BLOCKS_PROFILE_ID" };
            var matchValues = new object[] { network_id, profile_id };

            // A record found means that some channel block of the same network still
            // uses this profile id, so deletion is refused and nothing is removed.
            if (vMPT.FindMatch(fieldNames, matchValues, MatchType.First) > 0)
            {
                var msg = Resources.ThisProfileIsBeingUsedByOneOrMoreChannelsAndCannotBeDeleted;
                tier.Messenger.Notify(msg, NotifyStyle.OK);
                return false;
            }

            //remove from the database
            fieldNames = new string[] { "DSDBM_MPT_TRK_PROFILES_NETWORK_ID", "DSDBM_MPT_TRK_PROFILE_ID" };
            // Only the raw copy is removed here. matchValues keeps its order, network id first, to
            // line up with the new field names.
            tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_TRUNKED_CHANNEL_PROFILES].EmptyItemByFilter(fieldNames, matchValues);

            return true;
        }

        public void OnPreWrite(IProvider provider)
        {
            // Sorting by network id and then profile id keeps each network's profiles together and
            // in id order. For example, pairs stored as (2,1), (1,5), (1,2) become (1,2), (1,5),
            // (2,1).
            provider.Items[(int)dsdbm_items_main.DSDBM_MPT_TRUNKED_CHANNEL_PROFILES].SortValuesByField("DSDBM_MPT_TRK_PROFILES_NETWORK_ID", "DSDBM_MPT_TRK_PROFILE_ID");
        }

        /// <summary>
        /// Check that the GUI Profile Type is default in legacy versions
        /// </summary>
        /// <param name="_provider"></param>
        /// <returns></returns>
        public virtual bool BackwardsCompatibilityCheckGuiProfileType(IProvider _provider)
        {
            // Delegates to the shared check that this field still holds its default in every raw
            // profile. Being virtual, a derived module can replace it.
            return TierSupportHelpers.Support(_provider).BackwardsCompatibility.EnsureValuesAreDefault(_provider, dsdbm_items_main.DSDBM_MPT_TRUNKED_CHANNEL_PROFILES, 
                "DSDBM_MPT_NETWORKS_GUI_PROFILE_TYPE", Resources.FormName_usrctlTrunkedChannelProfiles);
        }

        public void PostTransferProcessing(IProvider srcProvider, IProvider destProvider, ITier tier)
        {
            // recordMatches is filled by each FindMatches call. trunkedLimitEncountered makes sure
            // the limit notice is shown at most once per transfer.
            int[] recordMatches = null;
            var trunkedLimitEncountered = false;
            int networkId = 0;
            int currentProfile = 0;

            var vcnItem = srcProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_TRUNKED_CHANNEL_BLOCKS];
            var vdcnItem = destProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_TRUNKED_CHANNEL_BLOCKS];
            var tctItem = destProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_TRUNKED_CHANNEL_PROFILES];
            // Only MaxRecords of the virtual profiles item is used here, as the most profiles one
            // network may have.
            var vMPT = destProvider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILES];
            // Profiles are rebuilt from scratch from the source blocks, so any profiles already in
            // the destination are discarded.
            tctItem.EmptyItem(true);           // clear it

            // Blocks are paired by record number: source block i decides the profile id written
            // into destination block i.
            for (var i = 1; i <= vcnItem.RecordCount; i++)
            {
                var newRecordAdded = true;
                // The destination is not read yet: its profile table holds the stored network id,
                // one lower than the block's, and TrunkedNetworks.OnPostRead adds the 1 on loading.
                networkId = vcnItem.Fields["DSDBM_MPT_TRK_NETWORK_ID"].get_ValueLong(i) - 1;

                var fieldNames = new[] { "DSDBM_MPT_TRK_PROFILES_NETWORK_ID", "DSDBM_MPT_TRK_BANDWIDTH", "DSDBM_MPT_TRK_TX_SUBAUDIBLE_TYPE", "DSDBM_MPT_TRK_RX_SUBAUDIBLE_TYPE", "DSDBM_MPT_TRK_TX_SUBAUDIBLE_INDEX", "DSDBM_MPT_TRK_RX_SUBAUDIBLE_INDEX" };
                var matchValues = new object[] { networkId, vcnItem.Fields["DSDBM_MPT_TRK_BANDWIDTH"].get_ValueLong(i), vcnItem.Fields["DSDBM_MPT_TRK_TX_SUBAUDIBLE_TYPE"].get_ValueLong(i),
                                                    vcnItem.Fields["DSDBM_MPT_TRK_RX_SUBAUDIBLE_TYPE"].get_ValueLong(i), vcnItem.Fields["DSDBM_MPT_TRK_TX_SUBAUDIBLE_INDEX"].get_ValueLong(i),
                                                    vcnItem.Fields["DSDBM_MPT_TRK_RX_SUBAUDIBLE_INDEX"].get_ValueLong(i) };
                // A profile with all six values equal is reused, so blocks on one network with the
                // same bandwidth and tones share one profile id.
                if (tctItem.FindMatches(fieldNames, matchValues, ref recordMatches))   // does a match already exist in MPT_TRUNKED_CHANNEL_PROFILES?
                {
                    currentProfile = tctItem.Fields["DSDBM_MPT_TRK_PROFILE_ID"].get_ValueLong(recordMatches[0]);
                }
                else
                {
                    //If no exact match is found, check if there are already any profiles for the current network.
                    fieldNames = new[] { "DSDBM_MPT_TRK_PROFILES_NETWORK_ID" };
                    matchValues = new object[] { networkId };

                    // When the network already has as many profiles as the virtual item can hold,
                    // no profile is added and the block takes the network's first profile. For
                    // example, with a limit of 4 and four profiles, a fifth distinct setting maps
                    // onto the first. The && stops the length test when the network has no
                    // profiles.
                    if (tctItem.FindMatches(fieldNames, matchValues, ref recordMatches)
                        && recordMatches.Length >= vMPT.MaxRecords)
                    {
                        currentProfile = tctItem.Fields["DSDBM_MPT_TRK_PROFILE_ID"].get_ValueLong(recordMatches[0]);
                        newRecordAdded = false;

                        if (!trunkedLimitEncountered)
                        {
                            var msg = Resources.OneOrMoreTrunkedNetworksHaveTheMaximumNumberOfTrunkedProfilesAllowedAllRemainingTrunkedChannelBlocks;
                            tier.Messenger.Notify(msg, NotifyStyle.OK);
                            trunkedLimitEncountered = true;
                        }
                    }

                    //A match does not exist so create a new profile
                    if (newRecordAdded)
                    {
                        // The new record is the last one, so RecordCount addresses it. Its profile
                        // id is read rather than set, and the matched fields are then copied from
                        // the block.
                        tctItem.AddRecord();
                        currentProfile = tctItem.Fields["DSDBM_MPT_TRK_PROFILE_ID"].get_ValueLong(tctItem.RecordCount);
                        tctItem.Fields["DSDBM_MPT_TRK_PROFILES_NETWORK_ID"].set_ValueLong(tctItem.RecordCount, networkId);
                        tctItem.Fields["DSDBM_MPT_TRK_BANDWIDTH"].set_ValueLong(tctItem.RecordCount, vcnItem.Fields["DSDBM_MPT_TRK_BANDWIDTH"].get_ValueLong(i));
                        tctItem.Fields["DSDBM_MPT_TRK_TX_SUBAUDIBLE_TYPE"].set_ValueLong(tctItem.RecordCount, vcnItem.Fields["DSDBM_MPT_TRK_TX_SUBAUDIBLE_TYPE"].get_ValueLong(i));
                        tctItem.Fields["DSDBM_MPT_TRK_RX_SUBAUDIBLE_TYPE"].set_ValueLong(tctItem.RecordCount, vcnItem.Fields["DSDBM_MPT_TRK_RX_SUBAUDIBLE_TYPE"].get_ValueLong(i));
                        tctItem.Fields["DSDBM_MPT_TRK_TX_SUBAUDIBLE_INDEX"].set_ValueLong(tctItem.RecordCount, vcnItem.Fields["DSDBM_MPT_TRK_TX_SUBAUDIBLE_INDEX"].get_ValueLong(i));
                        tctItem.Fields["DSDBM_MPT_TRK_RX_SUBAUDIBLE_INDEX"].set_ValueLong(tctItem.RecordCount, vcnItem.Fields["DSDBM_MPT_TRK_RX_SUBAUDIBLE_INDEX"].get_ValueLong(i));
                    }
                }

                //update with the correct DSDBM_MPT_TRUNKED_CHANNEL_BLOCKS_PROFILE_ID
                vdcnItem.Fields["DSDBM_MPT_TRUNKED_CHANNEL_BLOCKS_PROFILE_ID"].set_ValueLong(i, currentProfile);
            }

            // The virtual items are refilled only after every block has its profile id.
            // Sub-audible signalling comes first, then the profiles and channel blocks of the
            // network in record 1 of the id tracker.
            TierSupportHelpers.Support(destProvider).SubAudSignalling.OnPostRead(tier);

            OnPostRead(destProvider);
            networkId = destProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORK_IDTRACKER].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(1);
            // Emptying before the filtered copy leaves only blocks whose network id equals the
            // tracker value in the virtual item.
            destProvider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_MPT].EmptyItem(true);
            destProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_TRUNKED_CHANNEL_BLOCKS].CopyToItemByFilterLong(destProvider.Items[(int)dsdbm_items_main.DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_MPT], "DSDBM_MPT_TRK_NETWORK_ID", networkId);
        }
    }
}
