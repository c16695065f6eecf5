#pragma warning disable 1591

using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    ///     Data Schema item for the virtual <c>DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION</c> fields.
    /// </summary>
    public class DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION : DataSchemaItem<DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATIONRow>
    {
        #region Fields

        /// <summary>
        ///     Reference to <c>DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT;

        /// <summary>
        ///     Reference to <c>DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_LOW</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_LOW;

        /// <summary>
        ///     Reference to <c>DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_GOOD</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_GOOD;

        /// <summary>
        ///     Reference to <c>DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FULL</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FULL;
        #endregion

        #region Constructors

        /// <summary>
        ///     Binds the item to its columns within the given partition.
        /// </summary>
        public DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION(IDbPartition partition) : base(1241, partition)
        {
            // Item number 1241 is passed to the base; each battery level binds its own column.
            DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT = GetField("DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FLAT");
            // The column for the low level, looked up by exact name.
            DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_LOW = GetField("DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_LOW");
            // The column for the good level, looked up by exact name.
            DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_GOOD = GetField("DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_GOOD");
            // The column for the full level; all four bindings are readonly after construction.
            DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FULL = GetField("DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION_FULL");
        }

        #endregion
    }
}
#pragma warning restore 1591
