namespace Types
{
    /// <summary>
    /// None is 0, so an unset result reads as None.
    /// </summary>
    public enum NotifyResult
    {
        None = 0,
        Ok = 1,
        Cancel = 2,
        Abort = 3,
        Retry = 4,
        Ignore = 5,
        Yes = 6,
        No = 7
    }
}
