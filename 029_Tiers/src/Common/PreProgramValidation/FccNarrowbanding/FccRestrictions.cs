using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.Utilities;

namespace Tiers.Common.PreProgramValidation.FccNarrowbanding
{
	/// <summary>
	/// A frequency is restricted when it lies in a restricted range and is not one of the listed
	/// exclusions.
	/// </summary>
	public class FccRestrictions
	{
		public virtual bool IsChannelFrequencyRestricted(double frequencyInMHz)
		{
			return IsFrequencyInARestrictedRange(frequencyInMHz) && ! IsFrequencyExcluded(frequencyInMHz);
		}

		private bool IsFrequencyInARestrictedRange(double frequencyInMHz)
		{
			foreach (var range in RestrictedRanges)
			{
				if (range.Includes(frequencyInMHz))
				{
					return true;
				}
			}
			return false;
		}

		private bool IsFrequencyExcluded(double frequencyInMHz)
		{
			// Exact double equality, so a frequency must parse to exactly the listed value;
			// 152.00749 would not be excluded.
			return ExcludedFrequencies.Contains(frequencyInMHz);
		}

		/// <summary>
		/// Frequencies to be excluded from the mid-band restriction (these
		/// are generally set by the FCC).
		/// </summary>
		private IEnumerable<double> ExcludedFrequencies
		{
			get
			{
				return new double[] {     // Documented Exclusions... 
										152.0075,	/* Police Dispatch */
										157.45,		/* Interoperability */
										152.48,		/* Fire Dispatch */
										157.74,		/* DoD Medical */
										158.46,		/* Forestry Conversation */

										// Specialized Mobile  Radio (SMR) frequencies - (In Australian context = User CBT channels)
										462.75,	462.775,
										462.8,	462.825,
										462.85,	462.875,
										462.9,	462.925,
										465
									};
			}
		}

		/// <summary>
		/// Built anew on each access; a frequency in either range counts, e.g. 155.5 or 450.0 MHz.
		/// </summary>
		private IEnumerable<Range<double>> RestrictedRanges
		{
			get
			{
				// These specifications are from 47CFR90.20.e.2.ii ("Restricted Federal Government frequencies") - with gaps filled in for
				// US postal operations and conventional radar systems, and the "extent" of the phase 2 restrictions expanded to the VHF and UHF high bands
				yield return new Range<double>(150.0, 174.0);	// Mid-band restrictions for 25kHz conventional, and TIA102.ABAA phase 2 channels
				// Upper bound 469.9999 keeps 470.0 outside the range while including everything
				// below it.
				yield return new Range<double>(421, 469.9999);	// Tiers-specific extension for phase 2 in the UHF high band
			}
		}
	}
}
