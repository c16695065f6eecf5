/*
 * FFSK rate options: two 1200 baud variants at 0 and 1, and 2400 baud at 2.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum cpspda_ffskBaudRate_t
  {
    CPSPDA_FFSK_1200_BAUD = 0,
    CPSPDA_FFSK_1200_BAUD_A75 = 1,
    CPSPDA_FFSK_2400_BAUD = 2,
  }
}
