/*
 * Builds the TxDmr quick reference card by giving the base class the portable, mobile and
 * hand-held control head resources.
 */
using Tiers.T8200;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.TxDmr
{
    public class TxDmrQuickReferenceCard : PDFQuickReferenceCard
    {
        public TxDmrQuickReferenceCard(Types.ITier tier) :
            base(tier,
                Resources.TP9300_PortableControls,
                Resources.TM9300_Mobile_Controls_Information,
                Resources.TM9300HandHeldControlHeadInfo
            )
        {
        }
    }
}
