// ReSharper disable All
using Garteno.DataSchema;
using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Gives named, read-only access to the columns of one schema item whose rows are
    /// DSDBM_APCO_TRUNKED_SETUPRow. The class adds no logic of its own. Each handle is fetched
    /// once, when the object is built, by calling the inherited GetField with a string name. After
    /// that, callers use these handles directly instead of looking up a column name on every
    /// access.
    /// </summary>
    public class DSDBM_APCO_TRUNKED_SETUP : DataSchemaItem<DSDBM_APCO_TRUNKED_SETUPRow>
    {
        /// <summary>
        /// The handles are declared readonly, so they can be set only in the constructor. A field
        /// added here but not assigned there stays at its default of null. The constructor sets the
        /// handles in the same order they are declared here, which makes it easy to check the two
        /// lists against each other.
        /// </summary>
        public readonly IDbField                  DSDBM_APCO_TRUNKED_HOME_SYS_ID                                 ;
        /// <summary>
        /// The home WACN and system handles come in decimal-named and _HEX-named pairs, further
        /// down. This class looks up each one on its own and does nothing to keep a pair
        /// consistent.
        /// </summary>
        public readonly IDbField                  DSDBM_APCO_TRUNKED_HOME_WACN_ID                                ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_SITE_LIST_ID                                ;
        /// <summary>
        /// The list id and its _POINTER partner are two separate handles. Nothing here ties one to
        /// the other, so any link between them lies with the code that reads rows.
        /// </summary>
        public readonly IDbField                  DSDBM_APCO_TRUNKED_SITE_LIST_ID_POINTER                        ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_ANNOUNCEMENT_GROUP_ID                       ;
        /// <summary>
        /// These handles are opaque IDbField references. This class gives them no type, range or
        /// unit, so read those from the schema behind GetField, not from the names.
        /// </summary>
        public readonly IDbField                  DSDBM_APCO_TRUNKED_POWER_LEVEL                                 ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_MODULATION_TYPE                             ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_GO_INTO_FALLBACK                            ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH                         ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME                           ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT                          ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME                            ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_RESP_PENDING_TIME                           ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_PTT_WARNING_TIME                            ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_SITE_ALIAS                                  ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_DYNAMIC_REGROUPING_ENABLE                   ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_DYN_REGROUPING_CHANNEL                      ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_HUNT_DETECT_LEVEL                           ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_HUNT_MIN_RSSI_THRESHOLD                     ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_HUNT_EXTENDED                               ;
        /// <summary>
        /// The lookup string for this handle has no APCO_TRUNKED segment, just like the identifier.
        /// A search for the common prefix will miss it.
        /// </summary>
        public readonly IDbField                  DSDBM_ANTI_CLONING_ENABLED                                     ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_HUNT_DESENSE_TIMER                          ;
        /// <summary>
        /// Like the anti-cloning handle above, this name sits outside the APCO_TRUNKED prefix. It
        /// is still looked up by its exact identifier text.
        /// </summary>
        public readonly IDbField                  DSDBM_DATA_TAMPER_CHECK                                        ;
        /// <summary>
        /// The patch settings come as mode/key-reference pairs, one pair for dynamic and one for
        /// supergroup. Each of the four is fetched by its own call, and this class does not check
        /// that a key reference goes with its mode.
        /// </summary>
        public readonly IDbField                  DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE                  ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE          ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODE               ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE      ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING                      ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE                            ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH                             ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_HUNT_PERIOD                                 ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_HUNT_THRESHOLD                              ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_HUNT_TRAFFIC_HOLDOFF_TIME                   ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_HUNT_SUSPENSION_THRESHOLD                   ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_FIRST_CC_LABEL_POINTER                      ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_RESTRICT_NAC                                ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_ADAPTIVE_HUNT_THRESHOLD                     ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID                     ;
        /// <summary>
        /// The first and last control channel handles are independent. Nothing in this class
        /// requires the first to be at or before the last; that check, if any, is done elsewhere.
        /// </summary>
        public readonly IDbField                  DSDBM_APCO_TRUNKED_FIRST_CONTROL_CHANNEL                       ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_LAST_CONTROL_CHANNEL                        ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_FDMA_INDIVIDUAL_CALL_CONTINUATION           ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_SITE_TRUNKING           ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_FAILSOFT                ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_RANDOMISE_UPLINK_ON_SITE_PENALISATION       ;
        /// <summary>
        /// This handle and the roaming-type handle below are both fetched unconditionally. The
        /// class does not choose between them, so callers decide which one to read.
        /// </summary>
        public readonly IDbField                  DSDBM_APCO_TRUNKED_ROAMING_ENABLED                             ;
        /// <summary>
        /// The earlier multi-value roaming setting that ROAMING_ENABLED replaced; null where the
        /// stored schema has no such field.
        /// </summary>
        public readonly IDbField                  DSDBM_APCO_TRUNKED_ROAMING_TYPE                                ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_FAST_HUNT_TO_ALWAYS_SITE                    ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_ABANDON_SITE_ON_UPLINK_FAILURE              ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_REDUCE_SITE_AVOIDANCE_TIME                  ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID                           ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_LRA_REGISTRATION_TYPE                       ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK                          ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_MIN_TX_TIME                                 ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_SDS_IMMEDIATE_ACK                           ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_STRICT_GRANT_CHECKING                       ;
        /// <summary>
        /// The hex-named system id handle is a column in its own right, not something derived from
        /// the decimal handle. A change to one is not reflected in the other by this class.
        /// </summary>
        public readonly IDbField                  DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX                             ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX                            ;
        public readonly IDbField                  DSDBM_APCO_TRUNKED_PROFILE_ID                                  ;
        /// <summary>
        /// The virtual talkgroup regroup handles drop the TRUNKED segment from their names. Their
        /// lookup strings still match these identifiers exactly.
        /// </summary>
        public readonly IDbField                  DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE                         ;
        public readonly IDbField                  DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL                      ;
        /// <summary>
        /// This is the last declared handle, and it is also the last one assigned in the
        /// constructor. Keep the two lists ending together when adding a column.
        /// </summary>
        public readonly IDbField                  DSDBM_APCO_TRUNKED_ANNOUNCEMENT_GROUP_ID_HEX                   ;

        /// <summary>
        /// The literal 230 and the partition go to the base constructor unchanged; this class never
        /// reads either again. Because the base constructor runs before this body, every GetField
        /// call below happens after the base has received the partition.
        /// </summary>
        public DSDBM_APCO_TRUNKED_SETUP(IDbPartition partition) : base(230,partition)
        {
            // Each assignment passes a string equal to the target field's identifier. Renaming a
            // field without changing its string keeps the same column lookup. Editing only the
            // string silently binds the handle to a different column.
            DSDBM_APCO_TRUNKED_HOME_SYS_ID                           =GetField("DSDBM_APCO_TRUNKED_HOME_SYS_ID")                          ;
            DSDBM_APCO_TRUNKED_HOME_WACN_ID                          =GetField("DSDBM_APCO_TRUNKED_HOME_WACN_ID")                         ;
            DSDBM_APCO_TRUNKED_SITE_LIST_ID                          =GetField("DSDBM_APCO_TRUNKED_SITE_LIST_ID")                         ;
            DSDBM_APCO_TRUNKED_SITE_LIST_ID_POINTER                  =GetField("DSDBM_APCO_TRUNKED_SITE_LIST_ID_POINTER")                 ;
            DSDBM_APCO_TRUNKED_ANNOUNCEMENT_GROUP_ID                 =GetField("DSDBM_APCO_TRUNKED_ANNOUNCEMENT_GROUP_ID")                ;
            DSDBM_APCO_TRUNKED_POWER_LEVEL                           =GetField("DSDBM_APCO_TRUNKED_POWER_LEVEL")                          ;
            DSDBM_APCO_TRUNKED_MODULATION_TYPE                       =GetField("DSDBM_APCO_TRUNKED_MODULATION_TYPE")                      ;
            DSDBM_APCO_TRUNKED_GO_INTO_FALLBACK                      =GetField("DSDBM_APCO_TRUNKED_GO_INTO_FALLBACK")                     ;
            // Assignment order does not affect which column a handle gets, because each lookup is
            // by name alone. The order is kept matching the declarations only to make missing
            // entries easy to spot.
            DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH                   =GetField("DSDBM_APCO_TRUNKED_ISP_SEQUENCE_LENGTH")                  ;
            DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME                     =GetField("DSDBM_APCO_TRUNKED_FORCE_UNMUTE_TIME")                    ;
            DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT                    =GetField("DSDBM_APCO_TRUNKED_QUICK_FADE_PROTECT")                   ;
            DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME                      =GetField("DSDBM_APCO_TRUNKED_BUSY_UPDATE_TIME")                     ;
            DSDBM_APCO_TRUNKED_RESP_PENDING_TIME                     =GetField("DSDBM_APCO_TRUNKED_RESP_PENDING_TIME")                    ;
            DSDBM_APCO_TRUNKED_PTT_WARNING_TIME                      =GetField("DSDBM_APCO_TRUNKED_PTT_WARNING_TIME")                     ;
            DSDBM_APCO_TRUNKED_SITE_ALIAS                            =GetField("DSDBM_APCO_TRUNKED_SITE_ALIAS")                           ;
            DSDBM_APCO_TRUNKED_DYNAMIC_REGROUPING_ENABLE             =GetField("DSDBM_APCO_TRUNKED_DYNAMIC_REGROUPING_ENABLE")            ;
            DSDBM_APCO_TRUNKED_DYN_REGROUPING_CHANNEL                =GetField("DSDBM_APCO_TRUNKED_DYN_REGROUPING_CHANNEL")               ;
            DSDBM_APCO_TRUNKED_HUNT_DETECT_LEVEL                     =GetField("DSDBM_APCO_TRUNKED_HUNT_DETECT_LEVEL")                    ;
            DSDBM_APCO_TRUNKED_HUNT_MIN_RSSI_THRESHOLD               =GetField("DSDBM_APCO_TRUNKED_HUNT_MIN_RSSI_THRESHOLD")              ;
            DSDBM_APCO_TRUNKED_HUNT_EXTENDED                         =GetField("DSDBM_APCO_TRUNKED_HUNT_EXTENDED")                        ;
            // This lookup uses the unprefixed name, matching its declaration. Adding APCO_TRUNKED
            // here would look for a different column name.
            DSDBM_ANTI_CLONING_ENABLED                               =GetField("DSDBM_ANTI_CLONING_ENABLED")                              ;
            DSDBM_APCO_TRUNKED_HUNT_DESENSE_TIMER                    =GetField("DSDBM_APCO_TRUNKED_HUNT_DESENSE_TIMER")                   ;
            // Same as the anti-cloning lookup: the string is the bare identifier, with no
            // APCO_TRUNKED segment.
            DSDBM_DATA_TAMPER_CHECK                                  =GetField("DSDBM_DATA_TAMPER_CHECK")                                 ;
            DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE            =GetField("DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_MODE")           ;
            // This is the longest lookup string in the constructor, and it is easy to mistype when
            // editing. It must match the declared identifier character for character.
            DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE   =GetField("DSDBM_APCO_TRUNKED_PATCH_DYNAMIC_ENCRYPT_KEY_REFERENCE")  ;
            DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODE         =GetField("DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_MODE")        ;
            DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE=GetField("DSDBM_APCO_TRUNKED_PATCH_SUPERGROUP_ENCRYPT_KEY_REFERENCE");
            DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING                =GetField("DSDBM_APCO_TRUNKED_INDICATE_SITE_TRUNKING")               ;
            DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE                      =GetField("DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE")                     ;
            DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH                       =GetField("DSDBM_APCO_TRUNKED_PREAMBLE_LENGTH")                      ;
            DSDBM_APCO_TRUNKED_HUNT_PERIOD                           =GetField("DSDBM_APCO_TRUNKED_HUNT_PERIOD")                          ;
            DSDBM_APCO_TRUNKED_HUNT_THRESHOLD                        =GetField("DSDBM_APCO_TRUNKED_HUNT_THRESHOLD")                       ;
            DSDBM_APCO_TRUNKED_HUNT_TRAFFIC_HOLDOFF_TIME             =GetField("DSDBM_APCO_TRUNKED_HUNT_TRAFFIC_HOLDOFF_TIME")            ;
            DSDBM_APCO_TRUNKED_HUNT_SUSPENSION_THRESHOLD             =GetField("DSDBM_APCO_TRUNKED_HUNT_SUSPENSION_THRESHOLD")            ;
            DSDBM_APCO_TRUNKED_FIRST_CC_LABEL_POINTER                =GetField("DSDBM_APCO_TRUNKED_FIRST_CC_LABEL_POINTER")               ;
            DSDBM_APCO_TRUNKED_RESTRICT_NAC                          =GetField("DSDBM_APCO_TRUNKED_RESTRICT_NAC")                         ;
            DSDBM_APCO_TRUNKED_ADAPTIVE_HUNT_THRESHOLD               =GetField("DSDBM_APCO_TRUNKED_ADAPTIVE_HUNT_THRESHOLD")              ;
            DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID               =GetField("DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LIST_ID")              ;
            // The first and last control channel lookups sit next to each other but are separate
            // calls. Dropping either one leaves that handle null while the other still works.
            DSDBM_APCO_TRUNKED_FIRST_CONTROL_CHANNEL                 =GetField("DSDBM_APCO_TRUNKED_FIRST_CONTROL_CHANNEL")                ;
            DSDBM_APCO_TRUNKED_LAST_CONTROL_CHANNEL                  =GetField("DSDBM_APCO_TRUNKED_LAST_CONTROL_CHANNEL")                 ;
            DSDBM_APCO_TRUNKED_FDMA_INDIVIDUAL_CALL_CONTINUATION     =GetField("DSDBM_APCO_TRUNKED_FDMA_INDIVIDUAL_CALL_CONTINUATION")    ;
            DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_SITE_TRUNKING     =GetField("DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_SITE_TRUNKING")    ;
            DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_FAILSOFT          =GetField("DSDBM_APCO_TRUNKED_RANDOMISE_SITE_EXIT_FAILSOFT")         ;
            DSDBM_APCO_TRUNKED_RANDOMISE_UPLINK_ON_SITE_PENALISATION =GetField("DSDBM_APCO_TRUNKED_RANDOMISE_UPLINK_ON_SITE_PENALISATION");
            // The roaming-enabled handle is set here, just before the roaming-type lookup. The two
            // calls are independent, so removing one does not affect the other.
            DSDBM_APCO_TRUNKED_ROAMING_ENABLED                       =GetField("DSDBM_APCO_TRUNKED_ROAMING_ENABLED")                      ;
            // This lookup is written the same way as every other one here, with no special case.
            // Whatever happens when the column is absent is decided inside GetField.
            DSDBM_APCO_TRUNKED_ROAMING_TYPE                          =GetField("DSDBM_APCO_TRUNKED_ROAMING_TYPE")                         ;
            DSDBM_APCO_TRUNKED_FAST_HUNT_TO_ALWAYS_SITE              =GetField("DSDBM_APCO_TRUNKED_FAST_HUNT_TO_ALWAYS_SITE")             ;
            DSDBM_APCO_TRUNKED_ABANDON_SITE_ON_UPLINK_FAILURE        =GetField("DSDBM_APCO_TRUNKED_ABANDON_SITE_ON_UPLINK_FAILURE")       ;
            DSDBM_APCO_TRUNKED_REDUCE_SITE_AVOIDANCE_TIME            =GetField("DSDBM_APCO_TRUNKED_REDUCE_SITE_AVOIDANCE_TIME")           ;
            DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID                     =GetField("DSDBM_APCO_TRUNKED_CHANNELID_LIST_ID")                    ;
            DSDBM_APCO_TRUNKED_LRA_REGISTRATION_TYPE                 =GetField("DSDBM_APCO_TRUNKED_LRA_REGISTRATION_TYPE")                ;
            DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK                    =GetField("DSDBM_APCO_TRUNKED_AVAILABILITY_CHECK")                   ;
            DSDBM_APCO_TRUNKED_MIN_TX_TIME                           =GetField("DSDBM_APCO_TRUNKED_MIN_TX_TIME")                          ;
            DSDBM_APCO_TRUNKED_SDS_IMMEDIATE_ACK                     =GetField("DSDBM_APCO_TRUNKED_SDS_IMMEDIATE_ACK")                    ;
            DSDBM_APCO_TRUNKED_STRICT_GRANT_CHECKING                 =GetField("DSDBM_APCO_TRUNKED_STRICT_GRANT_CHECKING")                ;
            // The hex system id and hex WACN id lookups follow the decimal ones from the top of
            // the constructor. They are fetched by their own _HEX strings, not computed from the
            // decimal handles.
            DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX                       =GetField("DSDBM_APCO_TRUNKED_HOME_SYS_ID_HEX")                      ;
            DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX                      =GetField("DSDBM_APCO_TRUNKED_HOME_WACN_ID_HEX")                     ;
            DSDBM_APCO_TRUNKED_PROFILE_ID                            =GetField("DSDBM_APCO_TRUNKED_PROFILE_ID")                           ;
            // The zone and channel lookups for virtual talkgroup regrouping use strings without
            // TRUNKED, matching their declarations.
            DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE                   =GetField("DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_ZONE")                  ;
            DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL                =GetField("DSDBM_APCO_VIRTUAL_TG_DYN_REGROUP_CHANNEL")               ;
            // This is the final assignment, and it closes out the declared handles. Any field
            // declared after it but not assigned here would remain null.
            DSDBM_APCO_TRUNKED_ANNOUNCEMENT_GROUP_ID_HEX             =GetField("DSDBM_APCO_TRUNKED_ANNOUNCEMENT_GROUP_ID_HEX")            ;
        }
    }
}
