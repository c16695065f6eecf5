/*
 * Binds the selective-calling record type. DSDBM_SELCALL passes 29 and the partition to its base,
 * then looks up thirty-two stored fields by name. Each field is kept in a readonly member for the
 * lifetime of the item. Because these members are assigned only in the constructor, the set of
 * bound fields is fixed once the item exists.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_SELCALL : DataSchemaItem<DSDBM_SELCALLRow>
    {
        /// <summary>
        /// The members fall into groups. First come the SELCALL settings, bound either to short
        /// stored names or to names equal to the member. Then come SignalSystemId and the Derived
        /// fields, and last the dialling burst settings.
        /// </summary>
        public readonly Types.IDbField DSDBM_SELCALL_SIG_SYSTEM_ID;
        public readonly Types.IDbField DSDBM_SELCALL_TX_FORMAT;
        public readonly Types.IDbField DSDBM_SELCALL_RX_FORMAT;
        public readonly Types.IDbField DSDBM_SELCALL_RX_SEQ_ONE;
        public readonly Types.IDbField DSDBM_SELCALL_RX_SEQ_TWO;
        public readonly Types.IDbField DSDBM_SELCALL_SUBSEQ_ENABLED;
        public readonly Types.IDbField DSDBM_SELCALL_RMRBURST;
        public readonly Types.IDbField DSDBM_SELCALL_THIRD_TONE_RESET;
        public readonly Types.IDbField DSDBM_SELCALL_CTONE_RESET;
        public readonly Types.IDbField DSDBM_SELCALL_INVALID_CALL_RESET;
        public readonly Types.IDbField DSDBM_SELCALL_RPT_BURST_SUPPRESS_ON_BUSY;
        public readonly Types.IDbField DSDBM_SELCALL_ALERT_DIG_OUT_CONTROL_STATUS_CALLS;
        public readonly Types.IDbField DSDBM_SELCALL_DIG_OUT_CONTROL_STATUS_CALL_DELAY;
        public readonly Types.IDbField DSDBM_SELCALL_ACTIVATE_MONITOR_ON_TX_FIXED_FORMAT_CALL;
        public readonly Types.IDbField DSDBM_SELCALL_PRESET_CALL_POINTER;
        public readonly Types.IDbField DSDBM_SELCALL_UPDATE_STATUS_ON_CALL_SETUP;
        public readonly Types.IDbField DSDBM_SELCALL_USE_STATUS_LABELS;
        public readonly Types.IDbField DSDBM_SELCALL_SHOW_ALL_STATUSES;
        public readonly Types.IDbField DSDBM_SELCALL_CALL_DIALLING_ENABLED;
        public readonly Types.IDbField DSDBM_SELCALL_GROUP_CALL_DIALLING_ENABLED;
        public readonly Types.IDbField DSDBM_SELCALL_DIAL_SEQUENCE_POINTER;
        public readonly Types.IDbField DSDBM_SELCALL_TX_CALL_CLEARDOWN_SEQ_ON_END_CALL;
        /// <summary>
        /// Bound to SignalSystemId, which is a separate stored field from the SelcallID field
        /// behind DSDBM_SELCALL_SIG_SYSTEM_ID. The two members differ only slightly in name, so
        /// check the string before editing either one.
        /// </summary>
        public readonly Types.IDbField DSDBM_SIGNAL_SYSTEM_ID;
        /// <summary>
        /// The Derived fields use their own stored names, distinct from TxFormat, RxFormat,
        /// RxSeqOne, RxSeqTwo and RMRBurst. Nothing in this class links a plain field to its
        /// derived counterpart.
        /// </summary>
        public readonly Types.IDbField DSDBM_DERIVED_TX_FORMAT;
        public readonly Types.IDbField DSDBM_DERIVED_RX_FORMAT;
        public readonly Types.IDbField DSDBM_DERIVED_RX_DECODE_1;
        public readonly Types.IDbField DSDBM_DERIVED_RX_DECODE_2;
        public readonly Types.IDbField DSDBM_DERIVED_RMRBURST;
        public readonly Types.IDbField DSDBM_SELCALL_DIALLING_REPEATER_BURST;
        public readonly Types.IDbField DSDBM_SELCALL_DIALLING_CALLER_ID_BURST;
        public readonly Types.IDbField DSDBM_SELCALL_DIALLING_TX_CALL_BURST;
        public readonly Types.IDbField DSDBM_SELCALL_DIALLING_STATUS_BURST;

        /// <summary>
        /// Lookups run in declaration order, after the base constructor. The first fourteen use
        /// short stored names that differ from the members; for example,
        /// DSDBM_SELCALL_THIRD_TONE_RESET binds to ThirdToneReset. From
        /// DSDBM_SELCALL_PRESET_CALL_POINTER through
        /// DSDBM_SELCALL_TX_CALL_CLEARDOWN_SEQ_ON_END_CALL, the stored names repeat the member
        /// names.
        /// </summary>
        public DSDBM_SELCALL(Types.IDbPartition partition) : base(29, partition)
        {
            this.DSDBM_SELCALL_SIG_SYSTEM_ID = this.GetField("SelcallID");
            this.DSDBM_SELCALL_TX_FORMAT = this.GetField("TxFormat");
            this.DSDBM_SELCALL_RX_FORMAT = this.GetField("RxFormat");
            this.DSDBM_SELCALL_RX_SEQ_ONE = this.GetField("RxSeqOne");
            this.DSDBM_SELCALL_RX_SEQ_TWO = this.GetField("RxSeqTwo");
            this.DSDBM_SELCALL_SUBSEQ_ENABLED = this.GetField("SubSeqEnabled");
            this.DSDBM_SELCALL_RMRBURST = this.GetField("RMRBurst");
            this.DSDBM_SELCALL_THIRD_TONE_RESET = this.GetField("ThirdToneReset");
            this.DSDBM_SELCALL_CTONE_RESET = this.GetField("CToneReset");
            this.DSDBM_SELCALL_INVALID_CALL_RESET = this.GetField("InvalidCallReset");
            this.DSDBM_SELCALL_RPT_BURST_SUPPRESS_ON_BUSY = this.GetField("RptBurstSuppressOnBusy");
            this.DSDBM_SELCALL_ALERT_DIG_OUT_CONTROL_STATUS_CALLS = this.GetField("AlertDigOutControlStatus");
            this.DSDBM_SELCALL_DIG_OUT_CONTROL_STATUS_CALL_DELAY = this.GetField("DigOutControlStatusCallDelay");
            // MonFixedFormat is the stored name behind
            // DSDBM_SELCALL_ACTIVATE_MONITOR_ON_TX_FIXED_FORMAT_CALL. Searching on the member name
            // alone will not find this binding.
            this.DSDBM_SELCALL_ACTIVATE_MONITOR_ON_TX_FIXED_FORMAT_CALL = this.GetField("MonFixedFormat");
            this.DSDBM_SELCALL_PRESET_CALL_POINTER = this.GetField("DSDBM_SELCALL_PRESET_CALL_POINTER");
            this.DSDBM_SELCALL_UPDATE_STATUS_ON_CALL_SETUP = this.GetField("DSDBM_SELCALL_UPDATE_STATUS_ON_CALL_SETUP");
            this.DSDBM_SELCALL_USE_STATUS_LABELS = this.GetField("DSDBM_SELCALL_USE_STATUS_LABELS");
            this.DSDBM_SELCALL_SHOW_ALL_STATUSES = this.GetField("DSDBM_SELCALL_SHOW_ALL_STATUSES");
            this.DSDBM_SELCALL_CALL_DIALLING_ENABLED = this.GetField("DSDBM_SELCALL_CALL_DIALLING_ENABLED");
            this.DSDBM_SELCALL_GROUP_CALL_DIALLING_ENABLED = this.GetField("DSDBM_SELCALL_GROUP_CALL_DIALLING_ENABLED");
            this.DSDBM_SELCALL_DIAL_SEQUENCE_POINTER = this.GetField("DSDBM_SELCALL_DIAL_SEQUENCE_POINTER");
            this.DSDBM_SELCALL_TX_CALL_CLEARDOWN_SEQ_ON_END_CALL = this.GetField("DSDBM_SELCALL_TX_CALL_CLEARDOWN_SEQ_ON_END_CALL");
            // The six lookups from here to DerivedRMRBurst go back to short stored names that
            // differ from their members.
            this.DSDBM_SIGNAL_SYSTEM_ID = this.GetField("SignalSystemId");
            this.DSDBM_DERIVED_TX_FORMAT = this.GetField("DerivedTxFormat");
            this.DSDBM_DERIVED_RX_FORMAT = this.GetField("DerivedRxFormat");
            this.DSDBM_DERIVED_RX_DECODE_1 = this.GetField("DerivedRxDecode1");
            this.DSDBM_DERIVED_RX_DECODE_2 = this.GetField("DerivedRxDecode2");
            this.DSDBM_DERIVED_RMRBURST = this.GetField("DerivedRMRBurst");
            // The four dialling burst fields are bound under stored names equal to their members,
            // like the pointer and dialling settings above them.
            this.DSDBM_SELCALL_DIALLING_REPEATER_BURST = this.GetField("DSDBM_SELCALL_DIALLING_REPEATER_BURST");
            this.DSDBM_SELCALL_DIALLING_CALLER_ID_BURST = this.GetField("DSDBM_SELCALL_DIALLING_CALLER_ID_BURST");
            this.DSDBM_SELCALL_DIALLING_TX_CALL_BURST = this.GetField("DSDBM_SELCALL_DIALLING_TX_CALL_BURST");
            this.DSDBM_SELCALL_DIALLING_STATUS_BURST = this.GetField("DSDBM_SELCALL_DIALLING_STATUS_BURST");
        }
    }
}
