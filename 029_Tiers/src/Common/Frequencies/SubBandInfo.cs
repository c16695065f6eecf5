/*
 * A single contiguous frequency range in hertz with separate tolerances below and above it, used
 * to classify a frequency as Valid, Tolerant or Invalid.
 */
using Garteno.Utilities;
using TerminalSupportSoftwareResources;
using Properties = TerminalSupportSoftwareResources.Properties;

namespace Tiers.Common.Frequencies
{
    public class SubBandInfo
    {
        #region Properties
        public int MinFreq { get; }
        public int MaxFreq { get; }
        public int BottomTolerance { get; }
        public int TopTolerance { get; }

        #endregion

        #region Constructor
        /// <summary>
        /// Both tolerances default to 10 MHz when not given.
        /// </summary>
        public SubBandInfo(int minFreq, int maxFreq, int bottomTolerance = 10000000, int topTolerance = 10000000)
        {
            this.MinFreq = minFreq;
            this.MaxFreq = maxFreq;
            this.BottomTolerance = bottomTolerance;
            this.TopTolerance = topTolerance;
        }

        #endregion

        #region Private Methods

        private bool IsWithinLimits(int freqHz)
            => freqHz >= this.MinFreq && freqHz <= this.MaxFreq;

        private bool IsWithinTolerance(int freqHz)
            => (freqHz >= this.MinFreq - this.BottomTolerance) && (freqHz <= this.MaxFreq + this.TopTolerance);

        #endregion

        #region Public Methods

        /// <summary>
        /// Zero counts as Valid, as does anything inside the inclusive limits. Outside those
        /// limits, the window widened by the tolerances gives Tolerant. Example with 757–776 MHz,
        /// 10 MHz below and 5 MHz above: 750 MHz is Tolerant (at least 747) and 782 MHz is Invalid
        /// (above 781).
        /// </summary>
        public FrequencyState Validate(int freqHz)
        {
            if (freqHz == 0 || IsWithinLimits(freqHz))
            {
                return FrequencyState.Valid;
            }

           
            if (IsWithinTolerance(freqHz))
            {
                return FrequencyState.Tolerant;
            }



            return FrequencyState.Invalid;
        }

        /// <summary>
        /// All four values are truncated to whole megahertz. The top tolerance is the third format
        /// argument and the bottom tolerance the fourth, so the resource string's placeholders must
        /// follow that order.
        /// </summary>
        public string GetLocalizedLimitString()
        {
            // This should not trigger any globalisation warnings since they are just integers.
            #pragma warning disable CA1305

            return string.Format(Properties.Resources.BandLimitWithToleranceFormat,
                this.MinFreq / 1000000,
                this.MaxFreq / 1000000,
                this.TopTolerance / 1000000,
                this.BottomTolerance / 1000000);
            #pragma warning restore CA1305

        }

        #endregion

    }

}
