namespace Tiers.TxTriMode
{
    using Tiers.Common;

    /// <summary>
    /// Provides backwards compatibility support for the TxTriMode tier.
    /// </summary>
    public class BackwardsCompatibilitySupport : CommonBackwardsCompatibility
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BackwardsCompatibilitySupport" /> class.
        /// </summary>
        /// <param name="progIOBase">Base class used to manage programming IO settings.</param>
        public BackwardsCompatibilitySupport(ProgIOBase progIOBase)
            : base(progIOBase)
        {
        }

        /// <summary>
        /// Gets or sets a value indicating whether Analog records and secondary P25 records are created for P25-only radios for TM9410 RXSS/RXSS-E.
        /// </summary>
        internal bool CreateAnalogAndP25Records { get; set; }
    }
}
