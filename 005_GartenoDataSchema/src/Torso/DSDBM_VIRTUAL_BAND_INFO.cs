#pragma warning disable 1591

using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    ///     Data Schema item for the virtual <c>DSDBM_VIRTUAL_BAND_INFO</c> fields.
    /// </summary>
    public class DSDBM_VIRTUAL_BAND_INFO : DataSchemaItem<DSDBM_VIRTUAL_BAND_INFORow>
    {
        #region Fields

        /// <summary>
        ///     Reference to <c>DSDBM_VIRTUAL_BAND_UI_LABEL</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_VIRTUAL_BAND_UI_LABEL;

        /// <summary>
        ///     Reference to <c>DSDBM_VIRTUAL_BAND_RANGE_UI_LABEL</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_VIRTUAL_BAND_RANGE_UI_LABEL;

        /// <summary>
        ///     Reference to <c>DSDBM_VIRTUAL_BAND_CAL_MATCH</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_VIRTUAL_BAND_CAL_MATCH;
        #endregion

        #region Constructors

        /// <summary>
        ///     Binds the item to its columns within the given partition.
        /// </summary>
        public DSDBM_VIRTUAL_BAND_INFO(IDbPartition partition) : base(1253, partition)
        {
            // Item number 1253 is passed to the base class before these lookups.
            DSDBM_VIRTUAL_BAND_UI_LABEL = GetField("DSDBM_VIRTUAL_BAND_UI_LABEL");
            // The range label is bound separately from the band label.
            DSDBM_VIRTUAL_BAND_RANGE_UI_LABEL = GetField("DSDBM_VIRTUAL_BAND_RANGE_UI_LABEL");
            // The calibration match column is read by the row as text.
            DSDBM_VIRTUAL_BAND_CAL_MATCH = GetField("DSDBM_VIRTUAL_BAND_CAL_MATCH");
        }

        #endregion
    }
}
#pragma warning restore 1591
