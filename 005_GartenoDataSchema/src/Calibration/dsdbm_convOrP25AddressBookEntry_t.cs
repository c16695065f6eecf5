/*
 * Address book entry kinds; 0 means no entry, and 1 to 7 each name the kind of item stored.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_convOrP25AddressBookEntry_t
  {
    DSDBM_CONV_OR_P25_ENTRY_NONE = 0,
    DSDBM_CONV_OR_P25_ENTRY_CHANNEL = 1,
    DSDBM_CONV_OR_P25_ENTRY_GROUP = 2,
    DSDBM_CONV_OR_P25_ENTRY_TALKGROUP = 3,
    DSDBM_CONV_OR_P25_ENTRY_UNIT_ID = 4,
    DSDBM_CONV_OR_P25_ENTRY_PHONE_CALL_ID = 5,
    DSDBM_CONV_OR_P25_ENTRY_STATUS = 6,
    DSDBM_CONV_OR_P25_ENTRY_MESSAGE = 7,
  }
}
