namespace Types
{
    /// <summary>
    /// The navigator streams that step a form's fields through records; 0 means no navigator.
    /// </summary>
    public enum VmStream
    {
        Stream1 = 1,
    }
}
