/*
 * Builds the Tx9100 quick reference card by giving the base class the portable, mobile and
 * hand-held control head resources.
 */
using TerminalSupportSoftwareResources.Properties;
using Types;
using Tiers.T8200;

namespace Tiers.Tx9100
{
    public class Tx9100QuickReferenceCard : PDFQuickReferenceCard
    {
        public Tx9100QuickReferenceCard(Types.ITier tier) :
            base(tier,
                Resources.TP9100_PortableControls,
                Resources.TM9100_Mobile_Controls_Information,
                Resources.TM9100HandHeldControlHeadInfo
            )
        {
        }
    }
}
