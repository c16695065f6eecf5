#pragma warning disable 1591

using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    ///     Data Schema item for the device page <c>DSDBM_PCA_PROG_OUTPUT_ACTIONS</c>.
    /// </summary>
    public class DSDBM_PCA_PROG_OUTPUT_ACTIONS : DataSchemaItem<DSDBM_PCA_PROG_OUTPUT_ACTIONSRow>
    {
        #region Fields

        /// <summary>
        ///     Reference to <c>DSDBM_PCAOUTPUT_OUTPUT_ID</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_PCAOUTPUT_OUTPUT_ID;

        /// <summary>
        ///     Reference to <c>DSDBM_PCAOUTPUT_OUTPUT_NAME</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_PCAOUTPUT_OUTPUT_NAME;

        /// <summary>
        ///     Reference to <c>DSDBM_PCAOUTPUT_OUTPUT_KEY</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_PCAOUTPUT_OUTPUT_KEY;
        #endregion

        #region Constructors

        /// <summary>
        ///     Binds the item to its columns within the given partition.
        /// </summary>
        public DSDBM_PCA_PROG_OUTPUT_ACTIONS(IDbPartition partition) : base(1230, partition)
        {
            // Item number 1230 is passed to the base; these three columns are the whole binding
            // for the page.
            DSDBM_PCAOUTPUT_OUTPUT_ID = GetField("DSDBM_PCAOUTPUT_OUTPUT_ID");
            // The name string must match the partition's column name exactly.
            DSDBM_PCAOUTPUT_OUTPUT_NAME = GetField("DSDBM_PCAOUTPUT_OUTPUT_NAME");
            // Readonly fields set only in the constructor, so rows always see these same bindings.
            DSDBM_PCAOUTPUT_OUTPUT_KEY = GetField("DSDBM_PCAOUTPUT_OUTPUT_KEY");
        }

        #endregion
    }
}
#pragma warning restore 1591
