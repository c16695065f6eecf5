/*
 * Data channel choice: none 0, current 1, dedicated 2.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_dataChannel_t
  {
    DSDBM_DATA_CHANNEL_NONE = 0,
    DSDBM_DATA_CHANNEL_CURRENT = 1,
    DSDBM_DATA_CHANNEL_DEDICATED = 2,
  }
}
