// Stand-in for the obfuscator's hidden-string helpers that 030's SafeNetSystemKey.cs and
// KeyRoleExtensions.cs call (W.A, ba.cs, A.ErrorIntegrity). The strings they hid are not in the
// tree; none is decoded or replaced: every lookup finds nothing.

/// <summary>
/// The hidden resource table: it holds no entries.
/// </summary>
public static class W
{
    private static readonly a.HiddenStrings Table = new a.HiddenStrings();

    public static a.HiddenStrings A
    {
        get { return Table; }
    }
}

/// <summary>
/// The hidden format strings: none is held, so each gives an empty format.
/// </summary>
public static class ba
{
    private static readonly a.HiddenFormat Format = new a.HiddenFormat();

    public static a.HiddenFormat cs
    {
        get { return Format; }
    }
}

namespace a
{
    public sealed class HiddenStrings
    {
        /// <summary>
        /// No hidden string is held, so every name gives null, as a resource table does for a
        /// name it lacks.
        /// </summary>
        public string GetString(string name)
        {
            return null;
        }
    }

    public sealed class HiddenFormat
    {
        public string B()
        {
            return string.Empty;
        }
    }
}

namespace A
{
    /// <summary>
    /// The hidden parameter names of the key's integrity errors; each is its own name.
    /// </summary>
    public static class ErrorIntegrity
    {
        public const string Int_11 = "Int_11";
        public const string Int_12 = "Int_12";
    }
}
