namespace Tiers.TxTriMode
{
    using System.Linq;
    using Garteno.DataSchema;
    using TerminalSupportSoftwareResources.Properties;
    using Types;

    /// <summary>
    /// ANN (Nokia) numbering support of the TxTriMode tier: the inter-prefix lookup table and the
    /// numbering model and four digit dialling settings of an MPT network.
    /// </summary>
    public class Ann : Tiers.T8200.Ann
    {
        private const int InterPrefixLookup = 119; // DSDBM_MPT_ANN_INTER_PREFIX_LOOKUP

        /// <summary>
        /// Every inter-prefix entry needs a valid ANN prefix; the first invalid one is reported
        /// (by ValidateANNPrefixValue) and stops the form.
        /// </summary>
        public virtual bool ValidateInterPrefixEntries(ITier tier)
        {
            var prefixes = tier.CurrentProvider.Items[InterPrefixLookup].Fields["DSDBM_MPT_ANN_INTER_PREFIX_PREFIX_STRING"];
            return prefixes.RecordNumbers.All(r => ValidateANNPrefixValue(tier, prefixes.get_ValueString(r), r));
        }

        /// <summary>
        /// Inter-fleet four digit dialling looks numbers up in the inter-prefix table; with any
        /// other four digit dialling the network's inter-prefix entries are not used and are
        /// removed.
        /// </summary>
        public virtual void OnFourDigitDiallingChanged(IProvider provider, IMessenger messenger, int recordNumber)
        {
            var fleetIdentity = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY];
            if (fleetIdentity.Fields["DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING"].get_ValueLong(recordNumber) != (int)dsdbm_annFourDigitDialling_t.DSDBM_ANN_4_DIGIT_DIALLING_INTER_FLEET)
            {
                RemoveInterPrefixEntries(provider, recordNumber);
            }
        }

        /// <summary>
        /// The inter-prefix entries are laid out for one numbering model, so a new model removes
        /// the network's entries; the user is told.
        /// </summary>
        public virtual void OnAnnNumberingModelChanged(IProvider provider, IMessenger messenger, int recordNumber)
        {
            if (RemoveInterPrefixEntries(provider, recordNumber))
            {
                messenger.Notify(Resources.ChangingAnnNumberingModelWillResultInRemovalOfDataFromTheFleetStructureGridGroupMembershipAndAnnInte, NotifyStyle.Information);
            }
        }

        /// <summary>
        /// Removes the inter-prefix entries of the MPT network in the fleet identity record;
        /// true when there were any.
        /// </summary>
        private static bool RemoveInterPrefixEntries(IProvider provider, int recordNumber)
        {
            int networkId = provider.Items[(int)dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY].Fields["DSDBM_MPT_FLEET_ID_NETWORK_ID"].get_ValueLong(recordNumber);
            var lookup = provider.Items[InterPrefixLookup];
            var records = lookup.RecordNumbers.Where(r => lookup.Fields["DSDBM_MPT_ANN_INTER_PREFIX_FLEET_NETWORK_ID"].get_ValueLong(r) == networkId).OrderByDescending(r => r).ToList();
            foreach (int record in records)
            {
                lookup.DeleteRecord(record);
            }
            return records.Any();
        }
    }
}
