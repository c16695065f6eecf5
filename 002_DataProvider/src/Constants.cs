namespace DataProvider
{
    /// <summary>
    /// Field ids the database viewer looks up.
    /// </summary>
    internal static class Constants
    {
        /// <summary>
        /// The frequency band of a programming database.
        /// </summary>
        internal const string FIELD_BAND = "Band_t9k";

        /// <summary>
        /// The frequency band code of a calibration database.
        /// </summary>
        internal const string FIELD_CAL_BAND = "Band_t9k_cal";
    }
}
