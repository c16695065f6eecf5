/*
 * Describes one radio band as receive and transmit sub-bands, each a frequency range with
 * tolerances, and answers questions about frequencies in hertz. Validation returns one state per
 * sub-band and leaves combining them to the caller. The overall and tolerant limits are taken from
 * both sub-band lists together. A birdie check flags frequencies that lie close to a whole
 * multiple of any of a set of base frequencies given in MHz.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;

namespace Tiers.Common.Frequencies
{
	public class BandInfo
	{
		public double[] BirdieProcessorFreqs { get; }

		private const int BirdieProximityToFlag = 75;

		public SubBandInfo[] RxSubBands { get; }
		public SubBandInfo[] TxSubBands { get; }

		public int MinFreq { get; }
		public int MaxFreq { get; }

		public int MinTolerantFreq { get; }
		public int MaxTolerantFreq { get; }

		public BandInfo(int minFreq, int maxFreq, double[] birdieProcessorFreqs = null) : this(new SubBandInfo(minFreq, maxFreq, 10000000, 10000000), birdieProcessorFreqs)
		{
		}

		public BandInfo(SubBandInfo sharedRxTxSubBand, double[] birdieProcessorFreqs = null) : this(new[] { sharedRxTxSubBand }, new[] { sharedRxTxSubBand }, birdieProcessorFreqs)
		{
		}

		public BandInfo(SubBandInfo[] rxSubBands, SubBandInfo[] txSubBands, double[] birdieProcessorFreqs = null)
		{
			// When no birdie base frequencies are given, a single default base is used, so the
			// birdie check always has at least one entry.
			BirdieProcessorFreqs = birdieProcessorFreqs ?? new[] {0.256};

			RxSubBands = rxSubBands;
			TxSubBands = txSubBands;

			// The limits span both lists. For example, receive 136–174 MHz and transmit 150–180
			// MHz give MinFreq 136 MHz and MaxFreq 180 MHz; the tolerant limits additionally widen
			// each sub-band by its own tolerances.
			MinFreq = RxSubBands.Concat(TxSubBands).Select(b => b.MinFreq).Min();
			MaxFreq = RxSubBands.Concat(TxSubBands).Select(b => b.MaxFreq).Max();
			MinTolerantFreq = RxSubBands.Concat(TxSubBands).Select(b => b.MinFreq - b.BottomTolerance).Min();
			MaxTolerantFreq = RxSubBands.Concat(TxSubBands).Select(b => b.MaxFreq + b.TopTolerance).Max();
		}

		public IEnumerable<FrequencyState> RxValidate(int freqHz)
		{
			return RxSubBands.Select(subBand => subBand.Validate(freqHz));
		}

		public IEnumerable<FrequencyState> TxValidate(int freqHz)
		{
			return TxSubBands.Select(subBand => subBand.Validate(freqHz));
		}

		/// <summary>
		/// Finds the nearest whole multiple of each base and measures the offset in parts per
		/// million of the frequency. With the default base, 153,600,000 Hz gives 153.6 / 0.256 =
		/// 600, so the offset is 0 and the result is true. 150,000,000 Hz gives 585.9375, which
		/// rounds to 586, a birdie at 150.016 MHz, and an offset of about 107 ppm, which is not
		/// flagged. A frequency of zero is never flagged.
		/// </summary>
		public bool GetBirdieStatus(int freqHz)
		{
			if (freqHz == 0)
			{
				return false;
			}

			var freqMHz = Convert.ToDouble(freqHz) / 1e+6; // Hz to MHz

			return BirdieProcessorFreqs
				.Select(baseFreq => baseFreq * CommonGlobals.Round(freqMHz / baseFreq, 0))
				.Select(nearestBirdie => (nearestBirdie - freqMHz) / freqMHz * 1e+6)
				.Any(birdieOffset => Math.Abs(birdieOffset) < BirdieProximityToFlag);
		}

		public IEnumerable<string> GetDetailedLocalizedRanges(bool isRx)
		{
			return GetDetailedLocalizedRanges(isRx ? RxSubBands : TxSubBands);
		}

		private IEnumerable<string> GetDetailedLocalizedRanges(SubBandInfo[] subBands)
		{
			return subBands.Select(subBand => subBand.GetLocalizedLimitString());
		}

		public string GetSimpleLocalizedRange()
		{
			// Integer division drops the fractional MHz, so 136,500,000 Hz is shown as 136.
			return string.Format(Resources.BandLimitFormat, MinFreq / 1000000, MaxFreq / 1000000);
		}
	}
}
