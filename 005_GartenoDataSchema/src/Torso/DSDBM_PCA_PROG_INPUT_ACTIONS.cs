#pragma warning disable 1591

using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    ///     Data Schema item for the device page <c>DSDBM_PCA_PROG_INPUT_ACTIONS</c>.
    /// </summary>
    public class DSDBM_PCA_PROG_INPUT_ACTIONS : DataSchemaItem<DSDBM_PCA_PROG_INPUT_ACTIONSRow>
    {
        #region Fields

        /// <summary>
        ///     Reference to <c>DSDBM_PCAINPUT_INPUT_ID</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_PCAINPUT_INPUT_ID;

        /// <summary>
        ///     Reference to <c>DSDBM_PCAINPUT_INPUT_NAME</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_PCAINPUT_INPUT_NAME;

        /// <summary>
        ///     Reference to <c>DSDBM_PCAINPUT_INPUT_KEY</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_PCAINPUT_INPUT_KEY;

        /// <summary>
        ///     Reference to <c>DSDBM_PCAINPUT_DEACTIVATION_STATE</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_PCAINPUT_DEACTIVATION_STATE;
        #endregion

        #region Constructors

        /// <summary>
        ///     Binds the item to its columns within the given partition.
        /// </summary>
        public DSDBM_PCA_PROG_INPUT_ACTIONS(IDbPartition partition) : base(1229, partition)
        {
            // Item number 1229 is passed to the base class ahead of these name lookups.
            DSDBM_PCAINPUT_INPUT_ID = GetField("DSDBM_PCAINPUT_INPUT_ID");
            // Bound by exact name string; a misspelling is not caught at compile time.
            DSDBM_PCAINPUT_INPUT_NAME = GetField("DSDBM_PCAINPUT_INPUT_NAME");
            DSDBM_PCAINPUT_INPUT_KEY = GetField("DSDBM_PCAINPUT_INPUT_KEY");
            // The deactivation state column is read by the row as dsdbm_enable_t.
            DSDBM_PCAINPUT_DEACTIVATION_STATE = GetField("DSDBM_PCAINPUT_DEACTIVATION_STATE");
        }

        #endregion
    }
}
#pragma warning restore 1591
