namespace Tiers.CalTmbTpdTpg
{
    /// <summary>
    /// CCTM command numbers sent by the transmitter driver bias limit calibration; the same
    /// numbers the CalTmbTpd tier sends for these steps.
    /// </summary>
    internal static class Commands
    {
        public const int CTTX_TEST_TX_ON = 33;
        public const int CTGM_DAC = 114;
        public const int DEVTOOL_HPM_PA_POWER = 304;
        public const int CTFM_DEV_TEST_MODULATION = 326;
    }
}

namespace Tiers.CalTmbTpdTpg
{
    /// <summary>
    /// CCTM command numbers of the clamp power test, by their calibration command set names; the
    /// numbers the TMA high power clamp power test (CalHPMClampPower) sends for the same steps.
    /// </summary>
    internal static class Command
    {
        public const int CSCM_RX_MODE = 32;
        public const int CSCM_TX_MODE = 33;
        public const int CSCM_MOD_TX_OSC = 101;
        public const int CSCM_SET_TX_MOD_MUTE = 114;
        public const int CSCM_FM_TX_OUTPUT_POWER_EVVETIA_SAMPLES = 304;
        public const int CSCM_SET_CLAMP_MODE = 326;
        public const int CSCM_SET_FINAL_BIAS1 = 331;
        public const int CSCM_SET_FINAL_BIAS2 = 332;
    }
}
