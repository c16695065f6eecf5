/*
 * Tone sets 0 to 9, followed by two count members that share values with real entries.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum cpcvsl_toneset_t
  {
    CPCVSL_TONE_SET_CCIR = 0,
    CPCVSL_TONE_SET_EIA = 1,
    CPCVSL_TONE_SET_EEA = 2,
    CPCVSL_TONE_SET_ZVEI_I = 3,
    CPCVSL_TONE_SET_ZVEI_II = 4,
    CPCVSL_TONE_SET_ZVEI_III = 5,
    CPCVSL_TONE_SET_PZVEI = 6,
    CPCVSL_TONE_SET_NATEL = 7,
    CPCVSL_TONE_SET_DZVEI = 8,
    CPCVSL_TONE_SET_CUSTOM = 9,
    /// <summary>
    /// Standard sets fill 0 to 8, so this count equals CUSTOM's value; formatting 9 may print
    /// either name.
    /// </summary>
    CPCVSL_NUMBER_OF_STD_TONE_SETS = 9,
    CPCVSL_NUMBER_OF_TONE_SETS = 10,
  }
}
