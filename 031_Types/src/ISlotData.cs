namespace Types
{
    /// <summary>
    /// One numbered block of binary data.
    /// </summary>
    public interface ISlotData
    {
        /// <summary>
        /// Binary data
        /// </summary>
        byte[] Data { get; }
        /// <summary>
        /// Numeric label for data
        /// </summary>
        int Number { get; }
    }
}
