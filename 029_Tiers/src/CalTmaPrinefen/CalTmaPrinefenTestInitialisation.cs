/*
 * Prepares a calibration form's test once it opens, choosing setup steps from the form name
 * matched without regard to case. Each listed form calls its calibration helper's setup, some with
 * extra steps before or after it. Names not listed, such as the data and specifications forms, get
 * no setup. It is reached through the permit-open class's InitialiseTest override.
 */
using Types;

namespace Tiers.CalTmaPrinefen
{
    static class CalTmaPrinefenTestInitialisation
    {
        public static void InitialiseTest(ICalTier tier, string formName)
        {
            switch (formName.ToUpperInvariant())
            {
                case "USRCTLCALAD6521":
                    {
                        CalAD6521.TestInitialisation(tier);
                        break;
                    }
                case "USRCTLCALTCXO":
                case "USRCTLCALVCOMODDEVIATION":
                    {
                        CalTcxoVcoModDeviation.TestInitialisation(tier);
                        break;
                    }
                case "USRCTLCALRECEIVER":
                    {
                        // Receiver frequencies and the signal input level are set before the
                        // receiver test setup runs.
                        CalReceiver.SetReceiverFrequencies(tier);
                        CalReceiver.SetReceiverSigInputLvl(tier);
                        CalReceiver.TestInitialisation(tier);
                        break;
                    }
                case "USRCTLCALMUTE":
                    {
                        CalMute.TestInitialisation(tier);
                        break;
                    }
                case "USRCTLCALFINALGATEBIAS1":
                    {
                        // Both gate bias forms share the same setup. They differ only in the pair
                        // of DAC slider IDs initialised after it: BIAS1 A and D versus BIAS2 A and
                        // D.
                        CalFinalBias.TestInitialisation(tier);
                        CalFinalBias.InitialiseDAC(tier, "BIAS1DACSLIDERA");
                        CalFinalBias.InitialiseDAC(tier, "BIAS1DACSLIDERD");
                        break;
                    }
                case "USRCTLCALFINALGATEBIAS2":
                    {
                        CalFinalBias.TestInitialisation(tier);
                        CalFinalBias.InitialiseDAC(tier, "BIAS2DACSLIDERA");
                        CalFinalBias.InitialiseDAC(tier, "BIAS2DACSLIDERD");
                        break;
                    }
                case "USRCTLCALTXDRIVERBIASLIMIT":
                    {
                        // The current value is initialised before the driver bias limit test setup
                        // runs.
                        CalTxDriverBiasLimit.InitialiseCurrentValue(tier);
                        CalTxDriverBiasLimit.TestInitialisation(tier);
                        break;
                    }
                case "USRCTLCALTXPOWERCONTROL":
                    {
                        // Power control frequencies are set ahead of the test setup, as on the
                        // receiver form.
                        CalPwrControl.SetPwrControlFrequencies(tier);
                        CalPwrControl.TestInitialisation(tier);
                        break;
                    }
                case "USRCTLCALHPMCLAMPPOWER":
                    {
                        CalHPMClampPower.TestInitialisation(tier);
                        break;
                    }
                case "USRCTLCALPORFINALGATEBIAS":
                    {
                        // The portable gate bias form initialises three sliders, A, C and D, after
                        // its setup.
                        CalPortableFinalBias.TestInitialisation(tier);
                        CalPortableFinalBias.InitialiseDAC(tier, "BIAS1DACSLIDERA");
                        CalPortableFinalBias.InitialiseDAC(tier, "BIAS1DACSLIDERC");
                        CalPortableFinalBias.InitialiseDAC(tier, "BIAS1DACSLIDERD");
                        break;
                    }
                default: break;
            }
        }
    }
}
