#pragma warning disable 1591

using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    ///     Data Schema item for the virtual <c>DSDBM_BLUETOOTH_BUTTON_CONFIG_VIRTUAL</c> fields.
    /// </summary>
    public class DSDBM_BLUETOOTH_BUTTON_CONFIG_VIRTUAL : DataSchemaItem<DSDBM_BLUETOOTH_BUTTON_CONFIG_VIRTUALRow>
    {
        #region Fields

        /// <summary>
        ///     Reference to <c>DSDBM_BLUETOOTH_BUTTON_CONFIG_PROFILE_ID</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_BLUETOOTH_BUTTON_CONFIG_PROFILE_ID;

        /// <summary>
        ///     Reference to <c>DSDBM_BLUETOOTH_BUTTON_CONFIG_LABEL</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_BLUETOOTH_BUTTON_CONFIG_LABEL;

        /// <summary>
        ///     Reference to <c>DSDBM_BLUETOOTH_BUTTON_CONFIG_EVENT</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_BLUETOOTH_BUTTON_CONFIG_EVENT;

        /// <summary>
        ///     Reference to <c>DSDBM_BLUETOOTH_BUTTON_CONFIG_COMMAND</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_BLUETOOTH_BUTTON_CONFIG_COMMAND;

        /// <summary>
        ///     Reference to <c>DSDBM_BLUETOOTH_BUTTON_CONFIG_KEY</c> column in parent item.
        /// </summary>
        public readonly IDbField DSDBM_BLUETOOTH_BUTTON_CONFIG_KEY;
        #endregion

        #region Constructors

        /// <summary>
        ///     Binds the item to its columns within the given partition.
        /// </summary>
        public DSDBM_BLUETOOTH_BUTTON_CONFIG_VIRTUAL(IDbPartition partition) : base(1251, partition)
        {
            // Each column is looked up by its exact name string; a renamed column depends on how
            // GetField handles a missing name, and a typo here is not caught at compile time.
            DSDBM_BLUETOOTH_BUTTON_CONFIG_PROFILE_ID = GetField("DSDBM_BLUETOOTH_BUTTON_CONFIG_PROFILE_ID");
            // Every field is readonly, so the binding made in the constructor stays fixed for the
            // item's lifetime.
            DSDBM_BLUETOOTH_BUTTON_CONFIG_LABEL = GetField("DSDBM_BLUETOOTH_BUTTON_CONFIG_LABEL");
            // The event column must match the numbers of the pscmws_keyEvent_t enum that the row
            // casts to.
            DSDBM_BLUETOOTH_BUTTON_CONFIG_EVENT = GetField("DSDBM_BLUETOOTH_BUTTON_CONFIG_EVENT");
            DSDBM_BLUETOOTH_BUTTON_CONFIG_COMMAND = GetField("DSDBM_BLUETOOTH_BUTTON_CONFIG_COMMAND");
            // The key column must match the pscmws_key_t numbering that the row casts to.
            DSDBM_BLUETOOTH_BUTTON_CONFIG_KEY = GetField("DSDBM_BLUETOOTH_BUTTON_CONFIG_KEY");
        }

        #endregion
    }
}
#pragma warning restore 1591
