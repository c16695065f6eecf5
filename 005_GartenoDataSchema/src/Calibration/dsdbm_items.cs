/*
 * Item identifiers for the calibration database. The first block assigns explicit numbers. The
 * appended block adds alternate names: some alias earlier items, and the others count upward from
 * 1301.
 */
namespace Garteno.DataSchema.Calibration
{
  public enum dsdbm_items
  {
    /// <summary>
    /// Items 0 to 2 sit apart from the calibration block, which begins at 40.
    /// </summary>
    DSDBM_CONFIGURATIONS = 0,
    DSDBM_ITEM_1_ITEM_INDEXES = 1,
    DSDBM_ITEM_2_FIELD_INDEXES = 2,
    DSDBM_CAL_TRANSMITTER_POWER_LEVELS = 40,
    DSDBM_CAL_TRANSMITTER = 41,
    DSDBM_CAL_RECEIVER = 42,
    DSDBM_CAL_FREQUENCY_GENERATION = 43,
    DSDBM_CAL_FREQUENCY_GENERATION_2 = 44,
    DSDBM_CAL_BANDWIDTH = 46,
    DSDBM_PARTITION_IDENTITY = 47,
    DSDBM_CAL_APP_DETAILS = 48,
    DSDBM_CAL_SIGNALLING = 54,
    DSDBM_CAL_AD6521 = 70,
    DSDBM_CAL_BIRDIE = 71,
    DSDBM_CAL_AUDIO = 73,
    DSDBM_CAL_MANDOWN = 74,
    DSDBM_CAL_RAMP_PROFILES_ASSOCIATION = 79,
    DSDBM_CAL_RAMP_PROFILES = 80,
    DSDBM_CAL_EVVETIA = 81,
    DSDBM_CAL_DIGITAL_BAND_INFO = 82,
    /// <summary>
    /// Ten PCA items run from 1090 to 1099 and twelve more from 1200 to 1211; each name carries its
    /// own number.
    /// </summary>
    DSDBM_PCA_ITEM_1090 = 1090,
    DSDBM_PCA_ITEM_1091 = 1091,
    DSDBM_PCA_ITEM_1092 = 1092,
    DSDBM_PCA_ITEM_1093 = 1093,
    DSDBM_PCA_ITEM_1094 = 1094,
    DSDBM_PCA_ITEM_1095 = 1095,
    DSDBM_PCA_ITEM_1096 = 1096,
    DSDBM_PCA_ITEM_1097 = 1097,
    DSDBM_PCA_ITEM_1098 = 1098,
    DSDBM_PCA_ITEM_1099 = 1099,
    DSDBM_PCA_ITEM_1200 = 1200,
    DSDBM_PCA_ITEM_1201 = 1201,
    DSDBM_PCA_ITEM_1202 = 1202,
    DSDBM_PCA_ITEM_1203 = 1203,
    DSDBM_PCA_ITEM_1204 = 1204,
    DSDBM_PCA_ITEM_1205 = 1205,
    DSDBM_PCA_ITEM_1206 = 1206,
    DSDBM_PCA_ITEM_1207 = 1207,
    DSDBM_PCA_ITEM_1208 = 1208,
    DSDBM_PCA_ITEM_1209 = 1209,
    DSDBM_PCA_ITEM_1210 = 1210,
    DSDBM_PCA_ITEM_1211 = 1211,
    /// <summary>
    /// This is the highest explicit number in the first block, and the appended names count on from
    /// it.
    /// </summary>
    DSDBM_VIRTUAL_EVVETIA_INSTRUCTIONS = 1300,
    // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
    AD6521_Extra_Parameters = 1301,
    CAL_AGC_Voltage_Cal_Pts = 1302,
    CAL_Mute_Noise_Readings = 1303,
    CAL_RX_FE_Tune_BpfSettingsValues = 1304,
    CAL_RX_FE_Tune_Cal_FreqValues = 1305,
    CAL_Rssi_Cal_FreqValues = 1306,
    CAL_Squelch_Histeresis_Medium_Band = 1307,
    CAL_Squelch_Histeresis_Narrow_Band = 1308,
    CAL_Squelch_Histeresis_Wide_Band = 1309,
    Cal6521C1V = 1310,
    CalAgcVoltageCalPts = 1311,
    CalMuteNoiseReadings = 1312,
    CalPt9kData1 = 1313,
    CalPt9kData2 = 1314,
    CalPt9kScratch = 1315,
    CalRssiCalFrequencyPts = 1316,
    CalRxFeTuneBpfSettings = 1317,
    CalRxFeTuneCalFreqPts = 1318,
    CalSquelchHisteresisMediumBand = 1319,
    CalSquelchHisteresisNarrowBand = 1320,
    CalSquelchHisteresisWideBand = 1321,
    CalTcxod9kScratch = 1322,
    CalTxPowerControlVsFrequency = 1323,
    /// <summary>
    /// These five aliases reuse earlier items' values, yet each still takes a slot in the count,
    /// which is why DSDBM_CALL_LIST is 1329 rather than 1324. Because several names share one
    /// value, ToString or GetName on such a value may return any of them, so compare values rather
    /// than name strings.
    /// </summary>
    DATA_SHEET_DB_MAIN_SQUELCH_RSSI_RX = DSDBM_CAL_RECEIVER,
    DATA_SHEET_DB_MAIN_SUBBAND = DSDBM_CAL_FREQUENCY_GENERATION_2,
    DATA_SHEET_DB_MAIN_TCXO_VERIFICATION_FACTOR_INFO = DSDBM_CAL_FREQUENCY_GENERATION,
    DATA_SHEET_DB_MAIN_TX_HIGH_VOLTAGE_CONTROL = DSDBM_CAL_TRANSMITTER_POWER_LEVELS,
    DATA_SHEET_DB_MAIN_TX_POWER = DSDBM_CAL_TRANSMITTER,
    DSDBM_CALL_LIST = 1329,
    DSDBM_CAL_MISC = 1330,
    DSDBM_CAL_MOD_CAPS = 1331,
    DSDBM_CAL_PCA = DSDBM_CAL_RECEIVER, // its RSSI gain factors and delta gain values are the receiver item's
    DSDBM_CAL_RADIO = DSDBM_CAL_FREQUENCY_GENERATION,
    /// <summary>
    /// The two aliases above take slots 1332 and 1333, so this name gets 1334.
    /// </summary>
    DSDBM_CAL_TX_FREQ_RESP = 1334,
    DSDBM_MESSAGEID = 1335,
    DSDBM_MESSAGE_LIST = 1336,
    DSDBM_PLL_INIT_VALS_SYNTH1_SYNTH2 = DSDBM_CAL_DIGITAL_BAND_INFO, // its FCL frequencies, dividers, timers and charge pumps are item 82's
    DSDBM_TX_POWER_CONTROL = DSDBM_CAL_TRANSMITTER, // its DB_REVERSE_POWER_VSWR and DB_POWER_LEVELSQRT are the transmitter item's
    DSDBM_VIRTUAL_CALLID = 1339,
    GripList_AGCDELTAGAINVALS = 1340,
    GripList_RSSIDELTAGAINVALS = 1341,
    /// <summary>
    /// Seven PLL names with explicit values from 90 to 96, listed out of order, fill slots 1342 to
    /// 1348, so Rx_Parameters1 is 1349.
    /// </summary>
    PLL_ACCESS_DATA_90_91 = 90,
    PLL_ACCESS_DATA_94 = 94,
    PLL_ACCESS_DATA_DDS_OFFSET = 93,
    PLL_ACCESS_DATA_PLL_CHARGE_PUMP_TX_RX = 95,
    PLL_ACCESS_DATA_PLL_FAST_TIMER_TX_RX = 92,
    PLL_ACCESS_DATA_RATIO_PLL_FAST_COMP = 96,
    PLL_LOOP_LIMIT_INFO_82 = DSDBM_CAL_DIGITAL_BAND_INFO,
    Rx_Parameters1 = 1349,
    Rx_Parameters2 = 1350,
    Tx_Parameters1 = 1351,
    Tx_Power_Control_Values = 1352,
    /// <summary>
    /// The last name takes 1353, the final slot of the count.
    /// </summary>
    ctf_Tx_Power_Presets = 1353,
  }
}
