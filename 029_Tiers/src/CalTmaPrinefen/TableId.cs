using Garteno.DataSchema.Calibration;

namespace Tiers.CalTmaPrinefen
{
    /// <summary>
    /// Calibration partition items that the mute calibration writes, named after the field each
    /// one holds.
    /// </summary>
    internal enum TableId
    {
        /// <summary>The receiver item, which holds the DB_MUTE_NOISE_CAL_PTS_a to _f points.</summary>
        DB_MUTE_NOISE_CAL_PTS = (int)dsdbm_items.DSDBM_CAL_RECEIVER,
        CAL_MUTE_NOISE_READINGS = (int)dsdbm_items.DSDBM_PCA_ITEM_1095,
        CAL_SQUELCH_HISTERESIS_NARROW_BAND = (int)dsdbm_items.DSDBM_PCA_ITEM_1097,
        CAL_SQUELCH_HISTERESIS_MEDIUM_BAND = (int)dsdbm_items.DSDBM_PCA_ITEM_1098,
        CAL_SQUELCH_HISTERESIS_WIDE_BAND = (int)dsdbm_items.DSDBM_PCA_ITEM_1099,
    }
}
