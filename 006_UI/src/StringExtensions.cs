using System;
using XpaCore;

namespace UI
{
    internal static class StringExtensions
    {
        /// <summary>
        /// True for null, empty and the "Undefined" placeholder.
        /// </summary>
        public static bool IsNullOrEmptyOrUndefined(this string value)
        {
            return CommonGlobals.IsNullOrEmptyOrUndefined(value);
        }

        /// <summary>
        /// True for null and empty.
        /// </summary>
        public static bool IsEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// Whether the text holds the value, whatever the case of either (a find in a grid).
        /// </summary>
        public static bool ContainsIgnoreCase(this string text, string value)
        {
            return text != null && value != null && text.IndexOf(value, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }
    }
}
