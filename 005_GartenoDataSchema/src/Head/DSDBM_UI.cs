/*
 * Declares one schema item that, when constructed, looks up a fixed set of named database fields
 * from a partition and keeps each one as a public read-only IDbField handle. The constructor
 * passes the partition and the number 38 to the DataSchemaItem<DSDBM_UIRow> base. It then calls
 * the inherited GetField once per field with a string key, so lookups run only after the base
 * constructor has finished. Callers use the public handles after construction, and nothing in this
 * class reads or writes row data itself. Most keys are the same text as their field identifier,
 * but a few early ones use separately written camel-case keys.
 */
namespace Garteno.DataSchema.Head
{
    using Types;

    /// <summary>
    /// Derives from DataSchemaItem with DSDBM_UIRow as its type argument. This class adds only the
    /// field handles and the constructor that fills them, and GetField comes from the base. Every
    /// handle is public and readonly, so any code holding an instance can read a handle, but none
    /// can replace it once the constructor has finished.
    /// </summary>
    public class DSDBM_UI : DataSchemaItem<DSDBM_UIRow>
    {
        /// <summary>
        /// Fields are declared in the same order in which the constructor assigns them, so the two
        /// lists can be checked side by side. Keeping that order when adding a field makes a
        /// missing assignment easy to spot. A readonly field that is never assigned stays null for
        /// the life of the instance, and the compiler does not reject that.
        /// </summary>
        public readonly IDbField DSDBM_LIST_OPERATION_WRAP_AROUND;
        public readonly IDbField DSDBM_BACKLIGHT_MODE;
        public readonly IDbField DSDBM_BACKLIGHT_DURATION;
        public readonly IDbField DSDBM_BACKLIGHT_INTENSITY;
        /// <summary>
        /// Every handle has the same C# type, IDbField, so nothing here tells a level, a mode, a
        /// timeout or a text label apart. Whatever kind or range of value a field holds is not
        /// expressed in this class, only in its key.
        /// </summary>
        public readonly IDbField DSDBM_CONTRAST_LEVEL;
        /// <summary>
        /// The UI_ fields below are not grouped by how their keys are written. This one and the
        /// three from CONFIDENCE_TONES_LEVEL to QUIET_MODE use camel-case keys, while
        /// INDICATORS_ENABLED, declared between them, uses its own identifier as its key.
        /// </summary>
        public readonly IDbField DSDBM_UI_AUDIBLE_INDICATORS_LEVEL;
        public readonly IDbField DSDBM_UI_INDICATORS_ENABLED;
        public readonly IDbField DSDBM_UI_CONFIDENCE_TONES_LEVEL;
        public readonly IDbField DSDBM_UI_SILENT_MODE;
        public readonly IDbField DSDBM_UI_QUIET_MODE;
        public readonly IDbField DSDBM_BACK_TO_IDLE_TIMEOUT;
        public readonly IDbField DSDBM_GROUP_SELECTION_TIMEOUT;
        /// <summary>
        /// LINE1 and LINE2 sit together here, but LINE3 is declared much further down, right after
        /// MISSED_CALL_INDICATOR_PERSIST_STATE. Code that works with every power-up message line
        /// needs all three handles, and the field order gives no hint that the third one exists.
        /// </summary>
        public readonly IDbField DSDBM_POWERUP_MESSAGE_LINE1;
        public readonly IDbField DSDBM_POWERUP_MESSAGE_LINE2;
        public readonly IDbField DSDBM_CHANNEL_FREED_INDIC;
        public readonly IDbField DSDBM_UI_PROTECTIVE_POWER_DOWN;
        public readonly IDbField DSDBM_UI_MEASUREMENT_UNITS;
        public readonly IDbField DSDBM_UI_LED;
        public readonly IDbField DSDBM_UI_DYNAMIC_VOLUME_LEVEL;
        public readonly IDbField DSDBM_ACROSS_ZONE_CHANNEL_DIALLING;
        public readonly IDbField DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION;
        public readonly IDbField DSDBM_VOTING_INDICATION_VISIBLE;
        public readonly IDbField DSDBM_MANUAL_RESPONSE_ALERT_TIMER;
        public readonly IDbField DSDBM_KEYPAD_LOCK_RSK;
        public readonly IDbField DSDBM_BACKLIGHT_WITH_INCOMING_CALLS;
        public readonly IDbField DSDBM_BACKLIGHT_FOR_RX_VOICE;
        public readonly IDbField DSDBM_CONFIRMED_CHANNEL_SELECTION;
        public readonly IDbField DSDBM_STARTUP_ON_SELECTORS;
        public readonly IDbField DSDBM_CLOCK_ENABLED;
        public readonly IDbField DSDBM_TIME_FORMAT;
        public readonly IDbField DSDBM_VOICE_ANNUNCIATION;
        public readonly IDbField DSDBM_ANNUNCIATE_ZONE_CHANGES;
        public readonly IDbField DSDBM_ANNUNCIATE_ZONE_ON_STARTUP;
        public readonly IDbField DSDBM_ANNUNCIATE_CHANNEL_CHANGES;
        public readonly IDbField DSDBM_ANNUNCIATE_CHANNEL_ON_STARTUP;
        public readonly IDbField DSDBM_DATE_FORMAT;
        public readonly IDbField DSDBM_ANNUNCIATE_BATTERY_ON_STARTUP;
        public readonly IDbField DSDBM_ANNUNCIATE_BATTERY_LEVEL_CHANGES;
        /// <summary>
        /// The INITIAL_STATE and PERSIST_STATE handles come in pairs for voice annunciation,
        /// last-over repeat and the missed-call indicator, and each pair is declared and assigned
        /// back to back. They are separate fields, so nothing in this class links a change to one
        /// of them with its partner.
        /// </summary>
        public readonly IDbField DSDBM_VOICE_ANNUNCIATION_INITIAL_STATE;
        public readonly IDbField DSDBM_VOICE_ANNUNCIATION_PERSIST_STATE;
        public readonly IDbField DSDBM_LAST_OVER_REPEAT_INITIAL_STATE;
        public readonly IDbField DSDBM_LAST_OVER_REPEAT_PERSIST_STATE;
        public readonly IDbField DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE;
        public readonly IDbField DSDBM_MISSED_CALL_INDICATOR_PERSIST_STATE;
        /// <summary>
        /// LINE3 is the only power-up message handle outside the LINE1/LINE2 pair. It is declared
        /// here, between the persist-state handles and the hardware-warning handle, and it is
        /// assigned in the matching position.
        /// </summary>
        public readonly IDbField DSDBM_POWERUP_MESSAGE_LINE3;
        public readonly IDbField DSDBM_SHOW_HARDWARE_WARNINGS_ONLY_ONCE;
        public readonly IDbField DSDBM_LOCATIONS_LOGS_MENU_OPTIONS;
        public readonly IDbField DSDBM_STORE_RECALL_ON_NUMERIC_KEYPAD;
        public readonly IDbField DSDBM_ANNUNCIATE_RADIO_ID_ON_STARTUP;
        /// <summary>
        /// Most MPT_DMR annunciation handles come as CHANGES and ON_STARTUP pairs, for network,
        /// preset, zone and workgroup. The ASSIGNMENT pair further down is split:
        /// ALLOW_DUAL_TX_TOGGLE is declared between its two halves.
        /// </summary>
        public readonly IDbField DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_CHANGES;
        public readonly IDbField DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_ON_STARTUP;
        public readonly IDbField DSDBM_ANNUNCIATE_MPT_DMR_PRESET_CHANGES;
        public readonly IDbField DSDBM_ANNUNCIATE_MPT_DMR_PRESET_ON_STARTUP;
        public readonly IDbField DSDBM_ANNUNCIATE_MPT_DMR_ZONE_CHANGES;
        public readonly IDbField DSDBM_ANNUNCIATE_MPT_DMR_ZONE_ON_STARTUP;
        public readonly IDbField DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_CHANGES;
        public readonly IDbField DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_ON_STARTUP;
        public readonly IDbField DSDBM_CALL_QUEUED_ALERT_TIME;
        public readonly IDbField DSDBM_AUTO_REPEAT_SCROLL_ACTION_CONV;
        public readonly IDbField DSDBM_MODE_FUNCTION_KEY_LED_INDICATION;
        public readonly IDbField DSDBM_SUPPLEMENTARY_SERVICE_UPDATE_DISPLAY_TIMEOUT;
        public readonly IDbField DSDBM_USE_AUTO_MODE_ICON;
        public readonly IDbField DSDBM_USE_MANUAL_MODE_ICON;
        public readonly IDbField DSDBM_SUPPRESS_SELECTED_TONE_WHILE_SCROLLING;
        public readonly IDbField DSDBM_LOCATION_DISPLAY_FIX_ICON;
        public readonly IDbField DSDBM_LOCATION_DISPLAY_NO_FIX_ICON;
        public readonly IDbField DSDBM_ANNUNCIATE_3WAY_SELECTOR_CHANGES;
        public readonly IDbField DSDBM_ANNUNCIATE_3WAY_SELECTOR_ON_STARTUP;
        /// <summary>
        /// RADIO_ID_ON_SHUTDOWN is the only shutdown handle among the annunciation fields. Its
        /// startup partner, ANNUNCIATE_RADIO_ID_ON_STARTUP, is declared well before it, not next to
        /// it.
        /// </summary>
        public readonly IDbField DSDBM_ANNUNCIATE_RADIO_ID_ON_SHUTDOWN;
        public readonly IDbField DSDBM_USE_ALTERNATE_CHANNEL_BUSY_INDICATOR;
        public readonly IDbField DSDBM_CYCLING_KEYPRESS_TIMEOUT;
        public readonly IDbField DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST;
        public readonly IDbField DSDBM_VOICE_ANNUNCIATION_LEVEL;
        public readonly IDbField DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS;
        public readonly IDbField DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_CHANGES;
        public readonly IDbField DSDBM_ALLOW_DUAL_TX_TOGGLE;
        public readonly IDbField DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_ON_STARTUP;
        /// <summary>
        /// Every handle from here through CUSTOM_LIMITED_SERVICE_INFO_STRING begins with
        /// DSDBM_CUSTOM_ and, like the rest, is keyed by its identifier. They are plain IDbField
        /// handles like every other field, so nothing in this class marks them as text or limits
        /// their length.
        /// </summary>
        public readonly IDbField DSDBM_CUSTOM_ZONES_MENU_LABEL;
        public readonly IDbField DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL;
        public readonly IDbField DSDBM_CUSTOM_ZONES_LSK_LABEL;
        public readonly IDbField DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL;
        public readonly IDbField DSDBM_CUSTOM_NEW_ZONE_WORKGROUP_SELECTED_INFO_STRING;
        public readonly IDbField DSDBM_CUSTOM_IN_CURRENT_ZONE_INFO_STRING;
        public readonly IDbField DSDBM_CUSTOM_NOT_IN_CURRENT_ZONE_INFO_STRING;
        public readonly IDbField DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING;
        public readonly IDbField DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING;
        public readonly IDbField DSDBM_CUSTOM_ZONES_MENU_TITLE;
        public readonly IDbField DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE;
        public readonly IDbField DSDBM_CUSTOM_ZONE_TYPE_MENU_TITLE;
        public readonly IDbField DSDBM_CUSTOM_HOME_ZONE_TYPE_MENU_TITLE;
        public readonly IDbField DSDBM_CUSTOM_SET_ZONE_MENU_LABEL;
        public readonly IDbField DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL;
        public readonly IDbField DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL;
        public readonly IDbField DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL;
        public readonly IDbField DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL;
        public readonly IDbField DSDBM_CUSTOM_DECREMENT_ZONE_KEY_LABEL;
        public readonly IDbField DSDBM_CUSTOM_INCREMENT_ZONE_KEY_LABEL;
        public readonly IDbField DSDBM_CUSTOM_TRUNKED_ZONES_SOFT_KEY_LABEL;
        public readonly IDbField DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL;
        public readonly IDbField DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL;
        public readonly IDbField DSDBM_CUSTOM_SCROLL_ZONE_LABEL;
        public readonly IDbField DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL;
        public readonly IDbField DSDBM_CUSTOM_SCROLL_ZONE_MENU_LABEL;
        public readonly IDbField DSDBM_CUSTOM_REPEATER_ACTIVATED_INFO_STRING;
        public readonly IDbField DSDBM_CUSTOM_REPEATER_DEACTIVATED_INFO_STRING;
        public readonly IDbField DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING;
        public readonly IDbField DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING;
        public readonly IDbField DSDBM_CUSTOM_NETWORK_ONLY_INFO_STRING;
        public readonly IDbField DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL;
        public readonly IDbField DSDBM_CUSTOM_REPEATER_LABEL;
        public readonly IDbField DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL;
        public readonly IDbField DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_WORKGROUP_SETUP;
        public readonly IDbField DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_MY_WORKGROUPS;
        public readonly IDbField DSDBM_CUSTOM_REPEATER_DETECTED_INFO_STRING;
        public readonly IDbField DSDBM_CUSTOM_REPEATER_STANDBY_INFO_STRING;
        public readonly IDbField DSDBM_CUSTOM_BAND_SELECTED_INFO_STRING;
        public readonly IDbField DSDBM_CUSTOM_LOCATION_TITLE_INFO_STRING;
        public readonly IDbField DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL;
        public readonly IDbField DSDBM_CUSTOM_TEAM_LOCATIONS_MENU_LABEL;
        public readonly IDbField DSDBM_CUSTOM_OWN_LOCATION_FUNCTION_KEY_LABEL;
        public readonly IDbField DSDBM_CUSTOM_SEND_LOCATION_LOGS_FUNCTION_KEY_LABEL;
        public readonly IDbField DSDBM_CUSTOM_VIEW_LOCATION_LOGS_FUNCTION_KEY_LABEL;
        public readonly IDbField DSDBM_CUSTOM_BROADCAST_TO_ACTIVE_INFO_STRING;
        public readonly IDbField DSDBM_CUSTOM_BROADCAST_TO_LAST_ACTIVE_INFO_STRING;
        public readonly IDbField DSDBM_CUSTOM_CONFERENCE_TO_ACTIVE_INFO_STRING;
        public readonly IDbField DSDBM_CUSTOM_CONFERENCE_TO_LAST_ACTIVE_INFO_STRING;
        public readonly IDbField DSDBM_CUSTOM_LIMITED_SERVICE_INFO_STRING;
        /// <summary>
        /// VOICE_ANNUNCIATION_STARTUP_MODE is declared after the CUSTOM_ block rather than beside
        /// the other VOICE_ANNUNCIATION handles. It is also the last handle the constructor
        /// resolves.
        /// </summary>
        public readonly IDbField DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE;

        /// <summary>
        /// C# runs the base constructor, with 38 and the partition, before this body. The body then
        /// resolves each handle through GetField in declaration order. It neither stores nor checks
        /// the partition itself. If any GetField call throws, the exception leaves the constructor
        /// and no instance is returned to the caller.
        /// </summary>
        public DSDBM_UI(IDbPartition partition) : base(38, partition)
        {
            // The first three keys are camel-case words rather than the DSDBM_ identifiers. The
            // lookup uses only the string literal, so renaming the C# field leaves the lookup
            // unchanged, but editing the literal changes which field is fetched.
            this.DSDBM_LIST_OPERATION_WRAP_AROUND = GetField("ListOperationWrapAround");
            this.DSDBM_BACKLIGHT_MODE = GetField("BacklightMode");
            this.DSDBM_BACKLIGHT_DURATION = GetField("BacklightDuration");
            // BACKLIGHT_INTENSITY breaks the camel-case run because its key is the same text as
            // its identifier. As a result, the four backlight and contrast lookups in this group
            // use two key styles on adjacent lines.
            this.DSDBM_BACKLIGHT_INTENSITY = GetField("DSDBM_BACKLIGHT_INTENSITY");
            this.DSDBM_CONTRAST_LEVEL = GetField("DSDBM_CONTRAST_LEVEL");
            // The audible-indicators, confidence-tones, silent and quiet handles use camel-case
            // keys. These four, plus the three at the top, are the only keys in this constructor
            // that differ from their field identifiers. INDICATORS_ENABLED, between them, is keyed
            // by its identifier.
            this.DSDBM_UI_AUDIBLE_INDICATORS_LEVEL = GetField("AudibleIndicatorsLevel");
            this.DSDBM_UI_INDICATORS_ENABLED = GetField("DSDBM_UI_INDICATORS_ENABLED");
            this.DSDBM_UI_CONFIDENCE_TONES_LEVEL = GetField("ConfidenceTonesLevel");
            this.DSDBM_UI_SILENT_MODE = GetField("SilentMode");
            this.DSDBM_UI_QUIET_MODE = GetField("QuietMode");
            // From here to the end, every key repeats its field identifier exactly, so searching
            // for an identifier also finds its key. The compiler checks only that the argument is
            // a string, so a typo in a key is not caught at build time.
            this.DSDBM_BACK_TO_IDLE_TIMEOUT = GetField("DSDBM_BACK_TO_IDLE_TIMEOUT");
            this.DSDBM_GROUP_SELECTION_TIMEOUT = GetField("DSDBM_GROUP_SELECTION_TIMEOUT");
            this.DSDBM_POWERUP_MESSAGE_LINE1 = GetField("DSDBM_POWERUP_MESSAGE_LINE1");
            this.DSDBM_POWERUP_MESSAGE_LINE2 = GetField("DSDBM_POWERUP_MESSAGE_LINE2");
            this.DSDBM_CHANNEL_FREED_INDIC = GetField("DSDBM_CHANNEL_FREED_INDIC");
            this.DSDBM_UI_PROTECTIVE_POWER_DOWN = GetField("DSDBM_UI_PROTECTIVE_POWER_DOWN");
            this.DSDBM_UI_MEASUREMENT_UNITS = GetField("DSDBM_UI_MEASUREMENT_UNITS");
            this.DSDBM_UI_LED = GetField("DSDBM_UI_LED");
            this.DSDBM_UI_DYNAMIC_VOLUME_LEVEL = GetField("DSDBM_UI_DYNAMIC_VOLUME_LEVEL");
            this.DSDBM_ACROSS_ZONE_CHANNEL_DIALLING = GetField("DSDBM_ACROSS_ZONE_CHANNEL_DIALLING");
            this.DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION = GetField("DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION");
            this.DSDBM_VOTING_INDICATION_VISIBLE = GetField("DSDBM_VOTING_INDICATION_VISIBLE");
            this.DSDBM_MANUAL_RESPONSE_ALERT_TIMER = GetField("DSDBM_MANUAL_RESPONSE_ALERT_TIMER");
            this.DSDBM_KEYPAD_LOCK_RSK = GetField("DSDBM_KEYPAD_LOCK_RSK");
            this.DSDBM_BACKLIGHT_WITH_INCOMING_CALLS = GetField("DSDBM_BACKLIGHT_WITH_INCOMING_CALLS");
            this.DSDBM_BACKLIGHT_FOR_RX_VOICE = GetField("DSDBM_BACKLIGHT_FOR_RX_VOICE");
            this.DSDBM_CONFIRMED_CHANNEL_SELECTION = GetField("DSDBM_CONFIRMED_CHANNEL_SELECTION");
            this.DSDBM_STARTUP_ON_SELECTORS = GetField("DSDBM_STARTUP_ON_SELECTORS");
            this.DSDBM_CLOCK_ENABLED = GetField("DSDBM_CLOCK_ENABLED");
            this.DSDBM_TIME_FORMAT = GetField("DSDBM_TIME_FORMAT");
            this.DSDBM_VOICE_ANNUNCIATION = GetField("DSDBM_VOICE_ANNUNCIATION");
            this.DSDBM_ANNUNCIATE_ZONE_CHANGES = GetField("DSDBM_ANNUNCIATE_ZONE_CHANGES");
            this.DSDBM_ANNUNCIATE_ZONE_ON_STARTUP = GetField("DSDBM_ANNUNCIATE_ZONE_ON_STARTUP");
            this.DSDBM_ANNUNCIATE_CHANNEL_CHANGES = GetField("DSDBM_ANNUNCIATE_CHANNEL_CHANGES");
            this.DSDBM_ANNUNCIATE_CHANNEL_ON_STARTUP = GetField("DSDBM_ANNUNCIATE_CHANNEL_ON_STARTUP");
            this.DSDBM_DATE_FORMAT = GetField("DSDBM_DATE_FORMAT");
            this.DSDBM_ANNUNCIATE_BATTERY_ON_STARTUP = GetField("DSDBM_ANNUNCIATE_BATTERY_ON_STARTUP");
            this.DSDBM_ANNUNCIATE_BATTERY_LEVEL_CHANGES = GetField("DSDBM_ANNUNCIATE_BATTERY_LEVEL_CHANGES");
            // The three INITIAL_STATE/PERSIST_STATE pairs are resolved here in the same
            // back-to-back order as they are declared, each with its own independent GetField
            // call.
            this.DSDBM_VOICE_ANNUNCIATION_INITIAL_STATE = GetField("DSDBM_VOICE_ANNUNCIATION_INITIAL_STATE");
            this.DSDBM_VOICE_ANNUNCIATION_PERSIST_STATE = GetField("DSDBM_VOICE_ANNUNCIATION_PERSIST_STATE");
            this.DSDBM_LAST_OVER_REPEAT_INITIAL_STATE = GetField("DSDBM_LAST_OVER_REPEAT_INITIAL_STATE");
            this.DSDBM_LAST_OVER_REPEAT_PERSIST_STATE = GetField("DSDBM_LAST_OVER_REPEAT_PERSIST_STATE");
            this.DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE = GetField("DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE");
            this.DSDBM_MISSED_CALL_INDICATOR_PERSIST_STATE = GetField("DSDBM_MISSED_CALL_INDICATOR_PERSIST_STATE");
            // LINE3 is resolved here, in its declaration position, not beside LINE1 and LINE2.
            // Each assignment names its target field, so moving this line alone would still fill
            // the same field, but the assignment list would no longer line up with the
            // declarations.
            this.DSDBM_POWERUP_MESSAGE_LINE3 = GetField("DSDBM_POWERUP_MESSAGE_LINE3");
            this.DSDBM_SHOW_HARDWARE_WARNINGS_ONLY_ONCE = GetField("DSDBM_SHOW_HARDWARE_WARNINGS_ONLY_ONCE");
            this.DSDBM_LOCATIONS_LOGS_MENU_OPTIONS = GetField("DSDBM_LOCATIONS_LOGS_MENU_OPTIONS");
            this.DSDBM_STORE_RECALL_ON_NUMERIC_KEYPAD = GetField("DSDBM_STORE_RECALL_ON_NUMERIC_KEYPAD");
            this.DSDBM_ANNUNCIATE_RADIO_ID_ON_STARTUP = GetField("DSDBM_ANNUNCIATE_RADIO_ID_ON_STARTUP");
            this.DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_CHANGES = GetField("DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_CHANGES");
            this.DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_ON_STARTUP = GetField("DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_ON_STARTUP");
            this.DSDBM_ANNUNCIATE_MPT_DMR_PRESET_CHANGES = GetField("DSDBM_ANNUNCIATE_MPT_DMR_PRESET_CHANGES");
            this.DSDBM_ANNUNCIATE_MPT_DMR_PRESET_ON_STARTUP = GetField("DSDBM_ANNUNCIATE_MPT_DMR_PRESET_ON_STARTUP");
            this.DSDBM_ANNUNCIATE_MPT_DMR_ZONE_CHANGES = GetField("DSDBM_ANNUNCIATE_MPT_DMR_ZONE_CHANGES");
            this.DSDBM_ANNUNCIATE_MPT_DMR_ZONE_ON_STARTUP = GetField("DSDBM_ANNUNCIATE_MPT_DMR_ZONE_ON_STARTUP");
            this.DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_CHANGES = GetField("DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_CHANGES");
            this.DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_ON_STARTUP = GetField("DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_ON_STARTUP");
            this.DSDBM_CALL_QUEUED_ALERT_TIME = GetField("DSDBM_CALL_QUEUED_ALERT_TIME");
            this.DSDBM_AUTO_REPEAT_SCROLL_ACTION_CONV = GetField("DSDBM_AUTO_REPEAT_SCROLL_ACTION_CONV");
            this.DSDBM_MODE_FUNCTION_KEY_LED_INDICATION = GetField("DSDBM_MODE_FUNCTION_KEY_LED_INDICATION");
            this.DSDBM_SUPPLEMENTARY_SERVICE_UPDATE_DISPLAY_TIMEOUT = GetField("DSDBM_SUPPLEMENTARY_SERVICE_UPDATE_DISPLAY_TIMEOUT");
            this.DSDBM_USE_AUTO_MODE_ICON = GetField("DSDBM_USE_AUTO_MODE_ICON");
            this.DSDBM_USE_MANUAL_MODE_ICON = GetField("DSDBM_USE_MANUAL_MODE_ICON");
            this.DSDBM_SUPPRESS_SELECTED_TONE_WHILE_SCROLLING = GetField("DSDBM_SUPPRESS_SELECTED_TONE_WHILE_SCROLLING");
            this.DSDBM_LOCATION_DISPLAY_FIX_ICON = GetField("DSDBM_LOCATION_DISPLAY_FIX_ICON");
            this.DSDBM_LOCATION_DISPLAY_NO_FIX_ICON = GetField("DSDBM_LOCATION_DISPLAY_NO_FIX_ICON");
            this.DSDBM_ANNUNCIATE_3WAY_SELECTOR_CHANGES = GetField("DSDBM_ANNUNCIATE_3WAY_SELECTOR_CHANGES");
            this.DSDBM_ANNUNCIATE_3WAY_SELECTOR_ON_STARTUP = GetField("DSDBM_ANNUNCIATE_3WAY_SELECTOR_ON_STARTUP");
            this.DSDBM_ANNUNCIATE_RADIO_ID_ON_SHUTDOWN = GetField("DSDBM_ANNUNCIATE_RADIO_ID_ON_SHUTDOWN");
            this.DSDBM_USE_ALTERNATE_CHANNEL_BUSY_INDICATOR = GetField("DSDBM_USE_ALTERNATE_CHANNEL_BUSY_INDICATOR");
            this.DSDBM_CYCLING_KEYPRESS_TIMEOUT = GetField("DSDBM_CYCLING_KEYPRESS_TIMEOUT");
            this.DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST = GetField("DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST");
            this.DSDBM_VOICE_ANNUNCIATION_LEVEL = GetField("DSDBM_VOICE_ANNUNCIATION_LEVEL");
            this.DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS = GetField("DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS");
            // The ASSIGNMENT_CHANGES and ASSIGNMENT_ON_STARTUP lookups have the
            // ALLOW_DUAL_TX_TOGGLE lookup between them, which mirrors the split in the
            // declarations.
            this.DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_CHANGES = GetField("DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_CHANGES");
            this.DSDBM_ALLOW_DUAL_TX_TOGGLE = GetField("DSDBM_ALLOW_DUAL_TX_TOGGLE");
            this.DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_ON_STARTUP = GetField("DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_ON_STARTUP");
            // The CUSTOM_ assignments run in the same order as their declarations. A new CUSTOM_
            // handle needs both a declaration above and a GetField call here, because a readonly
            // field can be set only in a field initializer or a constructor of this class.
            this.DSDBM_CUSTOM_ZONES_MENU_LABEL = GetField("DSDBM_CUSTOM_ZONES_MENU_LABEL");
            this.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL = GetField("DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL");
            this.DSDBM_CUSTOM_ZONES_LSK_LABEL = GetField("DSDBM_CUSTOM_ZONES_LSK_LABEL");
            this.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL = GetField("DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL");
            this.DSDBM_CUSTOM_NEW_ZONE_WORKGROUP_SELECTED_INFO_STRING = GetField("DSDBM_CUSTOM_NEW_ZONE_WORKGROUP_SELECTED_INFO_STRING");
            this.DSDBM_CUSTOM_IN_CURRENT_ZONE_INFO_STRING = GetField("DSDBM_CUSTOM_IN_CURRENT_ZONE_INFO_STRING");
            this.DSDBM_CUSTOM_NOT_IN_CURRENT_ZONE_INFO_STRING = GetField("DSDBM_CUSTOM_NOT_IN_CURRENT_ZONE_INFO_STRING");
            this.DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING = GetField("DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING");
            this.DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING = GetField("DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING");
            this.DSDBM_CUSTOM_ZONES_MENU_TITLE = GetField("DSDBM_CUSTOM_ZONES_MENU_TITLE");
            this.DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE = GetField("DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE");
            this.DSDBM_CUSTOM_ZONE_TYPE_MENU_TITLE = GetField("DSDBM_CUSTOM_ZONE_TYPE_MENU_TITLE");
            this.DSDBM_CUSTOM_HOME_ZONE_TYPE_MENU_TITLE = GetField("DSDBM_CUSTOM_HOME_ZONE_TYPE_MENU_TITLE");
            this.DSDBM_CUSTOM_SET_ZONE_MENU_LABEL = GetField("DSDBM_CUSTOM_SET_ZONE_MENU_LABEL");
            this.DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL = GetField("DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL");
            this.DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL = GetField("DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL");
            this.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL = GetField("DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL");
            this.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL = GetField("DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL");
            this.DSDBM_CUSTOM_DECREMENT_ZONE_KEY_LABEL = GetField("DSDBM_CUSTOM_DECREMENT_ZONE_KEY_LABEL");
            this.DSDBM_CUSTOM_INCREMENT_ZONE_KEY_LABEL = GetField("DSDBM_CUSTOM_INCREMENT_ZONE_KEY_LABEL");
            this.DSDBM_CUSTOM_TRUNKED_ZONES_SOFT_KEY_LABEL = GetField("DSDBM_CUSTOM_TRUNKED_ZONES_SOFT_KEY_LABEL");
            this.DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL = GetField("DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL");
            this.DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL = GetField("DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL");
            this.DSDBM_CUSTOM_SCROLL_ZONE_LABEL = GetField("DSDBM_CUSTOM_SCROLL_ZONE_LABEL");
            this.DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL = GetField("DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL");
            this.DSDBM_CUSTOM_SCROLL_ZONE_MENU_LABEL = GetField("DSDBM_CUSTOM_SCROLL_ZONE_MENU_LABEL");
            this.DSDBM_CUSTOM_REPEATER_ACTIVATED_INFO_STRING = GetField("DSDBM_CUSTOM_REPEATER_ACTIVATED_INFO_STRING");
            this.DSDBM_CUSTOM_REPEATER_DEACTIVATED_INFO_STRING = GetField("DSDBM_CUSTOM_REPEATER_DEACTIVATED_INFO_STRING");
            this.DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING = GetField("DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING");
            this.DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING = GetField("DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING");
            this.DSDBM_CUSTOM_NETWORK_ONLY_INFO_STRING = GetField("DSDBM_CUSTOM_NETWORK_ONLY_INFO_STRING");
            this.DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL = GetField("DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL");
            this.DSDBM_CUSTOM_REPEATER_LABEL = GetField("DSDBM_CUSTOM_REPEATER_LABEL");
            this.DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL = GetField("DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL");
            // These two keys share the WORKGROUPS_MENU_LABEL_ prefix and differ only in their
            // suffix. A mistyped suffix in either literal would make the lookup ask for a
            // different name, and nothing at compile time would flag it.
            this.DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_WORKGROUP_SETUP = GetField("DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_WORKGROUP_SETUP");
            this.DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_MY_WORKGROUPS = GetField("DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_MY_WORKGROUPS");
            this.DSDBM_CUSTOM_REPEATER_DETECTED_INFO_STRING = GetField("DSDBM_CUSTOM_REPEATER_DETECTED_INFO_STRING");
            this.DSDBM_CUSTOM_REPEATER_STANDBY_INFO_STRING = GetField("DSDBM_CUSTOM_REPEATER_STANDBY_INFO_STRING");
            this.DSDBM_CUSTOM_BAND_SELECTED_INFO_STRING = GetField("DSDBM_CUSTOM_BAND_SELECTED_INFO_STRING");
            this.DSDBM_CUSTOM_LOCATION_TITLE_INFO_STRING = GetField("DSDBM_CUSTOM_LOCATION_TITLE_INFO_STRING");
            this.DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL = GetField("DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL");
            this.DSDBM_CUSTOM_TEAM_LOCATIONS_MENU_LABEL = GetField("DSDBM_CUSTOM_TEAM_LOCATIONS_MENU_LABEL");
            this.DSDBM_CUSTOM_OWN_LOCATION_FUNCTION_KEY_LABEL = GetField("DSDBM_CUSTOM_OWN_LOCATION_FUNCTION_KEY_LABEL");
            this.DSDBM_CUSTOM_SEND_LOCATION_LOGS_FUNCTION_KEY_LABEL = GetField("DSDBM_CUSTOM_SEND_LOCATION_LOGS_FUNCTION_KEY_LABEL");
            this.DSDBM_CUSTOM_VIEW_LOCATION_LOGS_FUNCTION_KEY_LABEL = GetField("DSDBM_CUSTOM_VIEW_LOCATION_LOGS_FUNCTION_KEY_LABEL");
            // The BROADCAST and CONFERENCE keys come as ACTIVE and LAST_ACTIVE pairs. Each pair
            // differs only by the LAST_ part of the string, so both literals must be kept in step
            // with their field identifiers.
            this.DSDBM_CUSTOM_BROADCAST_TO_ACTIVE_INFO_STRING = GetField("DSDBM_CUSTOM_BROADCAST_TO_ACTIVE_INFO_STRING");
            this.DSDBM_CUSTOM_BROADCAST_TO_LAST_ACTIVE_INFO_STRING = GetField("DSDBM_CUSTOM_BROADCAST_TO_LAST_ACTIVE_INFO_STRING");
            this.DSDBM_CUSTOM_CONFERENCE_TO_ACTIVE_INFO_STRING = GetField("DSDBM_CUSTOM_CONFERENCE_TO_ACTIVE_INFO_STRING");
            this.DSDBM_CUSTOM_CONFERENCE_TO_LAST_ACTIVE_INFO_STRING = GetField("DSDBM_CUSTOM_CONFERENCE_TO_LAST_ACTIVE_INFO_STRING");
            this.DSDBM_CUSTOM_LIMITED_SERVICE_INFO_STRING = GetField("DSDBM_CUSTOM_LIMITED_SERVICE_INFO_STRING");
            // This is the final lookup. Once it returns, every declared handle has been assigned
            // exactly once, and construction is complete.
            this.DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE = GetField("DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE");
        }
    }
}
