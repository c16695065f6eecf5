/*
 * Gives typed access to a table of DTMF patch settings. The constructor passes a numeric table
 * code and the partition to the base class, then resolves ten column handles by name. The row type
 * turns each column into a property bound to this record. Four properties are enable flags cast to
 * dsdbm_enable_t, and one dialling type is cast to pscvcr_diallingType_t. Several are plain ints,
 * and the line-capture and line-release sequences are strings. The dialling columns use the same
 * enum types and cast pattern as the per-network table, so the two tables hold their dialling
 * settings in the same integer form.
 */
using Types;
using Types.Vector;
        
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_DTMF_PATCH_CONFIGURATION : DataSchemaItem<DSDBM_DTMF_PATCH_CONFIGURATIONRow>
    {
        /// <summary>
        /// Ten readonly handles are set once in the constructor. The row properties reach them
        /// through Parent and never look them up again.
        /// </summary>
        public readonly IDbField DSDBM_DTMF_PATCH_NETWORK_ID;
        public readonly IDbField DSDBM_DTMF_PATCH_AUDIBLE_SIDETONES;
        public readonly IDbField DSDBM_DTMF_PATCH_TONE_SETUP_POINTER;
        public readonly IDbField DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED;
        public readonly IDbField DSDBM_DTMF_PATCH_CALL_DIALLING_TYPE;
        public readonly IDbField DSDBM_DTMF_PATCH_MAX_DIALLING_LENGTH;
        public readonly IDbField DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED;
        public readonly IDbField DSDBM_COPY_PATCH_SEQUENCES;
        public readonly IDbField DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE;
        public readonly IDbField DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE;
        
        public DSDBM_DTMF_PATCH_CONFIGURATION(IDbPartition partition)
            : base(0x43, partition)
        {
            // The first three stored names and "CopyPatchSequences" are camel-case, and the
            // remaining six repeat their constant spelling. Changing a string rebinds that handle
            // to a different column.
            DSDBM_DTMF_PATCH_NETWORK_ID = GetField("DTMFPatchNetworkID");
            DSDBM_DTMF_PATCH_AUDIBLE_SIDETONES = GetField("DTMFPatchAudibleSideTones");
            DSDBM_DTMF_PATCH_TONE_SETUP_POINTER = GetField("DTMFPatchToneSetupPointer");
            DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED = GetField("DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED");
            DSDBM_DTMF_PATCH_CALL_DIALLING_TYPE = GetField("DSDBM_DTMF_PATCH_CALL_DIALLING_TYPE");
            DSDBM_DTMF_PATCH_MAX_DIALLING_LENGTH = GetField("DSDBM_DTMF_PATCH_MAX_DIALLING_LENGTH");
            DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED = GetField("DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED");
            DSDBM_COPY_PATCH_SEQUENCES = GetField("CopyPatchSequences");
            DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE = GetField("DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE");
            DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE = GetField("DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE");
        }
    }

    public class DSDBM_DTMF_PATCH_CONFIGURATIONRow : Row<DSDBM_DTMF_PATCH_CONFIGURATION>
    {
        public int DSDBM_DTMF_PATCH_NETWORK_ID
        {
            get => Parent.DSDBM_DTMF_PATCH_NETWORK_ID.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_PATCH_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value);
        }
        /// <summary>
        /// Side tones, dialling enabled and dialling-with-PTT all cast the stored integer to
        /// dsdbm_enable_t with no range check. An out-of-range number therefore round-trips
        /// unchanged rather than failing.
        /// </summary>
        public dsdbm_enable_t DSDBM_DTMF_PATCH_AUDIBLE_SIDETONES
        {
            get => (dsdbm_enable_t)Parent.DSDBM_DTMF_PATCH_AUDIBLE_SIDETONES.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_PATCH_AUDIBLE_SIDETONES.set_ValueLongUnsafe(RecordNumber, (int)value);
        }
        public int DSDBM_DTMF_PATCH_TONE_SETUP_POINTER
        {
            get => Parent.DSDBM_DTMF_PATCH_TONE_SETUP_POINTER.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_PATCH_TONE_SETUP_POINTER.set_ValueLongUnsafe(RecordNumber, value);
        }
        public dsdbm_enable_t DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED
        {
            get => (dsdbm_enable_t)Parent.DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value);
        }
        /// <summary>
        /// The setter writes the enum's underlying integer and the getter casts it back. For
        /// example, storing a member with underlying value 1 writes 1 to this record's slot.
        /// </summary>
        public pscvcr_diallingType_t DSDBM_DTMF_PATCH_CALL_DIALLING_TYPE
        {
            get => (pscvcr_diallingType_t)Parent.DSDBM_DTMF_PATCH_CALL_DIALLING_TYPE.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_PATCH_CALL_DIALLING_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value);
        }
        /// <summary>
        /// The maximum dialling length is a raw int. No bound is applied here, so any integer,
        /// including zero or a negative value, is stored as given.
        /// </summary>
        public int DSDBM_DTMF_PATCH_MAX_DIALLING_LENGTH
        {
            get => Parent.DSDBM_DTMF_PATCH_MAX_DIALLING_LENGTH.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_PATCH_MAX_DIALLING_LENGTH.set_ValueLongUnsafe(RecordNumber, value);
        }
        public dsdbm_enable_t DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED
        {
            get => (dsdbm_enable_t)Parent.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value);
        }
        /// <summary>
        /// "CopyPatchSequences" is typed as an int rather than as an enable flag. Whatever integer
        /// is written is kept as it is.
        /// </summary>
        public int DSDBM_COPY_PATCH_SEQUENCES
        {
            get => Parent.DSDBM_COPY_PATCH_SEQUENCES.get_ValueLongUnsafe(RecordNumber);
            set => Parent.DSDBM_COPY_PATCH_SEQUENCES.set_ValueLongUnsafe(RecordNumber, value);
        }
        /// <summary>
        /// Here the capture and release sequences are string columns, whereas the patch-sequences
        /// table holds line-capture and line-release sequences as VLong number lists. Converting
        /// between the two forms happens outside these accessors.
        /// </summary>
        public string DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE
        {
            get => Parent.DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE.get_ValueStringUnsafe(RecordNumber);
            set => Parent.DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value);
        }
        public string DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE
        {
            get => Parent.DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE.get_ValueStringUnsafe(RecordNumber);
            // The release sequence uses the string accessor with the same RecordNumber indexing as
            // every other property in this row.
            set => Parent.DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value);
        }
    }
}
