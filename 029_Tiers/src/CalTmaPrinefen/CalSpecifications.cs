/*
 * Keeps stored calibration data consistent across band handling. Form validation applies default
 * calibration values when the first sanity-check value of item 43 is zero. Band field validation
 * zeroes that value and clears the cached config, so the defaults are applied again on the next
 * form validation. FixBandLimitsIfRequired changes the band limits only when the bottom frequency
 * is 400 MHz or 762 MHz.
 */
using System.Linq;
using Garteno.DataSchema.Calibration;
using Types;
using Types.Vector;
using XpaCore;

namespace Tiers.CalTmaPrinefen
{
	internal static class CalSpecifications
	{
		#region Band and Specifications Validation

		public static void SpecificationsCalFormValidation(ICalTier tier)
		{
			if (tier.CurrentProvider.Items[43]["DB_KVCO_SANITY_CHECK_VALS_1"].get_ValueLong(1) == 0)
			{
				Cal.SetCalibrationDefaultValues(tier);
			}
		}

		public static void BandCalFieldValidation(ITier tier)
		{
			tier.CurrentProvider.Items[43]["DB_KVCO_SANITY_CHECK_VALS_1"].set_ValueLong(1, 0);
			tier.Messenger.ClearLastDecodedConfig();
		}

		public static void FixBandLimitsIfRequired(IProvider provider)
		{
			var calibration = provider.Calibration();


			var fixFrequenciesRow = calibration.DSDBM_CAL_FREQUENCY_GENERATION[1];
			var bottomBandFrequency = fixFrequenciesRow.DSDBM_BOTTOM_BAND_FREQUENCY;
			// Any other bottom frequency, including 0, leaves the data unchanged.
			if (bottomBandFrequency == 0 || (bottomBandFrequency != 400e6 && bottomBandFrequency != 762e6))
			{
				return;
			}

			// fix erroneously broken calibration for 400MHz TMA
			if (provider.TierType == TierType.TPC && bottomBandFrequency == 400e6)
			{
				// For TPC at 400 MHz, the band limits are taken from the first and last
				// transmitter calibration points.
				VDouble txFrequencies = calibration.DSDBM_CAL_TRANSMITTER[1].DSDBM_TX_FREQUENCY_CAL_PTS;
				if (fixFrequenciesRow.DSDBM_BOTTOM_BAND_FREQUENCY != txFrequencies.First())
				{
					fixFrequenciesRow.DSDBM_BOTTOM_BAND_FREQUENCY = txFrequencies.First();
					fixFrequenciesRow.DSDBM_TOP_BAND_FREQUENCY = txFrequencies.Last(); // Top band frequncy not used by cal, but is an in error if not allowed.
				}
			}
			// fix erroneously broken calibration for 800MHz TMB
			else if (TierTypeProperties.IsTmbTmcTpdTpgTphCal(provider))
			{
				// Radios matched by IsTmbTmcTpdTpgTphCal move their bottom frequency from 762 MHz
				// to 757 MHz.
				if (fixFrequenciesRow.DSDBM_BOTTOM_BAND_FREQUENCY == 762e6)
				{
					fixFrequenciesRow.DSDBM_BOTTOM_BAND_FREQUENCY = 757e6;
				}
			}
		}

		#endregion
	}
}
