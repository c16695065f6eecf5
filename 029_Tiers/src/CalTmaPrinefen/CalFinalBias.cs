/*
 * Drives final bias calibration for two bias DACs, numbered 1 and 2, each with slots a to e stored
 * in DB_FINAL_BIAS fields. TestInitialisation and TestShutdown each send a fixed batch of CCTM
 * commands. In between, InitialiseDAC loads a slider from its stored slot and SendDACToRadio
 * stores a moved slider value and sends it on command 331 or 332. SetStandbyCurrent derives the
 * target currents. At shutdown, slots are copied from one another as the offsets table directs,
 * and then the final batch is sent.
 */
using System;
using System.Collections.Generic;
using Types;

namespace Tiers.CalTmaPrinefen
{
    static class CalFinalBias
    {
        private const string UIID_DB_BIAS = "DB_FINAL_BIAS";

        public static void TestInitialisation(ICalTier tier)
        {
            // The batch result is not checked here, unlike TestShutdown, which returns it.
            var commands = new CctmCommandCollection();
            commands.Add(334, "0");
            commands.Add(335, "0");
            commands.Add(331, "1");
            commands.Add(332, "1");
            commands.Add(304, "1");
            commands.Add(383, string.Empty);
            commands.Add(31, string.Empty);
            tier.Messenger.MultipleCctmCommands(commands);
        }

        public static void InitialiseDAC(ICalTier tier, string uiidSlider)
        {
            string biasText = string.Empty;
            string dbBiasText = string.Empty;
            // The slider UIID encodes its target: the fifth character picks the DAC and the last
            // character picks the slot. For example, a UIID with "2" as its fifth character and
            // ending in "c" reads DB_FINAL_BIAS2c and writes that value to Bias2CurrentValueC and
            // to the slider itself.
            string subSystem = uiidSlider.Substring(uiidSlider.Length - 1).ToUpperInvariant();
            string choice = uiidSlider.Substring(4, 1);
            int value = 0;
            biasText = "Bias" + choice + "CurrentValue" + subSystem;
            dbBiasText = UIID_DB_BIAS + choice + subSystem.ToLowerInvariant();
            IProvider provider = tier.CurrentProvider;
            value = provider.get_Field(dbBiasText).get_ValueLong(1);
            provider.get_Field(biasText).set_ValueLong(1, value);
            provider.get_Field(uiidSlider).set_ValueLong(1, value);
        }

        public static void SetStandbyCurrent(ICalTier tier, short biasNum)
        {
            int standby = tier.CurrentProvider.get_Field("Bias" + Convert.ToString(biasNum) + "StandbyCurrent").get_ValueLong(1);
            Dictionary<string, string> calLookUp = tier.CalParameters.GetTableForConnectedRadio(tier, "cfbFinalBiasOffsets", "");
            if (calLookUp != null)
            {
                // Each target is the standby current plus a per-power-level offset; e.g. standby
                // 100 with VeryLoPowerOffset 20 sets TargetCurrentA to 120. A missing offsets
                // table leaves all four targets unchanged.
                tier.CurrentProvider.get_Field("Bias" + Convert.ToString(biasNum) + "TargetCurrentA").set_ValueLong(1, standby + Convert.ToInt32(calLookUp["VeryLoPowerOffset"]));
                tier.CurrentProvider.get_Field("Bias" + Convert.ToString(biasNum) + "TargetCurrentB").set_ValueLong(1, standby + Convert.ToInt32(calLookUp["LoPowerOffset"]));
                tier.CurrentProvider.get_Field("Bias" + Convert.ToString(biasNum) + "TargetCurrentC").set_ValueLong(1, standby + Convert.ToInt32(calLookUp["MedPowerOffset"]));
                tier.CurrentProvider.get_Field("Bias" + Convert.ToString(biasNum) + "TargetCurrentD").set_ValueLong(1, standby + Convert.ToInt32(calLookUp["HiPowerOffset"]));
            }
        }

        public static void SendDACToRadio(ICalTier tier, string uiidSlider, object value)
        {
            IProvider provider = tier.CurrentProvider;
            string choice = uiidSlider.Substring(4, 1);
            string subSystem = uiidSlider.Substring(uiidSlider.Length - 1).ToLowerInvariant();
            string dbBiasText = UIID_DB_BIAS + choice + subSystem;
            short cctmCommandNumber = 0;

            // The value is stored before anything is sent, so it stays stored even if the radio
            // command fails.
            provider.get_Field(dbBiasText).set_ValueLong(1, Convert.ToInt32(value));
            if (choice == "1")
            {
                cctmCommandNumber = 331;
            }
            else
            {
                cctmCommandNumber = 332;
            }

            // When the slider field currently reads 0, a "0" is sent on the same command before
            // the real value.
            if (provider.get_Field(uiidSlider).get_ValueLong(1) == 0)
            {
                tier.Messenger.CctmSliderCommand(uiidSlider, cctmCommandNumber, "0");
            }
            tier.Messenger.CctmSliderCommand(uiidSlider, cctmCommandNumber, Convert.ToString(value));
        }

        public static bool TestShutdown(ICalTier tier)
        {
            Dictionary<string, string> calLookUp = tier.CalParameters.GetTableForConnectedRadio(tier, "cfbFinalBiasOffsets", "");
			// The DAC is chosen from the current form name: any "1" in it selects DAC 1, otherwise
			// DAC 2.
			short dac = tier.CurrentTierInfo.CurrentForm.Contains("1") ? (short)1 : (short)2;
			string[] valid = { "a", "b", "c", "d", "e" };
            foreach (string slot in valid)
            {
                // The table is indexed without a null check, so the offsets table and the keys
                // Biasa to Biase must exist. Each entry names the slot whose value this slot
                // takes; e.g. Biasb set to "a" copies DB_FINAL_BIAS1a into DB_FINAL_BIAS1b. Slots
                // are processed a to e, so a slot overwritten earlier feeds any later copy from
                // it.
                string setting = calLookUp["Bias" + slot];
                if (slot != setting)
                {
					tier.CurrentProvider.get_Field(UIID_DB_BIAS + dac.ToString() + slot).set_ValueLong(1, tier.CurrentProvider.get_Field(UIID_DB_BIAS + dac.ToString() + setting).get_ValueLong(1));
                }
            }
			tier.Messenger.EndCctmSlider(null);

            CctmCommandCollection commands = new CctmCommandCollection();

			commands.Add(331, "1");
			commands.Add(332, "1");
			commands.Add(30, string.Empty);
			commands.Add(334, "1");
			commands.Add(384, string.Empty);
			// The caller gets the batch result as the success flag of the test.
			return tier.Messenger.MultipleCctmCommands(commands);
        }
    }
}
