using Types;

namespace Tiers.Common
{
    /// <summary>
    /// The tier types that carry a feature level, for registering compatibility handlers that
    /// apply to those radios only.
    /// </summary>
    internal static class TierProperties
    {
        /// <summary>
        /// The DMR type 1 portable with the value-add features.
        /// </summary>
        public const TierType IsDmrType1PortableValueAdd = TierType.TP9300;

        /// <summary>
        /// The P25 phase II mobile with the value-add features.
        /// </summary>
        public const TierType IsP25PhaseIIMobValueAdd = TierType.TM9400;
    }
}
