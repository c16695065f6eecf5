/*
 * A Regex built from a wildcard pattern and anchored to the whole input; for example, "AB*"
 * becomes ^AB[A-Za-z0-9\- ]*$, and ? matches one such character.
 */
using System.Text.RegularExpressions;
using JetBrains.Annotations;

namespace Tiers.CalTmaPrinefen
{
    internal class Wildcard : Regex
    {
        public Wildcard([NotNull] string pattern) : base(WildcardToRegex(pattern))
        {
        }

        public static string WildcardToRegex(string pattern)
        {
            // Treat * as match any and ? as match one character
            return $"^{pattern.Replace("*", "[A-Za-z0-9\\- ]*").Replace("?", "[A-Za-z0-9\\- ]")}$";
        }
    }
}
