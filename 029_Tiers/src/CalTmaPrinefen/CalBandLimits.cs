/*
 * Builds per-band channel limits from calibration parameter tables and looks them up.
 * InitBandLimits splits the pipe-separated band code list given to the constructor and creates one
 * CalChanBandLimits per code, in that order. It fills each one from the "BandLimits" table for the
 * default hardware ID. Every lookup method reads the resulting array, so InitBandLimits must run
 * first. The first entry acts as the fallback and default band.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Types;

namespace Tiers.CalTmaPrinefen
{
    public class CalBandLimits : ICalBandLimits
    {
		string _defaultHardwareId;
		string _supportedBands;
		CalChanBandLimits[] _bandLimits;

		public CalBandLimits(string defaultHardwareId, string supportedBands)
		{
			_defaultHardwareId = defaultHardwareId;
			_supportedBands = supportedBands;
		}
		public CalChanBandLimits GetBandLimitsByBandDesc(string radioBandDescription)
		{
			foreach (var bl in _bandLimits)
			{
				// Only the first two characters of the description are compared with Code, so the
				// description must be at least two characters long or Substring throws.
				if (bl.Code == radioBandDescription.Substring(0, 2))
					return bl;
			}
			throw new ArgumentException(TerminalSupportSoftwareResources.Properties.Resources.cal_TheSelectedBandIsNotSupported);
		}
		public CalChanBandLimits GetBandLimitsByFreqRange(IMessenger messenger, int min, int max)
		{
			foreach (var bl in _bandLimits)
			{
				// Both ends must match exactly. A partial overlap falls through to the default
				// band after an information notice.
				if (bl.FreqMax == max && bl.FreqMin == min)
					return bl;
			}
			messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.cal_TheSpecifiedFrequencyRangesDoNotCorrespondToAnyKnownBandTheDefaultBandWillBeUsed, NotifyStyle.Information);
			return _bandLimits[0];
		}
		public CalChanBandLimits GetBandLimitsByBandValue(int bandValue)
		{
			// First throws InvalidOperationException when no entry has this band type.
			return _bandLimits.First(l => l.BandType == bandValue);
		}

		void InitialiseBand(ICalParameters parameters, string bandCode, CalChanBandLimits channelBandLimit)
		{
			Dictionary<string, string> selectedValues = parameters.GetTable(bandCode, _defaultHardwareId, 0, "BandLimits", "Default");
			// Codes N0 and N1 get fixed band types 19 and 20. When their table has no plain
			// FreqMin key, the limits come from the sub-band keys: FreqMin_S0 to FreqMax_S4 for
			// N0, and FreqMin_S0 to FreqMax_S2 for N1.
			if (bandCode == "N0")
			{
				channelBandLimit.BandType = 19;
				if (selectedValues.ContainsKey("FreqMin"))
				{
					channelBandLimit.FreqMax = Convert.ToInt32(selectedValues["FreqMax"]);
					channelBandLimit.FreqMin = Convert.ToInt32(selectedValues["FreqMin"]);
				}
				else
				{
					channelBandLimit.FreqMax = Convert.ToInt32(selectedValues["FreqMax_S4"]);
					channelBandLimit.FreqMin = Convert.ToInt32(selectedValues["FreqMin_S0"]);
				}			
			}
			else if (bandCode == "N1")
			{
				channelBandLimit.BandType = 20;
				if (selectedValues.ContainsKey("FreqMin"))
				{
					channelBandLimit.FreqMax = Convert.ToInt32(selectedValues["FreqMax"]);
					channelBandLimit.FreqMin = Convert.ToInt32(selectedValues["FreqMin"]);
				}
				else
				{
					channelBandLimit.FreqMax = Convert.ToInt32(selectedValues["FreqMax_S2"]);
					channelBandLimit.FreqMin = Convert.ToInt32(selectedValues["FreqMin_S0"]);
				}
			}
			else
			{
				// Any other code must supply BandType, FreqMax and FreqMin in its table; a missing
				// key throws KeyNotFoundException.
				channelBandLimit.BandType = Convert.ToInt32(selectedValues["BandType"]);
				channelBandLimit.FreqMax = Convert.ToInt32(selectedValues["FreqMax"]);
				channelBandLimit.FreqMin = Convert.ToInt32(selectedValues["FreqMin"]);
			}
			// Display, Code and Divisor are required for every band, including N0 and N1.
			channelBandLimit.Display = selectedValues["Display"];
			channelBandLimit.Code = selectedValues["Code"];
			channelBandLimit.Divisor = selectedValues["Divisor"];
		}

		public void InitBandLimits(ICalParameters parameters)
		{
			// For example "N0|N1" yields two entries, and N0 at index 0 becomes the default.
			string[] supportedBands = XpaCore.CommonGlobals.SplitString(_supportedBands, "|");
			_bandLimits = new CalChanBandLimits[supportedBands.Length];
			for (int index = 0; index < supportedBands.Length; index++)
			{
				_bandLimits[index] = new CalChanBandLimits();
				InitialiseBand(parameters, supportedBands[index], _bandLimits[index]);
			}
		}

		public void GetBandComboItems(ComboItems comboItems)
		{
			comboItems.Clear();
			foreach (var bl in _bandLimits)
			{
				// Items are keyed by the numeric band type as text, so a selected key gives the
				// BandType that GetBandLimitsByBandValue expects once it is parsed back to an
				// integer.
				comboItems.Add(bl.BandType.ToString(), bl.Display);
			}
		}

		public CalChanBandLimits GetFirstBandType()
		{
			return _bandLimits[0];
		}

		public int[] PSDNormaliser()
		{
			// A new array is built on each call, so callers may change it without affecting later
			// calls; PSDScaler returns identical values.
			int[] psdNormaliser = new int[9];
			psdNormaliser[0] = 0;
			psdNormaliser[1] = 2500;
			psdNormaliser[2] = 4000;
			psdNormaliser[3] = 5000;
			psdNormaliser[4] = 0;
			psdNormaliser[5] = 0;
			psdNormaliser[6] = 0;
			psdNormaliser[7] = 0;
			psdNormaliser[8] = 0;
			return psdNormaliser;
		}
		public int[] PSDScaler()
		{
			int[] psdScaler = new int[9];
			psdScaler[0] = 0;
			psdScaler[1] = 2500;
			psdScaler[2] = 4000;
			psdScaler[3] = 5000;
			psdScaler[4] = 0;
			psdScaler[5] = 0;
			psdScaler[6] = 0;
			psdScaler[7] = 0;
			psdScaler[8] = 0;
			return psdScaler;
		}
	}
}
