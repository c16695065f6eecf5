namespace Garteno.XpaPublicInterface
{
    using System.Collections.Generic;
    using System.Linq;
    using Garteno.Utilities;

    /// <summary>
    /// Checks if any listed features are enabled.
    /// </summary>
    public class AnyFeature : IFeature
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AnyFeature"/> class.
        /// </summary>
        /// <param name="hint">Hint message.</param>
        /// <param name="featureCodes">Feature Codes.</param>
        public AnyFeature(string hint, params int[] featureCodes)
        {
            Hint = hint;
            // Each code becomes its own ExactFeature sharing this hint, in the order given. The
            // array is built once here, so the list of sub features stays fixed after
            // construction.
            SubFeatures = featureCodes.Select(f => new ExactFeature(f, hint)).ToArray();
        }

        /// <summary>
        /// Gets or sets a hint.
        /// </summary>
        public string Hint { get; private set; }

        /// <summary>
        /// Gets the sub features that are used to perform the validation.
        /// </summary>
        public IEnumerable<IFeature> SubFeatures { get; private set; }

        /// <summary>
        /// Runs the validation.
        /// </summary>
        /// <param name="checkSfeEnabled">Function that runs the actual check.</param>
        /// <returns>Indication of the result of the validation.</returns>
        public IsLicensedResult ValidateFeatureIsLicensed(System.Func<int, IsLicensedResult> checkSfeEnabled)
        {
            foreach (var f in SubFeatures)
            {
                var result = f.ValidateFeatureIsLicensed(checkSfeEnabled);
                // Licensed, ActionCancelled and ActionFailed all end the search at once, so the
                // features that follow are never checked. For codes 5 and 9, if 5 reports
                // ActionCancelled, code 9 is never passed to checkSfeEnabled.
                if (result == IsLicensedResult.Licensed || result == IsLicensedResult.ActionCancelled || result == IsLicensedResult.ActionFailed)
                {
                    return result;
                }
            }

            // Reached only when every sub feature reported NotLicensed, including the case where
            // no feature codes were given at all.
            return IsLicensedResult.NotLicensed;
        }
    }
}
