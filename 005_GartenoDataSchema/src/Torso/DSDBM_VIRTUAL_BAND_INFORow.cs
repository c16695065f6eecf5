#pragma warning disable 1591

using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    ///     Represents one DSDBM_VIRTUAL_BAND_INFO record (Row) within a DSDBM_VIRTUAL_BAND_INFO item (Page).
    /// </summary>
    public class DSDBM_VIRTUAL_BAND_INFORow : Row<DSDBM_VIRTUAL_BAND_INFO>
    {
        #region Fields

        /// <summary>
        ///     Property accessor for DSDBM_VIRTUAL_BAND_UI_LABEL field.
        /// </summary>
        public string DSDBM_VIRTUAL_BAND_UI_LABEL
        {
            // Band label text for display.
            get { return Parent.DSDBM_VIRTUAL_BAND_UI_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_VIRTUAL_BAND_UI_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_VIRTUAL_BAND_RANGE_UI_LABEL field.
        /// </summary>
        public string DSDBM_VIRTUAL_BAND_RANGE_UI_LABEL
        {
            // Range label is a separate column from the band label; the two are not derived from
            // each other.
            get { return Parent.DSDBM_VIRTUAL_BAND_RANGE_UI_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_VIRTUAL_BAND_RANGE_UI_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_VIRTUAL_BAND_CAL_MATCH field.
        /// </summary>
        public string DSDBM_VIRTUAL_BAND_CAL_MATCH
        {
            // Calibration match value kept as a string, so it is compared only by its exact text,
            // not as a number.
            get { return Parent.DSDBM_VIRTUAL_BAND_CAL_MATCH.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_VIRTUAL_BAND_CAL_MATCH.set_ValueStringUnsafe(RecordNumber, value); }
        }

        #endregion
    }
}
#pragma warning restore 1591
