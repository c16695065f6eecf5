/*
 * Blocks or questions transmit frequencies that fall in reserved distress bands, using inclusive
 * ranges in hertz. The two global ranges are refused outright after an OK message. The maritime
 * range only asks the user, and proceeds on Yes. Any other frequency passes silently.
 */
using System;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace Tiers.Common.Frequencies
{
	public static class DistressBeacons
	{
		public static bool Validate(ITier tier, int freqHz)
		{
			// Global ranges are checked first. Their bounds are inclusive, so 243,005,000 Hz is
			// refused and 243,005,001 Hz is not.
			if (_globalDistress1.Contains(freqHz) || _globalDistress2.Contains(freqHz))
			{
				tier.Messenger.Notify(Resources.TheFrequencyRanges243Mhz5KhzAnd4060To4061MhzAreReservedWorldwideForUseByDistressBeaconsYouCannotProgr, NotifyStyle.Ok);
				return false;
			}

			if (_maritimeDistress.Contains(freqHz))
			{
				var result = tier.Messenger.Notify(Resources.TheFrequencyRange1568Mhz375KhzAreReservedWorldwideForUseAsMaritimeDistressFrequenciesDoNotProgramTran, NotifyStyle.YesNo);
				// Only Yes or Ok accepts a maritime frequency; No or any other result rejects it.
				// The range runs from 156,425,000 Hz to 157,175,000 Hz.
				return result == NotifyResult.Yes || result == NotifyResult.Ok;
			}

			return true;
		}

		/// <summary>
		/// Static readonly fields are initialised before Validate first runs, even though they are
		/// declared after it.
		/// </summary>
		private static readonly BeaconRange _maritimeDistress = BeaconRange.FromCenterRadius(156800000, 375000);
		private static readonly BeaconRange _globalDistress1 = BeaconRange.FromCenterRadius(243000000, 5000);
		private static readonly BeaconRange _globalDistress2 = BeaconRange.FromMinMax(406000000, 406100000);

		private struct BeaconRange
		{
			public readonly int Min;

			public readonly int Max;

			private BeaconRange(int min, int max)
			{
				Min = min;
				Max = max;
			}

			public static BeaconRange FromCenterRadius(int center, int radius)
			{
				return new BeaconRange(center - radius, center + radius);
			}

			public static BeaconRange FromMinMax(int min, int max)
			{
				return new BeaconRange(min, max);
			}

			public bool Contains(int freq)
			{
				return freq >= Min && freq <= Max;
			}
		}
	}
}
