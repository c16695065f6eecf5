namespace Garteno.XpaPublicInterface
{
    /// <summary>
    /// Software feature enabler file summary.
    /// </summary>
    public interface ISoftwareFeatureEnabler
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        string Id { get; set; }

        /// <summary>
        /// Gets or sets the feature code.
        /// </summary>
        int FeatureCode { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Gets or sets the sequence number.
        /// </summary>
        int SequenceNumber { get; set; }

        /// <summary>
        /// Gets a value indicating whether the file is enabled.
        /// </summary>
        bool Enabled { get; }
    }
}
