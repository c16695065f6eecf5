/*
 * Drives a transmitter power control calibration step by sending CCTM commands to the radio and by
 * reading and writing calibration fields through the tier's current provider.
 * SetPwrControlFrequencies fills the display fields and caches the five test frequencies and the
 * multiband objects. TestInitialisation then uses those cached values to put the radio on the
 * first frequency, so SetPwrControlFrequencies must run first. ChangePwrControlTestFreq picks a
 * frequency. SendDACToRadio handles slider moves and keys the radio through
 * SelectPowerLevelSlider, and SetFwdPowerControlPoints releases a slider, reading back final bias
 * 1 into forward power calibration points where it applies. _receiveMode, _currentSlider and
 * _forwardPowerControlPointsSet carry the radio's key state and the active slider between these
 * calls, and TestShutdown uses them to release any active slider and return the radio to receive.
 */
using System;
using System.Collections.Generic;
using TerminalSupportSoftwareResources;
using Garteno.DataSchema.Calibration;
using Types;
using XpaCore;

namespace Tiers.CalTmbTpdTpg
{
    /// <summary>
    /// Power control test functions
    /// </summary>
    internal class PowerControl
    {
        /// <summary>
        /// Index of the calibration data item
        /// </summary>
        private const int CalDataItem = 41;

        /// <summary>
        /// CCTM command identifiers used by the power control test
        /// </summary>
        private const int CctmEnableReceive = 32;
        /// <summary>
        /// Sent before a power control DAC value is applied so the radio transmits, while
        /// CctmEnableReceive returns it to receive mode afterwards.
        /// </summary>
        private const int CctmEnableTransmit = 33;
        /// <summary>
        /// Its arguments are "&lt;transmit Hz&gt; &lt;receive Hz&gt; 0", built from the transmit
        /// and receive test frequency tables.
        /// </summary>
        private const int CctmSetFrequency = 101;
        /// <summary>
        /// Takes the DAC value as its argument; TestInitialisation sends "0".
        /// </summary>
        private const int CctmTxPowerControl = 114;
        private const int CctmTxDriverBias = 304;
        /// <summary>
        /// The first element of its reply is the final bias 1 reading, which
        /// SetFwdPowerControlPoints stores as a forward power calibration point.
        /// </summary>
        private const int CctmReadFinalBias1 = 318;
        /// <summary>
        /// The argument "1" turns the antenna switch onto the test port.
        /// </summary>
        private const int CctmRxAntenna = 326;
        private const int CctmFinalBias1 = 331;
        /// <summary>
        /// Final bias 2 is only sent when _finalBias2Present is true.
        /// </summary>
        private const int CctmFinalBias2 = 332;

        /// <summary>
        /// Array to contain frequency values
        /// </summary>
        private string[] _freqHz = new string[5];

        /// <summary>
        /// Which slider was changed
        /// </summary>
        private short _currentSlider;

        /// <summary>
        /// Which frequency did the forward power control tab was last viewed
        /// </summary>
        private short _currentFrequency;

        /// <summary>
        /// Indicates if managing power control test frequency.
        /// </summary>
        private bool _changingPowerControl;

        /// <summary>
        /// Indicates if the radio is in receive mode
        /// </summary>
        private bool _receiveMode;

        /// <summary>
        /// Indicates if forward points have been initialised
        /// </summary>
        private bool _forwardPowerControlPointsSet;

        /// <summary>
        /// Is FinalBias 2 required for the given radio
        /// </summary>
        private bool _finalBias2Present;

        /// <summary>
        /// Multiband information of the radio
        /// </summary>
        private CalMultibandInfo multibandInfo = new CalMultibandInfo();

        /// <summary>
        /// Multiband helper
        /// </summary>
        private CalMultiband multiband = new CalMultiband();

        /// <summary>
        /// Gets the power control point's set state
        /// </summary>
        public bool ControlPointsSet
        {
            // True while no slider is keyed. TestInitialisation and SetFwdPowerControlPoints set
            // it, and SelectPowerLevelSlider clears it once the radio is transmitting at the
            // chosen slider's DAC value.
            get { return _forwardPowerControlPointsSet; }
        }

        /// <summary>
        /// Display the Opening Warning message if FinalBias or TX Driver Bias limit have not been calibrated
        /// </summary>
        /// <param name="tier">HardMETer tier object</param>
        private void DisplayOpeningWarning(ITier tier)
        {
            // Only notifies the user and returns nothing, so TestInitialisation carries on
            // whatever values are stored.
            var message = string.Empty;
            // Values are read at multibandInfo.Index + 1, so sub-band 0 is position 1, and a
            // stored zero counts as a step that has not been done.
            var calItems = tier.CurrentProvider.Items[CalDataItem];

            // With final bias 2 present, the "a" and "d" values of both biases and the F0 driver
            // bias limit must all be nonzero; any single zero triggers the warning.
            if (_finalBias2Present)
            {
                // check both final biases 1,2 for reverse power limit and pwr control and tx driver bias 
                if (
                    calItems["DB_FINAL_BIAS1a"].get_ValueLong(multibandInfo.Index + 1) == 0
                    ||
                    calItems["DB_FINAL_BIAS1d"].get_ValueLong(multibandInfo.Index + 1) == 0
                    ||
                    calItems["DB_FINAL_BIAS2a"].get_ValueLong(multibandInfo.Index + 1) == 0
                    ||
                    calItems["DB_FINAL_BIAS2d"].get_ValueLong(multibandInfo.Index + 1) == 0
                    ||
                    calItems["DB_TX_DRIVER_BIAS_LIMIT_F0"].get_ValueLong(multibandInfo.Index + 1) == 0
                    )
                {
                    message = global::TerminalSupportSoftwareResources.Properties.Resources.FinalBias1FinalBias2TxDriverBiasLimitAndClampPowerTestsMustBePerformedPriorToPowerControlTest;
                    tier.Messenger.Notify(message);
                }
            }
            else
            {
                // check final bias 1 for reverse power limit and pwr control and tx driver bias                                
                if (
                    calItems["DB_FINAL_BIAS1a"].get_ValueLong(multibandInfo.Index + 1) == 0
                    ||
                    calItems["DB_FINAL_BIAS1d"].get_ValueLong(multibandInfo.Index + 1) == 0
                    ||
                    calItems["DB_TX_DRIVER_BIAS_LIMIT_F0"].get_ValueLong(multibandInfo.Index + 1) == 0
                    )
                {
                    // The message text differs between single-band and multiband radios.
                    if (Tiers.TierSupportHelpers.SupportBase(tier).CalTmbTpd.CalMultibandInfo.IsMultiband == false)
                    {
                        message = global::TerminalSupportSoftwareResources.Properties.Resources.FinalBias1TxDriverBiasLimitAndClampPowerTestsMustBePerformedPriorToPowerControlTest;
                    }
                    else
                    {
                        message = global::TerminalSupportSoftwareResources.Properties.Resources.FinalBias1TxDriverMustBePerformedPriorToPowerControlTest;
                    }

                    tier.Messenger.Notify(message);
                }
            }
        }

        /// <summary>
        /// Performs Power control test initialisation.
        /// </summary>
        public void TestInitialisation(ICalTier tier)
        {
            // Starts on frequency F0, matching the F0 check box that SetPwrControlFrequencies
            // ticks.
            _currentFrequency = 0;

            Dictionary<string, string> radioTable;

            // Finalbias2 might not always be present
            radioTable = tier.CalParameters.GetTableForConnectedRadio(tier, "FinalBias2Required");
            // bool.Parse accepts only "True" or "False" in any letter case and throws on anything
            // else, so the table's IsRequired entry must hold one of these.
            if (bool.Parse(radioTable["IsRequired"]))
            {
                _finalBias2Present = true;
            }
            else
            {
                _finalBias2Present = false;
            }

            // The warning is shown before any command is sent, and it does not stop the steps
            // below.
            DisplayOpeningWarning(tier);

            // put radio into receive mode
            _receiveMode = true;

            // turn switch onto test port
            if (tier.Messenger.CctmCommand(CctmRxAntenna, "1", "") == null)
            {
                // A null reply means the command failed. Each early return here leaves
                // _forwardPowerControlPointsSet as it was, so on a first run ControlPointsSet
                // still reports false.
                return;
            }

            // activate for forward power control
            if (tier.Messenger.CctmCommand(CctmTxPowerControl, "0", "") == null)
            {
                return;
            }

            // The receive frequency comes from a separate table keyed F0 plus the sub-band suffix,
            // while the transmit part is _freqHz[0] as cached by SetPwrControlFrequencies.
            radioTable = tier.CalParameters.GetTableForConnectedRadio(tier, "ctfRxTestFreqs");

            // set frequency
            if (tier.Messenger.CctmCommand(CctmSetFrequency, _freqHz[0] + " " + radioTable["F0" + multibandInfo.Suffix] + " 0", "") == null)
            {
                return;
            }

            // Sets the idle state, with no slider active and the points marked set, which
            // SendDACToRadio and SelectPowerLevelSlider expect before a slider is first moved.
            _currentSlider = 0;
            _forwardPowerControlPointsSet = true;
        }

        /// <summary>
        /// Performs power control shutdown.
        /// </summary>
        /// <param name="tier">HardMETer tier object</param>
        /// <returns>True if power control shutdown, false otherwise</returns>
        public bool TestShutdown(ITier tier)
        {
            string uiid = string.Empty;
            // Ends any slider command in progress before any state is restored.
            tier.Messenger.EndCctmSlider(null);
            // restore changed value
            if (_currentSlider != 0)
            {
                // _currentSlider values 1 to 5 map to the VL, L, M, H and VH sliders, the same
                // numbering SelectPowerLevelSlider assigns. Passing the id to
                // SetFwdPowerControlPoints releases that slider, stores calibration points where
                // they apply and returns the radio to receive.
                switch (_currentSlider)
                {
                    case 1:
                        {
                            uiid = "TXPWRDACSLIDERVL";
                            SetFwdPowerControlPoints(tier, uiid);
                            break;
                        }
                    case 2:
                        {
                            uiid = "TXPWRDACSLIDERL";
                            SetFwdPowerControlPoints(tier, uiid);
                            break;
                        }
                    case 3:
                        {
                            uiid = "TXPWRDACSLIDERM";
                            SetFwdPowerControlPoints(tier, uiid);
                            break;
                        }
                    case 4:
                        {
                            uiid = "TXPWRDACSLIDERH";
                            SetFwdPowerControlPoints(tier, uiid);
                            break;
                        }
                    case 5:
                        {
                            uiid = "TXPWRDACSLIDERVH";
                            SetFwdPowerControlPoints(tier, uiid);
                            break;
                        }
                    default:
                        {
                            // Any other nonzero value throws, so _currentSlider may only hold 0 to
                            // 5.
                            throw new ArgumentException(NotTranslated.cal_UnknownSlider);
                        }
                }
            }

            // unkey radio
            if (_receiveMode == false)
            {
                // Reached only while the radio is still marked as transmitting, for example after
                // SetFwdPowerControlPoints returned early on a failed command; a failure here
                // reports false.
                if (tier.Messenger.CctmCommand(CctmEnableReceive, "", "") == null)
                {
                    return false;
                }
                _receiveMode = true;
                _currentSlider = 0;
            }

            // Also returns true when nothing needed restoring.
            return true;
        }

        /// <summary>
        /// Sets power control frequencies
        /// </summary>
        /// <param name="tier">Hard MeTer instance</param>
        public void SetPwrControlFrequencies(ICalTier tier)
        {
            var index = 0;
            Dictionary<string, string> radioTable = null;
            var currentDAC = 0;

            // Takes the shared multiband objects from the tier's support object in place of the
            // ones created with this instance. Every later method reads Index, Suffix and
            // SubBandCode from these.
            multibandInfo = Tiers.TierSupportHelpers.SupportBase(tier).CalTmbTpd.CalMultibandInfo;
            multiband = Tiers.TierSupportHelpers.SupportBase(tier).CalTmbTpd.CalMultiband;

            var provider = tier.CurrentProvider;

            radioTable = tier.CalParameters.GetTableForConnectedRadio(tier, "ctfTxTestFreqs");
            // Display fields are written at position 1 as MHz text with " MHz" appended; the table
            // keys are F0 to F4 followed by the sub-band suffix.
            provider.get_Field("TxPwrf0").set_ValueString(1, CommonGlobals.ConvertHzToMHz(radioTable["F0" + multibandInfo.Suffix]) + " MHz");
            provider.get_Field("TxPwrf1").set_ValueString(1, CommonGlobals.ConvertHzToMHz(radioTable["F1" + multibandInfo.Suffix]) + " MHz");
            provider.get_Field("TxPwrf2").set_ValueString(1, CommonGlobals.ConvertHzToMHz(radioTable["F2" + multibandInfo.Suffix]) + " MHz");
            provider.get_Field("TxPwrf3").set_ValueString(1, CommonGlobals.ConvertHzToMHz(radioTable["F3" + multibandInfo.Suffix]) + " MHz");
            provider.get_Field("TxPwrf4").set_ValueString(1, CommonGlobals.ConvertHzToMHz(radioTable["F4" + multibandInfo.Suffix]) + " MHz");

            // Only F0 starts ticked, and ChangePwrControlTestFreq, SendDACToRadio and
            // SetFwdPowerControlPoints scan these boxes to find the current frequency.
            provider.get_Field("TxPwrCheckBoxF0").set_ValueLong(1, 1);
            provider.get_Field("TxPwrCheckBoxF1").set_ValueLong(1, 0);
            provider.get_Field("TxPwrCheckBoxF2").set_ValueLong(1, 0);
            provider.get_Field("TxPwrCheckBoxF3").set_ValueLong(1, 0);
            provider.get_Field("TxPwrCheckBoxF4").set_ValueLong(1, 0);

            // Caches the raw Hz strings, so later frequency commands take their transmit part from
            // here.
            for (index = 0; index <= 4; index++)
            {
                _freqHz[index] = radioTable["F" + Convert.ToString(index) + multibandInfo.Suffix];
            }

            // Convert.ToInt32 throws if a table value is not an integer or is above Int32.MaxValue
            // (2,147,483,647 Hz), so these frequencies must stay within that range.
            provider.get_Field("DB_SET_OF_FREQUENCY_CAL_PTSa").set_ValueLong(multibandInfo.Index + 1, Convert.ToInt32(radioTable["F0" + multibandInfo.Suffix]));
            provider.get_Field("DB_SET_OF_FREQUENCY_CAL_PTSb").set_ValueLong(multibandInfo.Index + 1, Convert.ToInt32(radioTable["F1" + multibandInfo.Suffix]));
            provider.get_Field("DB_SET_OF_FREQUENCY_CAL_PTSc").set_ValueLong(multibandInfo.Index + 1, Convert.ToInt32(radioTable["F2" + multibandInfo.Suffix]));
            provider.get_Field("DB_SET_OF_FREQUENCY_CAL_PTSd").set_ValueLong(multibandInfo.Index + 1, Convert.ToInt32(radioTable["F3" + multibandInfo.Suffix]));
            provider.get_Field("DB_SET_OF_FREQUENCY_CAL_PTSe").set_ValueLong(multibandInfo.Index + 1, Convert.ToInt32(radioTable["F4" + multibandInfo.Suffix]));

            // The targets first shown are the F0 levels; ChangePwrControlTestFreq rewrites them
            // for the chosen frequency.
            radioTable = tier.CalParameters.GetTableForConnectedRadio(tier, "cplTxPowerControlTargets");
            provider.get_Field("TxPwrTargetPwrVL").set_ValueString(1, multiband.TryGetSubandValueString(radioTable, "VeryLoPowerLevelF0", multibandInfo.Index) + " W");
            provider.get_Field("TxPwrTargetPwrL").set_ValueString(1, multiband.TryGetSubandValueString(radioTable, "LoPowerLevelF0", multibandInfo.Index) + " W");
            provider.get_Field("TxPwrTargetPwrM").set_ValueString(1, multiband.TryGetSubandValueString(radioTable, "MedPowerLevelF0", multibandInfo.Index) + " W");
            provider.get_Field("TxPwrTargetPwrH").set_ValueString(1, multiband.TryGetSubandValueString(radioTable, "HiPowerLevelF0", multibandInfo.Index) + " W");
            provider.get_Field("TxPwrTargetPwrVH").set_ValueString(1, multiband.TryGetSubandValueString(radioTable, "VeryHiPowerLevelF0", multibandInfo.Index) + " W");

            // Each sub-band holds five DAC values in the per-frequency table, one per slider. With
            // Index 2, dbIndex is 10 and the VL to VH values sit at positions 11 to 15.
            var dbIndex = multibandInfo.Index * 5;

            currentDAC = provider.get_Field("DB_TX_POWER_CONTROL_VS_FREQ_0").get_ValueLong(dbIndex + 1);
            // The slider position and its current-value display both start from the stored DAC
            // value.
            provider.get_Field("TxPwrDACSliderVL").set_ValueLong(1, currentDAC);
            provider.get_Field("TxPwrCurrentValVL").set_ValueLong(1, currentDAC);

            currentDAC = provider.get_Field("DB_TX_POWER_CONTROL_VS_FREQ_0").get_ValueLong(dbIndex + 2);
            provider.get_Field("TxPwrDACSliderL").set_ValueLong(1, currentDAC);
            provider.get_Field("TxPwrCurrentValL").set_ValueLong(1, currentDAC);

            currentDAC = provider.get_Field("DB_TX_POWER_CONTROL_VS_FREQ_0").get_ValueLong(dbIndex + 3);
            provider.get_Field("TxPwrDACSliderM").set_ValueLong(1, currentDAC);
            provider.get_Field("TxPwrCurrentValM").set_ValueLong(1, currentDAC);

            currentDAC = provider.get_Field("DB_TX_POWER_CONTROL_VS_FREQ_0").get_ValueLong(dbIndex + 4);
            provider.get_Field("TxPwrDACSliderH").set_ValueLong(1, currentDAC);
            provider.get_Field("TxPwrCurrentValH").set_ValueLong(1, currentDAC);

            currentDAC = provider.get_Field("DB_TX_POWER_CONTROL_VS_FREQ_0").get_ValueLong(dbIndex + 5);
            provider.get_Field("TxPwrDACSliderVH").set_ValueLong(1, currentDAC);
            provider.get_Field("TxPwrCurrentValVH").set_ValueLong(1, currentDAC);
        }

        /// <summary>
        /// Real time update of the power control test
        /// </summary>
        /// <param name="tier">HardMETer tier object</param>
        /// <param name="checkBoxNumber">Index of the check box selected</param>
        /// <returns>true if the power control test is successful, false otherwise</returns>
        public bool ChangePwrControlTestFreq(ICalTier tier, short checkBoxNumber)
        {
            // status stays false on every early return, so only the final batch result can give
            // true.
            var status = false;
            short index = 0;
            var freqHz = string.Empty;
            var currentDAC = 0;
            var cctmCommands = new CctmCommandCollection();
            status = false;
            // Guards against re-entry while a frequency change is still being applied; a nested
            // call returns false without touching the radio.
            if (_changingPowerControl == true)
            {
                return status;
            }

            _changingPowerControl = true;

            // Returns the radio to receive before retuning. On failure the guard flag is cleared
            // so that later calls can go ahead.
            if (_receiveMode == false)
            {
                if (tier.Messenger.CctmCommand(CctmEnableReceive, "", "") == null)
                {
                    _changingPowerControl = false;
                    return status;
                }

                _receiveMode = true;
            }

            var provider = tier.CurrentProvider;

            // Clicking the box that is already ticked moves on to the next frequency and wraps
            // around: clicking ticked box 4 gives (4 + 1) % 5 = 0.
            if (provider.get_Field("TxPwrCheckBoxF" + Convert.ToString(checkBoxNumber)).get_ValueLong(1) == 1)
            {
                // check mark already set so increment by 1
                checkBoxNumber = Convert.ToInt16((checkBoxNumber + 1) % 5);
            }

            // _currentFrequency selects which DB_TX_DRIVER_BIAS_LIMIT_F field the batch below and
            // SelectPowerLevelSlider read.
            _currentFrequency = checkBoxNumber;

            // Leaves exactly one box ticked, so later scans for the ticked box find this one.
            for (index = 0; index <= 4; index++)
            {
                provider.get_Field("TxPwrCheckBoxF" + Convert.ToString(index)).set_ValueLong(1,
                    Convert.ToInt32(checkBoxNumber == index ? dsdbm_enable_t.DSDBM_ENABLE : dsdbm_enable_t.DSDBM_DISABLE));
            }

            Dictionary<string, string> radioTable;
            // Target keys follow the pattern <Level>PowerLevelF<n>, for example "HiPowerLevelF3"
            // for box 3, and are looked up for the current sub-band index.
            radioTable = tier.CalParameters.GetTableForConnectedRadio(tier, "cplTxPowerControlTargets");

            // As in SetPwrControlFrequencies, these target fields are written at display index 1.
            provider.get_Field("TxPwrTargetPwrVL").set_ValueString(
                    1,
                    multiband.TryGetSubandValueString(
                        radioTable,
                        string.Format("VeryLoPowerLevelF{0}", checkBoxNumber),
                        multibandInfo.Index) + " W");

            provider.get_Field("TxPwrTargetPwrL").set_ValueString(
                    1,
                    multiband.TryGetSubandValueString(
                        radioTable,
                        string.Format("LoPowerLevelF{0}", checkBoxNumber),
                        multibandInfo.Index) + " W");

            provider.get_Field("TxPwrTargetPwrM").set_ValueString(
                    1,
                    multiband.TryGetSubandValueString(
                        radioTable,
                        string.Format("MedPowerLevelF{0}", checkBoxNumber),
                        multibandInfo.Index) + " W");

            provider.get_Field("TxPwrTargetPwrH").set_ValueString(
                    1,
                    multiband.TryGetSubandValueString(
                        radioTable,
                        string.Format("HiPowerLevelF{0}", checkBoxNumber),
                        multibandInfo.Index) + " W");

            provider.get_Field("TxPwrTargetPwrVH").set_ValueString(
                    1,
                    multiband.TryGetSubandValueString(
                        radioTable,
                        string.Format("VeryHiPowerLevelF{0}", checkBoxNumber),
                        multibandInfo.Index) + " W");

            // Uses the same five-per-sub-band layout as SetPwrControlFrequencies, but reads the
            // table for the chosen frequency, for example DB_TX_POWER_CONTROL_VS_FREQ_3 for box 3.
            var dbIndex = multibandInfo.Index * 5;

            currentDAC = provider.get_Field("DB_TX_POWER_CONTROL_VS_FREQ_" + Convert.ToString(checkBoxNumber)).get_ValueLong(dbIndex + 1);
            provider.get_Field("TxPwrDACSliderVL").set_ValueLong(1, currentDAC);
            provider.get_Field("TxPwrCurrentValVL").set_ValueLong(1, currentDAC);

            currentDAC = provider.get_Field("DB_TX_POWER_CONTROL_VS_FREQ_" + Convert.ToString(checkBoxNumber)).get_ValueLong(dbIndex + 2);
            provider.get_Field("TxPwrDACSliderL").set_ValueLong(1, currentDAC);
            provider.get_Field("TxPwrCurrentValL").set_ValueLong(1, currentDAC);

            currentDAC = provider.get_Field("DB_TX_POWER_CONTROL_VS_FREQ_" + Convert.ToString(checkBoxNumber)).get_ValueLong(dbIndex + 3);
            provider.get_Field("TxPwrDACSliderM").set_ValueLong(1, currentDAC);
            provider.get_Field("TxPwrCurrentValM").set_ValueLong(1, currentDAC);

            currentDAC = provider.get_Field("DB_TX_POWER_CONTROL_VS_FREQ_" + Convert.ToString(checkBoxNumber)).get_ValueLong(dbIndex + 4);
            provider.get_Field("TxPwrDACSliderH").set_ValueLong(1, currentDAC);
            provider.get_Field("TxPwrCurrentValH").set_ValueLong(1, currentDAC);

            currentDAC = provider.get_Field("DB_TX_POWER_CONTROL_VS_FREQ_" + Convert.ToString(checkBoxNumber)).get_ValueLong(dbIndex + 5);
            provider.get_Field("TxPwrDACSliderVH").set_ValueLong(1, currentDAC);
            provider.get_Field("TxPwrCurrentValVH").set_ValueLong(1, currentDAC);

            // The receive frequency here comes from the table lookup that takes the sub-band code
            // and is keyed F<n> without a suffix, whereas TestInitialisation appends the suffix to
            // the key.
            freqHz = _freqHz[checkBoxNumber];
            cctmCommands.Add(CctmSetFrequency, freqHz + " " + tier.CalParameters.GetTableForConnectedRadio(tier, "ctfRxTestFreqs", multibandInfo.SubBandCode)["F" + checkBoxNumber.ToString()] + " 0");

            // set up listening path
            // Set FinalBias1
            currentDAC = provider.get_Field("DB_FINAL_BIAS1a").get_ValueLong(multibandInfo.Index + 1);
            // The final bias values sent here are the "a" set, the same ones
            // SelectPowerLevelSlider uses for the VL slider.
            cctmCommands.Add(CctmFinalBias1, Convert.ToString(currentDAC));

            if (_finalBias2Present)
            {
                // Set FinalBias2   
                cctmCommands.Add(CctmFinalBias2, Convert.ToString(provider.get_Field("DB_FINAL_BIAS2a").get_ValueLong(multibandInfo.Index + 1)));
            }

            // Set TX Driver Bias
            cctmCommands.Add(CctmTxDriverBias, Convert.ToString(provider.get_Field("DB_TX_DRIVER_BIAS_LIMIT_F" + Convert.ToString(_currentFrequency)).get_ValueLong(multibandInfo.Index + 1)));

            // The flag is cleared before the batch is sent, so the send itself is not guarded, and
            // the method returns whatever the batch call reports.
            _changingPowerControl = false;

            return tier.Messenger.MultipleCctmCommands(cctmCommands);
        }

        /// <summary>
        /// Update radio with change in Power control DAC value.
        /// </summary>
        /// <param name="tier">HardMETer tier object</param>
        /// <param name="value">DAC value</param>
        /// <param name="uiid">Control id</param>
        public void SendDACToRadio(ITier tier, Object value, string uiid)
        {
            var chkboxVal = 0;

            // Finds the first ticked frequency box; its number selects the
            // DB_TX_POWER_CONTROL_VS_FREQ_ table written below.
            for (chkboxVal = 0; chkboxVal <= 5; chkboxVal++)
            {
                if (tier.CurrentProvider.get_Field("TxPwrCheckBoxF" + Convert.ToString(chkboxVal)).get_ValueLong(1) == 1)
                {
                    break;
                }
            }

            // With no active slider, the first move keys the radio through SelectPowerLevelSlider.
            // That call also sets _currentSlider and clears _forwardPowerControlPointsSet, so the
            // send below runs on the same call.
            if (_currentSlider == 0)
            {
                SelectPowerLevelSlider(tier, uiid, value.ToString());
            }
            else
            {
                // Later moves store the value in the active slider's slot: slider 4 (H) with Index
                // 1 writes position 5 + 4 = 9 of the ticked frequency's table.
                var dbIndex = multibandInfo.Index * 5;
                tier.CurrentProvider.get_Field("DB_TX_POWER_CONTROL_VS_FREQ_" + Convert.ToString(chkboxVal)).set_ValueLong((dbIndex + _currentSlider), Convert.ToInt32(value));
            }

            // if start up then don't change radio state as
            // radio state is set correctly on switching tabs with the checkboxes
            if (!_forwardPowerControlPointsSet)
            {
                // Keys the radio again if it was returned to receive while the slider stayed
                // active.
                if (_receiveMode == true)
                {
                    if (tier.Messenger.CctmCommand(CctmEnableTransmit, "", "") == null)
                    {
                        return; // unable to unkey radio
                    }
                    _receiveMode = false;
                }

                // Sends the value as a slider command under the slider's id, then blocks the
                // calling thread for 50 ms.
                tier.Messenger.CctmSliderCommand(uiid, CctmTxPowerControl, Convert.ToString(value));
                System.Threading.Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Set forward power control points in the radio.
        /// </summary>
        /// <param name="tier">HardMETer tier object</param>
        public void SetFwdPowerControlPoints(ITier tier, string uiid)
        {
            // checkBoxValue holds the ticked frequency number as a string. It stays empty for L
            // and M, which return before it is used.
            var checkBoxValue = string.Empty;
            int index = 0;

            string[] resultArray = null;
            // Only the VL, H and VH sliders yield forward power cal points. L and M just return
            // the radio to receive and mark the slider as released.
            switch (uiid.ToUpperInvariant())
            {
                case ("TXPWRDACSLIDERL"):
                case ("TXPWRDACSLIDERM"):
                    {
                        // For L and M only receive mode is restored. If that command fails, the
                        // slider stays active and the flag stays cleared.
                        if (tier.Messenger.CctmCommand(CctmEnableReceive, "", "") == null)
                        {
                            return;
                        }
                        _receiveMode = true;
                        _forwardPowerControlPointsSet = true;
                        _currentSlider = 0;
                        return; // no power control points are set for this power level  
                    }

                case ("TXPWRDACSLIDERVL"):
                case ("TXPWRDACSLIDERH"):
                case ("TXPWRDACSLIDERVH"):
                    {
                        // Stops at the first ticked box; if no box is ticked, the loop leaves
                        // checkBoxValue at "4".
                        for (index = 0; index <= 4; index++)
                        {
                            checkBoxValue = Convert.ToString(index);
                            if (tier.CurrentProvider.get_Field("TxPwrCheckBoxF" + checkBoxValue).get_ValueLong(1) == 1)
                            {
                                break;
                            }
                        }

                        break;
                    }

                default:
                    {
                        // Sets the idle flag again before throwing, so an unknown id does not
                        // leave the state marked as a keyed slider.
                        _forwardPowerControlPointsSet = true;
                        throw new ArgumentException(string.Format(NotTranslated.cal_Slider_Tk0_NotHandledInWhenSettingForwardPowerControlPoints, uiid));
                    }
            }

            // Finalbias2 might not always be present
            if (_finalBias2Present)
            {
                // Keys the radio first if it is marked as receiving, so the readback below happens
                // while it is transmitting.
                if (_receiveMode == true)
                {
                    resultArray = tier.Messenger.CctmCommand(CctmEnableTransmit, "", "");
                    if (resultArray == null)
                    {
                        return; // unable to unkey radio
                    }
                    _receiveMode = false;
                }

                // read back final bias 1
                resultArray = tier.Messenger.CctmCommand(CctmReadFinalBias1, "", "");

                // failed to read back final bias 1
                if (resultArray == null)
                {
                    // key the radio (radio maybe back in receive mode)
                    if (tier.Messenger.CctmCommand(CctmEnableReceive, "", "") != null)
                    {
                        // After a failed readback the radio is returned to receive if that command
                        // succeeds, but _currentSlider stays set, so a later TestShutdown tries
                        // this release again.
                        _receiveMode = true;
                    }
                    return;
                }

                // Only four slider and frequency pairs store a point: VL at F0 into PTS_1, H at F0
                // into PTS_0, H at F4 into PTS_2 and VH at F4 into PTS_3; every other pair stores
                // nothing. Convert.ToInt32 throws if the reply's first element is not integer
                // text.
                switch (uiid.ToUpperInvariant())
                {
                    case ("TXPWRDACSLIDERVL"):
                        {
                            if (checkBoxValue == "0")
                            {
                                tier.CurrentProvider.get_Field("DB_FORWARD_POWER_CAL_PTS_1").set_ValueLong(1, Convert.ToInt32(resultArray[0]));
                            }

                            break;
                        }

                    case ("TXPWRDACSLIDERH"):
                        {
                            if (checkBoxValue == "0")
                            {
                                tier.CurrentProvider.get_Field("DB_FORWARD_POWER_CAL_PTS_0").set_ValueLong(1, Convert.ToInt32(resultArray[0]));
                            }
                            else if (checkBoxValue == "4")
                            {
                                tier.CurrentProvider.get_Field("DB_FORWARD_POWER_CAL_PTS_2").set_ValueLong(1, Convert.ToInt32(resultArray[0]));
                            }
                            break;
                        }

                    case ("TXPWRDACSLIDERVH"):
                        {
                            if (checkBoxValue == "4")
                            {
                                tier.CurrentProvider.get_Field("DB_FORWARD_POWER_CAL_PTS_3").set_ValueLong(1, Convert.ToInt32(resultArray[0]));
                            }

                            break;
                        }

                    default:
                        {
                            throw new ArgumentException(string.Format(NotTranslated.cal_Slider_Tk0_NotHandledInWhenSettingForwardPowerControlPoints, uiid));
                        }
                }
            }

            // key the radio (radio maybe back in receive mode)
            if (tier.Messenger.CctmCommand(CctmEnableReceive, "", "") == null)
            {
                // On failure the slider stays active, so TestShutdown can attempt the release
                // again. Without final bias 2 no point is read back, and the release only returns
                // the radio to receive.
                return; // unable to key radio
            }

            // Clearing _currentSlider and setting the flag restores the idle state, which lets the
            // next slider move key the radio again.
            _receiveMode = true;

            // finished
            _forwardPowerControlPointsSet = true;
            _currentSlider = 0;
            return;
        }

        /// <summary>
        /// Select power level slider, setup forward power control.
        /// </summary>
        /// <param name="tier">HardMETer tier object</param>
        public void SelectPowerLevelSlider(ITier tier, string uiid, string value)
        {
            var finalBias1 = string.Empty;
            var finalBias2 = string.Empty;
            var txDriverBiasLimit = string.Empty;
            short theSlider = 0;

            // Does nothing while a slider is already active (flag false), so a second slider
            // cannot be keyed until the first one is released.
            if (!_forwardPowerControlPointsSet)
            {
                return; // first time so no need to restore radio state            
            }

            var provider = tier.CurrentProvider;

            // Each slider uses its own final bias pair: VL the "a" values, L "b", M "c", H "d" and
            // VH "e". It also gets slider number 1 to 5, which TestShutdown maps back to the id.
            switch (uiid.ToUpperInvariant())
            {
                case ("TXPWRDACSLIDERVL"):
                    {
                        finalBias1 = Convert.ToString(provider.get_Field("DB_FINAL_BIAS1a").get_ValueLong(multibandInfo.Index + 1));
                        // Final bias 2 is read even when it is absent; it is only sent below when
                        // _finalBias2Present is true.
                        finalBias2 = Convert.ToString(provider.get_Field("DB_FINAL_BIAS2a").get_ValueLong(multibandInfo.Index + 1));
                        theSlider = 1;
                        break;
                    }

                case ("TXPWRDACSLIDERL"):
                    {
                        finalBias1 = Convert.ToString(provider.get_Field("DB_FINAL_BIAS1b").get_ValueLong(multibandInfo.Index + 1));
                        finalBias2 = Convert.ToString(provider.get_Field("DB_FINAL_BIAS2b").get_ValueLong(multibandInfo.Index + 1));
                        theSlider = 2;
                        break;
                    }

                case ("TXPWRDACSLIDERM"):
                    {
                        finalBias1 = Convert.ToString(provider.get_Field("DB_FINAL_BIAS1c").get_ValueLong(multibandInfo.Index + 1));
                        finalBias2 = Convert.ToString(provider.get_Field("DB_FINAL_BIAS2c").get_ValueLong(multibandInfo.Index + 1));
                        theSlider = 3;
                        break;
                    }

                case ("TXPWRDACSLIDERH"):
                    {
                        finalBias1 = Convert.ToString(provider.get_Field("DB_FINAL_BIAS1d").get_ValueLong(multibandInfo.Index + 1));
                        finalBias2 = Convert.ToString(provider.get_Field("DB_FINAL_BIAS2d").get_ValueLong(multibandInfo.Index + 1));
                        theSlider = 4;
                        break;
                    }

                case ("TXPWRDACSLIDERVH"):
                    {
                        finalBias1 = Convert.ToString(provider.get_Field("DB_FINAL_BIAS1e").get_ValueLong(multibandInfo.Index + 1));
                        finalBias2 = Convert.ToString(provider.get_Field("DB_FINAL_BIAS2e").get_ValueLong(multibandInfo.Index + 1));
                        theSlider = 5;
                        break;
                    }

                default:
                    {
                        throw new ArgumentException(string.Format(NotTranslated.cal_UnknownSlider_Tk0_InitialisationNotSet, uiid));
                    }
            }

            // The driver bias limit depends on the frequency last chosen in
            // ChangePwrControlTestFreq, not on the slider.
            txDriverBiasLimit = Convert.ToString(provider.get_Field("DB_TX_DRIVER_BIAS_LIMIT_F" + Convert.ToString(_currentFrequency)).get_ValueLong(multibandInfo.Index + 1));

            if (_receiveMode == false)
            {
                // key the radio if currently transmitting (radio maybe back in receive mode)
                if (tier.Messenger.CctmCommand(CctmEnableReceive, "", "") == null)
                {
                    return; // unable to key radio
                }
                _receiveMode = true;
            }

            // Tx and reverse power may need the test port to be switched on. But RX may need it switched off.
            if (TierTypeProperties.IsTph(tier))
            {
                // On these radios the antenna switch is turned onto the test port.
                if (tier.Messenger.CctmCommand(CctmRxAntenna, "1", "") == null)
                {
                    // Only tiers for which IsTph returns true get the antenna switch command here.
                    return;
                }
            }

            // set final bias 1
            if (tier.Messenger.CctmCommand(CctmFinalBias1, finalBias1, "") == null)
            {
                // Any failure from here on returns with _currentSlider unchanged and the flag
                // still set, so the slider is not treated as active. _receiveMode reflects the
                // last key command that succeeded.
                return;
            }

            // set final bias 2
            if (_finalBias2Present)
            {                   
                if (tier.Messenger.CctmCommand(CctmFinalBias2, finalBias2, "") == null)
                {
                    return;
                }
            }

            // set txdriver bias
            if (tier.Messenger.CctmCommand(CctmTxDriverBias, txDriverBiasLimit, "") == null)
            {
                return;
            }

            // restore radio state.
            if (tier.Messenger.CctmCommand(CctmEnableTransmit, "", "") == null)
            {
                return; // unable to unkey radio
            }
            // The radio is now transmitting, and the DAC value is applied only after all biases
            // are set.
            _receiveMode = false;

            // set forward power control DAC
            if (tier.Messenger.CctmCommand(CctmTxPowerControl, value, "") == null)
            {
                return;
            }

            // The slider becomes active, and the flag is cleared, only once the DAC value has been
            // accepted. SendDACToRadio then stores further values for this slider, and
            // SetFwdPowerControlPoints or TestShutdown releases it.
            _currentSlider = theSlider;

            // set power control points            
            _forwardPowerControlPointsSet = false;
        }
    }
}
