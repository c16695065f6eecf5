namespace Garteno.DataSchema.Torso
{
    using Types;

    /// <summary>
    /// Class DSDBM_UNFILTERED_PATCH_CALLS.
    /// </summary>
    public class DSDBM_UNFILTERED_PATCH_CALLS: DataSchemaItem<DSDBM_UNFILTERED_PATCH_CALLSRow>
    {
        /// <summary>
        /// Field DSDBM_DTMF_PATCH_SEQ_NETWORK_ID.
        /// </summary>
        public readonly IDbField DSDBM_DTMF_PATCH_SEQ_NETWORK_ID;

        /// <summary>
        /// Field DSDBM_DTMF_PATCH_SEQ_SEQ_TYPE.
        /// </summary>
        public readonly IDbField DSDBM_DTMF_PATCH_SEQ_SEQ_TYPE;

        /// <summary>
        /// Field DSDBM_DTMF_PATCH_SEQ_SEQUENCE.
        /// </summary>
        public readonly IDbField DSDBM_DTMF_PATCH_SEQ_SEQUENCE;

        /// <summary>
        /// Field DSDBM_DTMF_PATCH_SEQ_LINE_CAPTURED_SEQUENCE.
        /// </summary>
        public readonly IDbField DSDBM_DTMF_PATCH_SEQ_LINE_CAPTURED_SEQUENCE;

        /// <summary>
        /// Field DSDBM_DTMF_PATCH_SEQ_LINE_RELEASE_SEQUENCE.
        /// </summary>
        public readonly IDbField DSDBM_DTMF_PATCH_SEQ_LINE_RELEASE_SEQUENCE;

        /// <summary>
        /// Field DSDBM_PATCH_CALL_LABEL.
        /// </summary>
        public readonly IDbField DSDBM_PATCH_CALL_LABEL;

        /// <summary>
        /// Field DSDBM_PATCH_CALL_ID.
        /// </summary>
        public readonly IDbField DSDBM_PATCH_CALL_ID;

        /// <summary>
        /// Initializes a new instance of the <see cref="DSDBM_UNFILTERED_PATCH_CALLS"/> class.
        /// </summary>
        /// <param name="partition">The partition.</param>
        public DSDBM_UNFILTERED_PATCH_CALLS(IDbPartition partition)
        : base(1002, partition)
        {
            // Each member is bound to its column by a name string. A misspelt name is only caught
            // when GetField runs, and how a missing name is reported depends on GetField. In this
            // table the string always matches the member name, so renaming a member must not
            // change the string.
            DSDBM_DTMF_PATCH_SEQ_NETWORK_ID = GetField("DSDBM_DTMF_PATCH_SEQ_NETWORK_ID");
            DSDBM_DTMF_PATCH_SEQ_SEQ_TYPE = GetField("DSDBM_DTMF_PATCH_SEQ_SEQ_TYPE");
            DSDBM_DTMF_PATCH_SEQ_SEQUENCE = GetField("DSDBM_DTMF_PATCH_SEQ_SEQUENCE");
            DSDBM_DTMF_PATCH_SEQ_LINE_CAPTURED_SEQUENCE = GetField("DSDBM_DTMF_PATCH_SEQ_LINE_CAPTURED_SEQUENCE");
            DSDBM_DTMF_PATCH_SEQ_LINE_RELEASE_SEQUENCE = GetField("DSDBM_DTMF_PATCH_SEQ_LINE_RELEASE_SEQUENCE");
            DSDBM_PATCH_CALL_LABEL = GetField("DSDBM_PATCH_CALL_LABEL");
            DSDBM_PATCH_CALL_ID = GetField("DSDBM_PATCH_CALL_ID");
        }
    }

    /// <summary>
    /// Class DSDBM_UNFILTERED_PATCH_CALLSRow.
    /// </summary>
    public class DSDBM_UNFILTERED_PATCH_CALLSRow: Row<DSDBM_UNFILTERED_PATCH_CALLS>
    {
        /// <summary>
        /// Gets or sets the DSDBM_DTMF_PATCH_SEQ_NETWORK_ID.
        /// </summary>
        /// <value>The DSDBM_DTMF_PATCH_SEQ_NETWORK_ID.</value>
        public int DSDBM_DTMF_PATCH_SEQ_NETWORK_ID
        {
            // The row reads and writes its own record by RecordNumber through the shared field on
            // Parent. A row object holds no values of its own, so two row objects with the same
            // record number see each other's changes.
            get { return Parent.DSDBM_DTMF_PATCH_SEQ_NETWORK_ID.ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_PATCH_SEQ_NETWORK_ID.ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Gets or sets the DSDBM_DTMF_PATCH_SEQ_SEQ_TYPE.
        /// </summary>
        /// <value>The DSDBM_DTMF_PATCH_SEQ_SEQ_TYPE.</value>
        public cpcvnw_callSequenceType_t DSDBM_DTMF_PATCH_SEQ_SEQ_TYPE
        {
            // The column is stored as an integer and cast to cpcvnw_callSequenceType_t on the way
            // out. An integer with no matching enum member still casts without error and comes
            // back as a bare number.
            get { return (cpcvnw_callSequenceType_t)Parent.DSDBM_DTMF_PATCH_SEQ_SEQ_TYPE.ValueLongUnsafe(RecordNumber); }
            // The setter writes the enum's underlying integer, so the stored value depends on the
            // numeric values of the enum members, not their names. Renumbering the enum changes
            // what existing records mean.
            set { Parent.DSDBM_DTMF_PATCH_SEQ_SEQ_TYPE.ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Gets or sets the DSDBM_DTMF_PATCH_SEQ_SEQUENCE.
        /// </summary>
        /// <value>The DSDBM_DTMF_PATCH_SEQ_SEQUENCE.</value>
        public string DSDBM_DTMF_PATCH_SEQ_SEQUENCE
        {
            // The three tone sequences go through the string accessor unchanged. Nothing here
            // checks the digits or the length, so any limits must be enforced by the field or by
            // the caller.
            get { return Parent.DSDBM_DTMF_PATCH_SEQ_SEQUENCE.ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_PATCH_SEQ_SEQUENCE.ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Gets or sets the DSDBM_DTMF_PATCH_SEQ_LINE_CAPTURED_SEQUENCE.
        /// </summary>
        /// <value>The DSDBM_DTMF_PATCH_SEQ_LINE_CAPTURED_SEQUENCE.</value>
        public string DSDBM_DTMF_PATCH_SEQ_LINE_CAPTURED_SEQUENCE
        {
            get { return Parent.DSDBM_DTMF_PATCH_SEQ_LINE_CAPTURED_SEQUENCE.ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_PATCH_SEQ_LINE_CAPTURED_SEQUENCE.ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Gets or sets the DSDBM_DTMF_PATCH_SEQ_LINE_RELEASE_SEQUENCE.
        /// </summary>
        /// <value>The DSDBM_DTMF_PATCH_SEQ_LINE_RELEASE_SEQUENCE.</value>
        public string DSDBM_DTMF_PATCH_SEQ_LINE_RELEASE_SEQUENCE
        {
            get { return Parent.DSDBM_DTMF_PATCH_SEQ_LINE_RELEASE_SEQUENCE.ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_PATCH_SEQ_LINE_RELEASE_SEQUENCE.ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Gets or sets the DSDBM_PATCH_CALL_LABEL.
        /// </summary>
        /// <value>The DSDBM_PATCH_CALL_LABEL.</value>
        public string DSDBM_PATCH_CALL_LABEL
        {
            get { return Parent.DSDBM_PATCH_CALL_LABEL.ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PATCH_CALL_LABEL.ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Gets or sets the DSDBM_PATCH_CALL_ID.
        /// </summary>
        /// <value>The DSDBM_PATCH_CALL_ID.</value>
        public int DSDBM_PATCH_CALL_ID
        {
            // This identifier is an int read through the same long-named accessor as the network
            // id. Any width the storage allows beyond int depends on ValueLongUnsafe and is not
            // handled here.
            get { return Parent.DSDBM_PATCH_CALL_ID.ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PATCH_CALL_ID.ValueLongUnsafe(RecordNumber, value); }
        }
    }
}
