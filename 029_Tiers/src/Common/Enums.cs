using Garteno.DataSchema;

namespace Tiers.Common
{
    /// <summary>
    /// Codes the common modules use.
    /// </summary>
    internal static class Enums
    {
        /// <summary>
        /// Software feature enablement codes of the features the modules require.
        /// </summary>
        internal static class sfe
        {
            internal const int Wireless = (int)feature_code.WiFi;
        }
    }
}
