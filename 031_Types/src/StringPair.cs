/*
 * Holds a search text and its replacement, which ToString shows as "search -> replace".
 */
namespace Types
{
    public class StringPair
    {
        public StringPair(string search, string replace)
        {
            Search = search;
            Replace = replace;
        }

        public string Search { get; set; }

        public string Replace { get; set; }

        public override string ToString()
        {
            return Search + " -> " + Replace;
        }
    }
}
