namespace UI.XpaGrid
{
    /// <summary>
    /// Enum GridFieldType
    /// </summary>
    public enum GridFieldType
    {
        /// <summary>
        /// The text
        /// </summary>
        Text,
        /// <summary>
        /// The hexadecimal text
        /// </summary>
        HexText,
        /// <summary>
        /// The identifier tracker
        /// </summary>
        IdTracker,
        /// <summary>
        /// The combo
        /// </summary>
        Combo
    }
}
