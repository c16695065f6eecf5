namespace Garteno.DataSchema.Calibration
{
  /// <summary>
  /// Item identifiers are sparse; gaps such as 3 to 39 and 45 are unused and must not be reused.
  /// </summary>
  public enum dsdbm_items
  {
    /// <summary>
    /// Values 0 to 2 hold the configuration list and index tables, not calibration data.
    /// </summary>
    DSDBM_CONFIGURATIONS = 0,
    DSDBM_ITEM_1_ITEM_INDEXES = 1,
    DSDBM_ITEM_2_FIELD_INDEXES = 2,
    /// <summary>
    /// Calibration items run from 40 to 82.
    /// </summary>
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
    /// The PCA items come in two runs, 1090 to 1099 and 1200 to 1211.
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
    /// Highest identifier in the set.
    /// </summary>
    DSDBM_VIRTUAL_EVVETIA_INSTRUCTIONS = 1300,
  }
}
