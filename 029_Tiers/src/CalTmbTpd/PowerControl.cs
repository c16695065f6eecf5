/*
 * Runs the power control calibration step, in which a transmit power DAC is adjusted at four power
 * levels (VL, L, M, H) for one of five test frequencies, keeping partition fields and radio
 * commands in step. SetPwrControlFrequencies fills the frequency array and the display fields, and
 * it must run before TestInitialisation, which tunes the radio to the first entry of that array.
 * ChangePwrControlTestFreq switches between frequencies. SelectPowerLevelSlider opens a slider
 * session by sending bias values and keying the radio, SendDACToRadio stores and sends each new
 * value, and SetFwdPowerControlPoints closes the session, recording forward power readings when
 * final bias 2 is present. _forwardPowerControlPointsSet is true while no session is open, and
 * _receiveMode and _currentSlider carry the last commanded mode and level.
 */
namespace Tiers.CalTmbTpd
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using Garteno.DataSchema.Calibration;
    using Garteno.FleetData.Types;
    using TerminalSupportSoftwareResources.Logging;
    using Tiers.Comm;
    using Types;
    using XpaCore;

    /// <summary>
    /// Contains methods for the Power Control test.
    /// </summary>
    internal class PowerControl
    {
        /// <summary>
        /// Raw command code named TxPowerDacCommand, sent with "0" in TestInitialisation and with
        /// the slider value in SelectPowerLevelSlider and SendDACToRadio.
        /// </summary>
        private const int TxPowerDacCommand = 114;

        // Slider that is currently selected
        private short _currentSlider;

        // raw frequency data for power control trimming
        private string[] _freqHz = new string[5];

        // what check box (frequency) is being displayed. Used for TxPwrCount simulation
        private short _currentFrequency;

        // waiting for the power control to be changed
        private bool _changingPowerControl;

        // receive or transmit mode
        private bool _receiveMode;

        // forward power control points for each frequency from tx power control
        private bool _forwardPowerControlPointsSet;

        /// <summary>
        /// Read from the FinalBias2Required table; when false, no FinalBias2 command is sent and
        /// SetFwdPowerControlPoints takes no forward power measurement.
        /// </summary>
        private bool _finalBias2Present;

        /// <summary>
        /// Gets a value indicating whether ControlPointsSet
        /// </summary>
        public bool ControlPointsSet
        {
            // True while no power level slider session is open; SelectPowerLevelSlider clears it
            // when a session opens and SetFwdPowerControlPoints sets it again.
            get
            {
                return this._forwardPowerControlPointsSet;
            }
        }

        /// <summary>
        /// Warns without stopping the test when a prerequisite value is still zero; it tests
        /// DB_TX_DRIVER_BIAS_LIMIT_F0 rather than the driver bias maximum, and it checks the
        /// FinalBias2 fields only when _finalBias2Present.
        /// </summary>
        private void DisplayOpeningWarning(ITier tier)
        {
            string alert = string.Empty;
            IDbItem parametersDbItemOnMemory = tier.CurrentProvider.Items[(int)caltmbMemory.parameters];

            if (this._finalBias2Present)
            {
                if (parametersDbItemOnMemory["DB_FINAL_BIAS1a"].ValueLong == 0 || parametersDbItemOnMemory["DB_FINAL_BIAS1d"].ValueLong == 0
                    || parametersDbItemOnMemory["DB_FINAL_BIAS2a"].ValueLong == 0 || parametersDbItemOnMemory["DB_FINAL_BIAS2d"].ValueLong == 0
                    || parametersDbItemOnMemory["DB_TX_DRIVER_BIAS_LIMIT_F0"].ValueLong == 0)
                {
                    alert = global::TerminalSupportSoftwareResources.Properties.Resources.FinalBias1FinalBias2TxDriverBiasLimitAndClampPowerTestsMustBePerformedPriorToPowerControlTest;
                    tier.Messenger.Notify(alert, NotifyStyle.Warning);
                }
            }
            else if (parametersDbItemOnMemory["DB_FINAL_BIAS1a"].ValueLong == 0 || parametersDbItemOnMemory["DB_FINAL_BIAS1d"].ValueLong == 0
                     || parametersDbItemOnMemory["DB_TX_DRIVER_BIAS_LIMIT_F0"].ValueLong == 0)
            {
                alert = global::TerminalSupportSoftwareResources.Properties.Resources.FinalBias1TxDriverBiasLimitAndClampPowerTestsMustBePerformedPriorToPowerControlTest;
                tier.Messenger.Notify(alert, NotifyStyle.Warning);
            }
        }

        /// <summary>
        /// Performed unconditionally before recalibration. Performs checks on a number of radio settings.
        /// </summary>
        /// <param name="tier">The tier argument</param>
        public void TestInitialisation(ICalTier tier)
        {
            // Index 0 matches the F0 tuning sent below and the F0 check box that
            // SetPwrControlFrequencies selects.
            this._currentFrequency = 0;

            // Check to see if Final_Bias2 is required.
            Dictionary<string, string> stringTable = tier.CalParameters.GetTableForConnectedRadio(tier, "FinalBias2Required");
            // bool.Parse throws FormatException on any text other than "true" or "false".
            if (bool.Parse(stringTable["IsRequired"]))
            {
                this._finalBias2Present = true;
            }
            else
            {
                this._finalBias2Present = false;
            }

            // Display warning message if not all tests have been done
            this.DisplayOpeningWarning(tier);

            // The flag is set directly; no StandbyMode command is sent here.
            this._receiveMode = true;
            // A null reply to any command from here on ends the method early, so _currentSlider
            // and _forwardPowerControlPointsSet are set only when simulation mode, the zero power
            // DAC and the tuning to _freqHz[0] (transmit) with ctfRxTestFreqs F0 (receive) all
            // succeed.
            if (tier.Messenger.PhoenixCommand(PhoenixCommands.DeviceSimulationMode, "1") == null)
            {
                return;
            }

            if (tier.Messenger.PhoenixCommand(TxPowerDacCommand, "0", string.Empty) == null)
            {
                return;
            }

            // Read the rx frequencies for the selected test frequency
            Dictionary<string, string> table = tier.CalParameters.GetTableForConnectedRadio(tier, "ctfRxTestFreqs");

            // Read Frequencies From Cal Params and Set Frequency in Radio
            if (tier.Messenger.PhoenixCommand(PhoenixCommands.RxTxFrequency, this._freqHz[0] + " " + table["F0"] + " 0", string.Empty) == null)
            {
                return;
            }

            // Set current slider
            this._currentSlider = 0;

            // Set default power control points 
            this._forwardPowerControlPointsSet = true;
        }

        /// <summary>
        /// TestShutdown function
        /// </summary>
        /// <param name="tier">The tier argument</param>
        public bool TestShutdown(ITier tier)
        {
            string tempStr = string.Empty;

            tier.Messenger.EndPhoenixSlider(null);

            // Checking for driver output power
            if (this._currentSlider != 0)
            {
                // An open session (_currentSlider 1 to 4) is closed by passing the matching level
                // name to SetFwdPowerControlPoints; for example, 4 gives "TXPWRDACSLIDERH". Any
                // other non-zero value throws ArgumentException.
                switch (this._currentSlider)
                {
                    case 1:
                        tempStr = "TXPWRDACSLIDERVL";
                        this.SetFwdPowerControlPoints(tier, tempStr);
                        break;
                    case 2:
                        tempStr = "TXPWRDACSLIDERL";
                        this.SetFwdPowerControlPoints(tier, tempStr);
                        break;
                    case 3:
                        tempStr = "TXPWRDACSLIDERM";
                        this.SetFwdPowerControlPoints(tier, tempStr);
                        break;
                    case 4:
                        tempStr = "TXPWRDACSLIDERH";
                        this.SetFwdPowerControlPoints(tier, tempStr);
                        break;
                    default:
                        throw new ArgumentException(TerminalSupportSoftwareResources.NotTranslated.cal_UnknownSlider);
                }
            }

            // If the radio is already in standby, this step is skipped; the method returns false
            // only when the standby command here fails.
            if (!this._receiveMode)
            {
                // Go into Receive Mode
                if (tier.Messenger.PhoenixCommand(PhoenixCommands.StandbyMode, string.Empty, string.Empty) == null)
                {
                    return false;
                }

                this._receiveMode = true;
                this._currentSlider = 0;
            }

            return true;
        }

        public void SetPwrControlFrequencies(ICalTier tier)
        {
            int i = 0;

            Dictionary<string, string> table = null;
            int val = 0;

            var currentPartition = tier.CurrentProvider;
            // Every entry from F0 to F4 of ctfTxTestFreqs is read below, so a missing key throws
            // KeyNotFoundException.
            table = tier.CalParameters.GetTableForConnectedRadio(tier, "ctfTxTestFreqs");

            // Set frequency indicator in check boxes
            currentPartition.Field["TxPwrf0"].ValueString = XpaCore.CommonGlobals.ConvertHzToMHz(table["F0"]) + " MHz";
            currentPartition.Field["TxPwrf1"].ValueString = XpaCore.CommonGlobals.ConvertHzToMHz(table["F1"]) + " MHz";
            currentPartition.Field["TxPwrf2"].ValueString = XpaCore.CommonGlobals.ConvertHzToMHz(table["F2"]) + " MHz";
            currentPartition.Field["TxPwrf3"].ValueString = XpaCore.CommonGlobals.ConvertHzToMHz(table["F3"]) + " MHz";
            currentPartition.Field["TxPwrf4"].ValueString = XpaCore.CommonGlobals.ConvertHzToMHz(table["F4"]) + " MHz";

            // Set check boxes
            currentPartition.Field["TxPwrCheckBoxF0"].ValueLong = 1;
            // Only F0 is checked, which matches the F0 target labels and slider values set below
            // and the _currentFrequency of zero that TestInitialisation sets.
            currentPartition.Field["TxPwrCheckBoxF1"].ValueLong = 0;
            currentPartition.Field["TxPwrCheckBoxF2"].ValueLong = 0;
            currentPartition.Field["TxPwrCheckBoxF3"].ValueLong = 0;
            currentPartition.Field["TxPwrCheckBoxF4"].ValueLong = 0;

            // Read Frequencies From Cal Params and Set Frequency in Radio
            i = 0;
            // Keeps the raw Hz text so that later tuning commands send the table entry unchanged;
            // for example, _freqHz[2] holds table["F2"].
            while (i <= 4)
            {
                this._freqHz[i] = table["F" + Convert.ToString(i)];
                i++;
            }

            // Convert.ToInt32 throws FormatException on non-numeric text and OverflowException on
            // values beyond the int range.
            currentPartition.Field["DB_SET_OF_FREQUENCY_CAL_PTSa"].ValueLong = Convert.ToInt32(table["F0"]);
            currentPartition.Field["DB_SET_OF_FREQUENCY_CAL_PTSb"].ValueLong = Convert.ToInt32(table["F1"]);
            currentPartition.Field["DB_SET_OF_FREQUENCY_CAL_PTSc"].ValueLong = Convert.ToInt32(table["F2"]);
            currentPartition.Field["DB_SET_OF_FREQUENCY_CAL_PTSd"].ValueLong = Convert.ToInt32(table["F3"]);
            currentPartition.Field["DB_SET_OF_FREQUENCY_CAL_PTSe"].ValueLong = Convert.ToInt32(table["F4"]);

            // Get Power and Slider max values
            table = tier.CalParameters.GetTableForConnectedRadio(tier, "cplTxPowerControlTargets");

            // Set frequency specific power levels - set to F0 to initialize
            currentPartition.Field["TxPwrTargetPwrVL"].ValueString = table["VeryLoPowerLevelF0"] + " W";
            // Targets start at F0; ChangePwrControlTestFreq replaces them for each frequency it
            // selects.
            currentPartition.Field["TxPwrTargetPwrL"].ValueString = table["LoPowerLevelF0"] + " W";
            currentPartition.Field["TxPwrTargetPwrM"].ValueString = table["MedPowerLevelF0"] + " W";
            currentPartition.Field["TxPwrTargetPwrH"].ValueString = table["HiPowerLevelF0"] + " W";

            // Read power control values
            val = currentPartition.Field["DB_TX_POWER_CONTROL_VS_FREQ_0"].ValueLong;
            // The slider and current-value fields of each level start from
            // DB_TX_POWER_CONTROL_VS_FREQ_0: VL from the value as read, and L, M and H from
            // positions 2, 3 and 4, which equal the _currentSlider numbers of those levels that
            // SendDACToRadio writes at.
            currentPartition.Field["TxPwrDACSliderVL"].ValueLong = val;
            currentPartition.Field["TxPwrCurrentValVL"].ValueLong = val;

            val = currentPartition.Field["DB_TX_POWER_CONTROL_VS_FREQ_0"].ValueLong[2];
            currentPartition.Field["TxPwrDACSliderL"].ValueLong = val;
            currentPartition.Field["TxPwrCurrentValL"].ValueLong = val;

            val = currentPartition.Field["DB_TX_POWER_CONTROL_VS_FREQ_0"].ValueLong[3];
            currentPartition.Field["TxPwrDACSliderM"].ValueLong = val;
            currentPartition.Field["TxPwrCurrentValM"].ValueLong = val;

            val = currentPartition.Field["DB_TX_POWER_CONTROL_VS_FREQ_0"].ValueLong[4];
            currentPartition.Field["TxPwrDACSliderH"].ValueLong = val;
            currentPartition.Field["TxPwrCurrentValH"].ValueLong = val;
        }

        /// <summary>
        /// Change the power control Frequency.
        /// </summary>
        /// <param name="tier">Tier argument.</param>
        /// <param name="checkBoxNumber">Check Box Number.</param>
        /// <returns>True or false(represents result of method).</returns>
        public bool ChangePwrControlTestFreq(ICalTier tier, short checkBoxNumber)
        {
            bool result = false;
            short iii = 0;
            string freqHz = string.Empty;
            int val = 0;
            PhoenixCommands freqCommands = new PhoenixCommands();

            result = false;

            // _changingPowerControl turns away a call made while another is running; such a call
            // returns false and sends nothing.
            if (this._changingPowerControl)
            {
                return result;
            }
            else
            {
                this._changingPowerControl = true;
            }

            // Retuning happens in standby; if StandbyMode fails, the guard is released and false
            // is returned with no field changed.
            if (!this._receiveMode)
            {
                // radio must be in receive mode
                if (tier.Messenger.PhoenixCommand(PhoenixCommands.StandbyMode, string.Empty, string.Empty) == null)
                {
                    this._changingPowerControl = false;
                    return result;
                }
                else
                {
                    this._receiveMode = true;
                }
            }

            var currentPartition = tier.CurrentProvider;

            // Clicking the box that is already checked moves on to the next frequency and wraps
            // after F4; for example, with F4 checked, checkBoxNumber 4 becomes (4 + 1) % 5 = 0.
            if (currentPartition.Field["TxPwrCheckBoxF" + Convert.ToString(checkBoxNumber)].ValueLong == 1)
            {
                checkBoxNumber = Convert.ToInt16((checkBoxNumber + 1) % 5);
            }

            this._currentFrequency = checkBoxNumber;

            // update check boxes
            iii = 0;
            // Exactly one box ends up checked: the chosen index gets the enable value and the
            // others get disable, each stored as its integer value.
            while (iii < 5)
            {
                currentPartition.Field["TxPwrCheckBoxF" + Convert.ToString(iii)].ValueLong = Convert.ToInt32(checkBoxNumber == iii ? dsdbm_enable_t.enable : dsdbm_enable_t.disable);
                ++iii;
            }

            // Get correct value for power level from cal parameters
            Dictionary<string, string> table = tier.CalParameters.GetTableForConnectedRadio(tier, "cplTxPowerControlTargets");
            // Target labels and slider fields are reloaded for the new frequency, using the same
            // element positions as SetPwrControlFrequencies.
            currentPartition.Field["TxPwrTargetPwrVL"].ValueString = table["VeryLoPowerLevelF" + checkBoxNumber] + " W";
            currentPartition.Field["TxPwrTargetPwrL"].ValueString = table["LoPowerLevelF" + checkBoxNumber] + " W";
            currentPartition.Field["TxPwrTargetPwrM"].ValueString = table["MedPowerLevelF" + checkBoxNumber] + " W";
            currentPartition.Field["TxPwrTargetPwrH"].ValueString = table["HiPowerLevelF" + checkBoxNumber] + " W";
               
            // get power control for current frequency
            val = currentPartition.Field["DB_TX_POWER_CONTROL_VS_FREQ_" + Convert.ToString(checkBoxNumber)].ValueLong;
            currentPartition.Field["TxPwrDACSliderVL"].ValueLong = val;
            currentPartition.Field["TxPwrCurrentValVL"].ValueLong = val;

            val = currentPartition.Field["DB_TX_POWER_CONTROL_VS_FREQ_" + Convert.ToString(checkBoxNumber)].ValueLong[2];
            currentPartition.Field["TxPwrDACSliderL"].ValueLong = val;
            currentPartition.Field["TxPwrCurrentValL"].ValueLong = val;

            val = currentPartition.Field["DB_TX_POWER_CONTROL_VS_FREQ_" + Convert.ToString(checkBoxNumber)].ValueLong[3];
            currentPartition.Field["TxPwrDACSliderM"].ValueLong = val;
            currentPartition.Field["TxPwrCurrentValM"].ValueLong = val;

            val = currentPartition.Field["DB_TX_POWER_CONTROL_VS_FREQ_" + Convert.ToString(checkBoxNumber)].ValueLong[4];
            currentPartition.Field["TxPwrDACSliderH"].ValueLong = val;
            currentPartition.Field["TxPwrCurrentValH"].ValueLong = val;

            // The transmit frequency comes from the _freqHz array that SetPwrControlFrequencies
            // filled, while the receive frequency is read again from ctfRxTestFreqs at the same
            // index.
            freqHz = this._freqHz[checkBoxNumber];

            // change tx freq.
            freqCommands.Add(PhoenixCommands.RxTxFrequency, freqHz + " " + tier.CalParameters.GetTableForConnectedRadio(tier, "ctfRxTestFreqs")["F" + checkBoxNumber] + " 0");

            // need default final bias values.
            val = currentPartition.Field["DB_FINAL_BIAS1a"].ValueLong;
            // The final bias values come from the "a" entries, and the driver bias comes from the
            // limit at the new frequency index, because _currentFrequency was already updated
            // above.
            freqCommands.Add(PhoenixCommands.FinalBias1DacSlider, Convert.ToString(val));

            if (this._finalBias2Present)
            {
                freqCommands.Add(PhoenixCommands.FinalBias2DacSlider, Convert.ToString(currentPartition.Field["DB_FINAL_BIAS2a"].ValueLong));
            }

            freqCommands.Add(PhoenixCommands.TxDriverBiasDacSlider, Convert.ToString(currentPartition.Field["DB_TX_DRIVER_BIAS_LIMIT_F" + Convert.ToString(this._currentFrequency)].ValueLong));

            // The guard is released before the batch runs, and the method returns the batch result
            // alone; _currentSlider is not changed here.
            this._changingPowerControl = false;
            return tier.Messenger.MultiplePhoenixCommands(freqCommands);
        }

        /// <summary>
        /// Send DAC to Radio.
        /// </summary>
        /// <param name="tier">tier argument.</param>
        /// <param name="value">Value of the DAC.</param>
        /// <param name="uiid">DAC field UIID.</param>
        public void SendDACToRadio(ITier tier, object value, string uiid)
        {
            int iii = 0;

            // iii ends at the index of the first checked frequency box, which names the
            // DB_TX_POWER_CONTROL_VS_FREQ_ field to write.
            for (iii = 0; iii <= 5; ++iii)
            {
                if (tier.CurrentProvider.Field["TxPwrCheckBoxF" + Convert.ToString(iii)].ValueLong == 1)
                {
                    break;
                }
            }

            // if the slider isn't the correct slider, change it
            if (this._currentSlider == 0)
            {
                // With no slider open, the value goes to SelectPowerLevelSlider, which sends it
                // once the session opens but does not store it in the partition.
                this.SelectPowerLevelSlider(tier, uiid, value.ToString());
            }
            else
            {
                // With a slider open, the value is stored at position _currentSlider; for example,
                // slider 3 (M) writes position 3 of the checked frequency's field.
                tier.CurrentProvider.Field["DB_TX_POWER_CONTROL_VS_FREQ_" + Convert.ToString(iii)].ValueLong[this._currentSlider] = Convert.ToInt32(value);
            }

            // The flag is false only while a slider session is open, so live values are sent only
            // then; if SelectPowerLevelSlider opened the session just above, the same value is
            // sent again here.
            if (!this._forwardPowerControlPointsSet)
            {
                if (this._receiveMode)
                {
                    if (tier.Messenger.PhoenixCommand(PhoenixCommands.TransceiveMode) == null)
                    {
                        // need to be in transmit mode
                        return;
                    }

                    this._receiveMode = false;
                }

                // Sent as a slider command tagged with uiid, then the calling thread is held for
                // 50 ms.
                tier.Messenger.PhoenixSliderCommand(uiid, TxPowerDacCommand, Convert.ToString(value));
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Set the forward power control points.
        /// </summary>
        /// <param name="tier">tier argument.</param>
        /// <param name="uiid">uiid argument.</param>
        public void SetFwdPowerControlPoints(ITier tier, string uiid)
        {
            string channel = string.Empty;
            string[] resultArray = null;
            int iii = 0;
            // VL and H go on to a measurement when final bias 2 is present; L and M only close the
            // session, setting the flag and returning without changing the radio mode or
            // _currentSlider.
            switch (uiid.ToUpperInvariant())
            {
                case "TXPWRDACSLIDERVL":
                case "TXPWRDACSLIDERH":
                    // channel ends as the index of the first checked box, held as text, and
                    // selects the forward power field below.
                    for (iii = 0; iii <= 4; iii++)
                    {
                        channel = Convert.ToString(iii);
                        if (tier.CurrentProvider.Field["TxPwrCheckBoxF" + channel].ValueLong == 1)
                        {
                            break;
                        }
                    }

                    break;
                case "TXPWRDACSLIDERL":
                    this._forwardPowerControlPointsSet = true;
                    return;
                case "TXPWRDACSLIDERM":
                    this._forwardPowerControlPointsSet = true;
                    return;
                default:
                    // The flag is set before the throw, so an unknown name still closes the
                    // session.
                    this._forwardPowerControlPointsSet = true;
                    string msg = string.Format(TerminalSupportSoftwareResources.NotTranslated.cal_Slider_Tk0_NotHandledInWhenSettingForwardPowerControlPoints, uiid);
                    throw new ArgumentException(msg);
            }

            // Without final bias 2, no measurement is taken, and VL and H go straight to standby
            // below.
            if (this._finalBias2Present)
            {
                if (this._receiveMode)
                {
                    // If the radio is still in standby it is keyed first; a failed key returns
                    // with the session still open.
                    resultArray = tier.Messenger.PhoenixCommand(PhoenixCommands.TransceiveMode);
                    if (resultArray == null)
                    {
                        // need to be in transmit mode
                        return;
                    }

                    this._receiveMode = false;
                }

                resultArray = tier.Messenger.PhoenixCommand(PhoenixCommands.PassiveLoadPowerMeasurements);
                // When the measurement fails, the method tries standby and returns; the flag stays
                // false, so the session stays open and _currentSlider is kept.
                if (resultArray == null)
                {
                    // returned to receive mode by sending PassiveLoadPowerMeasurements.                           
                    if (tier.Messenger.PhoenixCommand(PhoenixCommands.StandbyMode) != null)
                    {
                        this._receiveMode = true;
                    }

                    return;
                }

                // The first reply element is stored by level and frequency: VL at F0 goes to point
                // 1 and at F4 to point 3, and H at F0 goes to point 0 and at F4 to point 2. Other
                // frequencies store nothing, and non-numeric text makes Convert.ToInt32 throw.
                switch (uiid.ToUpperInvariant())
                {
                    case "TXPWRDACSLIDERVL":
                        if (channel == "0") // F0
                        {
                            tier.CurrentProvider.Field["DB_FORWARD_POWER_CAL_PTS_1"].ValueLong = Convert.ToInt32(resultArray[0]);
                        }
                        else if (channel == "4")
                        {
                            tier.CurrentProvider.Field["DB_FORWARD_POWER_CAL_PTS_3"].ValueLong = Convert.ToInt32(resultArray[0]);
                        }

                        break;
                    case "TXPWRDACSLIDERH":
                        if (channel == "0") // F0
                        {
                            tier.CurrentProvider.Field["DB_FORWARD_POWER_CAL_PTS_0"].ValueLong = Convert.ToInt32(resultArray[0]);
                        }
                        else if (channel == "4")
                        {
                            tier.CurrentProvider.Field["DB_FORWARD_POWER_CAL_PTS_2"].ValueLong = Convert.ToInt32(resultArray[0]);
                        }

                        break;
                    default:
                        throw new ArgumentException(string.Format(TerminalSupportSoftwareResources.NotTranslated.cal_Slider_Tk0_NotHandledInWhenSettingForwardPowerControlPoints, uiid));
                }
            }

            // put radio back into receive mode
            if (tier.Messenger.PhoenixCommand(PhoenixCommands.StandbyMode, string.Empty, string.Empty) == null)
            {
                return;
            }

            // The session is closed only after standby succeeds; if it fails, the method returns
            // with the flag still false and _currentSlider unchanged.
            this._receiveMode = true;

            this._forwardPowerControlPointsSet = true;

            this._currentSlider = 0;
        }
 
        /// <summary>
        /// Select power level slider.
        /// </summary>
        /// <param name="tier">tier argument.</param>
        /// <param name="uiid">uiid argument.</param>
        /// <param name="value">Value argument.</param>
        public void SelectPowerLevelSlider(ITier tier, string uiid, string value)
        {
            string finalBias1 = string.Empty;
            string finalBias2 = string.Empty;
            string txDriverBias = string.Empty;

            short slider = 0;

            // Do not set new slider unless the forward power control points are set.
            if (!this._forwardPowerControlPointsSet)
            {
                return;
            }
            
            IProvider currentProvider = tier.CurrentProvider;

            // Each level takes its own final bias entries, from "a" for VL to "d" for H, and a
            // slider number from 1 to 4; the FinalBias2 text is read even when final bias 2 is
            // absent, but it is sent only when present.
            switch (uiid.ToUpperInvariant())
            {
                case "TXPWRDACSLIDERVL":
                    finalBias1 = Convert.ToString(currentProvider.Field["DB_FINAL_BIAS1a"].ValueLong);
                    finalBias2 = Convert.ToString(currentProvider.Field["DB_FINAL_BIAS2a"].ValueLong);
                    slider = 1;
                    break;
                case "TXPWRDACSLIDERL":
                    finalBias1 = Convert.ToString(currentProvider.Field["DB_FINAL_BIAS1b"].ValueLong);
                    finalBias2 = Convert.ToString(currentProvider.Field["DB_FINAL_BIAS2b"].ValueLong);
                    slider = 2;
                    break;
                case "TXPWRDACSLIDERM":
                    finalBias1 = Convert.ToString(currentProvider.Field["DB_FINAL_BIAS1c"].ValueLong);
                    finalBias2 = Convert.ToString(currentProvider.Field["DB_FINAL_BIAS2c"].ValueLong);
                    slider = 3;
                    break;
                case "TXPWRDACSLIDERH":
                    finalBias1 = Convert.ToString(currentProvider.Field["DB_FINAL_BIAS1d"].ValueLong);
                    finalBias2 = Convert.ToString(currentProvider.Field["DB_FINAL_BIAS2d"].ValueLong);
                    slider = 4;
                    break;
                default:
                    {
                        string err = string.Format(TerminalSupportSoftwareResources.NotTranslated.cal_UnknownSlider_Tk0_InitialisationNotSet, uiid);
                        throw new ArgumentException(err);
                    }
            }

            // The driver bias is the limit stored for the current frequency index; for example, a
            // _currentFrequency of 2 reads DB_TX_DRIVER_BIAS_LIMIT_F2.
            txDriverBias = Convert.ToString(currentProvider.Field["DB_TX_DRIVER_BIAS_LIMIT_F" + Convert.ToString(this._currentFrequency)].ValueLong);

            // put radio in receive mode
            if (!this._receiveMode)
            {
                if (tier.Messenger.PhoenixCommand(PhoenixCommands.StandbyMode, string.Empty, string.Empty) == null)
                {
                    return;
                }

                this._receiveMode = true;
            }

            // The bias values are sent in standby, then the radio is keyed and the slider value is
            // sent with TxPowerDacCommand; any null reply returns early.
            if (tier.Messenger.PhoenixCommand(PhoenixCommands.FinalBias1DacSlider, finalBias1, string.Empty) == null)
            {
                return;
            }

            if (this._finalBias2Present && tier.Messenger.PhoenixCommand(PhoenixCommands.FinalBias2DacSlider, finalBias2, string.Empty) == null)
            {
                return;
            }

            if (tier.Messenger.PhoenixCommand(PhoenixCommands.TxDriverBiasDacSlider, txDriverBias, string.Empty) == null)
            {
                return;
            }

            // put radio in transmit mode
            if (tier.Messenger.PhoenixCommand(PhoenixCommands.TransceiveMode) == null)
            {
                return;
            }

            this._receiveMode = false;

            if (tier.Messenger.PhoenixCommand(TxPowerDacCommand, value, string.Empty) == null)
            {
                return;
            }

            // The session is recorded as open only after every command succeeds; on an earlier
            // failure, _currentSlider and the flag stay unchanged, so while _currentSlider is
            // still zero the next SendDACToRadio tries the selection again.
            this._currentSlider = slider;

            this._forwardPowerControlPointsSet = false;
        }
    }
}
