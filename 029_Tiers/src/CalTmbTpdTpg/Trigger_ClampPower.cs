/*
 * Routes named calibration triggers to tier support objects and runs a clamp-power session that
 * tunes five transmit driver bias points for the current band. TestInitialisation must run first:
 * it loads the band info, copies the stored bias limits into working and slider fields, and puts
 * the radio into receive clamp mode with its final bias settings. SendDACToRadio and
 * SelectClampPowerSlider then switch the radio between receive and transmit, send each DAC value
 * and store it under the active point. _receiveMode and _currentSlider carry the radio mode and
 * the active point between these calls. TestShutdown returns the radio to receive mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tiers;
using Types;
using Types.Vector;
using XpaCore;


namespace Tiers.CalTmbTpdTpg
{
	internal static class CalTmbTpdTpgTrigger
	{
		/// <summary>
		/// The trigger ID is matched case-insensitively; any unmatched ID goes to the delegate
		/// tier's validator and its result is returned, while matched IDs return true.
		/// </summary>
		public static bool ExecuteByTriggerId(string triggerId, ICalTier tier, ITier delegateTier, int recordNumber)
		{
			TierSupport tierSupport = TierSupportHelpers.Support((ITier)tier);
			switch (triggerId.ToUpperInvariant())
			{
				case "CALIBRATERECEIVER":
					tierSupport.ReceiverCalibration.Calibrate(tier);
					break;

				case "CALIBRATEEVVETIAREFERENCE":
					tierSupport.EvvetiaCalibration.CalibrateEVVETIA(tier);
					break;

				case "SETBIAS1STANDBYCURRENT":
					tierSupport.CalFinalBias.SetStandbyCurrent(tier, 1);
					break;

				case "SETBIAS2STANDBYCURRENT":
					tierSupport.CalFinalBias.SetStandbyCurrent(tier, 2);
					break;

				case "SETTXDRIVERBIASLIMIT":
					tierSupport.TxDriverBiasLimit.SetStandbyCurrent(tier);
					break;

				default:
					return delegateTier.Validator.ExecuteByTriggerId(triggerId, recordNumber);
			}

			return true;
		}
	}

	public class ClampPower
	{
		/// <summary>
		/// Replaced in TestInitialisation; band values are read at element 1 + Index, so band index
		/// 0 uses element 1.
		/// </summary>
		private CalMultibandInfo multibandInfo = new CalMultibandInfo();

		private CalMultiband multiband = new CalMultiband();

		/// <summary>
		/// 0 means no point is selected; values 1 to 5 stand for TXDRIVERBIAS0 to TXDRIVERBIAS4 and
		/// select limit field F(_currentSlider - 1).
		/// </summary>
		private int _currentSlider;

		/// <summary>
		/// Lets transmit and receive commands be sent only when the mode actually changes.
		/// </summary>
		private bool _receiveMode;

		private bool _finalBias2Present;

		/// <summary>
		/// Only notifies the user and never stops the test when a required stored bias value for
		/// the band is zero; the bias 2 fields are checked only when the radio needs final bias 2.
		/// </summary>
		private void DisplayOpeningWarning(ICalTier tier)
		{
			IDbItem item = ((IPartitionReader)((ITier)tier).CurrentProvider).Items[41];
			if (_finalBias2Present)
			{
				if (item["DB_FINAL_BIAS1a"].get_ValueLong(1 + multibandInfo.Index) == 0L || item["DB_FINAL_BIAS1d"].get_ValueLong(1 + multibandInfo.Index) == 0L || item["DB_FINAL_BIAS2a"].get_ValueLong(1 + multibandInfo.Index) == 0L || item["DB_FINAL_BIAS2d"].get_ValueLong(1 + multibandInfo.Index) == 0L || item["DB_TX_DRIVER_BIAS_LIMIT_MAX"].get_ValueLong(1) == 0L)
				{
					((ITier)tier).Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.TxDriverBiasFinalBias1AndFinalBias2TestsMustBePerformedPriorToTheClampPowerTest, NotifyStyle.Information);
				}
			}
			else if (item["DB_FINAL_BIAS1a"].get_ValueLong(1 + multibandInfo.Index) == 0L || item["DB_FINAL_BIAS1d"].get_ValueLong(1 + multibandInfo.Index) == 0L || item["DB_TX_DRIVER_BIAS_LIMIT_MAX"].get_ValueLong(1 + multibandInfo.Index) == 0L)
			{
				((ITier)tier).Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.TxDriverBiasAndFinalBias1TestsMustBePerformedPriorToTheClampPowerTest, NotifyStyle.Information);
			}
		}

		/// <summary>
		/// Band info is loaded before DisplayOpeningWarning and the loop because both index fields
		/// by multibandInfo.Index.
		/// </summary>
		public void TestInitialisation(ICalTier tier)
		{
			Dictionary<string, string> tableForConnectedRadio = ((ICalParamOwner)tier).CalParameters.GetTableForConnectedRadio(tier, "FinalBias2Required", "");
			// bool.Parse throws unless the table value is "True" or "False", ignoring case.
			_finalBias2Present = bool.Parse(tableForConnectedRadio["IsRequired"]);
			multibandInfo = Tiers.TierSupportHelpers.SupportBase((ITier)tier).CalTmbTpd.CalMultibandInfo;
			multiband = Tiers.TierSupportHelpers.SupportBase((ITier)tier).CalTmbTpd.CalMultiband;
			DisplayOpeningWarning(tier);
			Dictionary<string, string> tableForConnectedRadio2 = ((ICalParamOwner)tier).CalParameters.GetTableForConnectedRadio(tier, "cplTxPowerControlTargets", "");
			IProvider currentProvider = ((ITier)tier).CurrentProvider;
			// i runs from 1 to 5 but names use i - 1, so for i = 1 field F0 is copied into
			// F0_CUR_VAL and TxDriverBias0, and the target becomes MaxPowerLevelF0 + Suffix + "
			// W".
			for (int i = 1; i <= 5; i++)
			{
				((IPartitionReader)currentProvider).get_Field("DB_TX_DRIVER_BIAS_LIMIT_F" + (i - 1) + "_CUR_VAL").set_ValueLong(1, ((IPartitionReader)currentProvider).get_Field("DB_TX_DRIVER_BIAS_LIMIT_F" + (i - 1)).get_ValueLong(1 + multibandInfo.Index));
				((IPartitionReader)currentProvider).get_Field("TxDriverBias" + (i - 1)).set_ValueLong(1, ((IPartitionReader)((ITier)tier).CurrentProvider).get_Field("DB_TX_DRIVER_BIAS_LIMIT_F" + (i - 1)).get_ValueLong(1 + multibandInfo.Index));
				((IPartitionReader)currentProvider).get_Field("HPM_CLAMP_TARGET_POWER_F" + (i - 1)).set_ValueString(1, tableForConnectedRadio2["MaxPowerLevelF" + (i - 1) + multibandInfo.Suffix] + " W");
			}
			_receiveMode = true;
			// A null reply counts as failure and ends setup, skipping the later commands and the
			// _currentSlider reset.
			if (((ITier)tier).Messenger.CctmCommand(Command.CSCM_RX_MODE, "", "", (Func<string>)null, true) == null)
			{
				return;
			}
			if (((ITier)tier).Messenger.CctmCommand(Command.CSCM_SET_CLAMP_MODE, "1", "", (Func<string>)null, true) == null)
			{
				return;
			}
			if (((ITier)tier).Messenger.CctmCommand(Command.CSCM_FM_TX_OUTPUT_POWER_EVVETIA_SAMPLES, "0", "", (Func<string>)null, true) == null)
			{
				return;
			}
			int valueLong = ((IPartitionReader)currentProvider).get_Field("DB_FINAL_BIAS1e").get_ValueLong(1 + multibandInfo.Index);
			if (((ITier)tier).Messenger.CctmCommand(Command.CSCM_SET_FINAL_BIAS1, valueLong.ToString(), "", (Func<string>)null, true) == null)
			{
				return;
			}
			if (_finalBias2Present)
			{
				int valueLong2 = ((IPartitionReader)currentProvider).get_Field("DB_FINAL_BIAS2e").get_ValueLong(1 + multibandInfo.Index);
				if (((ITier)tier).Messenger.CctmCommand(Command.CSCM_SET_FINAL_BIAS2, valueLong2.ToString(), "", (Func<string>)null, true) == null)
				{
					return;
				}
			}
			// Setting 0 makes the next SendDACToRadio call select a point first.
			_currentSlider = 0;
		}

		/// <summary>
		/// If the receive command fails, false is returned and neither the flags nor the stored
		/// list change.
		/// </summary>
		public bool TestShutdown(ICalTier tier)
		{
			((ITier)tier).Messenger.EndCctmSlider((string)null);
			if (((ITier)tier).Messenger.CctmCommand(Command.CSCM_RX_MODE, "", "", (Func<string>)null, true) == null)
			{
				return false;
			}
			_receiveMode = true;
			_currentSlider = 0;
			if (TierTypeProperties.IsTmc((ITier)tier))
			{
				IDbItem dbItem = ((IPartitionReader)((ITier)tier).CurrentProvider).Items[41];
				// Packs the limits F0 to F4 in order into one five-entry list, stored at the band
				// element.
				VLong vLong = new VLong
				{
					Capacity = 5
				};
				for (int i = 1; i <= 5; i++)
				{
					vLong.Add(dbItem["DB_TX_DRIVER_BIAS_LIMIT_F" + Convert.ToString(i - 1)].get_ValueLong(1 + multibandInfo.Index));
				}
				dbItem["DB_TX_DRIVER_BIAS_LIMIT_5_POINTS"].set_ValueNumList(multibandInfo.Index + 1, vLong);
			}
			return true;
		}

		public bool SendDACToRadio(ICalTier tier, int value, string fieldUiid)
		{
			IDbField dacField = ((IPartitionReader)((ITier)tier).CurrentProvider).Items[41][fieldUiid];
			int valueLong = dacField.get_ValueLong(1 + multibandInfo.Index);
			int valueLong2 = ((IPartitionReader)((ITier)tier).CurrentProvider).Items[41].Fields["DB_TX_DRIVER_BIAS_LIMIT_MAX"].get_ValueLong(1 + multibandInfo.Index);
			// value is replaced by the max only when it exceeds both the field's stored value and
			// the max: with stored 300 and max 500, 600 becomes 500, but with stored 700 it stays
			// 600.
			if (value > valueLong && value > valueLong2)
			{
				value = valueLong2;
				((ITier)tier).Validator.AddSideEffect((Action)delegate
				{
					dacField.set_ValueLong(1, value);
				});
			}
			// Once a point is active, the value is written to that point whatever fieldUiid is
			// passed.
			if (_currentSlider == 0 && !SelectClampPowerSlider(tier, fieldUiid, value.ToString()))
			{
				return false;
			}
			((IPartitionReader)((ITier)tier).CurrentProvider).get_Field("DB_TX_DRIVER_BIAS_LIMIT_F" + (_currentSlider - 1)).set_ValueLong(1 + multibandInfo.Index, Convert.ToInt32(value));
			// Transmit mode is requested only on the first call after a switch to receive.
			if (_receiveMode)
			{
				if (((ITier)tier).Messenger.CctmCommand(Command.CSCM_TX_MODE, "", "", (Func<string>)null, true) == null)
				{
					return false;
				}
				_receiveMode = false;
			}
			if (((ITier)tier).Messenger.CctmCommand(Command.CSCM_FM_TX_OUTPUT_POWER_EVVETIA_SAMPLES, value.ToString(), "", (Func<string>)null, true) == null)
			{
				return false;
			}
			return true;
		}

		public bool ExitHPMClampPowerSlider(ICalTier tier)
		{
			if (((ITier)tier).Messenger.CctmCommand(Command.CSCM_RX_MODE, "", "", (Func<string>)null, true) == null)
			{
				return false;
			}
			_receiveMode = true;
			return true;
		}

		/// <summary>
		/// Unknown IDs throw before any radio command is sent. Example: TXDRIVERBIAS2 gives num 3
		/// and the frequency key "F2" + Suffix.
		/// </summary>
		public bool SelectClampPowerSlider(ICalTier tier, string fieldUiid, string value)
		{
			int num = 0;
			switch (fieldUiid.ToUpperInvariant())
			{
				case "TXDRIVERBIAS0":
					num = 1;
					break;

				case "TXDRIVERBIAS1":
					num = 2;
					break;

				case "TXDRIVERBIAS2":
					num = 3;
					break;

				case "TXDRIVERBIAS3":
					num = 4;
					break;

				case "TXDRIVERBIAS4":
					num = 5;
					break;

				default:
					throw new ArgumentException("Unknown slider " + fieldUiid + ". Initialisation not set.");
			}
			// The radio is returned to receive mode before it is retuned.
			if (!_receiveMode && ((ITier)tier).Messenger.CctmCommand(Command.CSCM_RX_MODE, "", "", (Func<string>)null, true) == null)
			{
				return false;
			}
			_receiveMode = true;
			string key = "F" + (num - 1) + multibandInfo.Suffix;
			string text = ((ICalParamOwner)tier).CalParameters.GetTableForConnectedRadio(tier, "ctfRxTestFreqs", "")[key];
			string text2 = ((ICalParamOwner)tier).CalParameters.GetTableForConnectedRadio(tier, "ctfTxTestFreqs", "")[key];
			CctmCommandCollection val = new CctmCommandCollection();
			// The oscillator argument is the transmit frequency, then the receive frequency, then
			// 0.
			val.Add(Command.CSCM_MOD_TX_OSC, text2 + " " + text + " 0");
			val.Add(Command.CSCM_SET_TX_MOD_MUTE, "1023");
			val.Add(Command.CSCM_FM_TX_OUTPUT_POWER_EVVETIA_SAMPLES, value);
			// On failure the radio stays in receive mode and _currentSlider keeps its previous
			// value.
			if (!((ITier)tier).Messenger.MultipleCctmCommands(val))
			{
				return false;
			}
			if (((ITier)tier).Messenger.CctmCommand(Command.CSCM_TX_MODE, "", "", (Func<string>)null, true) == null)
			{
				return false;
			}
			_receiveMode = false;
			_currentSlider = num;
			return true;
		}
	}
}
