using Types.Vector;

namespace Garteno.DataSchema.Torso
{
    // Table declaration, record indexable by int32
    public class DSDBM_ADDRESS_BOOKRow : Row<DSDBM_ADDRESS_BOOK>
    {
        #region DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_ID: Field, long-int, read-write
        /// <summary>
        /// Gets or sets for the field DSDBM_ADDRESS_BOOK_ENTRY_ID (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_ENTRY_ID
        {
            get => Parent.DSDBM_ADDRESS_BOOK_ENTRY_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_ENTRY_ID.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_NAME_REF: Field, long-int, read-write
        /// <summary>
        /// Gets or sets for the field DSDBM_ADDRESS_BOOK_ENTRY_NAME_REF (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_ENTRY_NAME_REF
        {
            get => Parent.DSDBM_ADDRESS_BOOK_ENTRY_NAME_REF.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_ENTRY_NAME_REF.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_HIDDEN: Field, enum-int, read-write
        /// <summary>
        /// Gets or sets the enum DSDBM_ADDRESS_BOOK_ENTRY_HIDDEN (read-write, enum-int) for the current record.
        /// </summary>
        public dsdbm_yesNo_t DSDBM_ADDRESS_BOOK_ENTRY_HIDDEN
        {
            // Unchecked cast of the stored int to the yes/no enum.
            get => (dsdbm_yesNo_t)Parent.DSDBM_ADDRESS_BOOK_ENTRY_HIDDEN.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_ENTRY_HIDDEN.set_ValueLongUnsafe(RecordNumber, (int)value);
        }
        #endregion

        #region DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_MPT_REFS: Field, indeterminate-size list of long-int, read-write
        /// <summary>
        /// Gets or sets the read/write indeterminate-size list of long-int DSDBM_ADDRESS_BOOK_ENTRY_MPT_REFS for the current record.
        /// </summary>
        public VLong DSDBM_ADDRESS_BOOK_ENTRY_MPT_REFS
        {
            // Returns the list of references for this record; write it back through the setter
            // after editing it.
            get => Parent.DSDBM_ADDRESS_BOOK_ENTRY_MPT_REFS.get_ValueNumListUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_ENTRY_MPT_REFS.set_ValueNumListUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_ANALOG_FM_REF: Field, long-int, read-write
        /// <summary>
        /// Gets or sets for the field DSDBM_ADDRESS_BOOK_ENTRY_ANALOG_FM_REF (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_ENTRY_ANALOG_FM_REF
        {
            get => Parent.DSDBM_ADDRESS_BOOK_ENTRY_ANALOG_FM_REF.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_ENTRY_ANALOG_FM_REF.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_P25_CONV_REF: Field, long-int, read-write
        /// <summary>
        /// Gets or sets for the field DSDBM_ADDRESS_BOOK_ENTRY_P25_CONV_REF (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_ENTRY_P25_CONV_REF
        {
            get => Parent.DSDBM_ADDRESS_BOOK_ENTRY_P25_CONV_REF.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_ENTRY_P25_CONV_REF.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_ROLE_ID: Field, long-int, read-write
        /// <summary>
        /// Gets or sets for the field DSDBM_ADDRESS_BOOK_ENTRY_ROLE_ID (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_ENTRY_ROLE_ID
        {
            get => Parent.DSDBM_ADDRESS_BOOK_ENTRY_ROLE_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_ENTRY_ROLE_ID.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_ROLE_REF: Field, long-int, read-write
        /// <summary>
        /// Gets or sets for the field DSDBM_ADDRESS_BOOK_ENTRY_ROLE_REF (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_ENTRY_ROLE_REF
        {
            get => Parent.DSDBM_ADDRESS_BOOK_ENTRY_ROLE_REF.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_ENTRY_ROLE_REF.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_ANALOG_ID_REF: Field, long-int, read-write
        /// <summary>
        /// Gets or sets for the field DSDBM_ADDRESS_BOOK_ENTRY_ANALOG_ID_REF (read-write, long-int) for the current record.
        /// </summary>
        public int DSDBM_ADDRESS_BOOK_ENTRY_ANALOG_ID_REF
        {
            get => Parent.DSDBM_ADDRESS_BOOK_ENTRY_ANALOG_ID_REF.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_ENTRY_ANALOG_ID_REF.set_ValueLongUnsafe(RecordNumber, value);
        }
        #endregion

        #region DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL: Field, long-string, read-write, virtual, display
        /// <summary>
        /// Gets or sets for the virtual display text field DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL (read-write, long-string) for the current record.
        /// </summary>
        public string DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL
        {
            // Virtual display label, passed through to the parent field without changes.
            get => Parent.DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL.get_ValueStringUnsafe(RecordNumber);
            set => Parent.DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL.set_ValueStringUnsafe(RecordNumber, value);
        }
        #endregion
   }
}
