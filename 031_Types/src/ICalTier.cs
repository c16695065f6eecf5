namespace Types
{
    /// <summary>
    /// A calibration tier: a tier that owns calibration parameters and band limits.
    /// </summary>
    public interface ICalTier : ITier, ICalParamOwner
    {
    }
}
