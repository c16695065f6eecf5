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
        No = 7,

        /// <summary>
        /// Yes for this case and all the following ones.
        /// </summary>
        YesToAll = 8,

        // Names that parts written against other versions of this enum use for the results above.
        OK = Ok,
        CANCEL = Cancel, IdCancel = Cancel,
        YES = Yes, IdYes = Yes, YesButton = Yes, NOTIFYRESULT_YES = Yes,
        YesAll = YesToAll,
    }
}
