namespace Tiers.TxTriMode
{
    using Garteno.DataSchema;
    using Types;

    /// <summary>
    /// MPT/DMR fleet parameters of the TxTriMode tier.
    /// </summary>
    public class FleetParameters : Tiers.T8200.FleetParameters
    {
        /// <summary>
        /// Group affiliation came with database version 46: a configuration from an older version
        /// starts with no affiliation on registration, regroup, group select or scanning.
        /// </summary>
        public virtual void BackwardsCompatibilityDisableGroupAffiliation(IProvider destProvider)
        {
            var fleetIdentity = destProvider.Items[(int)dsdbm_items_main.DSDBM_MPT_FLEET_IDENTITY];
            foreach (int recordNumber in fleetIdentity.RecordNumbers)
            {
                fleetIdentity.Fields["DSDBM_DMR_GROUP_AFFILIATION_ON_REGISTRATION"].set_ValueLong(recordNumber, 0);
                fleetIdentity.Fields["DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP"].set_ValueLong(recordNumber, (int)dsdbm_enable_t.DSDBM_DISABLED);
                fleetIdentity.Fields["DSDBM_DMR_GROUP_AFFILIATION_ON_GROUP_SELECT"].set_ValueLong(recordNumber, (int)dsdbm_enable_t.DSDBM_DISABLED);
                fleetIdentity.Fields["DSDBM_DMR_GROUP_AFFILIATION_ON_SCANNING_ON_OFF"].set_ValueLong(recordNumber, (int)dsdbm_enable_t.DSDBM_DISABLED);
            }
        }
    }
}
