namespace Garteno.XpaPublicInterface
{
    using System;

    /// <summary>
    /// Describes the validation of a feature.
    /// </summary>
    public interface IFeature
    {
        /// <summary>
        /// Gets the hint used to instruct the user how to enable the feature.
        /// </summary>
        string Hint { get; }

        /// <summary>
        /// Run this to prove if a particular feature has been enabled or not.
        /// </summary>
        /// <param name="checkSfeEnabled">A function that actually carries out the checking of if the software feature is enabled.</param>
        /// <returns><see cref="IsLicensedResult.Licensed"/> if the feature is enabled, <see cref="IsLicensedResult.ActionCancelled"/> if the sfe in checkSfeEnabled is cancelled and <see cref="IsLicensedResult.NotLicensed"/> if the feature is not enabled.</returns>
        IsLicensedResult ValidateFeatureIsLicensed(Func<int, IsLicensedResult> checkSfeEnabled);
    }
}
