/*
 * Decides whether a calibration form may open by mapping its name to the radio state it needs,
 * then asking the base-class check to bring the radio into that state. The listed calibration
 * forms need calibration mode, while the specifications form and any unlisted name need the
 * disconnected state. The specifications form always opens. Every other form opens only if the
 * check succeeds. Test setup for an opened form is handed to the per-form initialisation class.
 */
using System;
using Types;
using XpaCore;
using Garteno.Utilities;

namespace Tiers.CalTmaPrinefen
{
    class CalTmaPrinefenPermitOpenForm : PermitOpenFormBase
    {
        public bool PermissionToOpenFormByFormName(string formName, ICalTier tier)
        {
            RadioState formState;

            // Matching ignores case because the name is upper-cased first; a null name throws
            // here.
            switch (formName.ToUpperInvariant())
            {
                case "USRCTLCALSPECIFICATIONS":
                    formState = RadioState.Disconnected;
                    break;

                case "USRCTLCALDATA":
                case "USRCTLCALTCXO":
                case "USRCTLCALAD6521":
                case "USRCTLCALRECEIVER":
                case "USRCTLCALMUTE":
                case "USRCTLCALFINALGATEBIAS1":
                case "USRCTLCALFINALGATEBIAS2":
                case "USRCTLCALTXDRIVERBIASLIMIT":
                case "USRCTLCALTXPOWERCONTROL":
                case "USRCTLCALVARIABLEPARAMS":
                case "USRCTLCALDIAGNOSTICS":
                case "USRCTLCALFETUNINGRSSI":
                case "USRCTLCALHPMCLAMPPOWER":
                case "USRCTLCALVCOMODDEVIATION":
                case "USRCTLCALPORFINALGATEBIAS":
                case "USRCTLCALDATAPORTABLE":
                case "USRCTLMOVESENSE":
                    formState = RadioState.CalibrationMode;
                    break;

                default:
                    formState = RadioState.Disconnected;
                    break;
            }

            if (XpaCore.CommonGlobals.EqualsIgnoreCaseInvariant(formName, "USRCTLCALSPECIFICATIONS"))
            {
                // With no radio detected the state change is skipped, and its result is ignored
                // either way, so this form can open with no radio attached.
                if (tier.Messenger.RadioState != RadioState.NotDetected)
                {
                    EnsureRadioIsInCorrectState(tier, formState, formName);
                }

                return true;
            }

            return EnsureRadioIsInCorrectState(tier, formState, formName);
        }

        public override void InitialiseTest(ICalTier tier, string formName)
        {
            CalTmaPrinefenTestInitialisation.InitialiseTest(tier, formName);
        }
    }
}
