/*
 * Defines a schema table of fleet-identity settings whose columns are looked up by name once, when
 * the object is built. The constructor hands the fixed number 115 and the given partition to
 * DataSchemaItem. It then calls GetField for each column and keeps the returned IDbField in a
 * readonly field, so the handles cannot be replaced after construction. The public string
 * constants offer a subset of the column names as compile-time values.
 */
namespace Garteno.DataSchema.Torso
{
    using Types;

    /// <summary>
    /// Table class paired with DSDBM_MPT_FLEET_IDENTITYRow through the DataSchemaItem generic
    /// argument. Its own members are column handles and name constants; no record values are
    /// declared here.
    /// </summary>
    public class DSDBM_MPT_FLEET_IDENTITY : DataSchemaItem<DSDBM_MPT_FLEET_IDENTITYRow>
    {
        // The UIIDs of fields the tiers name through this table.
        public const string FIELDNAME_DSDBM_MPT_DIALLING_SCHEME = "DSDBM_MPT_DIALLING_SCHEME";
        /// <summary>
        /// Each constant's text is exactly the column name, so it can stand in for a literal
        /// wherever a column has to be given by name.
        /// </summary>
        public const string FIELDNAME_DSDBM_MPT_PRIME_DESPATCHER_NUMBER = "DSDBM_MPT_PRIME_DESPATCHER_NUMBER";
        public const string FIELDNAME_DSDBM_MPT_DYNAMIC_REGROUP = "DSDBM_MPT_DYNAMIC_REGROUP";
        public const string FIELDNAME_DSDBM_TRUNKED_NETWORK_TYPE = "DSDBM_TRUNKED_NETWORK_TYPE";
        /// <summary>
        /// These constants are not in the same order as the field declarations, so look a column up
        /// by name, not by position.
        /// </summary>
        public const string FIELDNAME_DSDBM_DMR_PRIME_EMERGENCY_RAW_ADDRESS = "DSDBM_DMR_PRIME_EMERGENCY_RAW_ADDRESS";
        public const string FIELDNAME_DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_PREFIX = "DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_PREFIX";
        public const string FIELDNAME_DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_IDENT = "DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_IDENT";
        public const string FIELDNAME_DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_RAW_ADDRESS = "DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_RAW_ADDRESS";
        public const string FIELDNAME_DSDBM_DMR_EMERGENCY_CALL_TYPE = "DSDBM_DMR_EMERGENCY_CALL_TYPE";
        public const string FIELDNAME_DSDBM_DMR_GROUP_AFFILIATION_TYPE = "DSDBM_DMR_GROUP_AFFILIATION_TYPE";
        public const string FIELDNAME_DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION = "DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION";
        public const string FIELDNAME_DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP = "DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP";
        public const string FIELDNAME_DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS = "DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS";
        /// <summary>
        /// Renaming a column means changing its constant, its field and the GetField literal in the
        /// constructor together. The constructor passes string literals rather than these
        /// constants, so the compiler links none of the three.
        /// </summary>
        public const string FIELDNAME_DSDBM_DMR_GROUP_AFFILIATION_ON_REGISTRATION = "DSDBM_DMR_GROUP_AFFILIATION_ON_REGISTRATION";

        /// <summary>
        /// Dialling scheme
        /// </summary>
        public readonly IDbField DSDBM_MPT_DIALLING_SCHEME;

        /// <summary>
        /// This is separate from DSDBM_MPT_FLEET_NUMBER_PREFIX further down. The names differ by
        /// one word and each is filled by its own GetField call, so choose the right one when
        /// reading or writing a prefix.
        /// </summary>
        public readonly IDbField DSDBM_MPT_FLEET_PREFIX;

        /// <summary>
        /// The base ident and high individual columns here are distinct from
        /// DSDBM_MPT_FLEET_INDIVIDUAL_NUM and DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM below. All four
        /// are looked up independently.
        /// </summary>
        public readonly IDbField DSDBM_MPT_FLEET_INDIVIDUAL_BASE_IDENT;

        public readonly IDbField DSDBM_MPT_FLEET_HIGH_INDIVIDUAL;

        public readonly IDbField DSDBM_MPT_INDIVIDUAL_NUMBER_DIGITS;

        public readonly IDbField DSDBM_MPT_GROUP_BASE_IDENT;

        /// <summary>
        /// This is not the same column as DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER below. This one ends in
        /// _NUM, and each handle is filled from its own name in the constructor.
        /// </summary>
        public readonly IDbField DSDBM_MPT_FLEET_HIGH_GROUP_NUM;

        public readonly IDbField DSDBM_MPT_GROUP_NUMBER_DIGITS;

        public readonly IDbField DSDBM_MPT_ANN_NUMBERING_MODEL;

        /// <summary>
        /// This is distinct from DSDBM_MPT_PRIME_DESPATCHER_NUMBER further down, which is the one
        /// with a FIELDNAME_ constant. This IDENT column has none.
        /// </summary>
        public readonly IDbField DSDBM_MPT_PRIME_DESPATCHER_IDENT;

        public readonly IDbField DSDBM_MPT_PRIME_EMERGENCY_PREFIX;

        /// <summary>
        /// This is distinct from DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT and
        /// DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM below. They are separate columns despite the
        /// similar names.
        /// </summary>
        public readonly IDbField DSDBM_MPT_PRIME_EMERGENCY_IDENT;

        public readonly IDbField DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP;

        public readonly IDbField DSDBM_MPT_CALL_TIMER_COUNTUP;

        public readonly IDbField DSDBM_MPT_DYNAMIC_REGROUP;

        /// <summary>
        /// The default, emergency and data call time limits are three independent columns. Nothing
        /// here derives one from another.
        /// </summary>
        public readonly IDbField DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT;

        public readonly IDbField DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT;

        public readonly IDbField DSDBM_MPT_DATA_CALL_TIME_LIMIT;

        public readonly IDbField DSDBM_MPT_IGNORE_TSCLIM;

        public readonly IDbField DSDBM_MPT_BASIC_REGROUP;

        public readonly IDbField DSDBM_MPT_FLEET_ID_NETWORK_ID;

        /// <summary>
        /// The group affiliation settings are spread over several columns: registration, regroup,
        /// group select and scanning here, plus type, dynamic groups, hunting and retry attempts
        /// elsewhere in the list. Each has its own handle.
        /// </summary>
        public readonly IDbField DSDBM_DMR_GROUP_AFFILIATION_ON_REGISTRATION;

        public readonly IDbField DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP;

        public readonly IDbField DSDBM_DMR_GROUP_AFFILIATION_ON_GROUP_SELECT;

        public readonly IDbField DSDBM_DMR_GROUP_AFFILIATION_ON_SCANNING_ON_OFF;

        public readonly IDbField DSDBM_MPT_MANDOWN_DIAL_STRING;

        public readonly IDbField DSDBM_DMR_EMERGENCY_CALL_OVERRIDE;

        public readonly IDbField DSDBM_FORCE_TRUNKED_EMERGENCY_CALLS_TO_CLEAR_COMMS;

        public readonly IDbField DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING;

        public readonly IDbField DSDBM_DMR_GROUP_AFFILIATION_RETRY_ATTEMPTS;

        public readonly IDbField DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP;

        /// <summary>
        /// The workgroup and zone REF columns are paired with the NAME columns at the end of the
        /// list. Nothing in this class keeps a REF and its NAME consistent, because each is read
        /// and written through its own handle.
        /// </summary>
        public readonly IDbField DSDBM_EMERGENCY_WORKGROUP_REF;

        public readonly IDbField DSDBM_EMERGENCY_ZONE_REF;

        /// <summary>
        /// The MPT user emergency dial sequence is one column. The DMR variant is split into
        /// prefix, ident and raw address columns, which are declared separately further down.
        /// </summary>
        public readonly IDbField DSDBM_MPT_USER_EMERGENCY_DIAL_SEQUENCE;

        public readonly IDbField DSDBM_PPP_ALARM_DIAL_STRING;

        public readonly IDbField DSDBM_MPT_DMR_POST_EMERGENCY_ACTION;

        public readonly IDbField DSDBM_MPT_DMR_EMERGENCY_ADDRESS_TYPE;

        public readonly IDbField DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_PREFIX;

        public readonly IDbField DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_IDENT;

        public readonly IDbField DSDBM_DMR_EMERGENCY_CALL_TYPE;

        public readonly IDbField DSDBM_DMR_GROUP_AFFILIATION_TYPE;

        public readonly IDbField DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS;

        public readonly IDbField DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION;

        public readonly IDbField DSDBM_TRUNKED_EMERGENCY_CAN_BE_CANCELLED;

        public readonly IDbField DSDBM_EMERG_CYCLING_CANCEL_ON_PTT_TRUNKED;

        public readonly IDbField DSDBM_MPT_FLEET_NUMBER_PREFIX;

        public readonly IDbField DSDBM_MPT_FLEET_INDIVIDUAL_NUM;

        public readonly IDbField DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM;

        public readonly IDbField DSDBM_MPT_FLEET_GROUP_NUMBER;

        public readonly IDbField DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER;

        public readonly IDbField DSDBM_MPT_PRIME_DESPATCHER_NUMBER;

        public readonly IDbField DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM;

        public readonly IDbField DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT;

        public readonly IDbField DSDBM_DMR_PRIME_EMERGENCY_RAW_ADDRESS;

        /// <summary>
        /// This raw address column belongs with the DMR user emergency dial sequence prefix and
        /// ident above. It is looked up by its own name like the others.
        /// </summary>
        public readonly IDbField DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_RAW_ADDRESS;

        public readonly IDbField DSDBM_EMERGENCY_WORKGROUP_NAME;

        public readonly IDbField DSDBM_EMERGENCY_ZONE_NAME;

        /// <summary>
        /// The body runs only after the base constructor has received 115 and the partition, so
        /// GetField can look names up against whatever the base set up from them. This class does
        /// not interpret the number itself.
        /// </summary>
        public DSDBM_MPT_FLEET_IDENTITY(IDbPartition partition)
            : base(115, partition)
        {
            // There are 57 lookups, one per field, in the order of the field declarations above.
            // Every field is readonly, so this is the only place it can be assigned, and a field
            // left out here would stay null.
            this.DSDBM_MPT_DIALLING_SCHEME = this.GetField("DSDBM_MPT_DIALLING_SCHEME");
            this.DSDBM_MPT_FLEET_PREFIX = this.GetField("DSDBM_MPT_FLEET_PREFIX");
            this.DSDBM_MPT_FLEET_INDIVIDUAL_BASE_IDENT = this.GetField("DSDBM_MPT_FLEET_INDIVIDUAL_BASE_IDENT");
            this.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL = this.GetField("DSDBM_MPT_FLEET_HIGH_INDIVIDUAL");
            this.DSDBM_MPT_INDIVIDUAL_NUMBER_DIGITS = this.GetField("DSDBM_MPT_INDIVIDUAL_NUMBER_DIGITS");
            this.DSDBM_MPT_GROUP_BASE_IDENT = this.GetField("DSDBM_MPT_GROUP_BASE_IDENT");
            this.DSDBM_MPT_FLEET_HIGH_GROUP_NUM = this.GetField("DSDBM_MPT_FLEET_HIGH_GROUP_NUM");
            this.DSDBM_MPT_GROUP_NUMBER_DIGITS = this.GetField("DSDBM_MPT_GROUP_NUMBER_DIGITS");
            this.DSDBM_MPT_ANN_NUMBERING_MODEL = this.GetField("DSDBM_MPT_ANN_NUMBERING_MODEL");
            this.DSDBM_MPT_PRIME_DESPATCHER_IDENT = this.GetField("DSDBM_MPT_PRIME_DESPATCHER_IDENT");
            this.DSDBM_MPT_PRIME_EMERGENCY_PREFIX = this.GetField("DSDBM_MPT_PRIME_EMERGENCY_PREFIX");
            this.DSDBM_MPT_PRIME_EMERGENCY_IDENT = this.GetField("DSDBM_MPT_PRIME_EMERGENCY_IDENT");
            this.DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP = this.GetField("DSDBM_MPT_FULL_OFF_AIR_CALL_SETUP");
            this.DSDBM_MPT_CALL_TIMER_COUNTUP = this.GetField("DSDBM_MPT_CALL_TIMER_COUNTUP");
            this.DSDBM_MPT_DYNAMIC_REGROUP = this.GetField("DSDBM_MPT_DYNAMIC_REGROUP");
            this.DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT = this.GetField("DSDBM_MPT_DEFAULT_CALL_TIME_LIMIT");
            this.DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT = this.GetField("DSDBM_MPT_EMERGENCY_CALL_TIME_LIMIT");
            this.DSDBM_MPT_DATA_CALL_TIME_LIMIT = this.GetField("DSDBM_MPT_DATA_CALL_TIME_LIMIT");
            this.DSDBM_MPT_IGNORE_TSCLIM = this.GetField("DSDBM_MPT_IGNORE_TSCLIM");
            this.DSDBM_MPT_BASIC_REGROUP = this.GetField("DSDBM_MPT_BASIC_REGROUP");
            this.DSDBM_MPT_FLEET_ID_NETWORK_ID = this.GetField("DSDBM_MPT_FLEET_ID_NETWORK_ID");
            this.DSDBM_DMR_GROUP_AFFILIATION_ON_REGISTRATION = this.GetField("DSDBM_DMR_GROUP_AFFILIATION_ON_REGISTRATION");
            this.DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP = this.GetField("DSDBM_DMR_GROUP_AFFILIATION_ON_REGROUP");
            this.DSDBM_DMR_GROUP_AFFILIATION_ON_GROUP_SELECT = this.GetField("DSDBM_DMR_GROUP_AFFILIATION_ON_GROUP_SELECT");
            this.DSDBM_DMR_GROUP_AFFILIATION_ON_SCANNING_ON_OFF = this.GetField("DSDBM_DMR_GROUP_AFFILIATION_ON_SCANNING_ON_OFF");
            // Column names are string literals, so a misspelling still compiles and only shows
            // when GetField runs. In every line here the field name on the left matches the
            // literal exactly, which makes a mismatch easy to spot.
            this.DSDBM_MPT_MANDOWN_DIAL_STRING = this.GetField("DSDBM_MPT_MANDOWN_DIAL_STRING");
            this.DSDBM_DMR_EMERGENCY_CALL_OVERRIDE = this.GetField("DSDBM_DMR_EMERGENCY_CALL_OVERRIDE");
            this.DSDBM_FORCE_TRUNKED_EMERGENCY_CALLS_TO_CLEAR_COMMS = this.GetField("DSDBM_FORCE_TRUNKED_EMERGENCY_CALLS_TO_CLEAR_COMMS");
            this.DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING = this.GetField("DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING");
            this.DSDBM_DMR_GROUP_AFFILIATION_RETRY_ATTEMPTS = this.GetField("DSDBM_DMR_GROUP_AFFILIATION_RETRY_ATTEMPTS");
            this.DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP = this.GetField("DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP");
            this.DSDBM_EMERGENCY_WORKGROUP_REF = this.GetField("DSDBM_EMERGENCY_WORKGROUP_REF");
            this.DSDBM_EMERGENCY_ZONE_REF = this.GetField("DSDBM_EMERGENCY_ZONE_REF");
            this.DSDBM_MPT_USER_EMERGENCY_DIAL_SEQUENCE = this.GetField("DSDBM_MPT_USER_EMERGENCY_DIAL_SEQUENCE");
            this.DSDBM_PPP_ALARM_DIAL_STRING = this.GetField("DSDBM_PPP_ALARM_DIAL_STRING");
            this.DSDBM_MPT_DMR_POST_EMERGENCY_ACTION = this.GetField("DSDBM_MPT_DMR_POST_EMERGENCY_ACTION");
            this.DSDBM_MPT_DMR_EMERGENCY_ADDRESS_TYPE = this.GetField("DSDBM_MPT_DMR_EMERGENCY_ADDRESS_TYPE");
            this.DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_PREFIX = this.GetField("DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_PREFIX");
            this.DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_IDENT = this.GetField("DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_IDENT");
            this.DSDBM_DMR_EMERGENCY_CALL_TYPE = this.GetField("DSDBM_DMR_EMERGENCY_CALL_TYPE");
            this.DSDBM_DMR_GROUP_AFFILIATION_TYPE = this.GetField("DSDBM_DMR_GROUP_AFFILIATION_TYPE");
            this.DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS = this.GetField("DSDBM_DMR_GROUP_AFFILIATION_INCLUDE_DYNAMIC_GROUPS");
            this.DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION = this.GetField("DSDBM_DMR_HUNT_ON_REFUSED_AFFILIATION");
            this.DSDBM_TRUNKED_EMERGENCY_CAN_BE_CANCELLED = this.GetField("DSDBM_TRUNKED_EMERGENCY_CAN_BE_CANCELLED");
            this.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT_TRUNKED = this.GetField("DSDBM_EMERG_CYCLING_CANCEL_ON_PTT_TRUNKED");
            this.DSDBM_MPT_FLEET_NUMBER_PREFIX = this.GetField("DSDBM_MPT_FLEET_NUMBER_PREFIX");
            this.DSDBM_MPT_FLEET_INDIVIDUAL_NUM = this.GetField("DSDBM_MPT_FLEET_INDIVIDUAL_NUM");
            this.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM = this.GetField("DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM");
            this.DSDBM_MPT_FLEET_GROUP_NUMBER = this.GetField("DSDBM_MPT_FLEET_GROUP_NUMBER");
            this.DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER = this.GetField("DSDBM_MPT_FLEET_HIGH_GROUP_NUMBER");
            this.DSDBM_MPT_PRIME_DESPATCHER_NUMBER = this.GetField("DSDBM_MPT_PRIME_DESPATCHER_NUMBER");
            this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM = this.GetField("DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM");
            this.DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT = this.GetField("DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT");
            this.DSDBM_DMR_PRIME_EMERGENCY_RAW_ADDRESS = this.GetField("DSDBM_DMR_PRIME_EMERGENCY_RAW_ADDRESS");
            this.DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_RAW_ADDRESS = this.GetField("DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_RAW_ADDRESS");
            this.DSDBM_EMERGENCY_WORKGROUP_NAME = this.GetField("DSDBM_EMERGENCY_WORKGROUP_NAME");
            // This is the last lookup. Adding a column means declaring a readonly IDbField above
            // and adding its GetField call here, plus a FIELDNAME_ constant if callers need the
            // name.
            this.DSDBM_EMERGENCY_ZONE_NAME = this.GetField("DSDBM_EMERGENCY_ZONE_NAME");
        }
    }
}
