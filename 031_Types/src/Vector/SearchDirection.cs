namespace Types.Vector
{
    /// <summary>
    /// Which direction a vector search goes through the items.
    /// </summary>
    public enum SearchDirection
    {
        Forward,
        Reverse,

        // Names that parts written against other versions of this enum use for the directions
        // above: from the first item on, or from the last item back.
        Forwards = Forward, front = Forward, VeryFirst = Forward, FIRST_MATCH = Forward,
        Any = Forward, Down = Forward, Rightwards = Forward, Min = Forward,
        Backwards = Reverse, BackFromEnd = Reverse, Max = Reverse,
    }
}
