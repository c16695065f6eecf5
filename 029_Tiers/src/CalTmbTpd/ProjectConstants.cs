//=====================================================================================================================
namespace Tiers.CalTmbTpd
//=====================================================================================================================
{

    #region ProjectConstants

    /// <summary>
    /// This class holds static values that are used throughout
    /// </summary>
    static class ProjectConstants
    {
        // The list of bands supported by this tier.
        public const string BandList = "A4|B1|C0|C2|D1|G1|G2|HB|H5|H6|H7|K5|L3";
    }

    #endregion  // ProjectConstants

} // namespace Tiers.CalTmbTpd
