/*
 * Two group formats: the stored value 0 selects SIGTEC and 1 selects international.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum cpcvsl_groupFormat_t
  {
    CPCVSL_SIGTEC_GROUP_FORMAT = 0,
    CPCVSL_INTERNATIONAL_GROUP_FORMAT = 1,
  }
}
