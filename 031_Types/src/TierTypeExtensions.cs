using System;
using System.Collections.Generic;
using System.Linq;

namespace Types
{
    /// <summary>
    /// Helper methods for <see cref="TierType"/>.
    /// </summary>
    public static class TierTypeExtensions
    {
        /// <summary>
        /// Extension method to convert a <see cref="TierType"/> into the equivalent tier name.
        /// </summary>
        /// <param name="tierType">The tier type.</param>
        /// <returns>The tier name.</returns>
        public static string ToTierName(this TierType tierType)
        {
            // Underscores become spaces, so TMA_HP becomes "TMA HP". ToTierType reverses this.
            return tierType.ToString().Replace('_', ' ');
        }

        /// <summary>
        /// Extension method to get a <see cref="TierType"/> from the tier name.
        /// </summary>
        /// <param name="tierName">The tier name.</param>
        /// <returns>The <see cref="TierType"/> or <see cref="TierType.Unknown"/>.</returns>
        public static TierType ToTierType(this string tierName)
        {
            // This overload throws ArgumentOutOfRangeException for a non-empty name that matches
            // no tier type.
            return ToTierType(tierName, true);
        }

        /// <summary>
        /// Extension method to get a <see cref="TierType"/> from the tier name.
        /// </summary>
        /// <param name="tierName">The tier name.</param>
        /// <param name="throwOnError">Throws error on non valid value</param>
        /// <returns>The <see cref="TierType"/> or <see cref="TierType.Unknown"/>.</returns>
        public static TierType ToTierType(this string tierName, bool throwOnError)
        {
            // Null or empty gives Unknown even when throwOnError is set.
            if (string.IsNullOrEmpty(tierName))
            {
                return TierType.Unknown;
            }

            TierType result;
            // Enum.TryParse here is case-sensitive. It also accepts numeric text such as "5" and
            // returns that value even if no member has it.
            if (Enum.TryParse(tierName.Replace(' ', '_'), out result))
            {
                return result;
            }

            if (throwOnError)
            {
                throw new ArgumentOutOfRangeException("tierName");
            }

            return TierType.Unknown;
        }

        /// <summary>
        /// Extension method to get a <see cref="TierType"/> from the tier type.
        /// </summary>
        /// <param name="type">A <see cref="TierType"/>.</param>
        /// <returns>The flagged tier category.</returns>
        public static TierType ToTierCategory(this TierType type)
        {
            // Model types map to their family, and family values and Unknown map to themselves.
            // Any value not listed, including a flag combination, throws.
            switch (type)
            {
                case TierType.Unknown:
                case TierType.TB7100_Rx:
                case TierType.TB7100_Tx:
                case TierType.TM8100:
                case TierType.TM8200:
                case TierType.TxP25Phase1:
                case TierType.TxDmr:
                case TierType.TxP25Phase2:
                case TierType.Tx9480:
                case TierType.TxMulti:
                case TierType.TmaPrinefen:
                case TierType.TmbTpdTpg:
                case TierType.AllRadioAssembly:
                case TierType.Unsupported:
                    return type;

                case TierType.TM9000:
                case TierType.TP9000:
                    return TierType.TxP25Phase1;

                case TierType.TM9300:
                case TierType.TP9300:
                case TierType.TP9500:
                case TierType.TP9700:
                case TierType.TM9700:
                    return TierType.TxDmr;

                case TierType.TM9400:
                case TierType.TP9400:
                case TierType.TP9600:
                case TierType.TP9800:
                case TierType.TM9800:
                    return TierType.TxP25Phase2;

                case TierType.TM9480:
                case TierType.TP9480:
                    return TierType.Tx9480;

                case TierType.TM9900:
                case TierType.TP9900:
                    return TierType.TxMulti;

                case TierType.Tx9100:
                    return type;

                case TierType.TM9100:
                case TierType.TP9100:
                    return TierType.Tx9100;

                case TierType.TMA_STD:
                case TierType.TMA_TB:
                case TierType.TMA_HP:
                case TierType.TMA_HP_TB:
                case TierType.PRINEFEN:
                    return TierType.TmaPrinefen;

                case TierType.TMB_TB:
                case TierType.TMB_HP:
                case TierType.TMB_HP_TB:
                case TierType.TPD_IS_01:
                case TierType.TPD_IS_02:
                case TierType.TPG:
                case TierType.TPH:
                case TierType.TMC:
                case TierType.TMB:
                case TierType.TPD:
                case TierType.TPG_IS:
                case TierType.TMC_HP:
                    return TierType.TmbTpdTpg;

                case TierType.TMB_Assembly:
                case TierType.TPD_Assembly:
                case TierType.TPG_Assembly:
                case TierType.TPH_Assembly:
                case TierType.TMC_Assembly:
                    return TierType.AllRadioAssembly;

                case TierType.Unsupported_TMA:
                case TierType.Unsupported_TMA_TB:
                case TierType.Unsupported_TMA_HP:
                case TierType.Unsupported_TMA_HP_TB:
                    return TierType.Unsupported;

                default:
                    // The members with bit 31 set belong to no family, so each of them, and any
                    // combination of them, is its own category.
                    if ((int)type < 0)
                    {
                        return type;
                    }

                    throw new ArgumentOutOfRangeException("type");
            }
        }

        /// <summary>
        /// Gets the tier types for the given category.
        /// </summary>
        /// <param name="tierCategory">Tier category.</param>
        /// <returns>List of tier types</returns>
        public static IEnumerable<TierType> GetTiersForCategory(this TierType tierCategory)
        {
            // TM8200 returns itself as its only member.
            if (tierCategory == TierType.TM8200)
            {
                return new[] { tierCategory };
            }

            // Types that are not their own category, and categories with a numeric value below 16,
            // have no members.
            if (tierCategory.ToTierCategory() != tierCategory || (int)tierCategory < 16)
            {
                return new TierType[0];
            }

            // Members are the types whose bits include every bit of the category, excluding the
            // category itself. The filter runs again on each enumeration.
            return _allTierTypes.Where(v => v != tierCategory && v.HasFlag(tierCategory));
        }

        /// <summary>
        /// Read once into a static array when the type is first used.
        /// </summary>
        private static readonly TierType [] _allTierTypes = Enum<TierType>.GetValues();
    }
}
