#pragma warning disable 1591

using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    ///     Represents one DSDBM_PCA_PROG_OUTPUT_ACTIONS record (Row) within a DSDBM_PCA_PROG_OUTPUT_ACTIONS item (Page).
    /// </summary>
    public class DSDBM_PCA_PROG_OUTPUT_ACTIONSRow : Row<DSDBM_PCA_PROG_OUTPUT_ACTIONS>
    {
        #region Fields

        /// <summary>
        ///     Property accessor for DSDBM_PCAOUTPUT_OUTPUT_ID field.
        /// </summary>
        public int DSDBM_PCAOUTPUT_OUTPUT_ID
        {
            // Output identifier as int, located only by RecordNumber on the parent page.
            get { return Parent.DSDBM_PCAOUTPUT_OUTPUT_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCAOUTPUT_OUTPUT_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_PCAOUTPUT_OUTPUT_NAME field.
        /// </summary>
        public string DSDBM_PCAOUTPUT_OUTPUT_NAME
        {
            // Output name text, passed through as stored.
            get { return Parent.DSDBM_PCAOUTPUT_OUTPUT_NAME.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCAOUTPUT_OUTPUT_NAME.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_PCAOUTPUT_OUTPUT_KEY field.
        /// </summary>
        public string DSDBM_PCAOUTPUT_OUTPUT_KEY
        {
            // Output key stored as text; unlike the input page, there is no enable or state column
            // for outputs.
            get { return Parent.DSDBM_PCAOUTPUT_OUTPUT_KEY.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCAOUTPUT_OUTPUT_KEY.set_ValueStringUnsafe(RecordNumber, value); }
        }

        #endregion
    }
}
#pragma warning restore 1591
