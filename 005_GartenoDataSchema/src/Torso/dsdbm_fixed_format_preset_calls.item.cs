/*
 * Declares schema item 76: a table of preset calls with sixteen columns. These are index pointers
 * for the repeater, transmit call, caller id and status bursts, the matching burst sequences,
 * label, channel, zone and global record references, a sequence type, a DTMF call sequence and a
 * channel call id. The constructor binds each readonly field to its column once. After that, code
 * that reads or writes records uses these handles instead of looking columns up by name.
 */
using Types;

namespace Garteno.DataSchema.Torso {
    public class DSDBM_FIXED_FORMAT_PRESET_CALLS : DataSchemaItem<DSDBM_FIXED_FORMAT_PRESET_CALLSRow> {
        #region Public Fields
        public readonly IDbField DSDBM_CHANNEL_SEL_RPT_BURST_INDEX_POINTER;
        public readonly IDbField DSDBM_CHANNEL_SEL_TXCALL_INDEX_POINTER;
        public readonly IDbField DSDBM_CHANNEL_SEL_CALLER_ID_INDEX_POINTER;
        public readonly IDbField DSDBM_CHANNEL_SEL_STATUS_INDEX_POINTER;
        public readonly IDbField DSDBM_PRESET_CALL_LABEL_REF;
        public readonly IDbField DSDBM_SELCALL_FIXED_FORMAT_SEQ_TYPE;
        public readonly IDbField DSDBM_PRESET_CALL_LABEL;
        public readonly IDbField DSDBM_GLOBAL_PRESET_RECORD_REF;
        public readonly IDbField DSDBM_PRESET_CALL_CHANNEL_REF;
        public readonly IDbField DSDBM_PRESET_CALL_ZONE_REF;
        public readonly IDbField DSDBM_REPEATER_BURST_SEQ;
        public readonly IDbField DSDBM_TXCALL_BURST_SEQ;
        public readonly IDbField DSDBM_CALLER_IDBURST_SEQ;
        public readonly IDbField DSDBM_STATUS_BURST_SEQ;
        public readonly IDbField DSDBM_DTMFPRESET_CALL_SEQUENCE;
        public readonly IDbField DSDBM_SELCALL_CHANNEL_CALL_ID;

        #endregion Public Fields

        #region Constructors
        /// <summary>
        /// It passes 76 to the base class, then resolves all sixteen columns. Most lookup strings
        /// repeat the member name, but the global preset record and the four burst sequence columns
        /// use shorter camel-case names.
        /// </summary>
        public DSDBM_FIXED_FORMAT_PRESET_CALLS(IDbPartition partition)
            : base(76, partition) {
            DSDBM_CHANNEL_SEL_RPT_BURST_INDEX_POINTER = GetField("DSDBM_CHANNEL_SEL_RPT_BURST_INDEX_POINTER");
            DSDBM_CHANNEL_SEL_TXCALL_INDEX_POINTER = GetField("DSDBM_CHANNEL_SEL_TXCALL_INDEX_POINTER");
            DSDBM_CHANNEL_SEL_CALLER_ID_INDEX_POINTER = GetField("DSDBM_CHANNEL_SEL_CALLER_ID_INDEX_POINTER");
            DSDBM_CHANNEL_SEL_STATUS_INDEX_POINTER = GetField("DSDBM_CHANNEL_SEL_STATUS_INDEX_POINTER");
            DSDBM_PRESET_CALL_LABEL_REF = GetField("DSDBM_PRESET_CALL_LABEL_REF");
            DSDBM_SELCALL_FIXED_FORMAT_SEQ_TYPE = GetField("DSDBM_SELCALL_FIXED_FORMAT_SEQ_TYPE");
            DSDBM_PRESET_CALL_LABEL = GetField("DSDBM_PRESET_CALL_LABEL");
            // The column is named "GlobalPresetRecord", without the DSDBM prefix or the REF suffix
            // of the member.
            DSDBM_GLOBAL_PRESET_RECORD_REF = GetField("GlobalPresetRecord");
            DSDBM_PRESET_CALL_CHANNEL_REF = GetField("DSDBM_PRESET_CALL_CHANNEL_REF");
            DSDBM_PRESET_CALL_ZONE_REF = GetField("DSDBM_PRESET_CALL_ZONE_REF");
            // This line and the next three bind the burst sequence members to camel-case columns.
            // Each string must match the schema name exactly.
            DSDBM_REPEATER_BURST_SEQ = GetField("RepeaterBurstSeq");
            DSDBM_TXCALL_BURST_SEQ = GetField("TXCallBurstSeq");
            DSDBM_CALLER_IDBURST_SEQ = GetField("CallerIDBurstSeq");
            DSDBM_STATUS_BURST_SEQ = GetField("StatusBurstSeq");
            DSDBM_DTMFPRESET_CALL_SEQUENCE = GetField("DSDBM_DTMFPRESET_CALL_SEQUENCE");
            DSDBM_SELCALL_CHANNEL_CALL_ID = GetField("DSDBM_SELCALL_CHANNEL_CALL_ID");
        }

        #endregion Constructors
    }
}
