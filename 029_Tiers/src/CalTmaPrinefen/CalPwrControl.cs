/*
 * Runs the transmit power control calibration test, in which the user drags four DAC sliders (very
 * low, low, medium, high) for each of five transmit test frequencies while the radio transmits.
 * TestInitialisation and SetPwrControlFrequencies prepare the radio and the UI fields, and
 * ChangePwrControlTestFreq moves to another frequency column. Grabbing a slider goes through
 * SelectPowerLevelSlider, which sends the bias setup and keys the transmitter. SendDACToRadio then
 * streams each slider value and stores it, and SetFwdPowerControlPoints handles the release,
 * taking a power meter reading for the very low and high sliders before returning to receive. All
 * of these share the static flags for receive mode, the active slider, the active frequency column
 * and whether a slider drag is open, so calls must follow that order. TestShutdown closes any drag
 * still open.
 */
using System;
using System.Collections.Generic;
using Garteno.DataSchema.Calibration;
using Types;
using XpaCore;

namespace Tiers.CalTmaPrinefen
{
    /// <summary>
    /// State lives in static fields, so every caller of this class shares one test session.
    /// </summary>
    internal static class CalPwrControl
    {
        /// <summary>
        /// True when no slider drag is open. TestInitialisation and the release handling set it,
        /// and a successful SelectPowerLevelSlider clears it.
        /// </summary>
        public static bool ControlPointsSet
        {
            get { return _forwardPowerControlPointsSet;  }
        }
        /// <summary>
        /// A warning to the user about tests that need to be performed in a specific order 
        /// prior to when the tx power control test is run. 
        /// </summary>
        /// <param name="tier"></param>
        public static void DisplayOpeningWarning(ITier tier)
        {
            IPartitionReader partition = tier.CurrentProvider;
            // Calibration values are read from record 1 of the cctm partition.
            IDbItem cctm_db = partition.Items[(int)Partition.cctm];
            
            // Trunked radios are never sent a second final bias (see RunTxSetup), so only the
            // first-bias records are checked for them.
            if (tier.Messenger.GetLastDecodedConfigData().TierType == TierType.TmcTrunked)
            {
                // A zero in record 1 is taken to mean that the prerequisite test has not stored a
                // value yet.
                if (cctm_db["DB_FINAL_BIAS1a"].get_ValueLong(1) == 0
                    || cctm_db["DB_FINAL_BIAS1c"].get_ValueLong(1) == 0
                    || cctm_db["DB_FINAL_BIAS1d"].get_ValueLong(1) == 0)
                {
                    // The notice is informational and the method returns nothing, so the caller's
                    // test carries on whatever is shown.
                    tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.cal_ThePortablesFinalBiasTestMustBePerformedPriorToThePowerControlTest, NotifyStyle.Information);
                    return;
                }
            }
            else
            {
                if (cctm_db["DB_FINAL_BIAS1a"].get_ValueLong(1) == 0
                    || cctm_db["DB_FINAL_BIAS1d"].get_ValueLong(1) == 0
                    || cctm_db["DB_FINAL_BIAS2a"].get_ValueLong(1) == 0
                    || cctm_db["DB_FINAL_BIAS2d"].get_ValueLong(1) == 0
                    || cctm_db["DB_TX_DRIVER_BIAS_LIMIT_F0"].get_ValueLong(1) == 0)
                {
                    // Tmd800 gets a different message from the other non-trunked tier types. Both
                    // messages are triggered by the same five checks.
                    if (tier.Messenger.GetLastDecodedConfigData().TierType == TierType.Tmd800)
                    {
                        tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.cal_FinalBias1FinalBias2AndTxDriverBiasLimitTestsMustBePerformedPriorToPowerControlTest, NotifyStyle.Information);
                    }
                    else
                    {
                        tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.cal_FinalBias1FinalBias2TxDriverBiasLimitAndClampPowerTestsMustBePerformedPriorToPowerControlTest, NotifyStyle.Information);
                    }
                    return;
                }
            }
        }
        /// <summary>
        /// Shows the opening warning and then sets the radio to the first
        /// frequency in the transmit/receive test frequency lists.
        /// </summary>
        /// <param name="tier"></param>
        public static void TestInitialisation(ICalTier tier)
        {
            // Shows the warning first, then sends the opening radio setup as a single command
            // batch.
            DisplayOpeningWarning(tier);

            // Marks the radio as receiving without sending a receive command. Later calls trust
            // this flag before deciding whether to send receive or transmit.
            _receiveMode = true;

            CctmCommandCollection multipleCommands = new CctmCommandCollection();
            multipleCommands.Add(CctmTxAudioInput, "1");
            multipleCommands.Add(CctmTxPower, "0");
            // The frequency command takes "tx rx 0", with the transmit and receive F0 entries from
            // the connected radio's tables, for example "F0tx F0rx 0".
            multipleCommands.Add(CctmFrequencyTxRx, string.Format("{0} {1} {2}",
                tier.CalParameters.GetTableForConnectedRadio(tier, "ctfTxTestFreqs")["F0"],
                tier.CalParameters.GetTableForConnectedRadio(tier, "ctfRxTestFreqs")["F0"], 
                "0"));

            tier.Messenger.MultipleCctmCommands(multipleCommands);

            // Column 0 and no active slider match the F0 checkbox that SetPwrControlFrequencies
            // ticks.
            _currentSlider = 0;
            _currentFrequency = 0;
            // Opens the gate so that SelectPowerLevelSlider may start the first slider drag.
            _forwardPowerControlPointsSet = true; 
        }

        public static bool TestShutdown(ITier tier)
        {
            string uiid = string.Empty;
            // Stops slider streaming before any release handling is done.
            tier.Messenger.EndCctmSlider(null);

            // A non-zero slider means a drag never reached its release handler, so it is finished
            // here as if released. Slider 1 to 4 map to the VL, L, M and H UIIDs.
            if (_currentSlider != 0)
            {
                switch (_currentSlider)
                {
                    case 1:
                        uiid = "TXPWRDACSLIDERVL";
                        SetFwdPowerControlPoints(tier, uiid);
                        break;
                    case 2:
                        uiid = "TXPWRDACSLIDERL";
                        SetFwdPowerControlPoints(tier, uiid);
                        break;
                    case 3:
                        uiid = "TXPWRDACSLIDERM";
                        SetFwdPowerControlPoints(tier, uiid);
                        break;
                    case 4:
                        uiid = "TXPWRDACSLIDERH";
                        SetFwdPowerControlPoints(tier, uiid);
                        break;
                    // Any _currentSlider outside 0 to 4 is rejected.
                    default:
                        throw new ArgumentException(TerminalSupportSoftwareResources.NotTranslated.cal_UnknownSlider);
                }
            }

            // If the radio is still marked as transmitting, it is sent back to receive. A failed
            // command returns false and leaves the flags unchanged.
            if (!_receiveMode)
            {
                if (tier.Messenger.CctmCommand(CctmReceive, "") == null)
                {
                    return false;
                }

                _receiveMode = true;
                _currentSlider = 0;
            }

            return true;
        }
        /// <summary>
        /// Sets up the transmit test frequencies and the associated target transmit power levels.
        /// </summary>
        /// <param name="tier"></param>
        public static void SetPwrControlFrequencies(ICalTier tier)
        {
            IProvider provider = tier.CurrentProvider;
            int index = 0;
            int valueHz = 0;

            // Each table step below is skipped when the connected radio has no such table.
            Dictionary<string, string> frequencies = tier.CalParameters.GetTableForConnectedRadio(tier, "ctfTxTestFreqs");

            if (frequencies != null)
            {
                // The five frequencies are shown to the user in MHz, while the DB fields below
                // keep the raw Hz values.
                provider.get_Field("TxPwrf0").set_ValueString(1, string.Concat(CommonGlobals.ConvertHzToMHz(frequencies["F0"]), " MHz"));
                provider.get_Field("TxPwrf1").set_ValueString(1, string.Concat(CommonGlobals.ConvertHzToMHz(frequencies["F1"]), " MHz"));
                provider.get_Field("TxPwrf2").set_ValueString(1, string.Concat(CommonGlobals.ConvertHzToMHz(frequencies["F2"]), " MHz"));
                provider.get_Field("TxPwrf3").set_ValueString(1, string.Concat(CommonGlobals.ConvertHzToMHz(frequencies["F3"]), " MHz"));
                provider.get_Field("TxPwrf4").set_ValueString(1, string.Concat(CommonGlobals.ConvertHzToMHz(frequencies["F4"]), " MHz"));

                // Column F0 starts selected. ChangePwrControlTestFreq later keeps exactly one box
                // ticked.
                provider.get_Field("TxPwrCheckBoxF0").set_ValueLong(1, 1);
                provider.get_Field("TxPwrCheckBoxF1").set_ValueLong(1, 0);
                provider.get_Field("TxPwrCheckBoxF2").set_ValueLong(1, 0);
                provider.get_Field("TxPwrCheckBoxF3").set_ValueLong(1, 0);
                provider.get_Field("TxPwrCheckBoxF4").set_ValueLong(1, 0);

                // Caches the five Hz strings. ChangePwrControlTestFreq reads them when retuning,
                // so this method must run before any column change.
                for (index = 0; index <= 4; index++)
                {
                    _freqHz[index] = frequencies[string.Concat("F", Convert.ToString(index))];
                }

                // Convert.ToInt32 throws if an entry is not an integer or exceeds 2147483647 Hz,
                // about 2.1 GHz.
                provider.get_Field("DB_SET_OF_FREQUENCY_CAL_PTSa").set_ValueLong(1, Convert.ToInt32(frequencies["F0"]));
                provider.get_Field("DB_SET_OF_FREQUENCY_CAL_PTSb").set_ValueLong(1, Convert.ToInt32(frequencies["F1"]));
                provider.get_Field("DB_SET_OF_FREQUENCY_CAL_PTSc").set_ValueLong(1, Convert.ToInt32(frequencies["F2"]));
                provider.get_Field("DB_SET_OF_FREQUENCY_CAL_PTSd").set_ValueLong(1, Convert.ToInt32(frequencies["F3"]));
                provider.get_Field("DB_SET_OF_FREQUENCY_CAL_PTSe").set_ValueLong(1, Convert.ToInt32(frequencies["F4"]));
            }

            // Target power labels for column F0, shown with a " W" suffix.
            Dictionary<string, string> levels = tier.CalParameters.GetTableForConnectedRadio(tier, "cplTxPowerControlTargets");
            
            if (levels != null)
            {
                provider.get_Field("TxPwrTargetPwrVL").set_ValueString(1, string.Concat(levels["VeryLoPowerLevelF0"], " W"));
                provider.get_Field("TxPwrTargetPwrL").set_ValueString(1, string.Concat(levels["LoPowerLevelF0"], " W"));
                provider.get_Field("TxPwrTargetPwrM").set_ValueString(1, string.Concat(levels["MedPowerLevelF0"], " W"));
                provider.get_Field("TxPwrTargetPwrH").set_ValueString(1, string.Concat(levels["HiPowerLevelF0"], " W"));

                // Records 1 to 4 of DB_TX_POWER_CONTROL_VS_FREQ_0 hold the very low, low, medium
                // and high DAC values. Each is copied into both the slider and its current-value
                // field. This block runs only when the targets table exists.
                valueHz = provider.get_Field(string.Concat("DB_TX_POWER_CONTROL_VS_FREQ_", Convert.ToString(0))).get_ValueLong(1);
                provider.get_Field("TxPwrDACSliderVL").set_ValueLong(1, valueHz);
                provider.get_Field("TxPwrCurrentValVL").set_ValueLong(1, valueHz);

                valueHz = provider.get_Field(string.Concat("DB_TX_POWER_CONTROL_VS_FREQ_", Convert.ToString(0))).get_ValueLong(2);
                provider.get_Field("TxPwrDACSliderL").set_ValueLong(1, valueHz);
                provider.get_Field("TxPwrCurrentValL").set_ValueLong(1, valueHz);

                valueHz = provider.get_Field(string.Concat("DB_TX_POWER_CONTROL_VS_FREQ_", Convert.ToString(0))).get_ValueLong(3);
                provider.get_Field("TxPwrDACSliderM").set_ValueLong(1, valueHz);
                provider.get_Field("TxPwrCurrentValM").set_ValueLong(1, valueHz);

                valueHz = provider.get_Field(string.Concat("DB_TX_POWER_CONTROL_VS_FREQ_", Convert.ToString(0))).get_ValueLong(4);
                provider.get_Field("TxPwrDACSliderH").set_ValueLong(1, valueHz);
                provider.get_Field("TxPwrCurrentValH").set_ValueLong(1, valueHz);
            }
        }

        public static bool ChangePwrControlTestFreq(ICalTier tier, short checkBoxNumber)
        {
            IProvider provider = tier.CurrentProvider;
            short index = 0;
            string valueHz = string.Empty;
            int power = 0;

            // Guards against re-entry while a change is in progress. Every return below clears the
            // flag again.
            if (_changingPowerControl)
            {
                return false;
            }

            _changingPowerControl = true;

            // The transmitter is turned off before retuning. If the receive command fails, the
            // column is left unchanged.
            if (!_receiveMode)
            {
                if (tier.Messenger.CctmCommand(CctmReceive, "") == null)
                {
                    _changingPowerControl = false;
                    return false;
                }
                _receiveMode = true;
            }

            // Clicking the box that is already ticked advances to the next column and wraps
            // around, so with box 4 ticked the selection becomes (4+1)%5 = 0.
            if (provider.get_Field("TxPwrCheckBoxF" + Convert.ToString(checkBoxNumber)).get_ValueLong(1) == 1)
            {
                checkBoxNumber = Convert.ToInt16((checkBoxNumber + 1) % 5);
            }

            // The column index also selects the driver bias limit field here and in
            // SelectPowerLevelSlider.
            _currentFrequency = checkBoxNumber;
            
            // Only the chosen box is enabled and the other four are disabled, which gives
            // radio-button behaviour.
            for (index = 0; index <= 4; index++)
            {
                provider.get_Field("TxPwrCheckBoxF" + Convert.ToString(index)).set_ValueLong(1, Convert.ToInt32(checkBoxNumber == index ? dsdbm_enable_t.key_enable : dsdbm_enable_t.key_disable));
            }

            Dictionary<string, string> levels = tier.CalParameters.GetTableForConnectedRadio(tier, "cplTxPowerControlTargets");

            if (levels != null)
            {
                provider.get_Field("TxPwrTargetPwrVL").set_ValueString(1, string.Concat(levels["VeryLoPowerLevelF" + checkBoxNumber.ToString()], " W"));
                provider.get_Field("TxPwrTargetPwrL").set_ValueString(1, string.Concat(levels["LoPowerLevelF" + checkBoxNumber.ToString()], " W"));
                provider.get_Field("TxPwrTargetPwrM").set_ValueString(1, string.Concat(levels["MedPowerLevelF" + checkBoxNumber.ToString()], " W"));
                provider.get_Field("TxPwrTargetPwrH").set_ValueString(1, string.Concat(levels["HiPowerLevelF" + checkBoxNumber.ToString()], " W"));
            }

            // Loads this column's stored DAC values from records 1 to 4 into the four sliders, as
            // SetPwrControlFrequencies does for column 0.
            power = provider.get_Field(string.Concat("DB_TX_POWER_CONTROL_VS_FREQ_", Convert.ToString(checkBoxNumber))).get_ValueLong(1);
            provider.get_Field("TxPwrDACSliderVL").set_ValueLong(1, power);
            provider.get_Field("TxPwrCurrentValVL").set_ValueLong(1, power);

            power = provider.get_Field(string.Concat("DB_TX_POWER_CONTROL_VS_FREQ_", Convert.ToString(checkBoxNumber))).get_ValueLong(2);
            provider.get_Field("TxPwrDACSliderL").set_ValueLong(1, power);
            provider.get_Field("TxPwrCurrentValL").set_ValueLong(1, power);

            power = provider.get_Field(string.Concat("DB_TX_POWER_CONTROL_VS_FREQ_", Convert.ToString(checkBoxNumber))).get_ValueLong(3);
            provider.get_Field("TxPwrDACSliderM").set_ValueLong(1, power);
            provider.get_Field("TxPwrCurrentValM").set_ValueLong(1, power);

            power = provider.get_Field(string.Concat("DB_TX_POWER_CONTROL_VS_FREQ_", Convert.ToString(checkBoxNumber))).get_ValueLong(4);
            provider.get_Field("TxPwrDACSliderH").set_ValueLong(1, power);
            provider.get_Field("TxPwrCurrentValH").set_ValueLong(1, power);
            
            // Transmit uses the cached frequency of the chosen column, while receive always stays
            // on the F0 receive test frequency.
            valueHz = _freqHz[checkBoxNumber];
            CctmCommandCollection multipleCommands = new CctmCommandCollection();
            multipleCommands.Add(CctmFrequencyTxRx, string.Concat(valueHz, " ", tier.CalParameters.GetTableForConnectedRadio(tier, "ctfRxTestFreqs")["F0"], " 0"));
            // Bias values come from the "a" records, the same ones SelectPowerLevelSlider uses for
            // the very low slider.
            multipleCommands.Add(CctmFinalBias1, Convert.ToString(provider.get_Field("DB_FINAL_BIAS1a").get_ValueLong(1)));
            // Trunked tiers get no second final bias, matching RunTxSetup.
            if (tier.Messenger.GetLastDecodedConfigData().TierType != TierType.TmcTrunked)
            {
                multipleCommands.Add(CctmFinalBias2, Convert.ToString(provider.get_Field("DB_FINAL_BIAS2a").get_ValueLong(1)));
            }
            multipleCommands.Add(CctmTxDriveBiasLimit, Convert.ToString(provider.get_Field(string.Concat("DB_TX_DRIVER_BIAS_LIMIT_F", Convert.ToString(_currentFrequency))).get_ValueLong(1)));
            // On a failed batch the UI fields and _currentFrequency have already changed to the
            // new column, and only the return value shows the failure.
            if (!tier.Messenger.MultipleCctmCommands(multipleCommands))
            {
                _changingPowerControl = false;
                return false;
            }
            _changingPowerControl = false;
            return true;
        }
        public static void SendDACToRadio(ITier tier, int value, string uiid)
        {
            int index = 0;
            IProvider provider = tier.CurrentProvider;
            // Finds the ticked frequency column. The loop index becomes the suffix of the DB field
            // written below.
            for (index = 0; index <= 5; index++)
            {
                if (provider.get_Field("TxPwrCheckBoxF" + Convert.ToString(index)).get_ValueLong(1) == 1)
                {
                    break;
                }
            }
            
            // The first movement with no active slider starts a drag through
            // SelectPowerLevelSlider, which sets _currentSlider when it succeeds.
            if(_currentSlider == 0)
            {
                SelectPowerLevelSlider(tier, uiid, value.ToString());
            }

            // The record number is the slider number (1 very low to 4 high), matching how the same
            // field is read into the sliders.
            provider.get_Field("DB_TX_POWER_CONTROL_VS_FREQ_" + Convert.ToString(index)).set_ValueLong(Convert.ToInt32(_currentSlider), Convert.ToInt32(value));

            // Power is streamed to the radio only while a drag is open, that is after
            // SelectPowerLevelSlider has cleared the flag.
            if (!_forwardPowerControlPointsSet)
            {
                // put radio into transmit mode if in receive.
                if (_receiveMode)
                {
                    if (tier.Messenger.CctmCommand(CctmTransmit, "") == null)
                    {
                        return;
                    }
                    _receiveMode = false;
                }
                // Sends the slider value as the transmit power level, then blocks the calling
                // thread for 50 ms after each update.
                tier.Messenger.CctmSliderCommand(uiid, CctmTxPower, Convert.ToString(value));
                System.Threading.Thread.Sleep(50);
            }
        }

        /// <summary>
        /// This function gets run after the slider has been released. It sets the forward power control points in the radio and returns the radio to receive mode.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="uiid"></param>
        public static void SetFwdPowerControlPoints(ITier tier, string uiid)
        {
            IProvider provider = tier.CurrentProvider;
            string index = string.Empty;
            string[] returnValues = null;
            int frequencyIndex = 0;

            // Only the very low and high sliders take a power meter reading. Low and medium just
            // return the radio to receive and mark the slider as released.
            switch (uiid.ToUpperInvariant())
            {
                case "TXPWRDACSLIDERVL":
                case "TXPWRDACSLIDERH":
                    break;
                case "TXPWRDACSLIDERL":
                case "TXPWRDACSLIDERM":
                    if (tier.Messenger.CctmCommand(CctmReceive, "") == null)
                    {
                        return;
                    }
                    _receiveMode = true;
                    _forwardPowerControlPointsSet = true;
                    _currentSlider = 0;
                    return;
                default:
                    // The gate is reopened before throwing so that another slider can still be
                    // selected.
                    _forwardPowerControlPointsSet = true;
                    throw new ArgumentException(string.Format(TerminalSupportSoftwareResources.NotTranslated.cal_Slider_Tk0_NotHandledInWhenSettingForwardPowerControlPoints, uiid));
            }

            // The string index of the ticked column, "0" to "4", picks the calibration point
            // below.
            for (frequencyIndex = 0; frequencyIndex <= 4; frequencyIndex++)
            {
                index = Convert.ToString(frequencyIndex);
                if (provider.get_Field("TxPwrCheckBoxF" + index).get_ValueLong(1) == 1)
                {
                    break;
                }
            }

            // Trunked tiers skip the power meter reading and only return to receive below.
            if (tier.Messenger.GetLastDecodedConfigData().TierType != TierType.TmcTrunked)
            {
                if (_receiveMode)
                {
                    // The meter reading is taken while transmitting, so the radio is keyed first
                    // if it is marked as receiving.
                    if (tier.Messenger.CctmCommand(CctmTransmit, "") == null)
                    {
                        return;
                    }
                    _receiveMode = false;
                }

                // Element 0 of the reply is stored as the reading. Convert.ToInt32 throws if it is
                // not an integer.
                returnValues = tier.Messenger.CctmCommand(CctmTxPowerMeter, "");
                if (returnValues == null)
                {
                    // put the radio back into receive mode for continuity.
                    if (tier.Messenger.CctmCommand(CctmReceive, "") != null)
                    {
                        _receiveMode = true;
                    }
                    return;
                }

                // Readings are kept only for columns 0 and 4. Very low writes PTS_1 or PTS_3 and
                // high writes PTS_0 or PTS_2, and other columns store nothing.
                switch (uiid.ToUpperInvariant())
                {
                    case "TXPWRDACSLIDERVL":
                        if (index == "0")
                        {
                            provider.get_Field("DB_FORWARD_POWER_CAL_PTS_1").set_ValueLong(1, Convert.ToInt32(returnValues[0]));
                        }
                        else if (index == "4")
                        {
                            provider.get_Field("DB_FORWARD_POWER_CAL_PTS_3").set_ValueLong(1, Convert.ToInt32(returnValues[0]));
                        }
                        break;
                    case "TXPWRDACSLIDERH":
                        if (index == "0")
                        {
                            provider.get_Field("DB_FORWARD_POWER_CAL_PTS_0").set_ValueLong(1, Convert.ToInt32(returnValues[0]));
                        }
                        else if (index == "4")
                        {
                            provider.get_Field("DB_FORWARD_POWER_CAL_PTS_2").set_ValueLong(1, Convert.ToInt32(returnValues[0]));
                        }
                        break;
                    default: throw new ArgumentException(string.Format(TerminalSupportSoftwareResources.NotTranslated.cal_Slider_Tk0_NotHandledInWhenSettingForwardPowerControlPoints, uiid));
                }
            }

            // If receive fails, the drag stays open with the flag false and the slider still set.
            if (tier.Messenger.CctmCommand(CctmReceive, "") == null)
            {
                return;
            }

            _receiveMode = true;
            _forwardPowerControlPointsSet = true;
            _currentSlider = 0;
        }

        public static void SelectPowerLevelSlider(ITier tier, string uiid, string value)
        {
            string finalBias1 = string.Empty;
            string finalBias2 = string.Empty;
            string txDriverBiasLimit = string.Empty;
            short slider = 0;

            // Does nothing while another drag is open.
            if (!_forwardPowerControlPointsSet)
            {
                return;
            }

            IProvider provider = tier.CurrentProvider;

            // Each slider has its own bias record letter: very low uses a, low uses b, medium uses
            // c and high uses d.
            switch (uiid.ToUpperInvariant())
            {
                case "TXPWRDACSLIDERVL":
                    finalBias1 = Convert.ToString(provider.get_Field("DB_FINAL_BIAS1a").get_ValueLong(1));
                    finalBias2 = Convert.ToString(provider.get_Field("DB_FINAL_BIAS2a").get_ValueLong(1));
                    slider = 1;
                    break;
                case "TXPWRDACSLIDERL":
                    finalBias1 = Convert.ToString(provider.get_Field("DB_FINAL_BIAS1b").get_ValueLong(1));
                    finalBias2 = Convert.ToString(provider.get_Field("DB_FINAL_BIAS2b").get_ValueLong(1));
                    slider = 2;
                    break;
                case "TXPWRDACSLIDERM":
                    finalBias1 = Convert.ToString(provider.get_Field("DB_FINAL_BIAS1c").get_ValueLong(1));
                    finalBias2 = Convert.ToString(provider.get_Field("DB_FINAL_BIAS2c").get_ValueLong(1));
                    slider = 3;
                    break;
                case "TXPWRDACSLIDERH":
                    finalBias1 = Convert.ToString(provider.get_Field("DB_FINAL_BIAS1d").get_ValueLong(1));
                    finalBias2 = Convert.ToString(provider.get_Field("DB_FINAL_BIAS2d").get_ValueLong(1));
                    slider = 4;
                    break;
                default:
                    throw new ArgumentException(string.Format("Unknown slider {0}. Initialisation not set.", uiid));
            }

            txDriverBiasLimit = Convert.ToString(provider.get_Field("DB_TX_DRIVER_BIAS_LIMIT_F" + Convert.ToString(_currentFrequency)).get_ValueLong(1));

            // Biases are sent while the radio is receiving, then it is keyed to transmit, and on
            // some radios the setup is sent again after keying.
            if (!_receiveMode)
            {
                if (tier.Messenger.CctmCommand(CctmReceive, "") == null)
                {
                    return;
                }
                _receiveMode = true;
            }

            if (!RunTxSetup(tier, finalBias1, finalBias2, txDriverBiasLimit))
            {
                return;
            }

            if (tier.Messenger.CctmCommand(CctmTransmit, "") == null)
            {
                return;
            }

            _receiveMode = false;

            if (CommonGlobals.IsRepeatTxSetupRequired(tier))
            {
                if (!RunTxSetup(tier, finalBias1, finalBias2, txDriverBiasLimit))
                {
                    return;
                }
            }

            // Transmission starts at the slider's current value.
            if (tier.Messenger.CctmCommand(CctmTxPower, value) == null)
            {
                return;
            }

            // The slider is recorded and the gate closed only after every command has succeeded.
            // Any earlier failure leaves the state as it was, so the next slider movement tries
            // again.
            _currentSlider = slider;
            _forwardPowerControlPointsSet = false;
        }

        /// <summary>
        /// Sends the bias setup as one batch and returns the batch result. Trunked tiers omit the
        /// second final bias.
        /// </summary>
        private static bool RunTxSetup(ITier  tier, string finalBias1, string finalBias2, string txDriverBiasLimit)
        {
            CctmCommandCollection multipleCommands = new CctmCommandCollection();

            multipleCommands.Add(CctmFinalBias1, finalBias1);
            if (tier.Messenger.GetLastDecodedConfigData().TierType != TierType.TmcTrunked)
            {
                multipleCommands.Add(CctmFinalBias2, finalBias2);
            }
            multipleCommands.Add(CctmTxDriveBiasLimit, txDriverBiasLimit);
            return tier.Messenger.MultipleCctmCommands(multipleCommands);
        }

        /// <summary>
        /// Command identifiers passed to the messenger's CCTM command methods.
        /// </summary>
        private const int CctmReceive = 32;
        private const int CctmTransmit = 33;
        private const int CctmFrequencyTxRx = 101;
        private const int CctmTxPower = 114;
        private const int CctmTxDriveBiasLimit = 304;
        private const int CctmTxPowerMeter = 318;
        private const int CctmTxAudioInput = 326;
        private const int CctmFinalBias1 = 331;
        private const int CctmFinalBias2 = 332;

        /// <summary>
        /// 0 means no active slider, and 1 to 4 mean very low, low, medium and high. The value is
        /// also the record number written by SendDACToRadio.
        /// </summary>
        private static short _currentSlider;
        private static short _currentFrequency;
        private static bool _changingPowerControl;
        /// <summary>
        /// Tracks whether the radio was last put into receive. It is updated only after a command
        /// to the radio succeeds.
        /// </summary>
        private static bool _receiveMode;
        private static bool _forwardPowerControlPointsSet;        
        /// <summary>
        /// Hz strings for F0 to F4, filled by SetPwrControlFrequencies.
        /// </summary>
        private static string[] _freqHz = new string[5];
    }
}
