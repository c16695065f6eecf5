namespace Garteno.XpaPublicInterface
{
    /// <summary>
    /// Summary of the Software Feature Enabler File Naming convention: feat_yyyyyyyy_xxxx_zzzz.dat.
    /// </summary>
    public interface ISoftwareFeatureFileName
    {
        /// <summary>
        /// Gets the Feature Code.
        /// </summary>
        byte FeatureCode { get; }

        /// <summary>
        /// Gets the Sequence Number.
        /// </summary>
        byte SequenceNumber { get; }

        /// <summary>
        /// Gets the Terminal Serial Number.
        /// </summary>
        string TerminalSerialNumber { get; }
    }
}
