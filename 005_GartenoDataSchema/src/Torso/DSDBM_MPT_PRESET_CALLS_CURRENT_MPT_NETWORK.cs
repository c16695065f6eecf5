#pragma warning disable 1591

using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    ///     Data Schema item for the device page <c>DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK</c>.
    /// </summary>
    public class DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK : DataSchemaItem<DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORKRow>
    {
        #region Fields

        /// <summary>
        ///     Reference to <c>DSDBM_MPT_PRESET_CALL_ID</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_MPT_PRESET_CALL_ID;

        /// <summary>
        ///     Reference to <c>DSDBM_MPT_PRESET_CALL_STRING</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_MPT_PRESET_CALL_STRING;

        /// <summary>
        ///     Reference to <c>DSDBM_MPT_PRESET_CALL_LABEL</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_MPT_PRESET_CALL_LABEL;

        /// <summary>
        ///     Reference to <c>DSDBM_MPT_PRESET_CALL_NETWORK_ID</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_MPT_PRESET_CALL_NETWORK_ID;

        /// <summary>
        ///     Reference to <c>DSDBM_MPT_PRESET_CALL_VOICE_ANNUNCIATION_SLOT_NUMBER</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_MPT_PRESET_CALL_VOICE_ANNUNCIATION_SLOT_NUMBER;

        /// <summary>
        ///     Reference to <c>DSDBM_MPT_PRESET_CALL_VA_FILENAME</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_MPT_PRESET_CALL_VA_FILENAME;
        #endregion

        #region Constructors

        /// <summary>
        ///     Binds the item to its columns within the given partition.
        /// </summary>
        public DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK(IDbPartition partition) : base(1227, partition)
        {
            // Item number 1227 is handed to the base class along with the partition before these
            // lookups run, so GetField resolves names within that item.
            DSDBM_MPT_PRESET_CALL_ID = GetField("DSDBM_MPT_PRESET_CALL_ID");
            // Bound by exact name string; the name must match the column name in the partition
            // exactly.
            DSDBM_MPT_PRESET_CALL_STRING = GetField("DSDBM_MPT_PRESET_CALL_STRING");
            DSDBM_MPT_PRESET_CALL_LABEL = GetField("DSDBM_MPT_PRESET_CALL_LABEL");
            DSDBM_MPT_PRESET_CALL_NETWORK_ID = GetField("DSDBM_MPT_PRESET_CALL_NETWORK_ID");
            // The longest column name on this page, and the most likely place for a spelling error
            // in the name string.
            DSDBM_MPT_PRESET_CALL_VOICE_ANNUNCIATION_SLOT_NUMBER = GetField("DSDBM_MPT_PRESET_CALL_VOICE_ANNUNCIATION_SLOT_NUMBER");
            // All six fields are bound here; rows read them through Parent, so the page must be
            // constructed before any row is used.
            DSDBM_MPT_PRESET_CALL_VA_FILENAME = GetField("DSDBM_MPT_PRESET_CALL_VA_FILENAME");
        }

        #endregion
    }
}
#pragma warning restore 1591
