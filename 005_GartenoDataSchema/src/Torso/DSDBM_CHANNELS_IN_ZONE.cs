#pragma warning disable 1591

namespace Garteno.DataSchema.Torso
{
	using Types;
	
	public class DSDBM_CHANNELS_IN_ZONE : DataSchemaItem<DSDBM_CHANNELS_IN_ZONERow>
	{
		/// <summary>
		/// Because each handle is readonly, it can only be assigned in this class's constructor.
		/// The constructor assigns every one of the handles declared here, one lookup per field in
		/// the same order as the declarations.
		/// </summary>
		public readonly IDbField DSDBM_GENERATE_BIRDIE_FLAG;
		public readonly IDbField DSDBM_CHANNEL_LABEL;
		public readonly IDbField DSDBM_1123_ZONE_ID;
		public readonly IDbField DSDBM_CHANNEL_IDTRACKER;
		public readonly IDbField DSDBM_IS_BIRDIE_CHANNEL;
		public readonly IDbField DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL;
		public readonly IDbField DSDBM_IS_DATA_CHANNEL;
		public readonly IDbField DSDBM_SW_DECRYPTION_ENABLED;
		public readonly IDbField DSDBM_SW_ENCRYPTION_ENABLED;
		public readonly IDbField DSDBM_HIDDEN_CHANNEL;
		public readonly IDbField DSDBM_NOISE_BLANKER;
		public readonly IDbField DSDBM_MIC_EQUALISATION;
		public readonly IDbField DSDBM_SPEAKER_EQUALISATION;
		public readonly IDbField DSDBM_TX_COMPRESSION;
		public readonly IDbField DSDBM_RECEPTION_EXPANSION;
		public readonly IDbField DSDBM_CHANNEL_COMPANDING;
		public readonly IDbField DSDBM_T99INDIVIDUAL_CALL_RECEIVE;
		public readonly IDbField DSDBM_T99GROUP_CALL_RECEIVE;
		public readonly IDbField DSDBM_T99ALL_CALL_RECEIVE;
		public readonly IDbField DSDBM_CHANNEL_T99TONE_TABLE;
		public readonly IDbField DSDBM_RX_DECODE_ONE_ENABLED;
		public readonly IDbField DSDBM_RX_DECODE_TWO_ENABLED;
		public readonly IDbField DSDBM_GROUP_CALL_DECODE;
		/// <summary>
		/// The UI and non-UI frequency handles are separate fields bound to separate keys, and
		/// nothing in this class links them. Writing one through its handle does not by itself
		/// change the other.
		/// </summary>
		public readonly IDbField DSDBM_CHANNEL_TX_FREQ_UI;
		public readonly IDbField DSDBM_CHANNEL_TX_FREQ;
		public readonly IDbField DSDBM_CHANNEL_RX_FREQ_UI;
		public readonly IDbField DSDBM_CHANNEL_RX_FREQ;
		public readonly IDbField DSDBM_1123_CHANNEL_BANDWIDTH;
		public readonly IDbField DSDBM_TX_INHIBIT;
		public readonly IDbField DSDBM_RX_BUSY_DETECT;
		public readonly IDbField DSDBM_TX_SUBAUDIBLE_TYPE;
		public readonly IDbField DSDBM_RX_SUBAUDIBLE_TYPE;
		public readonly IDbField DSDBM_TX_SIGNALLING_UI;
		public readonly IDbField DSDBM_TX_SUBAUDIBLE_INDEX;
		public readonly IDbField DSDBM_RX_SIGNALLING_UI;
		public readonly IDbField DSDBM_RX_SUBAUDIBLE_INDEX;
		/// <summary>
		/// The network ID follows the same pattern as the frequencies: a plain handle and a UI
		/// handle, each bound independently to its own key.
		/// </summary>
		public readonly IDbField DSDBM_CHANNEL_NETWORK_ID;
		public readonly IDbField DSDBM_CHANNEL_NETWORK_ID_UI;
		public readonly IDbField DSDBM_TX_POWER;
		public readonly IDbField DSDBM_CHANNEL_SEL_RPT_ACC_TONE_INDEX_POINTER;
		public readonly IDbField DSDBM_CHANNEL_SEL_RPT_ACC_TONE_SEQUENCE;
		public readonly IDbField DSDBM_CHANNEL_SEL_LEAD_IN_TONE_INDEX_POINTER;
		public readonly IDbField DSDBM_CHANNEL_SEL_LEAD_IN_TONE_SEQUENCE;
		public readonly IDbField DSDBM_CHANNEL_PRESET_CALL_POINTER;
		public readonly IDbField DSDBM_CHANNEL_ANI_CALL_POINTER;
		public readonly IDbField DSDBM_CHANNEL_ANI_SEQUENCE;
		public readonly IDbField DSDBM_CHANNEL_AUTO_ACK_CALL_POINTER;
		public readonly IDbField DSDBM_CHANNEL_AUTO_ACK_SEQUENCE;
		public readonly IDbField DSDBM_CHANNEL_EMERGENCY_CALL_POINTER;
		public readonly IDbField DSDBM_CHANNEL_EMERGENCY_SEQUENCE;
		public readonly IDbField DSDBM_CHANNEL_SIBTENABLED;
		public readonly IDbField DSDBM_CHANNEL_CHANNEL_NUMBER;
		public readonly IDbField DSDBM_CHANNEL_PROG_SIGNALLING_ENABLED;
		/// <summary>
		/// Each NAC comes as two independent handles, one plain and one with the HEX suffix. This
		/// class does not convert between them.
		/// </summary>
		public readonly IDbField DSDBM_CHANNEL_APCO_RX_NAC;
		public readonly IDbField DSDBM_CHANNEL_APCO_RX_NAC_HEX;
		public readonly IDbField DSDBM_CHANNEL_APCO_TX_NAC;
		public readonly IDbField DSDBM_CHANNEL_APCO_TX_NAC_HEX;
		public readonly IDbField DSDBM_CHANNEL_TALKGROUP_ROW_ID;
		public readonly IDbField DSDBM_CHANNEL_TALKGROUP_POINTER;
		public readonly IDbField DSDBM_CHANNEL_APCO_MODULATOR_TYPE;
		public readonly IDbField DSDBM_CHANNEL_REPEATER_TALKAROUND_PERMITTED;
		public readonly IDbField DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY;
		public readonly IDbField DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY;
		public readonly IDbField DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER;
		public readonly IDbField DSDBM_CHANNEL_VA_FILENAME;
		public readonly IDbField DSDBM_CHANNEL_VOICE_ANNUNCIATION_SLOT_NUMBER;
		public readonly IDbField DSDBM_CHANNEL_EXTENDED_ALC_ENABLED;
		public readonly IDbField DSDBM_CHANNEL_DMR_SLOT;
		public readonly IDbField DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED;
		public readonly IDbField DSDBM_CHANNEL_DMR_COLOUR_CODE;
		public readonly IDbField DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID;
		public readonly IDbField DSDBM_CHANNEL_DATA_CHANNEL_TYPE;
		public readonly IDbField DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID;
		public readonly IDbField DSDBM_CHANNEL_DATA_CHANNEL_NUMBER;
		public readonly IDbField DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL;
		public readonly IDbField DSDBM_CHANNEL_AUDIO_PROFILE_ID;
		
		/// <summary>
		/// The number 1123 passed to the base identifies the schema item. It is the same number
		/// embedded in DSDBM_1123_ZONE_ID and DSDBM_1123_CHANNEL_BANDWIDTH; the other handle names
		/// carry no number. The partition is handed to the base unchanged.
		/// </summary>
		public DSDBM_CHANNELS_IN_ZONE(IDbPartition partition) : base(1123, partition)
		{
			// The first run of lookups uses PascalCase keys that differ from the C# field names,
			// so the key string, not the identifier, decides which field is bound. Renaming a C#
			// field leaves its binding intact, while editing a key string rebinds the handle.
			DSDBM_GENERATE_BIRDIE_FLAG = GetField("GenerateBirdieFlag");
			DSDBM_CHANNEL_LABEL = GetField("ChannelLabel");
			DSDBM_1123_ZONE_ID = GetField("ZoneID");
			DSDBM_CHANNEL_IDTRACKER = GetField("ChannelIDTracker");
			DSDBM_IS_BIRDIE_CHANNEL = GetField("IsBirdieChannel");
			// Here the lookup key is the full constant name rather than a PascalCase form. Both
			// styles are mixed in this constructor, and each key has to be kept exactly as
			// written.
			DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL = GetField("DSDBM_CHANNEL_TOGGLE_BIRDIE_CHANNEL");
			DSDBM_IS_DATA_CHANNEL = GetField("IsDataChannel");
			DSDBM_SW_DECRYPTION_ENABLED = GetField("SwDecryptionEnabled");
			DSDBM_SW_ENCRYPTION_ENABLED = GetField("SwEncryptionEnabled");
			DSDBM_HIDDEN_CHANNEL = GetField("HiddenChannel");
			DSDBM_NOISE_BLANKER = GetField("NoiseBlanker");
			DSDBM_MIC_EQUALISATION = GetField("MicEqualisation");
			DSDBM_SPEAKER_EQUALISATION = GetField("SpeakerEqualisation");
			DSDBM_TX_COMPRESSION = GetField("TxCompression");
			DSDBM_RECEPTION_EXPANSION = GetField("ReceptionExpansion");
			DSDBM_CHANNEL_COMPANDING = GetField("ChannelCompanding");
			DSDBM_T99INDIVIDUAL_CALL_RECEIVE = GetField("T99IndividualCallReceive");
			DSDBM_T99GROUP_CALL_RECEIVE = GetField("T99GroupCallReceive");
			DSDBM_T99ALL_CALL_RECEIVE = GetField("T99AllCallReceive");
			DSDBM_CHANNEL_T99TONE_TABLE = GetField("ChannelT99ToneTable");
			DSDBM_RX_DECODE_ONE_ENABLED = GetField("RxDecodeOneEnabled");
			DSDBM_RX_DECODE_TWO_ENABLED = GetField("RxDecodeTwoEnabled");
			DSDBM_GROUP_CALL_DECODE = GetField("GroupCallDecode");
			DSDBM_CHANNEL_TX_FREQ_UI = GetField("ChannelTxFreqUI");
			DSDBM_CHANNEL_TX_FREQ = GetField("ChannelTxFreq");
			DSDBM_CHANNEL_RX_FREQ_UI = GetField("ChannelRxFreqUI");
			DSDBM_CHANNEL_RX_FREQ = GetField("ChannelRxFreq");
			DSDBM_1123_CHANNEL_BANDWIDTH = GetField("ChannelBandwidth");
			DSDBM_TX_INHIBIT = GetField("TxInhibit");
			DSDBM_RX_BUSY_DETECT = GetField("RxBusyDetect");
			DSDBM_TX_SUBAUDIBLE_TYPE = GetField("TxSubaudibleType");
			DSDBM_RX_SUBAUDIBLE_TYPE = GetField("RxSubaudibleType");
			DSDBM_TX_SIGNALLING_UI = GetField("TxSignallingUI");
			DSDBM_TX_SUBAUDIBLE_INDEX = GetField("TxSubaudibleIndex");
			DSDBM_RX_SIGNALLING_UI = GetField("RxSignallingUI");
			DSDBM_RX_SUBAUDIBLE_INDEX = GetField("RxSubaudibleIndex");
			DSDBM_CHANNEL_NETWORK_ID = GetField("ChannelNetworkId");
			DSDBM_CHANNEL_NETWORK_ID_UI = GetField("ChannelNetworkIdUI");
			DSDBM_TX_POWER = GetField("TxPower");
			// The four selective-call tone handles are bound to keys without the INDEX_POINTER and
			// SEQUENCE wording. The repeater pair uses RepeaterAccessTone and
			// RepeaterAccessToneSeq, and the lead-in pair uses Lead-In-Tone and Lead-In-ToneSeq.
			DSDBM_CHANNEL_SEL_RPT_ACC_TONE_INDEX_POINTER = GetField("RepeaterAccessTone");
			DSDBM_CHANNEL_SEL_RPT_ACC_TONE_SEQUENCE = GetField("RepeaterAccessToneSeq");
			// C# identifiers cannot contain hyphens, so the handle name uses underscores while the
			// lookup key keeps the hyphenated form.
			DSDBM_CHANNEL_SEL_LEAD_IN_TONE_INDEX_POINTER = GetField("Lead-In-Tone");
			DSDBM_CHANNEL_SEL_LEAD_IN_TONE_SEQUENCE = GetField("Lead-In-ToneSeq");
			// From here to the end, every key repeats its C# field name verbatim except
			// ChannelSIBTEnabled and ChannelRTApermit, which use the PascalCase style.
			DSDBM_CHANNEL_PRESET_CALL_POINTER = GetField("DSDBM_CHANNEL_PRESET_CALL_POINTER");
			DSDBM_CHANNEL_ANI_CALL_POINTER = GetField("DSDBM_CHANNEL_ANI_CALL_POINTER");
			DSDBM_CHANNEL_ANI_SEQUENCE = GetField("DSDBM_CHANNEL_ANI_SEQUENCE");
			DSDBM_CHANNEL_AUTO_ACK_CALL_POINTER = GetField("DSDBM_CHANNEL_AUTO_ACK_CALL_POINTER");
			DSDBM_CHANNEL_AUTO_ACK_SEQUENCE = GetField("DSDBM_CHANNEL_AUTO_ACK_SEQUENCE");
			DSDBM_CHANNEL_EMERGENCY_CALL_POINTER = GetField("DSDBM_CHANNEL_EMERGENCY_CALL_POINTER");
			DSDBM_CHANNEL_EMERGENCY_SEQUENCE = GetField("DSDBM_CHANNEL_EMERGENCY_SEQUENCE");
			DSDBM_CHANNEL_SIBTENABLED = GetField("ChannelSIBTEnabled");
			DSDBM_CHANNEL_CHANNEL_NUMBER = GetField("DSDBM_CHANNEL_CHANNEL_NUMBER");
			DSDBM_CHANNEL_PROG_SIGNALLING_ENABLED = GetField("DSDBM_CHANNEL_PROG_SIGNALLING_ENABLED");
			DSDBM_CHANNEL_APCO_RX_NAC = GetField("DSDBM_CHANNEL_APCO_RX_NAC");
			DSDBM_CHANNEL_APCO_RX_NAC_HEX = GetField("DSDBM_CHANNEL_APCO_RX_NAC_HEX");
			DSDBM_CHANNEL_APCO_TX_NAC = GetField("DSDBM_CHANNEL_APCO_TX_NAC");
			DSDBM_CHANNEL_APCO_TX_NAC_HEX = GetField("DSDBM_CHANNEL_APCO_TX_NAC_HEX");
			DSDBM_CHANNEL_TALKGROUP_ROW_ID = GetField("DSDBM_CHANNEL_TALKGROUP_ROW_ID");
			DSDBM_CHANNEL_TALKGROUP_POINTER = GetField("DSDBM_CHANNEL_TALKGROUP_POINTER");
			DSDBM_CHANNEL_APCO_MODULATOR_TYPE = GetField("DSDBM_CHANNEL_APCO_MODULATOR_TYPE");
			DSDBM_CHANNEL_REPEATER_TALKAROUND_PERMITTED = GetField("ChannelRTApermit");
			DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY = GetField("DSDBM_CHANNEL_SUBAUD_DCS_TX_POLARITY");
			DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY = GetField("DSDBM_CHANNEL_SUBAUD_DCS_RX_POLARITY");
			DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER = GetField("DSDBM_CHANNEL_IS_INZONE_SCAN_MEMBER");
			DSDBM_CHANNEL_VA_FILENAME = GetField("DSDBM_CHANNEL_VA_FILENAME");
			DSDBM_CHANNEL_VOICE_ANNUNCIATION_SLOT_NUMBER = GetField("DSDBM_CHANNEL_VOICE_ANNUNCIATION_SLOT_NUMBER");
			DSDBM_CHANNEL_EXTENDED_ALC_ENABLED = GetField("DSDBM_CHANNEL_EXTENDED_ALC_ENABLED");
			DSDBM_CHANNEL_DMR_SLOT = GetField("DSDBM_CHANNEL_DMR_SLOT");
			DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED = GetField("DSDBM_CHANNEL_DMR_DUAL_SLOT_DIRECT_MODE_ENABLED");
			DSDBM_CHANNEL_DMR_COLOUR_CODE = GetField("DSDBM_CHANNEL_DMR_COLOUR_CODE");
			DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID = GetField("DSDBM_CHANNEL_DMR_TALKGROUP_DECODE_LIST_ID");
			DSDBM_CHANNEL_DATA_CHANNEL_TYPE = GetField("DSDBM_CHANNEL_DATA_CHANNEL_TYPE");
			DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID = GetField("DSDBM_CHANNEL_DATA_CHANNEL_ZONE_ID");
			DSDBM_CHANNEL_DATA_CHANNEL_NUMBER = GetField("DSDBM_CHANNEL_DATA_CHANNEL_NUMBER");
			DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL = GetField("DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL");
			// This is the last binding. Adding a field takes both a readonly declaration above and
			// an assignment in this constructor, since a readonly handle can be set nowhere else
			// besides an initializer.
			DSDBM_CHANNEL_AUDIO_PROFILE_ID = GetField("DSDBM_CHANNEL_AUDIO_PROFILE_ID");
		}
	}
}
#pragma warning restore 1591
