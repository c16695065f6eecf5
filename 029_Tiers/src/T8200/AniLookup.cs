using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;
using Tiers.Common;

namespace Tiers.T8200
{
    public class AniLookup : IFeatureModule
    {
        // Item 143 holds the ANI decode entries of every conventional network; item 1143 is the
        // working copy with only the current network's entries.
        private const int LookupItem = (int)dsdbm_items_main.DSDBM_CONV_ANI_DECODE_LOOKUP;
        private const int CurrentItem = (int)dsdbm_items_main.DSDBM_CURRENT_ANI_DECODE_SEQUENCES;
        private const int NetworkItem = (int)dsdbm_items_main.DSDBM_NETWORKS;
        private const string NetworkIdField = "DSDBM_CONV_ANI_DECODE_NETWORK_ID";
        private const string SequenceUiField = "DSDBM_CONV_ANI_DECODE_SEQUENCE_UI";
        private const string LabelField = "DSDBM_CONV_ANI_DECODE_LABEL";

        // Network id whose entries the working copy holds; -1 before any network is shown.
        private int _shownNetworkId = -1;

        public virtual void Initialize(ITierHooks tierHooks)
        {
        }

        #region Read and write

        /// <summary>
        /// After a read the sequences and labels are shown as text, and the current network's
        /// entries are copied into the working item.
        /// </summary>
        public void OnPostReadProcessing(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            if (!provider.Items.Exists(LookupItem))
            {
                return;
            }

            IDbItem lookup = provider.Items[LookupItem];
            SelcallUtils utils = TierSupportHelpers.Support(tier).SelcallUtils;
            foreach (int r in lookup.RecordNumbers)
            {
                lookup.Fields[SequenceUiField].set_ValueString(r, utils.NumarrayToString(lookup.Fields["DSDBM_CONV_ANI_DECODE_SEQUENCE"].get_ValueNumList(r)));
            }
            TierSupportHelpers.Support(tier).AlphaLabelUtil.CopyLabelsFromAlphaLabelItem(provider, lookup,
                lookup.Fields[LabelField], lookup.Fields["DSDBM_CONV_ANI_DECODE_ALPHA_LABEL_REF"]);

            _shownNetworkId = -1;
            OnChangeNetworkNavigator(tier, provider.Field("CurrentNetworkNr").ValueLong(1));
        }

        /// <summary>
        /// Before a write the working copy is stored and the text sequences are turned back
        /// into tone lists.
        /// </summary>
        public void Commit(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            SaveShownNetwork(provider);

            IDbItem lookup = provider.Items[LookupItem];
            SelcallUtils utils = TierSupportHelpers.Support(tier).SelcallUtils;
            foreach (int r in lookup.RecordNumbers)
            {
                lookup.Fields["DSDBM_CONV_ANI_DECODE_SEQUENCE"].set_ValueNumList(r, utils.StringToNumarray(lookup.Fields[SequenceUiField].get_ValueString(r)));
            }
            lookup.SortValuesByField(NetworkIdField);
        }

        /// <summary>
        /// Writes the entry labels to the alpha label store before a write.
        /// </summary>
        public void CreateLabels(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem lookup = provider.Items[LookupItem];
            TierSupportHelpers.Support(tier).AlphaLabelUtil.CopyLabelsToAlphaLabelItem(provider, lookup,
                lookup.Fields[LabelField], lookup.Fields["DSDBM_CONV_ANI_DECODE_ALPHA_LABEL_REF"],
                dsdbm_alphaLabelType_t.DSDBM_ALT_ANI_DECODE_LABEL);
        }

        #endregion Read and write

        #region Network navigation

        /// <summary>
        /// Stores the entries shown for the previous network and shows those of the selected one.
        /// </summary>
        public void OnChangeNetworkNavigator(ITier tier, int networkRecord)
        {
            IProvider provider = tier.CurrentProvider;
            if (!provider.Items.Exists(LookupItem) || !provider.Items.Exists(CurrentItem))
            {
                return;
            }

            SaveShownNetwork(provider);

            IDbItem networks = provider.Items[NetworkItem];
            if (networkRecord < 1 || networkRecord > networks.RecordCount)
            {
                return;
            }

            _shownNetworkId = networks.Fields["DSDBM_NETWORK_ID"].get_ValueLong(networkRecord);
            IDbItem current = provider.Items[CurrentItem];
            current.EmptyItem(true);
            provider.Items[LookupItem].CopyToItemByFilterLong(current, NetworkIdField, _shownNetworkId);
            tier.Messenger.RefreshGridByUIID(SequenceUiField);
        }

        /// <summary>
        /// A repeated network gets copies of the source network's entries.
        /// </summary>
        public void OnRepeatNetwork(IProvider provider, int destinationNetworkId, int sourceNetworkId)
        {
            if (!provider.Items.Exists(LookupItem))
            {
                return;
            }

            SaveShownNetwork(provider);
            IDbItem lookup = provider.Items[LookupItem];
            foreach (int r in lookup.RecordNumbers.Where(r => lookup.Fields[NetworkIdField].get_ValueLong(r) == sourceNetworkId).ToList())
            {
                int newRecord = lookup.AddRecord();
                lookup.CopyRecordToItem(r, lookup, newRecord);
                lookup.Fields[NetworkIdField].set_ValueLong(newRecord, destinationNetworkId);
            }
        }

        /// <summary>
        /// Deleting a network deletes its ANI decode entries.
        /// </summary>
        public void OnDeleteNetwork(ITier tier, int networkRecord)
        {
            IProvider provider = tier.CurrentProvider;
            if (!provider.Items.Exists(LookupItem))
            {
                return;
            }

            DeleteEntriesOfNetwork(provider, provider.Items[NetworkItem].Fields["DSDBM_NETWORK_ID"].get_ValueLong(networkRecord));
        }

        #endregion Network navigation

        #region Validation

        /// <summary>
        /// At most the lookup item's maximum of entries across all networks.
        /// </summary>
        public bool OnAddANILookupEntry(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem lookup = provider.Items[LookupItem];
            int shownStored = lookup.CountMatchesLong(NetworkIdField, _shownNetworkId);
            int total = lookup.RecordCount - shownStored + provider.Items[CurrentItem].RecordCount;
            if (total >= lookup.MaxRecords)
            {
                tier.Messenger.Notify(Resources.AMaximumOf300AniDecodeEntriesAreAllowedAcrossAllNetworksNoFurtherAniDecodeEntriesCanBeAddedAtThisTim);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A new entry belongs to the network shown.
        /// </summary>
        public bool OnPostAddProcessing(ITier tier)
        {
            IDbItem current = tier.CurrentProvider.Items[CurrentItem];
            current.Fields[NetworkIdField].set_ValueLong(current.RecordCount, _shownNetworkId);
            return true;
        }

        public bool OnChangeLabel(ITier tier, string value)
        {
            IDbItem current = tier.CurrentProvider.Items[CurrentItem];
            if (!string.IsNullOrEmpty(value) && current.CountMatchesString(LabelField, value) > 0)
            {
                tier.Messenger.Notify(Resources.PleaseEnterAUniqueLabel);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A sequence holds as many tones as the network's Rx format has caller id (C) tones.
        /// </summary>
        public bool OnChangeSequence(ITier tier, string value)
        {
            int callerIdTones = CallerIdToneCount(tier, tier.CurrentProvider.Field("CurrentNetworkNr").ValueLong(1), null);
            if (!string.IsNullOrEmpty(value) && callerIdTones > 0 && value.Length != callerIdTones)
            {
                tier.Messenger.Notify(Resources.TheRxFormatForThisNetworkHas_Tk0_TonesInTheTxCallBurstTheAniDecodeSequenceMustContain_Tk0_Tones,
                    NotifyStyle.OK, callerIdTones.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Changing the number of C tones of an Rx format makes the ANI decode entries of the
        /// networks using that signalling system invalid; once confirmed they are deleted.
        /// </summary>
        public bool OnChangeRxFormat(ITier tier, string value, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            if (!provider.Items.Exists(LookupItem))
            {
                return true;
            }

            IDbItem selcall = provider.Items[(int)dsdbm_items_main.DSDBM_SELCALL];
            int selcallId = selcall.Fields["SelcallID"].get_ValueLong(recordNumber);
            int oldCount = selcall.Fields["DerivedRxFormat"].get_ValueString(recordNumber).Count(c => c == 'C');
            int newCount = (value ?? string.Empty).Count(c => c == 'C');
            if (oldCount == newCount)
            {
                return true;
            }

            var networkIds = NetworkIdsUsingSignalling(provider, cpcvnw_networkType_t.SelCall, selcallId).ToList();
            SaveShownNetwork(provider);
            IDbItem lookup = provider.Items[LookupItem];
            if (!networkIds.Any(id => lookup.CountMatchesLong(NetworkIdField, id) > 0))
            {
                return true;
            }

            if (tier.Messenger.Notify(Resources.ChangingTheNumberOfCCharactersInTheRxFormatWillInvalidateAniDecodeEntriesForAtLeastOneNetworkContinu,
                    NotifyStyle.YesNo) != NotifyResult.Yes)
            {
                return false;
            }

            foreach (int networkId in networkIds)
            {
                DeleteEntriesOfNetwork(provider, networkId);
            }
            return true;
        }

        /// <summary>
        /// A new signalling type makes the shown network's ANI decode entries invalid; once
        /// confirmed they are deleted.
        /// </summary>
        public bool OnChangeSignallingType(ITier tier, int value)
        {
            return ConfirmDeleteShownEntries(tier, Resources.ChangingTheSignallingTypeOfThisNetworkWillAlsoDeleteTheAniDecodeSequencesThatHaveBeenDefinedDoYouWis);
        }

        public bool OnChangeSignallingId(ITier tier)
        {
            return ConfirmDeleteShownEntries(tier, Resources.ChangingTheSignallingIdOfThisNetworkWillAlsoDeleteTheAniDecodeSequencesThatHaveBeenDefinedDoYouWishT);
        }

        /// <summary>
        /// A sequence must not hold the repeat tone, so entries of the networks using the selcall
        /// system that hold the new repeat tone are deleted and the user is told.
        /// </summary>
        public void OnChangeRepeatTone(ITier tier, int value, int recordNumber)
        {
            IProvider provider = tier.CurrentProvider;
            if (!provider.Items.Exists(LookupItem))
            {
                return;
            }

            string repeatTone = TierSupportHelpers.Support(tier).SelcallUtils.ToneToChar(value);
            int selcallId = provider.Items[(int)dsdbm_items_main.DSDBM_SELCALL_TONE_SETUP].Fields["SelcallToneSignalSystemId"].get_ValueLong(recordNumber);
            var networkIds = new HashSet<int>(NetworkIdsUsingSignalling(provider, cpcvnw_networkType_t.SelCall, selcallId));

            SaveShownNetwork(provider);
            IDbItem lookup = provider.Items[LookupItem];
            var invalid = lookup.RecordNumbers.Where(r => networkIds.Contains(lookup.Fields[NetworkIdField].get_ValueLong(r))
                                                          && lookup.Fields[SequenceUiField].get_ValueString(r).Contains(repeatTone)).ToList();
            if (invalid.Count == 0)
            {
                return;
            }

            lookup.DeleteRecords(invalid);
            if (_shownNetworkId >= 0 && provider.Items.Exists(CurrentItem))
            {
                IDbItem current = provider.Items[CurrentItem];
                current.EmptyItem(true);
                lookup.CopyToItemByFilterLong(current, NetworkIdField, _shownNetworkId);
            }
            tier.Messenger.Notify(Resources.YouMustNotUseTheRepeatTone_Tk0_InThisSequence, NotifyStyle.NotifyOnly, repeatTone);
        }

        /// <summary>
        /// After a network's signalling type has changed, entries left for it are removed.
        /// </summary>
        public void OnSignallingTypeChanged(IProvider provider, int recordNumber)
        {
            if (!provider.Items.Exists(LookupItem))
            {
                return;
            }
            IDbItem networks = provider.Items[NetworkItem];
            if ((cpcvnw_networkType_t)networks.Fields["SignallingType"].get_ValueLong(recordNumber) != cpcvnw_networkType_t.SelCall)
            {
                DeleteEntriesOfNetwork(provider, networks.Fields["DSDBM_NETWORK_ID"].get_ValueLong(recordNumber));
            }
        }

        /// <summary>
        /// Closing the network features form needs every shown entry to have a sequence and a
        /// unique label; the entries are then stored.
        /// </summary>
        public bool OnFormValidate(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            if (!provider.Items.Exists(CurrentItem))
            {
                return true;
            }

            IDbItem current = provider.Items[CurrentItem];
            var labels = new HashSet<string>();
            foreach (int r in current.RecordNumbers)
            {
                if (string.IsNullOrEmpty(current.Fields[SequenceUiField].get_ValueString(r)))
                {
                    tier.Messenger.Notify(Resources.The_Tk0_MustHaveAValue, NotifyStyle.OK, tier.Messenger.GetFieldLabel(SequenceUiField));
                    return false;
                }
                string label = current.Fields[LabelField].get_ValueString(r);
                if (!string.IsNullOrEmpty(label) && !labels.Add(label))
                {
                    tier.Messenger.Notify(Resources.PleaseEnterAUniqueLabel);
                    return false;
                }
            }

            SaveShownNetwork(provider);
            return true;
        }

        #endregion Validation

        #region Helpers

        // Stores the working copy back into item 143 for the network it was filled from.
        private void SaveShownNetwork(IProvider provider)
        {
            if (_shownNetworkId < 0 || !provider.Items.Exists(CurrentItem))
            {
                return;
            }
            IDbItem lookup = provider.Items[LookupItem];
            IDbItem current = provider.Items[CurrentItem];
            foreach (int r in current.RecordNumbers)
            {
                current.Fields[NetworkIdField].set_ValueLong(r, _shownNetworkId);
            }
            lookup.EmptyItemByFilterLong(NetworkIdField, _shownNetworkId, false);
            current.CopyToItem(lookup);
        }

        private void DeleteEntriesOfNetwork(IProvider provider, int networkId)
        {
            provider.Items[LookupItem].EmptyItemByFilterLong(NetworkIdField, networkId, false);
            if (networkId == _shownNetworkId && provider.Items.Exists(CurrentItem))
            {
                provider.Items[CurrentItem].EmptyItem(true);
            }
        }

        private bool ConfirmDeleteShownEntries(ITier tier, string question)
        {
            IProvider provider = tier.CurrentProvider;
            if (!provider.Items.Exists(CurrentItem) || provider.Items[CurrentItem].RecordCount == 0)
            {
                return true;
            }
            if (tier.Messenger.Notify(question, NotifyStyle.YesNo) != NotifyResult.Yes)
            {
                return false;
            }
            DeleteEntriesOfNetwork(provider, _shownNetworkId);
            tier.Messenger.RefreshGridByUIID(SequenceUiField);
            return true;
        }

        // The number of caller id (C) tones in the Rx format of the network's selcall system.
        private int CallerIdToneCount(ITier tier, int networkRecord, string rxFormat)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem networks = provider.Items[NetworkItem];
            if (networkRecord < 1 || networkRecord > networks.RecordCount)
            {
                return 0;
            }
            int selcallId = networks.Fields["NetworkSignallingID"].get_ValueLong(networkRecord);
            IDbItem selcall = provider.Items[(int)dsdbm_items_main.DSDBM_SELCALL];
            int selcallRecord = selcall.FindMatch("SelcallID", selcallId, MatchType.Exact);
            if (selcallRecord < 1)
            {
                return 0;
            }
            return (rxFormat ?? selcall.Fields["DerivedRxFormat"].get_ValueString(selcallRecord)).Count(c => c == 'C');
        }

        private static IEnumerable<int> NetworkIdsUsingSignalling(IProvider provider, cpcvnw_networkType_t type, int signallingId)
        {
            IDbItem networks = provider.Items[NetworkItem];
            return networks.RecordNumbers
                .Where(r => (cpcvnw_networkType_t)networks.Fields["SignallingType"].get_ValueLong(r) == type
                            && networks.Fields["NetworkSignallingID"].get_ValueLong(r) == signallingId)
                .Select(r => networks.Fields["DSDBM_NETWORK_ID"].get_ValueLong(r));
        }

        #endregion Helpers
    }
}
