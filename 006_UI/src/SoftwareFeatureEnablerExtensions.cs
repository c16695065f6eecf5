using System.Collections.Generic;
using Types;

namespace UI
{
    internal static class SoftwareFeatureEnablerExtensions
    {
        /// <summary>
        /// Puts the features read from a radio into the list of known features: a feature already
        /// listed (same feature code) takes the radio's licence code, device and sequence, keeping
        /// its description; a feature not listed is added.
        /// </summary>
        public static void MergeInto(this IEnumerable<SoftwareFeatureEnabler> radioFeatures, List<SoftwareFeatureEnabler> features)
        {
            foreach (SoftwareFeatureEnabler radioFeature in radioFeatures)
            {
                int index = features.FindIndex(f => f.FeatureCode == radioFeature.FeatureCode);
                if (index < 0)
                {
                    features.Add(radioFeature);
                }
                else
                {
                    features[index].AddRadioData(radioFeature.FeatureCode, radioFeature.FeatureLicenceCodeBinary, radioFeature.DeviceId, radioFeature.Implied);
                }
            }
        }
    }
}
