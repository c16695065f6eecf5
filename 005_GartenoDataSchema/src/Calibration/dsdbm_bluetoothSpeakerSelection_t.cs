/*
 * Speaker routing choice: automatic 0, Bluetooth 1, radio 2.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_bluetoothSpeakerSelection_t
  {
    DSDBM_AUTOMATIC = 0,
    DSDBM_BLUETOOTH = 1,
    DSDBM_RADIO = 2,
  }
}
