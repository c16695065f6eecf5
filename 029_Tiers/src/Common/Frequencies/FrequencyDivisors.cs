/*
 * Holds the allowed channel step sizes in Hz. Validate accepts a frequency divisible by at least
 * one of them, either asking the user to confirm or warning and rejecting. HaveCommonDivisor needs
 * one step that divides both values. DivisorMessage is built lazily and cached in a static field.
 */
using System.Linq;
using Types;
using r = TerminalSupportSoftwareResources.Properties.Resources;

namespace Tiers.Common.Frequencies
{
    public static class FrequencyDivisors
    {
        /// <summary>
        /// In kHz these are 6.25, 5, 3.125 and 2.5, the order DivisorMessage lists them.
        /// </summary>
        private static readonly int[] _divisors = { 6250, 5000, 3125, 2500 };
        private static string _divisorMessage;

        public static string DivisorMessage
        {
            get
            {
                if (string.IsNullOrEmpty(_divisorMessage))
                {
                    // e.g. "3.125 or 6.25"
                    double[] divString = _divisors.Select(d => d / 1000.0).ToArray();
                    if (divString.Length > 1)
                    {
                        // With four divisors, the join gives "6.25, 5, 3.125" plus a trailing
                        // comma as the first argument, and 2.5 as the second.
                        _divisorMessage = string.Format(r.Tk0_or_Tk1, string.Join(", ", divString.Take(divString.Length - 1)) + ",", divString.Last());
                    }
                    else
                    {
                        _divisorMessage = divString.First().ToString();
                    }
                }
                return _divisorMessage;
            }
        }

        /// <summary>
        /// 12,500 Hz passes because 6250 divides it; 1,000 Hz matches no divisor, so it goes to the
        /// override or warning path.
        /// </summary>
        public static bool Validate(ITier tier, int freqHz, bool allowUserOverride = true)
        {
            // Note throughout this method that the UI displays frequency spacing in kHz even through the underlying
            // storage item is in Hz.
            if (!_divisors.Any(divisor => freqHz % divisor == 0))
            {
                if (allowUserOverride)
                {
                    // Returns true only if the user answers Yes.
                    return tier.Messenger.Notify(r.ThisFrequencyIsNotAStandardChannelIncrementieNotDivisibleBy62553125Or25Khz_Tk1_DoYouStillWantToConti, NotifyStyle.Question, System.Environment.NewLine) == NotifyResult.Yes;
                }
                else
                {
                    tier.Messenger.Notify(r.ThisFrequencySpacingMustBeAMultipleOf_Tk0_Khz, NotifyStyle.Warning, DivisorMessage);
                    return false;
                }
            }

            return true;
        }

        public static bool HaveCommonDivisor(int freqHzA, int freqHzB)
        {
            // 6250 and 5000 share no step: 6250 fails 5000, 5000 fails 6250, 3125 fails 5000 and
            // 2500 fails 6250, so this returns false.
            return _divisors.Any(divisor => freqHzA % divisor == 0 && freqHzB % divisor == 0);
        }
    }
}
