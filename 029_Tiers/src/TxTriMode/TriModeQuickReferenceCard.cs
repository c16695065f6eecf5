namespace Tiers.TxTriMode
{
    using T8200;
    using TerminalSupportSoftwareResources.Properties;

    /// <summary>
    /// A class to support the fetching of quick reference cards for the TxTriMode Tier.
    /// </summary>
    public class TriModeQuickReferenceCard : PDFQuickReferenceCard
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TriModeQuickReferenceCard" /> class.
        /// </summary>
        /// <param name="tier">The tier the card is made for.</param>
        public TriModeQuickReferenceCard(Types.ITier tier)
            : base(tier,
                   Resources.TP9480_PortableControls,
                   Resources.TM9480_Mobile_Controls_Information,
                   Resources.TM9480HandHeldControlHeadInfo)
        {
        }
    }
}
