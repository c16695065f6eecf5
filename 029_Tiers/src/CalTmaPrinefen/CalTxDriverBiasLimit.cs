/*
 * Drives the transmit driver bias limit calibration through CCTM command batches and keeps its
 * values in provider item 41. TestInitialisation sends a starting batch with the test frequency,
 * runs the transmit setup once or twice, then turns soft start off. SendDACToRadio pushes each
 * slider value to the radio and writes it into the stored limit fields, and TestShutdown ends the
 * slider and sends a closing batch. InitialiseCurrentValue seeds the slider fields from the stored
 * limits. SetStandbyCurrent derives the target current from the standby current plus a table
 * offset.
 */
using System;
using System.Collections.Generic;
using XpaCore;

using Types;

namespace Tiers.CalTmaPrinefen
{
    static class CalTxDriverBiasLimit
    {
        public static void TestInitialisation(ICalTier tier)
        {

            CctmCommandCollection commands = new CctmCommandCollection();
            commands.Add(32, "");
            commands.Add(326, "1"); // Channel Cmd

            //Assumes Tx and Rx Freq Channel are Identical
            string measuredFreq = tier.CalParameters.GetTableForConnectedRadio(tier, "ctfRxTestFreqs")["F0"];
            // The F0 frequency is sent twice followed by 0, so a table value X gives "X X 0".
            commands.Add(101, measuredFreq + " " + measuredFreq + " 0");

            // Send
            if (!tier.Messenger.MultipleCctmCommands(commands))
                return;

            // Any failed send or null reply returns early without informing the caller, and the
            // soft-start batch below is then never sent.
            if (!RunTxSetup(tier))
                return;
            if (tier.Messenger.CctmCommand(33, "") == null)
                return;

            //Repeat Tx Setup if repeat is required for the tier
            if (CommonGlobals.IsRepeatTxSetupRequired(tier))
            {
                if (!RunTxSetup(tier))
                    return;
            }

            // Soft start off after tx setup
            commands.Clear();
            // The collection is cleared and reused, and the result of this last batch is not
            // checked.
            commands.Add(334, "0");
            commands.Add(335, "0");
            tier.Messenger.MultipleCctmCommands(commands);
        }
        private static bool RunTxSetup(ITier tier)
        {
            CctmCommandCollection commands = new CctmCommandCollection();
            commands.Add(331, "1");
            commands.Add(332, "1");
            commands.Add(304, "1");
            commands.Add(114, "1023");

            // Send
            return tier.Messenger.MultipleCctmCommands(commands);
        }


        public static bool TestShutdown(ICalTier tier)
        {
            tier.Messenger.EndCctmSlider(null);
            CctmCommandCollection commands = new CctmCommandCollection();
            commands.Add(304, "0");
            commands.Add(334, "1");
            commands.Add(32, "");
            return tier.Messenger.MultipleCctmCommands(commands);
        }

        public static void SetStandbyCurrent(ICalTier tier)
        {
            int txDriverBiasStandbyCurrent = tier.CurrentProvider.get_Field("TxDriverBiasStandbyCurrent").get_ValueLong(1);
            Dictionary<string, string> calParams = tier.CalParameters.GetTableForConnectedRadio(tier, "cdbTxDriverBiasLimitOffset");
            // Example: a standby current of 120 and a TxDriverOffset of "15" store a target of 135
            // in record 1; a missing key or a non-numeric offset throws.
            tier.CurrentProvider.get_Field("TxDriverBiasTargetCurrent").set_ValueLong(1, txDriverBiasStandbyCurrent + Convert.ToInt32(calParams["TxDriverOffset"]));
        }

        public static void InitialiseCurrentValue(ICalTier tier)
        {
            int txDriverBiasCurrentValue = 0;
            IDbItem items = tier.CurrentProvider.Items[41];

            if (TierTypeProperties.IsHighPowerCal(tier))
            {
                // High-power calibration seeds from the single MAX limit, and all other
                // calibrations seed from the F0 limit.
                txDriverBiasCurrentValue = items["DB_TX_DRIVER_BIAS_LIMIT_MAX"].get_ValueLong(1);
            }
            else
            {
                txDriverBiasCurrentValue = items["DB_TX_DRIVER_BIAS_LIMIT_F0"].get_ValueLong(1);
            }

            // Both fields receive the same starting value.
            items["TxDriverBiasCurrentValue"].set_ValueLong(1, txDriverBiasCurrentValue);
            items["TxDriverBias"].set_ValueLong(1, txDriverBiasCurrentValue);
        }


        public static void SendDACToRadio(ICalTier tier, object value, string uiid)
        {
            short index = 0;

            // reinitialise DAC value to 0 after FAIL or STOP 
            if (tier.CurrentProvider.get_Field("TxDriverBias").get_ValueLong(1) == 0)
            {
                tier.Messenger.CctmSliderCommand(uiid, 304, "0");
            }

            // The value goes through command 304, the same command that RunTxSetup sets to 1 and
            // TestShutdown sets to 0.
            tier.Messenger.CctmSliderCommand(uiid, 304, Convert.ToString(value));
            IDbItem items = tier.CurrentProvider.Items[41];          

            if (TierTypeProperties.IsHighPowerCal(tier))
            {
                items["DB_TX_DRIVER_BIAS_LIMIT_MAX"].set_ValueLong(1, Convert.ToInt32(value));
            }
            else
            {
                // index runs from 1 to 5 and index - 1 picks the suffix, so fields F0 to F4 all
                // receive the same value.
                for (index = 1; index <= 5; index++)
                {
                    items["DB_TX_DRIVER_BIAS_LIMIT_F" + Convert.ToString(index - 1)].set_ValueLong(1, Convert.ToInt32(value));
                }
            }
        }
    }
}
