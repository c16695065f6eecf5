/*
 * Runs receiver calibration of a connected radio as a sequence of separate calls.
 * TestInitialisation sends the set-up command batch and resets the shared step counter. Each
 * CalibrateReceiver call makes one measurement and writes the result into the provider's
 * calibration tables, and TestShutdown sends the closing batch. The static _f0SigLevelStep carries
 * progress between calls, so the calls run in a fixed order: an RSSI pass at F0, AGC passes at the
 * power points P0, P1 and P2, then RSSI passes at F1 to F4. The ReceiverTestFreqCheckBox fields
 * pick the frequency for each RSSI pass; CalibrateReceiver advances them itself,
 * ChangeReceiverTestFreq keeps them exclusive and SetReceiverFrequencies resets them to F0.
 */
using System;
using Garteno.DataSchema.Calibration;
using Garteno.Utilities;
using Garteno.VoiceAnnunciation;
using Garteno.XpaPublicInterface;
using IRadioInfo = Types.IRadioInfo;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;
using NotifyStyle = Types.NotifyStyle;

namespace Tiers.CalTmaPrinefen
{
	// These methods are generic can be used for PRINEFEN, TH, TL and TC
	internal static class CalReceiver
	{
		#region Private Fields

		/// <summary>
		/// Progress of the sequence, shared across calls. 0 or any value of 4 or more selects an
		/// RSSI pass, and 1 to 3 select the AGC pass at P0, P1 or P2; it is set back to 0 by
		/// TestInitialisation and after the F4 pass.
		/// </summary>
		private static short _f0SigLevelStep;

		#endregion

		#region Test Initialisation and Shutdown (Generic for TMA, PRINEFEN, TL, TH AND TC)

		//	Test Initialisation

		public static void TestInitialisation(ICalTier tier)
		{
			// Builds one batch that MultipleCctmCommands sends together. The two 402 commands are
			// added only when the calibration database version parses to 83 or higher;
			// Convert.ToInt16 throws if the version text is not a number.
			CctmCommandCollection cctmCommandCollection = new CctmCommandCollection();
			string ret = ((IRadioInfo)tier.Messenger.GetLastDecodedConfigData()).CalibrationDatabaseVersion;
			if (!string.IsNullOrEmpty(ret) && Convert.ToInt16(ret) >= 83)
			{
				cctmCommandCollection.Add(402, "1");
				cctmCommandCollection.Add(402, "3");
			}
			cctmCommandCollection.Add(388, "500 2000 2200 2500 0 0 0 0");
			cctmCommandCollection.Add(340, "");
			cctmCommandCollection.Add(341, "");
			cctmCommandCollection.Add(84, "");
			cctmCommandCollection.Add(21, "");
			tier.Messenger.MultipleCctmCommands(cctmCommandCollection);

			// Resets the sequence, so the next CalibrateReceiver call starts with an RSSI pass.
			_f0SigLevelStep = 0;
		}

		//	Test Shutdown

		public static bool TestShutdown(ICalTier tier)
		{
			// Uses the same version test as TestInitialisation, so the closing 402 command goes
			// only to database version 83 or higher; the method returns the result of sending the
			// batch.
			CctmCommandCollection cctmCommandCollection = new CctmCommandCollection();
			cctmCommandCollection.Add(26, "");
			string ret = ((IRadioInfo)tier.Messenger.GetLastDecodedConfigData()).CalibrationDatabaseVersion;
			if (!string.IsNullOrEmpty(ret) && Convert.ToInt16(ret) >= 83)
				cctmCommandCollection.Add(402, "0");
			return tier.Messenger.MultipleCctmCommands(cctmCommandCollection);
		}

		#endregion

		#region Receiver Calibration (TMA & PRINEFEN)

		/// <summary>
		/// Performs one step per call, chosen by _f0SigLevelStep, and ends with an information
		/// notice. Every command is sent before any table write, so a null reply returns early with
		/// the tables and the step counter unchanged.
		/// </summary>
		public static void CalibrateReceiver(ICalTier tier)
		{
			IProvider provider = tier.CurrentProvider;
			string[] cctmResult = null;
			string[] cctmResult2 = null;
			string[] cctmResult3 = null;
			int bpfSetting = 0;
			int frequency = 0;
			int correction = 0;
			int sigInputLevel = 0;
			int agcVoltage = 0;
			double setAgcVoltage = 0;
			int rssiCalculatedGain = 0;
			int rssiMeasurement = 0;
			int rssiMeasurementAtF0 = 0;
			double newRssiMeasurement = 0;
			double agcForDegrees = 0;
			int newAgcForDegrees = 0;
			int i;

			// Per-radio parameter tables keyed by names such as "F0" or "P1"; their values are
			// converted with Convert.ToInt32 where numbers are needed.
			var tableOfRxTestFreqs = tier.CalParameters.GetTableForConnectedRadio(tier, "ctfRxTestFreqs");
			var tableOfFETuneSigInputLevel = tier.CalParameters.GetTableForConnectedRadio(tier, "cfesFETuneSigInputLevel");
			var tableOfFETuneCorrections = tier.CalParameters.GetTableForConnectedRadio(tier, "cfecFETuneCorrections");
			var tableOfAGCTestPoints = tier.CalParameters.GetTableForConnectedRadio(tier, "capAGCTestPoints");
			var tableOfTxTestFreqs = tier.CalParameters.GetTableForConnectedRadio(tier, "ctfTxTestFreqs");
			var defaultFETuningBPFSettings = tier.CalParameters.GetTableForConnectedRadio(tier, "DefaultFETuningBPFSettings");

			// find test frequency
			for (i = 0; i <= 4; i++)
			{
				// Takes the first checked box in F0 to F4 order, and its index i also selects the
				// default BPF key below. If no box is checked or the corrections table is null,
				// frequency, correction and sigInputLevel stay 0 and i ends at 5.
				if (provider.get_Field("ReceiverTestFreqCheckBoxF" + Convert.ToString(i)).get_ValueLong(1) == 1 && tableOfFETuneCorrections != null)
				{
					frequency = Convert.ToInt32(tableOfRxTestFreqs["F" + Convert.ToString(i)]);

					correction = Convert.ToInt32(tableOfFETuneCorrections["F" + Convert.ToString(i) + "correction"]);
					sigInputLevel = Convert.ToInt32(tableOfFETuneSigInputLevel["SigInputLevel"]);
					break;
				}
			}

			//	Do RSSI Calibration for frequency
			if (_f0SigLevelStep <= 0 || _f0SigLevelStep >= 4)
			{
				// With the bypass flag set, the BPF value comes from the defaults table and
				// command 101 is sent with the F0 transmit frequency and the receive frequency.
				// Otherwise command 117 measures the BPF value.
				if (Convert.ToInt32(defaultFETuningBPFSettings["BypassTestAndUseDefaults"]) == 1)
				{
					bpfSetting = Convert.ToInt32(defaultFETuningBPFSettings["F" + Convert.ToString(i) + "Default"]);
					if (tier.Messenger.CctmCommand(101, tableOfTxTestFreqs["F0"] + " " + Convert.ToString(frequency) + " 0") == null)
					{
						return;
					}
				}
				else
				{
					cctmResult = tier.Messenger.CctmCommand(117, Convert.ToString(frequency) + " 10 10");
					// A null reply to the three-argument form is retried with the frequency alone
					// before giving up.
					if (cctmResult == null)
					{
						cctmResult = tier.Messenger.CctmCommand(117, Convert.ToString(frequency));
						if (cctmResult == null)
						{
							return;
						}
					}
					bpfSetting = Convert.ToInt32(cctmResult[0]);
					// A second reply value below 100000 aborts the step with a notice, so nothing
					// is written and the step is repeated on the next call.
					if (Convert.ToInt32(cctmResult[1]) < 100000)
					{
						tier.Messenger.Notify(Resources.cal_LowRfLevelDetectedCheckSignalGeneratorFrequencyAndAmplitudeAndClickCalibrateAgain);
						return;
					}
				}
				
				// Scales the corrected BPF value from the 0..255 range to 0..3000 with rounding.
				// For example, bpfSetting 100 and correction 27 give 127 / 255 * 3000 = 1494.1,
				// which is sent as 1494.
				agcVoltage = Convert.ToInt32(((double)(bpfSetting + correction) / 255 * 3000));

				if (tier.Messenger.CctmCommand(376, agcVoltage.ToString(), Resources.cal_SignalStrengthMayBeTooLowCheckTheRfSignalLineOrIncreaseThePowerBy10To15Dbm) == null)
				{
					return;
				}

				cctmResult2 = tier.Messenger.CctmCommand(63, "", Resources.cal_SignalStrengthMayBeTooLowCheckTheRfSignalLineOrIncreaseThePowerBy10To15Dbm);
				if (cctmResult2 == null)
				{
					return;
				}

				// The first value of the command 63 reply is the RSSI reading used by every branch
				// below.
				rssiMeasurement = Convert.ToInt32(cctmResult2[0]);

				if (provider.get_Field("ReceiverTestFreqCheckBoxF0").get_ValueLong(1) == 1)
				{
					// F0 pass: record 1 holds the BPF value, and the gain factor is the reading
					// minus ten times the input level, divided by 10. For example, reading 250 at
					// level -30 gives (250 + 300) / 10 = 55. The F0 delta is 0, the raw reading
					// becomes the reference for F1 to F4, and step 1 starts AGC at P0.
					provider.Items[1091]["CAL_RX_FE_TUNE_BPFSETTINGS"].set_ValueLong(1, (bpfSetting + correction));
					rssiCalculatedGain = (rssiMeasurement - (sigInputLevel * 10));
					
					provider.Items[42]["RSSIReceiverGainFactor"].set_ValueString(1, ((double)rssiCalculatedGain / 10).ToString());
					provider.Items[1093]["CAL_RSSI_DELTA_GAIN_VALUES"].set_ValueString(1, "0");
					provider.Items[42]["RSSIMeasurementAtF0"].set_ValueLong(1, rssiMeasurement);
					provider.get_Field("ReceiverSigInputLvl").set_ValueString(1, tableOfAGCTestPoints["P0"] + " dBm");
					_f0SigLevelStep = 1;
				}
				else if (provider.get_Field("ReceiverTestFreqCheckBoxF1").get_ValueLong(1) == 1)
				{
					// F1 pass: both tables grow to at least two records, so record 2 exists before
					// it is written.
					while (provider.Items[1091]["CAL_RX_FE_TUNE_BPFSETTINGS"].RecordCount < 2)
					{
						provider.Items[1091].AddRecord();
					}
					while (provider.Items[1093]["CAL_RSSI_DELTA_GAIN_VALUES"].RecordCount < 2)
					{
						provider.Items[1093].AddRecord();
					}
					provider.Items[1091]["CAL_RX_FE_TUNE_BPFSETTINGS"].set_ValueLong(2, bpfSetting + correction);
					// A value of -1 in RSSIMeasurementAtF0 means there is no F0 reference yet. In
					// that case the BPF value is still stored, but no delta is written and the
					// selection does not advance. With a reference, the delta is (reading - F0
					// reading) / 10; for example, 260 against 250 gives 1, and the selection moves
					// on to F2.
					if (provider.Items[42]["RSSIMeasurementAtF0"].get_ValueLong(1) != -1)
					{
						rssiMeasurementAtF0 = provider.Items[42]["RSSIMeasurementAtF0"].get_ValueLong(1);
						newRssiMeasurement = (rssiMeasurement - rssiMeasurementAtF0);
						provider.Items[1093]["CAL_RSSI_DELTA_GAIN_VALUES"].set_ValueString(2, (newRssiMeasurement / 10).ToString());
						provider.get_Field("ReceiverTestFreqCheckBoxF1").set_ValueLong(1, 0);
						provider.get_Field("ReceiverTestFreqCheckBoxF2").set_ValueLong(1, 1);
					}
					else
					{
						tier.Messenger.Notify(Resources.cal_PleaseCalibrateAtLowestFrequencyInBandFirstDeltaGainValuesHaveNotBeenSet);
					}
					// Step 5 keeps later calls in the RSSI branch and selects the receiver notice.
					_f0SigLevelStep = 5;
				}
				else if (provider.get_Field("ReceiverTestFreqCheckBoxF2").get_ValueLong(1) == 1)
				{
					// F2 and F3 follow the F1 pattern, writing record 3 or 4 and moving the
					// selection to the next box.
					while (provider.Items[1091]["CAL_RX_FE_TUNE_BPFSETTINGS"].RecordCount < 3)
					{
						provider.Items[1091].AddRecord();
					}
					while (provider.Items[1093]["CAL_RSSI_DELTA_GAIN_VALUES"].RecordCount < 3)
					{
						provider.Items[1093].AddRecord();
					}
					provider.Items[1091]["CAL_RX_FE_TUNE_BPFSETTINGS"].set_ValueLong(3, bpfSetting + correction);
					if (provider.Items[42]["RSSIMeasurementAtF0"].get_ValueLong(1) != -1)
					{
						rssiMeasurementAtF0 = provider.Items[42]["RSSIMeasurementAtF0"].get_ValueLong(1);
						newRssiMeasurement = (rssiMeasurement - rssiMeasurementAtF0);
						provider.Items[1093]["CAL_RSSI_DELTA_GAIN_VALUES"].set_ValueString(3, (newRssiMeasurement / 10).ToString());
						provider.get_Field("ReceiverTestFreqCheckBoxF2").set_ValueLong(1, 0);
						provider.get_Field("ReceiverTestFreqCheckBoxF3").set_ValueLong(1, 1);
					}
					else
					{
						tier.Messenger.Notify(Resources.cal_PleaseCalibrateAtLowestFrequencyInBandFirstDeltaGainValuesHaveNotBeenSet);
					}
					_f0SigLevelStep = 5;
				}
				else if (provider.get_Field("ReceiverTestFreqCheckBoxF3").get_ValueLong(1) == 1)
				{
					while (provider.Items[1091]["CAL_RX_FE_TUNE_BPFSETTINGS"].RecordCount < 4)
					{
						provider.Items[1091].AddRecord();
					}
					while (provider.Items[1093]["CAL_RSSI_DELTA_GAIN_VALUES"].RecordCount < 4)
					{
						provider.Items[1093].AddRecord();
					}
					provider.Items[1091]["CAL_RX_FE_TUNE_BPFSETTINGS"].set_ValueLong(4, bpfSetting + correction);
					if (provider.Items[42]["RSSIMeasurementAtF0"].get_ValueLong(1) != -1)
					{
						rssiMeasurementAtF0 = provider.Items[42]["RSSIMeasurementAtF0"].get_ValueLong(1);
						newRssiMeasurement = (rssiMeasurement - rssiMeasurementAtF0);
						provider.Items[1093]["CAL_RSSI_DELTA_GAIN_VALUES"].set_ValueString(4, (newRssiMeasurement / 10).ToString());
						provider.get_Field("ReceiverTestFreqCheckBoxF3").set_ValueLong(1, 0);
						provider.get_Field("ReceiverTestFreqCheckBoxF4").set_ValueLong(1, 1);
					}
					else
					{
						tier.Messenger.Notify(Resources.cal_PleaseCalibrateAtLowestFrequencyInBandFirstDeltaGainValuesHaveNotBeenSet);
					}
					_f0SigLevelStep = 5;
				}
				else if (provider.get_Field("ReceiverTestFreqCheckBoxF4").get_ValueLong(1) == 1)
				{
					while (provider.Items[1091]["CAL_RX_FE_TUNE_BPFSETTINGS"].RecordCount < 5)
					{
						provider.Items[1091].AddRecord ();
					}
					while (provider.Items[1093]["CAL_RSSI_DELTA_GAIN_VALUES"].RecordCount < 5)
					{
						provider.Items[1093].AddRecord();
					}
					// F4 is the last point, so no box is advanced and the step returns to 0.
					provider.Items[1091]["CAL_RX_FE_TUNE_BPFSETTINGS"].set_ValueLong(5, bpfSetting + correction);
					if (provider.Items[42]["RSSIMeasurementAtF0"].get_ValueLong(1) != -1)
					{
						rssiMeasurementAtF0 = provider.Items[42]["RSSIMeasurementAtF0"].get_ValueLong(1);
						newRssiMeasurement = (rssiMeasurement - rssiMeasurementAtF0);
						provider.Items[1093]["CAL_RSSI_DELTA_GAIN_VALUES"].set_ValueString(5, (newRssiMeasurement / 10).ToString());
					}
					else
					{
						tier.Messenger.Notify(Resources.cal_PleaseCalibrateAtLowestFrequencyInBandFirstDeltaGainValuesHaveNotBeenSet);
					}
					_f0SigLevelStep = 0;
				}

				// Every completed RSSI pass rewrites all five frequency points of both tables from
				// F0 to F4, whichever point was measured.
				provider.Items[1090]["CAL_RX_FE_TUNE_CAL_FREQ_PTS"].set_ValueLong(1, Convert.ToInt32(tableOfRxTestFreqs["F0"]));
				provider.Items[1092]["CAL_RSSI_CAL_FREQUENCY_PTS"].set_ValueLong(1, Convert.ToInt32(tableOfRxTestFreqs["F0"]));
				provider.Items[1090]["CAL_RX_FE_TUNE_CAL_FREQ_PTS"].set_ValueLong(2, Convert.ToInt32(tableOfRxTestFreqs["F1"]));
				provider.Items[1092]["CAL_RSSI_CAL_FREQUENCY_PTS"].set_ValueLong(2, Convert.ToInt32(tableOfRxTestFreqs["F1"]));
				provider.Items[1090]["CAL_RX_FE_TUNE_CAL_FREQ_PTS"].set_ValueLong(3, Convert.ToInt32(tableOfRxTestFreqs["F2"]));
				provider.Items[1092]["CAL_RSSI_CAL_FREQUENCY_PTS"].set_ValueLong(3, Convert.ToInt32(tableOfRxTestFreqs["F2"]));
				provider.Items[1090]["CAL_RX_FE_TUNE_CAL_FREQ_PTS"].set_ValueLong(4, Convert.ToInt32(tableOfRxTestFreqs["F3"]));
				provider.Items[1092]["CAL_RSSI_CAL_FREQUENCY_PTS"].set_ValueLong(4, Convert.ToInt32(tableOfRxTestFreqs["F3"]));
				provider.Items[1090]["CAL_RX_FE_TUNE_CAL_FREQ_PTS"].set_ValueLong(5, Convert.ToInt32(tableOfRxTestFreqs["F4"]));
				provider.Items[1092]["CAL_RSSI_CAL_FREQUENCY_PTS"].set_ValueLong(5, Convert.ToInt32(tableOfRxTestFreqs["F4"]));
			}

			//	Do AGC Calibration for sigLevelStep
			else
			{
				// AGC branch: steps 1, 2 and 3 take the input level from P0, P1 and P2.
				switch (_f0SigLevelStep)
				{
					case 1:
						sigInputLevel = Convert.ToInt32(tableOfAGCTestPoints["P0"]);
						break;
					case 2:
						sigInputLevel = Convert.ToInt32(tableOfAGCTestPoints["P1"]);
						break;
					case 3:
						sigInputLevel = Convert.ToInt32(tableOfAGCTestPoints["P2"]);
						break;
				}
				// Command 313 receives the level in tenths, so -50 is sent as -500. Its reply
				// gives the AGC voltage and a value that is added to the gain factor.
				cctmResult3 = tier.Messenger.CctmCommand(313, Convert.ToString(sigInputLevel * 10));
				if (cctmResult3 == null)
				{
					return;
				}

				agcVoltage = Convert.ToInt32(cctmResult3[0]);
				agcForDegrees = Convert.ToInt32(cctmResult3[1]);
				// Combines the stored gain factor with the reply. For example, factor 55 and reply
				// 12 give 55 * 10 + 12 = 562, which is stored as 56.2.
				newAgcForDegrees = Convert.ToInt32(Convert.ToDouble(provider.Items[42]["RSSIReceiverGainFactor"].get_ValueString(1)) * 10 + agcForDegrees);
				setAgcVoltage = ((double)newAgcForDegrees / 10);
				// Both AGC tables need four records. Record 4 is fixed at 2500 with delta 0, and
				// P0, P1 and P2 fill records 3, 2 and 1, the reverse of the order in which they
				// are measured.
				while (provider.Items[1096]["CAL_AGC_VOLTAGE_CAL_PTS"].RecordCount < 4)
				{
					provider.Items[1096].AddRecord();
				}
				while (provider.Items[1094]["CAL_AGC_DELTA_GAIN_VALUES"].RecordCount < 4)
				{
					provider.Items[1094].AddRecord();
				}

				provider.Items[1096]["CAL_AGC_VOLTAGE_CAL_PTS"].set_ValueLong(4, 2500);
				provider.Items[1094]["CAL_AGC_DELTA_GAIN_VALUES"].set_ValueString(4, "0");

				switch (_f0SigLevelStep)
				{
					case 1:
						provider.Items[1096]["CAL_AGC_VOLTAGE_CAL_PTS"].set_ValueLong(3, agcVoltage);
						provider.Items[1094]["CAL_AGC_DELTA_GAIN_VALUES"].set_ValueString(3, setAgcVoltage.ToString());
						// Before the step advances, the displayed input level changes to the level
						// of the next point.
						provider.get_Field("ReceiverSigInputLvl").set_ValueString(1, tableOfAGCTestPoints["P1"] + " dBm");
						_f0SigLevelStep = 2;
						break;
					case 2:
						provider.Items[1096]["CAL_AGC_VOLTAGE_CAL_PTS"].set_ValueLong(2, agcVoltage);
						provider.Items[1094]["CAL_AGC_DELTA_GAIN_VALUES"].set_ValueString(2, setAgcVoltage.ToString());
						provider.get_Field("ReceiverSigInputLvl").set_ValueString(1, tableOfAGCTestPoints["P2"] + " dBm");
						_f0SigLevelStep = 3;
						break;
					case 3:
						provider.Items[1096]["CAL_AGC_VOLTAGE_CAL_PTS"].set_ValueLong(1, agcVoltage);
						provider.Items[1094]["CAL_AGC_DELTA_GAIN_VALUES"].set_ValueString(1, setAgcVoltage.ToString());
						provider.get_Field("ReceiverSigInputLvl").set_ValueString(1, tableOfFETuneSigInputLevel["SigInputLevel"] + " dBm");
						// Step 4 ends AGC: the next call is an RSSI pass, the display goes back to
						// the front-end input level, and the selection moves from F0 to F1.
						_f0SigLevelStep = 4;
						provider.get_Field("ReceiverTestFreqCheckBoxF0").set_ValueLong(1, 0);
						provider.get_Field("ReceiverTestFreqCheckBoxF1").set_ValueLong(1, 1);
						break;
				}
			}
			// Values 2 to 4 get the AGC notice, which follows each AGC pass; any other value gets
			// the receiver notice.
			if (_f0SigLevelStep > 1 && _f0SigLevelStep < 5)
			{
				tier.Messenger.Notify(Resources.cal_AgcCalibrationForCurrentPowerLevelDone, NotifyStyle.Information);
			}
			else
			{
				tier.Messenger.Notify(Resources.cal_ReceiverCalibrationForCurrentFrequencyDone, NotifyStyle.Information);
			}
		}

		public static void SetReceiverSigInputLvl(ICalTier tier)
		{
			// The tier name is read only for the failure notice.
			string tierName = ((IRadioInfo)tier.Messenger.GetLastDecodedConfigData()).TierName;
			var tableOfFETuneSigInputLevel = tier.CalParameters.GetTableForConnectedRadio(tier, "cfesFETuneSigInputLevel");
			// A null table leaves the field unchanged and raises a severe notice that names the
			// tier.
			if (tableOfFETuneSigInputLevel != null)
			{
				tier.CurrentProvider.get_Field("ReceiverSigInputLvl").set_ValueString(1, tableOfFETuneSigInputLevel["SigInputLevel"] + " dBm");
			}
			else
			{
				tier.Messenger.Notify(string.Format(Resources.cal_SigLevelFor_Tk0_NotFound, tierName), NotifyStyle.Severe);
			}
		}

		public static void SetReceiverFrequencies(ICalTier tier)
		{
			IProvider provider = tier.CurrentProvider;
			var tableOfRxTestFreqs = tier.CalParameters.GetTableForConnectedRadio(tier, "ctfRxTestFreqs");
			// Shows the five receive test frequencies in MHz and selects F0 alone, the start point
			// of CalibrateReceiver. A null table changes nothing.
			if (tableOfRxTestFreqs != null)
			{
				provider.get_Field("Receiverf0").set_ValueString(1, CommonGlobals.ConvertHzToMHz(tableOfRxTestFreqs["F0"]) + " MHz");
				provider.get_Field("Receiverf1").set_ValueString(1, CommonGlobals.ConvertHzToMHz(tableOfRxTestFreqs["F1"]) + " MHz");
				provider.get_Field("Receiverf2").set_ValueString(1, CommonGlobals.ConvertHzToMHz(tableOfRxTestFreqs["F2"]) + " MHz");
				provider.get_Field("Receiverf3").set_ValueString(1, CommonGlobals.ConvertHzToMHz(tableOfRxTestFreqs["F3"]) + " MHz");
				provider.get_Field("Receiverf4").set_ValueString(1, CommonGlobals.ConvertHzToMHz(tableOfRxTestFreqs["F4"]) + " MHz");
				provider.get_Field("ReceiverTestFreqCheckBoxF0").set_ValueLong(1, 1);
				provider.get_Field("ReceiverTestFreqCheckBoxF1").set_ValueLong(1, 0);
				provider.get_Field("ReceiverTestFreqCheckBoxF2").set_ValueLong(1, 0);
				provider.get_Field("ReceiverTestFreqCheckBoxF3").set_ValueLong(1, 0);
				provider.get_Field("ReceiverTestFreqCheckBoxF4").set_ValueLong(1, 0);
			}
		}

		public static bool ChangeReceiverTestFreq(ICalTier tier, short checkboxNumber, object value)
		{
			IProvider provider = tier.CurrentProvider;
			// Unchecking a box (value 0) changes nothing and returns false. Checking a box clears
			// the other four, so only that box stays set; numbers outside 0..4 clear nothing but
			// still return true.
			if (Convert.ToInt32(value) == 0)
			{
				return false;
			}
			switch (checkboxNumber)
			{
				case 0:
					provider.get_Field("ReceiverTestFreqCheckBoxF1").set_ValueLong(1, 0);
					provider.get_Field("ReceiverTestFreqCheckBoxF2").set_ValueLong(1, 0);
					provider.get_Field("ReceiverTestFreqCheckBoxF3").set_ValueLong(1, 0);
					provider.get_Field("ReceiverTestFreqCheckBoxF4").set_ValueLong(1, 0);
					break;
				case 1:
					provider.get_Field("ReceiverTestFreqCheckBoxF0").set_ValueLong(1, 0);
					provider.get_Field("ReceiverTestFreqCheckBoxF2").set_ValueLong(1, 0);
					provider.get_Field("ReceiverTestFreqCheckBoxF3").set_ValueLong(1, 0);
					provider.get_Field("ReceiverTestFreqCheckBoxF4").set_ValueLong(1, 0);
					break;
				case 2:
					provider.get_Field("ReceiverTestFreqCheckBoxF0").set_ValueLong(1, 0);
					provider.get_Field("ReceiverTestFreqCheckBoxF1").set_ValueLong(1, 0);
					provider.get_Field("ReceiverTestFreqCheckBoxF3").set_ValueLong(1, 0);
					provider.get_Field("ReceiverTestFreqCheckBoxF4").set_ValueLong(1, 0);
					break;
				case 3:
					provider.get_Field("ReceiverTestFreqCheckBoxF0").set_ValueLong(1, 0);
					provider.get_Field("ReceiverTestFreqCheckBoxF1").set_ValueLong(1, 0);
					provider.get_Field("ReceiverTestFreqCheckBoxF2").set_ValueLong(1, 0);
					provider.get_Field("ReceiverTestFreqCheckBoxF4").set_ValueLong(1, 0);
					break;
				case 4:
					provider.get_Field("ReceiverTestFreqCheckBoxF0").set_ValueLong(1, 0);
					provider.get_Field("ReceiverTestFreqCheckBoxF1").set_ValueLong(1, 0);
					provider.get_Field("ReceiverTestFreqCheckBoxF2").set_ValueLong(1, 0);
					provider.get_Field("ReceiverTestFreqCheckBoxF3").set_ValueLong(1, 0);
					break;
			}

			return true;
		}

		#endregion
	}
}
