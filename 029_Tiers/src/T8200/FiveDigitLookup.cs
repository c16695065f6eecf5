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
    public class FiveDigitLookup
    {
        // Item 128 holds the lookups of every MPT network; item 1328 is the working copy with only
        // the current network's records.
        private const int LookupItem = (int)dsdbm_items_main.DSDBM_MPT_5_DIGIT_LOOKUP;
        private const int CurrentNetworkItem = (int)dsdbm_items_main.DSDBM_MPT_5_DIGIT_LOOKUP_VIRTUAL;
        private const string NetworkIdField = "DSDBM_MPT_5_DIGIT_LOOKUP_NETWORK_ID";

        /// <summary>
        /// After a read the highest numbers are shown in their UI field and the first network's
        /// records are copied into the working item.
        /// </summary>
        public void OnPostReadProcessing(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem lookup = provider.Items[LookupItem];
            foreach (int r in lookup.RecordNumbers)
            {
                lookup.Fields["DSDBM_MPT_5D_HIGH_NUM_UI"].set_ValueLong(r, lookup.Fields["DSDBM_MPT_5_DIGIT_LOOKUP_HIGHEST_NUMBER"].get_ValueLong(r));
            }

            if (!TierSupportHelpers.Support(tier).Mpt.TrunkedNetworkExists(provider))
            {
                return;
            }

            int mptNetworkId = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(1);
            OnChangeMPTNetwork(tier, mptNetworkId);
        }

        /// <summary>
        /// Stores the UI highest numbers before a write. OnPostReadProcessing does the reverse.
        /// </summary>
        public void OnPreWrite(ITier tier)
        {
            IDbItem lookup = tier.CurrentProvider.Items[LookupItem];
            foreach (int r in lookup.RecordNumbers)
            {
                lookup.Fields["DSDBM_MPT_5_DIGIT_LOOKUP_HIGHEST_NUMBER"].set_ValueLong(r, lookup.Fields["DSDBM_MPT_5D_HIGH_NUM_UI"].get_ValueLong(r));
            }
        }

        /// <summary>
        /// Refills the working item with the records of the newly selected network.
        /// </summary>
        public void OnChangeMPTNetwork(ITier tier, int newMptNetworkId)
        {
            IDbItem lookup = tier.CurrentProvider.Items[LookupItem];
            IDbItem current = tier.CurrentProvider.Items[CurrentNetworkItem];

            current.EmptyItem(true);
            lookup.CopyToItemByFilterLong(current, NetworkIdField, newMptNetworkId);

            tier.Messenger.RefreshGridByUIID("DSDBM_MPT_5_DIGIT_LOOKUP_FLEET");
        }

        /// <summary>
        /// A new lookup belongs to the current network.
        /// </summary>
        public bool OnPostAddProcessing(ITier tier)
        {
            IDbItem current = tier.CurrentProvider.Items[CurrentNetworkItem];
            current.Fields[NetworkIdField].set_ValueLong(current.RecordCount, CurrentNetworkId(tier.CurrentProvider));
            return true;
        }

        /// <summary>
        /// Replaces the current network's records in item 128 with the working copy.
        /// </summary>
        public bool IsFormValid(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            IDbItem lookup = provider.Items[LookupItem];
            IDbItem current = provider.Items[CurrentNetworkItem];
            int mptNetworkId = CurrentNetworkId(provider);

            foreach (int r in current.RecordNumbers)
            {
                current.Fields[NetworkIdField].set_ValueLong(r, mptNetworkId);
            }

            lookup.EmptyItemByFilterLong(NetworkIdField, mptNetworkId, false);
            current.CopyToItem(lookup);
            lookup.SortValuesByField(NetworkIdField);
            return true;
        }

        /// <summary>
        /// The highest number must be a fleet individual number of the current dialling scheme.
        /// </summary>
        public bool OnChangeHighestNumberInFleet(ITier tier, int value, int recordNumber)
        {
            int min, max;
            IndividualRange(tier.CurrentProvider.Items[CurrentNetworkItem], recordNumber, out min, out max);
            if (value < min || value > max)
            {
                NotifyRange(tier, "DSDBM_MPT_5D_HIGH_NUM_UI", min, max);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A fleet may appear once in the network's lookup.
        /// </summary>
        public bool OnChangeFleetNumber(ITier tier, int value, int recordNumber)
        {
            IDbItem current = tier.CurrentProvider.Items[CurrentNetworkItem];
            IDbField fleet = current.Fields["DSDBM_MPT_5_DIGIT_LOOKUP_FLEET"];
            if (current.RecordNumbers.Any(r => r != recordNumber && fleet.get_ValueLong(r) == value))
            {
                tier.Messenger.Notify(Resources.ValueNotValidForField, NotifyStyle.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The highest number that the new fleet type no longer allows is brought back into range.
        /// </summary>
        public bool OnChangeFleetType(ITier tier, int value, int recordNumber)
        {
            IDbItem current = tier.CurrentProvider.Items[CurrentNetworkItem];
            int min, max;
            IndividualRange(current, recordNumber, out min, out max);
            IDbField highest = current.Fields["DSDBM_MPT_5D_HIGH_NUM_UI"];
            if (highest.get_ValueLong(recordNumber) > max)
            {
                highest.set_ValueLong(recordNumber, max);
            }
            else if (highest.get_ValueLong(recordNumber) < min)
            {
                highest.set_ValueLong(recordNumber, min);
            }
            return true;
        }

        /// <summary>
        /// The access string is the digits dialled to reach the fleet.
        /// </summary>
        public bool OnChangeAccessString(ITier tier, string value, int recordNumber)
        {
            if (!string.IsNullOrEmpty(value) && !value.All(char.IsDigit))
            {
                tier.Messenger.Notify(Resources.ValueIsNotANumber, NotifyStyle.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Every lookup's highest number must remain valid with the new dialling scheme.
        /// </summary>
        public bool ValidateAllHighestFleetNumber(ITier tier, int diallingScheme)
        {
            // Only MPT1343 dialling uses the lookup's fleet numbering.
            if ((dsdbm_diallingScheme_t)diallingScheme != dsdbm_diallingScheme_t.DSDBM_DIALLING_SCHEME_MPT1343)
            {
                return true;
            }

            IDbItem lookup = tier.CurrentProvider.Items[LookupItem];
            foreach (int r in lookup.RecordNumbers)
            {
                int min, max;
                IndividualRange(lookup, r, out min, out max);
                int highest = lookup.Fields["DSDBM_MPT_5D_HIGH_NUM_UI"].get_ValueLong(r);
                if (highest < min || highest > max)
                {
                    NotifyRange(tier, "DSDBM_MPT_5D_HIGH_NUM_UI", min, max);
                    return false;
                }
            }
            return true;
        }

        // The fleet individual numbers have two or three digits, as the record's digit count says.
        private static void IndividualRange(IDbItem item, int recordNumber, out int min, out int max)
        {
            if (item.Fields.Exists("DSDBM_MPT_5_DIGIT_LOOKUP_NUMBER_DIGITS")
                && item.Fields["DSDBM_MPT_5_DIGIT_LOOKUP_NUMBER_DIGITS"].get_ValueLong(recordNumber) == 2)
            {
                min = FleetIdentity.cFLEET_INDIVIDUAL_NUM_OFFSET_2_DIGITS;
                max = FleetIdentity.cFLEET_INDIVIDUAL_NUM_MAX_2_DIGITS;
            }
            else
            {
                min = FleetIdentity.cFLEET_INDIVIDUAL_NUM_OFFSET_3_DIGITS;
                max = FleetIdentity.cFLEET_INDIVIDUAL_NUM_MAX_3_DIGITS;
            }
        }

        private static void NotifyRange(ITier tier, string uiid, int min, int max)
        {
            tier.Messenger.Notify(Resources.The_Tk0_MustBeAValueWithinTheRange_Tk1_To_Tk2_, NotifyStyle.OK,
                tier.Messenger.GetFieldLabel(uiid), min.ToString(), max.ToString());
        }

        private static int CurrentNetworkId(IProvider provider)
        {
            int currentNetwork = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_CURRENT_MPT_NETWORK].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].get_ValueLong();
            return provider.Items[(int)dsdbm_items_main.DSDBM_MPT_NETWORKS].Fields["DSDBM_MPT_NETWORK_IDTRACKER"].get_ValueLong(currentNetwork);
        }
    }
}
