/*
 * Gives typed, per-record access to one stored schema item. DSDBM_T99DEC looks up one IDbField
 * handle per column by name when it is constructed. DSDBM_T99DECRow exposes one property per
 * handle, and each property reads or writes the value at the row's RecordNumber through Parent on
 * every access. The row keeps no values of its own. Plain ints, enum-typed numbers,
 * Types.Vector.VLong lists and strings each go through their own get/set pair on the field, so a
 * property's C# type decides which accessor pair it uses.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Holds one readonly IDbField handle per stored column, 58 in all. Every handle is resolved in
    /// the constructor from the partition passed in. Every DSDBM_T99DECRow whose Parent is this
    /// instance reads and writes through these same handles, so one instance serves all of its
    /// records.
    /// </summary>
    public class DSDBM_T99DEC : DataSchemaItem<DSDBM_T99DECRow>
    { 
        /// <summary>
        /// Read and written by the row as an int through the ValueLong accessors. Every field in
        /// this class is readonly, so the constructor is the only place it can be assigned, and a
        /// handle the constructor skipped would stay null for every row.
        /// </summary>
        public readonly IDbField DSDBM_T99DEC_NETWORK_ID;
        /// <summary>
        /// Stored as a number, but the row surfaces it as pcapps_t99tableformat_t. The next field
        /// follows the same pattern with dsdbm_enable_t.
        /// </summary>
        public readonly IDbField DSDBM_T99DEC_TABLE_FORMAT;
        public readonly IDbField DSDBM_T99DEC_CUSTOM_SET;
        /// <summary>
        /// This is the first of the list-valued handles. The row exposes it, the next three and the
        /// two decode lists below as Types.Vector.VLong through the NumList accessors rather than
        /// as single numbers.
        /// </summary>
        public readonly IDbField DSDBM_T99DEC_TABLE_FREQUENCIES;
        public readonly IDbField DSDBM_T99DEC_TONE_SET_UPPER_BOUND;
        public readonly IDbField DSDBM_T99DEC_TONE_SET_LOWER_BOUND;
        public readonly IDbField DSDBM_T99DEC_TONE_SET_REMAP_TABLE;
        public readonly IDbField DSDBM_T99DEC_TONE_SET_MIXING_FREQUENCY;
        /// <summary>
        /// Eight period bounds follow as min/max pairs for the first tone, the gap, the second tone
        /// and the all-call tone. They are plain ints, and nothing in this code keeps a minimum at
        /// or below its maximum.
        /// </summary>
        public readonly IDbField DSDBM_T99DEC_MIN_FIRST_TONE_PERIOD;
        public readonly IDbField DSDBM_T99DEC_MAX_FIRST_TONE_PERIOD;
        public readonly IDbField DSDBM_T99DEC_MIN_GAP_PERIOD;
        public readonly IDbField DSDBM_T99DEC_MAX_GAP_PERIOD;
        public readonly IDbField DSDBM_T99DEC_MIN_SECOND_TONE_PERIOD;
        public readonly IDbField DSDBM_T99DEC_MAX_SECOND_TONE_PERIOD;
        public readonly IDbField DSDBM_T99DEC_MIN_ALL_CALL_TONE_PERIOD;
        public readonly IDbField DSDBM_T99DEC_MAX_ALL_CALL_TONE_PERIOD;
        /// <summary>
        /// The decode definitions and call types are lists. The label pointer and the encode
        /// durations and delays that follow are single ints.
        /// </summary>
        public readonly IDbField DSDBM_T99_DECODE_DEFINITIONS;
        public readonly IDbField DSDBM_T99_DECODE_CALL_TYPES;
        /// <summary>
        /// Held as a single int, like the six encode durations and delays below it. The row returns
        /// the number exactly as the field gives it, with no unit conversion.
        /// </summary>
        public readonly IDbField DSDBM_T99_FIRST_ENCODE_LABEL_POINTER;
        public readonly IDbField DSDBM_T99_ENCODE_FIRST_TONE_DURATION;
        public readonly IDbField DSDBM_T99_ENCODE_SECOND_TONE_DURATION;
        public readonly IDbField DSDBM_T99_ENCODE_SINGLE_TONE_DURATION;
        public readonly IDbField DSDBM_T99_ENCODE_GAP_DURATION;
        public readonly IDbField DSDBM_T99_ENCODE_LEAD_IN_DELAY;
        public readonly IDbField DSDBM_T99_ENCODE_LEAD_OUT_DELAY;
        /// <summary>
        /// Thirty-two string handles follow: custom and plain tones for letters D, C, B and A, each
        /// with no suffix and with suffixes 2, 3 and 4. The declarations interleave these groups,
        /// so find or add one by name, not by position.
        /// </summary>
        public readonly IDbField DSDBM_T99_CUSTOM_TONE_D;
        public readonly IDbField DSDBM_T99_CUSTOM_TONE_C;
        public readonly IDbField DSDBM_T99_CUSTOM_TONE_B;
        public readonly IDbField DSDBM_T99_CUSTOM_TONE_A;
        public readonly IDbField DSDBM_T99_CUSTOM_TONE_D2;
        public readonly IDbField DSDBM_T99_CUSTOM_TONE_C2;
        public readonly IDbField DSDBM_T99_CUSTOM_TONE_B2;
        public readonly IDbField DSDBM_T99_CUSTOM_TONE_A2;
        public readonly IDbField DSDBM_T99_TONE_D2;
        public readonly IDbField DSDBM_T99_TONE_C2;
        public readonly IDbField DSDBM_T99_TONE_B2;
        public readonly IDbField DSDBM_T99_TONE_A2;
        public readonly IDbField DSDBM_T99_CUSTOM_TONE_D3;
        public readonly IDbField DSDBM_T99_CUSTOM_TONE_C3;
        public readonly IDbField DSDBM_T99_CUSTOM_TONE_B3;
        public readonly IDbField DSDBM_T99_CUSTOM_TONE_A3;
        public readonly IDbField DSDBM_T99_TONE_D3;
        public readonly IDbField DSDBM_T99_TONE_C3;
        public readonly IDbField DSDBM_T99_TONE_B3;
        public readonly IDbField DSDBM_T99_TONE_A3;
        public readonly IDbField DSDBM_T99_CUSTOM_TONE_D4;
        public readonly IDbField DSDBM_T99_CUSTOM_TONE_C4;
        public readonly IDbField DSDBM_T99_CUSTOM_TONE_B4;
        public readonly IDbField DSDBM_T99_CUSTOM_TONE_A4;
        /// <summary>
        /// The unsuffixed plain tones sit here, after the fourth custom set rather than ahead of
        /// the suffix 2 group. The constructor and the row properties follow this same order.
        /// </summary>
        public readonly IDbField DSDBM_T99_TONE_D;
        public readonly IDbField DSDBM_T99_TONE_C;
        public readonly IDbField DSDBM_T99_TONE_B;
        public readonly IDbField DSDBM_T99_TONE_A;
        public readonly IDbField DSDBM_T99_TONE_D4;
        public readonly IDbField DSDBM_T99_TONE_C4;
        public readonly IDbField DSDBM_T99_TONE_B4;
        public readonly IDbField DSDBM_T99_TONE_A4;
        /// <summary>
        /// This last handle is a single int, separate from the list held in
        /// DSDBM_T99DEC_TABLE_FREQUENCIES, and it is looked up under its own column name.
        /// </summary>
        public readonly IDbField DSDBM_T99_TABLE_FREQ_UI;

        /// <summary>
        /// Passes 37 and the partition to DataSchemaItem, then resolves every handle with GetField.
        /// C# runs the base constructor before this body, so each GetField call comes after the
        /// base has received the partition. The string argument is the stored column name. Renaming
        /// a C# member leaves its column unchanged, while editing a string points that handle at a
        /// different column.
        /// </summary>
        public DSDBM_T99DEC(IDbPartition partition)
            : base (37, partition)
        {
            // The assignments follow the declaration order one to one, which makes a missing or
            // doubled line easy to spot when comparing the two lists.
            DSDBM_T99DEC_NETWORK_ID = GetField("T99NetworkID");
            DSDBM_T99DEC_TABLE_FORMAT = GetField("T99TableFormat");
            DSDBM_T99DEC_CUSTOM_SET = GetField("T99CustomSet");
            DSDBM_T99DEC_TABLE_FREQUENCIES = GetField("T99TableFreq");
            DSDBM_T99DEC_TONE_SET_UPPER_BOUND = GetField("T99ToneSetUpperBound");
            DSDBM_T99DEC_TONE_SET_LOWER_BOUND = GetField("T99ToneSetLowerBound");
            DSDBM_T99DEC_TONE_SET_REMAP_TABLE = GetField("T99ToneSetRemapTable");
            DSDBM_T99DEC_TONE_SET_MIXING_FREQUENCY = GetField("T99ToneSetMixingFreq");
            DSDBM_T99DEC_MIN_FIRST_TONE_PERIOD = GetField("T99MinFirstTonePeriod");
            DSDBM_T99DEC_MAX_FIRST_TONE_PERIOD = GetField("T99MaxFirstTonePeriod");
            DSDBM_T99DEC_MIN_GAP_PERIOD = GetField("T99MinGapPeriod");
            DSDBM_T99DEC_MAX_GAP_PERIOD = GetField("T99MaxGapPeriod");
            DSDBM_T99DEC_MIN_SECOND_TONE_PERIOD = GetField("T99MinSecondTonePeriod");
            DSDBM_T99DEC_MAX_SECOND_TONE_PERIOD = GetField("T99MaxSecondTonePeriod");
            DSDBM_T99DEC_MIN_ALL_CALL_TONE_PERIOD = GetField("T99MinAllCallTonePeriod");
            DSDBM_T99DEC_MAX_ALL_CALL_TONE_PERIOD = GetField("T99MaxAllCallTonePeriod");
            // These nine lookups use the member's own full name as the column string. The
            // surrounding lookups instead use shorter names starting with T99, so check the stored
            // column name before changing either style.
            DSDBM_T99_DECODE_DEFINITIONS = GetField("DSDBM_T99_DECODE_DEFINITIONS");
            DSDBM_T99_DECODE_CALL_TYPES = GetField("DSDBM_T99_DECODE_CALL_TYPES");
            DSDBM_T99_FIRST_ENCODE_LABEL_POINTER = GetField("DSDBM_T99_FIRST_ENCODE_LABEL_POINTER");
            DSDBM_T99_ENCODE_FIRST_TONE_DURATION = GetField("DSDBM_T99_ENCODE_FIRST_TONE_DURATION");
            DSDBM_T99_ENCODE_SECOND_TONE_DURATION = GetField("DSDBM_T99_ENCODE_SECOND_TONE_DURATION");
            DSDBM_T99_ENCODE_SINGLE_TONE_DURATION = GetField("DSDBM_T99_ENCODE_SINGLE_TONE_DURATION");
            DSDBM_T99_ENCODE_GAP_DURATION = GetField("DSDBM_T99_ENCODE_GAP_DURATION");
            DSDBM_T99_ENCODE_LEAD_IN_DELAY = GetField("DSDBM_T99_ENCODE_LEAD_IN_DELAY");
            DSDBM_T99_ENCODE_LEAD_OUT_DELAY = GetField("DSDBM_T99_ENCODE_LEAD_OUT_DELAY");
            // The custom and plain tone handles are bound in the same interleaved order as their
            // declarations. Each column name is T99, then CustomTone or Tone, then the letter and
            // an optional digit.
            DSDBM_T99_CUSTOM_TONE_D = GetField("T99CustomToneD");
            DSDBM_T99_CUSTOM_TONE_C = GetField("T99CustomToneC");
            DSDBM_T99_CUSTOM_TONE_B = GetField("T99CustomToneB");
            DSDBM_T99_CUSTOM_TONE_A = GetField("T99CustomToneA");
            DSDBM_T99_CUSTOM_TONE_D2 = GetField("T99CustomToneD2");
            DSDBM_T99_CUSTOM_TONE_C2 = GetField("T99CustomToneC2");
            DSDBM_T99_CUSTOM_TONE_B2 = GetField("T99CustomToneB2");
            DSDBM_T99_CUSTOM_TONE_A2 = GetField("T99CustomToneA2");
            DSDBM_T99_TONE_D2 = GetField("T99ToneD2");
            DSDBM_T99_TONE_C2 = GetField("T99ToneC2");
            DSDBM_T99_TONE_B2 = GetField("T99ToneB2");
            DSDBM_T99_TONE_A2 = GetField("T99ToneA2");
            DSDBM_T99_CUSTOM_TONE_D3 = GetField("T99CustomToneD3");
            DSDBM_T99_CUSTOM_TONE_C3 = GetField("T99CustomToneC3");
            DSDBM_T99_CUSTOM_TONE_B3 = GetField("T99CustomToneB3");
            DSDBM_T99_CUSTOM_TONE_A3 = GetField("T99CustomToneA3");
            DSDBM_T99_TONE_D3 = GetField("T99ToneD3");
            DSDBM_T99_TONE_C3 = GetField("T99ToneC3");
            DSDBM_T99_TONE_B3 = GetField("T99ToneB3");
            DSDBM_T99_TONE_A3 = GetField("T99ToneA3");
            DSDBM_T99_CUSTOM_TONE_D4 = GetField("T99CustomToneD4");
            DSDBM_T99_CUSTOM_TONE_C4 = GetField("T99CustomToneC4");
            DSDBM_T99_CUSTOM_TONE_B4 = GetField("T99CustomToneB4");
            DSDBM_T99_CUSTOM_TONE_A4 = GetField("T99CustomToneA4");
            DSDBM_T99_TONE_D = GetField("T99ToneD");
            DSDBM_T99_TONE_C = GetField("T99ToneC");
            DSDBM_T99_TONE_B = GetField("T99ToneB");
            DSDBM_T99_TONE_A = GetField("T99ToneA");
            DSDBM_T99_TONE_D4 = GetField("T99ToneD4");
            DSDBM_T99_TONE_C4 = GetField("T99ToneC4");
            DSDBM_T99_TONE_B4 = GetField("T99ToneB4");
            DSDBM_T99_TONE_A4 = GetField("T99ToneA4");
            // The UI suffix is part of the column name. This int handle is distinct from the
            // list-valued T99TableFreq handle bound earlier.
            DSDBM_T99_TABLE_FREQ_UI = GetField("T99TableFreqUI");
        }
    }

    /// <summary>
    /// Typed view of one record. Every property forwards to the IDbField of the same name on Parent
    /// and passes RecordNumber, so each read or write goes straight to the stored value and nothing
    /// is cached on the row. For example, a row with RecordNumber 5 that reads
    /// DSDBM_T99DEC_MIN_GAP_PERIOD calls Parent.DSDBM_T99DEC_MIN_GAP_PERIOD.get_ValueLongUnsafe(5).
    /// Property names match the handle names on DSDBM_T99DEC, so renaming a handle means renaming
    /// the property that forwards to it.
    /// </summary>
    public class DSDBM_T99DECRow : Row<DSDBM_T99DEC>
    {
        /// <summary>
        /// Integer properties map directly onto get_ValueLongUnsafe and set_ValueLongUnsafe, and
        /// the row checks no range in either direction.
        /// </summary>
        public int DSDBM_T99DEC_NETWORK_ID
        {
            get { return Parent.DSDBM_T99DEC_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99DEC_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The setter stores (int)value and the getter casts the stored number back to the enum.
        /// For example, an enum value whose underlying number is 2 is stored as 2 and returned as
        /// 2. C# enum casts do not check membership, so a stored number with no named member still
        /// comes back as that number in the enum type.
        /// </summary>
        public pcapps_t99tableformat_t DSDBM_T99DEC_TABLE_FORMAT
        {
            get { return (pcapps_t99tableformat_t)Parent.DSDBM_T99DEC_TABLE_FORMAT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99DEC_TABLE_FORMAT.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Uses the same cast pattern with dsdbm_enable_t. Whatever integer the column holds is
        /// returned without being mapped to a named value.
        /// </summary>
        public dsdbm_enable_t DSDBM_T99DEC_CUSTOM_SET
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_T99DEC_CUSTOM_SET.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99DEC_CUSTOM_SET.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// List properties pass Types.Vector.VLong values through get_ValueNumListUnsafe and
        /// set_ValueNumListUnsafe. The upper bound, lower bound and remap lists below use the same
        /// pair, and this code does not relate their lengths to each other or to this list.
        /// </summary>
        public Types.Vector.VLong DSDBM_T99DEC_TABLE_FREQUENCIES
        {
            get { return Parent.DSDBM_T99DEC_TABLE_FREQUENCIES.get_ValueNumListUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99DEC_TABLE_FREQUENCIES.set_ValueNumListUnsafe(RecordNumber, value); }
        }

        public Types.Vector.VLong DSDBM_T99DEC_TONE_SET_UPPER_BOUND
        {
            get { return Parent.DSDBM_T99DEC_TONE_SET_UPPER_BOUND.get_ValueNumListUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99DEC_TONE_SET_UPPER_BOUND.set_ValueNumListUnsafe(RecordNumber, value); }
        }

        public Types.Vector.VLong DSDBM_T99DEC_TONE_SET_LOWER_BOUND
        {
            get { return Parent.DSDBM_T99DEC_TONE_SET_LOWER_BOUND.get_ValueNumListUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99DEC_TONE_SET_LOWER_BOUND.set_ValueNumListUnsafe(RecordNumber, value); }
        }

        public Types.Vector.VLong DSDBM_T99DEC_TONE_SET_REMAP_TABLE
        {
            get { return Parent.DSDBM_T99DEC_TONE_SET_REMAP_TABLE.get_ValueNumListUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99DEC_TONE_SET_REMAP_TABLE.set_ValueNumListUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// A single int, unlike the four tone set lists just above it, so it uses the ValueLong
        /// pair.
        /// </summary>
        public int DSDBM_T99DEC_TONE_SET_MIXING_FREQUENCY
        {
            get { return Parent.DSDBM_T99DEC_TONE_SET_MIXING_FREQUENCY.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99DEC_TONE_SET_MIXING_FREQUENCY.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Each period getter and setter touches only its own column. Writing a minimum never
        /// adjusts the paired maximum, so a caller that needs min &lt;= max must check it before
        /// setting.
        /// </summary>
        public int DSDBM_T99DEC_MIN_FIRST_TONE_PERIOD
        {
            get { return Parent.DSDBM_T99DEC_MIN_FIRST_TONE_PERIOD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99DEC_MIN_FIRST_TONE_PERIOD.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_T99DEC_MAX_FIRST_TONE_PERIOD
        {
            get { return Parent.DSDBM_T99DEC_MAX_FIRST_TONE_PERIOD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99DEC_MAX_FIRST_TONE_PERIOD.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_T99DEC_MIN_GAP_PERIOD
        {
            get { return Parent.DSDBM_T99DEC_MIN_GAP_PERIOD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99DEC_MIN_GAP_PERIOD.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_T99DEC_MAX_GAP_PERIOD
        {
            get { return Parent.DSDBM_T99DEC_MAX_GAP_PERIOD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99DEC_MAX_GAP_PERIOD.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The second tone and all-call pairs follow the same independent get/set pattern as the
        /// first tone and gap pairs above.
        /// </summary>
        public int DSDBM_T99DEC_MIN_SECOND_TONE_PERIOD
        {
            get { return Parent.DSDBM_T99DEC_MIN_SECOND_TONE_PERIOD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99DEC_MIN_SECOND_TONE_PERIOD.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_T99DEC_MAX_SECOND_TONE_PERIOD
        {
            get { return Parent.DSDBM_T99DEC_MAX_SECOND_TONE_PERIOD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99DEC_MAX_SECOND_TONE_PERIOD.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_T99DEC_MIN_ALL_CALL_TONE_PERIOD
        {
            get { return Parent.DSDBM_T99DEC_MIN_ALL_CALL_TONE_PERIOD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99DEC_MIN_ALL_CALL_TONE_PERIOD.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_T99DEC_MAX_ALL_CALL_TONE_PERIOD
        {
            get { return Parent.DSDBM_T99DEC_MAX_ALL_CALL_TONE_PERIOD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99DEC_MAX_ALL_CALL_TONE_PERIOD.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The decode definitions and call types are two separate lists, each written by its own
        /// setter, and nothing here keeps them the same length or in step.
        /// </summary>
        public Types.Vector.VLong DSDBM_T99_DECODE_DEFINITIONS
        {
            get { return Parent.DSDBM_T99_DECODE_DEFINITIONS.get_ValueNumListUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_DECODE_DEFINITIONS.set_ValueNumListUnsafe(RecordNumber, value); }
        }

        public Types.Vector.VLong DSDBM_T99_DECODE_CALL_TYPES
        {
            get { return Parent.DSDBM_T99_DECODE_CALL_TYPES.get_ValueNumListUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_DECODE_CALL_TYPES.set_ValueNumListUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Read as a single int, like the encode durations and delays after it. The row passes
        /// values through unchanged.
        /// </summary>
        public int DSDBM_T99_FIRST_ENCODE_LABEL_POINTER
        {
            get { return Parent.DSDBM_T99_FIRST_ENCODE_LABEL_POINTER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_FIRST_ENCODE_LABEL_POINTER.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_T99_ENCODE_FIRST_TONE_DURATION
        {
            get { return Parent.DSDBM_T99_ENCODE_FIRST_TONE_DURATION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_ENCODE_FIRST_TONE_DURATION.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_T99_ENCODE_SECOND_TONE_DURATION
        {
            get { return Parent.DSDBM_T99_ENCODE_SECOND_TONE_DURATION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_ENCODE_SECOND_TONE_DURATION.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_T99_ENCODE_SINGLE_TONE_DURATION
        {
            get { return Parent.DSDBM_T99_ENCODE_SINGLE_TONE_DURATION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_ENCODE_SINGLE_TONE_DURATION.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_T99_ENCODE_GAP_DURATION
        {
            get { return Parent.DSDBM_T99_ENCODE_GAP_DURATION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_ENCODE_GAP_DURATION.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The lead-in and lead-out delays use the same int accessors. Setting one does not touch
        /// the durations or the other delay.
        /// </summary>
        public int DSDBM_T99_ENCODE_LEAD_IN_DELAY
        {
            get { return Parent.DSDBM_T99_ENCODE_LEAD_IN_DELAY.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_ENCODE_LEAD_IN_DELAY.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_T99_ENCODE_LEAD_OUT_DELAY
        {
            get { return Parent.DSDBM_T99_ENCODE_LEAD_OUT_DELAY.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_ENCODE_LEAD_OUT_DELAY.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The string properties start here and use get_ValueStringUnsafe and
        /// set_ValueStringUnsafe. The row itself performs no null or length checks before handing
        /// the value to the field.
        /// </summary>
        public string DSDBM_T99_CUSTOM_TONE_D
        {
            get { return Parent.DSDBM_T99_CUSTOM_TONE_D.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_CUSTOM_TONE_D.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_T99_CUSTOM_TONE_C
        {
            get { return Parent.DSDBM_T99_CUSTOM_TONE_C.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_CUSTOM_TONE_C.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_T99_CUSTOM_TONE_B
        {
            get { return Parent.DSDBM_T99_CUSTOM_TONE_B.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_CUSTOM_TONE_B.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_T99_CUSTOM_TONE_A
        {
            get { return Parent.DSDBM_T99_CUSTOM_TONE_A.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_CUSTOM_TONE_A.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// These are the suffix 2 custom tones. Each property maps to the column with the same
        /// letter and suffix, so DSDBM_T99_CUSTOM_TONE_D2 reads T99CustomToneD2.
        /// </summary>
        public string DSDBM_T99_CUSTOM_TONE_D2
        {
            get { return Parent.DSDBM_T99_CUSTOM_TONE_D2.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_CUSTOM_TONE_D2.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_T99_CUSTOM_TONE_C2
        {
            get { return Parent.DSDBM_T99_CUSTOM_TONE_C2.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_CUSTOM_TONE_C2.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_T99_CUSTOM_TONE_B2
        {
            get { return Parent.DSDBM_T99_CUSTOM_TONE_B2.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_CUSTOM_TONE_B2.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_T99_CUSTOM_TONE_A2
        {
            get { return Parent.DSDBM_T99_CUSTOM_TONE_A2.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_CUSTOM_TONE_A2.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The plain suffix 2 tones are separate columns from the custom ones above. Writing
        /// DSDBM_T99_TONE_D2 leaves DSDBM_T99_CUSTOM_TONE_D2 unchanged.
        /// </summary>
        public string DSDBM_T99_TONE_D2
        {
            get { return Parent.DSDBM_T99_TONE_D2.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_TONE_D2.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_T99_TONE_C2
        {
            get { return Parent.DSDBM_T99_TONE_C2.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_TONE_C2.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_T99_TONE_B2
        {
            get { return Parent.DSDBM_T99_TONE_B2.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_TONE_B2.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_T99_TONE_A2
        {
            get { return Parent.DSDBM_T99_TONE_A2.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_TONE_A2.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The suffix 3 custom tones, followed by the plain suffix 3 tones, repeat the same
        /// one-column-per-property mapping.
        /// </summary>
        public string DSDBM_T99_CUSTOM_TONE_D3
        {
            get { return Parent.DSDBM_T99_CUSTOM_TONE_D3.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_CUSTOM_TONE_D3.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_T99_CUSTOM_TONE_C3
        {
            get { return Parent.DSDBM_T99_CUSTOM_TONE_C3.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_CUSTOM_TONE_C3.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_T99_CUSTOM_TONE_B3
        {
            get { return Parent.DSDBM_T99_CUSTOM_TONE_B3.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_CUSTOM_TONE_B3.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_T99_CUSTOM_TONE_A3
        {
            get { return Parent.DSDBM_T99_CUSTOM_TONE_A3.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_CUSTOM_TONE_A3.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_T99_TONE_D3
        {
            get { return Parent.DSDBM_T99_TONE_D3.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_TONE_D3.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_T99_TONE_C3
        {
            get { return Parent.DSDBM_T99_TONE_C3.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_TONE_C3.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_T99_TONE_B3
        {
            get { return Parent.DSDBM_T99_TONE_B3.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_TONE_B3.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_T99_TONE_A3
        {
            get { return Parent.DSDBM_T99_TONE_A3.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_TONE_A3.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The suffix 4 custom tones come before the unsuffixed plain tones, matching the
        /// declaration order on DSDBM_T99DEC.
        /// </summary>
        public string DSDBM_T99_CUSTOM_TONE_D4
        {
            get { return Parent.DSDBM_T99_CUSTOM_TONE_D4.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_CUSTOM_TONE_D4.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_T99_CUSTOM_TONE_C4
        {
            get { return Parent.DSDBM_T99_CUSTOM_TONE_C4.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_CUSTOM_TONE_C4.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_T99_CUSTOM_TONE_B4
        {
            get { return Parent.DSDBM_T99_CUSTOM_TONE_B4.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_CUSTOM_TONE_B4.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_T99_CUSTOM_TONE_A4
        {
            get { return Parent.DSDBM_T99_CUSTOM_TONE_A4.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_CUSTOM_TONE_A4.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// These are the unsuffixed plain tones. DSDBM_T99_TONE_D reads column T99ToneD, which is
        /// distinct from T99CustomToneD behind DSDBM_T99_CUSTOM_TONE_D.
        /// </summary>
        public string DSDBM_T99_TONE_D
        {
            get { return Parent.DSDBM_T99_TONE_D.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_TONE_D.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_T99_TONE_C
        {
            get { return Parent.DSDBM_T99_TONE_C.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_TONE_C.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_T99_TONE_B
        {
            get { return Parent.DSDBM_T99_TONE_B.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_TONE_B.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_T99_TONE_A
        {
            get { return Parent.DSDBM_T99_TONE_A.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_TONE_A.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The plain suffix 4 tones close the tone groups, completing four letters by four suffixes
        /// in both the custom and plain families.
        /// </summary>
        public string DSDBM_T99_TONE_D4
        {
            get { return Parent.DSDBM_T99_TONE_D4.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_TONE_D4.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_T99_TONE_C4
        {
            get { return Parent.DSDBM_T99_TONE_C4.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_TONE_C4.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_T99_TONE_B4
        {
            get { return Parent.DSDBM_T99_TONE_B4.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_TONE_B4.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_T99_TONE_A4
        {
            get { return Parent.DSDBM_T99_TONE_A4.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_TONE_A4.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// A single int read through the ValueLong pair, separate from the list property
        /// DSDBM_T99DEC_TABLE_FREQUENCIES. Setting one does not update the other.
        /// </summary>
        public int DSDBM_T99_TABLE_FREQ_UI
        {
            get { return Parent.DSDBM_T99_TABLE_FREQ_UI.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_T99_TABLE_FREQ_UI.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }
}
