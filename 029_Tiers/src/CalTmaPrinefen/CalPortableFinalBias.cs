/*
 * Performs final-bias adjustments for portable radios whose settings live in DB_FINAL_BIAS fields.
 * TestInitialisation tunes the radio to the TCXO test frequency and runs a sequence of setup
 * commands, stopping at the first null reply. The slider helpers build field names from a slider
 * identifier: the fifth character gives the bias number and the last character gives the letter.
 * SetStandbyCurrent derives target currents from a standby current plus table offsets.
 * SendDACToRadio writes a slider value back to the bias fields and sends it through a slider
 * command. TestShutdown ends the slider session and sends a closing command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Garteno.XpaDiscovery2Interface;
using XpaCore;
using GeneratedLabels;
using TSS = TerminalSupportSoftwareResources.Properties.Resources;
using Types;

namespace Tiers.CalTmaPrinefen
{
    /// <summary>
    /// This class performs a series of RxTx adjustments for the Portable platforms that use DB_FINAL_BIAS as thier primary setup table
    /// </summary>
    static class CalPortableFinalBias
    {
        private const string UIID_DB_BIAS = "DB_FINAL_BIAS";

        #region Methods
        #region Balance
        public static void TestInitialisation(ICalTier tier)
        {
            string txFreq = string.Empty;
            Dictionary<string, string> settings = null;

            settings = tier.CalParameters.GetTableForConnectedRadio(tier, "cttTCXOTestFreq", "");
            if (settings != null)
                txFreq = Convert.ToString(Convert.ToDouble(settings["TCXOTestFreq"]) * 1e6);
            // If the table is missing, txFreq stays empty and no command is sent at all.
            if (string.IsNullOrEmpty(txFreq)) return;

            if (tier.Messenger.CctmCommand(101, txFreq + " " + txFreq + " 0") == null) return;

            if (tier.Messenger.CctmCommand(326, "1") == null)
                return;

            if (!RunTxSetup(tier)) return;
            
            if (tier.Messenger.CctmCommand(033) == null) return;
            // The repeated setup's result is ignored, because nothing follows it.
            if (CommonGlobals.IsRepeatTxSetupRequired(tier) == true)
                RunTxSetup(tier);
        }

        /// <summary>
        /// Methode that runs call to the transmit setup command and the the transmit invert command
        /// </summary>
        private static Boolean RunTxSetup(ICalTier tier)
        {
            // Returns false on the first null reply, so 114 is not sent if 331 fails.
            if (tier.Messenger.CctmCommand(331, "1") == null) return false;
            if (tier.Messenger.CctmCommand(114, "0") == null) return false;
            return true;
        }

        // Initialises the DAC values for standby / low power
        public static void InitialiseDAC(ICalTier tier, string uiidSlider)
        {
            string uiidCurrentValue = string.Empty;
            string uiidDefaultCurrent = string.Empty;
            // The slider identifier must have at least five characters, or Substring throws.
            // Example: an identifier whose fifth character is '2' and whose last is 'c' yields
            // "Bias2CurrentValueC" and "DB_FINAL_BIAS2c".
            string bLetter = uiidSlider.Substring(uiidSlider.Length - 1).ToUpperInvariant();
            string bNumber = uiidSlider.Substring(4, 1);
            int dacValue = 0;

            uiidCurrentValue = "Bias" + bNumber + "CurrentValue" + bLetter;
            uiidDefaultCurrent = UIID_DB_BIAS + bNumber + bLetter.ToLowerInvariant();

            // Copies the stored default DAC value into both the current-value field and the
            // slider, so the two start out equal.
            dacValue = tier.CurrentProvider.Field(uiidDefaultCurrent).ValueLong(1);
            tier.CurrentProvider.Field(uiidCurrentValue).ValueLong(1, dacValue);
            tier.CurrentProvider.Field(uiidSlider).ValueLong(1, dacValue);
        }

        // Calculates the target currents from the standby current
        public static void SetStandbyCurrent(ICalTier tier, short biasNum)
        {
            int standbyCurrent = tier.CurrentProvider.Field("Bias" + Convert.ToString(biasNum) + "StandbyCurrent").ValueLong(1);
            Dictionary<string, string> settings = tier.CalParameters.GetTableForConnectedRadio(tier, "cfbFinalBiasOffsets", "");
            if (settings != null)
            {
                // Targets A, C and D are each the standby current plus an offset. For example, a
                // standby current of 100 with an offset of 25 gives 125. If the offset table is
                // null, the targets are left as they were. No B target is set here.
                tier.CurrentProvider.Field("Bias" + Convert.ToString(biasNum) + "TargetCurrentA").ValueLong(1, standbyCurrent + Convert.ToInt32(settings["VeryLoPowerOffset"]));
                tier.CurrentProvider.Field("Bias" + Convert.ToString(biasNum) + "TargetCurrentC").ValueLong(1, standbyCurrent + Convert.ToInt32(settings["MedPowerOffset"]));
                tier.CurrentProvider.Field("Bias" + Convert.ToString(biasNum) + "TargetCurrentD").ValueLong(1, standbyCurrent + Convert.ToInt32(settings["HiPowerOffset"]));
            }
        }
        

        /// <summary>
        /// This method ensures that the correct values are passed back to the radio. It also
        /// ensures that the "b" and "e" bias fields are ALWAYS IDENTICAL to the "c" and "d" bias fields
        /// </summary>
        /// <param name="uiidSlider">string</param>
        /// <param name="value">Object</param>
        public static void SendDACToRadio(ICalTier tier, string uiidSlider, object value)
        {
            string bNumber = string.Empty;
            string bLetter = string.Empty;
            string uiidPAVariable = string.Empty;
            short cmdNumber = 0;

            bNumber = uiidSlider.Substring(4, 1);
            bLetter = uiidSlider.Substring(uiidSlider.Length - 1).ToLowerInvariant();
            uiidPAVariable = UIID_DB_BIAS + bNumber + bLetter;

            tier.CurrentProvider.Field(uiidPAVariable).ValueLong(1, Convert.ToInt32(value));
            // Letter c is mirrored into b, and letter d is mirrored into e. Letter a and any other
            // letter write only their own field.
            switch (bLetter)
            {
                case "c":
                    tier.CurrentProvider.Field(UIID_DB_BIAS + bNumber + "b").ValueLong(1, Convert.ToInt32(value));
                    break;
                case "d":
                    tier.CurrentProvider.Field(UIID_DB_BIAS + bNumber + "e").ValueLong(1, Convert.ToInt32(value));
                    break;
                case "a":
                default:
                    break;
            }

            // Bias number "1" selects command 331, and any other bias number selects 332.
            if (bNumber == "1")
            {
                cmdNumber = 331;
            }
            else
            {
                cmdNumber = 332;
            }

            // When the slider field currently reads 0, a "0" command is sent first, and then the
            // new value is sent.
            if (tier.CurrentProvider.Field(uiidSlider).ValueLong(1) == 0)
            {
                tier.Messenger.CctmSliderCommand(uiidSlider, cmdNumber, "0");
            }

            tier.Messenger.CctmSliderCommand(uiidSlider, cmdNumber, Convert.ToString(value));
        }

        public static Boolean TestShutdown(ICalTier tier)
        {
            // The slider session is ended before command 32. The method returns false only if that
            // command gets a null reply.
            tier.Messenger.EndCctmSlider(null);
            if (tier.Messenger.CctmCommand(032) == null) return false;
            return true;
        }
        #endregion Balance
        #endregion Methods
    }
    }
