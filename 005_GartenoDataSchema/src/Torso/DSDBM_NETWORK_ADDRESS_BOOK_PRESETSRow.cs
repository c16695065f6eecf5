/*
 * Gives typed integer access to one network address book preset record. Each getter reads from,
 * and each setter writes to, the parent's field handle at this row's RecordNumber, and the row
 * holds no copy.
 */
using Garteno.DataSchema.Torso;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Every accessor passes RecordNumber straight to the Unsafe field calls without checking it.
    /// The row should only be used while that number refers to an existing record of Parent.
    /// </summary>
    public class DSDBM_NETWORK_ADDRESS_BOOK_PRESETSRow : Row<DSDBM_NETWORK_ADDRESS_BOOK_PRESETS>
    {
        /// <summary>
        /// Field DSDBM_NETWORK_ADDRESS_BOOK_PRESET_NETWORK_ID
        /// </summary>
        public int DSDBM_NETWORK_ADDRESS_BOOK_PRESET_NETWORK_ID { get { return Parent.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ID
        /// </summary>
        public int DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ID { get { return Parent.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_REF
        /// </summary>
        public int DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_REF { get { return Parent.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_REF.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_REF.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Field DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_ID
        /// </summary>
        public int DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_ID { get { return Parent.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_ID.set_ValueLongUnsafe(RecordNumber, value); } }
    }
}
