/*
 * Builds the Tx9400 quick reference card by giving the base class the portable, mobile and
 * hand-held control head resources.
 */
using TerminalSupportSoftwareResources.Properties;
using Types;
using Tiers.T8200;

namespace Tiers.Tx9400
{
    public class Tx9400QuickReferenceCard : PDFQuickReferenceCard
    {
        public Tx9400QuickReferenceCard(Types.ITier tier) :
            base(tier,
                Resources.TP9400_PortableControls,
                Resources.TM9400_Mobile_Controls_Information,
                Resources.TM9400HandHeldControlHeadInfo
            )
        {
        }
    }
}
