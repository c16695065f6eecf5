using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using Garteno.XpaPublicInterface;
using IRadioInfo = Types.IRadioInfo;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace Tiers.Tx9400
{
    /// <summary>
    /// Pre-program checks that the Tx9400 tier adds to those of its Tx9100 delegate, which runs
    /// the anti-cloning, booster and compliance checks and charges the trunking keys. The Tx9100
    /// checks license features only when a Tx9100 tier is primary, so the licence check for a
    /// Tx9400 tier runs here.
    /// </summary>
    public class Tx9400PreProgramValidation : T8200.T8200PreProgramValidation
    {
        /// <summary>
        /// Model specific optional features for the Tx9400.
        /// </summary>
        private static readonly feature_code[] Features =
        {
            feature_code.P25Phase2Trunking,
        };

        public override IEnumerable<feature_code> FeatureCodes => Features;

        /// <summary>
        /// Licensing is checked only when this tier is the primary tier. The required features
        /// come from the primary tier's validator, so they include the delegate's.
        /// </summary>
        public override IEnumerable<ValidationResult> RunPreProgramValidation(ITier tier, IProviderReader<IPartitionReader> radioProvider, IRadioInfo targetRadioInfo)
        {
            if (tier is Tx9400Tier)
            {
                return ValidateFeaturesAreLicensed(tier, TierSupportHelpers.Support(tier).TierHooks, targetRadioInfo);
            }

            return Enumerable.Empty<ValidationResult>();
        }

        /// <summary>
        /// Phase 2 operation on any trunked profile needs the P25 phase 2 trunking licence; the
        /// hint points at the phase 2 operation check box of the trunked profiles form.
        /// </summary>
        public override IEnumerable<IFeature> GetRequiredFeatures(ITier tier, IRadioInfo radioInfo)
        {
            var featuresWeNeed = new List<IFeature>();

            foreach (var supportedFeatureCode in FeatureCodes)
            {
                switch (supportedFeatureCode)
                {
                    case feature_code.P25Phase2Trunking:
                        if (TierSupportHelpers.Support(tier).TrunkedNetwork.Phase2OperationIsEnabledOnAtLeastOneProfile(tier.CurrentProvider))
                        {
                            var phase2Field = tier.CurrentProvider.Items[229].Fields["DSDBM_APCO_TRUNKED_PHASE2_OPERATION"];
                            featuresWeNeed.Add(new ExactFeature((int)supportedFeatureCode,
                                SfeHintForCheckboxField(tier.Messenger, phase2Field.UIID, Resources.FormName_usrctlAPCOP25Trunked9400)));
                        }
                        break;
                }
            }

            return featuresWeNeed;
        }
    }
}
