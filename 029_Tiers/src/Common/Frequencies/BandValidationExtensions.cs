/*
 * Maps between single radio bands and the switchable bands of a multiband radio, and reads the
 * band configured for a provider. Multiband expands to four switchable bands and MultibandGtr to
 * two. A switchable band maps back to one or two single bands. The reverse conversion accepts more
 * single bands than the expansion returns, so the two mappings are not an exact round trip.
 */
using System.Collections.Generic;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;

namespace Tiers.Common.Frequencies
{
    public static class BandValidationExtensions
    {
        public static bool IsMultiband(this pcapps_radiobands_t band)
		{
			return band == pcapps_radiobands_t.Multiband || band == pcapps_radiobands_t.MultibandGtr;
		}

		/// <summary>
		/// Any band that is not one of the two multiband values yields an empty sequence.
		/// </summary>
		public static IEnumerable<pcapps_multibandSwitchableBand_t> GetMultiBandSwitchableBands(this pcapps_radiobands_t fccIdBand)
		{
			switch (fccIdBand)
			{
				case pcapps_radiobands_t.Multiband:
					yield return pcapps_multibandSwitchableBand_t.BandA;
					yield return pcapps_multibandSwitchableBand_t.BandB;
					yield return pcapps_multibandSwitchableBand_t.BandD;
					yield return pcapps_multibandSwitchableBand_t.BandE;
					break;
				case pcapps_radiobands_t.MultibandGtr:
					yield return pcapps_multibandSwitchableBand_t.BandA;
					yield return pcapps_multibandSwitchableBand_t.BandB;
					break;
			}
		}

		/// <summary>
		/// BandB expands to two single bands, and an unhandled value yields nothing.
		/// </summary>
		public static IEnumerable<pcapps_radiobands_t> GetSingleBands(this pcapps_multibandSwitchableBand_t switchableBand)
		{
			switch (switchableBand)
			{
				case pcapps_multibandSwitchableBand_t.BandA:
					yield return pcapps_radiobands_t.VhfHb;
					break;
				case pcapps_multibandSwitchableBand_t.BandB:
					yield return pcapps_radiobands_t.Uhf450_diversity;
					yield return pcapps_radiobands_t.Uhf450;
					break;
				case pcapps_multibandSwitchableBand_t.BandD:
					yield return pcapps_radiobands_t.Vhf136;
					break;
				case pcapps_multibandSwitchableBand_t.BandE:
					yield return pcapps_radiobands_t.Vhf136899;
					break;
			}
		}

		/// <summary>
		/// Uhf378 and Uhf4702 also convert to BandB, yet GetSingleBands(BandB) returns neither of
		/// them. Converting Uhf378 to a switchable band and back therefore gives Uhf450_diversity
		/// and Uhf450.
		/// </summary>
		public static pcapps_multibandSwitchableBand_t? TryConvertToSwitchableBand(this pcapps_radiobands_t radioBand)
		{
			switch (radioBand)
			{
				case pcapps_radiobands_t.VhfHb:
					return pcapps_multibandSwitchableBand_t.BandA;
				case pcapps_radiobands_t.Uhf378:
				case pcapps_radiobands_t.Uhf450:
				case pcapps_radiobands_t.Uhf4702:
				case pcapps_radiobands_t.Uhf450_diversity:
					return pcapps_multibandSwitchableBand_t.BandB;
				case pcapps_radiobands_t.Vhf136:
					return pcapps_multibandSwitchableBand_t.BandD;
				case pcapps_radiobands_t.Vhf136899:
					return pcapps_multibandSwitchableBand_t.BandE;
				default:
					return null;
			}
		}

		public static pcapps_radiobands_t GetBand(this IProvider provider)
        {
            // Reads the band from the spec record at index 1 of the provider's torso data.
            return provider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_RADIO_BAND;
        }
    }
}
