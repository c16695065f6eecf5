/*
 * Exposes one record of a UI settings table as typed properties, each of which reads or writes the
 * like-named member of Parent at this row's RecordNumber, both inherited from Row<DSDBM_UI>. The
 * row keeps no values of its own: every get goes back to Parent and every set writes straight
 * through, so nothing is cached between calls. Integer-backed settings are converted to and from
 * their enum types by plain casts, five settings pass through as raw int, and text settings use
 * get_ValueStringUnsafe and set_ValueStringUnsafe. No accessor reads another property, so they can
 * be read or written in any order.
 */
namespace Garteno.DataSchema.Head {

    /// <summary>
    /// Holds no fields; its whole state is the inherited Parent and RecordNumber. No property
    /// checks RecordNumber before handing it to Parent's member, so whatever that member does with
    /// an index that names no record applies to every property here alike.
    /// </summary>
    public class DSDBM_UIRow : Row<DSDBM_UI>
    {


        /// <summary>
        /// The getter casts the stored integer to dsdbm_enable_t without checking that it is a
        /// defined member. If the record holds 7 and the enum has no member 7, the getter returns
        /// (dsdbm_enable_t)7, which compares unequal to every named value. The same unchecked cast
        /// applies to every enum-typed property in this class.
        /// </summary>
        public dsdbm_enable_t DSDBM_LIST_OPERATION_WRAP_AROUND
        {
            // RecordNumber is read at the moment of the call rather than captured once, so the
            // getter reflects whichever record that number names when it runs.
            get { return (dsdbm_enable_t)Parent.DSDBM_LIST_OPERATION_WRAP_AROUND.get_ValueLongUnsafe(RecordNumber); }
            // The setter writes the enum's numeric value through (int)value, so an unnamed value
            // such as (dsdbm_enable_t)42 is stored as 42 without complaint. Any range or
            // membership check rests with Parent's member or the caller, not with this accessor.
            set { Parent.DSDBM_LIST_OPERATION_WRAP_AROUND.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Uses its own enum, uicmbl_backlightMode_t, instead of the shared dsdbm_enable_t. Parent
        /// stores only the member's number, so renumbering that enum would change the meaning of
        /// values already held in Parent.
        /// </summary>
        public uicmbl_backlightMode_t DSDBM_BACKLIGHT_MODE
        {
            get { return (uicmbl_backlightMode_t)Parent.DSDBM_BACKLIGHT_MODE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_BACKLIGHT_MODE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Raw int setting: the value is returned and written as is, with no cast, unit conversion
        /// or range check here, so zero or a negative duration reaches Parent unchanged.
        /// </summary>
        public int DSDBM_BACKLIGHT_DURATION
        {
            // get_ValueLongUnsafe's result is returned with no cast, unlike the enum properties,
            // so the caller sees exactly the stored integer.
            get { return Parent.DSDBM_BACKLIGHT_DURATION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_BACKLIGHT_DURATION.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Typed uichbl_backlightIntensityLevel_t, a different enum family from the
        /// uicmbl_backlightMode_t used for DSDBM_BACKLIGHT_MODE, so the two backlight settings do
        /// not share a value set and cannot be assigned to each other without an explicit cast.
        /// </summary>
        public uichbl_backlightIntensityLevel_t DSDBM_BACKLIGHT_INTENSITY
        {
            get { return (uichbl_backlightIntensityLevel_t)Parent.DSDBM_BACKLIGHT_INTENSITY.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_BACKLIGHT_INTENSITY.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Another raw int: setting 300 hands 300 to Parent and the getter returns whatever Parent
        /// then holds, since this accessor clamps nothing.
        /// </summary>
        public int DSDBM_CONTRAST_LEVEL
        {
            get { return Parent.DSDBM_CONTRAST_LEVEL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_CONTRAST_LEVEL.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Typed uicmin_audibleIndicatorLevel_t, which is separate from the
        /// uicmin_confidenceToneLevel_t used by DSDBM_UI_CONFIDENCE_TONES_LEVEL below, even though
        /// both share the uicmin prefix; a value of one needs an explicit cast to be stored in the
        /// other.
        /// </summary>
        public uicmin_audibleIndicatorLevel_t DSDBM_UI_AUDIBLE_INDICATORS_LEVEL
        {
            get { return (uicmin_audibleIndicatorLevel_t)Parent.DSDBM_UI_AUDIBLE_INDICATORS_LEVEL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_UI_AUDIBLE_INDICATORS_LEVEL.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Uses uicmau_indicatorEnabledFlag_t rather than dsdbm_enable_t, so code that handles the
        /// many dsdbm_enable_t settings generically must treat this one separately.
        /// </summary>
        public uicmau_indicatorEnabledFlag_t DSDBM_UI_INDICATORS_ENABLED
        {
            get { return (uicmau_indicatorEnabledFlag_t)Parent.DSDBM_UI_INDICATORS_ENABLED.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_UI_INDICATORS_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// The level travels as its enum's integer value both ways; the getter returns whatever
        /// number Parent holds, named or not.
        /// </summary>
        public uicmin_confidenceToneLevel_t DSDBM_UI_CONFIDENCE_TONES_LEVEL
        {
            get { return (uicmin_confidenceToneLevel_t)Parent.DSDBM_UI_CONFIDENCE_TONES_LEVEL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_UI_CONFIDENCE_TONES_LEVEL.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// DSDBM_UI_SILENT_MODE and DSDBM_UI_QUIET_MODE are stored in separate members of Parent
        /// and neither accessor looks at the other, so any rule about how the two interact is not
        /// enforced in this class.
        /// </summary>
        public dsdbm_enable_t DSDBM_UI_SILENT_MODE
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_UI_SILENT_MODE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_UI_SILENT_MODE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_UI_QUIET_MODE
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_UI_QUIET_MODE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_UI_QUIET_MODE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Typed dsdbm_backToIdleTimeout_t, the same enum used by
        /// DSDBM_SUPPLEMENTARY_SERVICE_UPDATE_DISPLAY_TIMEOUT further down, so both settings draw
        /// on one set of values and a change to that enum affects both.
        /// </summary>
        public dsdbm_backToIdleTimeout_t DSDBM_BACK_TO_IDLE_TIMEOUT
        {
            get { return (dsdbm_backToIdleTimeout_t)Parent.DSDBM_BACK_TO_IDLE_TIMEOUT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_BACK_TO_IDLE_TIMEOUT.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Unlike the raw int timers, this timeout is an enum, dsdbm_groupSelectionTimeout_t, so
        /// callers pass enum members and Parent holds each member's numeric value.
        /// </summary>
        public dsdbm_groupSelectionTimeout_t DSDBM_GROUP_SELECTION_TIMEOUT
        {
            get { return (dsdbm_groupSelectionTimeout_t)Parent.DSDBM_GROUP_SELECTION_TIMEOUT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GROUP_SELECTION_TIMEOUT.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Text setting routed through get_ValueStringUnsafe and set_ValueStringUnsafe instead of
        /// the integer pair. The value is passed through untouched, so treatment of null, empty or
        /// overlong strings is decided by Parent's member.
        /// </summary>
        public string DSDBM_POWERUP_MESSAGE_LINE1
        {
            // The string comes straight from Parent at this record; no copy is kept in the row, so
            // a later change in Parent shows on the next read.
            get { return Parent.DSDBM_POWERUP_MESSAGE_LINE1.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_POWERUP_MESSAGE_LINE1.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// LINE1, LINE2 and DSDBM_POWERUP_MESSAGE_LINE3 are three independent members, and LINE3
        /// sits much later in the class, so code that handles all power-up lines must name the
        /// three explicitly.
        /// </summary>
        public string DSDBM_POWERUP_MESSAGE_LINE2
        {
            get { return Parent.DSDBM_POWERUP_MESSAGE_LINE2.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_POWERUP_MESSAGE_LINE2.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Read fresh from Parent on each access; two reads can differ if the record is changed in
        /// between, since the row caches nothing.
        /// </summary>
        public dsdbm_enable_t DSDBM_CHANNEL_FREED_INDIC
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_CHANNEL_FREED_INDIC.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_CHANNEL_FREED_INDIC.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Backed by uicmin_portableProtectivePowerDown_t; the cast in each direction is unchecked,
        /// so the setting round-trips only as its integer.
        /// </summary>
        public uicmin_portableProtectivePowerDown_t DSDBM_UI_PROTECTIVE_POWER_DOWN
        {
            get { return (uicmin_portableProtectivePowerDown_t)Parent.DSDBM_UI_PROTECTIVE_POWER_DOWN.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_UI_PROTECTIVE_POWER_DOWN.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// The enum uicmum_measurementUnits_t alone decides what each stored number means; this
        /// accessor only converts between that enum and int.
        /// </summary>
        public uicmum_measurementUnits_t DSDBM_UI_MEASUREMENT_UNITS
        {
            get { return (uicmum_measurementUnits_t)Parent.DSDBM_UI_MEASUREMENT_UNITS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_UI_MEASUREMENT_UNITS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Stored as a dsdbm_enable_t number in its own member of Parent, independent of the
        /// backlight settings above.
        /// </summary>
        public dsdbm_enable_t DSDBM_UI_LED
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_UI_LED.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_UI_LED.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Despite LEVEL in the name, this is typed dsdbm_enable_t, so it holds an enable value
        /// rather than a level number.
        /// </summary>
        public dsdbm_enable_t DSDBM_UI_DYNAMIC_VOLUME_LEVEL
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_UI_DYNAMIC_VOLUME_LEVEL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_UI_DYNAMIC_VOLUME_LEVEL.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Shared dsdbm_enable_t flag, cast to int on write and back to the enum on read.
        /// </summary>
        public dsdbm_enable_t DSDBM_ACROSS_ZONE_CHANNEL_DIALLING
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_ACROSS_ZONE_CHANNEL_DIALLING.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ACROSS_ZONE_CHANNEL_DIALLING.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Typed uichwm_unitIdListDialOperation_t; its number goes through the same long-valued
        /// accessors as the enable flags, so only the declared property type distinguishes it from
        /// them.
        /// </summary>
        public uichwm_unitIdListDialOperation_t DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION
        {
            get { return (uichwm_unitIdListDialOperation_t)Parent.DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// A dsdbm_enable_t flag with no link to any other member in this class.
        /// </summary>
        public dsdbm_enable_t DSDBM_VOTING_INDICATION_VISIBLE
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_VOTING_INDICATION_VISIBLE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_VOTING_INDICATION_VISIBLE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Raw int timer: unlike the timeouts typed as enums, any integer, zero and negative
        /// included, is passed to Parent unchanged.
        /// </summary>
        public int DSDBM_MANUAL_RESPONSE_ALERT_TIMER
        {
            get { return Parent.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MANUAL_RESPONSE_ALERT_TIMER.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The flag is written and read by RecordNumber only; the keypad lock state it names is not
        /// otherwise touched here.
        /// </summary>
        public dsdbm_enable_t DSDBM_KEYPAD_LOCK_RSK
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_KEYPAD_LOCK_RSK.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_KEYPAD_LOCK_RSK.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// DSDBM_BACKLIGHT_WITH_INCOMING_CALLS and DSDBM_BACKLIGHT_FOR_RX_VOICE are separate
        /// dsdbm_enable_t members and are not tied to DSDBM_BACKLIGHT_MODE here, so setting one has
        /// no effect on the others in this class.
        /// </summary>
        public dsdbm_enable_t DSDBM_BACKLIGHT_WITH_INCOMING_CALLS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_BACKLIGHT_WITH_INCOMING_CALLS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_BACKLIGHT_WITH_INCOMING_CALLS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_BACKLIGHT_FOR_RX_VOICE
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_BACKLIGHT_FOR_RX_VOICE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_BACKLIGHT_FOR_RX_VOICE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Plain dsdbm_enable_t pass-through; the setter writes immediately, with no deferred
        /// commit inside the row.
        /// </summary>
        public dsdbm_enable_t DSDBM_CONFIRMED_CHANNEL_SELECTION
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_CONFIRMED_CHANNEL_SELECTION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_CONFIRMED_CHANNEL_SELECTION.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Read and written on its own; it does not depend on any of the start-up announcement
        /// flags that follow.
        /// </summary>
        public dsdbm_enable_t DSDBM_STARTUP_ON_SELECTORS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_STARTUP_ON_SELECTORS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_STARTUP_ON_SELECTORS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// DSDBM_CLOCK_ENABLED, DSDBM_TIME_FORMAT and DSDBM_DATE_FORMAT are stored independently;
        /// disabling the clock here leaves both format values as they were in Parent.
        /// </summary>
        public dsdbm_enable_t DSDBM_CLOCK_ENABLED
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_CLOCK_ENABLED.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_CLOCK_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Typed dsdbm_timeFormat_t, while DSDBM_DATE_FORMAT below uses uimdts_dateFormat_t, so the
        /// two format settings come from different enum families.
        /// </summary>
        public dsdbm_timeFormat_t DSDBM_TIME_FORMAT
        {
            get { return (dsdbm_timeFormat_t)Parent.DSDBM_TIME_FORMAT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_TIME_FORMAT.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// This flag and the later DSDBM_VOICE_ANNUNCIATION_INITIAL_STATE, _PERSIST_STATE, _LEVEL
        /// and _STARTUP_MODE are five separate members; none of these accessors reads another, so
        /// keeping them consistent is left to the caller or Parent.
        /// </summary>
        public dsdbm_enable_t DSDBM_VOICE_ANNUNCIATION
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_VOICE_ANNUNCIATION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_VOICE_ANNUNCIATION.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Most ANNUNCIATE_* flags come in CHANGES and ON_STARTUP pairs (zone, channel, battery,
        /// the MPT_DMR groups, 3WAY_SELECTOR); each half is its own dsdbm_enable_t member, so
        /// enabling one does not enable the other.
        /// </summary>
        public dsdbm_enable_t DSDBM_ANNUNCIATE_ZONE_CHANGES
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_ANNUNCIATE_ZONE_CHANGES.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANNUNCIATE_ZONE_CHANGES.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_ANNUNCIATE_ZONE_ON_STARTUP
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_ANNUNCIATE_ZONE_ON_STARTUP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANNUNCIATE_ZONE_ON_STARTUP.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_ANNUNCIATE_CHANNEL_CHANGES
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_ANNUNCIATE_CHANNEL_CHANGES.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANNUNCIATE_CHANNEL_CHANGES.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_ANNUNCIATE_CHANNEL_ON_STARTUP
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_ANNUNCIATE_CHANNEL_ON_STARTUP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANNUNCIATE_CHANNEL_ON_STARTUP.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// The number stored is the uimdts_dateFormat_t member's value; the cast back on read does
        /// not confirm that the enum names it.
        /// </summary>
        public uimdts_dateFormat_t DSDBM_DATE_FORMAT
        {
            get { return (uimdts_dateFormat_t)Parent.DSDBM_DATE_FORMAT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DATE_FORMAT.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_ANNUNCIATE_BATTERY_ON_STARTUP
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_ANNUNCIATE_BATTERY_ON_STARTUP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANNUNCIATE_BATTERY_ON_STARTUP.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Pairs with DSDBM_ANNUNCIATE_BATTERY_ON_STARTUP above, but is stored in its own member of
        /// Parent.
        /// </summary>
        public dsdbm_enable_t DSDBM_ANNUNCIATE_BATTERY_LEVEL_CHANGES
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_ANNUNCIATE_BATTERY_LEVEL_CHANGES.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANNUNCIATE_BATTERY_LEVEL_CHANGES.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// INITIAL_STATE and PERSIST_STATE are written and read separately; the same
        /// INITIAL/PERSIST pairing repeats for LAST_OVER_REPEAT and MISSED_CALL_INDICATOR below,
        /// with no link between the halves in this class.
        /// </summary>
        public dsdbm_enable_t DSDBM_VOICE_ANNUNCIATION_INITIAL_STATE
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_VOICE_ANNUNCIATION_INITIAL_STATE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_VOICE_ANNUNCIATION_INITIAL_STATE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_VOICE_ANNUNCIATION_PERSIST_STATE
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_VOICE_ANNUNCIATION_PERSIST_STATE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_VOICE_ANNUNCIATION_PERSIST_STATE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// A dsdbm_enable_t pair member; setting it leaves DSDBM_LAST_OVER_REPEAT_PERSIST_STATE as
        /// it was.
        /// </summary>
        public dsdbm_enable_t DSDBM_LAST_OVER_REPEAT_INITIAL_STATE
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_LAST_OVER_REPEAT_INITIAL_STATE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_LAST_OVER_REPEAT_INITIAL_STATE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_LAST_OVER_REPEAT_PERSIST_STATE
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_LAST_OVER_REPEAT_PERSIST_STATE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_LAST_OVER_REPEAT_PERSIST_STATE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MISSED_CALL_INDICATOR_INITIAL_STATE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_MISSED_CALL_INDICATOR_PERSIST_STATE
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_MISSED_CALL_INDICATOR_PERSIST_STATE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MISSED_CALL_INDICATOR_PERSIST_STATE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Third power-up line, placed after the MISSED_CALL pair rather than next to LINE1 and
        /// LINE2; it uses the same string accessors and the same RecordNumber they do.
        /// </summary>
        public string DSDBM_POWERUP_MESSAGE_LINE3
        {
            get { return Parent.DSDBM_POWERUP_MESSAGE_LINE3.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_POWERUP_MESSAGE_LINE3.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Ordinary enable flag; Parent holds its number and the getter casts it back without
        /// checking.
        /// </summary>
        public dsdbm_enable_t DSDBM_SHOW_HARDWARE_WARNINGS_ONLY_ONCE
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_SHOW_HARDWARE_WARNINGS_ONLY_ONCE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SHOW_HARDWARE_WARNINGS_ONLY_ONCE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Typed dsdbm_locationLogsMenu_t; because the cast is unchecked, a number the enum does
        /// not name is still returned as that enum type.
        /// </summary>
        public dsdbm_locationLogsMenu_t DSDBM_LOCATIONS_LOGS_MENU_OPTIONS
        {
            get { return (dsdbm_locationLogsMenu_t)Parent.DSDBM_LOCATIONS_LOGS_MENU_OPTIONS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_LOCATIONS_LOGS_MENU_OPTIONS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Flag stored in its own member, read back by RecordNumber on each access.
        /// </summary>
        public dsdbm_enable_t DSDBM_STORE_RECALL_ON_NUMERIC_KEYPAD
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_STORE_RECALL_ON_NUMERIC_KEYPAD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_STORE_RECALL_ON_NUMERIC_KEYPAD.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// DSDBM_ANNUNCIATE_RADIO_ID_ON_STARTUP and DSDBM_ANNUNCIATE_RADIO_ID_ON_SHUTDOWN further
        /// down are separate members, not one setting with two states.
        /// </summary>
        public dsdbm_enable_t DSDBM_ANNUNCIATE_RADIO_ID_ON_STARTUP
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_ANNUNCIATE_RADIO_ID_ON_STARTUP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANNUNCIATE_RADIO_ID_ON_STARTUP.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Eight MPT_DMR flags follow in four CHANGES and ON_STARTUP pairs (network, preset, zone,
        /// workgroup); the ASSIGNMENT pair sits later, split by DSDBM_ALLOW_DUAL_TX_TOGGLE. All use
        /// dsdbm_enable_t and none reads another.
        /// </summary>
        public dsdbm_enable_t DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_CHANGES
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_CHANGES.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_CHANGES.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_ON_STARTUP
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_ON_STARTUP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANNUNCIATE_MPT_DMR_NETWORK_ON_STARTUP.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Stored apart from the network pair above; each MPT_DMR flag has its own member of
        /// Parent.
        /// </summary>
        public dsdbm_enable_t DSDBM_ANNUNCIATE_MPT_DMR_PRESET_CHANGES
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_ANNUNCIATE_MPT_DMR_PRESET_CHANGES.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANNUNCIATE_MPT_DMR_PRESET_CHANGES.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_ANNUNCIATE_MPT_DMR_PRESET_ON_STARTUP
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_ANNUNCIATE_MPT_DMR_PRESET_ON_STARTUP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANNUNCIATE_MPT_DMR_PRESET_ON_STARTUP.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_ANNUNCIATE_MPT_DMR_ZONE_CHANGES
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_ANNUNCIATE_MPT_DMR_ZONE_CHANGES.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANNUNCIATE_MPT_DMR_ZONE_CHANGES.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_ANNUNCIATE_MPT_DMR_ZONE_ON_STARTUP
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_ANNUNCIATE_MPT_DMR_ZONE_ON_STARTUP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANNUNCIATE_MPT_DMR_ZONE_ON_STARTUP.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// The workgroup CHANGES flag; its ON_STARTUP partner follows and is set independently.
        /// </summary>
        public dsdbm_enable_t DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_CHANGES
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_CHANGES.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_CHANGES.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_ON_STARTUP
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_ON_STARTUP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANNUNCIATE_MPT_DMR_WORKGROUP_ON_STARTUP.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Raw int, stored and returned unchanged; this class does not fix the unit of the number
        /// or its range.
        /// </summary>
        public int DSDBM_CALL_QUEUED_ALERT_TIME
        {
            get { return Parent.DSDBM_CALL_QUEUED_ALERT_TIME.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_CALL_QUEUED_ALERT_TIME.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Enable flag written as its integer value; nothing here relates it to the scrolling tone
        /// setting below.
        /// </summary>
        public dsdbm_enable_t DSDBM_AUTO_REPEAT_SCROLL_ACTION_CONV
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_AUTO_REPEAT_SCROLL_ACTION_CONV.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_AUTO_REPEAT_SCROLL_ACTION_CONV.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Typed dsdbm_mode_t, the only property using that enum; its integer is stored in the same
        /// way as the enable flags.
        /// </summary>
        public dsdbm_mode_t DSDBM_MODE_FUNCTION_KEY_LED_INDICATION
        {
            get { return (dsdbm_mode_t)Parent.DSDBM_MODE_FUNCTION_KEY_LED_INDICATION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MODE_FUNCTION_KEY_LED_INDICATION.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Shares dsdbm_backToIdleTimeout_t with DSDBM_BACK_TO_IDLE_TIMEOUT but is stored in its
        /// own member, so the two can hold different values of the same enum.
        /// </summary>
        public dsdbm_backToIdleTimeout_t DSDBM_SUPPLEMENTARY_SERVICE_UPDATE_DISPLAY_TIMEOUT
        {
            get { return (dsdbm_backToIdleTimeout_t)Parent.DSDBM_SUPPLEMENTARY_SERVICE_UPDATE_DISPLAY_TIMEOUT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SUPPLEMENTARY_SERVICE_UPDATE_DISPLAY_TIMEOUT.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// DSDBM_USE_AUTO_MODE_ICON and DSDBM_USE_MANUAL_MODE_ICON are independent; both can be
        /// enabled or both disabled, as nothing here makes them exclusive.
        /// </summary>
        public dsdbm_enable_t DSDBM_USE_AUTO_MODE_ICON
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_USE_AUTO_MODE_ICON.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_USE_AUTO_MODE_ICON.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_USE_MANUAL_MODE_ICON
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_USE_MANUAL_MODE_ICON.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_USE_MANUAL_MODE_ICON.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Plain dsdbm_enable_t pass-through to Parent at RecordNumber.
        /// </summary>
        public dsdbm_enable_t DSDBM_SUPPRESS_SELECTED_TONE_WHILE_SCROLLING
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_SUPPRESS_SELECTED_TONE_WHILE_SCROLLING.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SUPPRESS_SELECTED_TONE_WHILE_SCROLLING.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// DSDBM_LOCATION_DISPLAY_FIX_ICON and DSDBM_LOCATION_DISPLAY_NO_FIX_ICON are likewise two
        /// separate flags with no coupling in this class.
        /// </summary>
        public dsdbm_enable_t DSDBM_LOCATION_DISPLAY_FIX_ICON
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_LOCATION_DISPLAY_FIX_ICON.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_LOCATION_DISPLAY_FIX_ICON.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_LOCATION_DISPLAY_NO_FIX_ICON
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_LOCATION_DISPLAY_NO_FIX_ICON.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_LOCATION_DISPLAY_NO_FIX_ICON.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// The 3WAY_SELECTOR CHANGES and ON_STARTUP flags are stored independently, like the other
        /// announcement pairs.
        /// </summary>
        public dsdbm_enable_t DSDBM_ANNUNCIATE_3WAY_SELECTOR_CHANGES
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_ANNUNCIATE_3WAY_SELECTOR_CHANGES.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANNUNCIATE_3WAY_SELECTOR_CHANGES.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_ANNUNCIATE_3WAY_SELECTOR_ON_STARTUP
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_ANNUNCIATE_3WAY_SELECTOR_ON_STARTUP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANNUNCIATE_3WAY_SELECTOR_ON_STARTUP.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_ANNUNCIATE_RADIO_ID_ON_SHUTDOWN
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_ANNUNCIATE_RADIO_ID_ON_SHUTDOWN.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANNUNCIATE_RADIO_ID_ON_SHUTDOWN.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Enable flag stored by number; the getter returns the raw cast even for unnamed values.
        /// </summary>
        public dsdbm_enable_t DSDBM_USE_ALTERNATE_CHANNEL_BUSY_INDICATOR
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_USE_ALTERNATE_CHANNEL_BUSY_INDICATOR.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_USE_ALTERNATE_CHANNEL_BUSY_INDICATOR.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Raw int timeout, in contrast to the enum-typed timeouts above; the value is whatever int
        /// the caller sets, with no clamping here.
        /// </summary>
        public int DSDBM_CYCLING_KEYPRESS_TIMEOUT
        {
            get { return Parent.DSDBM_CYCLING_KEYPRESS_TIMEOUT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_CYCLING_KEYPRESS_TIMEOUT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST and DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS are separate
        /// flags from DSDBM_BACKLIGHT_INTENSITY; setting either does not change the stored
        /// intensity.
        /// </summary>
        public dsdbm_enable_t DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Uses uicmau_level_t, sharing the uicmau prefix with the indicator-enabled flag type but
        /// not the uicmin level enums used for audible indicators and confidence tones.
        /// </summary>
        public uicmau_level_t DSDBM_VOICE_ANNUNCIATION_LEVEL
        {
            get { return (uicmau_level_t)Parent.DSDBM_VOICE_ANNUNCIATION_LEVEL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_VOICE_ANNUNCIATION_LEVEL.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_CHANGES
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_CHANGES.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_CHANGES.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Sits between the two ASSIGNMENT announcement flags but is unrelated to them in this
        /// class; it is a plain enable flag.
        /// </summary>
        public dsdbm_enable_t DSDBM_ALLOW_DUAL_TX_TOGGLE
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_ALLOW_DUAL_TX_TOGGLE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ALLOW_DUAL_TX_TOGGLE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_ON_STARTUP
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_ON_STARTUP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANNUNCIATE_MPT_DMR_ASSIGNMENT_ON_STARTUP.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// From here the class is a run of CUSTOM_* text settings, each a direct string
        /// pass-through to Parent at RecordNumber. They share no validation in this class, so any
        /// length limit or default lives in Parent's members.
        /// </summary>
        public string DSDBM_CUSTOM_ZONES_MENU_LABEL
        {
            get { return Parent.DSDBM_CUSTOM_ZONES_MENU_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_ZONES_MENU_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL
        {
            get { return Parent.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_NOW_IN_ZONE_INFO_STRING_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_ZONES_LSK_LABEL
        {
            get { return Parent.DSDBM_CUSTOM_ZONES_LSK_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_ZONES_LSK_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL
        {
            get { return Parent.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_CHANGE_ZONE_MENU_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Stored in its own member, separate from DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING
        /// below, so the two texts can differ.
        /// </summary>
        public string DSDBM_CUSTOM_NEW_ZONE_WORKGROUP_SELECTED_INFO_STRING
        {
            get { return Parent.DSDBM_CUSTOM_NEW_ZONE_WORKGROUP_SELECTED_INFO_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_NEW_ZONE_WORKGROUP_SELECTED_INFO_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_IN_CURRENT_ZONE_INFO_STRING
        {
            get { return Parent.DSDBM_CUSTOM_IN_CURRENT_ZONE_INFO_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_IN_CURRENT_ZONE_INFO_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_NOT_IN_CURRENT_ZONE_INFO_STRING
        {
            get { return Parent.DSDBM_CUSTOM_NOT_IN_CURRENT_ZONE_INFO_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_NOT_IN_CURRENT_ZONE_INFO_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING
        {
            get { return Parent.DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_WORKGROUP_RECEIVE_ONLY_INFO_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING
        {
            get { return Parent.DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_WORKGROUP_SELECTED_INFO_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The three MENU_TITLE strings for zones, workgroups and zone type, plus the home zone
        /// type title, are four separate members with no fallback from one to another here.
        /// </summary>
        public string DSDBM_CUSTOM_ZONES_MENU_TITLE
        {
            get { return Parent.DSDBM_CUSTOM_ZONES_MENU_TITLE.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_ZONES_MENU_TITLE.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE
        {
            get { return Parent.DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_ZONE_TYPE_MENU_TITLE
        {
            get { return Parent.DSDBM_CUSTOM_ZONE_TYPE_MENU_TITLE.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_ZONE_TYPE_MENU_TITLE.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_HOME_ZONE_TYPE_MENU_TITLE
        {
            get { return Parent.DSDBM_CUSTOM_HOME_ZONE_TYPE_MENU_TITLE.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_HOME_ZONE_TYPE_MENU_TITLE.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// SET_ZONE, SET_WORKGROUP and SEND_TO_WORKGROUP labels are read and written one by one;
        /// writing one leaves the others as they were.
        /// </summary>
        public string DSDBM_CUSTOM_SET_ZONE_MENU_LABEL
        {
            get { return Parent.DSDBM_CUSTOM_SET_ZONE_MENU_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_SET_ZONE_MENU_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL
        {
            get { return Parent.DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_SET_WORKGROUP_MENU_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL
        {
            get { return Parent.DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_SEND_TO_WORKGROUP_MENU_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// DECREMENT and INCREMENT labels exist in two forms, *_FUNCTION_KEY_LABEL and *_KEY_LABEL;
        /// these are four distinct members, so setting one label does not fill in another.
        /// </summary>
        public string DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL
        {
            get { return Parent.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_DECREMENT_ZONE_FUNCTION_KEY_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL
        {
            get { return Parent.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_INCREMENT_ZONE_FUNCTION_KEY_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_DECREMENT_ZONE_KEY_LABEL
        {
            get { return Parent.DSDBM_CUSTOM_DECREMENT_ZONE_KEY_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_DECREMENT_ZONE_KEY_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_INCREMENT_ZONE_KEY_LABEL
        {
            get { return Parent.DSDBM_CUSTOM_INCREMENT_ZONE_KEY_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_INCREMENT_ZONE_KEY_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The soft key labels for trunked zones and workgroups are separate members and do not
        /// default to the menu labels above.
        /// </summary>
        public string DSDBM_CUSTOM_TRUNKED_ZONES_SOFT_KEY_LABEL
        {
            get { return Parent.DSDBM_CUSTOM_TRUNKED_ZONES_SOFT_KEY_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_TRUNKED_ZONES_SOFT_KEY_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL
        {
            get { return Parent.DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_WORKGROUP_SOFT_KEY_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// SCROLL_WORKGROUP_LABEL and SCROLL_ZONE_LABEL are distinct from the *_MENU_LABEL forms
        /// that follow; each of the four has its own member.
        /// </summary>
        public string DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL
        {
            get { return Parent.DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_SCROLL_WORKGROUP_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_SCROLL_ZONE_LABEL
        {
            get { return Parent.DSDBM_CUSTOM_SCROLL_ZONE_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_SCROLL_ZONE_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL
        {
            get { return Parent.DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_SCROLL_WORKGROUP_MENU_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_SCROLL_ZONE_MENU_LABEL
        {
            get { return Parent.DSDBM_CUSTOM_SCROLL_ZONE_MENU_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_SCROLL_ZONE_MENU_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The REPEATER info strings (ACTIVATED, DEACTIVATED, ONLY, DENIED, and DETECTED and
        /// STANDBY further down) are each read and written on their own; this class does not choose
        /// among them.
        /// </summary>
        public string DSDBM_CUSTOM_REPEATER_ACTIVATED_INFO_STRING
        {
            get { return Parent.DSDBM_CUSTOM_REPEATER_ACTIVATED_INFO_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_REPEATER_ACTIVATED_INFO_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_REPEATER_DEACTIVATED_INFO_STRING
        {
            get { return Parent.DSDBM_CUSTOM_REPEATER_DEACTIVATED_INFO_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_REPEATER_DEACTIVATED_INFO_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING
        {
            get { return Parent.DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_REPEATER_ONLY_INFO_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING
        {
            get { return Parent.DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_REPEATER_DENIED_INFO_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_NETWORK_ONLY_INFO_STRING
        {
            get { return Parent.DSDBM_CUSTOM_NETWORK_ONLY_INFO_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_NETWORK_ONLY_INFO_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// REPEATER_TOGGLE_MENU_LABEL, REPEATER_LABEL and REPEATER_SOFT_KEY_LABEL are three
        /// independent strings, not one label reused in three places.
        /// </summary>
        public string DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL
        {
            get { return Parent.DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_REPEATER_TOGGLE_MENU_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_REPEATER_LABEL
        {
            get { return Parent.DSDBM_CUSTOM_REPEATER_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_REPEATER_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL
        {
            get { return Parent.DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_REPEATER_SOFT_KEY_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Two WORKGROUPS_MENU_LABEL variants, _WORKGROUP_SETUP and _MY_WORKGROUPS, are separate
        /// members with no link to DSDBM_CUSTOM_WORKGROUPS_MENU_TITLE.
        /// </summary>
        public string DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_WORKGROUP_SETUP
        {
            get { return Parent.DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_WORKGROUP_SETUP.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_WORKGROUP_SETUP.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_MY_WORKGROUPS
        {
            get { return Parent.DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_MY_WORKGROUPS.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_WORKGROUPS_MENU_LABEL_MY_WORKGROUPS.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_REPEATER_DETECTED_INFO_STRING
        {
            get { return Parent.DSDBM_CUSTOM_REPEATER_DETECTED_INFO_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_REPEATER_DETECTED_INFO_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_REPEATER_STANDBY_INFO_STRING
        {
            get { return Parent.DSDBM_CUSTOM_REPEATER_STANDBY_INFO_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_REPEATER_STANDBY_INFO_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Text pass-through at RecordNumber; the stored string is returned as Parent holds it.
        /// </summary>
        public string DSDBM_CUSTOM_BAND_SELECTED_INFO_STRING
        {
            get { return Parent.DSDBM_CUSTOM_BAND_SELECTED_INFO_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_BAND_SELECTED_INFO_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The location strings that follow (title, own and team menu labels, and the function key
        /// labels for own location and for sending or viewing logs) are independent members,
        /// unrelated to DSDBM_LOCATIONS_LOGS_MENU_OPTIONS in this class.
        /// </summary>
        public string DSDBM_CUSTOM_LOCATION_TITLE_INFO_STRING
        {
            get { return Parent.DSDBM_CUSTOM_LOCATION_TITLE_INFO_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_LOCATION_TITLE_INFO_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL
        {
            get { return Parent.DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_OWN_LOCATION_MENU_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_TEAM_LOCATIONS_MENU_LABEL
        {
            get { return Parent.DSDBM_CUSTOM_TEAM_LOCATIONS_MENU_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_TEAM_LOCATIONS_MENU_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_OWN_LOCATION_FUNCTION_KEY_LABEL
        {
            get { return Parent.DSDBM_CUSTOM_OWN_LOCATION_FUNCTION_KEY_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_OWN_LOCATION_FUNCTION_KEY_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_SEND_LOCATION_LOGS_FUNCTION_KEY_LABEL
        {
            get { return Parent.DSDBM_CUSTOM_SEND_LOCATION_LOGS_FUNCTION_KEY_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_SEND_LOCATION_LOGS_FUNCTION_KEY_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_VIEW_LOCATION_LOGS_FUNCTION_KEY_LABEL
        {
            get { return Parent.DSDBM_CUSTOM_VIEW_LOCATION_LOGS_FUNCTION_KEY_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_VIEW_LOCATION_LOGS_FUNCTION_KEY_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// BROADCAST and CONFERENCE strings come in ACTIVE and LAST_ACTIVE pairs; each of the four
        /// is its own member, so filling one does not fill its partner.
        /// </summary>
        public string DSDBM_CUSTOM_BROADCAST_TO_ACTIVE_INFO_STRING
        {
            get { return Parent.DSDBM_CUSTOM_BROADCAST_TO_ACTIVE_INFO_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_BROADCAST_TO_ACTIVE_INFO_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_BROADCAST_TO_LAST_ACTIVE_INFO_STRING
        {
            get { return Parent.DSDBM_CUSTOM_BROADCAST_TO_LAST_ACTIVE_INFO_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_BROADCAST_TO_LAST_ACTIVE_INFO_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_CONFERENCE_TO_ACTIVE_INFO_STRING
        {
            get { return Parent.DSDBM_CUSTOM_CONFERENCE_TO_ACTIVE_INFO_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_CONFERENCE_TO_ACTIVE_INFO_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_CUSTOM_CONFERENCE_TO_LAST_ACTIVE_INFO_STRING
        {
            get { return Parent.DSDBM_CUSTOM_CONFERENCE_TO_LAST_ACTIVE_INFO_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_CONFERENCE_TO_LAST_ACTIVE_INFO_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Last of the CUSTOM_* strings; like the rest it writes through to Parent at once, with
        /// nothing held in the row.
        /// </summary>
        public string DSDBM_CUSTOM_LIMITED_SERVICE_INFO_STRING
        {
            get { return Parent.DSDBM_CUSTOM_LIMITED_SERVICE_INFO_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_LIMITED_SERVICE_INFO_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Typed dsdbm_functionStartupMode_t rather than dsdbm_enable_t, so it carries a value from
        /// a different enum than DSDBM_VOICE_ANNUNCIATION_INITIAL_STATE; both concern voice
        /// annunciation at start-up but are separate members, and neither accessor reads the other.
        /// </summary>
        public dsdbm_functionStartupMode_t DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE
        {
            get { return (dsdbm_functionStartupMode_t)Parent.DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_VOICE_ANNUNCIATION_STARTUP_MODE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }



    }

}
