#pragma warning disable 1591

using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    ///     A sequential data row for a DSDBM_MPT_STATUS_MESSAGES_VIRTUAL item.
    /// </summary>
    public class DSDBM_MPT_STATUS_MESSAGES_VIRTUALRow : Row<DSDBM_MPT_STATUS_MESSAGES_VIRTUAL>
    {
        #region Fields

        /// <summary>
        ///     Property accessor for DSDBM_MPT_STATUS_IDTRACKER field.
        /// </summary>
        public int DSDBM_MPT_STATUS_IDTRACKER
        {
            // Reads this record's cell through the page's bound column, keyed by RecordNumber, so
            // the value always comes from the page that Parent points to and not from a copy held
            // by the row.
            get { return Parent.DSDBM_MPT_STATUS_IDTRACKER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_STATUS_IDTRACKER.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_MPT_STATUS_VALUE field.
        /// </summary>
        public int DSDBM_MPT_STATUS_VALUE
        {
            // Same column-per-page pattern as the tracker field; the row stores no data of its
            // own, so two rows with the same RecordNumber on one page see the same value.
            get { return Parent.DSDBM_MPT_STATUS_VALUE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_STATUS_VALUE.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_MPT_STATUS_MSG field.
        /// </summary>
        public string DSDBM_MPT_STATUS_MSG
        {
            // Text column read through the string accessor; a numeric column read this way, or the
            // reverse, depends on how the column behaves, since the row does no type check itself.
            get { return Parent.DSDBM_MPT_STATUS_MSG.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_STATUS_MSG.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_MPT_STATUS_MSGS_NETWORK_ID field.
        /// </summary>
        public int DSDBM_MPT_STATUS_MSGS_NETWORK_ID
        {
            // Network identifier kept as a plain int, with no range check here; any value the
            // column accepts is passed through unchanged.
            get { return Parent.DSDBM_MPT_STATUS_MSGS_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_STATUS_MSGS_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE field.
        /// </summary>
        public dsdbm_controlType_t DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE
        {
            // The stored number is cast straight to the enumeration, and C# allows any int in an
            // enum, so a value with no named member still reads back without error.
            get { return (dsdbm_controlType_t) Parent.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE.get_ValueLongUnsafe(RecordNumber); }
            // Written back as the enum's underlying int; the page holds numbers, not names, so
            // renumbering enum members changes what existing data means.
            set { Parent.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX field.
        /// </summary>
        public dsdbm_serviceRx_t DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX
        {
            // Same unchecked cast as the control type field: an unknown stored number becomes an
            // unnamed dsdbm_serviceRx_t value rather than failing.
            get { return (dsdbm_serviceRx_t) Parent.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        ///     Property accessor for DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TX field.
        /// </summary>
        public dsdbm_enable_t DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TX
        {
            // Uses dsdbm_enable_t, the same enumeration as the pin and input flags, so the stored
            // numbers must agree with that type's member values.
            get { return (dsdbm_enable_t) Parent.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TX.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TX.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        #endregion
    }
}
#pragma warning restore 1591
