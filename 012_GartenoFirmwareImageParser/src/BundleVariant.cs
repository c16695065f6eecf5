using System.Xml.Linq;

namespace Garteno.FirmwareImageParser
{
    /// <summary>
    /// A bundle variant
    /// </summary>
    public class BundleVariant : IBundleVariant
    {
        /// <summary>
        /// Creates a new BundleVariant from a &lt;variant&gt; element.
        /// </summary>
        /// <param name="variantElement">The evaluated &lt;variant&gt; element</param>
        public BundleVariant(XElement variantElement)
        {
            // Both values are parsed as hex without a 0x prefix.
            Mask = variantElement.Attribute("mask").Value.ParseHexInvariant();
            Match = variantElement.Attribute("match").Value.ParseHexInvariant();
        }

        /// <summary>
        /// The variant mask
        /// </summary>
        public uint Mask { get; }

        /// <summary>
        /// The variant number
        /// </summary>
        public uint Match { get; }

        /// <summary>
        /// Is this a match for the device variant
        /// </summary>
        /// <param name="variant">Is this a match</param>
        public bool IsMatch(uint variant)
        {
            // A bitwise AND cannot overflow, so unchecked has no effect here.
            unchecked
            {
                // Only the masked bits are compared. For example, mask 0xF0 with match 0x20
                // accepts variant 0x25 but rejects 0x35.
                return (Mask & variant) == Match;
            }
        }
    }
}
