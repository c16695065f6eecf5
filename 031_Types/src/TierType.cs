namespace Types
{
    /// <summary>
    /// The high groups use one bit each: 0x0800 for TMA/PRINEFEN, 0x1000 for TMB family, 0x8000 for
    /// assemblies. Members in a group share the base bit plus a small index, e.g. TMB_TB = 0x1000 +
    /// 2.
    /// </summary>
    public enum TierType
    {
        Unknown = 0x0000,
        TB7100_Rx = 0x0004,
        TB7100_Tx = 0x0005,
        TM8100 = 0x0006,
        TM8200 = 0x0007,

        TxP25Phase1 = 0x0010,
        TM9000 = 0x0011,
        TP9000 = 0x0012,

        TxDmr = 0x0020,
        TM9300 = 0x0021,
        TP9300 = 0x0022,
        TP9500 = 0x0023,

        TxP25Phase2 = 0x0040,
        TM9400 = 0x0041,
        TP9400 = 0x0042,
        TP9600 = 0x0043,
        TP9800 = 0x0044,

        /// <summary>
        /// These two sit in the 0x0020 TxDmr range even though they come after the P25 Phase 2
        /// entries.
        /// </summary>
        TP9700 = 0x0024,
        TM9700 = 0x0025,

        TM9800 = 0x0045,

        Tx9480  = 0x0080,
        TM9480  = 0x0081,
        TP9480  = 0x0082,

        TxMulti = 0x0100,
        TP9900  = 0x0101,
        TM9900  = 0x0102,

        // TMA_PRINEFEN does not exist, we use addEntry over in the assembly DAT files
        // assembly files are named by type not by element eg: TMAStd, not TMAHpTb
        TmaPrinefen = 0x0800, // "Not an item this tiers contains."
        TMA_STD = 0x0801,
        TMA_TB = 0x0802,
        TMA_HP = 0x0803,
        TMA_HP_TB = 0x0804,
        PRINEFEN = 0x0805,

        // TMB_TPD_TPH ditto above notes
        TmbTpdTpg = 0x1000, // "Not an item this tiers contains."
        TMB = 0x1001,
        TMB_TB = 0x1002,
        TMB_HP = 0x1003,
        TMB_HP_TB = 0x1004,
        TPD = 0x1005,
        TPD_IS_01 = 0x1006,
        TPD_IS_02 = 0x1007,
        TPG = 0x1008,
        TPH = 0x1009,
        TMC = 0x100A,
        TPG_IS = 0x100B,
        TMC_HP = 0x100C,

        /// <summary>
        /// Assembly types go from this base upward, e.g. TPD_Assembly = 0x8000 + 2.
        /// </summary>
        AllRadioAssembly = 0x8000,

        TMB_Assembly = 0x8001,
        TPD_Assembly = 0x8002,
        TPG_Assembly = 0x8003,
        TPH_Assembly = 0x8004,
        TMC_Assembly = 0x8005,

        // Masks
        Unsupported = 0x00020000,
        Unsupported_TMA = 0x00020001,
        Unsupported_TMA_TB = 0x00020002,
        Unsupported_TMA_HP = 0x00020003,
        Unsupported_TMA_HP_TB = 0x00020004,
    }
}
