/*
 * Runs the clamp power calibration step on a connected radio through tier.Messenger commands,
 * keeping the partition fields for five driver-bias sliders in step with what is sent.
 * TestInitialisation seeds those fields from the stored limits and puts the radio in standby with
 * fixed bias values. SendDACToRadio then handles each slider change, calling
 * SelectClampPowerSlider when the active slider differs, which retunes the radio and keys it into
 * transceive mode. ExitHPMClampPowerSlider and TestShutdown return the radio to standby, and
 * _receiveMode and _currentSlider carry the last commanded mode and slider between these calls.
 */
namespace Tiers.CalTmbTpd
{
    using System;
    using System.Collections.Generic;
    using Garteno.DataSchema.Calibration;
    using Garteno.FleetData.Types;
    using Garteno.Utilities;
    using TerminalSupportSoftwareResources.Logging;
    using Tiers.Comm;
    using Types;
    using XpaCore;

    public class ClampPower
    {
        /// <summary>
        /// Raw command code named TxPowerDacCommand, sent by SelectClampPowerSlider in the same
        /// batch as the frequency and driver bias commands, with the value "1023".
        /// </summary>
        private const int TxPowerDacCommand = 114;

        // The slider that we are using now, so that we can set it back again
        private int _currentSlider;
        /// <summary>
        /// Becomes true after a standby command and false after a transceive command succeeds;
        /// methods read it so that they send StandbyMode or TransceiveMode only when the mode has
        /// to change.
        /// </summary>
        private bool _receiveMode;
        /// <summary>
        /// Read from the FinalBias2Required table in TestInitialisation; when false, the FinalBias2
        /// checks and the FinalBias2 command are skipped.
        /// </summary>
        private bool _finalBias2Present;

        /// <summary>
        /// Warns without stopping the test when any prerequisite value in the parameters item is
        /// still zero; when final bias 2 is present, the FinalBias2 fields are checked along with
        /// FinalBias1 and the driver bias maximum.
        /// </summary>
        private void DisplayOpeningWarning(ICalTier tier)
        {
            string alert = String.Empty;

            IDbItem parametersDbItemOnMemory = tier.CurrentProvider.Items[(int)caltmbMemory.parameters];

            if (this._finalBias2Present)
            {
                if (parametersDbItemOnMemory["DB_FINAL_BIAS1a"].ValueLong == 0 || parametersDbItemOnMemory["DB_FINAL_BIAS1d"].ValueLong == 0
                    || parametersDbItemOnMemory["DB_FINAL_BIAS2a"].ValueLong == 0 || parametersDbItemOnMemory["DB_FINAL_BIAS2d"].ValueLong == 0
                    || parametersDbItemOnMemory["DB_TX_DRIVER_BIAS_LIMIT_MAX"].ValueLong == 0)
                {
                    alert = global::TerminalSupportSoftwareResources.Properties.Resources.TxDriverBiasFinalBias1AndFinalBias2TestsMustBePerformedPriorToTheClampPowerTest;
                    tier.Messenger.Notify(alert, NotifyStyle.Warning);
                }
            }
            else if (parametersDbItemOnMemory["DB_FINAL_BIAS1a"].ValueLong == 0 || parametersDbItemOnMemory["DB_FINAL_BIAS1d"].ValueLong == 0
                     || parametersDbItemOnMemory["DB_TX_DRIVER_BIAS_LIMIT_MAX"].ValueLong == 0)
            {
                alert = global::TerminalSupportSoftwareResources.Properties.Resources.TxDriverBiasAndFinalBias1TestsMustBePerformedPriorToTheClampPowerTest;
                tier.Messenger.Notify(alert, NotifyStyle.Warning);
            }
        }

        /// <summary>
        /// Any command that returns null ends the method early, which skips the remaining commands
        /// and leaves _currentSlider as it was.
        /// </summary>
        public void TestInitialisation(ICalTier tier)
        {
            IPartitionReader currentProvider = tier.CurrentProvider;
            int bias;

            Dictionary<string, string> stringTable = tier.CalParameters.GetTableForConnectedRadio(tier, "FinalBias2Required");
            // bool.Parse accepts only "true" or "false" in any letter case, so any other table
            // entry throws FormatException.
            this._finalBias2Present = bool.Parse(stringTable["IsRequired"]);

            this.DisplayOpeningWarning(tier);

            // Get Power and Slider max values
            Dictionary<string, string> table = tier.CalParameters.GetTableForConnectedRadio(tier, "cplTxPowerControlTargets");

            // slider runs from 1 to 5, so slider - 1 gives the suffixes F0 to F4 and TxDriverBias0
            // to TxDriverBias4; for example, slider 3 copies DB_TX_DRIVER_BIAS_LIMIT_F2 into its
            // _CUR_VAL field and into TxDriverBias2, and labels HPM_CLAMP_TARGET_POWER_F2 with
            // MaxPowerLevelF2 plus " W".
            for (int slider = 1; slider <= 5; slider++)
            {
                // The DB_TX_DRIVER_BIAS_LIMIT_Fx fields are used for simulation in the XPA
                currentProvider.Field["DB_TX_DRIVER_BIAS_LIMIT_F" + (slider - 1) + "_CUR_VAL"].ValueLong = currentProvider.Field["DB_TX_DRIVER_BIAS_LIMIT_F" + (slider - 1)].ValueLong;
                    // Store current values
                currentProvider.Field["TxDriverBias" + (slider - 1)].ValueLong = tier.CurrentProvider.Field["DB_TX_DRIVER_BIAS_LIMIT_F" + (slider - 1)].ValueLong;
                    // Set Data Slider to current value
                currentProvider.Field["HPM_CLAMP_TARGET_POWER_F" + (slider - 1)].ValueString = table["MaxPowerLevelF" + (slider - 1)] + " W"; // Set power value
            }

            // Set before the standby command is sent, so it reads true even if that command fails.
            this._receiveMode = true;

            if (tier.Messenger.PhoenixCommand(PhoenixCommands.StandbyMode, string.Empty, string.Empty) == null)
            {
                return;
            }

            if (tier.Messenger.PhoenixCommand(PhoenixCommands.DeviceSimulationMode, "1") == null)
            {
                return;
            }

            // Hardcoding bias value 0
            if (tier.Messenger.PhoenixCommand(PhoenixCommands.TxDriverBiasDacSlider, "0", string.Empty) == null)
            {
                return;
            }

            // Final bias 1 takes the DB_FINAL_BIAS1e entry; final bias 2 below takes
            // DB_FINAL_BIAS2e, and only when _finalBias2Present.
            bias = currentProvider.Field["DB_FINAL_BIAS1e"].ValueLong;

            if (tier.Messenger.PhoenixCommand(PhoenixCommands.FinalBias1DacSlider, bias.ToString(), string.Empty) == null)
            {
                return;
            }

            if (this._finalBias2Present)
            {
                bias = currentProvider.Field["DB_FINAL_BIAS2e"].ValueLong;

                if (tier.Messenger.PhoenixCommand(PhoenixCommands.FinalBias2DacSlider, bias.ToString(), string.Empty) == null)
                {
                    return;
                }
            }

            // Reached only when every command has succeeded; zero means no slider is selected, so
            // the first SendDACToRadio call always goes through SelectClampPowerSlider.
            this._currentSlider = 0;
        }

        /// <summary>
        /// TestShutdown function
        /// </summary>
        /// <param name="tier">The tier argument</param>
        /// <returns>True or False</returns>
        public bool TestShutdown(ICalTier tier)
        {
            tier.Messenger.EndPhoenixSlider(null);

            // If the standby command fails, the method returns false and leaves _receiveMode and
            // _currentSlider unchanged.
            if (tier.Messenger.PhoenixCommand(PhoenixCommands.StandbyMode, string.Empty, string.Empty) == null)
            {
                return false;
            }

            this._receiveMode = true;
            this._currentSlider = 0;

            return true;
        }

        /// <summary>
        /// Function: Sends DAC to radio
        /// <param name="tier">Calibration tier</param>
        /// <param name="value">Value of the TxDriverBiasLimitFx</param>
        /// <param name="fieldUiid">The field uiid</param>
        /// <returns>True if successful.</returns>
        /// </summary>
        public bool SendDACToRadio(ICalTier tier, ref object value, string fieldUiid)
        {
            // value is passed by ref, so a clamped value reaches the caller as well as the radio
            // and the partition.
            IPartitionReader currentPartition = tier.CurrentProvider;
            IDbItem dbItem = currentPartition.Items[(int)caltmbMemory.parameters];
            int finalBias1MaxValueAllowAllowed = dbItem[fieldUiid].ValueLong;
            int txDriverBiasMaxValueAllowAllowed = dbItem.Fields["DB_TX_DRIVER_BIAS_LIMIT_MAX"].ValueLong;

            // The value is replaced by DB_TX_DRIVER_BIAS_LIMIT_MAX only when it exceeds both that
            // maximum and the parameters entry named by fieldUiid; for example, with an entry of
            // 800, a maximum of 600 and a value of 900, the value becomes 600.
            if (Convert.ToInt32(value) > finalBias1MaxValueAllowAllowed && Convert.ToInt32(value) > txDriverBiasMaxValueAllowAllowed)
            {
                value = txDriverBiasMaxValueAllowAllowed;
            }

            // If the slider isn't the correct slider, change it
            if (this._currentSlider == 0 || !string.Equals(fieldUiid, "TxDriverBias" + (this._currentSlider - 1), StringComparison.OrdinalIgnoreCase))
            {
                // SelectClampPowerSlider sets _currentSlider to match fieldUiid, so
                // "TxDriverBias2" gives 3 and the write below goes to DB_TX_DRIVER_BIAS_LIMIT_F2;
                // an unknown fieldUiid throws ArgumentException.
                if (!this.SelectClampPowerSlider(tier, fieldUiid, value.ToString()))
                {
                    return false; // This can fail if the radio is in transmit mode.
                }
            }

            // Stored before the transmit commands, so the field keeps the new value even if a
            // later command fails.
            currentPartition.Field["DB_TX_DRIVER_BIAS_LIMIT_F" + (this._currentSlider - 1)].ValueLong = Convert.ToInt32(value);

            // A successful SelectClampPowerSlider has already keyed the radio, so this step runs
            // only when the slider was kept but the radio had been put back in standby, for
            // example by ExitHPMClampPowerSlider.
            if (this._receiveMode)
            {
                if (tier.Messenger.PhoenixCommand(PhoenixCommands.TransceiveMode) == null)
                {
                    return false;
                }

                this._receiveMode = false;
            }

            // Send the command.
            if (tier.Messenger.PhoenixCommand(PhoenixCommands.TxDriverBiasDacSlider, value.ToString(), string.Empty) == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Leaves _currentSlider set, so a later SendDACToRadio for the same slider keeps the
        /// tuning and only re-enters transceive mode.
        /// </summary>
        public bool ExitHPMClampPowerSlider(ICalTier tier)
        {
            if (tier.Messenger.PhoenixCommand(PhoenixCommands.StandbyMode, string.Empty, string.Empty) == null)
            {
                return false;
            }

            this._receiveMode = true;

            return true;
        }

        public bool SelectClampPowerSlider(ICalTier tier, string fieldUiid, string value)
        {
            int i = 0;
            // Matching ignores letter case: "TxDriverBias0" to "TxDriverBias4" map to i = 1 to 5,
            // and any other name throws before any command is sent.
            switch (fieldUiid.ToUpperInvariant())
            {
                case "TXDRIVERBIAS0":
                    i = 1;
                    break;
                case "TXDRIVERBIAS1":
                    i = 2;
                    break;
                case "TXDRIVERBIAS2":
                    i = 3;
                    break;
                case "TXDRIVERBIAS3":
                    i = 4;
                    break;
                case "TXDRIVERBIAS4":
                    i = 5;
                    break;
                default:
                    throw new ArgumentException("Unknown slider " + fieldUiid + ". Initialisation not set.");
            }

            // Put the radio into StandbyMode
            if (!this._receiveMode)
            {
                // The radio goes to standby before it is retuned; if this fails, nothing else is
                // sent.
                if (tier.Messenger.PhoenixCommand(PhoenixCommands.StandbyMode, string.Empty, string.Empty) == null)
                {
                    return false;
                }

                this._receiveMode = true;
            }

            // Read the Rx and Tx frequencies for the selected test frequency
            Dictionary<string, string> rxTable = tier.CalParameters.GetTableForConnectedRadio(tier, "ctfRxTestFreqs");
            // The receive frequency is always the F0 entry, while the transmit frequency follows
            // the slider; for example, i = 3 uses ctfTxTestFreqs entry F2.
            string rxFrequency = rxTable["F0"];

            Dictionary<string, string> txTable = tier.CalParameters.GetTableForConnectedRadio(tier, "ctfTxTestFreqs");
            string txFrequency = txTable["F" + (i - 1)];

            // Change the frequency
            PhoenixCommands pc = new PhoenixCommands();
            // The three commands go as one batch, in this order: the frequency as "tx rx 0",
            // TxPowerDacCommand with "1023", then the driver bias value.
            pc.Add(PhoenixCommands.RxTxFrequency, string.Format("{0} {1} {2}", txFrequency, rxFrequency, 0));
            pc.Add(TxPowerDacCommand, "1023");
            pc.Add(PhoenixCommands.TxDriverBiasDacSlider, value);

            // Execute it
            if (!tier.Messenger.MultiplePhoenixCommands(pc))
            {
                return false;
            }

            // Put the radio into transmit mode
            if (tier.Messenger.PhoenixCommand(PhoenixCommands.TransceiveMode) == null)
            {
                return false;
            }

            // Both fields change only after transceive succeeds; on any earlier failure
            // _currentSlider keeps its old value and the caller's SendDACToRadio returns false.
            this._receiveMode = false;
            this._currentSlider = i;

            return true;
        }
    }
}
