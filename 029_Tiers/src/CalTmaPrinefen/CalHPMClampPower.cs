/*
 * Runs the high power clamp test. In it, five driver bias sliders, TxDriverBias0 to TxDriverBias4,
 * each set a limit field DB_TX_DRIVER_BIAS_LIMIT_F0 to F4 while the radio is tuned to the matching
 * test frequency. TestInitialisation copies the stored limits into the sliders and sends the
 * opening batch. SendDACToRadio handles each slider move and selects a slider through
 * SelectHPMClampPowerSlider on first use. TestShutdown ends the test with command 32. Commands 32
 * and 33 flip _receiveMode, so repeated switches are skipped.
 */
using System;
using System.Collections.Generic;
using Types;
using TerminalSupportSoftwareResources;

namespace Tiers.CalTmaPrinefen
{
    static class CalHPMClampPower
    {
        /// <summary>
        /// 0 means no slider is selected; 1 to 5 map to TxDriverBias0 to TxDriverBias4. Both fields
        /// are static, so one test state is shared by every caller.
        /// </summary>
        private static short _currentSlider;
        private static bool _receiveMode;

        private static void DisplayOpeningWarning(ICalTier tier)
        {
            IDbItem dbItem = tier.CurrentProvider.Items[41];
	        // The non-short-circuit | reads all five fields. Any zero among them triggers the
	        // notice, which does not stop the test.
	        if (dbItem["DB_FINAL_BIAS1a"].get_ValueLong(1) == 0 | dbItem["DB_FINAL_BIAS1d"].get_ValueLong(1) == 0 |
	            dbItem["DB_FINAL_BIAS2a"].get_ValueLong(1) == 0 | dbItem["DB_FINAL_BIAS2d"].get_ValueLong(1) == 0 |
	            dbItem["DB_TX_DRIVER_BIAS_LIMIT_MAX"].get_ValueLong(1) == 0)
	        {
                tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.Info_BiasTestPerformedBeforeClampPowerTest, NotifyStyle.Information);
	        }
		}
		public static void TestInitialisation(ICalTier tier)
		{
			short index = 0;

			DisplayOpeningWarning(tier);

			IProvider provider = tier.CurrentProvider;
            Dictionary<string, string> calLookUp = tier.CalParameters.GetTableForConnectedRadio(tier, "cplTxPowerControlTargets", "");

			for (index = 1; index <= 5; index++) {
                // Each pass uses the suffix index - 1, covering F0 to F4; the stored limit seeds
                // both the current-value field and the slider.
                provider.get_Field("DB_TX_DRIVER_BIAS_LIMIT_F" + Convert.ToString(index - 1) + "_CUR_VAL").set_ValueLong(1,
                    provider.get_Field("DB_TX_DRIVER_BIAS_LIMIT_F" + Convert.ToString(index - 1)).get_ValueLong(1));
                provider.get_Field("TxDriverBias" + Convert.ToString(index - 1)).set_ValueLong(1,
                    provider.get_Field("DB_TX_DRIVER_BIAS_LIMIT_F" + Convert.ToString(index - 1)).get_ValueLong(1));
                if (calLookUp != null)
                {
                    // Targets appear as the table value followed by " W". Without the table, the
                    // target fields keep their previous text.
                    provider.get_Field("HPM_CLAMP_TARGET_POWER_F" + Convert.ToString(index - 1)).set_ValueString(1,
                    calLookUp["MaxPowerLevelF" + Convert.ToString(index - 1)] + " W");
                }
			}

			_receiveMode = true;

			CctmCommandCollection commands = new CctmCommandCollection();
			commands.Add(32, string.Empty);
			commands.Add(326, "1");
			commands.Add(304, "0");
			commands.Add(331, Convert.ToString(provider.get_Field("DB_FINAL_BIAS1e").get_ValueLong(1)));
			commands.Add(332, Convert.ToString(provider.get_Field("DB_FINAL_BIAS2e").get_ValueLong(1)));
			tier.Messenger.MultipleCctmCommands(commands);

			// Resetting the slider forces the next SendDACToRadio to select a slider and retune.
			_currentSlider = 0;
		}

		public static bool TestShutdown(ICalTier tier)
		{
			tier.Messenger.EndCctmSlider(null);
			if (tier.Messenger.CctmCommand(32) == null)
			{
				return false;
			}

			// Both flags are reset only after command 32 succeeds; a failed send leaves the
			// previous state.
			_receiveMode = true;
			_currentSlider = 0;
			return true;
		}

        public static bool SendDACToRadio(ICalTier tier, int value, string uiid)
        {
            bool updateUIDuringTXSetup;
            IDbField dacField = tier.CurrentProvider.Items[41].Fields[uiid];
            int OldValue = dacField.get_ValueLong(1);

			int currentMaxDACCal = tier.CurrentProvider.Items[41].Fields["DB_TX_DRIVER_BIAS_LIMIT_MAX"].get_ValueLong(1);

            // Only an increase past DB_TX_DRIVER_BIAS_LIMIT_MAX is clamped; e.g. old 500, max 800
            // and request 900 sends 800, and a validator side effect writes 800 back to the slider
            // field. A request at or below the old value passes unclamped even if it is above max.
            if (value > OldValue && value > currentMaxDACCal)
            {
				value = currentMaxDACCal;
				tier.Validator.AddSideEffect(() => dacField.set_ValueLong(1, value));

			}
            // The UI update flag is saved here and restored after the slider selection and the
            // field write.
            updateUIDuringTXSetup = tier.CurrentProvider.UpdateUIOnFieldChange;
            if (_currentSlider == 0)
            {
                if (!SelectHPMClampPowerSlider(tier, uiid, value.ToString()))
                {
                    return false;
                }
            }
            // Once a slider is selected, the value goes to that slider's limit field, not to the
            // one named by uiid.
            tier.CurrentProvider.get_Field("DB_TX_DRIVER_BIAS_LIMIT_F" + Convert.ToString(_currentSlider - 1)).set_ValueLong(1, Convert.ToInt32(value));
            tier.CurrentProvider.UpdateUIOnFieldChange = updateUIDuringTXSetup;

            // Command 33 is sent only while the flag says receive, and the flag is then cleared.
            if (_receiveMode)
            {
                if (tier.Messenger.CctmCommand(33) == null)
                {
                    return false;
                }
                _receiveMode = false;
            }

            if (tier.Messenger.CctmCommand(304, Convert.ToString(value)) == null)
            {
                return false;
            }
            return true;
        }

		public static bool SelectHPMClampPowerSlider(ICalTier tier, string uiid, string value)
		{
			short slider = 0;
			string rxFreq = string.Empty;
			string txFreq = string.Empty;
			// Matching is case-insensitive; e.g. "TxDriverBias2" gives slider 3, whose transmit
			// frequency comes from key F2.
			switch (uiid.ToUpperInvariant()) {
			case "TXDRIVERBIAS0":
				slider = 1;
					
				break;
			case "TXDRIVERBIAS1":
					slider = 2;
				break;
			case "TXDRIVERBIAS2":
					slider = 3;
				break;
			case "TXDRIVERBIAS3":
					slider = 4;
				break;
			case "TXDRIVERBIAS4":
					slider = 5;
					break;
			default:
                    throw new ArgumentException(String.Format(NotTranslated.cal_UnknownSlider_Tk0_InitialisationNotSet, uiid));
			}

			if (!_receiveMode) {
                if (tier.Messenger.CctmCommand(32) == null)
                {
					return false;
				}
				_receiveMode = true;
			}

            Dictionary<string, string> calLookUp = tier.CalParameters.GetTableForConnectedRadio(tier, "ctfRxTestFreqs", "");
			if (calLookUp != null) {
				// Receive always uses F0. A missing table leaves its frequency empty in the
				// command 101 argument.
				rxFreq = calLookUp["F0"];
			}
            calLookUp = tier.CalParameters.GetTableForConnectedRadio(tier, "ctfTxTestFreqs", "");
			if (calLookUp != null) {
				txFreq = calLookUp["F" + Convert.ToString(slider - 1)];
			}

			if (tier.Messenger.CctmCommand(101, txFreq + " " + rxFreq + " 0") == null) {
				return false;
			}
			if (!RunTxSetup(tier)) {
				return false;
			}

            // Any failure returns before _currentSlider is set, so the next move retries the whole
            // selection.
            if (tier.Messenger.CctmCommand(33) == null)
            {
                return false;
            }
            _receiveMode = false;

			// The Tx setup is repeated after command 33 only when IsRepeatTxSetupRequired returns
			// true for this tier.
			if (XpaCore.CommonGlobals.IsRepeatTxSetupRequired(tier)) {
				if (!RunTxSetup(tier)) {
					return false;
				}
			}
            if (tier.Messenger.CctmCommand(304, value) == null)
            {
                return false;
            }
            _currentSlider = slider;
			return true;
		}

        private static bool RunTxSetup(ITier tier)
        {
            if (tier.Messenger.CctmCommand(114, "1023") == null)
            {
                return false;
            }
            return true;
        }
    }
}
