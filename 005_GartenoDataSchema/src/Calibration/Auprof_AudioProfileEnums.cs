/*
 * Serializable enums for audio profile settings: an automatic level control type that ends in a
 * count member, and a set of gain offsets in 1.5 dB steps whose values run from -8.
 */
using System;

namespace Garteno.DataSchema.Calibration
{
    [Serializable]
    public enum auprof_alcType_t
    {
        AUPROF_ALC_TYPE_STANDARD,
        AUPROF_ALC_TYPE_LEGACY,
        /// <summary>
        /// The count member has value 2, so it is not a valid type.
        /// </summary>
        AUPROF_NUM_ALC_TYPES,
    }

    [Serializable]
    public enum auprof_quantizedGainOffsetDb_t
    {
        /*
         *  Used in conjunction with the LIW GAIN_OFFSET_DB_ARRAY parameter
         */

        AUPROF_GAIN_N12_DB = -8,
        AUPROF_GAIN_N10P5_DB,
        AUPROF_GAIN_N9_DB,
        AUPROF_GAIN_N7P5_DB,
        AUPROF_GAIN_N6_DB,
        AUPROF_GAIN_N4P5_DB,
        AUPROF_GAIN_N3_DB,
        AUPROF_GAIN_N1P5_DB,
        AUPROF_GAIN_0_DB,
        AUPROF_GAIN_1P5_DB,
        AUPROF_GAIN_3_DB,
        AUPROF_GAIN_4P5_DB,
        AUPROF_GAIN_6_DB,
        AUPROF_GAIN_7P5_DB,
        AUPROF_GAIN_9_DB,
        AUPROF_GAIN_10P5_DB,
        /// <summary>
        /// The explicit 11 leaves 8 to 10 unnamed. Each value times 1.5 gives the dB in its name,
        /// e.g. -8 gives -12 and 11 gives 16.5.
        /// </summary>
        AUPROF_GAIN_16P5_DB=11
    }
}
