/*
 * Gives typed access to one record of the DSDBM_APCO_NETWORK table, one property per column. The
 * row stores no values of its own: each getter asks the matching column on Parent for its entry at
 * RecordNumber, and each setter writes back into that same entry, so anything else reading that
 * column at that record sees the change at once. Integer and enum columns use get_ValueLongUnsafe
 * and set_ValueLongUnsafe; string columns use the String pair, and the one VLong column uses the
 * NumList pair. Enum-typed properties cast the stored integer to the enum on read and cast the
 * enum to int on write. Every accessor dereferences Parent, so it must be set before any property
 * is used.
 */
using Types.Vector;
namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// A row in the DSDBM_APCO_NETWORK table.
    /// </summary>
    public class DSDBM_APCO_NETWORKRow : Row<DSDBM_APCO_NETWORK> {
        /// <summary>
        /// This property works like every enum-typed property in this class: the stored integer
        /// goes in and out through a plain cast, so only the column decides which numbers it
        /// accepts.
        /// </summary>
        public cpapcv_networkModulationType_t DSDBM_NETWORK_MODULATION_TYPE {
            // A C# enum cast does no range check, so if the column holds an integer with no named
            // cpapcv_networkModulationType_t member, the getter returns that unnamed value instead
            // of failing.
            get {return (cpapcv_networkModulationType_t)Parent.DSDBM_NETWORK_MODULATION_TYPE.get_ValueLongUnsafe((RecordNumber));}
            // The setter stores the enum's integer value, which is how every enum property here
            // reaches the Long accessors of the column.
            set {Parent.DSDBM_NETWORK_MODULATION_TYPE.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        /// <summary>
        /// Plain int column, passed through with no conversion. For example, setting 5 on a row
        /// whose RecordNumber is 3 becomes Parent.DSDBM_NETWORK_APCO_UNIT_ID.set_ValueLongUnsafe(3,
        /// 5), and a later get on that row reads entry 3 of the same column.
        /// </summary>
        public int DSDBM_NETWORK_APCO_UNIT_ID {
            get {return Parent.DSDBM_NETWORK_APCO_UNIT_ID.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_UNIT_ID.set_ValueLongUnsafe((RecordNumber), value);}
        }
        /// <summary>
        /// The RX and TX status-request flags sit in two separate columns; writing this one leaves
        /// DSDBM_NETWORK_APCO_STATUS_REQUEST_TX_ENABLE as it was.
        /// </summary>
        public dsdbm_enable_t DSDBM_NETWORK_APCO_STATUS_REQUEST_RX_ENABLE {
            get {return (dsdbm_enable_t)Parent.DSDBM_NETWORK_APCO_STATUS_REQUEST_RX_ENABLE.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_STATUS_REQUEST_RX_ENABLE.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        public dsdbm_enable_t DSDBM_NETWORK_APCO_STATUS_REQUEST_TX_ENABLE {
            get {return (dsdbm_enable_t)Parent.DSDBM_NETWORK_APCO_STATUS_REQUEST_TX_ENABLE.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_STATUS_REQUEST_TX_ENABLE.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        /// <summary>
        /// Emergency-alert RX, TX and send-ack are three independent dsdbm_enable_t columns;
        /// nothing in this class keeps any of them in step with the others.
        /// </summary>
        public dsdbm_enable_t DSDBM_NETWORK_APCO_EMERGENCY_ALERT_RX_ENABLE {
            get {return (dsdbm_enable_t)Parent.DSDBM_NETWORK_APCO_EMERGENCY_ALERT_RX_ENABLE.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_EMERGENCY_ALERT_RX_ENABLE.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        public dsdbm_enable_t DSDBM_NETWORK_APCO_EMERGENCY_ALERT_TX_ENABLE {
            get {return (dsdbm_enable_t)Parent.DSDBM_NETWORK_APCO_EMERGENCY_ALERT_TX_ENABLE.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_EMERGENCY_ALERT_TX_ENABLE.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        /// <summary>
        /// Each setter writes only its own column and touches no other property, so the order in
        /// which a caller sets these flags makes no difference to what is stored here.
        /// </summary>
        public dsdbm_enable_t DSDBM_NETWORK_APCO_ACCESS_CONTROL {
            get {return (dsdbm_enable_t)Parent.DSDBM_NETWORK_APCO_ACCESS_CONTROL.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_ACCESS_CONTROL.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        public dsdbm_enable_t DSDBM_NETWORK_APCO_ACK_GROUP_TSBKS {
            get {return (dsdbm_enable_t)Parent.DSDBM_NETWORK_APCO_ACK_GROUP_TSBKS.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_ACK_GROUP_TSBKS.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        /// <summary>
        /// This enable flag and DSDBM_APCO_DUAL_TX_MODE are separate columns with different types;
        /// turning the option off does not reset the mode, which keeps whatever
        /// dsdbm_apcoTalkback_t value it last held.
        /// </summary>
        public dsdbm_enable_t DSDBM_APCO_DUAL_TALKBACK_OPTION {
            get {return (dsdbm_enable_t)Parent.DSDBM_APCO_DUAL_TALKBACK_OPTION.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_APCO_DUAL_TALKBACK_OPTION.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        public dsdbm_enable_t DSDBM_APCO_EMERG_IMPOLITE {
            get {return (dsdbm_enable_t)Parent.DSDBM_APCO_EMERG_IMPOLITE.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_APCO_EMERG_IMPOLITE.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        /// <summary>
        /// This flag and the key reference in DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE
        /// are stored separately, and the row makes no check that the two agree.
        /// </summary>
        public dsdbm_enable_t DSDBM_NETWORK_APCO_INDIVIDUAL_CALL_ENCRYPTION_USE_PROFILE_SETTING {
            get {return (dsdbm_enable_t)Parent.DSDBM_NETWORK_APCO_INDIVIDUAL_CALL_ENCRYPTION_USE_PROFILE_SETTING.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_INDIVIDUAL_CALL_ENCRYPTION_USE_PROFILE_SETTING.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        public dsdbm_enable_t DSDBM_NETWORK_APCO_GPS_ENCRYPTION_USE_DATA_SETTING {
            get {return (dsdbm_enable_t)Parent.DSDBM_NETWORK_APCO_GPS_ENCRYPTION_USE_DATA_SETTING.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_GPS_ENCRYPTION_USE_DATA_SETTING.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        public dsdbm_enable_t DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION {
            get {return (dsdbm_enable_t)Parent.DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_USE_TG_ENCRYPTION.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        /// <summary>
        /// The enable flag is stored apart from DSDBM_NETWORK_APCO_DATA_CAI_MAX_TX and
        /// DSDBM_NETWORK_APCO_DATA_CAI_RESPONSE_TIMER, which keep their values whatever this flag
        /// is set to.
        /// </summary>
        public dsdbm_enable_t DSDBM_NETWORK_APCO_DATA_CAI_REGISTRATION {
            get {return (dsdbm_enable_t)Parent.DSDBM_NETWORK_APCO_DATA_CAI_REGISTRATION.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_DATA_CAI_REGISTRATION.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        public dsdbm_enable_t DSDBM_NETWORK_APCO_OTAR_ENABLE {
            get {return (dsdbm_enable_t)Parent.DSDBM_NETWORK_APCO_OTAR_ENABLE.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_OTAR_ENABLE.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        public dsdbm_enable_t DSDBM_NETWORK_APCO_EMERGENCY_ALERT_SEND_ACK {
            get {return (dsdbm_enable_t)Parent.DSDBM_NETWORK_APCO_EMERGENCY_ALERT_SEND_ACK.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_EMERGENCY_ALERT_SEND_ACK.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        /// <summary>
        /// Uses its own enum type, psapcv_apcoInhibitUninhibitSource_t, but is still stored as a
        /// plain integer through the Long accessors, like the dsdbm_enable_t flags around it.
        /// </summary>
        public psapcv_apcoInhibitUninhibitSource_t DSDBM_NETWORK_APCO_INHIBIT_UNINHIBIT_SOURCE_ID {
            get {return (psapcv_apcoInhibitUninhibitSource_t)Parent.DSDBM_NETWORK_APCO_INHIBIT_UNINHIBIT_SOURCE_ID.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_INHIBIT_UNINHIBIT_SOURCE_ID.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        /// <summary>
        /// Count and timer values pass through untouched: the row applies no limit, so zero or a
        /// negative number reaches the column as given, and any range check is up to the column.
        /// </summary>
        public int DSDBM_NETWORK_APCO_TSBK_MAX_TRANSMISSIONS {
            get {return Parent.DSDBM_NETWORK_APCO_TSBK_MAX_TRANSMISSIONS.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_TSBK_MAX_TRANSMISSIONS.set_ValueLongUnsafe((RecordNumber), value);}
        }
        public int DSDBM_NETWORK_APCO_TSBK_RETRY_TIMER {
            get {return Parent.DSDBM_NETWORK_APCO_TSBK_RETRY_TIMER.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_TSBK_RETRY_TIMER.set_ValueLongUnsafe((RecordNumber), value);}
        }
        /// <summary>
        /// The stored integer is read back as cpapcv_apcoRxSquelchSetting_t; the property name and
        /// the enum type are kept exactly as they stand.
        /// </summary>
        public cpapcv_apcoRxSquelchSetting_t DSDBM_NETWORK_APCO_RX_UNMUTE_RULE {
            get {return (cpapcv_apcoRxSquelchSetting_t)Parent.DSDBM_NETWORK_APCO_RX_UNMUTE_RULE.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_RX_UNMUTE_RULE.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        /// <summary>
        /// Holds a dsdbm_apcoTalkback_t value rather than an enable flag, in a column of its own
        /// apart from DSDBM_APCO_DUAL_TALKBACK_OPTION.
        /// </summary>
        public dsdbm_apcoTalkback_t DSDBM_APCO_DUAL_TX_MODE {
            get {return (dsdbm_apcoTalkback_t)Parent.DSDBM_APCO_DUAL_TX_MODE.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_APCO_DUAL_TX_MODE.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        public int DSDBM_APCO_FRAME_SYNC_PERIOD {
            get {return Parent.DSDBM_APCO_FRAME_SYNC_PERIOD.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_APCO_FRAME_SYNC_PERIOD.set_ValueLongUnsafe((RecordNumber), value);}
        }
        /// <summary>
        /// The short, response and long random ranges are three independent int columns. The row
        /// does not compare them, so a short range of 10 with a long range of 5 is stored just as
        /// given.
        /// </summary>
        public int DSDBM_APCO_TX_SHORT_RANDOM_RANGE {
            get {return Parent.DSDBM_APCO_TX_SHORT_RANDOM_RANGE.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_APCO_TX_SHORT_RANDOM_RANGE.set_ValueLongUnsafe((RecordNumber), value);}
        }
        public int DSDBM_APCO_TX_RESP_RANDOM_RANGE {
            get {return Parent.DSDBM_APCO_TX_RESP_RANDOM_RANGE.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_APCO_TX_RESP_RANDOM_RANGE.set_ValueLongUnsafe((RecordNumber), value);}
        }
        public int DSDBM_APCO_TX_LONG_RANDOM_RANGE {
            get {return Parent.DSDBM_APCO_TX_LONG_RANDOM_RANGE.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_APCO_TX_LONG_RANDOM_RANGE.set_ValueLongUnsafe((RecordNumber), value);}
        }
        /// <summary>
        /// Talker and talkgroup display share the enum type dsdbm_talkerDisplayType_t but live in
        /// different columns, so each can hold a different member.
        /// </summary>
        public dsdbm_talkerDisplayType_t DSDBM_APCO_TALKER_DISPLAY {
            get {return (dsdbm_talkerDisplayType_t)Parent.DSDBM_APCO_TALKER_DISPLAY.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_APCO_TALKER_DISPLAY.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        public dsdbm_talkerDisplayType_t DSDBM_APCO_TALKGROUP_DISPLAY {
            get {return (dsdbm_talkerDisplayType_t)Parent.DSDBM_APCO_TALKGROUP_DISPLAY.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_APCO_TALKGROUP_DISPLAY.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        public int DSDBM_APCO_CALL_HANG_TIME {
            get {return Parent.DSDBM_APCO_CALL_HANG_TIME.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_APCO_CALL_HANG_TIME.set_ValueLongUnsafe((RecordNumber), value);}
        }
        /// <summary>
        /// This flag and DSDBM_NETWORK_APCO_ENCRYPT_APPLY_PKD_WHEN_ENCRYPTION_OFF are separate
        /// enable columns; setting one never changes the other.
        /// </summary>
        public dsdbm_enable_t DSDBM_NETWORK_APCO_ENCRYPT_PROPER_KEY_DETECTION {
            get {return (dsdbm_enable_t)Parent.DSDBM_NETWORK_APCO_ENCRYPT_PROPER_KEY_DETECTION.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_ENCRYPT_PROPER_KEY_DETECTION.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        /// <summary>
        /// The voice and user-data encrypt modes both use psapcv_apcoEncryptMode_t yet are stored
        /// apart, so changing this one leaves DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_MODE untouched.
        /// </summary>
        public psapcv_apcoEncryptMode_t DSDBM_NETWORK_APCO_ENCRYPT_MODE {
            get {return (psapcv_apcoEncryptMode_t)Parent.DSDBM_NETWORK_APCO_ENCRYPT_MODE.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_ENCRYPT_MODE.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        public psapcv_apcoEncryptMode_t DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_MODE {
            get {return (psapcv_apcoEncryptMode_t)Parent.DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_MODE.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_MODE.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        /// <summary>
        /// The same pattern holds for the two psapcv_apcoStrappedSelectable_t columns: the voice
        /// and user-data key-selectable settings are read and written independently.
        /// </summary>
        public psapcv_apcoStrappedSelectable_t DSDBM_NETWORK_APCO_ENCRYPT_KEY_SELECTABLE {
            get {return (psapcv_apcoStrappedSelectable_t)Parent.DSDBM_NETWORK_APCO_ENCRYPT_KEY_SELECTABLE.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_ENCRYPT_KEY_SELECTABLE.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        public psapcv_apcoStrappedSelectable_t DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_SELECTABLE {
            get {return (psapcv_apcoStrappedSelectable_t)Parent.DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_SELECTABLE.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_SELECTABLE.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        /// <summary>
        /// The encrypt key references here, at the individual, GPS and user-data properties, are
        /// four separate int columns; the row checks none of them against the others or against any
        /// key list.
        /// </summary>
        public int DSDBM_NETWORK_APCO_ENCRYPT_KEY_REFERENCE {
            get {return Parent.DSDBM_NETWORK_APCO_ENCRYPT_KEY_REFERENCE.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_ENCRYPT_KEY_REFERENCE.set_ValueLongUnsafe((RecordNumber), value);}
        }
        public int DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE {
            get {return Parent.DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_INDIVIDUAL_ENCRYPT_KEY_REFERENCE.set_ValueLongUnsafe((RecordNumber), value);}
        }
        public int DSDBM_NETWORK_APCO_LONEWORKER_STATUS {
            get {return Parent.DSDBM_NETWORK_APCO_LONEWORKER_STATUS.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_LONEWORKER_STATUS.set_ValueLongUnsafe((RecordNumber), value);}
        }
        /// <summary>
        /// The standard and extended preamble lengths are independent ints, with no ordering
        /// between them checked in this class.
        /// </summary>
        public int DSDBM_NETWORK_APCO_STANDARD_VOICE_PREAMBLE_LENGTH {
            get {return Parent.DSDBM_NETWORK_APCO_STANDARD_VOICE_PREAMBLE_LENGTH.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_STANDARD_VOICE_PREAMBLE_LENGTH.set_ValueLongUnsafe((RecordNumber), value);}
        }
        public int DSDBM_NETWORK_APCO_EXTENDED_VOICE_PREAMBLE_LENGTH {
            get {return Parent.DSDBM_NETWORK_APCO_EXTENDED_VOICE_PREAMBLE_LENGTH.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_EXTENDED_VOICE_PREAMBLE_LENGTH.set_ValueLongUnsafe((RecordNumber), value);}
        }
        /// <summary>
        /// This int column and the string column DSDBM_VIRTUAL_KMF_PROFILE_ID are separate; the row
        /// converts nothing between them, so writing one leaves the other as it was.
        /// </summary>
        public int DSDBM_NETWORK_APCO_KMF_PROFILE_ID {
            get {return Parent.DSDBM_NETWORK_APCO_KMF_PROFILE_ID.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_KMF_PROFILE_ID.set_ValueLongUnsafe((RecordNumber), value);}
        }
        public int DSDBM_NETWORK_APCO_DATA_CAI_MAX_TX {
            get {return Parent.DSDBM_NETWORK_APCO_DATA_CAI_MAX_TX.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_DATA_CAI_MAX_TX.set_ValueLongUnsafe((RecordNumber), value);}
        }
        public int DSDBM_NETWORK_APCO_DATA_CAI_RESPONSE_TIMER {
            get {return Parent.DSDBM_NETWORK_APCO_DATA_CAI_RESPONSE_TIMER.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_DATA_CAI_RESPONSE_TIMER.set_ValueLongUnsafe((RecordNumber), value);}
        }
        public dsdbm_enable_t DSDBM_PROCEED_TO_TALK_TONE_ENABLED {
            get {return (dsdbm_enable_t)Parent.DSDBM_PROCEED_TO_TALK_TONE_ENABLED.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_PROCEED_TO_TALK_TONE_ENABLED.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        public dsdbm_enable_t DSDBM_NETWORK_PACKET_DATA_SERVICES {
            get {return (dsdbm_enable_t)Parent.DSDBM_NETWORK_PACKET_DATA_SERVICES.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_PACKET_DATA_SERVICES.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        /// <summary>
        /// Stored as an integer and read back as pd_ipAddrAllocation_t. The allocation choice does
        /// not change the address columns, which keep their values whichever member is set.
        /// </summary>
        public pd_ipAddrAllocation_t DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION {
            get {return (pd_ipAddrAllocation_t)Parent.DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_SU_CAI_IP_ADDRESS_ALLOCATION.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        /// <summary>
        /// The only list-valued property: it uses the NumList accessors instead of the Long ones,
        /// and a VLong goes in and out whole rather than one element at a time.
        /// </summary>
        public VLong DSDBM_NETWORK_SU_CAI_IP_ADDRESS {
            get {return Parent.DSDBM_NETWORK_SU_CAI_IP_ADDRESS.get_ValueNumListUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_SU_CAI_IP_ADDRESS.set_ValueNumListUnsafe((RecordNumber), value);}
        }
        /// <summary>
        /// Read back as pd_sndcpVersion_t; the context activation wait time is a separate int
        /// column and is not tied to the version stored here.
        /// </summary>
        public pd_sndcpVersion_t DSDBM_NETWORK_SNDCP_VERSION {
            get {return (pd_sndcpVersion_t)Parent.DSDBM_NETWORK_SNDCP_VERSION.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_SNDCP_VERSION.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        public int DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME {
            get {return Parent.DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_SNDCP_CONTEXT_ACTIVATION_WAIT_TIME.set_ValueLongUnsafe((RecordNumber), value);}
        }
        public dsdbm_enable_t DSDBM_NETWORK_PACKET_DATA_LINK_ROAMING {
            get {return (dsdbm_enable_t)Parent.DSDBM_NETWORK_PACKET_DATA_LINK_ROAMING.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_PACKET_DATA_LINK_ROAMING.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        public dsdbm_enable_t DSDBM_NETWORK_APCO_SECURE_INHIBIT_RX_ENABLE {
            get {return (dsdbm_enable_t)Parent.DSDBM_NETWORK_APCO_SECURE_INHIBIT_RX_ENABLE.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_SECURE_INHIBIT_RX_ENABLE.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        public dsdbm_enable_t DSDBM_NETWORK_APCO_SECURE_UNINHIBIT_RX_ENABLE {
            get {return (dsdbm_enable_t)Parent.DSDBM_NETWORK_APCO_SECURE_UNINHIBIT_RX_ENABLE.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_SECURE_UNINHIBIT_RX_ENABLE.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        /// <summary>
        /// String column, read and written through the String accessors; this class performs no
        /// length or format check before the value reaches the column.
        /// </summary>
        public string DSDBM_NETWORK_APCO_GPS_DATA_IDENTITY {
            get {return Parent.DSDBM_NETWORK_APCO_GPS_DATA_IDENTITY.get_ValueStringUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_GPS_DATA_IDENTITY.set_ValueStringUnsafe((RecordNumber), value);}
        }
        public int DSDBM_NETWORK_APCO_GPS_ENCRYPT_KEY_REFERENCE {
            get {return Parent.DSDBM_NETWORK_APCO_GPS_ENCRYPT_KEY_REFERENCE.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_GPS_ENCRYPT_KEY_REFERENCE.set_ValueLongUnsafe((RecordNumber), value);}
        }
        public int DSDBM_APCO_TRUNKED_DATA_FSSP_TIMER {
            get {return Parent.DSDBM_APCO_TRUNKED_DATA_FSSP_TIMER.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_APCO_TRUNKED_DATA_FSSP_TIMER.set_ValueLongUnsafe((RecordNumber), value);}
        }
        /// <summary>
        /// Plain int column; the row checks none of these set IDs against any other table.
        /// </summary>
        public int DSDBM_NETWORK_APCO_NAT_LIST_SET_ID {
            get {return Parent.DSDBM_NETWORK_APCO_NAT_LIST_SET_ID.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_NAT_LIST_SET_ID.set_ValueLongUnsafe((RecordNumber), value);}
        }
        public int DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_REFERENCE {
            get {return Parent.DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_REFERENCE.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_USER_DATA_ENCRYPT_KEY_REFERENCE.set_ValueLongUnsafe((RecordNumber), value);}
        }
        /// <summary>
        /// The queue TTL and congestion threshold are independent ints; nothing here keeps one
        /// within the other.
        /// </summary>
        public int DSDBM_NETWORK_APCO_IP_DATA_QUEUE_TTL {
            get {return Parent.DSDBM_NETWORK_APCO_IP_DATA_QUEUE_TTL.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_IP_DATA_QUEUE_TTL.set_ValueLongUnsafe((RecordNumber), value);}
        }
        public int DSDBM_NETWORK_APCO_IP_DATA_QUEUE_CONGESTION_THRESHOLD {
            get {return Parent.DSDBM_NETWORK_APCO_IP_DATA_QUEUE_CONGESTION_THRESHOLD.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_IP_DATA_QUEUE_CONGESTION_THRESHOLD.set_ValueLongUnsafe((RecordNumber), value);}
        }
        public int DSDBM_NETWORK_APCO_TX_ACCESS_PATIENCE_TIME {
            get {return Parent.DSDBM_NETWORK_APCO_TX_ACCESS_PATIENCE_TIME.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_TX_ACCESS_PATIENCE_TIME.set_ValueLongUnsafe((RecordNumber), value);}
        }
        public int DSDBM_NETWORK_APCO_DATA_SCAN_PREAMBLE_DURATION {
            get {return Parent.DSDBM_NETWORK_APCO_DATA_SCAN_PREAMBLE_DURATION.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_DATA_SCAN_PREAMBLE_DURATION.set_ValueLongUnsafe((RecordNumber), value);}
        }
        public dsdbm_enable_t DSDBM_NETWORK_APCO_CAI_DATA_MODE_FNE {
            get {return (dsdbm_enable_t)Parent.DSDBM_NETWORK_APCO_CAI_DATA_MODE_FNE.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_CAI_DATA_MODE_FNE.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        /// <summary>
        /// The alias text and DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE are stored separately, so
        /// disabling the alias leaves this string in its column.
        /// </summary>
        public string DSDBM_NETWORK_APCO_DYNAMIC_ALIAS {
            get {return Parent.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS.get_ValueStringUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS.set_ValueStringUnsafe((RecordNumber), value);}
        }
        public dsdbm_enable_t DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE {
            get {return (dsdbm_enable_t)Parent.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        public dsdbm_enable_t DSDBM_NETWORK_ALLOW_REMOTE_ICMP_ECHO {
            get {return (dsdbm_enable_t)Parent.DSDBM_NETWORK_ALLOW_REMOTE_ICMP_ECHO.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_ALLOW_REMOTE_ICMP_ECHO.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        public dsdbm_enable_t DSDBM_NETWORK_APCO_ENCRYPT_APPLY_PKD_WHEN_ENCRYPTION_OFF {
            get {return (dsdbm_enable_t)Parent.DSDBM_NETWORK_APCO_ENCRYPT_APPLY_PKD_WHEN_ENCRYPTION_OFF.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_ENCRYPT_APPLY_PKD_WHEN_ENCRYPTION_OFF.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        public dsdbm_enable_t DSDBM_NETWORK_DATA_USE_UNCONFIRMED_LINK_LAYER_DELIVERY {
            get {return (dsdbm_enable_t)Parent.DSDBM_NETWORK_DATA_USE_UNCONFIRMED_LINK_LAYER_DELIVERY.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_DATA_USE_UNCONFIRMED_LINK_LAYER_DELIVERY.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        /// <summary>
        /// Stored as an integer and returned as dsdbm_relativePosition_t through the same unchecked
        /// cast as the other enum properties.
        /// </summary>
        public dsdbm_relativePosition_t DSDBM_NETWORK_DISPLAY_RELATIVE_POSITION_OF_TALKER {
            get {return (dsdbm_relativePosition_t)Parent.DSDBM_NETWORK_DISPLAY_RELATIVE_POSITION_OF_TALKER.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_DISPLAY_RELATIVE_POSITION_OF_TALKER.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        /// <summary>
        /// The timer enable flag and DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION are separate
        /// columns; the duration keeps its value even while the timer is disabled.
        /// </summary>
        public dsdbm_enable_t DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_ENABLED {
            get {return (dsdbm_enable_t)Parent.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_ENABLED.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_ENABLED.set_ValueLongUnsafe((RecordNumber), (int)value);}
        }
        public int DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION {
            get {return Parent.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_INDIVIDUAL_IN_CALL_TIMER_DURATION.set_ValueLongUnsafe((RecordNumber), value);}
        }
        /// <summary>
        /// This string, the VLong at DSDBM_NETWORK_SU_CAI_IP_ADDRESS and the four NUM int columns
        /// below are all separate columns. This class keeps none of them in step, so writing one
        /// leaves the others holding their old values.
        /// </summary>
        public string DSDBM_NETWORK_SU_CAI_IP_ADDRESS_STRING {
            get {return Parent.DSDBM_NETWORK_SU_CAI_IP_ADDRESS_STRING.get_ValueStringUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_SU_CAI_IP_ADDRESS_STRING.set_ValueStringUnsafe((RecordNumber), value);}
        }
        /// <summary>
        /// Each of the four NUM properties is a plain int column; the row applies no range check of
        /// its own, so for example 300 or -1 is handed to the column as given.
        /// </summary>
        public int DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM1 {
            get {return Parent.DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM1.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM1.set_ValueLongUnsafe((RecordNumber), value);}
        }
        public int DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM2 {
            get {return Parent.DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM2.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM2.set_ValueLongUnsafe((RecordNumber), value);}
        }
        public int DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM3 {
            get {return Parent.DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM3.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM3.set_ValueLongUnsafe((RecordNumber), value);}
        }
        public int DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM4 {
            get {return Parent.DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM4.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_VIRTUAL_NETWORK_SU_CAI_IP_ADDRESS_NUM4.set_ValueLongUnsafe((RecordNumber), value);}
        }
        public int DSDBM_NETWORK_APCO_PROFILE_ID {
            get {return Parent.DSDBM_NETWORK_APCO_PROFILE_ID.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_PROFILE_ID.set_ValueLongUnsafe((RecordNumber), value);}
        }
        /// <summary>
        /// String column distinct from the int DSDBM_NETWORK_APCO_KMF_PROFILE_ID; a value written
        /// here is not parsed into that column.
        /// </summary>
        public string DSDBM_VIRTUAL_KMF_PROFILE_ID {
            get {return Parent.DSDBM_VIRTUAL_KMF_PROFILE_ID.get_ValueStringUnsafe((RecordNumber));}
            set {Parent.DSDBM_VIRTUAL_KMF_PROFILE_ID.set_ValueStringUnsafe((RecordNumber), value);}
        }
        /// <summary>
        /// This string and the int DSDBM_NETWORK_APCO_UNIT_ID are two columns; setting either
        /// through this class leaves the other unchanged.
        /// </summary>
        public string DSDBM_NETWORK_APCO_UNIT_ID_HEX {
            get {return Parent.DSDBM_NETWORK_APCO_UNIT_ID_HEX.get_ValueStringUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_APCO_UNIT_ID_HEX.set_ValueStringUnsafe((RecordNumber), value);}
        }
        /// <summary>
        /// Plain int column like the profile ID above it, passed to and from the column at
        /// RecordNumber unchanged.
        /// </summary>
        public int DSDBM_NETWORK_TX_TAG_PROFILE_ID {
            get {return Parent.DSDBM_NETWORK_TX_TAG_PROFILE_ID.get_ValueLongUnsafe((RecordNumber));}
            set {Parent.DSDBM_NETWORK_TX_TAG_PROFILE_ID.set_ValueLongUnsafe((RecordNumber), value);}
        }
    }
}
