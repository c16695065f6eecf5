/*
 * Pre-program validation for the TxMulti tier, built on the T8200 validation class. It reports no
 * pre-program issues. It lists the feature codes marked as supported and asks for one of them as a
 * required feature when the tier's data holds a DMR or MPT trunked network or a DMR conventional
 * network type.
 */
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Tiers.T8200;
using Types;
using ExactFeature = Garteno.XpaPublicInterface.ExactFeature;
using IFeature = Garteno.XpaPublicInterface.IFeature;

namespace Tiers.TxMulti
{
    public class TxMultiPreProgramValidation : T8200PreProgramValidation
    {
        /// <summary>
        /// Maps feature codes to a supported flag; only entries set to true appear in FeatureCodes.
        /// </summary>
        private Dictionary<feature_code, bool> _txMultiSFEs = new Dictionary<feature_code, bool>
        {
            {feature_code.CAD19472V35, true}
        };

        /// <summary>
        /// Filters the dictionary to codes whose value is true and returns their keys.
        /// </summary>
        public override IEnumerable<feature_code> FeatureCodes
            => _txMultiSFEs.Where(supported => supported.Value).Select(feature =>feature.Key);

        public override IEnumerable<ValidationResult> RunPreProgramValidation(ITier tier, IProviderReader<IPartitionReader> radioProvider, IRadioInfo targetRadioInfo)
        {
            // Returns an empty list, so this override reports no pre-program results and does not
            // call the base checks.
            return new List<ValidationResult>();
        }

        /// <summary>
        /// An iterator, so nothing is evaluated until the result is enumerated.
        /// </summary>
        public override IEnumerable<IFeature> GetRequiredFeatures(ITier tier, IRadioInfo radioInfo)
        {
            foreach (var feature in FeatureCodes)
            {
                // The feature is required if any of three checks on the current provider is true:
                // a DMR trunked network, an MPT network, or a DMR conventional network type.
                if (feature == feature_code.CAD19472V35 &&
                    ((TierSupportHelpers.Support(tier).DmrTrunkedNetworks.DmrNetworkExists(tier.CurrentProvider)
                      || TierSupportHelpers.Support(tier).DmrTrunkedNetworks.MPTNetworkExists(tier.CurrentProvider))
                     || TierSupportHelpers.Support(tier).ChannelProfiles.IsAnyNetworkTypeDmrConventional(tier.CurrentProvider)))
                {
                    // The feature is yielded as an ExactFeature with its numeric code and a
                    // resource message.
                    yield return new ExactFeature((int) feature, Resources.RemoveAnyDmrMptNetworks);
                }
            }
        }
    }
}
