namespace Tiers.CalTmbTpdTpg
{
    using System;
    using Types;

    internal static class CalTmbTpdTpgEnterFocus
    {
        /// <summary>
        /// Selecting a power-level slider or a clamp-power slider starts that slider's test; any
        /// other field goes to the delegate tier.
        /// </summary>
        public static bool EnterFocusByUIID(string uiid, object value, int recordNumber, ICalTier tier, ICalTier delegateTier)
        {
            switch (uiid.ToUpperInvariant())
            {
                case "TXPWRDACSLIDERVL":
                case "TXPWRDACSLIDERL":
                case "TXPWRDACSLIDERM":
                case "TXPWRDACSLIDERH":
                case "TXPWRDACSLIDERVH":
                    tier.Support().PowerControl.SelectPowerLevelSlider(tier, Convert.ToString(uiid), Convert.ToString(value));
                    return true;
                case "TXDRIVERBIAS0":
                case "TXDRIVERBIAS1":
                case "TXDRIVERBIAS2":
                case "TXDRIVERBIAS3":
                case "TXDRIVERBIAS4":
                    return tier.Support().ClampPower.SelectClampPowerSlider(tier, Convert.ToString(uiid), Convert.ToString(value));
                default:
                    return delegateTier.Validator.EnterFocusByUIID(uiid, value, recordNumber);
            }
        }
    }
}
