/*
 * Describes one set of stored records as a schema class and a row class. The DSDBM_EMERGENCY
 * constructor looks up each stored field once, by its string name, and keeps the resulting
 * IDbField handle in a readonly field. DSDBM_EMERGENCYRow holds no values of its own. Each of its
 * properties reads or writes the matching handle on its Parent at the row's RecordNumber, and
 * enum-typed properties convert to and from int on the way. A schema instance must therefore exist
 * before any row that points to it is used, and all rows with the same Parent share the same
 * handles.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// This is the schema half of the pair. Its generic argument ties it to DSDBM_EMERGENCYRow, and
    /// that row type names this class as its Row&lt;&gt; argument, which lets each row property
    /// reach these handles through Parent.
    /// </summary>
    public class DSDBM_EMERGENCY: DataSchemaItem<DSDBM_EMERGENCYRow>
    {
        /// <summary>
        /// Each handle below is assigned only in the constructor, because readonly forbids any
        /// later assignment. The C# member names do not have to match the stored names passed to
        /// GetField. Renaming a member therefore leaves the lookup as it was, while editing a
        /// string changes which field is looked up.
        /// </summary>
        public readonly Types.IDbField DSDBM_EMERG_NETWORK_ID;
        public readonly Types.IDbField DSDBM_EMERG_CHANNEL_TYPE;
        public readonly Types.IDbField DSDBM_EMERG_CHANNEL;
        public readonly Types.IDbField DSDBM_EMERG_HIGH_POWER_TX;
        public readonly Types.IDbField DSDBM_EMERG_CALLOUT_TYPE;
        public readonly Types.IDbField DSDBM_EMERG_CALLOUT_NUMBER;
        public readonly Types.IDbField DSDBM_EMERG_CALLOUT_REPEAT_INTERVAL;
        public readonly Types.IDbField DSDBM_EMERG_CYCLING_TYPE;
        public readonly Types.IDbField DSDBM_EMERG_CYCLING_NUMBER;
        public readonly Types.IDbField DSDBM_EMERG_CYCLING_RX_TIME;
        public readonly Types.IDbField DSDBM_EMERG_CYCLING_TX_TIME;
        public readonly Types.IDbField DSDBM_EMERG_CYCLING_ANI;
        public readonly Types.IDbField DSDBM_EMERG_CYCLING_ALERT_TONE;
        public readonly Types.IDbField DSDBM_EMERG_CYCLING_TX_BEGIN_TONE_FREQ;
        public readonly Types.IDbField DSDBM_EMERG_CYCLING_TX_END_TONE_FREQ;
        public readonly Types.IDbField DSDBM_EMERG_CYCLING_TX_BEGIN_TONE_DURATION;
        public readonly Types.IDbField DSDBM_EMERG_CYCLING_TX_END_TONE_DURATION;
        /// <summary>
        /// The non-stealth and stealth groups that follow are parallel sets of five handles, and
        /// each handle is looked up under its own name. This code never copies a value set in one
        /// group into the other.
        /// </summary>
        public readonly Types.IDbField DSDBM_EMERG_NON_STEALTH_EMERG_INDIC;
        public readonly Types.IDbField DSDBM_EMERG_NON_STEALTH_TX_SIG_INDIC;
        public readonly Types.IDbField DSDBM_EMERG_NON_STEALTH_MUTE_AUDIO;
        public readonly Types.IDbField DSDBM_EMERG_NON_STEALTH_FALSE_POWER_DOWN;
        public readonly Types.IDbField DSDBM_EMERG_NON_STEALTH_TOGGLE_CYCLING;
        public readonly Types.IDbField DSDBM_EMERG_STEALTH_EMERG_INDIC;
        public readonly Types.IDbField DSDBM_EMERG_STEALTH_TX_SIG_INDIC;
        public readonly Types.IDbField DSDBM_EMERG_STEALTH_MUTE_AUDIO;
        public readonly Types.IDbField DSDBM_EMERG_STEALTH_FALSE_POWERDOWN;
        public readonly Types.IDbField DSDBM_EMERG_STEALTH_TOGGLE_CYCLING;
        public readonly Types.IDbField DSDBM_EMERG_CYCLING_SIBTENABLED;
        public readonly Types.IDbField DSDBM_EMERG_CYCLING_CANCEL_ON_PTT;
        public readonly Types.IDbField DSDBM_EMERG_POST_EMERG_ACTION;
        public readonly Types.IDbField DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT;
        public readonly Types.IDbField DSDBM_EMERG_POST_EMERG_TIMEOUT;
        public readonly Types.IDbField DSDBM_EMERG_POST_EMERG_SEND_CANCEL;
        public readonly Types.IDbField DSDBM_EMERG_POST_EMERG_STAY_ON_DED_CHAN;
        public readonly Types.IDbField DSDBM_FORCE_EMERGENCY_CALLS_TO_CLEAR_COMMS;
        public readonly Types.IDbField DSDBM_EMERGENCY_ALLOW_EXTERNAL_CHANNEL_CHANGE;
        public readonly Types.IDbField DSDBM_EMERGENCY_CYCLING_PLAY_SEARCH_ALERT;
        /// <summary>
        /// Zone, channel number and channel ID tracker are separate stored fields, and nothing in
        /// this class derives one from another. DSDBM_EMERG_CHANNEL above maps to yet another
        /// stored name, ChannelRecordNr.
        /// </summary>
        public readonly Types.IDbField DSDBM_53_ZONE_ID;
        public readonly Types.IDbField DSDBM_53_CHANNEL_NUMBER;
        public readonly Types.IDbField DSDBM_53_CHANNEL_IDTRACKER;
        /// <summary>
        /// These UI tone frequencies are looked up under names distinct from TxBeginToneFreq and
        /// TxEndToneFreq. Writing one of the cycling tone frequencies through the row leaves its UI
        /// counterpart unchanged, and the reverse is also true.
        /// </summary>
        public readonly Types.IDbField DSDBM_TX_BEGIN_TONE_FREQ_UI;
        public readonly Types.IDbField DSDBM_TX_END_TONE_FREQ_UI;
        
        /// <summary>
        /// The base constructor receives 53 and the partition and runs before this body, so
        /// GetField is called only after the base has been set up. The same number appears in the
        /// DSDBM_53_ field names.
        /// </summary>
        public DSDBM_EMERGENCY(Types.IDbPartition partition):base(53, partition)
        {
            // Lookups run in declaration order. Each string is passed exactly as written,
            // including casing such as NonStealthtoggleCycling, so changing a letter here changes
            // the name being looked up.
            DSDBM_EMERG_NETWORK_ID = GetField("NetworkID");
            DSDBM_EMERG_CHANNEL_TYPE = GetField("ChannelType");
            DSDBM_EMERG_CHANNEL = GetField("ChannelRecordNr");
            DSDBM_EMERG_HIGH_POWER_TX = GetField("TxOnHighPower");
            DSDBM_EMERG_CALLOUT_TYPE = GetField("CalloutType");
            DSDBM_EMERG_CALLOUT_NUMBER = GetField("CalloutNumber");
            DSDBM_EMERG_CALLOUT_REPEAT_INTERVAL = GetField("CalloutRepeatInterval");
            DSDBM_EMERG_CYCLING_TYPE = GetField("CyclingType");
            DSDBM_EMERG_CYCLING_NUMBER = GetField("CyclingNumber");
            DSDBM_EMERG_CYCLING_RX_TIME = GetField("CyclingRxTime");
            DSDBM_EMERG_CYCLING_TX_TIME = GetField("CyclingTxTime");
            DSDBM_EMERG_CYCLING_ANI = GetField("CyclingANI");
            DSDBM_EMERG_CYCLING_ALERT_TONE = GetField("CyclingAlertTone");
            // Tone frequency and duration handles come in begin/end pairs that are looked up
            // separately. This lets the row hold different values for the start tone and the end
            // tone.
            DSDBM_EMERG_CYCLING_TX_BEGIN_TONE_FREQ = GetField("TxBeginToneFreq");
            DSDBM_EMERG_CYCLING_TX_END_TONE_FREQ = GetField("TxEndToneFreq");
            DSDBM_EMERG_CYCLING_TX_BEGIN_TONE_DURATION = GetField("TxBeginToneDuration");
            DSDBM_EMERG_CYCLING_TX_END_TONE_DURATION = GetField("TxEndToneDuration");
            DSDBM_EMERG_NON_STEALTH_EMERG_INDIC = GetField("NonStealthIndicator");
            DSDBM_EMERG_NON_STEALTH_TX_SIG_INDIC = GetField("NonStealthTxSignallingIndicator");
            DSDBM_EMERG_NON_STEALTH_MUTE_AUDIO = GetField("NonStealthMuteAudio");
            DSDBM_EMERG_NON_STEALTH_FALSE_POWER_DOWN = GetField("NonStealthFalsePowerdown");
            DSDBM_EMERG_NON_STEALTH_TOGGLE_CYCLING = GetField("NonStealthtoggleCycling");
            DSDBM_EMERG_STEALTH_EMERG_INDIC = GetField("StealthIndicator");
            DSDBM_EMERG_STEALTH_TX_SIG_INDIC = GetField("StealthTxSignallingIndicator");
            DSDBM_EMERG_STEALTH_MUTE_AUDIO = GetField("StealthMuteAudio");
            DSDBM_EMERG_STEALTH_FALSE_POWERDOWN = GetField("StealthFalsePowerdown");
            DSDBM_EMERG_STEALTH_TOGGLE_CYCLING = GetField("StealthtoggleCycling");
            DSDBM_EMERG_CYCLING_SIBTENABLED = GetField("SIBTTxCyclingEnabled");
            // From here on, most stored names repeat the member name in full, unlike the shorter
            // names above. Either form is only a string handed to GetField.
            DSDBM_EMERG_CYCLING_CANCEL_ON_PTT = GetField("DSDBM_EMERG_CYCLING_CANCEL_ON_PTT");
            DSDBM_EMERG_POST_EMERG_ACTION = GetField("DSDBM_EMERG_POST_EMERG_ACTION");
            DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT = GetField("DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT");
            DSDBM_EMERG_POST_EMERG_TIMEOUT = GetField("DSDBM_EMERG_POST_EMERG_TIMEOUT");
            DSDBM_EMERG_POST_EMERG_SEND_CANCEL = GetField("DSDBM_EMERG_POST_EMERG_SEND_CANCEL");
            DSDBM_EMERG_POST_EMERG_STAY_ON_DED_CHAN = GetField("DSDBM_EMERG_POST_EMERG_STAY_ON_DED_CHAN");
            DSDBM_FORCE_EMERGENCY_CALLS_TO_CLEAR_COMMS = GetField("DSDBM_FORCE_EMERGENCY_CALLS_TO_CLEAR_COMMS");
            DSDBM_EMERGENCY_ALLOW_EXTERNAL_CHANNEL_CHANGE = GetField("DSDBM_EMERGENCY_ALLOW_EXTERNAL_CHANNEL_CHANGE");
            DSDBM_EMERGENCY_CYCLING_PLAY_SEARCH_ALERT = GetField("DSDBM_EMERGENCY_CYCLING_PLAY_SEARCH_ALERT");
            DSDBM_53_ZONE_ID = GetField("DSDBM_53_ZONE_ID");
            DSDBM_53_CHANNEL_NUMBER = GetField("DSDBM_53_CHANNEL_NUMBER");
            // ChannelIDTracker breaks the DSDBM_53_ naming of its neighbours. The member and the
            // stored name are linked only by this assignment.
            DSDBM_53_CHANNEL_IDTRACKER = GetField("ChannelIDTracker");
            DSDBM_TX_BEGIN_TONE_FREQ_UI = GetField("TxBeginToneFreqUI");
            DSDBM_TX_END_TONE_FREQ_UI = GetField("TxEndToneFreqUI");
        }
    }

    /// <summary>
    /// This is the row half of the pair. Every property is a pass-through with no backing field, so
    /// values live only in the parent's field handles. Two rows with the same Parent and
    /// RecordNumber see each other's writes at once.
    /// </summary>
    public class DSDBM_EMERGENCYRow : Row<DSDBM_EMERGENCY>
    {
        /// <summary>
        /// Plain int properties hand the value straight to set_ValueLongUnsafe and return
        /// get_ValueLongUnsafe unchanged. This class does no range check, so any int, including
        /// zero or a negative number, is passed through as given.
        /// </summary>
        public int DSDBM_EMERG_NETWORK_ID { set => Parent.DSDBM_EMERG_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); get => Parent.DSDBM_EMERG_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
        /// <summary>
        /// Enum properties cast to int on set and back to the enum on get. For a member whose
        /// underlying value is 2, set stores 2 at RecordNumber and get returns that member again. A
        /// stored value with no matching member, say 99, still comes back as
        /// (pscvem_emergencyChannelType_t)99, because C# enum casts do not check that the value is
        /// defined.
        /// </summary>
        public pscvem_emergencyChannelType_t DSDBM_EMERG_CHANNEL_TYPE { set => Parent.DSDBM_EMERG_CHANNEL_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); get => (pscvem_emergencyChannelType_t)Parent.DSDBM_EMERG_CHANNEL_TYPE.get_ValueLongUnsafe(RecordNumber); }
        public int DSDBM_EMERG_CHANNEL { set => Parent.DSDBM_EMERG_CHANNEL.set_ValueLongUnsafe(RecordNumber, value); get => Parent.DSDBM_EMERG_CHANNEL.get_ValueLongUnsafe(RecordNumber); }
        public dsdbm_enable_t DSDBM_EMERG_HIGH_POWER_TX { set => Parent.DSDBM_EMERG_HIGH_POWER_TX.set_ValueLongUnsafe(RecordNumber, (int)value); get => (dsdbm_enable_t)Parent.DSDBM_EMERG_HIGH_POWER_TX.get_ValueLongUnsafe(RecordNumber); }
        /// <summary>
        /// Callout type here and cycling type below share the enum pscvem_calloutCyclingOption_t,
        /// but they are separate stored fields, so they can hold different options.
        /// </summary>
        public pscvem_calloutCyclingOption_t DSDBM_EMERG_CALLOUT_TYPE { set => Parent.DSDBM_EMERG_CALLOUT_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); get => (pscvem_calloutCyclingOption_t)Parent.DSDBM_EMERG_CALLOUT_TYPE.get_ValueLongUnsafe(RecordNumber); }
        public int DSDBM_EMERG_CALLOUT_NUMBER { set => Parent.DSDBM_EMERG_CALLOUT_NUMBER.set_ValueLongUnsafe(RecordNumber, value); get => Parent.DSDBM_EMERG_CALLOUT_NUMBER.get_ValueLongUnsafe(RecordNumber); }
        public int DSDBM_EMERG_CALLOUT_REPEAT_INTERVAL { set => Parent.DSDBM_EMERG_CALLOUT_REPEAT_INTERVAL.set_ValueLongUnsafe(RecordNumber, value); get => Parent.DSDBM_EMERG_CALLOUT_REPEAT_INTERVAL.get_ValueLongUnsafe(RecordNumber); }
        public pscvem_calloutCyclingOption_t DSDBM_EMERG_CYCLING_TYPE { set => Parent.DSDBM_EMERG_CYCLING_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); get => (pscvem_calloutCyclingOption_t)Parent.DSDBM_EMERG_CYCLING_TYPE.get_ValueLongUnsafe(RecordNumber); }
        public int DSDBM_EMERG_CYCLING_NUMBER { set => Parent.DSDBM_EMERG_CYCLING_NUMBER.set_ValueLongUnsafe(RecordNumber, value); get => Parent.DSDBM_EMERG_CYCLING_NUMBER.get_ValueLongUnsafe(RecordNumber); }
        public int DSDBM_EMERG_CYCLING_RX_TIME { set => Parent.DSDBM_EMERG_CYCLING_RX_TIME.set_ValueLongUnsafe(RecordNumber, value); get => Parent.DSDBM_EMERG_CYCLING_RX_TIME.get_ValueLongUnsafe(RecordNumber); }
        public int DSDBM_EMERG_CYCLING_TX_TIME { set => Parent.DSDBM_EMERG_CYCLING_TX_TIME.set_ValueLongUnsafe(RecordNumber, value); get => Parent.DSDBM_EMERG_CYCLING_TX_TIME.get_ValueLongUnsafe(RecordNumber); }
        public dsdbm_enable_t DSDBM_EMERG_CYCLING_ANI { set => Parent.DSDBM_EMERG_CYCLING_ANI.set_ValueLongUnsafe(RecordNumber, (int)value); get => (dsdbm_enable_t)Parent.DSDBM_EMERG_CYCLING_ANI.get_ValueLongUnsafe(RecordNumber); }
        public dsdbm_enable_t DSDBM_EMERG_CYCLING_ALERT_TONE { set => Parent.DSDBM_EMERG_CYCLING_ALERT_TONE.set_ValueLongUnsafe(RecordNumber, (int)value); get => (dsdbm_enable_t)Parent.DSDBM_EMERG_CYCLING_ALERT_TONE.get_ValueLongUnsafe(RecordNumber); }
        public int DSDBM_EMERG_CYCLING_TX_BEGIN_TONE_FREQ { set => Parent.DSDBM_EMERG_CYCLING_TX_BEGIN_TONE_FREQ.set_ValueLongUnsafe(RecordNumber, value); get => Parent.DSDBM_EMERG_CYCLING_TX_BEGIN_TONE_FREQ.get_ValueLongUnsafe(RecordNumber); }
        public int DSDBM_EMERG_CYCLING_TX_END_TONE_FREQ { set => Parent.DSDBM_EMERG_CYCLING_TX_END_TONE_FREQ.set_ValueLongUnsafe(RecordNumber, value); get => Parent.DSDBM_EMERG_CYCLING_TX_END_TONE_FREQ.get_ValueLongUnsafe(RecordNumber); }
        public int DSDBM_EMERG_CYCLING_TX_BEGIN_TONE_DURATION { set => Parent.DSDBM_EMERG_CYCLING_TX_BEGIN_TONE_DURATION.set_ValueLongUnsafe(RecordNumber, value); get => Parent.DSDBM_EMERG_CYCLING_TX_BEGIN_TONE_DURATION.get_ValueLongUnsafe(RecordNumber); }
        public int DSDBM_EMERG_CYCLING_TX_END_TONE_DURATION { set => Parent.DSDBM_EMERG_CYCLING_TX_END_TONE_DURATION.set_ValueLongUnsafe(RecordNumber, value); get => Parent.DSDBM_EMERG_CYCLING_TX_END_TONE_DURATION.get_ValueLongUnsafe(RecordNumber); }
        public dsdbm_enable_t DSDBM_EMERG_NON_STEALTH_EMERG_INDIC { set => Parent.DSDBM_EMERG_NON_STEALTH_EMERG_INDIC.set_ValueLongUnsafe(RecordNumber, (int)value); get => (dsdbm_enable_t)Parent.DSDBM_EMERG_NON_STEALTH_EMERG_INDIC.get_ValueLongUnsafe(RecordNumber); }
        public dsdbm_enable_t DSDBM_EMERG_NON_STEALTH_TX_SIG_INDIC { set => Parent.DSDBM_EMERG_NON_STEALTH_TX_SIG_INDIC.set_ValueLongUnsafe(RecordNumber, (int)value); get => (dsdbm_enable_t)Parent.DSDBM_EMERG_NON_STEALTH_TX_SIG_INDIC.get_ValueLongUnsafe(RecordNumber); }
        public dsdbm_enable_t DSDBM_EMERG_NON_STEALTH_MUTE_AUDIO { set => Parent.DSDBM_EMERG_NON_STEALTH_MUTE_AUDIO.set_ValueLongUnsafe(RecordNumber, (int)value); get => (dsdbm_enable_t)Parent.DSDBM_EMERG_NON_STEALTH_MUTE_AUDIO.get_ValueLongUnsafe(RecordNumber); }
        public dsdbm_enable_t DSDBM_EMERG_NON_STEALTH_FALSE_POWER_DOWN { set => Parent.DSDBM_EMERG_NON_STEALTH_FALSE_POWER_DOWN.set_ValueLongUnsafe(RecordNumber, (int)value); get => (dsdbm_enable_t)Parent.DSDBM_EMERG_NON_STEALTH_FALSE_POWER_DOWN.get_ValueLongUnsafe(RecordNumber); }
        public dsdbm_enable_t DSDBM_EMERG_NON_STEALTH_TOGGLE_CYCLING { set => Parent.DSDBM_EMERG_NON_STEALTH_TOGGLE_CYCLING.set_ValueLongUnsafe(RecordNumber, (int)value); get => (dsdbm_enable_t)Parent.DSDBM_EMERG_NON_STEALTH_TOGGLE_CYCLING.get_ValueLongUnsafe(RecordNumber); }
        public dsdbm_enable_t DSDBM_EMERG_STEALTH_EMERG_INDIC { set => Parent.DSDBM_EMERG_STEALTH_EMERG_INDIC.set_ValueLongUnsafe(RecordNumber, (int)value); get => (dsdbm_enable_t)Parent.DSDBM_EMERG_STEALTH_EMERG_INDIC.get_ValueLongUnsafe(RecordNumber); }
        public dsdbm_enable_t DSDBM_EMERG_STEALTH_TX_SIG_INDIC { set => Parent.DSDBM_EMERG_STEALTH_TX_SIG_INDIC.set_ValueLongUnsafe(RecordNumber, (int)value); get => (dsdbm_enable_t)Parent.DSDBM_EMERG_STEALTH_TX_SIG_INDIC.get_ValueLongUnsafe(RecordNumber); }
        public dsdbm_enable_t DSDBM_EMERG_STEALTH_MUTE_AUDIO { set => Parent.DSDBM_EMERG_STEALTH_MUTE_AUDIO.set_ValueLongUnsafe(RecordNumber, (int)value); get => (dsdbm_enable_t)Parent.DSDBM_EMERG_STEALTH_MUTE_AUDIO.get_ValueLongUnsafe(RecordNumber); }
        public dsdbm_enable_t DSDBM_EMERG_STEALTH_FALSE_POWERDOWN { set => Parent.DSDBM_EMERG_STEALTH_FALSE_POWERDOWN.set_ValueLongUnsafe(RecordNumber, (int)value); get => (dsdbm_enable_t)Parent.DSDBM_EMERG_STEALTH_FALSE_POWERDOWN.get_ValueLongUnsafe(RecordNumber); }
        /// <summary>
        /// Unlike the non-stealth toggle above, this property is typed dsdbm_actionOnResetCall_t,
        /// so its getter casts the stored int to that enum instead of dsdbm_enable_t.
        /// </summary>
        public dsdbm_actionOnResetCall_t DSDBM_EMERG_STEALTH_TOGGLE_CYCLING { set => Parent.DSDBM_EMERG_STEALTH_TOGGLE_CYCLING.set_ValueLongUnsafe(RecordNumber, (int)value); get => (dsdbm_actionOnResetCall_t)Parent.DSDBM_EMERG_STEALTH_TOGGLE_CYCLING.get_ValueLongUnsafe(RecordNumber); }
        public dsdbm_enable_t DSDBM_EMERG_CYCLING_SIBTENABLED { set => Parent.DSDBM_EMERG_CYCLING_SIBTENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); get => (dsdbm_enable_t)Parent.DSDBM_EMERG_CYCLING_SIBTENABLED.get_ValueLongUnsafe(RecordNumber); }
        public dsdbm_enable_t DSDBM_EMERG_CYCLING_CANCEL_ON_PTT { set => Parent.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT.set_ValueLongUnsafe(RecordNumber, (int)value); get => (dsdbm_enable_t)Parent.DSDBM_EMERG_CYCLING_CANCEL_ON_PTT.get_ValueLongUnsafe(RecordNumber); }
        public dsdbm_postEmergencyAction_t DSDBM_EMERG_POST_EMERG_ACTION { set => Parent.DSDBM_EMERG_POST_EMERG_ACTION.set_ValueLongUnsafe(RecordNumber, (int)value); get => (dsdbm_postEmergencyAction_t)Parent.DSDBM_EMERG_POST_EMERG_ACTION.get_ValueLongUnsafe(RecordNumber); }
        /// <summary>
        /// The timeout enable flag and the timeout value on the next line are independent stored
        /// fields, and neither property reads the other. Setting a timeout value therefore does not
        /// change the enable flag.
        /// </summary>
        public dsdbm_enable_t DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT { set => Parent.DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT.set_ValueLongUnsafe(RecordNumber, (int)value); get => (dsdbm_enable_t)Parent.DSDBM_EMERG_POST_EMERG_ENABLE_TIMEOUT.get_ValueLongUnsafe(RecordNumber); }
        /// <summary>
        /// The timeout is a plain int whose unit this class does not fix; the property stores
        /// whatever number it is given.
        /// </summary>
        public int DSDBM_EMERG_POST_EMERG_TIMEOUT { set => Parent.DSDBM_EMERG_POST_EMERG_TIMEOUT.set_ValueLongUnsafe(RecordNumber, value); get => Parent.DSDBM_EMERG_POST_EMERG_TIMEOUT.get_ValueLongUnsafe(RecordNumber); }
        public dsdbm_sendCancelEmergency_t DSDBM_EMERG_POST_EMERG_SEND_CANCEL { set => Parent.DSDBM_EMERG_POST_EMERG_SEND_CANCEL.set_ValueLongUnsafe(RecordNumber, (int)value); get => (dsdbm_sendCancelEmergency_t)Parent.DSDBM_EMERG_POST_EMERG_SEND_CANCEL.get_ValueLongUnsafe(RecordNumber); }
        public dsdbm_enable_t DSDBM_EMERG_POST_EMERG_STAY_ON_DED_CHAN { set => Parent.DSDBM_EMERG_POST_EMERG_STAY_ON_DED_CHAN.set_ValueLongUnsafe(RecordNumber, (int)value); get => (dsdbm_enable_t)Parent.DSDBM_EMERG_POST_EMERG_STAY_ON_DED_CHAN.get_ValueLongUnsafe(RecordNumber); }
        public dsdbm_enable_t DSDBM_FORCE_EMERGENCY_CALLS_TO_CLEAR_COMMS { set => Parent.DSDBM_FORCE_EMERGENCY_CALLS_TO_CLEAR_COMMS.set_ValueLongUnsafe(RecordNumber, (int)value); get => (dsdbm_enable_t)Parent.DSDBM_FORCE_EMERGENCY_CALLS_TO_CLEAR_COMMS.get_ValueLongUnsafe(RecordNumber); }
        public dsdbm_enable_t DSDBM_EMERGENCY_ALLOW_EXTERNAL_CHANNEL_CHANGE { set => Parent.DSDBM_EMERGENCY_ALLOW_EXTERNAL_CHANNEL_CHANGE.set_ValueLongUnsafe(RecordNumber, (int)value); get => (dsdbm_enable_t)Parent.DSDBM_EMERGENCY_ALLOW_EXTERNAL_CHANNEL_CHANGE.get_ValueLongUnsafe(RecordNumber); }
        public dsdbm_enable_t DSDBM_EMERGENCY_CYCLING_PLAY_SEARCH_ALERT { set => Parent.DSDBM_EMERGENCY_CYCLING_PLAY_SEARCH_ALERT.set_ValueLongUnsafe(RecordNumber, (int)value); get => (dsdbm_enable_t)Parent.DSDBM_EMERGENCY_CYCLING_PLAY_SEARCH_ALERT.get_ValueLongUnsafe(RecordNumber); }
        /// <summary>
        /// The last five properties are plain ints with no conversion, reading and writing the
        /// zone, channel, tracker and UI tone-frequency handles.
        /// </summary>
        public int DSDBM_53_ZONE_ID { set => Parent.DSDBM_53_ZONE_ID.set_ValueLongUnsafe(RecordNumber, value); get => Parent.DSDBM_53_ZONE_ID.get_ValueLongUnsafe(RecordNumber); }
        public int DSDBM_53_CHANNEL_NUMBER { set => Parent.DSDBM_53_CHANNEL_NUMBER.set_ValueLongUnsafe(RecordNumber, value); get => Parent.DSDBM_53_CHANNEL_NUMBER.get_ValueLongUnsafe(RecordNumber); }
        public int DSDBM_53_CHANNEL_IDTRACKER { set => Parent.DSDBM_53_CHANNEL_IDTRACKER.set_ValueLongUnsafe(RecordNumber, value); get => Parent.DSDBM_53_CHANNEL_IDTRACKER.get_ValueLongUnsafe(RecordNumber); }
        public int DSDBM_TX_BEGIN_TONE_FREQ_UI { set => Parent.DSDBM_TX_BEGIN_TONE_FREQ_UI.set_ValueLongUnsafe(RecordNumber, value); get => Parent.DSDBM_TX_BEGIN_TONE_FREQ_UI.get_ValueLongUnsafe(RecordNumber); }
        public int DSDBM_TX_END_TONE_FREQ_UI { set => Parent.DSDBM_TX_END_TONE_FREQ_UI.set_ValueLongUnsafe(RecordNumber, value); get => Parent.DSDBM_TX_END_TONE_FREQ_UI.get_ValueLongUnsafe(RecordNumber); }
    }
}
