/*
 * Binds fourteen named database fields of the repeater-setup table to readonly handles, so that
 * DSDBM_APCO_TERMINAL_REPEATER_SETUPRow can read and write one record's values through them. The
 * constructor passes an integer and the partition to DataSchemaItem. It then resolves each handle
 * once with GetField, using the column name as a string. The class and its row type name each
 * other as generic arguments, which is what lets a row reach these handles by their concrete names
 * through Parent.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_APCO_TERMINAL_REPEATER_SETUP : DataSchemaItem<DSDBM_APCO_TERMINAL_REPEATER_SETUPRow>
    {
        /// <summary>
        /// Each handle is readonly and assigned only in the constructor below. Adding a column
        /// therefore means three steps: declare a field here, resolve it in the constructor, and
        /// add a matching property to the row class.
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_REPEAT_ON_CHANNEL_RX_NAC;

        public readonly Types.IDbField DSDBM_NETWORK_REPEAT_ON_NAC;

        public readonly Types.IDbField DSDBM_NETWORK_WAN_REPEAT_P25_CONVENTIONAL_MODE;

        public readonly Types.IDbField DSDBM_NETWORK_WAN_REPEAT_P25_TRUNKED_MODE;

        public readonly Types.IDbField DSDBM_NETWORK_REPEAT_P25_DATA;

        public readonly Types.IDbField DSDBM_NETWORK_REPEATER_MAXIMUM_CLIENTS;

        public readonly Types.IDbField DSDBM_NETWORK_REPEATER_DCA_MODE;

        public readonly Types.IDbField DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF;

        public readonly Types.IDbField DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME;

        public readonly Types.IDbField DSDBM_NETWORK_REPEATER_ALLOW_REMOTE_CONTROL;

        public readonly Types.IDbField DSDBM_NETWORK_REPEATER_MBTP_CONTROL_CHANNEL;

        public readonly Types.IDbField DSDBM_NETWORK_REPEATER_DUAL_TX;

        public readonly Types.IDbField DSDBM_APCO_REPEATER_PROFILE_ID;

        /// <summary>
        /// This holds the NAC as a string in a field of its own, apart from the numeric
        /// DSDBM_NETWORK_REPEAT_ON_NAC. Nothing in this class ties the two together.
        /// </summary>
        public readonly Types.IDbField DSDBM_NETWORK_REPEAT_ON_NAC_HEX;

        /// <summary>
        /// The integer 237 passed to the base constructor is different for each schema class in
        /// this document, which use the values 236 to 241.
        /// </summary>
        public DSDBM_APCO_TERMINAL_REPEATER_SETUP(Types.IDbPartition partition) : base(237, partition)
        {
            // The lookup uses this string, not the C# field name, so renaming the field alone
            // leaves the lookup unchanged.
            this.DSDBM_NETWORK_REPEAT_ON_CHANNEL_RX_NAC = GetField("DSDBM_NETWORK_REPEAT_ON_CHANNEL_RX_NAC");
            this.DSDBM_NETWORK_REPEAT_ON_NAC = GetField("DSDBM_NETWORK_REPEAT_ON_NAC");
            this.DSDBM_NETWORK_WAN_REPEAT_P25_CONVENTIONAL_MODE = GetField("DSDBM_NETWORK_WAN_REPEAT_P25_CONVENTIONAL_MODE");
            this.DSDBM_NETWORK_WAN_REPEAT_P25_TRUNKED_MODE = GetField("DSDBM_NETWORK_WAN_REPEAT_P25_TRUNKED_MODE");
            this.DSDBM_NETWORK_REPEAT_P25_DATA = GetField("DSDBM_NETWORK_REPEAT_P25_DATA");
            this.DSDBM_NETWORK_REPEATER_MAXIMUM_CLIENTS = GetField("DSDBM_NETWORK_REPEATER_MAXIMUM_CLIENTS");
            this.DSDBM_NETWORK_REPEATER_DCA_MODE = GetField("DSDBM_NETWORK_REPEATER_DCA_MODE");
            this.DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF = GetField("DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF");
            this.DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME = GetField("DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME");
            this.DSDBM_NETWORK_REPEATER_ALLOW_REMOTE_CONTROL = GetField("DSDBM_NETWORK_REPEATER_ALLOW_REMOTE_CONTROL");
            this.DSDBM_NETWORK_REPEATER_MBTP_CONTROL_CHANNEL = GetField("DSDBM_NETWORK_REPEATER_MBTP_CONTROL_CHANNEL");
            this.DSDBM_NETWORK_REPEATER_DUAL_TX = GetField("DSDBM_NETWORK_REPEATER_DUAL_TX");
            this.DSDBM_APCO_REPEATER_PROFILE_ID = GetField("DSDBM_APCO_REPEATER_PROFILE_ID");
            this.DSDBM_NETWORK_REPEAT_ON_NAC_HEX = GetField("DSDBM_NETWORK_REPEAT_ON_NAC_HEX");
        }
    }
}
