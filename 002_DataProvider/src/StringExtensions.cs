using System;

namespace Garteno.Utilities.Extensions
{
    /// <summary>
    /// String helpers the radio link and the database viewer use.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// The part of the text from start for length characters; false, with a null result, when
        /// the text is too short for it.
        /// </summary>
        public static bool TrySubstring(this string text, int start, int length, out string result)
        {
            result = null;
            if (text == null || start < 0 || length < 0 || start + length > text.Length)
            {
                return false;
            }
            result = text.Substring(start, length);
            return true;
        }

        /// <summary>
        /// Whether the text holds the value, ignoring case in the invariant culture.
        /// </summary>
        public static bool ContainsIgnoreCaseInvariant(this string text, string value)
        {
            return text != null && value != null && text.IndexOf(value, StringComparison.InvariantCultureIgnoreCase) >= 0;
        }
    }
}
