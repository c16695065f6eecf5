/*
 * Declares scan-group lookups: a record from an item, zone and group number; the group type and
 * scan type of a record; and whether a group is foreground.
 */
using Garteno.DataSchema;
using Types;

namespace Tiers.Common
{
    public interface IScanGroups : IFeatureModule
    {
        int GetScanGroupRecord(IProvider provider, dsdbm_items_main item, int zoneId, int groupNumber);
        pscvcs_groupType_t GetGroupType(IProvider provider, int recordNumber);
        pscvcs_scanType_t GetScanType(IProvider provider, int recordNumber);
        bool IsForeground(IProvider provider, int recordNumber);
        /// <summary>
        /// This overload decides from the two enum values alone, without a provider or record.
        /// </summary>
        bool IsForeground(pscvcs_groupType_t groupType, pscvcs_scanType_t scanType);
    }
}
