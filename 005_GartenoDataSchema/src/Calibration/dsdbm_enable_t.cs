namespace Garteno.DataSchema.Calibration
{
  /// <summary>
  /// A shared on/off flag where zero is disabled.
  /// </summary>
  public enum dsdbm_enable_t
  {
    DSDBM_DISABLED = 0,
    DSDBM_ENABLED = 1,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    DSDBM_DISABLE = DSDBM_DISABLED,
    DSDBM_ENABLE = DSDBM_ENABLED,
    disable = DSDBM_DISABLED,
    enable = DSDBM_ENABLED,
    key_disable = DSDBM_DISABLED,
    key_enable = DSDBM_ENABLED,
  }
}
