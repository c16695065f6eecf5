/*
 * Names the six fixed-format burst kinds, numbered 0 through 5 in listed order, so each stored
 * burst type value maps to exactly one member.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum cpcvsl_fixedFormatBurstType_t
  {
    CPCVSL_FIXED_FORMAT_REPEATER_BURST = 0,
    CPCVSL_FIXED_FORMAT_CALLERID_BURST = 1,
    CPCVSL_FIXED_FORMAT_TXCALLID_BURST = 2,
    CPCVSL_FIXED_FORMAT_STATUS_BURST = 3,
    CPCVSL_FIXED_FORMAT_REPEATER_ACCESS_TONE_BURST = 4,
    CPCVSL_FIXED_FORMAT_LEAD_IN_TONE_BURST = 5,
  }
}
