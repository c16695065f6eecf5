namespace UI
{
    /// <summary>
    /// Enum StatusPanel
    /// </summary>
    public enum StatusPanel: int
    {
        /// <summary>
        /// The database version
        /// </summary>
        DbVersion = 0,
        /// <summary>
        /// The parameters version
        /// </summary>
        ParametersVersion = 1,
        /// <summary>
        /// The comm port
        /// </summary>
        ComPort = 2,
        /// <summary>
        /// The range
        /// </summary>
        Range = 3,
        /// <summary>
        /// The step
        /// </summary>
        Step = 4,
        /// <summary>
        /// The unit
        /// </summary>
        Unit = 5,
        /// <summary>
        /// The last action
        /// </summary>
        LastAction = 6,
        /// <summary>
        /// The last operated sn
        /// </summary>
        LastOperatedSN = 7
    }
}
