/*
 * Binds database item 1108 as the digital input and output table, with one row per data-signal
 * pin. The constructor looks up each field by its database name once. The pin indexer turns a line
 * id into a record number through ToRecordNumber before using the base indexer, so rows can be
 * fetched by pin instead of by number.
 */
using System;
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_DIGITAL_IO_ENTRIES : DataSchemaItem<DSDBM_DIGITAL_IO_ENTRIESRow>
    {
        public readonly IDbField DSDBM_PIN;
        public readonly IDbField DSDBM_DIRECTION;
        public readonly IDbField DSDBM_LABEL;
        public readonly IDbField DSDBM_ACTION;
        public readonly IDbField DSDBM_ACTIVE_STATE;
        public readonly IDbField DSDBM_DEBOUNCE_TIME;
        public readonly IDbField DSDBM_SIGNAL_TYPE;
        public readonly IDbField DSDBM_MIRRORED_TO;

        public readonly IDbField DSDBM_DIGIO_OP_MODE;
        public readonly IDbField DSDBM_HOME_ZONE_ID;
        public readonly IDbField DSDBM_HOME_CHANNEL_NR;
        public readonly IDbField DSDBM_HOME_CHANNEL_ID;
        public readonly IDbField DSDBM_MANUAL_MODE_ZONE_ID;
        public readonly IDbField DSDBM_MANUAL_MODE_CHANNEL_NR;
        public readonly IDbField DSDBM_MANUAL_MODE_CHANNEL_ID;
        public readonly IDbField DSDBM_EXTERNAL_PTT_1_TX_TIMER;
        public readonly IDbField DSDBM_EXTERNAL_PTT_2_TX_TIMER;
        public readonly IDbField DSDBM_EXTERNAL_PTT_1_TX_DEACT_DELAY;
        public readonly IDbField DSDBM_EXTERNAL_PTT_2_TX_DEACT_DELAY;
        public readonly IDbField DSDBM_RX_DIGITAL_VOICE_DEACT_DELAY;
        public readonly IDbField DSDBM_UN_MUTE_AUDIO_OUTPUT;
        public readonly IDbField DSDBM_MUTE_AUDIO_OUTPUT;
        public readonly IDbField DSDBM_TOGGLE_MUTE_EXTERNAL_AUDIO;
        public readonly IDbField DSDBM_EMERGENCY_MODE;
        public readonly IDbField DSDBM_EMERGENCY_MODE_TOGGLE;
        public readonly IDbField DSDBM_PRESET_ZONE_ID;
        public readonly IDbField DSDBM_PRESET_CHANNEL_NR;
        public readonly IDbField DSDBM_PRESET_CHANNEL_ID;
        public readonly IDbField DSDBM_CHANNEL_PRESET_CALL_NR;
        public readonly IDbField DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION;
        public readonly IDbField DSDBM_NETWORK_PRESET_CALL_NR;
        public readonly IDbField DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION;

        /// <summary>
        /// Rows come back as new handles, and pins outside DataSignal_1 to DataSignal_15 throw
        /// ArgumentOutOfRangeException from ToRecordNumber. C# drops base indexers when a derived
        /// one applies, and the constant 0 converts to any enum, so items[0] binds here as pin 0,
        /// while any other int argument uses the base indexer.
        /// </summary>
        public DSDBM_DIGITAL_IO_ENTRIESRow this[iogpio_sysLineId_t pin]
        {
            get { return base[pin.ToRecordNumber()]; }
        }
        
        /// <summary>
        /// The string passed to GetField is the field's name in the database and need not match the
        /// member: DSDBM_PIN reads "Pin" and DSDBM_HOME_CHANNEL_ID reads "HomeChannel". Renaming a
        /// member leaves the lookup unchanged, and a name that is not found yields null.
        /// </summary>
        public DSDBM_DIGITAL_IO_ENTRIES(IDbPartition partition) : base(1108, partition)
        {
            DSDBM_PIN = GetField("Pin");
            DSDBM_DIRECTION = GetField("Direction");
            DSDBM_LABEL = GetField("Label");
            DSDBM_ACTION = GetField("Action");
            DSDBM_ACTIVE_STATE = GetField("ActiveState");
            DSDBM_DEBOUNCE_TIME = GetField("DebounceTime");
            DSDBM_SIGNAL_TYPE = GetField("SignalType");
            DSDBM_MIRRORED_TO = GetField("MirroredTo");

            // From here the names mostly follow the member names; DSDBM_HOME_CHANNEL_ID and
            // DSDBM_PRESET_CHANNEL_ID below are exceptions.
            DSDBM_DIGIO_OP_MODE = GetField("DSDBM_DIGIO_OP_MODE");
            DSDBM_HOME_ZONE_ID = GetField("DSDBM_HOME_ZONE_ID");
            DSDBM_HOME_CHANNEL_NR = GetField("DSDBM_HOME_CHANNEL_NR");
            DSDBM_HOME_CHANNEL_ID = GetField("HomeChannel");
            DSDBM_MANUAL_MODE_ZONE_ID = GetField("DSDBM_MANUAL_MODE_ZONE_ID");
            DSDBM_MANUAL_MODE_CHANNEL_NR = GetField("DSDBM_MANUAL_MODE_CHANNEL_NR");
            DSDBM_MANUAL_MODE_CHANNEL_ID = GetField("DSDBM_MANUAL_MODE_CHANNEL_ID");
            DSDBM_EXTERNAL_PTT_1_TX_TIMER = GetField("DSDBM_EXTERNAL_PTT_1_TX_TIMER");
            DSDBM_EXTERNAL_PTT_2_TX_TIMER = GetField("DSDBM_EXTERNAL_PTT_2_TX_TIMER");
            DSDBM_EXTERNAL_PTT_1_TX_DEACT_DELAY = GetField("DSDBM_EXTERNAL_PTT_1_TX_DEACT_DELAY");
            DSDBM_EXTERNAL_PTT_2_TX_DEACT_DELAY = GetField("DSDBM_EXTERNAL_PTT_2_TX_DEACT_DELAY");
            DSDBM_RX_DIGITAL_VOICE_DEACT_DELAY = GetField("DSDBM_RX_DIGITAL_VOICE_DEACT_DELAY");
            // Mute control
            DSDBM_UN_MUTE_AUDIO_OUTPUT = GetField("UnMuteAudioOutput");
            DSDBM_MUTE_AUDIO_OUTPUT = GetField("MuteAudioOutput");
            DSDBM_TOGGLE_MUTE_EXTERNAL_AUDIO = GetField("ToggleMuteExternalAudio");

            // EmergencyMode uses the short field name, while the toggle beside it uses the full
            // DSDBM_ name.
            DSDBM_EMERGENCY_MODE = GetField("EmergencyMode");
            DSDBM_EMERGENCY_MODE_TOGGLE = GetField("DSDBM_EMERGENCY_MODE_TOGGLE");
            DSDBM_PRESET_ZONE_ID = GetField("DSDBM_PRESET_ZONE_ID");
            DSDBM_PRESET_CHANNEL_NR = GetField("DSDBM_PRESET_CHANNEL_NR");
            DSDBM_PRESET_CHANNEL_ID = GetField("PresetChannel");
            DSDBM_CHANNEL_PRESET_CALL_NR = GetField("DSDBM_CHANNEL_PRESET_CALL_NR");
            DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION = GetField("DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION");
            DSDBM_NETWORK_PRESET_CALL_NR = GetField("DSDBM_NETWORK_PRESET_CALL_NR");
            DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION = GetField("DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION");

          }
    }
}
