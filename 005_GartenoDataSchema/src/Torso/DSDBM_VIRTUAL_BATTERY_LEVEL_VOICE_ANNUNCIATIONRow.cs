/*
 * Wraps one record of the battery-level voice-annunciation item as four string properties. The row
 * stores no values itself: each getter and setter passes this row's RecordNumber to the matching
 * IDbField on Parent, and the parent's constructor binds each of those fields by name through
 * GetField. A read therefore returns the current cell in the parent's column. A write changes that
 * cell for any other row object with the same Parent and RecordNumber.
 */
#pragma warning disable 1591

using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    ///     Represents one DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION record (Row) within a DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION item (Page).
    /// </summary>
    public class DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATIONRow : Row<DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION>
    {
        #region Fields

        /// <summary>
        ///     Property accessor for DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT field.
        /// </summary>
        public string DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT
        {
            // Reads the cell at RecordNumber in the FLAT column; the other three properties follow
            // the same pattern.
            get { return Parent.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT.get_ValueStringUnsafe(RecordNumber); }
            // Writes the value into that same cell, so the next get on this record returns it.
            set { Parent.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_LOW field.
        /// </summary>
        public string DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_LOW
        {
            // LOW reads through its own IDbField but with the same RecordNumber, so all four
            // properties address one record.
            get { return Parent.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_LOW.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_LOW.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_GOOD field.
        /// </summary>
        public string DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_GOOD
        {
            get { return Parent.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_GOOD.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_GOOD.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FULL field.
        /// </summary>
        public string DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FULL
        {
            get { return Parent.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FULL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FULL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        #endregion
    }
}
#pragma warning restore 1591
