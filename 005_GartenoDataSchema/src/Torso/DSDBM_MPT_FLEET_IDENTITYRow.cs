/*
 * Exposes one record of the fleet identity table as typed properties. Every getter and setter goes
 * straight to Parent's field object at this row's RecordNumber, so the row keeps no copy of any
 * value. Numeric fields go through get/set_ValueLongUnsafe and text fields through
 * get/set_ValueStringUnsafe. Enum-typed fields are cast to and from int on the way. Each property
 * touches only its own field, so related values are never updated together by this class.
 */
namespace Garteno.DataSchema.Torso
{
    using Garteno.DataSchema;

    public class DSDBM_MPT_FLEET_IDENTITYRow : Row<DSDBM_MPT_FLEET_IDENTITY>
    {
        /// <summary>
        /// The getter casts the stored integer without a range check. A number that matches no
        /// member of dsdbm_diallingScheme_t comes back as an unnamed enum value rather than an
        /// error. The setter stores the enum's int value.
        /// </summary>
        public dsdbm_diallingScheme_t DSDBM_MPT_DIALLING_SCHEME
        {
            get { return (dsdbm_diallingScheme_t) Parent.DSDBM_MPT_DIALLING_SCHEME.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DIALLING_SCHEME.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// Plain int field. The setter passes value through unchanged and applies no range check
        /// before writing.
        /// </summary>
        public int DSDBM_MPT_FLEET_PREFIX
        {
            get { return Parent.DSDBM_MPT_FLEET_PREFIX.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_FLEET_PREFIX.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Stored apart from DSDBM_MPT_FLEET_INDIVIDUAL_NUM further down. Writing one never updates
        /// the other, so keeping them consistent is left to the caller.
        /// </summary>
        public int DSDBM_MPT_FLEET_INDIVIDUAL_BASE_IDENT
        {
            get { return Parent.DSDBM_MPT_FLEET_INDIVIDUAL_BASE_IDENT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_FLEET_INDIVIDUAL_BASE_IDENT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Read and written through a different field object from
        /// DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM. Nothing here compares this high value with the base
        /// ident.
        /// </summary>
        public int DSDBM_MPT_FLEET_HIGH_INDIVIDUAL
        {
            get { return Parent.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Shares dsdbm_fleetNumberDigits_t with DSDBM_MPT_GROUP_NUMBER_DIGITS, but each property
        /// reads its own field. The individual and group digit settings can therefore differ within
        /// one record.
        /// </summary>
        public dsdbm_fleetNumberDigits_t DSDBM_MPT_INDIVIDUAL_NUMBER_DIGITS
        {
            get { return (dsdbm_fleetNumberDigits_t) Parent.DSDBM_MPT_INDIVIDUAL_NUMBER_DIGITS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_INDIVIDUAL_NUMBER_DIGITS.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// Not tied to DSDBM_MPT_FLEET_GROUP_NUMBER; each is its own field in Parent.
        /// </summary>
        public int DSDBM_MPT_GROUP_BASE_IDENT
        {
            get { return Parent.DSDBM_MPT_GROUP_BASE_IDENT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_GROUP_BASE_IDENT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// There is no check that this value is at or above DSDBM_MPT_GROUP_BASE_IDENT. The setter
        /// writes whatever int it is given.
        /// </summary>
        public int DSDBM_MPT_FLEET_HIGH_GROUP_NUM
        {
            get { return Parent.DSDBM_MPT_FLEET_HIGH_GROUP_NUM.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_FLEET_HIGH_GROUP_NUM.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Same cast rule as the individual digit setting: a stored number outside the enum's named
        /// members reads back as an undefined value.
        /// </summary>
        public dsdbm_fleetNumberDigits_t DSDBM_MPT_GROUP_NUMBER_DIGITS
        {
            get { return (dsdbm_fleetNumberDigits_t) Parent.DSDBM_MPT_GROUP_NUMBER_DIGITS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_GROUP_NUMBER_DIGITS.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// This property reads only this record's field. The DSDBM_MPT_ANN_FLEET_STRUCTURE table is
        /// a separate table with its own ANN prefix start and stop fields, and changing this model
        /// does not touch those records.
        /// </summary>
        public dsdbm_annNumberingModel_t DSDBM_MPT_ANN_NUMBERING_MODEL
        {
            get { return (dsdbm_annNumberingModel_t) Parent.DSDBM_MPT_ANN_NUMBERING_MODEL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_ANN_NUMBERING_MODEL.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// Paired by name with DSDBM_MPT_PRIME_DESPATCHER_NUMBER, which goes through a different
        /// field. Setting one leaves the other unchanged.
        /// </summary>
        public int DSDBM_MPT_PRIME_DESPATCHER_IDENT
        {
            get { return Parent.DSDBM_MPT_PRIME_DESPATCHER_IDENT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_PRIME_DESPATCHER_IDENT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Prefix and ident are two separate fields. A caller that changes the prime emergency
        /// target writes both, because neither setter touches the other.
        /// </summary>
        public int DSDBM_MPT_PRIME_EMERGENCY_PREFIX
        {
            get { return Parent.DSDBM_MPT_PRIME_EMERGENCY_PREFIX.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_PRIME_EMERGENCY_PREFIX.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_MPT_PRIME_EMERGENCY_IDENT
        {
            get { return Parent.DSDBM_MPT_PRIME_EMERGENCY_IDENT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_PRIME_EMERGENCY_IDENT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Stored as int. If the field holds a number with no member in
        /// dsdbm_fullOffAirCallSetup_t, reading it yields that number cast to the enum.
        /// </summary>
        public dsdbm_fullOffAirCallSetup_t DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP
        {
            get { return (dsdbm_fullOffAirCallSetup_t) Parent.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// Many flags in this row use dsdbm_enable_t, but each has its own field, so changing one
        /// flag affects no other.
        /// </summary>
        public dsdbm_enable_t DSDBM_MPT_CALL_TIMER_COUNTUP
        {
            get { return (dsdbm_enable_t) Parent.DSDBM_MPT_CALL_TIMER_COUNTUP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_CALL_TIMER_COUNTUP.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// DSDBM_MPT_BASIC_REGROUP further down uses the same dsdbm_mptDynamicRegroup_t type with
        /// its own field. The two settings are stored and changed independently.
        /// </summary>
        public dsdbm_mptDynamicRegroup_t DSDBM_MPT_DYNAMIC_REGROUP
        {
            get { return (dsdbm_mptDynamicRegroup_t) Parent.DSDBM_MPT_DYNAMIC_REGROUP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DYNAMIC_REGROUP.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// The default, emergency and data call time limits are independent ints. This property
        /// applies no conversion or lower bound, so 0 or a negative value is stored as given.
        /// </summary>
        public int DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT
        {
            get { return Parent.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT
        {
            get { return Parent.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_MPT_DATA_CALL_TIME_LIMIT
        {
            get { return Parent.DSDBM_MPT_DATA_CALL_TIME_LIMIT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DATA_CALL_TIME_LIMIT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// A flag with its own field; changing it does not alter the call time limits above.
        /// </summary>
        public dsdbm_enable_t DSDBM_MPT_IGNORE_TSCLIM
        {
            get { return (dsdbm_enable_t) Parent.DSDBM_MPT_IGNORE_TSCLIM.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_IGNORE_TSCLIM.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// Typed dsdbm_mptDynamicRegroup_t, like DSDBM_MPT_DYNAMIC_REGROUP, but read and written at
        /// a separate field of Parent.
        /// </summary>
        public dsdbm_mptDynamicRegroup_t DSDBM_MPT_BASIC_REGROUP
        {
            get { return (dsdbm_mptDynamicRegroup_t) Parent.DSDBM_MPT_BASIC_REGROUP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_BASIC_REGROUP.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// DSDBM_MPT_ANN_FLEET_STRUCTURE has its own DSDBM_MPT_ANN_FLEET_NETWORK_ID field, and
        /// nothing in this row keeps the two equal.
        /// </summary>
        public int DSDBM_MPT_FLEET_ID_NETWORK_ID
        {
            get { return Parent.DSDBM_MPT_FLEET_ID_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_FLEET_ID_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// In this row only this affiliation setting is typed
        /// dsdbm_groupAffiliationOnRegistration_t. The regroup, group-select and scanning
        /// affiliation flags that follow are plain dsdbm_enable_t values.
        /// </summary>
        public dsdbm_groupAffiliationOnRegistration_t DSDBM_DMR_GROUP_AFFILIATION_ON_REGISTRATION
        {
            get { return (dsdbm_groupAffiliationOnRegistration_t) Parent.DSDBM_DMR_GROUP_AFFILIATION_ON_REGISTRATION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_GROUP_AFFILIATION_ON_REGISTRATION.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        public dsdbm_enable_t DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP
        {
            get { return (dsdbm_enable_t) Parent.DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        public dsdbm_enable_t DSDBM_DMR_GROUP_AFFILIATION_ON_GROUP_SELECT
        {
            get { return (dsdbm_enable_t) Parent.DSDBM_DMR_GROUP_AFFILIATION_ON_GROUP_SELECT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_GROUP_AFFILIATION_ON_GROUP_SELECT.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        public dsdbm_enable_t DSDBM_DMR_GROUP_AFFILIATION_ON_SCANNING_ON_OFF
        {
            get { return (dsdbm_enable_t) Parent.DSDBM_DMR_GROUP_AFFILIATION_ON_SCANNING_ON_OFF.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_GROUP_AFFILIATION_ON_SCANNING_ON_OFF.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// String field accessed through get/set_ValueStringUnsafe. The setter hands value on
        /// without trimming or length checks.
        /// </summary>
        public string DSDBM_MPT_MANDOWN_DIAL_STRING
        {
            get { return Parent.DSDBM_MPT_MANDOWN_DIAL_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_MANDOWN_DIAL_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public dsdbm_enable_t DSDBM_DMR_EMERGENCY_CALL_OVERRIDE
        {
            get { return (dsdbm_enable_t) Parent.DSDBM_DMR_EMERGENCY_CALL_OVERRIDE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_EMERGENCY_CALL_OVERRIDE.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        public dsdbm_enable_t DSDBM_FORCE_TRUNKED_EMERGENCY_CALLS_TO_CLEAR_COMMS
        {
            get { return (dsdbm_enable_t) Parent.DSDBM_FORCE_TRUNKED_EMERGENCY_CALLS_TO_CLEAR_COMMS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_FORCE_TRUNKED_EMERGENCY_CALLS_TO_CLEAR_COMMS.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// Separate from DSDBM_MPT_ANN_NUMBERING_MODEL; changing the numbering model does not touch
        /// this setting.
        /// </summary>
        public dsdbm_annFourDigitDialling_t DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING
        {
            get { return (dsdbm_annFourDigitDialling_t) Parent.DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// Retry count stored as a plain int. This property does not reject 0 or negative counts.
        /// </summary>
        public int DSDBM_DMR_GROUP_AFFILIATION_RETRY_ATTEMPTS
        {
            get { return Parent.DSDBM_DMR_GROUP_AFFILIATION_RETRY_ATTEMPTS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_GROUP_AFFILIATION_RETRY_ATTEMPTS.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public dsdbm_enable_t DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP
        {
            get { return (dsdbm_enable_t) Parent.DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// Reference and name of the emergency workgroup live in separate fields;
        /// DSDBM_EMERGENCY_WORKGROUP_NAME is near the end. Setting the reference does not change
        /// the stored name.
        /// </summary>
        public int DSDBM_EMERGENCY_WORKGROUP_REF
        {
            get { return Parent.DSDBM_EMERGENCY_WORKGROUP_REF.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_EMERGENCY_WORKGROUP_REF.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Same split as the workgroup: this int reference and DSDBM_EMERGENCY_ZONE_NAME are
        /// written independently.
        /// </summary>
        public int DSDBM_EMERGENCY_ZONE_REF
        {
            get { return Parent.DSDBM_EMERGENCY_ZONE_REF.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_EMERGENCY_ZONE_REF.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The dial sequence is kept as a string. The
        /// DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_PREFIX, _IDENT and _RAW_ADDRESS properties hold
        /// ints, and none of these setters parses or updates the others.
        /// </summary>
        public string DSDBM_MPT_USER_EMERGENCY_DIAL_SEQUENCE
        {
            get { return Parent.DSDBM_MPT_USER_EMERGENCY_DIAL_SEQUENCE.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_USER_EMERGENCY_DIAL_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Another string field with its own handle. It is not derived from any of the dial
        /// sequence fields around it.
        /// </summary>
        public string DSDBM_PPP_ALARM_DIAL_STRING
        {
            get { return Parent.DSDBM_PPP_ALARM_DIAL_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PPP_ALARM_DIAL_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Cast from storage like the other enum properties, so an unnamed number is returned as
        /// is.
        /// </summary>
        public dsdbm_postEmergencyAction_t DSDBM_MPT_DMR_POST_EMERGENCY_ACTION
        {
            get { return (dsdbm_postEmergencyAction_t) Parent.DSDBM_MPT_DMR_POST_EMERGENCY_ACTION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DMR_POST_EMERGENCY_ACTION.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// Uses dsdbm_fleetType_t as its type. The getter casts whatever int is stored to that
        /// enum.
        /// </summary>
        public dsdbm_fleetType_t DSDBM_MPT_DMR_EMERGENCY_ADDRESS_TYPE
        {
            get { return (dsdbm_fleetType_t) Parent.DSDBM_MPT_DMR_EMERGENCY_ADDRESS_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DMR_EMERGENCY_ADDRESS_TYPE.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// Prefix and ident of the user emergency dial sequence are two ints. Neither setter writes
        /// the string sequence or the raw address.
        /// </summary>
        public int DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_PREFIX
        {
            get { return Parent.DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_PREFIX.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_PREFIX.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_IDENT
        {
            get { return Parent.DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_IDENT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_IDENT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Cast from the stored int to dsdbm_emergencyCall_t with no check against its named
        /// values.
        /// </summary>
        public dsdbm_emergencyCall_t DSDBM_DMR_EMERGENCY_CALL_TYPE
        {
            get { return (dsdbm_emergencyCall_t) Parent.DSDBM_DMR_EMERGENCY_CALL_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_EMERGENCY_CALL_TYPE.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// The affiliation type and the include-dynamic-groups and hunt-on-refused flags below are
        /// three separate fields read at the same RecordNumber.
        /// </summary>
        public dsdbm_groupAffiliation_t DSDBM_DMR_GROUP_AFFILIATION_TYPE
        {
            get { return (dsdbm_groupAffiliation_t) Parent.DSDBM_DMR_GROUP_AFFILIATION_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_GROUP_AFFILIATION_TYPE.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        public dsdbm_enable_t DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS
        {
            get { return (dsdbm_enable_t) Parent.DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        public dsdbm_enable_t DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION
        {
            get { return (dsdbm_enable_t) Parent.DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// The cancel permission and the cancel-on-PTT flag below are stored separately, so either
        /// can be enabled while the other is off.
        /// </summary>
        public dsdbm_enable_t DSDBM_TRUNKED_EMERGENCY_CAN_BE_CANCELLED
        {
            get { return (dsdbm_enable_t) Parent.DSDBM_TRUNKED_EMERGENCY_CAN_BE_CANCELLED.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_TRUNKED_EMERGENCY_CAN_BE_CANCELLED.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        public dsdbm_enable_t DSDBM_EMERG_CYCLING_CANCEL_ON_PTT_TRUNKED
        {
            get { return (dsdbm_enable_t) Parent.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT_TRUNKED.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT_TRUNKED.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }

        /// <summary>
        /// This block of prefix, individual and group numbers and high limits sits beside the
        /// base-ident fields near the top. It reads different fields of Parent, so the two sets can
        /// hold different values for the same record.
        /// </summary>
        public int DSDBM_MPT_FLEET_NUMBER_PREFIX
        {
            get { return Parent.DSDBM_MPT_FLEET_NUMBER_PREFIX.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_FLEET_NUMBER_PREFIX.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_MPT_FLEET_INDIVIDUAL_NUM
        {
            get { return Parent.DSDBM_MPT_FLEET_INDIVIDUAL_NUM.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_FLEET_INDIVIDUAL_NUM.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// No relation to DSDBM_MPT_FLEET_INDIVIDUAL_NUM is enforced here. A high value below the
        /// individual number is stored as given.
        /// </summary>
        public int DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM
        {
            get { return Parent.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// No relation to DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER is enforced. A group number above the
        /// high limit is written without complaint.
        /// </summary>
        public int DSDBM_MPT_FLEET_GROUP_NUMBER
        {
            get { return Parent.DSDBM_MPT_FLEET_GROUP_NUMBER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_FLEET_GROUP_NUMBER.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER
        {
            get { return Parent.DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Number-form partner by name of DSDBM_MPT_PRIME_DESPATCHER_IDENT. Writing it leaves the
        /// ident field unchanged.
        /// </summary>
        public int DSDBM_MPT_PRIME_DESPATCHER_NUMBER
        {
            get { return Parent.DSDBM_MPT_PRIME_DESPATCHER_NUMBER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_PRIME_DESPATCHER_NUMBER.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// This field and DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT sit beside
        /// DSDBM_MPT_PRIME_EMERGENCY_PREFIX and _IDENT above. None of these four setters writes any
        /// other.
        /// </summary>
        public int DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM
        {
            get { return Parent.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT
        {
            get { return Parent.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The raw address is a single int, separate from the prefix and ident pairs. This class
        /// does no conversion between them.
        /// </summary>
        public int DSDBM_DMR_PRIME_EMERGENCY_RAW_ADDRESS
        {
            get { return Parent.DSDBM_DMR_PRIME_EMERGENCY_RAW_ADDRESS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_PRIME_EMERGENCY_RAW_ADDRESS.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Like the prime raw address, a standalone int. It is not computed from the dial sequence
        /// prefix and ident.
        /// </summary>
        public int DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_RAW_ADDRESS
        {
            get { return Parent.DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_RAW_ADDRESS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_RAW_ADDRESS.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The string names at the end sit beside the int references DSDBM_EMERGENCY_WORKGROUP_REF
        /// and DSDBM_EMERGENCY_ZONE_REF. This row does not look one up from the other.
        /// </summary>
        public string DSDBM_EMERGENCY_WORKGROUP_NAME
        {
            get { return Parent.DSDBM_EMERGENCY_WORKGROUP_NAME.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_EMERGENCY_WORKGROUP_NAME.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Read and written as a string at RecordNumber, with no link to the zone reference field.
        /// </summary>
        public string DSDBM_EMERGENCY_ZONE_NAME
        {
            get { return Parent.DSDBM_EMERGENCY_ZONE_NAME.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_EMERGENCY_ZONE_NAME.set_ValueStringUnsafe(RecordNumber, value); }
        }
    }
}
