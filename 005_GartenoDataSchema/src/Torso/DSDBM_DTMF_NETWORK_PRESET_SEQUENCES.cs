/*
 * Gives typed access to a table of preset DTMF call sequences for a network. The constructor hands
 * a numeric table code and the partition to the base class and looks up seven columns by name. Its
 * row type maps each column to a property that works on this record's slot through the parent's
 * handles. The properties use three storage shapes. Scalars go through the long accessors, the
 * sequence is a number list read and written as a whole VLong, and the UI sequence and call label
 * are strings. The sequence type is cast between an integer and cpcvnw_callSequenceType_t.
 */
using Types;
using Types.Vector;
        
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_DTMF_NETWORK_PRESET_SEQUENCES : DataSchemaItem<DSDBM_DTMF_NETWORK_PRESET_SEQUENCESRow>
    {
        public readonly IDbField DSDBM_DTMF_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID;
        public readonly IDbField DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQ_TYPE;
        public readonly IDbField DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE;
        public readonly IDbField DSDBM_DTMF_NETWORK_TX_CALL_LABEL_REF;
        public readonly IDbField DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI;
        public readonly IDbField DSDBM_DTMF_NETWORK_PRESET_CALL_LABEL;
        public readonly IDbField DSDBM_DTMF_NETWORK_CALL_ID;
        
        public DSDBM_DTMF_NETWORK_PRESET_SEQUENCES(IDbPartition partition)
            : base(0x42, partition)
        {
            // The first three stored names are camel-case and the last four repeat the constant
            // spelling. Only these strings decide which column each handle binds to.
            DSDBM_DTMF_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID = GetField("DTMFNetworkPresetSeqSigSysID");
            DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQ_TYPE = GetField("DTMFNetworkPresetSeqType");
            DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE = GetField("DTMFNetworkPresetSequence");
            DSDBM_DTMF_NETWORK_TX_CALL_LABEL_REF = GetField("DSDBM_DTMF_NETWORK_TX_CALL_LABEL_REF");
            DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI = GetField("DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI");
            DSDBM_DTMF_NETWORK_PRESET_CALL_LABEL = GetField("DSDBM_DTMF_NETWORK_PRESET_CALL_LABEL");
            DSDBM_DTMF_NETWORK_CALL_ID = GetField("DSDBM_DTMF_NETWORK_CALL_ID");
        }
    }

    public class DSDBM_DTMF_NETWORK_PRESET_SEQUENCESRow : Row<DSDBM_DTMF_NETWORK_PRESET_SEQUENCES>
    {
        public int DSDBM_DTMF_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID
        {
            get => Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID.set_ValueLongUnsafe(RecordNumber, value);
        }
        /// <summary>
        /// The stored integer is cast to cpcvnw_callSequenceType_t without validation, and the
        /// setter writes the member's underlying integer back.
        /// </summary>
        public cpcvnw_callSequenceType_t DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQ_TYPE
        {
            get => (cpcvnw_callSequenceType_t)Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQ_TYPE.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQ_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value);
        }
        /// <summary>
        /// The sequence is a number-list column. The getter returns a VLong from the list accessor
        /// and the setter passes a whole VLong in, rather than editing single elements.
        /// </summary>
        public VLong DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE
        {
            get => Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE.get_ValueNumListUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE.set_ValueNumListUnsafe(RecordNumber, value);
        }
        public int DSDBM_DTMF_NETWORK_TX_CALL_LABEL_REF
        {
            get => Parent.DSDBM_DTMF_NETWORK_TX_CALL_LABEL_REF.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_NETWORK_TX_CALL_LABEL_REF.set_ValueLongUnsafe(RecordNumber, value);
        }
        /// <summary>
        /// The sequence also has this string column beside the number list. Neither accessor
        /// touches the other column, so any code that changes one must update the other itself if
        /// the two are meant to agree.
        /// </summary>
        public string DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI
        {
            get => Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI.get_ValueStringUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI.set_ValueStringUnsafe(RecordNumber, value);
        }
        public string DSDBM_DTMF_NETWORK_PRESET_CALL_LABEL
        {
            get => Parent.DSDBM_DTMF_NETWORK_PRESET_CALL_LABEL.get_ValueStringUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_NETWORK_PRESET_CALL_LABEL.set_ValueStringUnsafe(RecordNumber, value);
        }
        /// <summary>
        /// The call ID is a plain int column with no cast, read and written like the system ID
        /// above.
        /// </summary>
        public int DSDBM_DTMF_NETWORK_CALL_ID
        {
            get => Parent.DSDBM_DTMF_NETWORK_CALL_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_NETWORK_CALL_ID.set_ValueLongUnsafe(RecordNumber, value);
        }
    }
}
