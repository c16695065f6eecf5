namespace Types
{
    /// <summary>
    /// Unknown is -1, so the default value 0 is ProgrammingMode, not Unknown.
    /// </summary>
    public enum RadioState
    {
        Unknown = -1,
        ProgrammingMode = 0,
        CctmMode = 1
    }
}
