using System;
using System.Collections.Generic;
using System.Linq;
using Types;

namespace Transformer
{
    /// <summary>
    /// Which tier class serves a tier type. A family lists its classes from the newest down to
    /// the older ones it delegates to: a tier that names its own family as its delegate gets the
    /// next class down. Classes are found by name, so a tier class not in this build is passed
    /// over.
    /// </summary>
    internal static class TierClasses
    {
        private static readonly Dictionary<TierType, string[]> Families = new Dictionary<TierType, string[]>
        {
            { TierType.TM8200, new[] { "Tiers.T8200.T8200Tier", "Tiers.T8100.T8100Tier" } },
            { TierType.TM8100, new[] { "Tiers.T8100.T8100Tier" } },
            { TierType.TM8000, new[] { "Tiers.T8100.T8100Tier" } },
            { TierType.T8100, new[] { "Tiers.T8100.T8100Tier" } },
            // The T5300 tier (Tx9100's delegate for every model but TxM9000) is not in this build;
            // T8200 stands in for it: the tiers above it order steps after T8200ProvOwn's
            // post-read and pre-write steps (TxDmr.TrunkedNetworks), so T8200 must be below them.
            { TierType.T5300, new[] { "Tiers.T8200.T8200Tier" } },
            { TierType.Tx9100, new[] { "Tiers.Tx9100.Tx9100Tier" } },
            { TierType.TxP25Phase1, new[] { "Tiers.Tx9100.Tx9100Tier" } },
            { TierType.TxP25Phase2, new[] { "Tiers.Tx9400.Tx9400Tier", "Tiers.Tx9100.Tx9100Tier" } },
            // DMR builds on the conventional/MPT tier: T8200 serves the DMR fields and virtual
            // fields (IsDmr branches, TxDmr support), and TxDmr and Tx9400 queue the same
            // post-read and pre-write steps, so Tx9400 is not below TxDmr.
            { TierType.TxDmr, new[] { "Tiers.TxDmr.TxDmrTier", "Tiers.T8200.T8200Tier" } },
            { TierType.TxMulti, new[] { "Tiers.TxMulti.TxMultiTier" } },
            { TierType.Tx9480, new[] { "Tiers.TxTriMode.TxTriModeTier" } },
            { TierType.TmaPrinefen, new[] { "Tiers.CalTmaPrinefen.CalTmaPrinefenTier" } },
            { TierType.TMA_CalibrationTmbTpdTpgLite, new[] { "Tiers.CalTmaPrinefen.CalTmaPrinefenTier" } },
            { TierType.TmbTpdTpg, new[] { "Tiers.CalTmbTpdTpg.CalTmbTpdTpgTier" } },
            { TierType.AllRadioAssembly, new[] { "Tiers.RadioAssembly.RadioAssemblyTier" } },

            // The tier types the radio identification gives, by the family of their firmware.
            { TierType.Pass_Tma_V2, new[] { "Tiers.T8200.T8200Tier", "Tiers.T8100.T8100Tier" } },
            { TierType.Pass_Tma, new[] { "Tiers.T8100.T8100Tier" } },
            { TierType.BPlus_Tma_No_Xpander, new[] { "Tiers.T8100.T8100Tier" } },
            { TierType.BPlus_Tma_NoXpander_P25, new[] { "Tiers.T8100.T8100Tier" } },
            { TierType.P25_phase1_Tma_V3, new[] { "Tiers.Tx9100.Tx9100Tier" } },
            { TierType.P25_phase1_Prinefen, new[] { "Tiers.Tx9100.Tx9100Tier" } },
            { TierType.Tier2_P25Phase2_TmbBanded, new[] { "Tiers.Tx9400.Tx9400Tier", "Tiers.Tx9100.Tx9100Tier" } },
            { TierType.Tier2_P25Phase2_TpdBanded, new[] { "Tiers.Tx9400.Tx9400Tier", "Tiers.Tx9100.Tx9100Tier" } },
            { TierType.Tier2_P25Phase2_TpgBanded, new[] { "Tiers.Tx9400.Tx9400Tier", "Tiers.Tx9100.Tx9100Tier" } },
            { TierType.Tier2_P25Phase2_TphBanded, new[] { "Tiers.Tx9400.Tx9400Tier", "Tiers.Tx9100.Tx9100Tier" } },
            { TierType.Tier2_P25Phase2_TmcBanded, new[] { "Tiers.Tx9400.Tx9400Tier", "Tiers.Tx9100.Tx9100Tier" } },
            { TierType.Tier2_DMR_TmbWB, new[] { "Tiers.TxDmr.TxDmrTier", "Tiers.T8200.T8200Tier" } },
            { TierType.Tier2_DMR_TpdWB, new[] { "Tiers.TxDmr.TxDmrTier", "Tiers.T8200.T8200Tier" } },
            { TierType.Tier2_DMR_TpgWB, new[] { "Tiers.TxDmr.TxDmrTier", "Tiers.T8200.T8200Tier" } },
            { TierType.Tier2_DMR_TphWB, new[] { "Tiers.TxDmr.TxDmrTier", "Tiers.T8200.T8200Tier" } },
            { TierType.Tier2_DMR_TmcWB, new[] { "Tiers.TxDmr.TxDmrTier", "Tiers.T8200.T8200Tier" } },
            { TierType.Tier3_TM9X00PortMobile, new[] { "Tiers.TxMulti.TxMultiTier" } },
            { TierType.Tier3_TP9X00Port, new[] { "Tiers.TxMulti.TxMultiTier" } },
        };

        /// <summary>
        /// The class for tierType that is not yet in chain; the last class of the family may be
        /// in it already, as it delegates no further. Null when the build has none.
        /// </summary>
        public static Type Choose(TierType tierType, ICollection<Type> chain)
        {
            var classes = ClassesOf(tierType);
            for (int i = 0; i < classes.Count; i++)
            {
                if (!chain.Contains(classes[i]) || i == classes.Count - 1)
                {
                    return classes[i];
                }
            }
            return null;
        }

        private static IList<Type> ClassesOf(TierType tierType)
        {
            string[] names;
            if (!Families.TryGetValue(tierType, out names))
            {
                TierType category;
                try
                {
                    category = tierType.ToTierCategory();
                }
                catch (ArgumentOutOfRangeException)
                {
                    return new Type[0];
                }
                if (!Families.TryGetValue(category, out names))
                {
                    return new Type[0];
                }
            }
            var assembly = typeof(Tiers.Tier).Assembly;
            return names.Select(n => assembly.GetType(n, false)).Where(t => t != null).ToList();
        }
    }
}
