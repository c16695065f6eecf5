using JetBrains.Annotations;
using Types;

namespace Tiers.Common
{
    /// <summary>
    /// Auto and manual mode rules for channel selection, IO actions and function keys.
    /// </summary>
    public interface IAutoManualMode : IFeatureModule
    {
        /// <summary>
        /// Determines if Automatic/Manual mode selection is available.
        /// </summary>
        bool IsAllowAutoManualModeSet(IProvider provider);

        /// <summary>
        /// Determines whether to allow IO Actions or not.
        /// </summary>
        bool ValidateIOAction(IProvider provider, string value);

        /// <summary>
        /// Sets the channel index back to the radio's pre programmed channel
        /// </summary>
        /// <param name="provider"> The tier provider to use for radio operations. </param>
        void ResetManualZoneChannel(IProvider provider, int recordNumber);

        /// <summary>
        /// Backwards compatible to sanitize the values so incorrect choice don't lock out UI
        /// </summary>
        /// <returns><c>true</c>, if the auto mode values were validated, <c>false</c> otherwise.</returns>
        bool BackwardsCompatibilityValidateAutoMode(IProvider sourceProvider);

        /// <summary>
        /// Validates if the function key is allowed in Manual mode
        /// </summary>
        /// <returns><c>true</c>, if the function key is allowed in manual mode, <c>false</c> otherwise.</returns>
        bool ValidateFunctionKey(IProvider provider, [NotNull] string functionKeyLabel);
    }
}
