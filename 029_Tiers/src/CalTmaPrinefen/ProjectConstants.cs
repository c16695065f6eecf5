//=====================================================================================================================
namespace Tiers.CalTmaPrinefen
//=====================================================================================================================
{

    #region ProjectConstants

    /// <summary>
    /// This class holds static values that are used throughout
    /// </summary>
    static class ProjectConstants
    {
        // The list of bands supported by this tier.
        public const string BandList = "A4|B1|C0|D1|G2|H5|H6|H7|K5|H4|L3|C2|HB";
    }

    #endregion  // ProjectConstants

}// namespace Tiers.CalTmaPrinefen
