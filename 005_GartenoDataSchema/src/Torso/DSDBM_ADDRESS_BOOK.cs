using Types;

namespace Garteno.DataSchema.Torso
{
    // Table declaration, record indexable by int32
    public class DSDBM_ADDRESS_BOOK : DataSchemaItem<DSDBM_ADDRESS_BOOKRow>
    {
        #region DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_ID: Field, long-int, read-write
        /// <summary>
        /// Gets for the field DSDBM_ADDRESS_BOOK_ENTRY_ID (read-write, long-int).
        /// </summary>
        public readonly IDbField DSDBM_ADDRESS_BOOK_ENTRY_ID;
        #endregion

        #region DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_NAME_REF: Field, long-int, read-write
        /// <summary>
        /// Gets for the field DSDBM_ADDRESS_BOOK_ENTRY_NAME_REF (read-write, long-int).
        /// </summary>
        public readonly IDbField DSDBM_ADDRESS_BOOK_ENTRY_NAME_REF;
        #endregion

        #region DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_HIDDEN: Field, enum-int, read-write
        /// <summary>
        /// Gets for the field DSDBM_ADDRESS_BOOK_ENTRY_HIDDEN (read-write, enum-int).
        /// </summary>
        public readonly IDbField DSDBM_ADDRESS_BOOK_ENTRY_HIDDEN;
        #endregion

        #region DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_MPT_REFS: Field, indeterminate-size list of long-int, read-write
        /// <summary>
        /// Gets for the field DSDBM_ADDRESS_BOOK_ENTRY_MPT_REFS (read-write, indeterminate-size list of long-int).
        /// </summary>
        public readonly IDbField DSDBM_ADDRESS_BOOK_ENTRY_MPT_REFS;
        #endregion

        #region DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_ANALOG_FM_REF: Field, long-int, read-write
        /// <summary>
        /// Gets for the field DSDBM_ADDRESS_BOOK_ENTRY_ANALOG_FM_REF (read-write, long-int).
        /// </summary>
        public readonly IDbField DSDBM_ADDRESS_BOOK_ENTRY_ANALOG_FM_REF;
        #endregion

        #region DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_P25_CONV_REF: Field, long-int, read-write
        /// <summary>
        /// Gets for the field DSDBM_ADDRESS_BOOK_ENTRY_P25_CONV_REF (read-write, long-int).
        /// </summary>
        public readonly IDbField DSDBM_ADDRESS_BOOK_ENTRY_P25_CONV_REF;
        #endregion

        #region DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_ROLE_ID: Field, long-int, read-write
        /// <summary>
        /// Gets for the field DSDBM_ADDRESS_BOOK_ENTRY_ROLE_ID (read-write, long-int).
        /// </summary>
        public readonly IDbField DSDBM_ADDRESS_BOOK_ENTRY_ROLE_ID;
        #endregion

        #region DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_ROLE_REF: Field, long-int, read-write
        /// <summary>
        /// Gets for the field DSDBM_ADDRESS_BOOK_ENTRY_ROLE_REF (read-write, long-int).
        /// </summary>
        public readonly IDbField DSDBM_ADDRESS_BOOK_ENTRY_ROLE_REF;
        #endregion

        #region DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_ANALOG_ID_REF: Field, long-int, read-write
        /// <summary>
        /// Gets for the field DSDBM_ADDRESS_BOOK_ENTRY_ANALOG_ID_REF (read-write, long-int).
        /// </summary>
        public readonly IDbField DSDBM_ADDRESS_BOOK_ENTRY_ANALOG_ID_REF;
        #endregion

        #region DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL: Field, long-string, read-write, virtual
        /// <summary>
        /// Gets for the field DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL (read-write, long-string).
        /// </summary>
        public readonly IDbField DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL;
        #endregion

        #region Constructors
        /// <summary>
        /// Table number 180 selects the address book table in the partition and must match the
        /// schema.
        /// </summary>
        public DSDBM_ADDRESS_BOOK(IDbPartition partition) :
            base(180, partition)
        {
            DSDBM_ADDRESS_BOOK_ENTRY_ID = GetField("DSDBM_ADDRESS_BOOK_ENTRY_ID");
            DSDBM_ADDRESS_BOOK_ENTRY_NAME_REF = GetField("DSDBM_ADDRESS_BOOK_ENTRY_NAME_REF");
            DSDBM_ADDRESS_BOOK_ENTRY_HIDDEN = GetField("DSDBM_ADDRESS_BOOK_ENTRY_HIDDEN");
            // This one field holds a list of references, while the other reference fields hold a
            // single int each.
            DSDBM_ADDRESS_BOOK_ENTRY_MPT_REFS = GetField("DSDBM_ADDRESS_BOOK_ENTRY_MPT_REFS");
            DSDBM_ADDRESS_BOOK_ENTRY_ANALOG_FM_REF = GetField("DSDBM_ADDRESS_BOOK_ENTRY_ANALOG_FM_REF");
            DSDBM_ADDRESS_BOOK_ENTRY_P25_CONV_REF = GetField("DSDBM_ADDRESS_BOOK_ENTRY_P25_CONV_REF");
            DSDBM_ADDRESS_BOOK_ENTRY_ROLE_ID = GetField("DSDBM_ADDRESS_BOOK_ENTRY_ROLE_ID");
            DSDBM_ADDRESS_BOOK_ENTRY_ROLE_REF = GetField("DSDBM_ADDRESS_BOOK_ENTRY_ROLE_REF");
            DSDBM_ADDRESS_BOOK_ENTRY_ANALOG_ID_REF = GetField("DSDBM_ADDRESS_BOOK_ENTRY_ANALOG_ID_REF");
            DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL = GetField("DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL");
        }
        #endregion
    }
}
