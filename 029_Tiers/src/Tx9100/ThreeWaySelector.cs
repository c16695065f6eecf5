/*
 * Supplies the zone and scan-group pick lists for the three-way selector from one zone/scan-group
 * relationship. Zone scan records whose scan type is all-groups-only are filtered out. The group
 * list is a child of the zone chosen in the selector record's scanning zone ID field.
 */
using Garteno.DataSchema;
using Tiers.Common.ForeignKeyRelationships;
using Types;

namespace Tiers.Tx9100
{
    public class ThreeWaySelector : Tiers.T8200.ThreeWaySelector
    {
        public ForeignKeyRelationship GetThreeWayScanningZoneRelationship()
        {
            return GetThreeWayScanningRelationship().GetParentRelationship();
        }

        public ForeignKeyRelationship GetThreeWayScanningGroupRelationship(IProvider provider)
        {
            return GetThreeWayScanningRelationship().GetChildRelationship(provider,
                (int) dsdbm_items_main.DSDBM_SELECTOR_3WAY_VFIELD,
                dsdbm_fields.DSDBM_3WAY_SCANNING_ZONEID, 1);
        }

        /// <summary>
        /// A new relationship object is built on every call, so the parent and child lists use the
        /// same constraint.
        /// </summary>
        private ZoneScangroupForeignKeyRelationship GetThreeWayScanningRelationship()
        {
            return new ZoneScangroupForeignKeyRelationship((providerParam, recordNumber) =>
                providerParam.Items[(int)dsdbm_items_main.DSDBM_ZONE_SCAN].Fields[dsdbm_fields.ScanType].ValueLong(recordNumber) != (int)dsdbm_grouptype_t.DSDBM_GT_ALLGROUPSONLY);
        }
    }
}
