namespace Garteno.XpaPublicInterface
{
    using System;

    /// <summary>
    /// Checks if a specific feature is enabled.
    /// </summary>
    public class ExactFeature : IFeature
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExactFeature"/> class.
        /// </summary>
        /// <param name="featureCode">Feature Code.</param>
        /// <param name="hint">Hint message.</param>
        public ExactFeature(int featureCode, string hint)
        {
            this.FeatureCode = featureCode;
            this.Hint = hint;
        }

        /// <summary>
        /// Gets or sets the Feature Code.
        /// </summary>
        public int FeatureCode { get; private set; }

        /// <summary>
        /// Gets or sets the hint.
        /// </summary>
        public string Hint { get; private set; }

        /// <summary>
        /// Runs the validation.
        /// </summary>
        /// <param name="checkSfeEnabled">Function that runs the actual check.</param>
        /// <returns>Indication of the result of the validation.</returns>
        public IsLicensedResult ValidateFeatureIsLicensed(Func<int, IsLicensedResult> checkSfeEnabled)
        {
            // The result comes straight from the delegate, with no mapping or fallback, so any of
            // the four outcomes can come back. This check keeps no state and caches nothing; every
            // call asks the delegate again.
            return checkSfeEnabled(FeatureCode);
        }
    }
}
