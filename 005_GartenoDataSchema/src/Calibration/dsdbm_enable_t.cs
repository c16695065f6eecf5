namespace Garteno.DataSchema.Calibration
{
  /// <summary>
  /// A shared on/off flag where zero is disabled.
  /// </summary>
  public enum dsdbm_enable_t
  {
    DSDBM_DISABLED = 0,
    DSDBM_ENABLED = 1,
  }
}
