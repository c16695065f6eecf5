/*
 * Gives typed access to a table of transmit call sequences. Its column names carry a
 * channel-preset naming style. The constructor passes a numeric table code and the partition to
 * the base class and resolves six column handles by string. The row type exposes them as int,
 * VLong and string properties keyed by RecordNumber. Each property delegates to the parent's
 * handle and keeps no state of its own.
 */
using Types;
using Types.Vector;
        
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_DTMF_NETWORK_TX_CALL_SEQUENCES : DataSchemaItem<DSDBM_DTMF_NETWORK_TX_CALL_SEQUENCESRow>
    {
        public readonly IDbField DSDBM_DTMF_NETWORK_TX_CALL_SEQ_SIG_SYSTEM_ID;
        public readonly IDbField DSDBM_DTMF_NETWORK_TX_CALL_SEQ_SEQUENCE_ID;
        public readonly IDbField DSDBM_DTMF_NETWORK_TX_CALL_SEQ_SEQUENCE;
        public readonly IDbField DSDBM_SORT_ORDER;
        public readonly IDbField DSDBM_DTMFCHANNEL_PRESET_SEQUENCE_UI;
        public readonly IDbField DSDBM_GLOBAL_PRESET_RECORD_REF;
        
        public DSDBM_DTMF_NETWORK_TX_CALL_SEQUENCES(IDbPartition partition)
            : base(0x41, partition)
        {
            DSDBM_DTMF_NETWORK_TX_CALL_SEQ_SIG_SYSTEM_ID = GetField("DTMFChannelPresetSeqSigSysID");
            // The member named ..._SEQUENCE_ID binds to the column stored as
            // "DTMFChannelPresetSeqType". Its row property exposes that column as a plain int
            // rather than an enum, so tracing data should follow the string, not the C# name.
            DSDBM_DTMF_NETWORK_TX_CALL_SEQ_SEQUENCE_ID = GetField("DTMFChannelPresetSeqType");
            DSDBM_DTMF_NETWORK_TX_CALL_SEQ_SEQUENCE = GetField("DTMFChannelPresetSequence");
            // SortOrder is stored per record as an ordinary integer. Nothing in this file sorts
            // rows by it.
            DSDBM_SORT_ORDER = GetField("SortOrder");
            DSDBM_DTMFCHANNEL_PRESET_SEQUENCE_UI = GetField("DTMFChannelPresetSequenceUI");
            // The stored name "GlobalPresetRecord" is also looked up by the patch-sequences table.
            // Both tables therefore use the same column name for this reference.
            DSDBM_GLOBAL_PRESET_RECORD_REF = GetField("GlobalPresetRecord");
        }
    }

    public class DSDBM_DTMF_NETWORK_TX_CALL_SEQUENCESRow : Row<DSDBM_DTMF_NETWORK_TX_CALL_SEQUENCES>
    {
        public int DSDBM_DTMF_NETWORK_TX_CALL_SEQ_SIG_SYSTEM_ID
        {
            get => Parent.DSDBM_DTMF_NETWORK_TX_CALL_SEQ_SIG_SYSTEM_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_NETWORK_TX_CALL_SEQ_SIG_SYSTEM_ID.set_ValueLongUnsafe(RecordNumber, value);
        }
        public int DSDBM_DTMF_NETWORK_TX_CALL_SEQ_SEQUENCE_ID
        {
            get => Parent.DSDBM_DTMF_NETWORK_TX_CALL_SEQ_SEQUENCE_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_NETWORK_TX_CALL_SEQ_SEQUENCE_ID.set_ValueLongUnsafe(RecordNumber, value);
        }
        /// <summary>
        /// The sequence is read and written as one VLong through the number-list accessors, while
        /// the UI text lives separately in the string column below.
        /// </summary>
        public VLong DSDBM_DTMF_NETWORK_TX_CALL_SEQ_SEQUENCE
        {
            get => Parent.DSDBM_DTMF_NETWORK_TX_CALL_SEQ_SEQUENCE.get_ValueNumListUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_NETWORK_TX_CALL_SEQ_SEQUENCE.set_ValueNumListUnsafe(RecordNumber, value);
        }
        public int DSDBM_SORT_ORDER
        {
            get => Parent.DSDBM_SORT_ORDER.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_SORT_ORDER.set_ValueLongUnsafe(RecordNumber, value);
        }
        public string DSDBM_DTMFCHANNEL_PRESET_SEQUENCE_UI
        {
            get => Parent.DSDBM_DTMFCHANNEL_PRESET_SEQUENCE_UI.get_ValueStringUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMFCHANNEL_PRESET_SEQUENCE_UI.set_ValueStringUnsafe(RecordNumber, value);
        }
        public int DSDBM_GLOBAL_PRESET_RECORD_REF
        {
            get => Parent.DSDBM_GLOBAL_PRESET_RECORD_REF.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_GLOBAL_PRESET_RECORD_REF.set_ValueLongUnsafe(RecordNumber, value);
        }
    }
}
