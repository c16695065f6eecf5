using System;
using Types;

namespace Tiers.T8100
{
    /// <summary>
    /// Emergency checks of the T8100 network and validation code. They run on the emergency
    /// helpers of the T8200 tier family, which the T8100 tier works under.
    /// </summary>
    internal static class Emergency
    {
        /// <summary>
        /// Checks the callout repeat interval of a network whose callout is sent once: a single
        /// fixed callout outside the allowed range gets 1000, other values outside it go back to
        /// the default.
        /// The interval is corrected rather than refused, so this always passes.
        /// </summary>
        public static bool ValidateRepeatInterval1(ITier tier, string uiid, int recordNumber)
        {
            ((Common.Emergency)TierSupportHelpers.SupportBase(tier).T8200.Emergency).CheckRepeatInterval(tier.CurrentProvider, recordNumber);
            return true;
        }

        /// <summary>
        /// Enabling or disabling emergency on a network; value is the new, not yet saved setting.
        /// </summary>
        public static bool ValidateEmergencyEnabled(ITier tier, object value, int recordNumber)
        {
            return TierSupportHelpers.SupportBase(tier).T8200.Networks.ValidateEmergencyEnabled(tier, "EmergencyEnabled", Convert.ToInt32(value), recordNumber);
        }

        /// <summary>
        /// Changing the emergency cycling type; value is the new, not yet saved type.
        /// </summary>
        public static bool ValidateEmCyclingType(ITier tier, object value, int recordNumber)
        {
            return TierSupportHelpers.SupportBase(tier).T8200.Networks.ValidateEmCyclingType(tier, "EmCyclingType", Convert.ToInt32(value), recordNumber);
        }
    }
}
