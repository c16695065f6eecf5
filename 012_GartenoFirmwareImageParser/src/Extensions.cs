// ReSharper disable once CheckNamespace

using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Xml.Linq;

namespace Garteno.FirmwareImageParser
{
    /// <summary>
    /// Parsing helpers for manifest attribute text; each parser throws on malformed input rather
    /// than returning a default.
    /// </summary>
    internal static class Extensions
    {
        public static int ParseIntInvariant(this string value)
        {
            return int.Parse(value, CultureInfo.InvariantCulture);
        }

        public static uint ParseHexInvariant(this string value)
        {
            // Takes plain hex digits with no 0x prefix, so "FF" gives 255; more than eight
            // significant digits overflow uint and throw.
            return uint.Parse(value, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
        }

        public static bool ParseBool(this string value)
        {
            return bool.Parse(value);
        }

        public static T ParseEnum<T>(this string value, string notSupportedError) where T : struct, IConvertible
        {
            T results;
            // Matching ignores case, so "otahm" yields BundleWarning.Otahm; a failed parse becomes
            // a NotSupportedException carrying the caller's message.
            if (Enum.TryParse(value, true, out results))
                return results;
            throw new NotSupportedException(notSupportedError);
        }

        /// <summary>
        /// Returns the value of an XElement's parent's attribute, as well as an element, whichever is present.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "System.Exception.#ctor(System.String)", Justification = "Not LOC.")]
        public static string AttributeOrElementValue(this XElement parent, XName name)
        {
            var attr = parent.Attribute(name);
            // An attribute on this element takes priority over a child element of the same name;
            // with neither present the result is null.
            if (attr != null)
                return attr.Value;
            return parent.Element(name)?.Value;
        }
    }
}
