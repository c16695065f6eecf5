namespace Tiers.CalTmaPrinefen
{
    using System.Collections.Generic;
    using System.Linq;

    using Garteno.Utilities;

    using TerminalSupportSoftwareResources.Properties;

    using Types;

    internal static class CalTmaPrinefenFinalValidation
    {
        public static IEnumerable<ValidationResult> RunFinalValidation(ICalTier tier)
        {
            // All returns must return a list containing at least 1 item.
            var results = new ValidationResultSet { CalRawData.FinalValidateTemperatureThresholds(tier) };

            // If cancelled by the user, abandon all validation logic and return immediately
            if (results.First().Cancelled)
            {
                return results;
            }

            // Runs only when validation was not cancelled, so a cancel writes no calibration
            // values.
            Cal.SetCalibrationValuesOnSaveWrite(tier);

            var lastDecodedConfigData = tier.Messenger.GetLastDecodedConfigData();

            // Guard against missing radio info - not an error.
            if (!string.IsNullOrEmpty(lastDecodedConfigData.HardwareRevision) &&
                !string.IsNullOrEmpty(lastDecodedConfigData.TierName) &&
                !string.IsNullOrEmpty(lastDecodedConfigData.RadioOption) &&
                !string.IsNullOrEmpty(lastDecodedConfigData.HardwareIdString) &&
                !string.IsNullOrEmpty(lastDecodedConfigData.BandDescription))
            {
                if (!tier.CalParameters.IsConnectedRadioSupported(tier))
                {
                    results.Add(Resources.Info_AttachedRadioUnsupported);
                }
            }

            return results;
        }
    }
}
