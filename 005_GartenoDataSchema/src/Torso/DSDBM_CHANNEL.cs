/*
 * Gives named access to the columns of one schema item whose rows are DSDBM_CHANNELRow. The
 * constructor passes the partition to the DataSchemaItem base and then resolves every column
 * handle by name through the inherited GetField. Each handle goes into a public readonly field, so
 * it is fixed once per instance and cannot be reassigned. Code holding an instance can use these
 * handles in place of the raw name strings, so a renamed column only needs its key string changed
 * in the constructor. The handles sit in two regions, Sql & View and View Only, but both groups
 * are resolved the same way.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// The generic argument names DSDBM_CHANNELRow as the row type for this item. The column
    /// handles are fields of this class, not of the row type.
    /// </summary>
    public class DSDBM_CHANNEL : DataSchemaItem<DSDBM_CHANNELRow>
    {
        #region Sql & View Field Members
        /// <summary>
        /// Every handle is declared only as Types.IDbField, so the declared type does not tell a
        /// flag from a frequency or a pointer. Only the key string passed to GetField in the
        /// constructor decides which column a field refers to.
        /// </summary>
        public readonly Types.IDbField DSDBM_CHANNEL_IS_BIRDIE_CHANNEL;
        public readonly Types.IDbField DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL;
        public readonly Types.IDbField DSDBM_CHANNEL_IS_DATA_CHANNEL;
        public readonly Types.IDbField DSDBM_CHANNEL_HIDDEN;
        public readonly Types.IDbField DSDBM_CHANNEL_NOISE_BLANKER_ENABLED;
        public readonly Types.IDbField DSDBM_CHANNEL_MIC_EQUALISATION_DESIRED;
        public readonly Types.IDbField DSDBM_CHANNEL_SPEAKER_EQUALISATION_DESIRED;
        public readonly Types.IDbField DSDBM_CHANNEL_TX_COMPRESSION_DESIRED;
        public readonly Types.IDbField DSDBM_CHANNEL_EXPANSION_DESIRED;
        public readonly Types.IDbField DSDBM_CHANNEL_T99_IND_CALL_ENABLED;
        public readonly Types.IDbField DSDBM_CHANNEL_T99_GROUP_CALL_ENABLED;
        public readonly Types.IDbField DSDBM_CHANNEL_T99_ALL_CALL_ENABLED;
        public readonly Types.IDbField DSDBM_CHANNEL_SEL_RX_DECODE_ONE_ENABLED;
        public readonly Types.IDbField DSDBM_CHANNEL_SEL_RX_DECODE_TWO_ENABLED;
        public readonly Types.IDbField DSDBM_CHANNEL_SEL_GROUP_DECODE_ENABLED;
        /// <summary>
        /// The transmit and receive frequency handles are looked up under ChannelTxFreq and
        /// ChannelRxFreq. The separate handles ending in _UI further down use different keys, so
        /// the two are distinct columns and editing one does not touch the other.
        /// </summary>
        public readonly Types.IDbField DSDBM_CHANNEL_TX_FREQUENCY;
        public readonly Types.IDbField DSDBM_CHANNEL_RX_FREQUENCY;
        public readonly Types.IDbField DSDBM_CHANNEL_BANDWIDTH;
        public readonly Types.IDbField DSDBM_CHANNEL_TX_INHIBIT_CONDITIONS;
        public readonly Types.IDbField DSDBM_CHANNEL_BUSY_DETECT_LEVEL;
        public readonly Types.IDbField DSDBM_CHANNEL_TX_SUBAUDIBLE_TYPE;
        public readonly Types.IDbField DSDBM_CHANNEL_RX_SUBAUDIBLE_TYPE;
        public readonly Types.IDbField DSDBM_CHANNEL_TX_SUBAUDIBLE_INDEX;
        public readonly Types.IDbField DSDBM_CHANNEL_RX_SUBAUDIBLE_INDEX;
        public readonly Types.IDbField DSDBM_CHANNEL_NETWORK_POINTER;
        public readonly Types.IDbField DSDBM_CHANNEL_TX_POWER_LEVEL;
        /// <summary>
        /// This index pointer and the matching sequence handle near the end of the region are
        /// resolved from different keys, RepeaterAccessTone and RepeaterAccessToneSeq. They are two
        /// separate columns.
        /// </summary>
        public readonly Types.IDbField DSDBM_CHANNEL_SEL_RPT_ACC_TONE_INDEX_POINTER;
        public readonly Types.IDbField DSDBM_CHANNEL_SEL_LEAD_IN_TONE_INDEX_POINTER;
        public readonly Types.IDbField DSDBM_CHANNEL_PRESET_CALL_POINTER;
        public readonly Types.IDbField DSDBM_CHANNEL_ANI_CALL_POINTER;
        public readonly Types.IDbField DSDBM_CHANNEL_AUTO_ACK_CALL_POINTER;
        public readonly Types.IDbField DSDBM_CHANNEL_EMERGENCY_CALL_POINTER;
        public readonly Types.IDbField DSDBM_CHANNEL_SIBTENABLED;
        /// <summary>
        /// The NAC handles here are separate from the _HEX handles in the View Only region. Each
        /// pair uses its own key, so a change to one column's key does not carry over to the other.
        /// </summary>
        public readonly Types.IDbField DSDBM_CHANNEL_APCO_RX_NAC;
        public readonly Types.IDbField DSDBM_CHANNEL_APCO_TX_NAC;
        public readonly Types.IDbField DSDBM_CHANNEL_TALKGROUP_ASSIGNED;
        public readonly Types.IDbField DSDBM_CHANNEL_TALKGROUP_POINTER;
        public readonly Types.IDbField DSDBM_CHANNEL_APCO_MODULATOR_TYPE;
        public readonly Types.IDbField DSDBM_CHANNEL_REPEATER_TALKAROUND_PERMITTED;
        public readonly Types.IDbField DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY;
        public readonly Types.IDbField DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY;
        public readonly Types.IDbField DSDBM_CHANNEL_PROG_SIGNALLING_ENABLED;
        public readonly Types.IDbField DSDBM_CHANNEL_EXTENDED_ALC_ENABLED;
        public readonly Types.IDbField DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER;
        public readonly Types.IDbField DSDBM_CHANNEL_VOICE_ANNUNCIATION_SLOT_NUMBER;
        public readonly Types.IDbField DSDBM_CHANNEL_DMR_SLOT;
        public readonly Types.IDbField DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED;
        public readonly Types.IDbField DSDBM_CHANNEL_DMR_COLOUR_CODE;
        public readonly Types.IDbField DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID;
        public readonly Types.IDbField DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_POINTER;
        public readonly Types.IDbField DSDBM_CHANNEL_DATA_CHANNEL_TYPE;
        public readonly Types.IDbField DSDBM_CHANNEL_DATA_CHANNEL_REF;
        public readonly Types.IDbField DSDBM_CHANNEL_PTT_CONTACT_TYPE;
        public readonly Types.IDbField DSDBM_CHANNEL_PTT_CONTACT_REF;
        public readonly Types.IDbField DSDBM_CHANNEL_AUDIO_PROFILE_ID;
        /// <summary>
        /// Handles with the DSDBM_5_ prefix sit in the same region and are resolved the same way as
        /// the DSDBM_CHANNEL_ ones. Only the field name differs.
        /// </summary>
        public readonly Types.IDbField DSDBM_5_GENERATE_BIRDIE_FLAG;
        public readonly Types.IDbField DSDBM_5_CHANNEL_LABEL;
        public readonly Types.IDbField DSDBM_5_ZONE_ID;
        public readonly Types.IDbField DSDBM_5_CHANNEL_IDTRACKER;
        public readonly Types.IDbField DSDBM_5_CHANNEL_COMPANDING;
        public readonly Types.IDbField DSDBM_5_CHANNEL_TX_FREQ_UI;
        public readonly Types.IDbField DSDBM_5_CHANNEL_RX_FREQ_UI;
        public readonly Types.IDbField DSDBM_5_TX_SIGNALLING_UI;
        public readonly Types.IDbField DSDBM_5_RX_SIGNALLING_UI;
        public readonly Types.IDbField DSDBM_5_CHANNEL_NETWORK_ID_UI;
        public readonly Types.IDbField DSDBM_CHANNEL_SEL_RPT_ACC_TONE_SEQUENCE;
        public readonly Types.IDbField DSDBM_CHANNEL_SEL_LEAD_IN_TONE_SEQUENCE;
        #endregion


        #region View Only Field Members
        /// <summary>
        /// These handles are resolved exactly like the ones above. The region is the only thing in
        /// this class that marks them as view-only, and nothing here stops code from using them
        /// like the others.
        /// </summary>
        public readonly Types.IDbField DSDBM_CHANNEL_CHANNEL_NUMBER;
        public readonly Types.IDbField DSDBM_CHANNEL_TALKGROUP_ROW_ID;
        public readonly Types.IDbField DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID;
        public readonly Types.IDbField DSDBM_CHANNEL_DATA_CHANNEL_NUMBER;
        public readonly Types.IDbField DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL;
        public readonly Types.IDbField DSDBM_CHANNEL_ANI_SEQUENCE;
        public readonly Types.IDbField DSDBM_CHANNEL_AUTO_ACK_SEQUENCE;
        public readonly Types.IDbField DSDBM_CHANNEL_EMERGENCY_SEQUENCE;
        public readonly Types.IDbField DSDBM_CHANNEL_APCO_RX_NAC_HEX;
        public readonly Types.IDbField DSDBM_CHANNEL_APCO_TX_NAC_HEX;
        public readonly Types.IDbField DSDBM_CHANNEL_VA_FILENAME;
        #endregion

        #region Constructors
        /// <summary>
        /// The base constructor, receiving 5 and the partition, runs before this body by language
        /// rule. So anything it sets up from those arguments already exists when the first GetField
        /// call is made. Every readonly field has to be assigned here because it cannot be set
        /// outside a constructor. Each call writes only its own field, so the order of the lookups
        /// does not change the result.
        /// </summary>
        public DSDBM_CHANNEL(IDbPartition partition)
            : base(5, partition)
        {
            // Lookup keys do not follow one pattern. Some are short descriptive names such as
            // IsBirdieChannel, while the very next line repeats the field identifier
            // DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL. GetField receives the key string, never the C#
            // field name, so renaming a field does not change which column it resolves.
            this.DSDBM_CHANNEL_IS_BIRDIE_CHANNEL = GetField("IsBirdieChannel");
            this.DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL = GetField("DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL");
            this.DSDBM_CHANNEL_IS_DATA_CHANNEL = GetField("IsDataChannel");
            this.DSDBM_CHANNEL_HIDDEN = GetField("HiddenChannel");
            this.DSDBM_CHANNEL_NOISE_BLANKER_ENABLED = GetField("NoiseBlanker");
            this.DSDBM_CHANNEL_MIC_EQUALISATION_DESIRED = GetField("MicEqualisation");
            this.DSDBM_CHANNEL_SPEAKER_EQUALISATION_DESIRED = GetField("SpeakerEqualisation");
            this.DSDBM_CHANNEL_TX_COMPRESSION_DESIRED = GetField("TxCompression");
            // The field name speaks of expansion, but the key is ReceptionExpansion. Any search
            // for this column by key must use that string.
            this.DSDBM_CHANNEL_EXPANSION_DESIRED = GetField("ReceptionExpansion");
            this.DSDBM_CHANNEL_T99_IND_CALL_ENABLED = GetField("T99IndividualCallReceive");
            this.DSDBM_CHANNEL_T99_GROUP_CALL_ENABLED = GetField("T99GroupCallReceive");
            this.DSDBM_CHANNEL_T99_ALL_CALL_ENABLED = GetField("T99AllCallReceive");
            this.DSDBM_CHANNEL_SEL_RX_DECODE_ONE_ENABLED = GetField("RxDecodeOneEnabled");
            this.DSDBM_CHANNEL_SEL_RX_DECODE_TWO_ENABLED = GetField("RxDecodeTwoEnabled");
            this.DSDBM_CHANNEL_SEL_GROUP_DECODE_ENABLED = GetField("GroupCallDecode");
            this.DSDBM_CHANNEL_TX_FREQUENCY = GetField("ChannelTxFreq");
            this.DSDBM_CHANNEL_RX_FREQUENCY = GetField("ChannelRxFreq");
            this.DSDBM_CHANNEL_BANDWIDTH = GetField("ChannelBandwidth");
            this.DSDBM_CHANNEL_TX_INHIBIT_CONDITIONS = GetField("TxInhibit");
            this.DSDBM_CHANNEL_BUSY_DETECT_LEVEL = GetField("RxBusyDetect");
            this.DSDBM_CHANNEL_TX_SUBAUDIBLE_TYPE = GetField("TxSubaudibleType");
            this.DSDBM_CHANNEL_RX_SUBAUDIBLE_TYPE = GetField("RxSubaudibleType");
            this.DSDBM_CHANNEL_TX_SUBAUDIBLE_INDEX = GetField("TxSubaudibleIndex");
            this.DSDBM_CHANNEL_RX_SUBAUDIBLE_INDEX = GetField("RxSubaudibleIndex");
            // NETWORK_POINTER is resolved under ChannelNetworkId, a key that differs from the
            // field name. Its _UI counterpart near the end of this constructor uses
            // ChannelNetworkIdUI.
            this.DSDBM_CHANNEL_NETWORK_POINTER = GetField("ChannelNetworkId");
            this.DSDBM_CHANNEL_TX_POWER_LEVEL = GetField("TxPower");
            this.DSDBM_CHANNEL_SEL_RPT_ACC_TONE_INDEX_POINTER = GetField("RepeaterAccessTone");
            // This key contains hyphens, unlike every other key in this constructor, and is passed
            // exactly as written. The related sequence handle uses Lead-In-ToneSeq in the same
            // style.
            this.DSDBM_CHANNEL_SEL_LEAD_IN_TONE_INDEX_POINTER = GetField("Lead-In-Tone");
            // From here to the end of the constructor, keys equal their field identifiers except
            // ChannelSIBTEnabled, ChannelRTApermit and the descriptive keys from
            // GenerateBirdieFlag through Lead-In-ToneSeq.
            this.DSDBM_CHANNEL_PRESET_CALL_POINTER = GetField("DSDBM_CHANNEL_PRESET_CALL_POINTER");
            this.DSDBM_CHANNEL_ANI_CALL_POINTER = GetField("DSDBM_CHANNEL_ANI_CALL_POINTER");
            this.DSDBM_CHANNEL_AUTO_ACK_CALL_POINTER = GetField("DSDBM_CHANNEL_AUTO_ACK_CALL_POINTER");
            this.DSDBM_CHANNEL_EMERGENCY_CALL_POINTER = GetField("DSDBM_CHANNEL_EMERGENCY_CALL_POINTER");
            this.DSDBM_CHANNEL_SIBTENABLED = GetField("ChannelSIBTEnabled");
            this.DSDBM_CHANNEL_APCO_RX_NAC = GetField("DSDBM_CHANNEL_APCO_RX_NAC");
            this.DSDBM_CHANNEL_APCO_TX_NAC = GetField("DSDBM_CHANNEL_APCO_TX_NAC");
            this.DSDBM_CHANNEL_TALKGROUP_ASSIGNED = GetField("DSDBM_CHANNEL_TALKGROUP_ASSIGNED");
            this.DSDBM_CHANNEL_TALKGROUP_POINTER = GetField("DSDBM_CHANNEL_TALKGROUP_POINTER");
            this.DSDBM_CHANNEL_APCO_MODULATOR_TYPE = GetField("DSDBM_CHANNEL_APCO_MODULATOR_TYPE");
            this.DSDBM_CHANNEL_REPEATER_TALKAROUND_PERMITTED = GetField("ChannelRTApermit");
            this.DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY = GetField("DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY");
            this.DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY = GetField("DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY");
            this.DSDBM_CHANNEL_PROG_SIGNALLING_ENABLED = GetField("DSDBM_CHANNEL_PROG_SIGNALLING_ENABLED");
            this.DSDBM_CHANNEL_EXTENDED_ALC_ENABLED = GetField("DSDBM_CHANNEL_EXTENDED_ALC_ENABLED");
            this.DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER = GetField("DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER");
            this.DSDBM_CHANNEL_VOICE_ANNUNCIATION_SLOT_NUMBER = GetField("DSDBM_CHANNEL_VOICE_ANNUNCIATION_SLOT_NUMBER");
            this.DSDBM_CHANNEL_DMR_SLOT = GetField("DSDBM_CHANNEL_DMR_SLOT");
            this.DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED = GetField("DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED");
            this.DSDBM_CHANNEL_DMR_COLOUR_CODE = GetField("DSDBM_CHANNEL_DMR_COLOUR_CODE");
            this.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID = GetField("DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID");
            this.DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_POINTER = GetField("DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_POINTER");
            this.DSDBM_CHANNEL_DATA_CHANNEL_TYPE = GetField("DSDBM_CHANNEL_DATA_CHANNEL_TYPE");
            this.DSDBM_CHANNEL_DATA_CHANNEL_REF = GetField("DSDBM_CHANNEL_DATA_CHANNEL_REF");
            this.DSDBM_CHANNEL_PTT_CONTACT_TYPE = GetField("DSDBM_CHANNEL_PTT_CONTACT_TYPE");
            this.DSDBM_CHANNEL_PTT_CONTACT_REF = GetField("DSDBM_CHANNEL_PTT_CONTACT_REF");
            this.DSDBM_CHANNEL_AUDIO_PROFILE_ID = GetField("DSDBM_CHANNEL_AUDIO_PROFILE_ID");
            // The DSDBM_5_ handles and the two tone-sequence handles after them use descriptive
            // keys again, not their identifiers.
            this.DSDBM_5_GENERATE_BIRDIE_FLAG = GetField("GenerateBirdieFlag");
            this.DSDBM_5_CHANNEL_LABEL = GetField("ChannelLabel");
            this.DSDBM_5_ZONE_ID = GetField("ZoneID");
            this.DSDBM_5_CHANNEL_IDTRACKER = GetField("ChannelIDTracker");
            this.DSDBM_5_CHANNEL_COMPANDING = GetField("ChannelCompanding");
            this.DSDBM_5_CHANNEL_TX_FREQ_UI = GetField("ChannelTxFreqUI");
            this.DSDBM_5_CHANNEL_RX_FREQ_UI = GetField("ChannelRxFreqUI");
            this.DSDBM_5_TX_SIGNALLING_UI = GetField("TxSignallingUI");
            this.DSDBM_5_RX_SIGNALLING_UI = GetField("RxSignallingUI");
            this.DSDBM_5_CHANNEL_NETWORK_ID_UI = GetField("ChannelNetworkIdUI");
            this.DSDBM_CHANNEL_SEL_RPT_ACC_TONE_SEQUENCE = GetField("RepeaterAccessToneSeq");
            this.DSDBM_CHANNEL_SEL_LEAD_IN_TONE_SEQUENCE = GetField("Lead-In-ToneSeq");
            // The View Only lookups begin here. Each of these eleven keys is identical to the
            // identifier of the field it fills.
            this.DSDBM_CHANNEL_CHANNEL_NUMBER = GetField("DSDBM_CHANNEL_CHANNEL_NUMBER");
            this.DSDBM_CHANNEL_TALKGROUP_ROW_ID = GetField("DSDBM_CHANNEL_TALKGROUP_ROW_ID");
            this.DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID = GetField("DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID");
            this.DSDBM_CHANNEL_DATA_CHANNEL_NUMBER = GetField("DSDBM_CHANNEL_DATA_CHANNEL_NUMBER");
            this.DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL = GetField("DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL");
            this.DSDBM_CHANNEL_ANI_SEQUENCE = GetField("DSDBM_CHANNEL_ANI_SEQUENCE");
            this.DSDBM_CHANNEL_AUTO_ACK_SEQUENCE = GetField("DSDBM_CHANNEL_AUTO_ACK_SEQUENCE");
            this.DSDBM_CHANNEL_EMERGENCY_SEQUENCE = GetField("DSDBM_CHANNEL_EMERGENCY_SEQUENCE");
            this.DSDBM_CHANNEL_APCO_RX_NAC_HEX = GetField("DSDBM_CHANNEL_APCO_RX_NAC_HEX");
            this.DSDBM_CHANNEL_APCO_TX_NAC_HEX = GetField("DSDBM_CHANNEL_APCO_TX_NAC_HEX");
            this.DSDBM_CHANNEL_VA_FILENAME = GetField("DSDBM_CHANNEL_VA_FILENAME");
        }
        #endregion

    }
}
