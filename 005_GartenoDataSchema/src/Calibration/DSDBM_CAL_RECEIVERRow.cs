/*
 * Gives one record of the DSDBM_CAL_RECEIVER table a set of typed, named properties that read and
 * write the values stored in that table. The row holds no values of its own. Each getter passes
 * the row's RecordNumber to one member of Parent, and each setter passes RecordNumber and the new
 * value to the same member. So a read always shows the table's current content, and a write
 * changes the table immediately. Four accessor pairs cover every property: double lists, long
 * lists, single ints and strings. Three enum properties reuse the int pair with a cast.
 */
using Garteno;
using Garteno.DataSchema;
#pragma warning disable 1591

namespace Garteno.DataSchema.Calibration
{
    /// <summary>
    /// Typed view over one record of DSDBM_CAL_RECEIVER. All state comes from the inherited Parent
    /// and RecordNumber, so two row objects with the same Parent and RecordNumber read and write
    /// the same cells. A change made through one shows up at once through the other. A row whose
    /// RecordNumber is moved or whose Parent changes starts reading a different record, with
    /// nothing cached here to go stale. When adding a property, copy an existing line and keep the
    /// Parent member name, the accessor pair and the property type in step.
    /// </summary>
    public class DSDBM_CAL_RECEIVERRow : Row<DSDBM_CAL_RECEIVER>
    {
        /// <summary>
        /// The only property that uses the double-list accessor pair, returning
        /// Types.Vector.VDouble. Every other list property in this class uses the VLong pair.
        /// Switching this one to VLong, or another one to VDouble, means changing the getter, the
        /// setter and the declared type together, because each accessor's type must match the
        /// property's.
        /// </summary>
        public Types.Vector.VDouble DSDBM_RX_FE_TUNE_CAL_FREQUENCY_PTS { get { return Parent.DSDBM_RX_FE_TUNE_CAL_FREQUENCY_PTS.get_ValueDblListUnsafe(RecordNumber); } set { Parent.DSDBM_RX_FE_TUNE_CAL_FREQUENCY_PTS.set_ValueDblListUnsafe(RecordNumber, value); } }
        /// <summary>
        /// List of long values for this record, read with get_ValueNumListUnsafe(RecordNumber) and
        /// written with set_ValueNumListUnsafe. The setter hands the whole vector to the Parent
        /// member in one call; there is no per-element setter here. Code that changes one element
        /// should assign the changed vector back through this property, not rely on the returned
        /// object staying linked to the table.
        /// </summary>
        public Types.Vector.VLong DSDBM_RX_FE_TUNE_BPFSETTINGS { get { return Parent.DSDBM_RX_FE_TUNE_BPFSETTINGS.get_ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_RX_FE_TUNE_BPFSETTINGS.set_ValueNumListUnsafe(RecordNumber, value); } }
        public Types.Vector.VDouble DSDBM_RSSI_CAL_FREQUENCY_PTS { get { return Parent.DSDBM_RSSI_CAL_FREQUENCY_PTS.get_ValueDblListUnsafe(RecordNumber); } set { Parent.DSDBM_RSSI_CAL_FREQUENCY_PTS.set_ValueDblListUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Like the frequency-point list two lines up, this is a list, but it holds VLong rather
        /// than VDouble. Nothing in this class checks that this list and
        /// DSDBM_RSSI_CAL_FREQUENCY_PTS have the same length. Callers that pair them element by
        /// element must check the counts themselves.
        /// </summary>
        public Types.Vector.VLong DSDBM_RSSI_DELTA_GAIN_VALUES { get { return Parent.DSDBM_RSSI_DELTA_GAIN_VALUES.get_ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_RSSI_DELTA_GAIN_VALUES.set_ValueNumListUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Reads and writes the Parent member of the same name for this record. Like every accessor
        /// here, it uses the whole-list form, so a null or empty VLong passed to the setter goes
        /// straight to the Parent member. Whatever that member does with it is decided there, not
        /// in this row.
        /// </summary>
        public Types.Vector.VLong DSDBM_AGC_VOLTAGE_CAL_PTS { get { return Parent.DSDBM_AGC_VOLTAGE_CAL_PTS.get_ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_AGC_VOLTAGE_CAL_PTS.set_ValueNumListUnsafe(RecordNumber, value); } }
        public Types.Vector.VLong DSDBM_AGC_DELTA_GAIN_VALUES { get { return Parent.DSDBM_AGC_DELTA_GAIN_VALUES.get_ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_AGC_DELTA_GAIN_VALUES.set_ValueNumListUnsafe(RecordNumber, value); } }
        public Types.Vector.VLong DSDBM_MUTE_NOISE_CAL_PTS { get { return Parent.DSDBM_MUTE_NOISE_CAL_PTS.get_ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_MUTE_NOISE_CAL_PTS.set_ValueNumListUnsafe(RecordNumber, value); } }
        public Types.Vector.VLong DSDBM_MUTE_NOISE_READINGS { get { return Parent.DSDBM_MUTE_NOISE_READINGS.get_ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_MUTE_NOISE_READINGS.set_ValueNumListUnsafe(RecordNumber, value); } }
        /// <summary>
        /// A scalar int cell. get_ValueLongUnsafe is returned without a cast, so it yields a value
        /// that fits an int. The setter takes an int, so nothing outside −2,147,483,648 to
        /// 2,147,483,647 can be stored through this property. The string-typed
        /// DSDBM_PCA_FIELD_RSSIRECEIVERGAINFACTOR further down is a separate Parent member with a
        /// different type.
        /// </summary>
        public int DSDBM_RSSI_RECEIVER_GAIN_FACTOR { get { return Parent.DSDBM_RSSI_RECEIVER_GAIN_FACTOR.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_RSSI_RECEIVER_GAIN_FACTOR.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_RSSI_PIN_SWITCH_GAIN_FACTOR { get { return Parent.DSDBM_RSSI_PIN_SWITCH_GAIN_FACTOR.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_RSSI_PIN_SWITCH_GAIN_FACTOR.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Whole-list access to DSDBM_SQUELCH_THRESHOLDS. The scalar
        /// DSDBM_PCA_FIELD_DB_SQUELCH_THRESHOLDSA to C properties below write other Parent members.
        /// Setting this list does not change them, and setting them does not change this list, as
        /// far as this class goes.
        /// </summary>
        public Types.Vector.VLong DSDBM_SQUELCH_THRESHOLDS { get { return Parent.DSDBM_SQUELCH_THRESHOLDS.get_ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_SQUELCH_THRESHOLDS.set_ValueNumListUnsafe(RecordNumber, value); } }
        public Types.Vector.VLong DSDBM_RSSI_BUSY_OPENING_POINTS { get { return Parent.DSDBM_RSSI_BUSY_OPENING_POINTS.get_ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_RSSI_BUSY_OPENING_POINTS.set_ValueNumListUnsafe(RecordNumber, value); } }
        public Types.Vector.VLong DSDBM_RSSI_BUSY_HYSTERESES { get { return Parent.DSDBM_RSSI_BUSY_HYSTERESES.get_ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_RSSI_BUSY_HYSTERESES.set_ValueNumListUnsafe(RecordNumber, value); } }
        /// <summary>
        /// The opening-point and hysteresis properties from here to
        /// DSDBM_RSSI_FE_AGC_SWITCH_HYSTERESIS come in pairs of plain int cells. No code here links
        /// a pair, so writing one never adjusts the other. Any rule relating the two values has to
        /// be kept by the caller.
        /// </summary>
        public int DSDBM_RSSI_CTCSSMODEM_OPENING_POINT { get { return Parent.DSDBM_RSSI_CTCSSMODEM_OPENING_POINT.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_RSSI_CTCSSMODEM_OPENING_POINT.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_RSSI_CTCSSMODEM_HYSTERESIS { get { return Parent.DSDBM_RSSI_CTCSSMODEM_HYSTERESIS.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_RSSI_CTCSSMODEM_HYSTERESIS.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_RSSI_DCSMODEM_OPENING_POINT { get { return Parent.DSDBM_RSSI_DCSMODEM_OPENING_POINT.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_RSSI_DCSMODEM_OPENING_POINT.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_RSSI_DCSMODEM_HYSTERESIS { get { return Parent.DSDBM_RSSI_DCSMODEM_HYSTERESIS.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_RSSI_DCSMODEM_HYSTERESIS.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_RSSI_INBAND_TONE_MODEM_OPENING_POINT { get { return Parent.DSDBM_RSSI_INBAND_TONE_MODEM_OPENING_POINT.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_RSSI_INBAND_TONE_MODEM_OPENING_POINT.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_RSSI_INBAND_TONE_MODEM_HYSTERESIS { get { return Parent.DSDBM_RSSI_INBAND_TONE_MODEM_HYSTERESIS.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_RSSI_INBAND_TONE_MODEM_HYSTERESIS.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_RSSI_DTMFMODEM_OPENING_POINT { get { return Parent.DSDBM_RSSI_DTMFMODEM_OPENING_POINT.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_RSSI_DTMFMODEM_OPENING_POINT.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_RSSI_DTMFMODEM_HYSTERESIS { get { return Parent.DSDBM_RSSI_DTMFMODEM_HYSTERESIS.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_RSSI_DTMFMODEM_HYSTERESIS.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_RSSI_FFSKMODEM_OPENING_POINT { get { return Parent.DSDBM_RSSI_FFSKMODEM_OPENING_POINT.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_RSSI_FFSKMODEM_OPENING_POINT.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_RSSI_FFSKMODEM_HYSTERESIS { get { return Parent.DSDBM_RSSI_FFSKMODEM_HYSTERESIS.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_RSSI_FFSKMODEM_HYSTERESIS.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Worked example of the path every scalar follows: for a row with RecordNumber 3, reading
        /// this property calls Parent.DSDBM_RSSI_SCANNING_THRESHOLD_LEVEL.get_ValueLongUnsafe(3).
        /// Assigning 40 calls set_ValueLongUnsafe(3, 40) on the same member.
        /// </summary>
        public int DSDBM_RSSI_SCANNING_THRESHOLD_LEVEL { get { return Parent.DSDBM_RSSI_SCANNING_THRESHOLD_LEVEL.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_RSSI_SCANNING_THRESHOLD_LEVEL.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_RSSI_SCANNING_HYSTERESIS { get { return Parent.DSDBM_RSSI_SCANNING_HYSTERESIS.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_RSSI_SCANNING_HYSTERESIS.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_RSSI_FE_AGC_SWITCH_THRESHOLD_LEVEL { get { return Parent.DSDBM_RSSI_FE_AGC_SWITCH_THRESHOLD_LEVEL.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_RSSI_FE_AGC_SWITCH_THRESHOLD_LEVEL.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_RSSI_FE_AGC_SWITCH_HYSTERESIS { get { return Parent.DSDBM_RSSI_FE_AGC_SWITCH_HYSTERESIS.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_RSSI_FE_AGC_SWITCH_HYSTERESIS.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Averaging coefficients are stored as plain ints. This row applies no scaling, range
        /// check or conversion, so the value read back is exactly the int that was stored.
        /// </summary>
        public int DSDBM_RSSI_FAST_AVERAGING_COEFFICIENT { get { return Parent.DSDBM_RSSI_FAST_AVERAGING_COEFFICIENT.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_RSSI_FAST_AVERAGING_COEFFICIENT.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_RSSI_SLOW_AVERAGING_COEFFICIENT { get { return Parent.DSDBM_RSSI_SLOW_AVERAGING_COEFFICIENT.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_RSSI_SLOW_AVERAGING_COEFFICIENT.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_SQUELCH_AVERAGING_COEFFICIENT { get { return Parent.DSDBM_SQUELCH_AVERAGING_COEFFICIENT.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_SQUELCH_AVERAGING_COEFFICIENT.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// The narrow, medium and wide variants are three separate list columns with identical
        /// access code. Only the Parent member name differs, so copying one line to make a new
        /// variant must change the name in the getter and in the setter.
        /// </summary>
        public Types.Vector.VLong DSDBM_SQUELCH_HYSTERESIS_NARROW_BAND { get { return Parent.DSDBM_SQUELCH_HYSTERESIS_NARROW_BAND.get_ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_SQUELCH_HYSTERESIS_NARROW_BAND.set_ValueNumListUnsafe(RecordNumber, value); } }
        public Types.Vector.VLong DSDBM_SQUELCH_HYSTERESIS_MEDIUM_BAND { get { return Parent.DSDBM_SQUELCH_HYSTERESIS_MEDIUM_BAND.get_ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_SQUELCH_HYSTERESIS_MEDIUM_BAND.set_ValueNumListUnsafe(RecordNumber, value); } }
        public Types.Vector.VLong DSDBM_SQUELCH_HYSTERESIS_WIDE_BAND { get { return Parent.DSDBM_SQUELCH_HYSTERESIS_WIDE_BAND.get_ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_SQUELCH_HYSTERESIS_WIDE_BAND.set_ValueNumListUnsafe(RecordNumber, value); } }
        /// <summary>
        /// VLong list column read and written for this record through the NumList accessor pair,
        /// the same pattern as the other list properties.
        /// </summary>
        public Types.Vector.VLong DSDBM_CHAD_THRESHOLDS { get { return Parent.DSDBM_CHAD_THRESHOLDS.get_ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_CHAD_THRESHOLDS.set_ValueNumListUnsafe(RecordNumber, value); } }
        /// <summary>
        /// The DSDBM_PCA_FIELD_ properties start here and run to the end of the class. They mix int
        /// and string types, so check each declaration before assuming a type.
        /// </summary>
        public int DSDBM_PCA_FIELD_FETUNESIGINPUTLVL { get { return Parent.DSDBM_PCA_FIELD_FETUNESIGINPUTLVL.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_FETUNESIGINPUTLVL.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// The F0 to F4 test frequencies in this group are ints, each followed by an int checkbox
        /// cell of the same index. The RXTESTFREQ F0 to F4 group further down stores its
        /// frequencies as strings instead.
        /// </summary>
        public int DSDBM_PCA_FIELD_TESTFREQF0 { get { return Parent.DSDBM_PCA_FIELD_TESTFREQF0.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_TESTFREQF0.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Checkbox cells are stored as ints, not bools. Any nonzero meaning is up to the caller,
        /// because this property passes the raw int through unchanged.
        /// </summary>
        public int DSDBM_PCA_FIELD_TESTFREQCHECKBOXF0 { get { return Parent.DSDBM_PCA_FIELD_TESTFREQCHECKBOXF0.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_TESTFREQCHECKBOXF0.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_TESTFREQF1 { get { return Parent.DSDBM_PCA_FIELD_TESTFREQF1.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_TESTFREQF1.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_TESTFREQCHECKBOXF1 { get { return Parent.DSDBM_PCA_FIELD_TESTFREQCHECKBOXF1.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_TESTFREQCHECKBOXF1.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_TESTFREQF2 { get { return Parent.DSDBM_PCA_FIELD_TESTFREQF2.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_TESTFREQF2.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_TESTFREQCHECKBOXF2 { get { return Parent.DSDBM_PCA_FIELD_TESTFREQCHECKBOXF2.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_TESTFREQCHECKBOXF2.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_TESTFREQF3 { get { return Parent.DSDBM_PCA_FIELD_TESTFREQF3.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_TESTFREQF3.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_TESTFREQCHECKBOXF3 { get { return Parent.DSDBM_PCA_FIELD_TESTFREQCHECKBOXF3.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_TESTFREQCHECKBOXF3.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_TESTFREQF4 { get { return Parent.DSDBM_PCA_FIELD_TESTFREQF4.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_TESTFREQF4.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_TESTFREQCHECKBOXF4 { get { return Parent.DSDBM_PCA_FIELD_TESTFREQCHECKBOXF4.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_TESTFREQCHECKBOXF4.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// String cell, using get_ValueStringUnsafe and set_ValueStringUnsafe. Assigning null or an
        /// empty string passes it straight to the Parent member, with no trimming or validation
        /// here.
        /// </summary>
        public string DSDBM_PCA_FIELD_RECEIVERSIGINPUTLVL { get { return Parent.DSDBM_PCA_FIELD_RECEIVERSIGINPUTLVL.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_RECEIVERSIGINPUTLVL.set_ValueStringUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Unlike DSDBM_PCA_FIELD_TESTFREQF0 above, the RXTESTFREQ frequencies are strings, while
        /// their checkbox partners remain ints. Code that moves a value between the two groups has
        /// to convert it itself.
        /// </summary>
        public string DSDBM_PCA_FIELD_RXTESTFREQF0 { get { return Parent.DSDBM_PCA_FIELD_RXTESTFREQF0.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_RXTESTFREQF0.set_ValueStringUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF0 { get { return Parent.DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF0.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF0.set_ValueLongUnsafe(RecordNumber, value); } }
        public string DSDBM_PCA_FIELD_RXTESTFREQF1 { get { return Parent.DSDBM_PCA_FIELD_RXTESTFREQF1.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_RXTESTFREQF1.set_ValueStringUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF1 { get { return Parent.DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF1.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF1.set_ValueLongUnsafe(RecordNumber, value); } }
        public string DSDBM_PCA_FIELD_RXTESTFREQF2 { get { return Parent.DSDBM_PCA_FIELD_RXTESTFREQF2.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_RXTESTFREQF2.set_ValueStringUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF2 { get { return Parent.DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF2.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF2.set_ValueLongUnsafe(RecordNumber, value); } }
        public string DSDBM_PCA_FIELD_RXTESTFREQF3 { get { return Parent.DSDBM_PCA_FIELD_RXTESTFREQF3.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_RXTESTFREQF3.set_ValueStringUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF3 { get { return Parent.DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF3.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF3.set_ValueLongUnsafe(RecordNumber, value); } }
        public string DSDBM_PCA_FIELD_RXTESTFREQF4 { get { return Parent.DSDBM_PCA_FIELD_RXTESTFREQF4.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_RXTESTFREQF4.set_ValueStringUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF4 { get { return Parent.DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF4.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF4.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Single int cell read and written through the Long accessor pair for this record.
        /// </summary>
        public int DSDBM_PCA_FIELD_RSSIMEASUREMENTATF0 { get { return Parent.DSDBM_PCA_FIELD_RSSIMEASUREMENTATF0.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_RSSIMEASUREMENTATF0.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// AGC test frequency kept as one int. The indexed AGC power-level cells below are separate
        /// members and are not derived from it.
        /// </summary>
        public int DSDBM_PCA_FIELD_AGCTESTFREQ { get { return Parent.DSDBM_PCA_FIELD_AGCTESTFREQ.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_AGCTESTFREQ.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Ten checkbox and power-level pairs, indices 0 to 9, follow as separate int cells, with
        /// the checkbox first in each pair. Adding an index means adding two properties and two
        /// matching Parent members.
        /// </summary>
        public int DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX0 { get { return Parent.DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX0.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX0.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_AGCPWRLVL0 { get { return Parent.DSDBM_PCA_FIELD_AGCPWRLVL0.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_AGCPWRLVL0.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX1 { get { return Parent.DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX1.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX1.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_AGCPWRLVL1 { get { return Parent.DSDBM_PCA_FIELD_AGCPWRLVL1.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_AGCPWRLVL1.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX2 { get { return Parent.DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX2.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX2.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_AGCPWRLVL2 { get { return Parent.DSDBM_PCA_FIELD_AGCPWRLVL2.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_AGCPWRLVL2.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX3 { get { return Parent.DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX3.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX3.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_AGCPWRLVL3 { get { return Parent.DSDBM_PCA_FIELD_AGCPWRLVL3.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_AGCPWRLVL3.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX4 { get { return Parent.DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX4.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX4.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_AGCPWRLVL4 { get { return Parent.DSDBM_PCA_FIELD_AGCPWRLVL4.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_AGCPWRLVL4.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX5 { get { return Parent.DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX5.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX5.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_AGCPWRLVL5 { get { return Parent.DSDBM_PCA_FIELD_AGCPWRLVL5.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_AGCPWRLVL5.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX6 { get { return Parent.DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX6.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX6.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_AGCPWRLVL6 { get { return Parent.DSDBM_PCA_FIELD_AGCPWRLVL6.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_AGCPWRLVL6.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX7 { get { return Parent.DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX7.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX7.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_AGCPWRLVL7 { get { return Parent.DSDBM_PCA_FIELD_AGCPWRLVL7.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_AGCPWRLVL7.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX8 { get { return Parent.DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX8.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX8.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_AGCPWRLVL8 { get { return Parent.DSDBM_PCA_FIELD_AGCPWRLVL8.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_AGCPWRLVL8.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX9 { get { return Parent.DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX9.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX9.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_AGCPWRLVL9 { get { return Parent.DSDBM_PCA_FIELD_AGCPWRLVL9.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_AGCPWRLVL9.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Six scalar cells, A to F, separate from the DSDBM_MUTE_NOISE_CAL_PTS list above. No code
        /// here copies between the scalars and the list in either direction.
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_A { get { return Parent.DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_A.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_A.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_B { get { return Parent.DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_B.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_B.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_C { get { return Parent.DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_C.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_C.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_D { get { return Parent.DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_D.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_D.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_E { get { return Parent.DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_E.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_E.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_F { get { return Parent.DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_F.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_F.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Stored as a string, even though other test-frequency cells in this class are ints.
        /// </summary>
        public string DSDBM_PCA_FIELD_MUTETESTFREQ { get { return Parent.DSDBM_PCA_FIELD_MUTETESTFREQ.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_MUTETESTFREQ.set_ValueStringUnsafe(RecordNumber, value); } }
        /// <summary>
        /// String-typed. The int DSDBM_RSSI_RECEIVER_GAIN_FACTOR property near the top of the class
        /// reads a different Parent member, so updating one leaves the other as it was.
        /// </summary>
        public string DSDBM_PCA_FIELD_RSSIRECEIVERGAINFACTOR { get { return Parent.DSDBM_PCA_FIELD_RSSIRECEIVERGAINFACTOR.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_RSSIRECEIVERGAINFACTOR.set_ValueStringUnsafe(RecordNumber, value); } }
        public string DSDBM_PCA_FIELD_RSSIPINSWITCHGAINFACTOR { get { return Parent.DSDBM_PCA_FIELD_RSSIPINSWITCHGAINFACTOR.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_RSSIPINSWITCHGAINFACTOR.set_ValueStringUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Three scalar cells, A to C, each stored as a plain int for this record.
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_SQUELCH_THRESHOLDSA { get { return Parent.DSDBM_PCA_FIELD_DB_SQUELCH_THRESHOLDSA.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_SQUELCH_THRESHOLDSA.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_SQUELCH_THRESHOLDSB { get { return Parent.DSDBM_PCA_FIELD_DB_SQUELCH_THRESHOLDSB.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_SQUELCH_THRESHOLDSB.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_SQUELCH_THRESHOLDSC { get { return Parent.DSDBM_PCA_FIELD_DB_SQUELCH_THRESHOLDSC.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_SQUELCH_THRESHOLDSC.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Opening points A to C are ints. The hystereses A to C that follow reuse the int
        /// accessors but are exposed as an enum.
        /// </summary>
        public int DSDBM_PCA_FIELD_DB_RSSI_BUSY_OPENING_POINTSA { get { return Parent.DSDBM_PCA_FIELD_DB_RSSI_BUSY_OPENING_POINTSA.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_RSSI_BUSY_OPENING_POINTSA.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_RSSI_BUSY_OPENING_POINTSB { get { return Parent.DSDBM_PCA_FIELD_DB_RSSI_BUSY_OPENING_POINTSB.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_RSSI_BUSY_OPENING_POINTSB.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_DB_RSSI_BUSY_OPENING_POINTSC { get { return Parent.DSDBM_PCA_FIELD_DB_RSSI_BUSY_OPENING_POINTSC.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_RSSI_BUSY_OPENING_POINTSC.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// The stored int is cast to pcapps_rssiBusyHystereses_t on read and cast back with (int)
        /// on write. A C# enum cast does not check that the value is a defined member. So a cell
        /// holding an int with no matching member still reads without an exception, as an unnamed
        /// enum value, and writing that value back stores the same int.
        /// </summary>
        public pcapps_rssiBusyHystereses_t DSDBM_PCA_FIELD_DB_RSSI_BUSY_HYSTERESESA { get { return (pcapps_rssiBusyHystereses_t)Parent.DSDBM_PCA_FIELD_DB_RSSI_BUSY_HYSTERESESA.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_RSSI_BUSY_HYSTERESESA.set_ValueLongUnsafe(RecordNumber, (int)value); } }
        /// <summary>
        /// Same enum round-trip as the A variant. Only the Parent member differs.
        /// </summary>
        public pcapps_rssiBusyHystereses_t DSDBM_PCA_FIELD_DB_RSSI_BUSY_HYSTERESESB { get { return (pcapps_rssiBusyHystereses_t)Parent.DSDBM_PCA_FIELD_DB_RSSI_BUSY_HYSTERESESB.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_RSSI_BUSY_HYSTERESESB.set_ValueLongUnsafe(RecordNumber, (int)value); } }
        /// <summary>
        /// Same enum round-trip as A and B. This is the last of the three enum-typed properties in
        /// the class.
        /// </summary>
        public pcapps_rssiBusyHystereses_t DSDBM_PCA_FIELD_DB_RSSI_BUSY_HYSTERESESC { get { return (pcapps_rssiBusyHystereses_t)Parent.DSDBM_PCA_FIELD_DB_RSSI_BUSY_HYSTERESESC.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_DB_RSSI_BUSY_HYSTERESESC.set_ValueLongUnsafe(RecordNumber, (int)value); } }
        /// <summary>
        /// The properties from here to the end are int cells with GENERATE in their names. Writing
        /// one only stores the int; this class starts no generation and changes no other property
        /// in response.
        /// </summary>
        public int DSDBM_PCA_FIELD_GENERATERXFETUNECALFREQPTSTABLE { get { return Parent.DSDBM_PCA_FIELD_GENERATERXFETUNECALFREQPTSTABLE.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_GENERATERXFETUNECALFREQPTSTABLE.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_GENERATERXFETUNEBPFSETTINGS { get { return Parent.DSDBM_PCA_FIELD_GENERATERXFETUNEBPFSETTINGS.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_GENERATERXFETUNEBPFSETTINGS.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_GENERATERSSICALFREQPTS { get { return Parent.DSDBM_PCA_FIELD_GENERATERSSICALFREQPTS.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_GENERATERSSICALFREQPTS.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_GENERATERSSIDELTAGAINVALUES { get { return Parent.DSDBM_PCA_FIELD_GENERATERSSIDELTAGAINVALUES.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_GENERATERSSIDELTAGAINVALUES.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_GENERATEAGCDELTAGAINVALUES { get { return Parent.DSDBM_PCA_FIELD_GENERATEAGCDELTAGAINVALUES.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_GENERATEAGCDELTAGAINVALUES.set_ValueLongUnsafe(RecordNumber, value); } }
        public int DSDBM_PCA_FIELD_GENERATEMUTENOISEREADINGS { get { return Parent.DSDBM_PCA_FIELD_GENERATEMUTENOISEREADINGS.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_GENERATEMUTENOISEREADINGS.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Last property of the class. It follows the same int read and write path through Parent
        /// and RecordNumber as the other scalar cells.
        /// </summary>
        public int DSDBM_PCA_FIELD_GENERATEAGCVOLTAGECALPTS { get { return Parent.DSDBM_PCA_FIELD_GENERATEAGCVOLTAGECALPTS.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PCA_FIELD_GENERATEAGCVOLTAGECALPTS.set_ValueLongUnsafe(RecordNumber, value); } }
    }
}
#pragma warning restore 1591
