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
