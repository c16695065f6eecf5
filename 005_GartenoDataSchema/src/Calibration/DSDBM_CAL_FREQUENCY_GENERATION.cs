/*
 * Gives named, read-only handles to the fields of one calibration schema item in a database
 * partition. The constructor passes the partition and the number 43 to the DataSchemaItem base. It
 * then looks up each field once by its string name through GetField and stores the result in a
 * public readonly IDbField member. There are two groups of members: whole fields, and fields whose
 * lookup names end in a numeric suffix. Other code can use these members instead of repeating the
 * name strings.
 */
using Types;
namespace Garteno.DataSchema.Calibration 
{
#region Garteno.DataSchema.Calibration
    /// <summary>
    /// The class passes its own Row type to DataSchemaItem as the type argument and adds no
    /// methods. All its state is the IDbField members filled in by the constructor.
    /// </summary>
    public class DSDBM_CAL_FREQUENCY_GENERATION : DataSchemaItem<DSDBM_CAL_FREQUENCY_GENERATIONRow>
    {
        /// <summary>
        /// Members in this first group match the lookups in the first block of the constructor.
        /// Their C# names do not always copy the lookup string, so check the constructor before
        /// relying on a name.
        /// </summary>
        public readonly IDbField DSDBM_TX_TCXO_OFFSET;
        public readonly IDbField DSDBM_RX_TCXO_OFFSET;
        public readonly IDbField DSDBM_VCXO_OFFSET_CAL_PTS;
        public readonly IDbField DSDBM_VCO_FREQ_CAL_PTS;
        public readonly IDbField DSDBM_DEFAULTK_VCXO_SANITY_CHECK_VALS;
        public readonly IDbField DSDBM_DEFAULTK_VCO_SANITY_CHECK_VALS;
        public readonly IDbField DSDBM_M1NUMERATOR;
        public readonly IDbField DSDBM_M2_NUMERATOR;
        public readonly IDbField DSDBM_CALIBRATED_M3_NUMERATOR;
        public readonly IDbField DSDBM_DEFAULT_M1_SCALAR;
        public readonly IDbField DSDBM_DEFAULT_M2_SCALAR;
        public readonly IDbField DSDBM_DEFAULT_M3_SCALAR;
        public readonly IDbField DSDBM_HI_LO_SIDE_INJECTION;
        public readonly IDbField DSDBM_TCXO;
        public readonly IDbField DSDBM_RX_REFERENCE_FREQUENCY;
        public readonly IDbField DSDBM_IF_FREQUENCY;
        public readonly IDbField DSDBM_PRESCALER;
        public readonly IDbField DSDBM_N2;
        public readonly IDbField DSDBM_R2;
        public readonly IDbField DSDBM_TOP_BAND_FREQUENCY;
        public readonly IDbField DSDBM_BOTTOM_BAND_FREQUENCY;
        public readonly IDbField DSDBM_FE_AGC_SWITCHING_ENABLED;
        public readonly IDbField DSDBM_TCXO_CAL_VERIFICATION_FACTOR;
        public readonly IDbField DSDBM_TX_REFERENCE_FREQUENCY;
        public readonly IDbField DSDBM_BAND_ID;

        /// <summary>
        /// Members with PCA_FIELD in their names are filled by the second block of lookups. Most of
        /// them repeat a first-group name with a numeric suffix added.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_CAL_TX_TCXO;
        public readonly IDbField DSDBM_PCA_FIELD_CAL_RX_TCXO;
        /// <summary>
        /// There are five VCXO offset point members, numbered from 0 to 4.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_DB_VCXO_OFFSET_CAL_PTS_0;
        public readonly IDbField DSDBM_PCA_FIELD_DB_VCXO_OFFSET_CAL_PTS_1;
        public readonly IDbField DSDBM_PCA_FIELD_DB_VCXO_OFFSET_CAL_PTS_2;
        public readonly IDbField DSDBM_PCA_FIELD_DB_VCXO_OFFSET_CAL_PTS_3;
        public readonly IDbField DSDBM_PCA_FIELD_DB_VCXO_OFFSET_CAL_PTS_4;
        /// <summary>
        /// There are nine VCO frequency point members, numbered from 0 to 8.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_0;
        public readonly IDbField DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_1;
        public readonly IDbField DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_2;
        public readonly IDbField DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_3;
        public readonly IDbField DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_4;
        public readonly IDbField DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_5;
        public readonly IDbField DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_6;
        public readonly IDbField DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_7;
        public readonly IDbField DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_8;
        /// <summary>
        /// The KVCXO sanity-check members are numbered from 1, not 0, and run to 4.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_DB_KVCXO_SANITY_CHECK_VALS_1;
        public readonly IDbField DSDBM_PCA_FIELD_DB_KVCXO_SANITY_CHECK_VALS_2;
        public readonly IDbField DSDBM_PCA_FIELD_DB_KVCXO_SANITY_CHECK_VALS_3;
        public readonly IDbField DSDBM_PCA_FIELD_DB_KVCXO_SANITY_CHECK_VALS_4;
        /// <summary>
        /// The KVCO sanity-check members are also numbered from 1 and run to 8.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_1;
        public readonly IDbField DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_2;
        public readonly IDbField DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_3;
        public readonly IDbField DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_4;
        public readonly IDbField DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_5;
        public readonly IDbField DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_6;
        public readonly IDbField DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_7;
        public readonly IDbField DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_8;

        /// <summary>
        /// C# runs the base constructor with 43 and the partition before any GetField call below,
        /// so any state the base builds from these arguments exists before the lookups start.
        /// Because the members are readonly, a new field must be both declared and assigned here.
        /// </summary>
        public DSDBM_CAL_FREQUENCY_GENERATION(IDbPartition partition) : base(43, partition)
        {
            // The lookup string, not the member name, decides which field is found. This member
            // reads "DB_TX_TCXO" even though its name ends in OFFSET, and renaming the member
            // leaves the lookup unchanged.
            DSDBM_TX_TCXO_OFFSET = GetField("DB_TX_TCXO");
            DSDBM_RX_TCXO_OFFSET = GetField("DB_RX_TCXO");
            DSDBM_VCXO_OFFSET_CAL_PTS = GetField("DB_VCXO_OFFSET_CAL_PTS");
            DSDBM_VCO_FREQ_CAL_PTS = GetField("DB_VCO_FREQ_CAL_PTS");
            // The member name says DEFAULTK, but the lookup string is
            // "DB_KVCXO_SANITY_CHECK_VALS". The same pattern holds for the KVCO member on the next
            // line.
            DSDBM_DEFAULTK_VCXO_SANITY_CHECK_VALS = GetField("DB_KVCXO_SANITY_CHECK_VALS");
            DSDBM_DEFAULTK_VCO_SANITY_CHECK_VALS = GetField("DB_KVCO_SANITY_CHECK_VALS");
            DSDBM_M1NUMERATOR = GetField("DB_M1NUMERATOR");
            DSDBM_M2_NUMERATOR = GetField("DB_M2_NUMERATOR");
            DSDBM_CALIBRATED_M3_NUMERATOR = GetField("DB_CALIBRATED_M3_NUMERATOR");
            DSDBM_DEFAULT_M1_SCALAR = GetField("DB_DEFAULT_M1_SCALAR");
            DSDBM_DEFAULT_M2_SCALAR = GetField("DB_DEFAULT_M2_SCALAR");
            DSDBM_DEFAULT_M3_SCALAR = GetField("DB_DEFAULT_M3_SCALAR");
            // The lookup string contains a slash and an underscore, "DB_HI/_LO_SIDE_INJECTION".
            // Any change to it must match the stored field name character for character.
            DSDBM_HI_LO_SIDE_INJECTION = GetField("DB_HI/_LO_SIDE_INJECTION");
            DSDBM_TCXO = GetField("DB_TCXO");
            DSDBM_RX_REFERENCE_FREQUENCY = GetField("DB_RX_REFERENCE_FREQUENCY");
            DSDBM_IF_FREQUENCY = GetField("DB_IF_FREQUENCY");
            DSDBM_PRESCALER = GetField("DB_PRESCALER");
            DSDBM_N2 = GetField("DB_N2");
            DSDBM_R2 = GetField("DB_R2");
            DSDBM_TOP_BAND_FREQUENCY = GetField("DB_TOP_BAND_FREQUENCY");
            DSDBM_BOTTOM_BAND_FREQUENCY = GetField("DB_BOTTOM_BAND_FREQUENCY");
            DSDBM_FE_AGC_SWITCHING_ENABLED = GetField("DB_FE_AGC_SWITCHING_ENABLED");
            DSDBM_TCXO_CAL_VERIFICATION_FACTOR = GetField("DB_TCXO_CAL_VERIFICATION_FACTOR");
            DSDBM_TX_REFERENCE_FREQUENCY = GetField("DB_TX_REFERENCE_FREQUENCY");
            // Unlike the other lookups in this block, this string starts with DSDBM_ and not DB_.
            DSDBM_BAND_ID = GetField("DSDBM_BAND_ID");

            // The second block starts here. Its first two strings start with CAL_ instead of DB_.
            DSDBM_PCA_FIELD_CAL_TX_TCXO = GetField("CAL_TX_TCXO");
            DSDBM_PCA_FIELD_CAL_RX_TCXO = GetField("CAL_RX_TCXO");
            DSDBM_PCA_FIELD_DB_VCXO_OFFSET_CAL_PTS_0 = GetField("DB_VCXO_OFFSET_CAL_PTS_0");
            DSDBM_PCA_FIELD_DB_VCXO_OFFSET_CAL_PTS_1 = GetField("DB_VCXO_OFFSET_CAL_PTS_1");
            DSDBM_PCA_FIELD_DB_VCXO_OFFSET_CAL_PTS_2 = GetField("DB_VCXO_OFFSET_CAL_PTS_2");
            DSDBM_PCA_FIELD_DB_VCXO_OFFSET_CAL_PTS_3 = GetField("DB_VCXO_OFFSET_CAL_PTS_3");
            DSDBM_PCA_FIELD_DB_VCXO_OFFSET_CAL_PTS_4 = GetField("DB_VCXO_OFFSET_CAL_PTS_4");
            DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_0 = GetField("DB_VCO_FREQ_CAL_PTS_0");
            DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_1 = GetField("DB_VCO_FREQ_CAL_PTS_1");
            DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_2 = GetField("DB_VCO_FREQ_CAL_PTS_2");
            DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_3 = GetField("DB_VCO_FREQ_CAL_PTS_3");
            DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_4 = GetField("DB_VCO_FREQ_CAL_PTS_4");
            DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_5 = GetField("DB_VCO_FREQ_CAL_PTS_5");
            DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_6 = GetField("DB_VCO_FREQ_CAL_PTS_6");
            DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_7 = GetField("DB_VCO_FREQ_CAL_PTS_7");
            DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_8 = GetField("DB_VCO_FREQ_CAL_PTS_8");
            DSDBM_PCA_FIELD_DB_KVCXO_SANITY_CHECK_VALS_1 = GetField("DB_KVCXO_SANITY_CHECK_VALS_1");
            DSDBM_PCA_FIELD_DB_KVCXO_SANITY_CHECK_VALS_2 = GetField("DB_KVCXO_SANITY_CHECK_VALS_2");
            DSDBM_PCA_FIELD_DB_KVCXO_SANITY_CHECK_VALS_3 = GetField("DB_KVCXO_SANITY_CHECK_VALS_3");
            DSDBM_PCA_FIELD_DB_KVCXO_SANITY_CHECK_VALS_4 = GetField("DB_KVCXO_SANITY_CHECK_VALS_4");
            // The KVCO lookups run from suffix 1 to 8, matching the member declarations above.
            // Adding a ninth point means adding both a new member and a new GetField line.
            DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_1 = GetField("DB_KVCO_SANITY_CHECK_VALS_1");
            DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_2 = GetField("DB_KVCO_SANITY_CHECK_VALS_2");
            DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_3 = GetField("DB_KVCO_SANITY_CHECK_VALS_3");
            DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_4 = GetField("DB_KVCO_SANITY_CHECK_VALS_4");
            DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_5 = GetField("DB_KVCO_SANITY_CHECK_VALS_5");
            DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_6 = GetField("DB_KVCO_SANITY_CHECK_VALS_6");
            DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_7 = GetField("DB_KVCO_SANITY_CHECK_VALS_7");
            DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_8 = GetField("DB_KVCO_SANITY_CHECK_VALS_8");
        }
    }
#endregion
 }
