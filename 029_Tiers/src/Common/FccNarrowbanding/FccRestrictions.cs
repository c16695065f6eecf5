/*
 * Treats a frequency in MHz as restricted when it lies in one of two fixed ranges and is not on a
 * list of excluded frequencies.
 */
using System.Collections.Generic;
using System.Linq;
using Garteno.Utilities;

namespace Tiers.Common.FccNarrowbanding
{
    public class FccRestrictions
    {
        public virtual bool IsChannelFrequencyRestricted(double frequencyInMHz)
        {
            // Example: 462.75 lies in the 421 to 469.9999 range but is excluded, giving false,
            // while 160 lies in the 150 to 174 range and is not excluded, giving true.
            return IsFrequencyInARestrictedRange(frequencyInMHz) && !IsFrequencyExcluded(frequencyInMHz);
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
            // The lookup uses exact double equality, so 462.7501 does not match the excluded value
            // 462.75.
            return ExcludedFrequencies.Contains(frequencyInMHz);
        }




        /// <summary>
        /// A new array is built on every access.
        /// </summary>
        private IEnumerable<double> ExcludedFrequencies => new[]
        {
            152.0075, 157.45,
            152.48, 157.74, 158.46,
            462.7500, 462.7750, 462.8000, 462.8250, 462.8500, 462.8750, 462.9000, 462.9250,
            465,
        };

        /// <summary>
        /// This iterator yields the two ranges afresh on each enumeration, and the caller stops at
        /// the first range that includes the frequency.
        /// </summary>
        private IEnumerable<Range<double>> RestrictedRanges
        {
            get
            {
                yield return new Range<double>(150, 174);
                yield return new Range<double>(421, 469.9999);
            }
        }
    }
}
