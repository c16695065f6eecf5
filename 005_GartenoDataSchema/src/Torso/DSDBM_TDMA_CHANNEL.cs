/*
 * Binds a table of twenty per-channel settings to a partition and exposes each one as a typed
 * property on a row. The table resolves its readonly field handles by name in its constructor.
 * Every row property is a thin pass-through: it calls the matching handle with the row's
 * RecordNumber and converts between the stored value and the property type. Numbers go through the
 * Long accessors, with a cast for enum-typed settings. Frequencies use the Double accessors, and
 * the display and hex forms use the String accessors. No property reads or writes more than one
 * field.
 */
namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// The generic argument names the row type whose properties map one-to-one onto the handles
    /// declared below.
    /// </summary>
    public class DSDBM_TDMA_CHANNEL:DataSchemaItem<DSDBM_TDMA_CHANNELRow>
    {
        public readonly Types.IDbField DSDBM_TDMA_CHANNEL_TX_FREQUENCY;
        public readonly Types.IDbField DSDBM_TDMA_CHANNEL_RX_FREQUENCY;
        public readonly Types.IDbField DSDBM_TDMA_CHANNEL_BANDWIDTH;
        public readonly Types.IDbField DSDBM_TDMA_CHANNEL_TX_POWER_LEVEL;
        public readonly Types.IDbField DSDBM_TDMA_CHANNEL_IS_BIRDIE_CHANNEL;
        public readonly Types.IDbField DSDBM_TDMA_CHANNEL_IS_USER_DEFINED_BIRDIE_CHANNEL;
        public readonly Types.IDbField DSDBM_TDMA_CHANNEL_NOISE_BLANKER_ENABLED;
        public readonly Types.IDbField DSDBM_TDMA_CHANNEL_COMPRESSION_DESIRED;
        public readonly Types.IDbField DSDBM_TDMA_CHANNEL_OVER_AIR_PROTOCOL;
        public readonly Types.IDbField DSDBM_TDMA_CHANNEL_PACKET_SIZE;
        /// <summary>
        /// Unlike most handles here, this one and DSDBM_TDMA_FEC have no CHANNEL_ in their names.
        /// Their lookup strings in the constructor must keep that exact spelling.
        /// </summary>
        public readonly Types.IDbField DSDBM_TDMA_MOD_SCHEME;
        public readonly Types.IDbField DSDBM_TDMA_CHANNEL_SCRAMBLER;
        public readonly Types.IDbField DSDBM_TDMA_CHANNEL_LEAD_IN_DELAY;
        public readonly Types.IDbField DSDBM_TDMA_CHANNEL_LEAD_OUT_DELAY;
        public readonly Types.IDbField DSDBM_TDMA_FEC;
        public readonly Types.IDbField DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD;
        public readonly Types.IDbField DSDBM_TDMA_CHANNEL_ID;
        public readonly Types.IDbField DSDBM_TDMA_CHANNEL_RX_FREQ_UI;
        public readonly Types.IDbField DSDBM_TDMA_CHANNEL_TX_FREQ_UI;
        public readonly Types.IDbField DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD_HEX;
        
        /// <summary>
        /// The base class receives 81 and the partition before the body runs, so the GetField calls
        /// below work against an initialised base.
        /// </summary>
        public DSDBM_TDMA_CHANNEL(Types.IDbPartition partition):base(81, partition)
        {
            // Twenty lookups match the twenty declared handles. Adding a setting needs a
            // declaration, an assignment here and a row property; a missed assignment leaves a
            // null handle.
            DSDBM_TDMA_CHANNEL_TX_FREQUENCY = GetField("DSDBM_TDMA_CHANNEL_TX_FREQUENCY");
            DSDBM_TDMA_CHANNEL_RX_FREQUENCY = GetField("DSDBM_TDMA_CHANNEL_RX_FREQUENCY");
            DSDBM_TDMA_CHANNEL_BANDWIDTH = GetField("DSDBM_TDMA_CHANNEL_BANDWIDTH");
            DSDBM_TDMA_CHANNEL_TX_POWER_LEVEL = GetField("DSDBM_TDMA_CHANNEL_TX_POWER_LEVEL");
            DSDBM_TDMA_CHANNEL_IS_BIRDIE_CHANNEL = GetField("DSDBM_TDMA_CHANNEL_IS_BIRDIE_CHANNEL");
            DSDBM_TDMA_CHANNEL_IS_USER_DEFINED_BIRDIE_CHANNEL = GetField("DSDBM_TDMA_CHANNEL_IS_USER_DEFINED_BIRDIE_CHANNEL");
            DSDBM_TDMA_CHANNEL_NOISE_BLANKER_ENABLED = GetField("DSDBM_TDMA_CHANNEL_NOISE_BLANKER_ENABLED");
            DSDBM_TDMA_CHANNEL_COMPRESSION_DESIRED = GetField("DSDBM_TDMA_CHANNEL_COMPRESSION_DESIRED");
            DSDBM_TDMA_CHANNEL_OVER_AIR_PROTOCOL = GetField("DSDBM_TDMA_CHANNEL_OVER_AIR_PROTOCOL");
            DSDBM_TDMA_CHANNEL_PACKET_SIZE = GetField("DSDBM_TDMA_CHANNEL_PACKET_SIZE");
            DSDBM_TDMA_MOD_SCHEME = GetField("DSDBM_TDMA_MOD_SCHEME");
            DSDBM_TDMA_CHANNEL_SCRAMBLER = GetField("DSDBM_TDMA_CHANNEL_SCRAMBLER");
            DSDBM_TDMA_CHANNEL_LEAD_IN_DELAY = GetField("DSDBM_TDMA_CHANNEL_LEAD_IN_DELAY");
            DSDBM_TDMA_CHANNEL_LEAD_OUT_DELAY = GetField("DSDBM_TDMA_CHANNEL_LEAD_OUT_DELAY");
            DSDBM_TDMA_FEC = GetField("DSDBM_TDMA_FEC");
            DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD = GetField("DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD");
            DSDBM_TDMA_CHANNEL_ID = GetField("DSDBM_TDMA_CHANNEL_ID");
            DSDBM_TDMA_CHANNEL_RX_FREQ_UI = GetField("DSDBM_TDMA_CHANNEL_RX_FREQ_UI");
            DSDBM_TDMA_CHANNEL_TX_FREQ_UI = GetField("DSDBM_TDMA_CHANNEL_TX_FREQ_UI");
            DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD_HEX = GetField("DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD_HEX");
        }
    }
    /// <summary>
    /// Rows carry no storage of their own. Every getter and setter goes through Parent's handle at
    /// RecordNumber, so two row objects with the same RecordNumber see each other's writes.
    /// </summary>
    public class DSDBM_TDMA_CHANNELRow:Row<DSDBM_TDMA_CHANNEL>
    {
        
        /// <summary>
        /// The numeric frequency and its _UI string are separate fields. Setting this property does
        /// not update DSDBM_TDMA_CHANNEL_TX_FREQ_UI, so the two can disagree unless the caller
        /// writes both.
        /// </summary>
        public double DSDBM_TDMA_CHANNEL_TX_FREQUENCY
        {
            get { return Parent.DSDBM_TDMA_CHANNEL_TX_FREQUENCY.get_ValueDoubleUnsafe(RecordNumber); }
            set { Parent.DSDBM_TDMA_CHANNEL_TX_FREQUENCY.set_ValueDoubleUnsafe(RecordNumber, value); }
        }
        
        public double DSDBM_TDMA_CHANNEL_RX_FREQUENCY
        {
            get { return Parent.DSDBM_TDMA_CHANNEL_RX_FREQUENCY.get_ValueDoubleUnsafe(RecordNumber); }
            set { Parent.DSDBM_TDMA_CHANNEL_RX_FREQUENCY.set_ValueDoubleUnsafe(RecordNumber, value); }
        }
        
        /// <summary>
        /// Setting a member whose underlying value is 3 stores 3, and a stored 3 reads back as that
        /// member. A stored number with no matching member still casts without error.
        /// </summary>
        public cpcmch_channelBandwidth_t DSDBM_TDMA_CHANNEL_BANDWIDTH
        {
            get { return (cpcmch_channelBandwidth_t)Parent.DSDBM_TDMA_CHANNEL_BANDWIDTH.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_TDMA_CHANNEL_BANDWIDTH.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        
        /// <summary>
        /// Same enum round trip as the bandwidth: the setter stores the member's integer and the
        /// getter casts it back unchecked.
        /// </summary>
        public cpcmch_powerLevel_t DSDBM_TDMA_CHANNEL_TX_POWER_LEVEL
        {
            get { return (cpcmch_powerLevel_t)Parent.DSDBM_TDMA_CHANNEL_TX_POWER_LEVEL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_TDMA_CHANNEL_TX_POWER_LEVEL.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        
        /// <summary>
        /// This property and the next two share dsdbm_enable_t, as do the compression, scrambler
        /// and FEC settings. Six properties store their state through the same enum-to-int
        /// conversion.
        /// </summary>
        public dsdbm_enable_t DSDBM_TDMA_CHANNEL_IS_BIRDIE_CHANNEL
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_TDMA_CHANNEL_IS_BIRDIE_CHANNEL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_TDMA_CHANNEL_IS_BIRDIE_CHANNEL.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        
        public dsdbm_enable_t DSDBM_TDMA_CHANNEL_IS_USER_DEFINED_BIRDIE_CHANNEL
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_TDMA_CHANNEL_IS_USER_DEFINED_BIRDIE_CHANNEL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_TDMA_CHANNEL_IS_USER_DEFINED_BIRDIE_CHANNEL.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        
        public dsdbm_enable_t DSDBM_TDMA_CHANNEL_NOISE_BLANKER_ENABLED
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_TDMA_CHANNEL_NOISE_BLANKER_ENABLED.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_TDMA_CHANNEL_NOISE_BLANKER_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        
        public dsdbm_enable_t DSDBM_TDMA_CHANNEL_COMPRESSION_DESIRED
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_TDMA_CHANNEL_COMPRESSION_DESIRED.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_TDMA_CHANNEL_COMPRESSION_DESIRED.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        
        public cpcmtd_tdmaOverAirProtocol_t DSDBM_TDMA_CHANNEL_OVER_AIR_PROTOCOL
        {
            get { return (cpcmtd_tdmaOverAirProtocol_t)Parent.DSDBM_TDMA_CHANNEL_OVER_AIR_PROTOCOL.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_TDMA_CHANNEL_OVER_AIR_PROTOCOL.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        
        /// <summary>
        /// Plain integer settings skip the cast: the value from get_ValueLongUnsafe is returned as
        /// int, and the setter passes the int straight through. Any range limit is not enforced
        /// here.
        /// </summary>
        public int DSDBM_TDMA_CHANNEL_PACKET_SIZE
        {
            get { return Parent.DSDBM_TDMA_CHANNEL_PACKET_SIZE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_TDMA_CHANNEL_PACKET_SIZE.set_ValueLongUnsafe(RecordNumber, value); }
        }
        
        public cpcmtd_tdmaModulationScheme_t DSDBM_TDMA_MOD_SCHEME
        {
            get { return (cpcmtd_tdmaModulationScheme_t)Parent.DSDBM_TDMA_MOD_SCHEME.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_TDMA_MOD_SCHEME.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        
        public dsdbm_enable_t DSDBM_TDMA_CHANNEL_SCRAMBLER
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_TDMA_CHANNEL_SCRAMBLER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_TDMA_CHANNEL_SCRAMBLER.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        
        /// <summary>
        /// Lead-in and lead-out delays are independent integers; this class applies no relation
        /// between them and no unit conversion.
        /// </summary>
        public int DSDBM_TDMA_CHANNEL_LEAD_IN_DELAY
        {
            get { return Parent.DSDBM_TDMA_CHANNEL_LEAD_IN_DELAY.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_TDMA_CHANNEL_LEAD_IN_DELAY.set_ValueLongUnsafe(RecordNumber, value); }
        }
        
        public int DSDBM_TDMA_CHANNEL_LEAD_OUT_DELAY
        {
            get { return Parent.DSDBM_TDMA_CHANNEL_LEAD_OUT_DELAY.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_TDMA_CHANNEL_LEAD_OUT_DELAY.set_ValueLongUnsafe(RecordNumber, value); }
        }
        
        public dsdbm_enable_t DSDBM_TDMA_FEC
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_TDMA_FEC.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_TDMA_FEC.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        
        /// <summary>
        /// The sync word is kept both as this integer and as the _HEX string further down. Writing
        /// either one leaves the other untouched.
        /// </summary>
        public int DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD
        {
            get { return Parent.DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD.set_ValueLongUnsafe(RecordNumber, value); }
        }
        
        /// <summary>
        /// The identifier is an ordinary stored value; nothing here keeps it unique across records.
        /// </summary>
        public int DSDBM_TDMA_CHANNEL_ID
        {
            get { return Parent.DSDBM_TDMA_CHANNEL_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_TDMA_CHANNEL_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
        
        /// <summary>
        /// Both _UI strings use the String accessors and may hold text that does not match the
        /// double frequencies above, since no code here derives one from the other.
        /// </summary>
        public string DSDBM_TDMA_CHANNEL_RX_FREQ_UI
        {
            get { return Parent.DSDBM_TDMA_CHANNEL_RX_FREQ_UI.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_TDMA_CHANNEL_RX_FREQ_UI.set_ValueStringUnsafe(RecordNumber, value); }
        }
        
        public string DSDBM_TDMA_CHANNEL_TX_FREQ_UI
        {
            get { return Parent.DSDBM_TDMA_CHANNEL_TX_FREQ_UI.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_TDMA_CHANNEL_TX_FREQ_UI.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// This hex text is not parsed into DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD on set, and the
        /// integer is not formatted into it.
        /// </summary>
        public string DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD_HEX
        {
            get { return Parent.DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD_HEX.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD_HEX.set_ValueStringUnsafe(RecordNumber, value); }
        }
        
    }
}
