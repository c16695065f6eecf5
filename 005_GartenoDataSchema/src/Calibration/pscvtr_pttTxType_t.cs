/*
 * PTT transmission types, numbered 0 for no transmission, 1 for voice and 2 for data.
 */
namespace Garteno.DataSchema.Calibration
{
    public enum pscvtr_pttTxType_t
    {
        PSCVTR_PTT_NO_TRANSMISSION,
        PSCVTR_PTT_TX_VOICE,
        PSCVTR_PTT_TX_DATA,
        /// <summary>
        /// Equals 3, the count of the members above it.
        /// </summary>
        PSCVTR_PTT_NUMBER_OF_TX_TYPES
    }
}
