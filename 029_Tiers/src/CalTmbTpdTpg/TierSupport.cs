/*
 * Gathers this tier family's calibration helper objects into one object and provides extension
 * methods that reach it from a tier or its provider. Support on a tier goes through the tier's
 * current provider, and Support on a provider returns the CalTmbTpd member of the base support
 * object. The constructor creates one of each helper, so callers holding the same support object
 * share them; PowerControl takes its multiband objects from there.
 */
using Tiers.Common.Frequencies;
using Types;

namespace Tiers.CalTmbTpdTpg
{
    public static class TierSupportHelpers
    {
        internal static TierSupport Support(this ITier tier)
        {
            return tier.CurrentProvider.Support();
        }

        internal static TierSupport Support(this IProvider provider)
        {
            return Tiers.TierSupportHelpers.SupportBase(provider).CalTmbTpd;
        }
    }

    /// <summary>
    /// Class for accessing calibration characteristics for Hard MeTer instances (calibration state dependent).
    /// </summary>
    internal class TierSupport : ITierSupport
    {
        #region Constructor
        /// <summary>
        /// Constructor for the TierSupport.
        /// </summary>
        public TierSupport()
        {
            // Every property has a public setter, so a helper can be replaced after construction.
            Specifications = new CalSpecifications();
            ReceiverCalibration = new CalReceiver();
            ClampPower = new ClampPower();
            PowerControl = new PowerControl();
            RampProfiles = new RampProfiles();
            EvvetiaCalibration = new CalEVVETIA();
            CalFinalBias = new CalFinalBias();
            TxDriverBiasLimit = new TxDriverBiasLimit();
            FrequencyValidator = new FrequencyValidator();
            CalMultiband = new CalMultiband();
            CalMultibandInfo = new CalMultibandInfo();
        }
        #endregion

        public CalSpecifications Specifications { get; set; }

        public CalReceiver ReceiverCalibration { get; set; }

        public ClampPower ClampPower { get; set; }

        public PowerControl PowerControl { get; set; }

        public RampProfiles RampProfiles { get; set; }

        public CalEVVETIA EvvetiaCalibration { get; set; }

        public CalFinalBias CalFinalBias { get; set; }

        public TxDriverBiasLimit TxDriverBiasLimit { get; set; }

        public CalMultiband CalMultiband { get; set; }

        public CalMultibandInfo CalMultibandInfo { get; set; }

        public FrequencyValidator FrequencyValidator { get; set; }
    }
}
