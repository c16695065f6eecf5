/*
 * Runs the test shutdown for the calibration form being validated and returns whether it
 * succeeded. Form names not listed go to the delegate tier's validator. Names are matched exactly,
 * with no case folding.
 */
namespace Tiers.CalTmbTpdTpg
{
    using Types;

    internal static class CalTmbTpdTpgFormValidation
    {
        public static bool FormValidationByFormName(string formName, ICalTier tier, ICalTier delegateTier)
        {
            bool originalValue = tier.CurrentProvider.UpdateUIOnFieldChange;

            try
            {
                // UI updates on field change are turned off while the shutdown runs. The finally
                // block restores the earlier setting even when a case returns or throws.
                tier.CurrentProvider.UpdateUIOnFieldChange = false;

                switch (formName)
                {
                    case "usrctlDigitalCalReceiver":
                        return tier.Support().ReceiverCalibration.TestShutdown(tier);
                    case "usrctlCalHPMClampPower":
                        return tier.Support().ClampPower.TestShutdown(tier);
                    case "usrctlCalTxPowerControl":
                        return tier.Support().PowerControl.TestShutdown(tier);
                    case "usrctlCalFinalGateBias1":
                    case "usrctlCalFinalGateBias2":
                        return tier.Support().CalFinalBias.TestShutdown(tier);
                    case "usrctlCalTxDriverBiasLimit":
                        return tier.Support().TxDriverBiasLimit.TestShutdown(tier);
                    default:
                        return delegateTier.Validator.FormValidationByFormName(formName);
                }
            }
            finally
            {
                tier.CurrentProvider.UpdateUIOnFieldChange = originalValue;
            }
        }
    }
}
