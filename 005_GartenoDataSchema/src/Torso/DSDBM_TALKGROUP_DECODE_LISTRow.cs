/*
 * Wraps one talkgroup decode list record as typed properties backed directly by the parent's field
 * handles at this row's RecordNumber, and caches nothing. The network id, list id and label
 * pointer go through the integer accessors. The label goes through the string accessors.
 */
using Garteno.DataSchema.Torso;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// RecordNumber is passed unchecked to every accessor. A row only gives meaningful values while
    /// it names an existing record of Parent.
    /// </summary>
    public class DSDBM_TALKGROUP_DECODE_LISTRow : Row<DSDBM_TALKGROUP_DECODE_LIST>
    {
        /// <summary>
        /// Field DSDBM_TALKGROUP_DECODE_LIST_NETWORK_ID
        /// </summary>
        public int DSDBM_TALKGROUP_DECODE_LIST_NETWORK_ID { get { return Parent.DSDBM_TALKGROUP_DECODE_LIST_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_TALKGROUP_DECODE_LIST_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_TALKGROUP_DECODE_LIST_ID
        /// </summary>
        public int DSDBM_TALKGROUP_DECODE_LIST_ID { get { return Parent.DSDBM_TALKGROUP_DECODE_LIST_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_TALKGROUP_DECODE_LIST_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_TALKGROUP_DECODE_LIST_LABEL_POINTER
        /// </summary>
        public int DSDBM_TALKGROUP_DECODE_LIST_LABEL_POINTER { get { return Parent.DSDBM_TALKGROUP_DECODE_LIST_LABEL_POINTER.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_TALKGROUP_DECODE_LIST_LABEL_POINTER.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_TALKGROUP_DECODE_LIST_LABEL
        /// </summary>
        public string DSDBM_TALKGROUP_DECODE_LIST_LABEL { get { return Parent.DSDBM_TALKGROUP_DECODE_LIST_LABEL.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_TALKGROUP_DECODE_LIST_LABEL.set_ValueStringUnsafe(RecordNumber, value); } }
    }
}
