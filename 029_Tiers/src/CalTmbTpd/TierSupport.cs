/*
 * Gives TmbTpd calibration code one shared set of helper objects per provider. The Support
 * extension on a tier forwards to its current provider, and the provider version takes the
 * CalTmbTpd member of the object returned by the shared SupportBase helper, so both paths reach
 * the same TierSupport. TierSupport creates one instance of each calibration helper when
 * constructed.
 */
using Types;

//=====================================================================================================================
namespace Tiers.CalTmbTpd
//=====================================================================================================================
{
    #region class TierSupportExtension - Extensions that get TierSupport switched by Core
    /// <summary>
    /// Support class for TmbTpd Cal tiers
    /// </summary>
    public static class TierSupportHelpers
    {
        /// <summary>
        /// Goes through CurrentProvider, so the result follows whichever provider the tier
        /// currently has.
        /// </summary>
        internal static TierSupport Support(this ITier tier)
        {
            return tier.CurrentProvider.Support();
        }

        internal static TierSupport Support(this IProvider provider)
        {
            return Tiers.TierSupportHelpers.SupportBase(provider).CalTmbTpd;
        }
    }

    #endregion // TierSupportExtension


    #region class TierSupport - TierSpecific TierSupport class

    /// <summary>
    /// Support class for TmbTpd Cal tiers
    /// </summary>
    class TierSupport : ITierSupport
    {
        /// <summary>
        /// Every helper exists as soon as the object is built, so callers can use the properties
        /// directly unless a setter later replaces one.
        /// </summary>
        public TierSupport()
        {
            //======================================
            // Create Data elements
            Specifications = new CalSpecifications();
            ReceiverCalibration = new CalReceiver();
            ClampPower = new ClampPower();
            PowerControl = new PowerControl();
            RampProfiles = new RampProfiles();
            EvvetiaCalibration = new CalEVVETIA();
            CalFinalBias = new CalFinalBias();
            TxDriverBiasLimit = new TxDriverBiasLimit();
        }


        //======================================
        // general Access functions
        public CalSpecifications Specifications { get; set; }
        public CalReceiver ReceiverCalibration { get; set; }
        public ClampPower ClampPower { get; set; }
        public PowerControl PowerControl { get; set; }
        public RampProfiles RampProfiles { get; set; }
        public CalEVVETIA EvvetiaCalibration { get; set; }
        public CalFinalBias CalFinalBias { get; set; }
        public TxDriverBiasLimit TxDriverBiasLimit { get; set; }

    }

    #endregion // TierSupport
}
