using Types;

namespace Tiers.CalTmbTpdTpg
{
    internal static class BackwardsCompatibility
    {
        /// <summary>
        /// The calibration data of these radios converts between database versions the same way
        /// as that of the TMA radios.
        /// </summary>
        public static bool RunBackwardsCompatibility(ICalTier tier, IProvider sourceProvider, IProvider destProvider)
        {
            return CalTmaPrinefen.BackwardsCompatibility.RunBackwardsCompatibility(sourceProvider, destProvider);
        }
    }
}
