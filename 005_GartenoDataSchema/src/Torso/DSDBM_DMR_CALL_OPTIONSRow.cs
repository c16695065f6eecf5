/*
 * Exposes one record of the DSDBM_DMR_CALL_OPTIONS table as typed properties. Each getter asks the
 * parent table's field of the same name for the integer stored at this row's RecordNumber. Each
 * setter writes back through that same field, so the row object holds no values of its own and
 * always reflects the parent's current storage. Flag columns are cast to and from dsdbm_enable_t,
 * while ids, statuses and timers stay plain Int32. Every accessor dereferences Parent, which comes
 * from the Row base class, so it must be set before any property is touched.
 */
using System;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_DMR_CALL_OPTIONSRow : Row<DSDBM_DMR_CALL_OPTIONS>
    {
        /// <summary>
        /// Network id column, read as a raw Int32 with no range check here, so any value stored in
        /// the table comes back unchanged.
        /// </summary>
        public Int32 DSDBM_DMR_CALL_OPTIONS_NETWORK_ID
        {
            get { return Parent.DSDBM_DMR_CALL_OPTIONS_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_CALL_OPTIONS_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The cast from Int32 to dsdbm_enable_t does not validate. A stored integer that matches
        /// no named member still comes back as an enum value, so callers comparing against named
        /// members should expect other values too. The same holds for every dsdbm_enable_t property
        /// below.
        /// </summary>
        public dsdbm_enable_t DSDBM_DMR_IMPOLITE_TX_INDIVIDUAL_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_IMPOLITE_TX_INDIVIDUAL_CALLS.get_ValueLongUnsafe(RecordNumber); }
            // The setter stores the enum's numeric value, so renumbering the members of
            // dsdbm_enable_t changes what ends up in the table.
            set { Parent.DSDBM_DMR_IMPOLITE_TX_INDIVIDUAL_CALLS.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        public dsdbm_enable_t DSDBM_DMR_IMPOLITE_TX_GROUP_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_IMPOLITE_TX_GROUP_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_IMPOLITE_TX_GROUP_CALLS.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        public dsdbm_enable_t DSDBM_DMR_IMPOLITE_TX_EMERGENCY_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_IMPOLITE_TX_EMERGENCY_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_IMPOLITE_TX_EMERGENCY_CALLS.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        public dsdbm_enable_t DSDBM_DMR_IMPOLITE_TX_PSTN_PABX_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_IMPOLITE_TX_PSTN_PABX_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_IMPOLITE_TX_PSTN_PABX_CALLS.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        public dsdbm_enable_t DSDBM_DMR_AMBIENT_LISTENING_RX_ENABLE
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_AMBIENT_LISTENING_RX_ENABLE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_AMBIENT_LISTENING_RX_ENABLE.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        /// <summary>
        /// The time is kept as a plain integer, and no unit conversion happens here, so whatever
        /// units the table uses pass straight through.
        /// </summary>
        public Int32 DSDBM_DMR_AMBIENT_LISTENING_TX_TIME
        {
            get { return Parent.DSDBM_DMR_AMBIENT_LISTENING_TX_TIME.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_AMBIENT_LISTENING_TX_TIME.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public dsdbm_enable_t DSDBM_DMR_AMBIENT_LISTENING_TX_ENABLE
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_AMBIENT_LISTENING_TX_ENABLE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_AMBIENT_LISTENING_TX_ENABLE.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        /// <summary>
        /// The enter-queue and leave-queue statuses are two independent columns, and writing one
        /// never touches the other.
        /// </summary>
        public Int32 DSDBM_DMR_DESP_ENTER_QUEUE_STATUS
        {
            get { return Parent.DSDBM_DMR_DESP_ENTER_QUEUE_STATUS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_DESP_ENTER_QUEUE_STATUS.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public Int32 DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS
        {
            get { return Parent.DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public Int32 DSDBM_DMR_AVL_STATUS_VALUE
        {
            get { return Parent.DSDBM_DMR_AVL_STATUS_VALUE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_AVL_STATUS_VALUE.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public dsdbm_enable_t DSDBM_DMR_JOIN_LOCATION_BASED_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_JOIN_LOCATION_BASED_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_JOIN_LOCATION_BASED_CALLS.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        /// <summary>
        /// Tone and interrupt flags each map to their own column, so any combination of enabled and
        /// disabled values can be stored.
        /// </summary>
        public dsdbm_enable_t DSDBM_DMR_PROCEED_TO_TALK_TONE_ENABLED
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_PROCEED_TO_TALK_TONE_ENABLED.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_PROCEED_TO_TALK_TONE_ENABLED.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        public dsdbm_enable_t DSDBM_DMR_ACCEPT_TX_INTERRUPT
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_ACCEPT_TX_INTERRUPT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_ACCEPT_TX_INTERRUPT.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        public dsdbm_enable_t DSDBM_DMR_INITIATE_TX_INTERRUPT
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_INITIATE_TX_INTERRUPT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_INITIATE_TX_INTERRUPT.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        public dsdbm_enable_t DSDBM_DMR_PTT_PRESS_INITIATES_TX_INTERRUPT
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_PTT_PRESS_INITIATES_TX_INTERRUPT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_PTT_PRESS_INITIATES_TX_INTERRUPT.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        /// <summary>
        /// This timer is linked to the interrupt flags above only by name. The accessors enforce no
        /// relation between them, so for example a timer value is still stored while every
        /// interrupt flag is disabled.
        /// </summary>
        public Int32 DSDBM_DMR_TX_INTERRUPT_TIMER
        {
            get { return Parent.DSDBM_DMR_TX_INTERRUPT_TIMER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_TX_INTERRUPT_TIMER.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public dsdbm_enable_t DSDBM_DMR_CHANNEL_AUTH
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_CHANNEL_AUTH.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_CHANNEL_AUTH.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }

        /// <summary>
        /// The wait time, retry count and maximum hold-off time for channel authentication are each
        /// stored separately. They read back exactly as given, including zero or negative values,
        /// because nothing here checks ranges.
        /// </summary>
        public Int32 DSDBM_DMR_CHANNEL_AUTH_WAIT_TIME
        {
            get { return Parent.DSDBM_DMR_CHANNEL_AUTH_WAIT_TIME.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_CHANNEL_AUTH_WAIT_TIME.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public Int32 DSDBM_DMR_CHANNEL_AUTH_RETRIES
        {
            get { return Parent.DSDBM_DMR_CHANNEL_AUTH_RETRIES.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_CHANNEL_AUTH_RETRIES.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public Int32 DSDBM_DMR_CHANNEL_AUTH_MAX_HOLD_OFF_TIME
        {
            get { return Parent.DSDBM_DMR_CHANNEL_AUTH_MAX_HOLD_OFF_TIME.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_CHANNEL_AUTH_MAX_HOLD_OFF_TIME.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Like every property in this class, this one goes to Parent at RecordNumber on each
        /// access. Two row objects with the same Parent and RecordNumber therefore see each other's
        /// writes at once.
        /// </summary>
        public dsdbm_enable_t DSDBM_DMR_INCLUDE_PSTN_PABX_PREFIX_IN_UDT
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DMR_INCLUDE_PSTN_PABX_PREFIX_IN_UDT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_INCLUDE_PSTN_PABX_PREFIX_IN_UDT.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
        }
    }
}
