namespace Garteno.XpaPublicInterface
{
    /// <summary>
    /// Indicates the result of a feature being enabled or not.
    /// </summary>
    public enum IsLicensedResult
    {
        /// <summary>
        /// The feature is not enabled.
        /// </summary>
        NotLicensed,

        /// <summary>
        /// The feature is enabled.
        /// </summary>
        Licensed,

        /// <summary>
        /// The customer chose to cancel the action required to enable the feature, leaving it disabled.
        /// </summary>
        ActionCancelled,

        /// <summary>
        /// The action required to enable the feature was a failure and the feature was left not enabled.
        /// </summary>
        ActionFailed
    }
}
