/*
 * Declares the receiver calibration table as a data schema item whose rows are
 * DSDBM_CAL_RECEIVERRow, exposing each of its columns as an IDbField handle. The constructor hands
 * the number 42 and the given partition to DataSchemaItem, then looks up every column by its
 * stored name through the inherited GetField and keeps the result in a public readonly field.
 * Callers then read or write row values through these handles instead of repeating name strings.
 * No state is shared beyond the base item, and the fields can be used only after construction has
 * finished.
 */
using Types;

namespace Garteno.DataSchema.Calibration
{
    /// <summary>
    /// Holds no logic of its own: it only binds names to handles. Any new column needs a readonly
    /// field declared here and a matching GetField assignment in the constructor, or the field
    /// stays null.
    /// </summary>
    public class DSDBM_CAL_RECEIVER : DataSchemaItem<DSDBM_CAL_RECEIVERRow>
    {
        /// <summary>
        /// The first block of handles carries the stored calibration results. The block starting
        /// below the PCA FIELDS marker carries the inputs and switches that the values are produced
        /// from.
        /// </summary>
        public readonly IDbField DSDBM_RX_FE_TUNE_CAL_FREQUENCY_PTS;
        public readonly IDbField DSDBM_RX_FE_TUNE_BPFSETTINGS;
        public readonly IDbField DSDBM_RSSI_CAL_FREQUENCY_PTS;
        public readonly IDbField DSDBM_RSSI_DELTA_GAIN_VALUES;

        /// <summary>
        /// Paired handles: a set of calibration points and the values measured or derived at those
        /// points. The two are kept side by side so code that fills one can find the other.
        /// </summary>
        public readonly IDbField DSDBM_AGC_VOLTAGE_CAL_PTS;
        public readonly IDbField DSDBM_AGC_DELTA_GAIN_VALUES;

        /// <summary>
        /// Points-and-readings pair, declared in the same pattern as the two AGC handles above.
        /// </summary>
        public readonly IDbField DSDBM_MUTE_NOISE_CAL_PTS;
        public readonly IDbField DSDBM_MUTE_NOISE_READINGS;

        /// <summary>
        /// Two separate gain factor handles. Each has a matching PCA input handle further down that
        /// carries the value entered for it.
        /// </summary>
        public readonly IDbField DSDBM_RSSI_RECEIVER_GAIN_FACTOR;
        public readonly IDbField DSDBM_RSSI_PIN_SWITCH_GAIN_FACTOR;

        /// <summary>
        /// A single handle for all squelch thresholds. The PCA block splits its input into three
        /// handles suffixed A, B and C.
        /// </summary>
        public readonly IDbField DSDBM_SQUELCH_THRESHOLDS;

        /// <summary>
        /// From here down to the FE AGC switch group, handles come in opening point and hysteresis
        /// pairs, one pair for each named function. Keep each pair together when adding or removing
        /// a function.
        /// </summary>
        public readonly IDbField DSDBM_RSSI_BUSY_OPENING_POINTS;
        public readonly IDbField DSDBM_RSSI_BUSY_HYSTERESES;

        /// <summary>
        /// Each of the CTCSSMODEM, DCSMODEM, INBAND_TONE_MODEM, DTMFMODEM and FFSKMODEM entries has
        /// one opening point handle and one hysteresis handle.
        /// </summary>
        public readonly IDbField DSDBM_RSSI_CTCSSMODEM_OPENING_POINT;
        public readonly IDbField DSDBM_RSSI_CTCSSMODEM_HYSTERESIS;

        public readonly IDbField DSDBM_RSSI_DCSMODEM_OPENING_POINT;
        public readonly IDbField DSDBM_RSSI_DCSMODEM_HYSTERESIS;

        public readonly IDbField DSDBM_RSSI_INBAND_TONE_MODEM_OPENING_POINT;
        public readonly IDbField DSDBM_RSSI_INBAND_TONE_MODEM_HYSTERESIS;

        public readonly IDbField DSDBM_RSSI_DTMFMODEM_OPENING_POINT;
        public readonly IDbField DSDBM_RSSI_DTMFMODEM_HYSTERESIS;

        public readonly IDbField DSDBM_RSSI_FFSKMODEM_OPENING_POINT;
        public readonly IDbField DSDBM_RSSI_FFSKMODEM_HYSTERESIS;

        public readonly IDbField DSDBM_RSSI_SCANNING_THRESHOLD_LEVEL;
        public readonly IDbField DSDBM_RSSI_SCANNING_HYSTERESIS;

        public readonly IDbField DSDBM_RSSI_FE_AGC_SWITCH_THRESHOLD_LEVEL;
        public readonly IDbField DSDBM_RSSI_FE_AGC_SWITCH_HYSTERESIS;

        /// <summary>
        /// Three averaging coefficient handles: two for RSSI (fast and slow) and one for squelch.
        /// </summary>
        public readonly IDbField DSDBM_RSSI_FAST_AVERAGING_COEFFICIENT;
        public readonly IDbField DSDBM_RSSI_SLOW_AVERAGING_COEFFICIENT;
        public readonly IDbField DSDBM_SQUELCH_AVERAGING_COEFFICIENT;

        /// <summary>
        /// Squelch hysteresis is held per band width, in three handles: narrow, medium and wide.
        /// </summary>
        public readonly IDbField DSDBM_SQUELCH_HYSTERESIS_NARROW_BAND;
        public readonly IDbField DSDBM_SQUELCH_HYSTERESIS_MEDIUM_BAND;
        public readonly IDbField DSDBM_SQUELCH_HYSTERESIS_WIDE_BAND;

        /// <summary>
        /// Last of the stored calibration handles. Everything declared after the PCA FIELDS marker
        /// belongs to the input block.
        /// </summary>
        public readonly IDbField DSDBM_CHAD_THRESHOLDS;

        //PCA FIELDS
        public readonly IDbField DSDBM_PCA_FIELD_FETUNESIGINPUTLVL;
        /// <summary>
        /// Five test frequency slots, F0 to F4, each paired with a checkbox handle. They follow the
        /// single FETuneSigInputLvl handle declared just above.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_TESTFREQF0;
        public readonly IDbField DSDBM_PCA_FIELD_TESTFREQCHECKBOXF0;
        public readonly IDbField DSDBM_PCA_FIELD_TESTFREQF1;
        public readonly IDbField DSDBM_PCA_FIELD_TESTFREQCHECKBOXF1;
        public readonly IDbField DSDBM_PCA_FIELD_TESTFREQF2;
        public readonly IDbField DSDBM_PCA_FIELD_TESTFREQCHECKBOXF2;
        public readonly IDbField DSDBM_PCA_FIELD_TESTFREQF3;
        public readonly IDbField DSDBM_PCA_FIELD_TESTFREQCHECKBOXF3;
        public readonly IDbField DSDBM_PCA_FIELD_TESTFREQF4;
        public readonly IDbField DSDBM_PCA_FIELD_TESTFREQCHECKBOXF4;

        /// <summary>
        /// Same layout as the FE tune inputs: one signal input level handle, then five RxTestFreq
        /// slots, F0 to F4, each with its own checkbox handle.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_RECEIVERSIGINPUTLVL;
        public readonly IDbField DSDBM_PCA_FIELD_RXTESTFREQF0;
        public readonly IDbField DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF0;
        public readonly IDbField DSDBM_PCA_FIELD_RXTESTFREQF1;
        public readonly IDbField DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF1;
        public readonly IDbField DSDBM_PCA_FIELD_RXTESTFREQF2;
        public readonly IDbField DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF2;
        public readonly IDbField DSDBM_PCA_FIELD_RXTESTFREQF3;
        public readonly IDbField DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF3;
        public readonly IDbField DSDBM_PCA_FIELD_RXTESTFREQF4;
        public readonly IDbField DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF4;

        /// <summary>
        /// A single handle with no checkbox partner, unlike the frequency slots around it.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_RSSIMEASUREMENTATF0;

        /// <summary>
        /// One AGC test frequency handle, then ten power level slots numbered 0 to 9. Each slot has
        /// a checkbox handle and a level handle.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_AGCTESTFREQ;
        public readonly IDbField DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX0;
        public readonly IDbField DSDBM_PCA_FIELD_AGCPWRLVL0;
        public readonly IDbField DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX1;
        public readonly IDbField DSDBM_PCA_FIELD_AGCPWRLVL1;
        public readonly IDbField DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX2;
        public readonly IDbField DSDBM_PCA_FIELD_AGCPWRLVL2;
        public readonly IDbField DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX3;
        public readonly IDbField DSDBM_PCA_FIELD_AGCPWRLVL3;
        public readonly IDbField DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX4;
        public readonly IDbField DSDBM_PCA_FIELD_AGCPWRLVL4;
        public readonly IDbField DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX5;
        public readonly IDbField DSDBM_PCA_FIELD_AGCPWRLVL5;
        public readonly IDbField DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX6;
        public readonly IDbField DSDBM_PCA_FIELD_AGCPWRLVL6;
        public readonly IDbField DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX7;
        public readonly IDbField DSDBM_PCA_FIELD_AGCPWRLVL7;
        public readonly IDbField DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX8;
        public readonly IDbField DSDBM_PCA_FIELD_AGCPWRLVL8;
        public readonly IDbField DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX9;
        public readonly IDbField DSDBM_PCA_FIELD_AGCPWRLVL9;

        /// <summary>
        /// Six mute noise calibration point inputs, suffixed A to F, plus one handle for the mute
        /// test frequency.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_A;
        public readonly IDbField DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_B;
        public readonly IDbField DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_C;
        public readonly IDbField DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_D;
        public readonly IDbField DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_E;
        public readonly IDbField DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_F;
        public readonly IDbField DSDBM_PCA_FIELD_MUTETESTFREQ;

        /// <summary>
        /// Input counterparts to the two stored gain factor handles declared earlier.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_RSSIRECEIVERGAINFACTOR;
        public readonly IDbField DSDBM_PCA_FIELD_RSSIPINSWITCHGAINFACTOR;

        /// <summary>
        /// The three squelch threshold inputs, suffixed A to C, that go with the single stored
        /// DSDBM_SQUELCH_THRESHOLDS handle.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_DB_SQUELCH_THRESHOLDSA;
        public readonly IDbField DSDBM_PCA_FIELD_DB_SQUELCH_THRESHOLDSB;
        public readonly IDbField DSDBM_PCA_FIELD_DB_SQUELCH_THRESHOLDSC;

        /// <summary>
        /// Busy opening points and busy hystereses, each split into three inputs suffixed A to C.
        /// They correspond to the two stored busy handles.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_DB_RSSI_BUSY_OPENING_POINTSA;
        public readonly IDbField DSDBM_PCA_FIELD_DB_RSSI_BUSY_OPENING_POINTSB;
        public readonly IDbField DSDBM_PCA_FIELD_DB_RSSI_BUSY_OPENING_POINTSC;
        public readonly IDbField DSDBM_PCA_FIELD_DB_RSSI_BUSY_HYSTERESESA;
        public readonly IDbField DSDBM_PCA_FIELD_DB_RSSI_BUSY_HYSTERESESB;
        public readonly IDbField DSDBM_PCA_FIELD_DB_RSSI_BUSY_HYSTERESESC;

        /// <summary>
        /// Seven Generate handles. Each is named after one of the stored tables: RX FE tune
        /// frequency points, BPF settings, RSSI frequency points, RSSI delta gains, AGC delta
        /// gains, mute noise readings and AGC voltage points.
        /// </summary>
        public readonly IDbField DSDBM_PCA_FIELD_GENERATERXFETUNECALFREQPTSTABLE;
        public readonly IDbField DSDBM_PCA_FIELD_GENERATERXFETUNEBPFSETTINGS;
        public readonly IDbField DSDBM_PCA_FIELD_GENERATERSSICALFREQPTS;
        public readonly IDbField DSDBM_PCA_FIELD_GENERATERSSIDELTAGAINVALUES;
        public readonly IDbField DSDBM_PCA_FIELD_GENERATEAGCDELTAGAINVALUES;
        public readonly IDbField DSDBM_PCA_FIELD_GENERATEMUTENOISEREADINGS;
        public readonly IDbField DSDBM_PCA_FIELD_GENERATEAGCVOLTAGECALPTS;

        
        /// <summary>
        /// The base constructor call runs before the body, so the inherited item is already set up
        /// for 42 and the partition when GetField is first called. Each of the readonly fields is
        /// assigned exactly once here.
        /// </summary>
        public DSDBM_CAL_RECEIVER(IDbPartition partition)
            : base(42, partition)
        {
            // The string passed to GetField is the lookup key; the C# field name plays no part in
            // the lookup. Renaming a field leaves the key unchanged, and changing a key makes it
            // look up a different column.
            DSDBM_RX_FE_TUNE_CAL_FREQUENCY_PTS = GetField("DB_RX_FE_TUNE_CAL_FREQUENCY_PTS");
            DSDBM_RX_FE_TUNE_BPFSETTINGS = GetField("DB_RX_FE_TUNE_BPFSETTINGS");
            DSDBM_RSSI_CAL_FREQUENCY_PTS = GetField("DB_RSSI_CAL_FREQUENCY_PTS");
            DSDBM_RSSI_DELTA_GAIN_VALUES = GetField("DB_RSSI_DELTA_GAIN_VALUES");

            DSDBM_AGC_VOLTAGE_CAL_PTS = GetField("DB_AGC_VOLTAGE_CAL_PTS");
            DSDBM_AGC_DELTA_GAIN_VALUES = GetField("DB_AGC_DELTA_GAIN_VALUES");

            DSDBM_MUTE_NOISE_CAL_PTS = GetField("DB_MUTE_NOISE_CAL_PTS");
            DSDBM_MUTE_NOISE_READINGS = GetField("DB_MUTE_NOISE_READINGS");

            DSDBM_RSSI_RECEIVER_GAIN_FACTOR = GetField("DB_RSSI_RECEIVER_GAIN_FACTOR");
            DSDBM_RSSI_PIN_SWITCH_GAIN_FACTOR = GetField("DB_RSSI_PIN_SWITCH_GAIN_FACTOR");

            DSDBM_SQUELCH_THRESHOLDS = GetField("DB_SQUELCH_THRESHOLDS");

            DSDBM_RSSI_BUSY_OPENING_POINTS = GetField("DB_RSSI_BUSY_OPENING_POINTS");
            DSDBM_RSSI_BUSY_HYSTERESES = GetField("DB_RSSI_BUSY_HYSTERESES");

            DSDBM_RSSI_CTCSSMODEM_OPENING_POINT = GetField("DB_RSSI_CTCSSMODEM_OPENING_POINT");
            DSDBM_RSSI_CTCSSMODEM_HYSTERESIS = GetField("DB_RSSI_CTCSSMODEM_HYSTERESIS");

            DSDBM_RSSI_DCSMODEM_OPENING_POINT = GetField("DB_RSSI_DCSMODEM_OPENING_POINT");
            // The key strings do not follow one pattern. Some start with DB_, others with DSDBM_
            // or with no prefix, and the spellings vary. Each key must be kept character for
            // character as written, because a lookup is not derived from the field name.
            DSDBM_RSSI_DCSMODEM_HYSTERESIS = GetField("DB_RSSI_DCSMODEM_HYSTERSIS");

            DSDBM_RSSI_INBAND_TONE_MODEM_OPENING_POINT = GetField("DB_RSSI_INBAND_TONE_MODEM_OPENING_POINT");
            DSDBM_RSSI_INBAND_TONE_MODEM_HYSTERESIS = GetField("DB_RSSI_INBAND_TONE_MODEM_HYSTERESIS");

            // The two DTMFMODEM keys start with DSDBM_, while the neighbouring modem keys start
            // with DB_.
            DSDBM_RSSI_DTMFMODEM_OPENING_POINT = GetField("DSDBM_RSSI_DTMFMODEM_OPENING_POINT");
            DSDBM_RSSI_DTMFMODEM_HYSTERESIS = GetField("DSDBM_RSSI_DTMFMODEM_HYSTERESIS");

            DSDBM_RSSI_FFSKMODEM_OPENING_POINT = GetField("DB_RSSI_FFSKMODEM_OPENING_POINT");
            DSDBM_RSSI_FFSKMODEM_HYSTERESIS = GetField("DB_RSSI_FFSKMODEM_HYSTERESIS");

            DSDBM_RSSI_SCANNING_THRESHOLD_LEVEL = GetField("DB_RSSI_SCANNING_THRESHOLD_LEVEL");
            DSDBM_RSSI_SCANNING_HYSTERESIS = GetField("DB_RSSI_SCANNING_HYSTERESIS");

            DSDBM_RSSI_FE_AGC_SWITCH_THRESHOLD_LEVEL = GetField("DB_RSSI_FE_AGC_SWITCH_THRESHOLD_LEVEL");
            DSDBM_RSSI_FE_AGC_SWITCH_HYSTERESIS = GetField("DB_RSSI_FE_AGC_SWITCH_HYSTERESIS");

            // The three averaging coefficient keys reuse the full DSDBM_ field names as their
            // stored names.
            DSDBM_RSSI_FAST_AVERAGING_COEFFICIENT = GetField("DSDBM_RSSI_FAST_AVERAGING_COEFFICIENT");
            DSDBM_RSSI_SLOW_AVERAGING_COEFFICIENT = GetField("DSDBM_RSSI_SLOW_AVERAGING_COEFFICIENT");
            DSDBM_SQUELCH_AVERAGING_COEFFICIENT = GetField("DSDBM_SQUELCH_AVERAGING_COEFFICIENT");

            // The band hysteresis keys have no DB_ or DSDBM_ prefix, and their spelling differs
            // from the field names.
            DSDBM_SQUELCH_HYSTERESIS_NARROW_BAND = GetField("SQUELCH_HISTERESIS_NARROW_BAND");
            DSDBM_SQUELCH_HYSTERESIS_MEDIUM_BAND = GetField("SQUELCH_HISTERESIS_MEDIUM_BAND");
            DSDBM_SQUELCH_HYSTERESIS_WIDE_BAND = GetField("SQUELCH_HISTERESIS_WIDE_BAND");

            // The CHAD threshold key is the field name itself, DSDBM_ prefix included.
            DSDBM_CHAD_THRESHOLDS = GetField("DSDBM_CHAD_THRESHOLDS");

            //PCA FIELDS
            DSDBM_PCA_FIELD_FETUNESIGINPUTLVL = GetField("FETuneSigInputLvl");
            // PCA keys switch to mixed-case names. Each numbered key, TestFreqF0 or
            // TestFreqCheckBoxF0 for example, matches the digit at the end of its field name.
            DSDBM_PCA_FIELD_TESTFREQF0 = GetField("TestFreqF0");
            DSDBM_PCA_FIELD_TESTFREQCHECKBOXF0 = GetField("TestFreqCheckBoxF0");
            DSDBM_PCA_FIELD_TESTFREQF1 = GetField("TestFreqF1");
            DSDBM_PCA_FIELD_TESTFREQCHECKBOXF1 = GetField("TestFreqCheckBoxF1");
            DSDBM_PCA_FIELD_TESTFREQF2 = GetField("TestFreqF2");
            DSDBM_PCA_FIELD_TESTFREQCHECKBOXF2 = GetField("TestFreqCheckBoxF2");
            DSDBM_PCA_FIELD_TESTFREQF3 = GetField("TestFreqF3");
            DSDBM_PCA_FIELD_TESTFREQCHECKBOXF3 = GetField("TestFreqCheckBoxF3");
            DSDBM_PCA_FIELD_TESTFREQF4 = GetField("TestFreqF4");
            DSDBM_PCA_FIELD_TESTFREQCHECKBOXF4 = GetField("TestFreqCheckBoxF4");

            // The Rx keys add an Rx prefix to the FE tune key pattern above. For example,
            // RxTestFreqCheckBoxF3 is bound to DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF3.
            DSDBM_PCA_FIELD_RECEIVERSIGINPUTLVL = GetField("ReceiverSigInputLvl");
            DSDBM_PCA_FIELD_RXTESTFREQF0 = GetField("RxTestFreqF0");
            DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF0 = GetField("RxTestFreqCheckBoxF0");
            DSDBM_PCA_FIELD_RXTESTFREQF1 = GetField("RxTestFreqF1");
            DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF1 = GetField("RxTestFreqCheckBoxF1");
            DSDBM_PCA_FIELD_RXTESTFREQF2 = GetField("RxTestFreqF2");
            DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF2 = GetField("RxTestFreqCheckBoxF2");
            DSDBM_PCA_FIELD_RXTESTFREQF3 = GetField("RxTestFreqF3");
            DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF3 = GetField("RxTestFreqCheckBoxF3");
            DSDBM_PCA_FIELD_RXTESTFREQF4 = GetField("RxTestFreqF4");
            DSDBM_PCA_FIELD_RXTESTFREQCHECKBOXF4 = GetField("RxTestFreqCheckBoxF4");

            DSDBM_PCA_FIELD_RSSIMEASUREMENTATF0 = GetField("RSSIMeasurementAtF0");

            DSDBM_PCA_FIELD_AGCTESTFREQ = GetField("AGCTestFreq");
            // Checkbox and level keys alternate for each index from 0 to 9, so AGCPwrLvlCheckBox4
            // and AGCPwrLvl4 fill the two handles of slot 4.
            DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX0 = GetField("AGCPwrLvlCheckBox0");
            DSDBM_PCA_FIELD_AGCPWRLVL0 = GetField("AGCPwrLvl0");
            DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX1 = GetField("AGCPwrLvlCheckBox1");
            DSDBM_PCA_FIELD_AGCPWRLVL1 = GetField("AGCPwrLvl1");
            DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX2 = GetField("AGCPwrLvlCheckBox2");
            DSDBM_PCA_FIELD_AGCPWRLVL2 = GetField("AGCPwrLvl2");
            DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX3 = GetField("AGCPwrLvlCheckBox3");
            DSDBM_PCA_FIELD_AGCPWRLVL3 = GetField("AGCPwrLvl3");
            DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX4 = GetField("AGCPwrLvlCheckBox4");
            DSDBM_PCA_FIELD_AGCPWRLVL4 = GetField("AGCPwrLvl4");
            DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX5 = GetField("AGCPwrLvlCheckBox5");
            DSDBM_PCA_FIELD_AGCPWRLVL5 = GetField("AGCPwrLvl5");
            DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX6 = GetField("AGCPwrLvlCheckBox6");
            DSDBM_PCA_FIELD_AGCPWRLVL6 = GetField("AGCPwrLvl6");
            DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX7 = GetField("AGCPwrLvlCheckBox7");
            DSDBM_PCA_FIELD_AGCPWRLVL7 = GetField("AGCPwrLvl7");
            DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX8 = GetField("AGCPwrLvlCheckBox8");
            DSDBM_PCA_FIELD_AGCPWRLVL8 = GetField("AGCPwrLvl8");
            DSDBM_PCA_FIELD_AGCPWRLVLCHECKBOX9 = GetField("AGCPwrLvlCheckBox9");
            DSDBM_PCA_FIELD_AGCPWRLVL9 = GetField("AGCPwrLvl9");

            // These keys end in lowercase a to f, while the field names end in uppercase A to F.
            // The lookup uses the lowercase form shown.
            DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_A = GetField("DB_MUTE_NOISE_CAL_PTS_a");
            DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_B = GetField("DB_MUTE_NOISE_CAL_PTS_b");
            DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_C = GetField("DB_MUTE_NOISE_CAL_PTS_c");
            DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_D = GetField("DB_MUTE_NOISE_CAL_PTS_d");
            DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_E = GetField("DB_MUTE_NOISE_CAL_PTS_e");
            DSDBM_PCA_FIELD_DB_MUTE_NOISE_CAL_PTS_F = GetField("DB_MUTE_NOISE_CAL_PTS_f");
            DSDBM_PCA_FIELD_MUTETESTFREQ = GetField("MuteTestFreq");

            DSDBM_PCA_FIELD_RSSIRECEIVERGAINFACTOR = GetField("RSSIReceiverGainFactor");
            DSDBM_PCA_FIELD_RSSIPINSWITCHGAINFACTOR = GetField("RSSIPinSwitchGainFactor");

            // Lowercase a to c suffixes in the keys map to uppercase A to C in the field names.
            // The same applies to the busy keys below.
            DSDBM_PCA_FIELD_DB_SQUELCH_THRESHOLDSA = GetField("DB_SQUELCH_THRESHOLDSa");
            DSDBM_PCA_FIELD_DB_SQUELCH_THRESHOLDSB = GetField("DB_SQUELCH_THRESHOLDSb");
            DSDBM_PCA_FIELD_DB_SQUELCH_THRESHOLDSC = GetField("DB_SQUELCH_THRESHOLDSc");

            DSDBM_PCA_FIELD_DB_RSSI_BUSY_OPENING_POINTSA = GetField("DB_RSSI_BUSY_OPENING_POINTSa");
            DSDBM_PCA_FIELD_DB_RSSI_BUSY_OPENING_POINTSB = GetField("DB_RSSI_BUSY_OPENING_POINTSb");
            DSDBM_PCA_FIELD_DB_RSSI_BUSY_OPENING_POINTSC = GetField("DB_RSSI_BUSY_OPENING_POINTSc");
            DSDBM_PCA_FIELD_DB_RSSI_BUSY_HYSTERESESA = GetField("DB_RSSI_BUSY_HYSTERESESa");
            DSDBM_PCA_FIELD_DB_RSSI_BUSY_HYSTERESESB = GetField("DB_RSSI_BUSY_HYSTERESESb");
            DSDBM_PCA_FIELD_DB_RSSI_BUSY_HYSTERESESC = GetField("DB_RSSI_BUSY_HYSTERESESc");

            // The Generate keys are mixed-case versions of the field names without the
            // DSDBM_PCA_FIELD_ prefix.
            DSDBM_PCA_FIELD_GENERATERXFETUNECALFREQPTSTABLE = GetField("GenerateRxFETuneCalFreqPtsTable");
            DSDBM_PCA_FIELD_GENERATERXFETUNEBPFSETTINGS = GetField("GenerateRxFETuneBPFSettings");
            DSDBM_PCA_FIELD_GENERATERSSICALFREQPTS = GetField("GenerateRSSICalFreqPts");
            DSDBM_PCA_FIELD_GENERATERSSIDELTAGAINVALUES = GetField("GenerateRSSIDeltaGainValues");
            DSDBM_PCA_FIELD_GENERATEAGCDELTAGAINVALUES = GetField("GenerateAGCDeltaGainValues");
            DSDBM_PCA_FIELD_GENERATEMUTENOISEREADINGS = GetField("GenerateMuteNoiseReadings");
            // This is the last assignment, so all handles are set once the constructor returns.
            DSDBM_PCA_FIELD_GENERATEAGCVOLTAGECALPTS = GetField("GenerateAGCVoltageCalPts");
        }
    }
}
