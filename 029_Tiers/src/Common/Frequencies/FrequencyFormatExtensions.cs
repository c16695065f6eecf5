using System.Globalization;

namespace Tiers.Common.Frequencies
{
    internal static class FrequencyFormatExtensions
    {
        /// <summary>
        /// A frequency in MHz as UI text: three integer digits and six decimals in the current
        /// culture, e.g. 460 gives "460.000000".
        /// </summary>
        internal static string FormatMHz(this double megahertz)
        {
            return megahertz.ToString("000.000000", CultureInfo.CurrentCulture);
        }
    }
}
