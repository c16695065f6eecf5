/*
 * Enumerations for tone durations and fixed-format bursts; the count and offset enums give each
 * burst type a consecutive 1-based slot range.
 */
namespace Tiers.T8100
{
    public enum Type99Duration
    {
        FirstToneMin, 
        FirstToneMax,
        GapMin,
        GapMax,
        SecondToneMin,
        SecondToneMax,
        AllCallToneMin,
        AllCallToneMax
    }

    public enum FixedFormatBurstType
    {
        Repeater,
        CallerId,
        TxCall,
        Status,
        RepeaterAccessTones,
        LeadInTones,
        /// <summary>
        /// Value 6, the number of burst types before it.
        /// </summary>
        EndOfBurstTypes
    }

    public enum FixedFormatBurstCount
    {
        RepeaterCount = 5,    // 1 to 5
        CallerIdCount = 2,    // 6 to 7
        TxCallCount = 10,   // 8 to 17
        StatusCount = 24,    // 18 to 41
        RepeaterAccessTonesCount = 5,   // 42 to 46
        LeadInTonesCount = 5   // 47 to 51
    }

    public enum FixedFormatBurstOffset
    {
        RepeaterOffset = 1,
        CallerIdOffset = 6,
        TxCallOffset = 8,
        StatusOffset = 18,
        RepeaterAccessTonesOffset = 42,
        LeadInTonesOffset = 47,
        /// <summary>
        /// Each offset is the previous offset plus its count, so this is 47 + 5 = 52, one past slot
        /// 51.
        /// </summary>
        EndOfBurstOffsets = LeadInTonesOffset + (int)FixedFormatBurstCount.LeadInTonesCount
    }
}
