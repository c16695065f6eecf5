/*
 * PTT monitor activation mode: 0 never, 1 activates, 2 only if busy.
 */
namespace Garteno.DataSchema.Calibration
{
    public enum pscvtr_pttMonitorActivationMode_t
    {
        PSCVTR_PTT_NEVER_ACTIVATES_MONITOR,
        PSCVTR_PTT_ACTIVATES_MONITOR,
        PSCVTR_PTT_ACTIVATES_MONITOR_IF_BUSY,
    }
}
