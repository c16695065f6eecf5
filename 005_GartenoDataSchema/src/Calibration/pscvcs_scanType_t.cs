/*
 * Four scan types, numbered 0 to 3 from standard to talkgroup.
 */
namespace Garteno.DataSchema.Calibration
{
    public enum pscvcs_scanType_t
    {
        PSCVCS_STANDARD_SCANNING,
        PSCVCS_FLEXI_SCANNING,
        PSCVCS_INZONE_SCANNING,
        PSCVCS_TALKGROUP_SCANNING
    }
}
