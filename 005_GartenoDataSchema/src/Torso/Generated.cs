/*
 * Gives typed, per-record access to several SELCALL configuration tables held in a partition. Each
 * table class derives from DataSchemaItem, passes a fixed number and the partition to its base
 * constructor, then looks up each column by its stored name with GetField and keeps the result in
 * a readonly IDbField. Each row class derives from Row over its table class and holds no data of
 * its own: every property reads or writes the matching IDbField of Parent at the row's
 * RecordNumber. Integers, number lists (VLong) and strings each use their own accessor, and
 * enum-typed columns are stored as their integer values.
 */
using System;
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso
{
    #region DSDBM_SELCALL Row

    /// <summary>
    /// Row view over the DSDBM_SELCALL table. It keeps no backing fields, so two row objects with
    /// the same Parent and RecordNumber read and write the same cells, and a change made through
    /// one is what the other returns next. Every property dereferences a field of Parent, so Parent
    /// must be set and its fields bound before any property here is used.
    /// </summary>
    public class DSDBM_SELCALLRow : Row<DSDBM_SELCALL>
    {
        #region Strongly typed columns

        /// <summary>
        /// Plain integer column: the getter returns the field's integer accessor result unchanged
        /// and the setter writes the value straight through, with no range check in this class.
        /// </summary>
        public int DSDBM_SELCALL_SIG_SYSTEM_ID
        {
            get { return this.Parent.DSDBM_SELCALL_SIG_SYSTEM_ID.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_SIG_SYSTEM_ID.ValueLongUnsafe(this.RecordNumber, value); }
        }

        /// <summary>
        /// Number-list columns go through ValueNumListUnsafe and come back as a VLong; the setter
        /// hands the VLong to the field as it is, and this class neither copies nor checks it.
        /// </summary>
        public VLong DSDBM_SELCALL_TX_FORMAT
        {
            get { return this.Parent.DSDBM_SELCALL_TX_FORMAT.ValueNumListUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_TX_FORMAT.ValueNumListUnsafe(this.RecordNumber, value); }
        }

        public VLong DSDBM_SELCALL_RX_FORMAT
        {
            get { return this.Parent.DSDBM_SELCALL_RX_FORMAT.ValueNumListUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_RX_FORMAT.ValueNumListUnsafe(this.RecordNumber, value); }
        }

        /// <summary>
        /// The two RX sequence columns are separate VLong fields, so writing
        /// DSDBM_SELCALL_RX_SEQ_ONE leaves DSDBM_SELCALL_RX_SEQ_TWO untouched for the same record.
        /// </summary>
        public VLong DSDBM_SELCALL_RX_SEQ_ONE
        {
            get { return this.Parent.DSDBM_SELCALL_RX_SEQ_ONE.ValueNumListUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_RX_SEQ_ONE.ValueNumListUnsafe(this.RecordNumber, value); }
        }

        public VLong DSDBM_SELCALL_RX_SEQ_TWO
        {
            get { return this.Parent.DSDBM_SELCALL_RX_SEQ_TWO.ValueNumListUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_RX_SEQ_TWO.ValueNumListUnsafe(this.RecordNumber, value); }
        }

        /// <summary>
        /// Enum columns are stored as integers. The getter casts the stored integer to
        /// dsdbm_enable_t, and C# does not check that cast, so a stored 7 with no matching member
        /// still comes back as (dsdbm_enable_t)7 rather than failing; the setter writes the
        /// member's underlying number via (int)value. Every dsdbm_enable_t property below follows
        /// this same pattern.
        /// </summary>
        public dsdbm_enable_t DSDBM_SELCALL_SUBSEQ_ENABLED
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_SELCALL_SUBSEQ_ENABLED.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_SUBSEQ_ENABLED.ValueLongUnsafe(this.RecordNumber, (int)value); }
        }

        public VLong DSDBM_SELCALL_RMRBURST
        {
            get { return this.Parent.DSDBM_SELCALL_RMRBURST.ValueNumListUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_RMRBURST.ValueNumListUnsafe(this.RecordNumber, value); }
        }

        public dsdbm_enable_t DSDBM_SELCALL_THIRD_TONE_RESET
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_SELCALL_THIRD_TONE_RESET.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_THIRD_TONE_RESET.ValueLongUnsafe(this.RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_SELCALL_CTONE_RESET
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_SELCALL_CTONE_RESET.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_CTONE_RESET.ValueLongUnsafe(this.RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_SELCALL_INVALID_CALL_RESET
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_SELCALL_INVALID_CALL_RESET.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_INVALID_CALL_RESET.ValueLongUnsafe(this.RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_SELCALL_RPT_BURST_SUPPRESS_ON_BUSY
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_SELCALL_RPT_BURST_SUPPRESS_ON_BUSY.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_RPT_BURST_SUPPRESS_ON_BUSY.ValueLongUnsafe(this.RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_SELCALL_ALERT_DIG_OUT_CONTROL_STATUS_CALLS
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_SELCALL_ALERT_DIG_OUT_CONTROL_STATUS_CALLS.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_ALERT_DIG_OUT_CONTROL_STATUS_CALLS.ValueLongUnsafe(this.RecordNumber, (int)value); }
        }

        /// <summary>
        /// Stored as a plain integer with no unit or bounds applied here, so whatever number the
        /// caller sets is written unchanged.
        /// </summary>
        public int DSDBM_SELCALL_DIG_OUT_CONTROL_STATUS_CALL_DELAY
        {
            get { return this.Parent.DSDBM_SELCALL_DIG_OUT_CONTROL_STATUS_CALL_DELAY.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_DIG_OUT_CONTROL_STATUS_CALL_DELAY.ValueLongUnsafe(this.RecordNumber, value); }
        }

        public dsdbm_enable_t DSDBM_SELCALL_ACTIVATE_MONITOR_ON_TX_FIXED_FORMAT_CALL
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_SELCALL_ACTIVATE_MONITOR_ON_TX_FIXED_FORMAT_CALL.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_ACTIVATE_MONITOR_ON_TX_FIXED_FORMAT_CALL.ValueLongUnsafe(this.RecordNumber, (int)value); }
        }

        /// <summary>
        /// Only an integer in the row; nothing in this class resolves it against another table or
        /// checks that it points anywhere valid.
        /// </summary>
        public int DSDBM_SELCALL_PRESET_CALL_POINTER
        {
            get { return this.Parent.DSDBM_SELCALL_PRESET_CALL_POINTER.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_PRESET_CALL_POINTER.ValueLongUnsafe(this.RecordNumber, value); }
        }

        public dsdbm_enable_t DSDBM_SELCALL_UPDATE_STATUS_ON_CALL_SETUP
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_SELCALL_UPDATE_STATUS_ON_CALL_SETUP.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_UPDATE_STATUS_ON_CALL_SETUP.ValueLongUnsafe(this.RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_SELCALL_USE_STATUS_LABELS
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_SELCALL_USE_STATUS_LABELS.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_USE_STATUS_LABELS.ValueLongUnsafe(this.RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_SELCALL_SHOW_ALL_STATUSES
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_SELCALL_SHOW_ALL_STATUSES.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_SHOW_ALL_STATUSES.ValueLongUnsafe(this.RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_SELCALL_CALL_DIALLING_ENABLED
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_SELCALL_CALL_DIALLING_ENABLED.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_CALL_DIALLING_ENABLED.ValueLongUnsafe(this.RecordNumber, (int)value); }
        }

        public dsdbm_enable_t DSDBM_SELCALL_GROUP_CALL_DIALLING_ENABLED
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_SELCALL_GROUP_CALL_DIALLING_ENABLED.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_GROUP_CALL_DIALLING_ENABLED.ValueLongUnsafe(this.RecordNumber, (int)value); }
        }

        /// <summary>
        /// Like the preset call pointer above, this is a bare integer; a 0 or negative value is
        /// stored and returned as given.
        /// </summary>
        public int DSDBM_SELCALL_DIAL_SEQUENCE_POINTER
        {
            get { return this.Parent.DSDBM_SELCALL_DIAL_SEQUENCE_POINTER.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_DIAL_SEQUENCE_POINTER.ValueLongUnsafe(this.RecordNumber, value); }
        }

        public dsdbm_enable_t DSDBM_SELCALL_TX_CALL_CLEARDOWN_SEQ_ON_END_CALL
        {
            get { return (dsdbm_enable_t)this.Parent.DSDBM_SELCALL_TX_CALL_CLEARDOWN_SEQ_ON_END_CALL.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_TX_CALL_CLEARDOWN_SEQ_ON_END_CALL.ValueLongUnsafe(this.RecordNumber, (int)value); }
        }

        #endregion

        #region Derived members

        #region DSDBM_SIGNAL_SYSTEM_ID

        /// <summary>
        /// Sits in the derived region but is read and written exactly like the stored columns
        /// above, through a Parent field at RecordNumber; nothing in this class computes it from
        /// DSDBM_SELCALL_SIG_SYSTEM_ID.
        /// </summary>
        public int DSDBM_SIGNAL_SYSTEM_ID
        {
            get { return this.Parent.DSDBM_SIGNAL_SYSTEM_ID.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SIGNAL_SYSTEM_ID.ValueLongUnsafe(this.RecordNumber, value); }
        }

        #endregion

        /// <summary>
        /// The derived string members use ValueStringUnsafe and are settable. This row does not
        /// build them from the VLong format columns, so keeping them consistent with
        /// DSDBM_SELCALL_TX_FORMAT and the others rests with whatever writes them.
        /// </summary>
        public string DSDBM_DERIVED_TX_FORMAT
        {
            get { return this.Parent.DSDBM_DERIVED_TX_FORMAT.ValueStringUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_DERIVED_TX_FORMAT.ValueStringUnsafe(this.RecordNumber, value); }
        }
        public string DSDBM_DERIVED_RX_FORMAT
        {
            get { return this.Parent.DSDBM_DERIVED_RX_FORMAT.ValueStringUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_DERIVED_RX_FORMAT.ValueStringUnsafe(this.RecordNumber, value); }
        }
        public string DSDBM_DERIVED_RX_DECODE_1
        {
            get { return this.Parent.DSDBM_DERIVED_RX_DECODE_1.ValueStringUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_DERIVED_RX_DECODE_1.ValueStringUnsafe(this.RecordNumber, value); }
        }
        public string DSDBM_DERIVED_RX_DECODE_2
        {
            get { return this.Parent.DSDBM_DERIVED_RX_DECODE_2.ValueStringUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_DERIVED_RX_DECODE_2.ValueStringUnsafe(this.RecordNumber, value); }
        }
        public string DSDBM_DERIVED_RMRBURST
        {
            get { return this.Parent.DSDBM_DERIVED_RMRBURST.ValueStringUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_DERIVED_RMRBURST.ValueStringUnsafe(this.RecordNumber, value); }
        }

        /// <summary>
        /// The four dialling burst members reach Parent and RecordNumber without the this. prefix,
        /// which is the same member access as in the properties above.
        /// </summary>
        public string DSDBM_SELCALL_DIALLING_REPEATER_BURST
        {
            get { return Parent.DSDBM_SELCALL_DIALLING_REPEATER_BURST.ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_SELCALL_DIALLING_REPEATER_BURST.ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_SELCALL_DIALLING_CALLER_ID_BURST
        {
            get { return Parent.DSDBM_SELCALL_DIALLING_CALLER_ID_BURST.ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_SELCALL_DIALLING_CALLER_ID_BURST.ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_SELCALL_DIALLING_TX_CALL_BURST
        {
            get { return Parent.DSDBM_SELCALL_DIALLING_TX_CALL_BURST.ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_SELCALL_DIALLING_TX_CALL_BURST.ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_SELCALL_DIALLING_STATUS_BURST
        {
            get { return Parent.DSDBM_SELCALL_DIALLING_STATUS_BURST.ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_SELCALL_DIALLING_STATUS_BURST.ValueStringUnsafe(RecordNumber, value); }
        }

        #endregion
    }

    #endregion

    #region DSDBM_SELCALL_FIXED_FORMAT_BURSTS Row

    /// <summary>
    /// Table object for the fixed-format burst columns. It passes 30 and the partition to
    /// DataSchemaItem, then binds its five fields once in the constructor;
    /// DSDBM_SELCALL_FIXED_FORMAT_BURSTSRow reads every value through these fields.
    /// </summary>
    public class DSDBM_SELCALL_FIXED_FORMAT_BURSTS : DataSchemaItem<DSDBM_SELCALL_FIXED_FORMAT_BURSTSRow>
    {
        /// <summary>
        /// Each field is readonly, so it can be assigned only in the constructor below, and every
        /// row sees the binding made there for the life of this object.
        /// </summary>
        public readonly IDbField DSDBM_SELCALL_FIXED_FORMAT_SIG_SYSTEM_ID;
        public readonly IDbField DSDBM_SELCALL_FIXED_FORMAT_BURST_TYPE;
        public readonly IDbField DSDBM_SELCALL_FIXED_FORMAT_BURST_SEQUENCE;
        /// <summary>
        /// Bound to the stored name UGBurstSeq and exposed on the row as a string, while the burst
        /// sequence above is exposed as a VLong.
        /// </summary>
        public readonly IDbField DSDBM_UGBURST_SEQ;
        public readonly IDbField DSDBM_SELCALL_FIXED_FORMAT_BURST_ID;

        /// <summary>
        /// The base constructor runs first with the number and the partition, so the GetField calls
        /// below run on an already constructed base. Each lookup uses the stored column name, which
        /// often differs from the C# member name.
        /// </summary>
        public DSDBM_SELCALL_FIXED_FORMAT_BURSTS(IDbPartition partition)
            : base(30, partition)
        {
            // Stored names are shorter than the members: FixedFormatBurstSeq feeds
            // DSDBM_SELCALL_FIXED_FORMAT_BURST_SEQUENCE. Renaming a member does not change the
            // column it reads, but changing one of these strings does.
            this.DSDBM_SELCALL_FIXED_FORMAT_SIG_SYSTEM_ID = this.GetField("FixedFormatSigSystemID");
            this.DSDBM_SELCALL_FIXED_FORMAT_BURST_TYPE = this.GetField("FixedFormatBurstType");
            this.DSDBM_SELCALL_FIXED_FORMAT_BURST_SEQUENCE = this.GetField("FixedFormatBurstSeq");
            this.DSDBM_UGBURST_SEQ = this.GetField("UGBurstSeq");
            // Unlike the other four, this column is looked up under the same text as the member
            // name.
            this.DSDBM_SELCALL_FIXED_FORMAT_BURST_ID = this.GetField("DSDBM_SELCALL_FIXED_FORMAT_BURST_ID");
        }
    }

    /// <summary>
    /// Row view over DSDBM_SELCALL_FIXED_FORMAT_BURSTS. Like the row above, it holds only Parent
    /// and RecordNumber and forwards every read and write to the table's fields.
    /// </summary>
    public class DSDBM_SELCALL_FIXED_FORMAT_BURSTSRow : Row<DSDBM_SELCALL_FIXED_FORMAT_BURSTS>
    {
        #region Strongly typed columns

        public int DSDBM_SELCALL_FIXED_FORMAT_SIG_SYSTEM_ID
        {
            get { return this.Parent.DSDBM_SELCALL_FIXED_FORMAT_SIG_SYSTEM_ID.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_FIXED_FORMAT_SIG_SYSTEM_ID.ValueLongUnsafe(this.RecordNumber, value); }
        }

        /// <summary>
        /// The burst type is stored as an integer and cast to cpcvsl_fixedFormatBurstType_t; a
        /// stored number with no matching member passes through the cast unchanged.
        /// </summary>
        public cpcvsl_fixedFormatBurstType_t DSDBM_SELCALL_FIXED_FORMAT_BURST_TYPE
        {
            get { return (cpcvsl_fixedFormatBurstType_t)this.Parent.DSDBM_SELCALL_FIXED_FORMAT_BURST_TYPE.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_FIXED_FORMAT_BURST_TYPE.ValueLongUnsafe(this.RecordNumber, (int)value); }
        }

        /// <summary>
        /// This VLong column and the string DSDBM_UGBURST_SEQ below are separate fields, so setting
        /// one does not update the other through this class.
        /// </summary>
        public VLong DSDBM_SELCALL_FIXED_FORMAT_BURST_SEQUENCE
        {
            get { return this.Parent.DSDBM_SELCALL_FIXED_FORMAT_BURST_SEQUENCE.ValueNumListUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_FIXED_FORMAT_BURST_SEQUENCE.ValueNumListUnsafe(this.RecordNumber, value); }
        }

        public string DSDBM_UGBURST_SEQ
        {
            get { return this.Parent.DSDBM_UGBURST_SEQ.ValueStringUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_UGBURST_SEQ.ValueStringUnsafe(this.RecordNumber, value); }
        }

        public int DSDBM_SELCALL_FIXED_FORMAT_BURST_ID
        {
            get { return this.Parent.DSDBM_SELCALL_FIXED_FORMAT_BURST_ID.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_FIXED_FORMAT_BURST_ID.ValueLongUnsafe(this.RecordNumber, value); }
        }

        #endregion
    }

    #endregion

    #region DSDBM_SELCALL_TONE_SETTINGS Data Schema

    /// <summary>
    /// Table object for the SELCALL tone columns. It passes 31 and the partition to DataSchemaItem
    /// and binds eleven columns in its constructor.
    /// </summary>
    public class DSDBM_SELCALL_TONE_SETUP : DataSchemaItem<DSDBM_SELCALL_TONE_SETUPRow>
    {
        /// <summary>
        /// All eleven fields are readonly and are set once below. The row class reads them through
        /// Parent, so each must be bound before any row property is touched.
        /// </summary>
        public readonly IDbField DSDBM_SELCALL_TONE_SIG_SYSTEM_ID;
        public readonly IDbField DSDBM_SELCALL_TONE_REPEAT_TONE;
        public readonly IDbField DSDBM_SELCALL_TONE_GROUP_TONE;
        public readonly IDbField DSDBM_SELCALL_TONE_GROUP_FORMAT;
        public readonly IDbField DSDBM_SELCALL_TONE_PERIOD;
        public readonly IDbField DSDBM_SELCALL_TONE_GAP_PERIOD;
        public readonly IDbField DSDBM_SELCALL_TONE_LEAD_IN_DELAY;
        public readonly IDbField DSDBM_SELCALL_TONE_FIRST_TONE_PERIOD_MULTIPLIER;
        public readonly IDbField DSDBM_SELCALL_TONE_LEAD_OUT_DELAY;
        public readonly IDbField DSDBM_SELCALL_TONE_REPEATER_ACCESS_TONE_DURATION;
        public readonly IDbField DSDBM_SELCALL_TONE_SET_POINTER;

        public DSDBM_SELCALL_TONE_SETUP(IDbPartition partition)
            : base(31, partition)
        {
            // The stored names are short words such as RepeatTone or TonePeriod, and the
            // DSDBM_SELCALL_TONE_ prefix exists only on the C# side. Editing one of these strings
            // changes which column the matching field reads.
            this.DSDBM_SELCALL_TONE_SIG_SYSTEM_ID = this.GetField("SelcallToneSignalSystemId");
            this.DSDBM_SELCALL_TONE_REPEAT_TONE = this.GetField("RepeatTone");
            this.DSDBM_SELCALL_TONE_GROUP_TONE = this.GetField("GroupTone");
            this.DSDBM_SELCALL_TONE_GROUP_FORMAT = this.GetField("GroupFormat");
            this.DSDBM_SELCALL_TONE_PERIOD = this.GetField("TonePeriod");
            this.DSDBM_SELCALL_TONE_GAP_PERIOD = this.GetField("GapPeriod");
            this.DSDBM_SELCALL_TONE_LEAD_IN_DELAY = this.GetField("LeadInDelay");
            this.DSDBM_SELCALL_TONE_FIRST_TONE_PERIOD_MULTIPLIER = this.GetField("FirstTonePeriodMultiplier");
            this.DSDBM_SELCALL_TONE_LEAD_OUT_DELAY = this.GetField("LeadOutDelay");
            this.DSDBM_SELCALL_TONE_REPEATER_ACCESS_TONE_DURATION = this.GetField("RepeaterAccessToneDuration");
            this.DSDBM_SELCALL_TONE_SET_POINTER = this.GetField("ToneSetPointer");
        }
    }

    /// <summary>
    /// Row view over DSDBM_SELCALL_TONE_SETUP. Four properties are enums (two ioslcl_selcallTone_t,
    /// one cpcvsl_groupFormat_t and one dsdbm_selcallTonePeriod_t), and the other seven are plain
    /// integers.
    /// </summary>
    public class DSDBM_SELCALL_TONE_SETUPRow : Row<DSDBM_SELCALL_TONE_SETUP>
    {
        #region Strongly typed columns

        public int DSDBM_SELCALL_TONE_SIG_SYSTEM_ID
        {
            get { return this.Parent.DSDBM_SELCALL_TONE_SIG_SYSTEM_ID.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_TONE_SIG_SYSTEM_ID.ValueLongUnsafe(this.RecordNumber, value); }
        }

        /// <summary>
        /// The repeat and group tones share the ioslcl_selcallTone_t enum. As with the other enums,
        /// the getter casts the stored number without checking it against the defined members.
        /// </summary>
        public ioslcl_selcallTone_t DSDBM_SELCALL_TONE_REPEAT_TONE
        {
            get { return (ioslcl_selcallTone_t)this.Parent.DSDBM_SELCALL_TONE_REPEAT_TONE.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_TONE_REPEAT_TONE.ValueLongUnsafe(this.RecordNumber, (int)value); }
        }

        public ioslcl_selcallTone_t DSDBM_SELCALL_TONE_GROUP_TONE
        {
            get { return (ioslcl_selcallTone_t)this.Parent.DSDBM_SELCALL_TONE_GROUP_TONE.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_TONE_GROUP_TONE.ValueLongUnsafe(this.RecordNumber, (int)value); }
        }

        public cpcvsl_groupFormat_t DSDBM_SELCALL_TONE_GROUP_FORMAT
        {
            get { return (cpcvsl_groupFormat_t)this.Parent.DSDBM_SELCALL_TONE_GROUP_FORMAT.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_TONE_GROUP_FORMAT.ValueLongUnsafe(this.RecordNumber, (int)value); }
        }

        /// <summary>
        /// The tone period is stored as an enum value, while the gap period and the lead-in and
        /// lead-out delays below are plain integers. Typed callers are therefore limited to named
        /// members only when setting this one, and even that limit is not enforced on read.
        /// </summary>
        public dsdbm_selcallTonePeriod_t DSDBM_SELCALL_TONE_PERIOD
        {
            get { return (dsdbm_selcallTonePeriod_t)this.Parent.DSDBM_SELCALL_TONE_PERIOD.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_TONE_PERIOD.ValueLongUnsafe(this.RecordNumber, (int)value); }
        }

        public int DSDBM_SELCALL_TONE_GAP_PERIOD
        {
            get { return this.Parent.DSDBM_SELCALL_TONE_GAP_PERIOD.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_TONE_GAP_PERIOD.ValueLongUnsafe(this.RecordNumber, value); }
        }

        public int DSDBM_SELCALL_TONE_LEAD_IN_DELAY
        {
            get { return this.Parent.DSDBM_SELCALL_TONE_LEAD_IN_DELAY.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_TONE_LEAD_IN_DELAY.ValueLongUnsafe(this.RecordNumber, value); }
        }

        /// <summary>
        /// Read and written as a bare integer; this class applies it to no other value, so a stored
        /// 0 or negative number comes back as it is.
        /// </summary>
        public int DSDBM_SELCALL_TONE_FIRST_TONE_PERIOD_MULTIPLIER
        {
            get { return this.Parent.DSDBM_SELCALL_TONE_FIRST_TONE_PERIOD_MULTIPLIER.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_TONE_FIRST_TONE_PERIOD_MULTIPLIER.ValueLongUnsafe(this.RecordNumber, value); }
        }

        public int DSDBM_SELCALL_TONE_LEAD_OUT_DELAY
        {
            get { return this.Parent.DSDBM_SELCALL_TONE_LEAD_OUT_DELAY.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_TONE_LEAD_OUT_DELAY.ValueLongUnsafe(this.RecordNumber, value); }
        }

        public int DSDBM_SELCALL_TONE_REPEATER_ACCESS_TONE_DURATION
        {
            get { return this.Parent.DSDBM_SELCALL_TONE_REPEATER_ACCESS_TONE_DURATION.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_TONE_REPEATER_ACCESS_TONE_DURATION.ValueLongUnsafe(this.RecordNumber, value); }
        }

        /// <summary>
        /// An integer only; nothing in this class checks that it refers to an existing tone set.
        /// </summary>
        public int DSDBM_SELCALL_TONE_SET_POINTER
        {
            get { return this.Parent.DSDBM_SELCALL_TONE_SET_POINTER.ValueLongUnsafe(this.RecordNumber); }
            set { this.Parent.DSDBM_SELCALL_TONE_SET_POINTER.ValueLongUnsafe(this.RecordNumber, value); }
        }

        #endregion
    }

    #endregion

    #region DSDBM_SELCALL_CONTROL_STATUS Data Schema

    /// <summary>
    /// Table object for SELCALL control and status entries. It passes 32 and the partition to
    /// DataSchemaItem and binds eight readonly columns in its constructor.
    /// </summary>
    public class DSDBM_SELCALL_CONTROL_STATUS : DataSchemaItem<DSDBM_SELCALL_CONTROL_STATUSRow>
    {
        public readonly IDbField DSDBM_SELCALL_CTRL_STATUS_SIG_SYSTEM_ID;
        public readonly IDbField DSDBM_SELCALL_CTRL_STATUS_VALUE;
        public readonly IDbField DSDBM_SELCALL_CTRL_STATUS_TYPE;
        public readonly IDbField DSDBM_SELCALL_CTRL_STATUS_RX;
        public readonly IDbField DSDBM_SELCALL_CTRL_STATUS_TX;
        public readonly IDbField DSDBM_SELCALL_CTRL_STATUS_LABEL_REF;
        public readonly IDbField DSDBM_32_VALUE_TRACKER;
        public readonly IDbField DSDBM_SELCALL_CTRL_STATUS_LABEL;

        public DSDBM_SELCALL_CONTROL_STATUS(IDbPartition partition)
            : base(32, partition)
        {
            // Stored names here are generic (Value, Type, Rx, Tx, Label), and changing any string
            // changes which column the matching field reads.
            this.DSDBM_SELCALL_CTRL_STATUS_SIG_SYSTEM_ID = this.GetField("SignalSystemId");
            this.DSDBM_SELCALL_CTRL_STATUS_VALUE = this.GetField("Value");
            this.DSDBM_SELCALL_CTRL_STATUS_TYPE = this.GetField("Type");
            this.DSDBM_SELCALL_CTRL_STATUS_RX = this.GetField("Rx");
            this.DSDBM_SELCALL_CTRL_STATUS_TX = this.GetField("Tx");
            // This column is looked up by the full constant-style name, while the Label column
            // below uses a short name, so the two are distinct fields.
            this.DSDBM_SELCALL_CTRL_STATUS_LABEL_REF = this.GetField("DSDBM_SELCALL_CTRL_STATUS_LABEL_REF");
            this.DSDBM_32_VALUE_TRACKER = this.GetField("ValueTracker");
            this.DSDBM_SELCALL_CTRL_STATUS_LABEL = this.GetField("Label");
        }
    }

    #endregion
}
