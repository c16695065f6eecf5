namespace Garteno.DataSchema.Calibration
{
  /// <summary>
  /// Zero selects analog repeat.
  /// </summary>
  public enum dsdbm_lanRepeatMode_t
  {
    DSDBM_LAN_REPEAT_ANALOG_MODE = 0,
    DSDBM_LAN_REPEAT_P25_CONV_MODE = 1,
    DSDBM_LAN_REPEAT_P25_TRUNKING_MODE = 2,
  }
}
