/*
 * Exposes one talkgroup decode list member record as integer properties. They read and write the
 * parent's field handles at this row's RecordNumber and keep no value in the row itself.
 */
using Garteno.DataSchema.Torso;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Nothing checks RecordNumber before it reaches the Unsafe accessors. The caller has to keep
    /// it within the records Parent holds.
    /// </summary>
    public class DSDBM_TALKGROUP_DECODE_LIST_MEMBERRow : Row<DSDBM_TALKGROUP_DECODE_LIST_MEMBER>
    {
        /// <summary>
        /// Field DSDBM_TALKGROUP_DECODE_LIST_MEMBER_LIST_ID
        /// </summary>
        public int DSDBM_TALKGROUP_DECODE_LIST_MEMBER_LIST_ID { get { return Parent.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_LIST_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_LIST_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_TALKGROUP_DECODE_LIST_MEMBER_ID
        /// </summary>
        public int DSDBM_TALKGROUP_DECODE_LIST_MEMBER_ID { get { return Parent.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_TALKGROUP_DECODE_LIST_MEMBER_POINTER
        /// </summary>
        public int DSDBM_TALKGROUP_DECODE_LIST_MEMBER_POINTER { get { return Parent.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_POINTER.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_POINTER.set_ValueLongUnsafe(RecordNumber, value); } }
    }
}
