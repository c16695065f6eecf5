/*
 * Gives typed access to a table of DTMF patch call sequences. The constructor passes a numeric
 * table code and the partition to the base class and resolves nine columns by stored name. Its row
 * type exposes them as properties over this record's slot. The sequence type is cast to
 * cpcvnw_callSequenceType_t, three sequences are number lists handled as whole VLongs, the call
 * label is a string and the rest are plain ints. No property caches a value, so each read goes
 * through the parent's handle again.
 */
using Types;
using Types.Vector;
        
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_DTMF_PATCH_SEQUENCES : DataSchemaItem<DSDBM_DTMF_PATCH_SEQUENCESRow>
    {
        public readonly IDbField DSDBM_DTMF_PATCH_SEQ_NETWORK_ID;
        public readonly IDbField DSDBM_DTMF_PATCH_SEQ_SEQ_TYPE;
        public readonly IDbField DSDBM_DTMF_PATCH_SEQ_SEQUENCE;
        public readonly IDbField DSDBM_DTMF_PATCH_SEQ_LINE_CAPTURED_SEQUENCE;
        public readonly IDbField DSDBM_DTMF_PATCH_SEQ_LINE_RELEASE_SEQUENCE;
        public readonly IDbField DSDBM_DTMF_PATCH_SEQ_LABEL_REF;
        public readonly IDbField DSDBM_GLOBAL_PRESET_RECORD_REF;
        public readonly IDbField DSDBM_PATCH_CALL_LABEL;
        public readonly IDbField DSDBM_PATCH_CALL_ID;
        
        public DSDBM_DTMF_PATCH_SEQUENCES(IDbPartition partition)
            : base(0x44, partition)
        {
            // The first five stored names are camel-case, "GlobalPresetRecord" is shared with the
            // transmit call sequences table, and the rest repeat their constant spelling.
            DSDBM_DTMF_PATCH_SEQ_NETWORK_ID = GetField("DTMFPatchSeqNetworkID");
            DSDBM_DTMF_PATCH_SEQ_SEQ_TYPE = GetField("DTMFPatchSeqSequenceType");
            DSDBM_DTMF_PATCH_SEQ_SEQUENCE = GetField("DTMFPatchSeqSequence");
            DSDBM_DTMF_PATCH_SEQ_LINE_CAPTURED_SEQUENCE = GetField("DTMFPatchSeqLineCapturedSeq");
            DSDBM_DTMF_PATCH_SEQ_LINE_RELEASE_SEQUENCE = GetField("DTMFPatchSeqLineReleaseSeq");
            DSDBM_DTMF_PATCH_SEQ_LABEL_REF = GetField("DSDBM_DTMF_PATCH_SEQ_LABEL_REF");
            DSDBM_GLOBAL_PRESET_RECORD_REF = GetField("GlobalPresetRecord");
            DSDBM_PATCH_CALL_LABEL = GetField("DSDBM_PATCH_CALL_LABEL");
            DSDBM_PATCH_CALL_ID = GetField("DSDBM_PATCH_CALL_ID");
        }
    }

    public class DSDBM_DTMF_PATCH_SEQUENCESRow : Row<DSDBM_DTMF_PATCH_SEQUENCES>
    {
        public int DSDBM_DTMF_PATCH_SEQ_NETWORK_ID
        {
            get => Parent.DSDBM_DTMF_PATCH_SEQ_NETWORK_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_PATCH_SEQ_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value);
        }
        /// <summary>
        /// The cast to cpcvnw_callSequenceType_t does no validation. The same enum type is used for
        /// the preset sequence type in the network preset table.
        /// </summary>
        public cpcvnw_callSequenceType_t DSDBM_DTMF_PATCH_SEQ_SEQ_TYPE
        {
            get => (cpcvnw_callSequenceType_t)Parent.DSDBM_DTMF_PATCH_SEQ_SEQ_TYPE.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_PATCH_SEQ_SEQ_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value);
        }
        /// <summary>
        /// The main, line-captured and line-release sequences are all number-list columns. Each
        /// getter returns a whole VLong and each setter replaces the whole list for this record.
        /// </summary>
        public VLong DSDBM_DTMF_PATCH_SEQ_SEQUENCE
        {
            get => Parent.DSDBM_DTMF_PATCH_SEQ_SEQUENCE.get_ValueNumListUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_PATCH_SEQ_SEQUENCE.set_ValueNumListUnsafe(RecordNumber, value);
        }
        public VLong DSDBM_DTMF_PATCH_SEQ_LINE_CAPTURED_SEQUENCE
        {
            get => Parent.DSDBM_DTMF_PATCH_SEQ_LINE_CAPTURED_SEQUENCE.get_ValueNumListUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_PATCH_SEQ_LINE_CAPTURED_SEQUENCE.set_ValueNumListUnsafe(RecordNumber, value);
        }
        public VLong DSDBM_DTMF_PATCH_SEQ_LINE_RELEASE_SEQUENCE
        {
            get => Parent.DSDBM_DTMF_PATCH_SEQ_LINE_RELEASE_SEQUENCE.get_ValueNumListUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_PATCH_SEQ_LINE_RELEASE_SEQUENCE.set_ValueNumListUnsafe(RecordNumber, value);
        }
        /// <summary>
        /// The label reference and the global preset reference are plain int columns. Nothing here
        /// checks that the record they name exists.
        /// </summary>
        public int DSDBM_DTMF_PATCH_SEQ_LABEL_REF
        {
            get => Parent.DSDBM_DTMF_PATCH_SEQ_LABEL_REF.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_PATCH_SEQ_LABEL_REF.set_ValueLongUnsafe(RecordNumber, value);
        }
        public int DSDBM_GLOBAL_PRESET_RECORD_REF
        {
            get => Parent.DSDBM_GLOBAL_PRESET_RECORD_REF.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_GLOBAL_PRESET_RECORD_REF.set_ValueLongUnsafe(RecordNumber, value);
        }
        /// <summary>
        /// The call label is a string column, and the call ID below is a plain int. Both work
        /// through the same per-record accessors as the other properties.
        /// </summary>
        public string DSDBM_PATCH_CALL_LABEL
        {
            get => Parent.DSDBM_PATCH_CALL_LABEL.get_ValueStringUnsafe(RecordNumber);
            set => Parent.DSDBM_PATCH_CALL_LABEL.set_ValueStringUnsafe(RecordNumber, value);
        }
        public int DSDBM_PATCH_CALL_ID
        {
            get => Parent.DSDBM_PATCH_CALL_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_PATCH_CALL_ID.set_ValueLongUnsafe(RecordNumber, value);
        }
    }
}
