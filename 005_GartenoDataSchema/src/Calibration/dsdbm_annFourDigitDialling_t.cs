/*
 * Choices 0 to 2 for how four-digit dialling is interpreted.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_annFourDigitDialling_t
  {
    DSDBM_ANN_4_DIGIT_DIALLING_PSTN_PABX = 0,
    DSDBM_ANN_4_DIGIT_DIALLING_INTER_FLEET = 1,
    DSDBM_ANN_4_DIGIT_DIALLING_INTER_PREFIX_LOOKUP = 2,
  }
}
