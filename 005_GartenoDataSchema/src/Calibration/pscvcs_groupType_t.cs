/*
 * Group type: scanning group is 0, voting group is 1.
 */
namespace Garteno.DataSchema.Calibration
{
    public enum pscvcs_groupType_t
    {
        PSCVCS_SCANNING_GROUP,
        PSCVCS_VOTING_GROUP,
    }
}
