namespace Types.Vector
{
    /// <summary>
    /// Whether vector indexes start at 0 or 1.
    /// </summary>
    public enum VectorBase
    {
        Zero,
        One
    }
}
