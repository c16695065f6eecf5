#pragma warning disable 1591

using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    ///     Represents one DSDBM_PCA_PROG_IO_PINS record (Row) within a DSDBM_PCA_PROG_IO_PINS item (Page).
    /// </summary>
    public class DSDBM_PCA_PROG_IO_PINSRow : Row<DSDBM_PCA_PROG_IO_PINS>
    {
        #region Fields

        /// <summary>
        ///     Property accessor for DSDBM_PCAPIN_PIN_ID field.
        /// </summary>
        public int DSDBM_PCAPIN_PIN_ID
        {
            // Pin identifier as int; the row never reads it to find itself, because records are
            // located only by RecordNumber.
            get { return Parent.DSDBM_PCAPIN_PIN_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCAPIN_PIN_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_PCAPIN_PIN_NAME field.
        /// </summary>
        public string DSDBM_PCAPIN_PIN_NAME
        {
            // Pin name text, passed through as stored.
            get { return Parent.DSDBM_PCAPIN_PIN_NAME.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCAPIN_PIN_NAME.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_PCAPIN_INTERFACE field.
        /// </summary>
        public string DSDBM_PCAPIN_INTERFACE
        {
            // Interface is stored as free text, not as an enumeration, so values are matched only
            // by their string form.
            get { return Parent.DSDBM_PCAPIN_INTERFACE.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCAPIN_INTERFACE.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_PCAPIN_INPUT field.
        /// </summary>
        public dsdbm_enable_t DSDBM_PCAPIN_INPUT
        {
            // Input flag as dsdbm_enable_t; the cast is unchecked, so stored numbers outside the
            // enum still come back.
            get { return (dsdbm_enable_t) Parent.DSDBM_PCAPIN_INPUT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCAPIN_INPUT.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_PCAPIN_OUTPUT field.
        /// </summary>
        public dsdbm_enable_t DSDBM_PCAPIN_OUTPUT
        {
            // The output flag is a separate column from the input flag, so a pin can have both or
            // neither set; the row does not make them exclusive.
            get { return (dsdbm_enable_t) Parent.DSDBM_PCAPIN_OUTPUT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCAPIN_OUTPUT.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        #endregion
    }
}
#pragma warning restore 1591
