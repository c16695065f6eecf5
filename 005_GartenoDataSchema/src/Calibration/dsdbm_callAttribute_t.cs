/*
 * Call attribute levels: normal 0, priority 1, emergency 2.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_callAttribute_t
  {
    DSDBM_ATTRIBUTE_NORMAL = 0,
    DSDBM_ATTRIBUTE_PRIORITY = 1,
    DSDBM_ATTRIBUTE_EMERGENCY = 2,
  }
}
