#pragma warning disable 1591

using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    ///     Data Schema item for the device page <c>DSDBM_PCA_PROG_IO_PINS</c>.
    /// </summary>
    public class DSDBM_PCA_PROG_IO_PINS : DataSchemaItem<DSDBM_PCA_PROG_IO_PINSRow>
    {
        #region Fields

        /// <summary>
        ///     Reference to <c>DSDBM_PCAPIN_PIN_ID</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_PCAPIN_PIN_ID;

        /// <summary>
        ///     Reference to <c>DSDBM_PCAPIN_PIN_NAME</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_PCAPIN_PIN_NAME;

        /// <summary>
        ///     Reference to <c>DSDBM_PCAPIN_INTERFACE</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_PCAPIN_INTERFACE;

        /// <summary>
        ///     Reference to <c>DSDBM_PCAPIN_INPUT</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_PCAPIN_INPUT;

        /// <summary>
        ///     Reference to <c>DSDBM_PCAPIN_OUTPUT</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_PCAPIN_OUTPUT;
        #endregion

        #region Constructors

        /// <summary>
        ///     Binds the item to its columns within the given partition.
        /// </summary>
        public DSDBM_PCA_PROG_IO_PINS(IDbPartition partition) : base(1228, partition)
        {
            // Item number 1228 is passed to the base; the lookups below resolve column names
            // against it.
            DSDBM_PCAPIN_PIN_ID = GetField("DSDBM_PCAPIN_PIN_ID");
            // Each name string must match the partition's column name exactly.
            DSDBM_PCAPIN_PIN_NAME = GetField("DSDBM_PCAPIN_PIN_NAME");
            DSDBM_PCAPIN_INTERFACE = GetField("DSDBM_PCAPIN_INTERFACE");
            // The input and output flags are separate columns, bound one after the other.
            DSDBM_PCAPIN_INPUT = GetField("DSDBM_PCAPIN_INPUT");
            // Every field is readonly and set only here, so the binding does not change after
            // construction.
            DSDBM_PCAPIN_OUTPUT = GetField("DSDBM_PCAPIN_OUTPUT");
        }

        #endregion
    }
}
#pragma warning restore 1591
