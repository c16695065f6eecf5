namespace Tiers.TxTriMode
{
    using System.Collections.Generic;
    using Garteno.DataSchema;
    using Garteno.Utilities;
    using Garteno.XpaPublicInterface;
    using IRadioInfo = Types.IRadioInfo;
    using T8200;
    using TerminalSupportSoftwareResources.Properties;
    using Types;

    /// <summary>
    /// TxTriMode preprogram validation functionality.
    /// </summary>
    public class TxTriModePreProgramValidation : T8200PreProgramValidation
    {
        /// <summary>
        /// The list of features for this class.
        /// </summary>
        private static readonly feature_code[] Features =
        {
            feature_code.FEATURE_ONE_BITMAP_ID_MPT_GROUPS,
            feature_code.FEATURE_ONE_BITMAP_ID_EXCEPTION_REPEATER_CHANNELS
        };

        /// <summary>
        /// Gets the list of features supported by the PreProgramValidation.
        /// </summary>
        /// <value>
        /// The feature codes.
        /// </value>
        public override IEnumerable<feature_code> FeatureCodes
        {
            // Returns the shared static array, so callers see the same two codes on every call.
            get { return Features; }
        }

        /// <summary>
        /// Runs pre-program validation for TxTriMode radios.
        /// </summary>
        /// <param name="tier">The current tier.</param>
        /// <param name="radioProvider">The end target radio's provider.</param>
        /// <param name="targetRadioInfo">The destination radio information.</param>
        /// <returns>Enumeration of validation failures.</returns>
        public override IEnumerable<ValidationResult> RunPreProgramValidation(ITier tier, IProviderReader<IPartitionReader> radioProvider, IRadioInfo targetRadioInfo)
        {
            // Validate features not supported by the radio firmware
            IEnumerable<ValidationResult> result = ValidateFeaturesAreLicensed(tier, TierSupportHelpers.Support(tier).TierHooks, targetRadioInfo);

            // Only licensing is checked; no other validation from this class is added to the
            // result.
            return result;
        }

        /// <summary>
        /// Gets the required features.
        /// </summary>
        /// <param name="tier">The calling tiers base.</param>
        /// <param name="radioInfo">The radio information.</param>
        /// <returns>
        /// One or more required features.
        /// </returns>
        public override IEnumerable<IFeature> GetRequiredFeatures(ITier tier, IRadioInfo radioInfo)
        {
            var features = new List<IFeature>();

            // Only codes in FeatureCodes are looked at, and a code is added only when the
            // configuration uses it.
            foreach (feature_code featureCode in FeatureCodes)
            {
                switch (featureCode)
                {
                    case feature_code.FEATURE_ONE_BITMAP_ID_MPT_GROUPS:
                        // Item 106 holds MPT groups; any record in it makes the MPT groups feature
                        // required, and the message asks the user to remove the MPT trunked
                        // networks.
                        if (tier.CurrentProvider.Items[106].RecordCount > 0)
                        {
                            features.Add(new ExactFeature((int)featureCode, Resources.RemoveMPTTrunkedNetworks));
                        }

                        break;

                    case feature_code.FEATURE_ONE_BITMAP_ID_EXCEPTION_REPEATER_CHANNELS:
                        // Remote control enabled on any profile requires the repeater feature, and
                        // the hint points to the checkbox that turns it on.
                        if (TierSupportHelpers.Support(tier).RepeaterNetwork.IsRemoteControlEnabledOnAnyProfile(tier.CurrentProvider))
                        {
                            string hintUiid = tier.CurrentProvider.Torso().DSDBM_APCO_TERMINAL_REPEATER_SETUP.DSDBM_NETWORK_REPEATER_ALLOW_REMOTE_CONTROL.UIID;
                            features.Add(new ExactFeature((int)featureCode, SfeHintForCheckboxField(tier.Messenger, hintUiid, Resources.FormName_usrctlTerminalRepeater)));
                        }

                        break;
                }
            }

            return features;
        }
    }
}
