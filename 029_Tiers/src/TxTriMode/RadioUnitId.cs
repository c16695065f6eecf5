namespace Tiers.TxTriMode
{
    using Types;
    using TxDmr;

    /// <summary>
    /// Provides support for the ID aliases of the TxTriMode tier.
    /// </summary>
    public class RadioUnitId : Tiers.TxDmr.RadioUnitId
    {
        /// <summary>
        /// Called when the provider permits custom operations to be performed just before writing providers to the physical radio.
        /// </summary>
        /// <param name="provider">The device provider.</param>
        public virtual void OnPreWriteProcessing(IProvider provider)
        {
            // Sorted by network, then ident, then prefix, so the radio receives the groups in that
            // order and the write is repeatable.
            provider.Items[DataSchemaItems.DSDBM_MPT_GROUPS_ID].SortValuesByField(
                new[]
                {
                    DataSchemaItems.DSDBM_MPT_GROUPS_NETWORK_ID_ID,
                    DataSchemaItems.DSDBM_MPT_GROUP_IDENT_ID,
                    DataSchemaItems.DSDBM_MPT_GROUP_PREFIX_ID
                });
        }
    }
}
