using System.Collections.Generic;
using System.Linq;

namespace Tiers.Common.Frequencies
{
    internal static class FrequencyStateExtensions
    {
        // Gets the state of all filters, which passes if one filter passes
        internal static FrequencyState UnionState(this IEnumerable<FrequencyState> states) => states.Max();

        // Gets the union state of two states, which passes if either state passes
        internal static FrequencyState UnionState(FrequencyState state1, FrequencyState state2) => state1 > state2 ? state1 : state2;

        // Gets the state of all filters, which passes if all filters pass
        internal static FrequencyState IntersectionState(this IEnumerable<FrequencyState> states) => states.Min();

        // Gets the intersection state of two states, which passes if both states pass
        internal static FrequencyState IntersectionState(this FrequencyState state1, FrequencyState state2) => state1 < state2 ? state1 : state2;
    }
}
