using System.Diagnostics.CodeAnalysis;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Typed view of one record in the DSDBM_MPT_CALL_OPTIONS table. Holds no values itself: every
    /// property reads or writes the parent table's field at RecordNumber, so two row objects with
    /// the same record number see each other's changes at once.
    /// </summary>
    public class DSDBM_MPT_CALL_OPTIONSRow : Row<DSDBM_MPT_CALL_OPTIONS>
    {
        public dsdbm_enable_t DSDBM_MPT_ABBREVIATED_DIALLING
        {
            // The stored value is cast straight to the enum with no range check, so an
            // out-of-range number in the record comes back as an unnamed dsdbm_enable_t value
            // rather than failing here.
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_ABBREVIATED_DIALLING.get_ValueLongUnsafe( RecordNumber ); }
            // The enum is written as its underlying int; renumbering dsdbm_enable_t members would
            // change what existing records mean.
            set { Parent.DSDBM_MPT_ABBREVIATED_DIALLING.set_ValueLongUnsafe( RecordNumber, (int)value ); }
        }

        /// <summary>
        /// Plain int with no bounds check in this accessor; any limit on the value is not enforced
        /// here.
        /// </summary>
        public int DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT
        {
            get { return Parent.DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT.set_ValueLongUnsafe( RecordNumber, value ); }
        }

        public dsdbm_enable_t DSDBM_MPT_DONT_DISTURB_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DONT_DISTURB_CALLS.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_MPT_DONT_DISTURB_CALLS.set_ValueLongUnsafe( RecordNumber, (int)value ); }
        }

        public dsdbm_enable_t DSDBM_MPT_PABX_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_PABX_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_PABX_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_PSTN_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_PSTN_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_PSTN_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_INTERFLEET_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_INTERFLEET_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_INTERFLEET_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_INTERFLEET_GROUP_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_INTERFLEET_GROUP_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_INTERFLEET_GROUP_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_ALLI_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_ALLI_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_ALLI_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_NOS_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_NOS_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NOS_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_TECH_ACCESS_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_TECH_ACCESS_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_TECH_ACCESS_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_STATUS_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_STATUS_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_STATUS_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_DATA_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DATA_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DATA_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_DIVERT_OWN_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DIVERT_OWN_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DIVERT_OWN_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_DIRECT_DESPATCHER_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DIRECT_DESPATCHER_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DIRECT_DESPATCHER_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Same enable pattern as the other call options; the setter stores the enum as an int at
        /// this record.
        /// </summary>
        public dsdbm_enable_t DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_JOIN_BUSY_GROUP
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_JOIN_BUSY_GROUP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_JOIN_BUSY_GROUP.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        /// <summary>
        /// Uses dsdbm_callQueue_t rather than dsdbm_enable_t, so the field may hold more than two
        /// states; the cast back is unchecked like the others.
        /// </summary>
        public dsdbm_callQueue_t DSDBM_MPT_CALL_QUEUING
        {
            get { return (dsdbm_callQueue_t)Parent.DSDBM_MPT_CALL_QUEUING.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_CALL_QUEUING.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Stored and returned as a raw int; no unit conversion happens in this accessor.
        /// </summary>
        public int DSDBM_MPT_IGNORE_GTC_TIME
        {
            get { return Parent.DSDBM_MPT_IGNORE_GTC_TIME.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_IGNORE_GTC_TIME.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Plain int passed through unchanged in both directions.
        /// </summary>
        public int DSDBM_MPT_CALL_OPTIONS_NETWORK_ID
        {
            get { return Parent.DSDBM_MPT_CALL_OPTIONS_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_CALL_OPTIONS_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The enum type here is dsdbm_waitForInterPrefixGroupGTC_t, which differs from the
        /// property name; the value is cast to and from that type as it stands.
        /// </summary>
        public dsdbm_waitForInterPrefixGroupGTC_t DSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT
        {
            get { return (dsdbm_waitForInterPrefixGroupGTC_t)Parent.DSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        /// <summary>
        /// Fields named COMMON sit in the same table as the MPT fields and are reached through the
        /// same record number.
        /// </summary>
        public dsdbm_enable_t DSDBM_COMMON_TRANSMISSION_TRUNKING
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_COMMON_TRANSMISSION_TRUNKING.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_COMMON_TRANSMISSION_TRUNKING.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        /// <summary>
        /// Stored as the int value of dsdbm_shortDial_t; the cast back does not check that the
        /// stored number names a member.
        /// </summary>
        public dsdbm_shortDial_t DSDBM_COMMON_SHORT_DIALLING_TYPE
        {
            get { return (dsdbm_shortDial_t)Parent.DSDBM_COMMON_SHORT_DIALLING_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_COMMON_SHORT_DIALLING_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public dsdbm_enable_t DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        /// <summary>
        /// Typed with uicmqu_callQueuePttAction_t rather than a dsdbm enum, and round-tripped
        /// through int the same way.
        /// </summary>
        public uicmqu_callQueuePttAction_t DSDBM_MPT_DMR_CALL_QUEUING_PTT_ACTION
        {
            get { return (uicmqu_callQueuePttAction_t)Parent.DSDBM_MPT_DMR_CALL_QUEUING_PTT_ACTION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DMR_CALL_QUEUING_PTT_ACTION.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public dsdbm_enable_t DSDBM_COMMON_ADDITIONAL_VOICE_SERVICES
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_COMMON_ADDITIONAL_VOICE_SERVICES.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_COMMON_ADDITIONAL_VOICE_SERVICES.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public dsdbm_enable_t DSDBM_COMMON_DIVERSITY_RECEIVE
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_COMMON_DIVERSITY_RECEIVE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_COMMON_DIVERSITY_RECEIVE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public dsdbm_enable_t DSDBM_COMMON_AUTO_VOICE_SERVICE_SELECTION
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_COMMON_AUTO_VOICE_SERVICE_SELECTION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_COMMON_AUTO_VOICE_SERVICE_SELECTION.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }        
        /// <summary>
        /// Exposed as a raw int, not as dsdbm_enable_t like the other flags, so callers see the
        /// stored number unchanged.
        /// </summary>
        public int DSDBM_MPT_CALL_OPTIONS_ENABLE_LONE_WORKER_RESPONSE_STATUS
        {
            get { return Parent.DSDBM_MPT_CALL_OPTIONS_ENABLE_LONE_WORKER_RESPONSE_STATUS.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_MPT_CALL_OPTIONS_ENABLE_LONE_WORKER_RESPONSE_STATUS.set_ValueLongUnsafe( RecordNumber, value ); }
        }
        /// <summary>
        /// Raw int like the property above; the two are separate fields and this accessor does not
        /// keep them consistent with each other.
        /// </summary>
        public int DSDBM_MPT_CALL_OPTIONS_DISABLE_LONE_WORKER_RESPONSE_STATUS
        {
            get { return Parent.DSDBM_MPT_CALL_OPTIONS_DISABLE_LONE_WORKER_RESPONSE_STATUS.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_MPT_CALL_OPTIONS_DISABLE_LONE_WORKER_RESPONSE_STATUS.set_ValueLongUnsafe( RecordNumber, value ); }
        }
    }
}
