/*
 * Channel type: continuous at 0 or timeshared at 1.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_channelType_t
  {
    DSDBM_CHANNEL_TYPE_CONTINUOUS = 0,
    DSDBM_CHANNEL_TYPE_TIMESHARED = 1,
  }
}
