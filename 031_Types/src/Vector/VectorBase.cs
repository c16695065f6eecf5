namespace Types.Vector
{
    /// <summary>
    /// Whether vector indexes start at 0 or 1.
    /// </summary>
    public enum VectorBase
    {
        Zero,
        One,

        // Names that parts written against other versions of this enum use for the bases above.
        None = Zero, CollectionViewBase = Zero,
        OneBased = One, Forwards = One,
    }
}
