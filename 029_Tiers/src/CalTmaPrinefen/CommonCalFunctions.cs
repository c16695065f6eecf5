namespace Tiers.CalTmaPrinefen
{
    /// <summary>
    /// Values shared by the calibration tiers.
    /// </summary>
    internal static class CommonCalFunctions
    {
        /// <summary>
        /// Calibration database versions of the Prinefen family, compared with the provider's
        /// version number. From version 100 on, the band is read from item 43.
        /// </summary>
        internal enum PrinefenVersion
        {
            _100 = 100,
        }
    }
}
