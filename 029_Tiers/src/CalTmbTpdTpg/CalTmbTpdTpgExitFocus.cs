namespace Tiers.CalTmbTpdTpg
{
    using Types;

    internal static class CalTmbTpdTpgExitFocus
    {
        /// <summary>
        /// Releasing a slider ends the slider commands sent while it moved; any other field goes
        /// to the delegate tier.
        /// </summary>
        public static bool ExitFocusByUIID(ICalTier tier, ICalTier delegateTier, string uiid, object value, int recordNumber)
        {
            switch (uiid.ToUpperInvariant())
            {
                case "TXDRIVERBIAS":
                case "BIAS1DACSLIDERA":
                case "BIAS1DACSLIDERB":
                case "BIAS1DACSLIDERC":
                case "BIAS1DACSLIDERD":
                case "BIAS2DACSLIDERA":
                case "BIAS2DACSLIDERB":
                case "BIAS2DACSLIDERC":
                case "BIAS2DACSLIDERD":
                    tier.Messenger.EndCctmSlider(uiid);
                    return true;
                case "TXDRIVERBIAS0":
                case "TXDRIVERBIAS1":
                case "TXDRIVERBIAS2":
                case "TXDRIVERBIAS3":
                case "TXDRIVERBIAS4":
                    return tier.Support().ClampPower.ExitHPMClampPowerSlider(tier);
                case "TXPWRDACSLIDERVL":
                case "TXPWRDACSLIDERL":
                case "TXPWRDACSLIDERM":
                case "TXPWRDACSLIDERH":
                case "TXPWRDACSLIDERVH":
                    tier.Messenger.EndCctmSlider(uiid);
                    tier.Support().PowerControl.SetFwdPowerControlPoints(tier, uiid);
                    return true;
                default:
                    return delegateTier.Validator.ExitFocusByUIID(uiid, value, recordNumber);
            }
        }
    }
}
