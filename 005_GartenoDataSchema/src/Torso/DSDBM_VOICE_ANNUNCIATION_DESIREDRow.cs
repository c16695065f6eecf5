/*
 * Gives one record of the desired-voice-annunciation table an int slot number and a number-list
 * header. Both are read and written straight through Parent's fields at RecordNumber.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_VOICE_ANNUNCIATION_DESIREDRow : Garteno.DataSchema.Row<DSDBM_VOICE_ANNUNCIATION_DESIRED>
    {
        /// <summary>
        /// The slot number is passed through with no range check, so zero or negative values reach
        /// the field unchanged.
        /// </summary>
        public int DSDBM_VOICE_ANNUNCIATION_DESIRED_SLOT_NUMBER
        {
            get
            {
                return Parent.DSDBM_VOICE_ANNUNCIATION_DESIRED_SLOT_NUMBER.get_ValueLongUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_VOICE_ANNUNCIATION_DESIRED_SLOT_NUMBER.set_ValueLongUnsafe(RecordNumber, value);
            }
        }

        /// <summary>
        /// The header uses the number-list accessors, so it moves as a whole Types.Vector.VLong;
        /// the row sets no length or element range.
        /// </summary>
        public Types.Vector.VLong DSDBM_VOICE_ANNUNCIATION_DESIRED_HEADER
        {
            get
            {
                return Parent.DSDBM_VOICE_ANNUNCIATION_DESIRED_HEADER.get_ValueNumListUnsafe(RecordNumber);
            }
            set
            {
                Parent.DSDBM_VOICE_ANNUNCIATION_DESIRED_HEADER.set_ValueNumListUnsafe(RecordNumber, value);
            }
        }
    }
}
