#pragma warning disable 1591

using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    ///     Represents one DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK record (Row) within a DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK item (Page).
    /// </summary>
    public class DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORKRow : Row<DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK>
    {
        #region Fields

        /// <summary>
        ///     Property accessor for DSDBM_MPT_PRESET_CALL_ID field.
        /// </summary>
        public int DSDBM_MPT_PRESET_CALL_ID
        {
            // Identifier column as int; the row itself does not keep it unique across records, so
            // any uniqueness rule lives outside this class.
            get { return Parent.DSDBM_MPT_PRESET_CALL_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_PRESET_CALL_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_MPT_PRESET_CALL_STRING field.
        /// </summary>
        public string DSDBM_MPT_PRESET_CALL_STRING
        {
            // The call string is held as text, so leading characters such as zeros stay exactly as
            // stored.
            get { return Parent.DSDBM_MPT_PRESET_CALL_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_PRESET_CALL_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_MPT_PRESET_CALL_LABEL field.
        /// </summary>
        public string DSDBM_MPT_PRESET_CALL_LABEL
        {
            // Label text read and written as given; the row adds no trimming, length limit or null
            // handling.
            get { return Parent.DSDBM_MPT_PRESET_CALL_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_PRESET_CALL_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_MPT_PRESET_CALL_NETWORK_ID field.
        /// </summary>
        public int DSDBM_MPT_PRESET_CALL_NETWORK_ID
        {
            // Network identifier for this preset; kept as an int and not checked against the
            // status message network identifiers.
            get { return Parent.DSDBM_MPT_PRESET_CALL_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_PRESET_CALL_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_MPT_PRESET_CALL_VOICE_ANNUNCIATION_SLOT_NUMBER field.
        /// </summary>
        public int DSDBM_MPT_PRESET_CALL_VOICE_ANNUNCIATION_SLOT_NUMBER
        {
            // Slot number column, int, with no range limit applied here; what counts as a valid
            // slot is decided by the page or the device.
            get { return Parent.DSDBM_MPT_PRESET_CALL_VOICE_ANNUNCIATION_SLOT_NUMBER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_PRESET_CALL_VOICE_ANNUNCIATION_SLOT_NUMBER.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_MPT_PRESET_CALL_VA_FILENAME field.
        /// </summary>
        public string DSDBM_MPT_PRESET_CALL_VA_FILENAME
        {
            // File name stored as plain text next to the slot number; the row does not keep the
            // two in step, so updating one leaves the other as it was.
            get { return Parent.DSDBM_MPT_PRESET_CALL_VA_FILENAME.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_PRESET_CALL_VA_FILENAME.set_ValueStringUnsafe(RecordNumber, value); }
        }

        #endregion
    }
}
#pragma warning restore 1591
