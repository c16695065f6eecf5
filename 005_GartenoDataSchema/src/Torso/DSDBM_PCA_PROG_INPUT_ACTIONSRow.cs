#pragma warning disable 1591

using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    ///     Represents one DSDBM_PCA_PROG_INPUT_ACTIONS record (Row) within a DSDBM_PCA_PROG_INPUT_ACTIONS item (Page).
    /// </summary>
    public class DSDBM_PCA_PROG_INPUT_ACTIONSRow : Row<DSDBM_PCA_PROG_INPUT_ACTIONS>
    {
        #region Fields

        /// <summary>
        ///     Property accessor for DSDBM_PCAINPUT_INPUT_ID field.
        /// </summary>
        public int DSDBM_PCAINPUT_INPUT_ID
        {
            // Input identifier as int, read from this record's cell on the parent page.
            get { return Parent.DSDBM_PCAINPUT_INPUT_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCAINPUT_INPUT_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_PCAINPUT_INPUT_NAME field.
        /// </summary>
        public string DSDBM_PCAINPUT_INPUT_NAME
        {
            // Name text of the input, stored unchanged.
            get { return Parent.DSDBM_PCAINPUT_INPUT_NAME.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCAINPUT_INPUT_NAME.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_PCAINPUT_INPUT_KEY field.
        /// </summary>
        public string DSDBM_PCAINPUT_INPUT_KEY
        {
            // Key held as text rather than as the pscmws_key_t enumeration used by the button
            // configuration, so the two are not converted into one another here.
            get { return Parent.DSDBM_PCAINPUT_INPUT_KEY.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCAINPUT_INPUT_KEY.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_PCAINPUT_DEACTIVATION_STATE field.
        /// </summary>
        public dsdbm_enable_t DSDBM_PCAINPUT_DEACTIVATION_STATE
        {
            // Deactivation state reuses dsdbm_enable_t and is cast without checks; written back as
            // its underlying int.
            get { return (dsdbm_enable_t) Parent.DSDBM_PCAINPUT_DEACTIVATION_STATE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCAINPUT_DEACTIVATION_STATE.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        #endregion
    }
}
#pragma warning restore 1591
