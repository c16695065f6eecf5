namespace Tiers.Common
{
    /// <summary>
    /// The database versions at which features changed, named after the feature and the release
    /// that brought it; the forwards and backwards compatibility handlers are registered against
    /// these. A name that carries a release number (Standard251, Dmr601, TerminalSupport422) is
    /// that version; a firmware release 3.m.b.r is numbered m * 100 + b * 10 + r, so the versions
    /// keep the order of the releases. Several features may share one version.
    /// </summary>
    public static class TierFeatureMapping
    {
        public const int Standard251_DeleteBandsNotCompatibleWithHardware = 251;
        public const int Standard271_DeleteBandsNotCompatibleWithHardware = 271;

        public const int SetRadioLanguageTerminalSupport305 = 305;
        public const int SetRadioLanguageTerminalSupport422 = 422;
        public const int SetRadioLanguageDmr601 = 601;
        public const int WarnWhenLanguageDiffersDmr601 = 601;

        public const int FirmwareV3_4_0_3_CheckForUnsupportedRadioLanguage = 403;
        public const int FirmwareV3_4_0_3_WarnWhenLanguageDiffers = 403;
        public const int DmrVersionV3_4_0_5_ProcessPermitRepeaterOperationsDMR = 405;
        public const int DmrVersionV3_4_1_0 = 410;
        public const int FirmwareV3_5_0_1_CheckIfLanguageSupported = 501;
        public const int DmrVersionV3_6_0_13 = 613;
        public const int DmrVersionV3_7_0_0_ResetHUVE = 700;
        public const int Version_3_8_2_4 = 824;
    }
}
