namespace Types.Vector
{
    /// <summary>
    /// Which direction a vector search goes through the items.
    /// </summary>
    public enum SearchDirection
    {
        Forward,
        Reverse
    }
}
