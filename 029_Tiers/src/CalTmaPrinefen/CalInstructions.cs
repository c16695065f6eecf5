/*
 * Builds the ordered, localized step lists shown to a technician for each TMA and PRINEFEN
 * calibration adjustment, with one static method per adjustment. Most steps are plain resource
 * strings. A few are formatted with the locale decimal symbol, a value chosen from the tier type,
 * or a CurrentLimit entry read from the connected radio's calibration parameter table. Some steps
 * refer back to earlier ones by their 1-based position, so the order of entries is part of each
 * list's meaning. In the two methods that add it, the multiband repeat step comes after the accept
 * step.
 */
using System.Collections.Generic;

using XpaCore;

using Garteno.Utilities;

using TerminalSupportSoftwareResources;
using Resources = TerminalSupportSoftwareResources.Properties.Resources;
using CommonGlobals = XpaCore.CommonGlobals;
using Types;

namespace Tiers.CalTmaPrinefen
{
    /// <summary>TMA and PRINEFEN calibration instructions</summary>
    internal static class CalInstructions
    {
        #region Adjust instructions

        #region TCXO

        public static IEnumerable<string> TCXOInstructions()
        {
            // Three fixed steps; the first step's placeholder is filled with the decimal symbol
            // from CommonGlobals.
            return new string[]
            {
                string.Format(Resources.cal_ProvideAnUnmodulatedRfInputSignalAtGreaterThan20DbmFromAnAccurate01PpmRfSignalGeneratorSetToTheT, CommonGlobals.DecimalSymbol()),
                Resources.cal_ClickTheCalibrateButton,
                Resources.cal_FromTheToolbarClickAcceptGreenTickButtonToSaveChangesOrRejectRedArrowToCancel
            };
        }

        #endregion TCXO

        #region AD6521

        public static IEnumerable<string> AD6521Instructions(ITier tier)
        {
            // The supply voltage shown to the technician depends only on whether the tier is PRINEFEN.
            string volts = tier.CurrentTierInfo.TierType == TierType.PRINEFEN ? "7.5" : "13.8"; // PRINEFEN is 7.5, all else is 13.8
            // The voltage text fills placeholder {0} of the first step, and the decimal symbol
            // from CommonGlobals fills {1}.
            return new string[]
            {
                string.Format(Resources.cal_EnsureTheVoltageSupplyToTheRadioIsNear_Tk0_V10PercentMeasureTheExactVoltageAtTheRadioTerminalsWi, volts, CommonGlobals.DecimalSymbol()),
                Resources.cal_ClickTheSetButton,
                Resources.cal_FromTheToolbarClickAcceptGreenTickButtonToSaveChangesOrRejectRedArrowToCancel
            };
        }

        #endregion AD6521

        #region Receiver

        public static IEnumerable<string> ReceiverInstructions()
        {
            // Twelve steps. Steps 1 to 8 alternate a signal generator setting with a Calibrate
            // click four times. Steps 9 and 10 move the generator to the next test frequency and
            // calibrate it.
            return new string[]
                {
                    Resources.cal_ConnectASignalGeneratorAndPrepareItToGenerateASignalOnTheFirstFrequencyIdentifiedInTheTestFreque,
                    Resources.cal_ClickTheCalibrateButton,
                    Resources.cal_IncreaseThePowerLevelToTheNewPowerLevelIdentifiedOnTheSignalInputLevelBoxDoNotIncreaseItPastThis,
                    Resources.cal_ClickTheCalibrateButton,
                    Resources.cal_IncreaseThePowerLevelAgainToTheNewPowerLevelIdentifiedOnTheSignalInputLevelBoxDoNotIncreaseItPas,
                    Resources.cal_ClickTheCalibrateButton,
                    Resources.cal_IncreaseThePowerLevelAgainToTheNewPowerLevelIdentifiedOnTheSignalInputLevelBoxDoNotIncreaseItPas,
                    Resources.cal_ClickTheCalibrateButton,
                    Resources.cal_AdjustTheSignalGeneratorToGenerateASignalOnTheNextFrequencyIdentifiedInTheTestFrequencyBoxWithTh,
                    Resources.cal_ClickTheCalibrateButton,
                    string.Format(Resources.cal_IfTheFinalFrequencyHasNotBeenCalibratedLoopBackToInstruction_Tk0_AndRepeatForTheNextTestFrequencyIfT, 9), // 9 instruction are recursed
                    Resources.cal_FromTheToolbarClickAcceptGreenTickButtonToSaveChangesOrRejectRedArrowToCancel
                };
        }

        #endregion Receiver

        #region Mute

        public static IEnumerable<string> MuteInstructions(ICalTier tier)
        { 
            // A list is used because the length depends on the tier: three steps normally, four
            // when IsMultiband is true for the tier.
            var returnValue = new List<string>();

            returnValue.Add(Resources.cal_ConnectAnRfSignalGeneratorAndSetItToGenerateASignalAtTheFrequencyIndicatedBelow);

            returnValue.Add(Resources.cal_AdjustRfLevelUntilSinadReads12DbThenClickTheCalibrateButton);

            returnValue.Add(Resources.cal_FromTheToolbarClickAcceptGreenTickButtonToSaveChangesOrRejectRedArrowToCancel);

            // do the last to avoid indexing issue with goto nth instruction
            if (TierTypeProperties.IsMultiband(tier))
            {
                returnValue.Add(Resources.cal_ReturnToSpecificationsPageAndRepeatForEachSubBand);
            }

            return returnValue;
        }

        #endregion Mute

        #region Final Bias
        
        public static IEnumerable<string> FinalBiasInstructions(ICalTier tier)
        {
            var instructions = new List<string>();

            // The current limit for step 1 comes from the CurrentLimit entry of the connected
            // radio's cfbFinalBiasOffsets table, and its text is inserted unchanged as the amps
            // value.
            var finalBias = tier.CalParameters.GetTableForConnectedRadio(tier, "cfbFinalBiasOffsets");
            instructions.Add(string.Format(Resources.cal_AdjustDigitalPowerSupplyToCurrentLimitAt_Tk0_A, finalBias["CurrentLimit"]));
            instructions.Add(Resources.cal_ReadTheCurrentInMaDrawnByTheRadioFromTheDigitalPowerSupplysAmmeterEnterThisNumberInFieldLabelled);
            instructions.Add(Resources.cal_IncreaseTheLevelOnEachDacSliderSlowlyUntilTheTargetCurrentLevelIsReadingOnTheDigitalPowerSupplys);
            instructions.Add(Resources.cal_FromTheToolbarClickAcceptGreenTickButtonToSaveChangesOrRejectRedArrowToCancel);

            return instructions;
        }

        #endregion Final Bias

        #region TX Driver Limit

        public static IEnumerable<string> TxDriverLimitInstructions(ITier tier)
        {
            var instructions = new List<string>();

            var txDriver = tier.CurrentTierInfo.TierType == TierType.TMA_HP ? "1.5" : "1"; // 1.5 for TMAB34, all else is 1
            // Unlike the final bias and power control lists, this current limit is not read from a
            // parameter table; it is chosen from the tier type alone.
            instructions.Add(string.Format(Resources.cal_AdjustDigitalPowerSupplyToCurrentLimitAt_Tk0_A, txDriver));
            instructions.Add(Resources.cal_ReadTheCurrentInMaDrawnByTheRadioFromTheDigitalPowerSupplysAmmeterEnterThisNumberInFieldLabelled);
            instructions.Add(Resources.cal_IncreaseDacSlowlyUntilTransmitterDriverBiasTargetCurrentReachedOnDigitalPowerSupplysAmmeterOrAsC);
            instructions.Add(Resources.cal_FromTheToolbarClickAcceptGreenTickButtonToSaveChangesOrRejectRedArrowToCancel);

            return instructions;
        }

        #endregion TX Driver Limit

        #region TX Power Control

        public static IEnumerable<string> TxPowerControlInstructions(ICalTier tier)
        {
            var instructions = new List<string>();

            // Step 1 uses the CurrentLimit entry of cplTxPowerControlTargets, the same entry
            // HPMClampPowerInstructions reads.
            var txPower = tier.CalParameters.GetTableForConnectedRadio(tier, "cplTxPowerControlTargets");
            instructions.Add(string.Format(Resources.cal_AdjustDigitalPowerSupplyToCurrentLimitAt_Tk0_A, txPower["CurrentLimit"]));

            instructions.Add(Resources.cal_ConnectAnRfPowerMeterToTheAntennaConnector);
            instructions.Add(Resources.cal_SetEachOfTheDacSlidersInTurnUntilTheRfPowerMeterReadsTheTargetPowerLevelNextToTheSliderYouWillNo);
            // This step points to a go-to-instruction-3 button, so the slider step must stay third
            // for the loop back to land on it.
            instructions.Add(Resources.cal_IfNotAllFrequenciesHaveBeenCalibratedSelectTheNextFrequencyAndClickTheGoToInstruction3ButtonYouW);

            instructions.Add(Resources.cal_FromTheToolbarClickAcceptGreenTickButtonToSaveChangesOrRejectRedArrowToCancel);

            // do the last to avoid indexing issue with goto nth instruction
            if (TierTypeProperties.IsMultiband(tier))
            {
                instructions.Add(Resources.cal_ReturnToSpecificationsPageAndRepeatForEachSubBand);
            }

            return instructions;
        }

        #endregion TX Power Control

        #region HPM Clamp Power

        public static IEnumerable<string> HPMClampPowerInstructions(ICalTier tier)
        {
            // Reads the same CurrentLimit entry as TxPowerControlInstructions, but the list has no
            // loop-back or multiband step, so it is always exactly the four entries numbered
            // below.
            string power = tier.CalParameters.GetTableForConnectedRadio(tier, "cplTxPowerControlTargets")["CurrentLimit"];
            string[] instructions = new string[] 
                { 
                    string.Format(Resources.cal_AdjustDigitalPowerSupplyToCurrentLimitAt_Tk0_A, power), // instruction 1
                    Resources.cal_ConnectAnRfPowerMeterToTheAntennaConnector, // instruction 2
                    Resources.cal_SetEachOfTheDacSlidersInTurnUntilTheRfPowerMeterReadsTheTargetPowerYouWillNotNeedToAcceptWhenCha, // instruction 3
                    Resources.cal_FromTheToolbarClickAcceptGreenTickButtonToSaveChangesOrRejectRedArrowToCancel // instruction 4
                };

            return instructions;
        }

        #endregion HPM Clamp Power

        #region Move Sense

        public static IEnumerable<string> MoveSenseInstructions()
        {
            // Only two entries and no parameter lookup, so unlike most of the other methods this
            // one takes no tier.
            string[] instructions = new string[] 
                { 
                    Resources.cal_PlaceYourPortableOnALevelSurfaceLcdSideOnTheSurfaceThenClickTheCalibrateButtonToEnsureThereIsLit,
                    Resources.cal_FromTheToolbarClickAcceptGreenTickButtonToSaveChangesOrRejectRedArrowToCancel
                };

            return instructions;
        }

        #endregion Move Sense

        #endregion Adjust instructions
    }
}
