/*
 * Declares the schema for the selcall tone set table as a list of field handles, each resolved
 * once by column name when the item is built.
 */
namespace Garteno.DataSchema.Torso {
    using Types;

    /// <summary>
    /// Schema item typed to DSDBM_SELCALL_TONE_SETRow. It holds one readonly handle per column:
    /// type, custom frequencies, remap table, frequency limits, bandwidth, mixing frequency,
    /// derivation links and the per-digit derived frequencies.
    /// </summary>
    public class DSDBM_SELCALL_TONE_SET : DataSchemaItem<DSDBM_SELCALL_TONE_SETRow> {
        public readonly IDbField DSDBM_SELCALL_TONE_SET_TYPE;
        public readonly IDbField DSDBM_SELCALL_TONE_SET_FREQUENCIES;
        public readonly IDbField DSDBM_SELCALL_TONE_SET_REMAP_TABLE;
        public readonly IDbField DSDBM_SELCALL_TONE_SET_LOW_FREQ;
        public readonly IDbField DSDBM_SELCALL_TONE_SET_HIGH_FREQ;
        public readonly IDbField DSDBM_SELCALL_TONE_SET_BANDWIDTH;
        public readonly IDbField DSDBM_SELCALL_TONE_SET_MIXING_FREQUENCY;
        public readonly IDbField DSDBM_DERIVED_SELCALL_TONE_SET;
        public readonly IDbField DSDBM_BASED_ON_TONE_SET;
        /// <summary>
        /// Sixteen derived frequency handles, suffixed 0–9 then A–F like hexadecimal digits, each
        /// bound to its own column.
        /// </summary>
        public readonly IDbField DSDBM_DERIVED_CUSTOM_FREQUENCIES_0;
        public readonly IDbField DSDBM_DERIVED_CUSTOM_FREQUENCIES_1;
        public readonly IDbField DSDBM_DERIVED_CUSTOM_FREQUENCIES_2;
        public readonly IDbField DSDBM_DERIVED_CUSTOM_FREQUENCIES_3;
        public readonly IDbField DSDBM_DERIVED_CUSTOM_FREQUENCIES_4;
        public readonly IDbField DSDBM_DERIVED_CUSTOM_FREQUENCIES_5;
        public readonly IDbField DSDBM_DERIVED_CUSTOM_FREQUENCIES_6;
        public readonly IDbField DSDBM_DERIVED_CUSTOM_FREQUENCIES_7;
        public readonly IDbField DSDBM_DERIVED_CUSTOM_FREQUENCIES_8;
        public readonly IDbField DSDBM_DERIVED_CUSTOM_FREQUENCIES_9;
        public readonly IDbField DSDBM_DERIVED_CUSTOM_FREQUENCIES_A;
        public readonly IDbField DSDBM_DERIVED_CUSTOM_FREQUENCIES_B;
        public readonly IDbField DSDBM_DERIVED_CUSTOM_FREQUENCIES_C;
        public readonly IDbField DSDBM_DERIVED_CUSTOM_FREQUENCIES_D;
        public readonly IDbField DSDBM_DERIVED_CUSTOM_FREQUENCIES_E;
        public readonly IDbField DSDBM_DERIVED_CUSTOM_FREQUENCIES_F;

        /// <summary>
        /// Passes 48 and the partition to the base. Unlike the other two tables, these column
        /// strings differ from the member names; for example, DSDBM_SELCALL_TONE_SET_TYPE binds to
        /// "SelcallToneSet". A rename must therefore keep each string exactly as it is, or the
        /// wrong column is looked up.
        /// </summary>
        public DSDBM_SELCALL_TONE_SET(IDbPartition partition) : base(48, partition) {
            DSDBM_SELCALL_TONE_SET_TYPE = GetField("SelcallToneSet");
            DSDBM_SELCALL_TONE_SET_FREQUENCIES = GetField("CustomFrequencies");
            DSDBM_SELCALL_TONE_SET_REMAP_TABLE = GetField("ToneSetRemapTable");
            DSDBM_SELCALL_TONE_SET_LOW_FREQ = GetField("ToneSetLowFreq");
            DSDBM_SELCALL_TONE_SET_HIGH_FREQ = GetField("ToneSetHighFreq");
            DSDBM_SELCALL_TONE_SET_BANDWIDTH = GetField("ToneSetBandwidth");
            DSDBM_SELCALL_TONE_SET_MIXING_FREQUENCY = GetField("ToneSetMixingFrequency");
            DSDBM_DERIVED_SELCALL_TONE_SET = GetField("DerivedSelcallToneSet");
            DSDBM_BASED_ON_TONE_SET = GetField("BasedOnToneSet");
            DSDBM_DERIVED_CUSTOM_FREQUENCIES_0 = GetField("DerivedCustomFrequencies0");
            DSDBM_DERIVED_CUSTOM_FREQUENCIES_1 = GetField("DerivedCustomFrequencies1");
            DSDBM_DERIVED_CUSTOM_FREQUENCIES_2 = GetField("DerivedCustomFrequencies2");
            DSDBM_DERIVED_CUSTOM_FREQUENCIES_3 = GetField("DerivedCustomFrequencies3");
            DSDBM_DERIVED_CUSTOM_FREQUENCIES_4 = GetField("DerivedCustomFrequencies4");
            DSDBM_DERIVED_CUSTOM_FREQUENCIES_5 = GetField("DerivedCustomFrequencies5");
            DSDBM_DERIVED_CUSTOM_FREQUENCIES_6 = GetField("DerivedCustomFrequencies6");
            DSDBM_DERIVED_CUSTOM_FREQUENCIES_7 = GetField("DerivedCustomFrequencies7");
            DSDBM_DERIVED_CUSTOM_FREQUENCIES_8 = GetField("DerivedCustomFrequencies8");
            DSDBM_DERIVED_CUSTOM_FREQUENCIES_9 = GetField("DerivedCustomFrequencies9");
            DSDBM_DERIVED_CUSTOM_FREQUENCIES_A = GetField("DerivedCustomFrequenciesA");
            DSDBM_DERIVED_CUSTOM_FREQUENCIES_B = GetField("DerivedCustomFrequenciesB");
            DSDBM_DERIVED_CUSTOM_FREQUENCIES_C = GetField("DerivedCustomFrequenciesC");
            DSDBM_DERIVED_CUSTOM_FREQUENCIES_D = GetField("DerivedCustomFrequenciesD");
            DSDBM_DERIVED_CUSTOM_FREQUENCIES_E = GetField("DerivedCustomFrequenciesE");
            DSDBM_DERIVED_CUSTOM_FREQUENCIES_F = GetField("DerivedCustomFrequenciesF");
        }
    }
}
