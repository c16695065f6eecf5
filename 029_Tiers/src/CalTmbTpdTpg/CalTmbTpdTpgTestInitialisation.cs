/*
 * Prepares a calibration test when a form opens, choosing the steps by the upper-cased form name.
 * The receiver and power control forms set their frequencies, and the receiver form also sets its
 * input level, before test initialisation. The final bias and driver bias limit forms initialise
 * the test first and then load their DAC sliders or current value. Form names that are not listed
 * fall through with no action.
 */
namespace Tiers.CalTmbTpdTpg
{
    using System;
    using Types;

    internal static class CalTmbTpdTpgTestInitialisation
    {
        public static void InitialiseTest(ICalTier tier, String formName)
        {
            TierSupport _tierSupport = tier.Support();
            // Because of the upper-casing, a name such as usrctlCalHPMClampPower still matches
            // here, even though CalTmbTpdTpgFormValidation matches it exactly.
            switch (formName.ToUpperInvariant())
            {
                case "USRCTLDIGITALCALRECEIVER":
                    {
                        _tierSupport.ReceiverCalibration.SetReceiverFrequencies(tier);
                        _tierSupport.ReceiverCalibration.SetReceiverSigInputLvl(tier);
                        _tierSupport.ReceiverCalibration.TestInitialisation(tier);
                    }
                    break;
                case "USRCTLCALHPMCLAMPPOWER":
                    _tierSupport.ClampPower.TestInitialisation(tier);
                    break;
                case "USRCTLCALTXPOWERCONTROL":
                    _tierSupport.PowerControl.SetPwrControlFrequencies(tier);
                    _tierSupport.PowerControl.TestInitialisation(tier);
                    break;
                case "USRCTLCALFINALGATEBIAS1":
                    _tierSupport.CalFinalBias.TestInitialisation(tier);
                    // Loads each of the four sliders A to D of bias group 1. These ids match the
                    // ones CalTmbTpdTpgFieldValidation sends to SendDacToRadio.
                    _tierSupport.CalFinalBias.InitialiseDac(tier, "BIAS1DACSLIDERA");
                    _tierSupport.CalFinalBias.InitialiseDac(tier, "BIAS1DACSLIDERB");
                    _tierSupport.CalFinalBias.InitialiseDac(tier, "BIAS1DACSLIDERC");
                    _tierSupport.CalFinalBias.InitialiseDac(tier, "BIAS1DACSLIDERD");
                    break;
                case "USRCTLCALFINALGATEBIAS2":
                    _tierSupport.CalFinalBias.TestInitialisation(tier);
                    _tierSupport.CalFinalBias.InitialiseDac(tier, "BIAS2DACSLIDERA");
                    _tierSupport.CalFinalBias.InitialiseDac(tier, "BIAS2DACSLIDERB");
                    _tierSupport.CalFinalBias.InitialiseDac(tier, "BIAS2DACSLIDERC");
                    _tierSupport.CalFinalBias.InitialiseDac(tier, "BIAS2DACSLIDERD");
                    break;
                case "USRCTLCALTXDRIVERBIASLIMIT":
                    _tierSupport.TxDriverBiasLimit.TestInitialisation(tier);
                    _tierSupport.TxDriverBiasLimit.InitialiseCurrentValue(tier);
                    break;
            }
        }
    }
}
