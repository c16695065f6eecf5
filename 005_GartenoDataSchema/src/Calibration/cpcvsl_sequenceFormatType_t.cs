/*
 * Sequence element kinds 0 to 5, with 6 marking an element whose format is undefined.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum cpcvsl_sequenceFormatType_t
  {
    CPCVSL_FORMAT_RXID = 0,
    CPCVSL_FORMAT_CALLERID = 1,
    CPCVSL_FORMAT_STATUS = 2,
    CPCVSL_FORMAT_GAP = 3,
    CPCVSL_FORMAT_RPTR = 4,
    CPCVSL_FORMAT_CTONE = 5,
    CPCVSL_FORMAT_UNDEFINED = 6,
  }
}
