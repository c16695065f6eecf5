using System.Collections.Generic;
using Tiers.CalTmaPrinefen;
using Types;
using XpaCore;

namespace Tiers.CalTmbTpdTpg
{
    /// <summary>
    /// Final gate bias calibration of the TMB, TPD and TPG radios: a mobile (TMB) sets bias
    /// points A and D, a portable (TPD, TPG) sets A, C and D, with B and E following C and D.
    /// </summary>
    internal class CalFinalBias
    {
        public void TestInitialisation(ICalTier tier)
        {
            if (TierTypeProperties.IsPortable(tier))
            {
                CalPortableFinalBias.TestInitialisation(tier);
            }
            else
            {
                CalTmaPrinefen.CalFinalBias.TestInitialisation(tier);
            }
        }

        public void InitialiseDac(ICalTier tier, string uiidSlider)
        {
            if (TierTypeProperties.IsPortable(tier))
            {
                CalPortableFinalBias.InitialiseDAC(tier, uiidSlider);
            }
            else
            {
                CalTmaPrinefen.CalFinalBias.InitialiseDAC(tier, uiidSlider);
            }
        }

        public void SetStandbyCurrent(ICalTier tier, short biasNum)
        {
            if (TierTypeProperties.IsPortable(tier))
            {
                CalPortableFinalBias.SetStandbyCurrent(tier, biasNum);
            }
            else
            {
                CalTmaPrinefen.CalFinalBias.SetStandbyCurrent(tier, biasNum);
            }
        }

        public void SendDacToRadio(ICalTier tier, string uiidSlider, object value)
        {
            if (TierTypeProperties.IsPortable(tier))
            {
                CalPortableFinalBias.SendDACToRadio(tier, uiidSlider, value);
            }
            else
            {
                CalTmaPrinefen.CalFinalBias.SendDACToRadio(tier, uiidSlider, value);
            }
        }

        public bool TestShutdown(ICalTier tier)
        {
            return TierTypeProperties.IsPortable(tier)
                ? CalPortableFinalBias.TestShutdown(tier)
                : CalTmaPrinefen.CalFinalBias.TestShutdown(tier);
        }

        public IEnumerable<string> FinalBiasInstructions(ICalTier tier)
        {
            return CalInstructions.FinalBiasInstructions(tier);
        }

        /// <summary>
        /// The bias slider, target current and current value fields end in the bias point letter;
        /// a field is available when its radio sets that point.
        /// </summary>
        public bool IsFieldAvailable(ICalTier tier, string uiid)
        {
            string point = uiid.Substring(uiid.Length - 1).ToUpperInvariant();
            return point == "A" || point == "D" || (point == "C" && TierTypeProperties.IsPortable(tier));
        }
    }
}
