namespace Tiers.Tx9100
{
    /// <summary>
    /// Default ANI and emergency values.
    /// </summary>
    public enum Mdc1200SequenceDefault
    {
        /// <summary>
        /// Default emergency ANI value.
        /// </summary>
        Emergency = 0x0001,

        /// <summary>
        /// Default ANI value.
        /// </summary>
        Ani = 0x8001,

        /// <summary>
        /// Default revive ANI value.
        /// </summary>
        Revive = 0xD430,

        /// <summary>
        /// Default stun ANI value.
        /// </summary>
        Stun = 0xD400
    }
}
