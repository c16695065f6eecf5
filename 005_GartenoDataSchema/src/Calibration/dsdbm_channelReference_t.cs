/*
 * What a channel references: a channel at 0, a group at 1, or nothing at 2.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_channelReference_t
  {
    DSDBM_REFERENCE_CHANNEL = 0,
    DSDBM_REFERENCE_GROUP = 1,
    DSDBM_REFERENCE_NONE = 2,
  }
}
