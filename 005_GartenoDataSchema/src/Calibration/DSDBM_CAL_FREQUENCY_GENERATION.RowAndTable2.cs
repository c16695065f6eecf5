/*
 * Gives typed, per-record access to two frequency-generation calibration tables. Each row class
 * holds no data of its own. Every getter asks its Parent table's field handle for the value at
 * this row's RecordNumber, and every setter writes straight back through the same handle, so a row
 * object is only a view. The second table passes 44 and the partition to its base, then looks up
 * its five field handles by name once in its constructor. The accessor pair sets the value kind:
 * long accessors for int and enum properties, double accessors for scalars, and list accessors for
 * VLong and VDouble vectors.
 */
using Types.Vector;
using Types;

namespace Garteno.DataSchema.Calibration
{
    /// <summary>
    /// Parent is the table object whose readonly field handles these properties use. Each accessor
    /// goes to its handle on every call, so every handle must be set before a property is touched.
    /// RecordNumber is passed through as it is, and any range handling is left to the field
    /// accessor.
    /// </summary>
    public class DSDBM_CAL_FREQUENCY_GENERATIONRow : Row<DSDBM_CAL_FREQUENCY_GENERATION>
    {
        /// <summary>
        /// The whole list for this record is read or replaced in one call. To change one element,
        /// read the list, change it and assign the whole list back, because the setter is the only
        /// write path this class offers.
        /// </summary>
        public Types.Vector.VLong DSDBM_TX_TCXO_OFFSET { get { return Parent.DSDBM_TX_TCXO_OFFSET.get_ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_TX_TCXO_OFFSET.set_ValueNumListUnsafe(RecordNumber, value); } }
        public Types.Vector.VLong DSDBM_RX_TCXO_OFFSET { get { return Parent.DSDBM_RX_TCXO_OFFSET.get_ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_RX_TCXO_OFFSET.set_ValueNumListUnsafe(RecordNumber, value); } }
        public Types.Vector.VLong DSDBM_VCXO_OFFSET_CAL_PTS { get { return Parent.DSDBM_VCXO_OFFSET_CAL_PTS.get_ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_VCXO_OFFSET_CAL_PTS.set_ValueNumListUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Unlike the point lists around it, this one is a VDouble and uses the DblList accessor
        /// pair. If the property type changes, both the get and set calls must change with it to
        /// the matching pair.
        /// </summary>
        public Types.Vector.VDouble DSDBM_VCO_FREQ_CAL_PTS { get { return Parent.DSDBM_VCO_FREQ_CAL_PTS.get_ValueDblListUnsafe(RecordNumber); } set { Parent.DSDBM_VCO_FREQ_CAL_PTS.set_ValueDblListUnsafe(RecordNumber, value); } }
        public Types.Vector.VLong DSDBM_DEFAULTK_VCXO_SANITY_CHECK_VALS { get { return Parent.DSDBM_DEFAULTK_VCXO_SANITY_CHECK_VALS.get_ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_DEFAULTK_VCXO_SANITY_CHECK_VALS.set_ValueNumListUnsafe(RecordNumber, value); } }
        public Types.Vector.VLong DSDBM_DEFAULTK_VCO_SANITY_CHECK_VALS { get { return Parent.DSDBM_DEFAULTK_VCO_SANITY_CHECK_VALS.get_ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_DEFAULTK_VCO_SANITY_CHECK_VALS.set_ValueNumListUnsafe(RecordNumber, value); } }
        /// <summary>
        /// The member is spelled M1NUMERATOR, without the underscore used in the M2 and M3 names,
        /// and the Parent field uses the same spelling. M1 is an int through the long accessors,
        /// while the M2 and calibrated M3 numerators below are doubles through the double
        /// accessors. Keep each property type matched to its accessor pair when editing.
        /// </summary>
        public int DSDBM_M1NUMERATOR { get { return Parent.DSDBM_M1NUMERATOR.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_M1NUMERATOR.set_ValueLongUnsafe(RecordNumber, value); } }
        public double DSDBM_M2_NUMERATOR { get { return Parent.DSDBM_M2_NUMERATOR.get_ValueDoubleUnsafe(RecordNumber); } set { Parent.DSDBM_M2_NUMERATOR.set_ValueDoubleUnsafe(RecordNumber, value); } }
        public double DSDBM_CALIBRATED_M3_NUMERATOR { get { return Parent.DSDBM_CALIBRATED_M3_NUMERATOR.get_ValueDoubleUnsafe(RecordNumber); } set { Parent.DSDBM_CALIBRATED_M3_NUMERATOR.set_ValueDoubleUnsafe(RecordNumber, value); } }
        /// <summary>
        /// The three default scalars are plain ints. No range is checked here, so any int value
        /// passes straight to the field.
        /// </summary>
        public int DSDBM_DEFAULT_M1_SCALAR { get { return Parent.DSDBM_DEFAULT_M1_SCALAR.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_DEFAULT_M1_SCALAR.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_DEFAULT_M2_SCALAR { get { return Parent.DSDBM_DEFAULT_M2_SCALAR.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_DEFAULT_M2_SCALAR.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_DEFAULT_M3_SCALAR { get { return Parent.DSDBM_DEFAULT_M3_SCALAR.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_DEFAULT_M3_SCALAR.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// The stored value is an integer. The getter casts it to iosppa_hiLoSideInjection_t and
        /// the setter casts the enum back with (int). A C# enum cast accepts any integer, so a
        /// stored number with no matching enum member comes back as an unnamed enum value and does
        /// not fail.
        /// </summary>
        public iosppa_hiLoSideInjection_t DSDBM_HI_LO_SIDE_INJECTION { get { return (iosppa_hiLoSideInjection_t)Parent.DSDBM_HI_LO_SIDE_INJECTION.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_HI_LO_SIDE_INJECTION.set_ValueLongUnsafe(RecordNumber, (int)(value)); } }
        /// <summary>
        /// Another double list, read or replaced as a whole VDouble for this record.
        /// </summary>
        public Types.Vector.VDouble DSDBM_TCXO { get { return Parent.DSDBM_TCXO.get_ValueDblListUnsafe(RecordNumber); } set { Parent.DSDBM_TCXO.set_ValueDblListUnsafe(RecordNumber, value); } }
        public double DSDBM_RX_REFERENCE_FREQUENCY { get { return Parent.DSDBM_RX_REFERENCE_FREQUENCY.get_ValueDoubleUnsafe(RecordNumber); } set { Parent.DSDBM_RX_REFERENCE_FREQUENCY.set_ValueDoubleUnsafe(RecordNumber, value); } }
        public double DSDBM_IF_FREQUENCY { get { return Parent.DSDBM_IF_FREQUENCY.get_ValueDoubleUnsafe(RecordNumber); } set { Parent.DSDBM_IF_FREQUENCY.set_ValueDoubleUnsafe(RecordNumber, value); } }
        /// <summary>
        /// The prescaler, N2 and R2 are integer settings read and written through the long
        /// accessors. Nothing here checks the values, so zero or negative numbers are stored as
        /// given.
        /// </summary>
        public int DSDBM_PRESCALER { get { return Parent.DSDBM_PRESCALER.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PRESCALER.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_N2 { get { return Parent.DSDBM_N2.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_N2.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_R2 { get { return Parent.DSDBM_R2.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_R2.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Top and bottom band frequencies are written independently. Nothing here checks that the
        /// top value is above the bottom value.
        /// </summary>
        public double DSDBM_TOP_BAND_FREQUENCY { get { return Parent.DSDBM_TOP_BAND_FREQUENCY.get_ValueDoubleUnsafe(RecordNumber); } set { Parent.DSDBM_TOP_BAND_FREQUENCY.set_ValueDoubleUnsafe(RecordNumber, value); } }
        public double DSDBM_BOTTOM_BAND_FREQUENCY { get { return Parent.DSDBM_BOTTOM_BAND_FREQUENCY.get_ValueDoubleUnsafe(RecordNumber); } set { Parent.DSDBM_BOTTOM_BAND_FREQUENCY.set_ValueDoubleUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Like the injection property, this is an integer field shown as dsdbm_enable_t through a
        /// cast in each direction. Integers outside the enum's named values pass through unchanged.
        /// </summary>
        public dsdbm_enable_t DSDBM_FE_AGC_SWITCHING_ENABLED { get { return (dsdbm_enable_t)Parent.DSDBM_FE_AGC_SWITCHING_ENABLED.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_FE_AGC_SWITCHING_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)(value)); } }
        public int DSDBM_TCXO_CAL_VERIFICATION_FACTOR { get { return Parent.DSDBM_TCXO_CAL_VERIFICATION_FACTOR.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_TCXO_CAL_VERIFICATION_FACTOR.set_ValueLongUnsafe(RecordNumber, value); } }
        public double DSDBM_TX_REFERENCE_FREQUENCY { get { return Parent.DSDBM_TX_REFERENCE_FREQUENCY.get_ValueDoubleUnsafe(RecordNumber); } set { Parent.DSDBM_TX_REFERENCE_FREQUENCY.set_ValueDoubleUnsafe(RecordNumber, value); } }
        /// <summary>
        /// The band is stored as an integer and cast to pcapps_radiobands_t on read and back to int
        /// on write, with no check that the value names a defined band.
        /// </summary>
        public pcapps_radiobands_t DSDBM_BAND_ID { get { return (pcapps_radiobands_t)Parent.DSDBM_BAND_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_BAND_ID.set_ValueLongUnsafe(RecordNumber, (int)(value)); } }
        /// <summary>
        /// The PCA_FIELD TX and RX TCXO lists use their own field handles, separate from the
        /// DSDBM_TX_TCXO_OFFSET and DSDBM_RX_TCXO_OFFSET handles above. They are read and written
        /// as whole VLong lists.
        /// </summary>
        public Types.Vector.VLong DSDBM_PCA_FIELD_CAL_TX_TCXO { get { return Parent.DSDBM_PCA_FIELD_CAL_TX_TCXO.get_ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_CAL_TX_TCXO.set_ValueNumListUnsafe(RecordNumber, value); } }
        public Types.Vector.VLong DSDBM_PCA_FIELD_CAL_RX_TCXO { get { return Parent.DSDBM_PCA_FIELD_CAL_RX_TCXO.get_ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_CAL_RX_TCXO.set_ValueNumListUnsafe(RecordNumber, value); } }
        /// <summary>
        /// These are five separate int fields numbered 0 to 4, each reached through its own handle.
        /// They do not index into the DSDBM_VCXO_OFFSET_CAL_PTS list, so code that needs position i
        /// must pick the property with suffix _i by name.
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_VCXO_OFFSET_CAL_PTS_0 { get { return Parent.DSDBM_PCA_FIELD_DB_VCXO_OFFSET_CAL_PTS_0.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_VCXO_OFFSET_CAL_PTS_0.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_VCXO_OFFSET_CAL_PTS_1 { get { return Parent.DSDBM_PCA_FIELD_DB_VCXO_OFFSET_CAL_PTS_1.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_VCXO_OFFSET_CAL_PTS_1.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_VCXO_OFFSET_CAL_PTS_2 { get { return Parent.DSDBM_PCA_FIELD_DB_VCXO_OFFSET_CAL_PTS_2.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_VCXO_OFFSET_CAL_PTS_2.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_VCXO_OFFSET_CAL_PTS_3 { get { return Parent.DSDBM_PCA_FIELD_DB_VCXO_OFFSET_CAL_PTS_3.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_VCXO_OFFSET_CAL_PTS_3.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_VCXO_OFFSET_CAL_PTS_4 { get { return Parent.DSDBM_PCA_FIELD_DB_VCXO_OFFSET_CAL_PTS_4.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_VCXO_OFFSET_CAL_PTS_4.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Nine separate VCO point fields numbered 0 to 8. Each is an int through the long
        /// accessors, while the DSDBM_VCO_FREQ_CAL_PTS list above is a VDouble. Values written here
        /// are therefore whole numbers.
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_0 { get { return Parent.DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_0.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_0.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_1 { get { return Parent.DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_1.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_1.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_2 { get { return Parent.DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_2.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_2.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_3 { get { return Parent.DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_3.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_3.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_4 { get { return Parent.DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_4.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_4.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_5 { get { return Parent.DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_5.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_5.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_6 { get { return Parent.DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_6.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_6.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_7 { get { return Parent.DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_7.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_7.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_8 { get { return Parent.DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_8.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_VCO_FREQ_CAL_PTS_8.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// The KVCXO sanity-check fields are numbered 1 to 4, not 0 to 3 like the point sets above.
        /// For example, the first value is _1 and the last is _4.
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_KVCXO_SANITY_CHECK_VALS_1 { get { return Parent.DSDBM_PCA_FIELD_DB_KVCXO_SANITY_CHECK_VALS_1.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_KVCXO_SANITY_CHECK_VALS_1.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_KVCXO_SANITY_CHECK_VALS_2 { get { return Parent.DSDBM_PCA_FIELD_DB_KVCXO_SANITY_CHECK_VALS_2.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_KVCXO_SANITY_CHECK_VALS_2.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_KVCXO_SANITY_CHECK_VALS_3 { get { return Parent.DSDBM_PCA_FIELD_DB_KVCXO_SANITY_CHECK_VALS_3.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_KVCXO_SANITY_CHECK_VALS_3.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_KVCXO_SANITY_CHECK_VALS_4 { get { return Parent.DSDBM_PCA_FIELD_DB_KVCXO_SANITY_CHECK_VALS_4.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_KVCXO_SANITY_CHECK_VALS_4.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// The KVCO sanity-check fields run from 1 to 8, eight int fields in all, each with its own
        /// handle and with the same 1-based numbering as the KVCXO set.
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_1 { get { return Parent.DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_1.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_1.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_2 { get { return Parent.DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_2.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_2.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_3 { get { return Parent.DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_3.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_3.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_4 { get { return Parent.DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_4.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_4.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_5 { get { return Parent.DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_5.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_5.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_6 { get { return Parent.DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_6.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_6.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_7 { get { return Parent.DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_7.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_7.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_8 { get { return Parent.DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_8.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_KVCO_SANITY_CHECK_VALS_8.set_ValueLongUnsafe(RecordNumber, value); } }

    }

    /// <summary>
    /// Holds the five field handles of the second frequency-generation table. The base receives 44
    /// and the partition before any lookup. Each handle is assigned once in the constructor and
    /// stays readonly, so the row class below can rely on the handles being set once the table
    /// exists.
    /// </summary>
    public class DSDBM_CAL_FREQUENCY_GENERATION_2 : DataSchemaItem<DSDBM_CAL_FREQUENCY_GENERATION_2Row>
    {
        public readonly IDbField DSDBM_TOP_RANGE_FREQUENCY;
        public readonly IDbField DSDBM_LOW_SIDE_INJECTION;
        public readonly IDbField DSDBM_FILTER_CONTROL_CMN_TX;
        public readonly IDbField DSDBM_FILTER_CONTROL_CMN_RX;
        public readonly IDbField DSDBM_FILTER_CONTROL_RX;

        public DSDBM_CAL_FREQUENCY_GENERATION_2(IDbPartition partition)
            : base(44, partition)
        {
            // Each lookup string here is the same as its member name, unlike the DB_-prefixed
            // strings used by the bandwidth table.
            DSDBM_TOP_RANGE_FREQUENCY = GetField("DSDBM_TOP_RANGE_FREQUENCY");
            DSDBM_LOW_SIDE_INJECTION = GetField("DSDBM_LOW_SIDE_INJECTION");
            DSDBM_FILTER_CONTROL_CMN_TX = GetField("DSDBM_FILTER_CONTROL_CMN_TX");
            DSDBM_FILTER_CONTROL_CMN_RX = GetField("DSDBM_FILTER_CONTROL_CMN_RX");
            DSDBM_FILTER_CONTROL_RX = GetField("DSDBM_FILTER_CONTROL_RX");
        }

    }

    /// <summary>
    /// Same view pattern as the first row class. Each property calls the Parent handle for this
    /// RecordNumber, and the row holds no values of its own.
    /// </summary>
    public class DSDBM_CAL_FREQUENCY_GENERATION_2Row : Row<DSDBM_CAL_FREQUENCY_GENERATION_2>
    {
        public double DSDBM_TOP_RANGE_FREQUENCY { get { return Parent.DSDBM_TOP_RANGE_FREQUENCY.get_ValueDoubleUnsafe(RecordNumber); } set { Parent.DSDBM_TOP_RANGE_FREQUENCY.set_ValueDoubleUnsafe(RecordNumber, value); } }
        /// <summary>
        /// The field is stored as an integer and shown as iosppa_hiLoSideInjection_t, the same enum
        /// as DSDBM_HI_LO_SIDE_INJECTION in the first row class. It goes through a different handle
        /// on a different table object.
        /// </summary>
        public iosppa_hiLoSideInjection_t DSDBM_LOW_SIDE_INJECTION { get { return (iosppa_hiLoSideInjection_t)Parent.DSDBM_LOW_SIDE_INJECTION.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_LOW_SIDE_INJECTION.set_ValueLongUnsafe(RecordNumber, (int)(value)); } }
        /// <summary>
        /// The three filter-control values are plain ints through the long accessors. No bit or
        /// range checks are made here, so any int is written as given.
        /// </summary>
        public int DSDBM_FILTER_CONTROL_CMN_TX { get { return Parent.DSDBM_FILTER_CONTROL_CMN_TX.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_FILTER_CONTROL_CMN_TX.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_FILTER_CONTROL_CMN_RX { get { return Parent.DSDBM_FILTER_CONTROL_CMN_RX.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_FILTER_CONTROL_CMN_RX.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_FILTER_CONTROL_RX { get { return Parent.DSDBM_FILTER_CONTROL_RX.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_FILTER_CONTROL_RX.set_ValueLongUnsafe(RecordNumber, value); } }

    }

}
