#pragma warning disable 1591

using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    ///     Represents one DSDBM_BLUETOOTH_BUTTON_CONFIG_VIRTUAL record (Row) within a DSDBM_BLUETOOTH_BUTTON_CONFIG_VIRTUAL item (Page).
    /// </summary>
    public class DSDBM_BLUETOOTH_BUTTON_CONFIG_VIRTUALRow : Row<DSDBM_BLUETOOTH_BUTTON_CONFIG_VIRTUAL>
    {
        #region Fields

        /// <summary>
        ///     Property accessor for DSDBM_BLUETOOTH_BUTTON_CONFIG_PROFILE_ID field.
        /// </summary>
        public int DSDBM_BLUETOOTH_BUTTON_CONFIG_PROFILE_ID
        {
            // Profile identifier as int; several records may share one profile, since nothing here
            // keeps it unique.
            get { return Parent.DSDBM_BLUETOOTH_BUTTON_CONFIG_PROFILE_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_BLUETOOTH_BUTTON_CONFIG_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_BLUETOOTH_BUTTON_CONFIG_LABEL field.
        /// </summary>
        public string DSDBM_BLUETOOTH_BUTTON_CONFIG_LABEL
        {
            // Label text, passed through as stored.
            get { return Parent.DSDBM_BLUETOOTH_BUTTON_CONFIG_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_BLUETOOTH_BUTTON_CONFIG_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_BLUETOOTH_BUTTON_CONFIG_EVENT field.
        /// </summary>
        public pscmws_keyEvent_t DSDBM_BLUETOOTH_BUTTON_CONFIG_EVENT
        {
            // Event stored as a number and cast unchecked to pscmws_keyEvent_t; an unknown value
            // reads back as an unnamed enum value.
            get { return (pscmws_keyEvent_t) Parent.DSDBM_BLUETOOTH_BUTTON_CONFIG_EVENT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_BLUETOOTH_BUTTON_CONFIG_EVENT.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_BLUETOOTH_BUTTON_CONFIG_COMMAND field.
        /// </summary>
        public string DSDBM_BLUETOOTH_BUTTON_CONFIG_COMMAND
        {
            // Command is free text, with no check against the event or key it is paired with.
            get { return Parent.DSDBM_BLUETOOTH_BUTTON_CONFIG_COMMAND.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_BLUETOOTH_BUTTON_CONFIG_COMMAND.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_BLUETOOTH_BUTTON_CONFIG_KEY field.
        /// </summary>
        public pscmws_key_t DSDBM_BLUETOOTH_BUTTON_CONFIG_KEY
        {
            // Key cast to pscmws_key_t and written back as its underlying int; renumbering that
            // enum changes what stored rows mean.
            get { return (pscmws_key_t) Parent.DSDBM_BLUETOOTH_BUTTON_CONFIG_KEY.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_BLUETOOTH_BUTTON_CONFIG_KEY.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        #endregion
    }
}
#pragma warning restore 1591
