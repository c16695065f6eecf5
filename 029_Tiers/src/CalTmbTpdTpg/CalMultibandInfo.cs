/*
 * Detects whether a calibration tier's band records match one of two multiband layouts and, if
 * they do, tracks which sub-band is selected. Initialise resets the state and checks the
 * provider's tier type. It then compares the band IDs in item 43 with each multiband's expanded
 * single-band list. On a match it writes the first sub-band into the subband field and selects it.
 * UpdateSubbandSelection derives an index, a two-character code and an "_S" suffix from the chosen
 * sub-band.
 */
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Tiers.Common.Frequencies;
using Types;

namespace Tiers.CalTmbTpdTpg
{
	public class CalMultibandInfo
	{
		private List<int> currentSubBands = new List<int>();

		public bool IsMultiband { get; set; }

		public int Index { get; set; }

		public string Suffix { get; set; }

		public string SubBandCode { get; set; }

		public pcapps_radiobands_t MutiBandType { get; set; }

		public CalMultibandInfo()
		{
			Clear();
		}

		public void Initialise(ICalTier tier)
		{
			Clear();
			TierType tierType = tier.CurrentProvider.TierType;
			// Only these three tier types are checked; any other leaves the cleared, non-multiband
			// state.
			if ((int)tierType != 4106 && (int)tierType != 4105 && (int)tierType != 4108)
			{
				return;
			}
			MutiBandType = GetMultibandType(tier);
			if (MutiBandType > pcapps_radiobands_t.BAND_NONE)
			{
				IsMultiband = true;
				currentSubBands = ListSubBandsByBandCode((int)MutiBandType);
				tier.CurrentProvider.get_Field("0.DSDBM_PCA_FIELD_SUBBAND").set_ValueLong(1, currentSubBands[0]);
				UpdateSubbandSelection(currentSubBands[0]);
			}
		}

		public void Clear()
		{
			MutiBandType = pcapps_radiobands_t.BAND_NONE;
			IsMultiband = false;
			Index = 0;
			SubBandCode = string.Empty;
			Suffix = string.Empty;
		}

		public void UpdateSubbandSelection(int newSubband)
		{
			// newSubband must be in the list built by Initialise; the second entry gives Index 1
			// and Suffix "_S1".
			Index = currentSubBands.IndexOf(newSubband);
			SubBandCode = GetCurrentSubBandBandCode(currentSubBands[Index]);
			Suffix = $"_S{Index}";
		}

		public List<int> ListSubBandsByBandCode(int band)
		{
			return ((pcapps_radiobands_t)band).GetMultiBandSwitchableBands()
				.SelectMany(switchableBand => switchableBand.GetSingleBands())
				.Cast<int>()
				.ToList();
		}

		private pcapps_radiobands_t GetMultibandType(ICalTier tier)
		{
			List<int> list = new List<int>();
			IDbItem dbItem = tier.CurrentProvider.Items[43];
			// Records are read from 1 to RecordCount inclusive, in record order, so SequenceEqual
			// needs the same order and count, not just the same set.
			for (int i = 1; i < dbItem.RecordCount + 1; i++)
			{
				list.Add(dbItem.Fields["DSDBM_BAND_ID"].get_ValueLong(i));
			}
			if (Enumerable.SequenceEqual<int>(list, (IEnumerable<int>)ListSubBandsByBandCode(19)))
			{
				return pcapps_radiobands_t.BAND_856;
			}
			if (Enumerable.SequenceEqual<int>(list, (IEnumerable<int>)ListSubBandsByBandCode(20)))
			{
				return pcapps_radiobands_t.BAND_1429;
			}
			return pcapps_radiobands_t.BAND_NONE;
		}

		private string GetCurrentSubBandBandCode(int subBandCode)
		{
			string text = string.Empty;
			string text2 = ((pcapps_radiobands_t)subBandCode).ToString();
			// Keeps the last two characters of the enum name; a name of two or fewer characters
			// gives an empty code.
			if (text2.Length > 2)
			{
				text = text2.Substring(text2.Length - 2);
			}
			return text;
		}
	}
}
