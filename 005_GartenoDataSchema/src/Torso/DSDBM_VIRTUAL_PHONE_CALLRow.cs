#pragma warning disable 1591

using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    ///     Represents one DSDBM_VIRTUAL_PHONE_CALL record (Row) within a DSDBM_VIRTUAL_PHONE_CALL item (Page).
    /// </summary>
    public class DSDBM_VIRTUAL_PHONE_CALLRow : Row<DSDBM_VIRTUAL_PHONE_CALL>
    {
        #region Fields

        /// <summary>
        ///     Property accessor for DSDBM_PHONE_CALL_STRING field.
        /// </summary>
        public string DSDBM_PHONE_CALL_STRING
        {
            // The call string is the first column bound on this page but is still addressed by
            // name, so the column order does not matter to the row.
            get { return Parent.DSDBM_PHONE_CALL_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PHONE_CALL_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_PHONE_CALL_STRING_MEMBER_SET_ID field.
        /// </summary>
        public int DSDBM_PHONE_CALL_STRING_MEMBER_SET_ID
        {
            // Member set identifier as int; links to other data are not enforced by this row.
            get { return Parent.DSDBM_PHONE_CALL_STRING_MEMBER_SET_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PHONE_CALL_STRING_MEMBER_SET_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_PHONE_CALL_STRING_ID field.
        /// </summary>
        public int DSDBM_PHONE_CALL_STRING_ID
        {
            // String identifier as int, kept apart from the member set identifier; both are read
            // and written independently.
            get { return Parent.DSDBM_PHONE_CALL_STRING_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PHONE_CALL_STRING_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_PHONE_CALL_STRING_LABEL field.
        /// </summary>
        public string DSDBM_PHONE_CALL_STRING_LABEL
        {
            // Label text, stored as given.
            get { return Parent.DSDBM_PHONE_CALL_STRING_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PHONE_CALL_STRING_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        #endregion
    }
}
#pragma warning restore 1591
