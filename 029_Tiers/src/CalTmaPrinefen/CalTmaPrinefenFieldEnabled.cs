/*
 * Decides whether a field is editable. Record number 0 is always disabled, and the listed raw
 * calibration fields are editable only while the messenger is in factory mode. Every other field
 * is enabled.
 */
namespace Tiers.CalTmaPrinefen
{
    using Types;

    internal static class CalTmaPrinefenFieldEnabled
    {
        /// <summary>
        /// recordNumber defaults to 1, so callers that omit it test the first record.
        /// </summary>
        public static bool GetEnabledStatebyUIID(ITier tier, string uiid, int recordNumber = 1)
        {
            if (recordNumber == 0)
            {
                return false;
            }

            switch (uiid.ToUpperInvariant())
            {
                case "CAL_RX_FE_TUNE_BPFSETTINGS":
                case "CAL_RSSI_DELTA_GAIN_VALUES":
                case "CAL_AGC_VOLTAGE_CAL_PTS":
                case "CAL_MUTE_NOISE_READINGS":
                case "DB_TX_TEMP_THRESHOLDS_0":
                case "DB_TX_TEMP_THRESHOLDS_1":
                case "DB_TX_TEMP_THRESHOLDS_2":
                case "DB_TX_TEMP_THRESHOLDS_3":
                case "CAL_AGC_DELTA_GAIN_VALUES":
                case "DB_TX_POWER_CONTROL_VS_FREQ_0":
                case "DB_TX_POWER_CONTROL_VS_FREQ_1":
                case "DB_TX_POWER_CONTROL_VS_FREQ_2":
                case "DB_TX_POWER_CONTROL_VS_FREQ_3":
                case "DB_TX_POWER_CONTROL_VS_FREQ_4":
                case "CAL_RX_FE_TUNE_CAL_FREQ_PTS":
                case "DB_REVERSE_POWER_VSWR":
                    return tier.Messenger.FactoryMode;
                default:
                    return true;
            }
        }
    }
}
