/*
 * Runs the shutdown step for the form being left, chosen by form name case-insensitively, with the
 * provider's UI update on field change switched off meanwhile. The finally block restores the
 * original setting, so it comes back even when a shutdown returns early or throws. The TCXO and
 * VCO forms share one shutdown. The specifications form runs its validation and returns true, as
 * do unknown form names.
 */
namespace Tiers.CalTmaPrinefen
{
    using Types;

    internal static class CalTmaPrinefenFormValidation
    {
        public static bool FormValidationByFormName(string formName, ICalTier tier)
        {
            // Saved before the try so that the finally block can put back the caller's value.
            bool calOriginalUpdateUiOnFieldChange = tier.CurrentProvider.UpdateUIOnFieldChange;
            try
            {
                tier.CurrentProvider.UpdateUIOnFieldChange = false;
                switch (formName.ToUpperInvariant())
                {
                    case "USRCTLCALRECEIVER":
                        return CalReceiver.TestShutdown(tier);
                    case "USRCTLCALFINALGATEBIAS1":
                    case "USRCTLCALFINALGATEBIAS2":
                        return CalFinalBias.TestShutdown(tier);
                    case "USRCTLCALTXPOWERCONTROL":
                        return CalPwrControl.TestShutdown(tier);
                    case "USRCTLCALTXDRIVERBIASLIMIT":
                        return CalTxDriverBiasLimit.TestShutdown(tier);
                    case "USRCTLCALTCXO":
                    case "USRCTLCALVCOMODDEVIATION":
                        return CalTcxoVcoModDeviation.TestShutdown(tier);
                    case "USRCTLCALMUTE":
                        return CalMute.TestShutdown(tier);
                    case "USRCTLCALSPECIFICATIONS":
                        CalSpecifications.SpecificationsCalFormValidation(tier);
                        break;
                    case "USRCTLCALHPMCLAMPPOWER":
                        return CalHPMClampPower.TestShutdown(tier);
                    case "USRCTLCALPORFINALGATEBIAS":
                        return CalPortableFinalBias.TestShutdown(tier);
                }

                return true;
            }
            finally
            {
                tier.CurrentProvider.UpdateUIOnFieldChange = calOriginalUpdateUiOnFieldChange;
            }
        }
    }
}
