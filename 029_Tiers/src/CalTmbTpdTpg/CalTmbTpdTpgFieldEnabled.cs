namespace Tiers.CalTmbTpdTpg
{
    using Types;

    internal static class CalTmbTpdTpgFieldEnabled
    {
        /// <summary>
        /// Reports whether a bias-calibration field is enabled for the given record; fields not
        /// listed here fall through to the delegate tier's validator.
        /// </summary>
        public static bool GetEnabledStateByUIID(ICalTier tier, ICalTier delegateTier, string uiid, int recordNumber = 1)
        {
            // Record number zero is always reported disabled, before any field lookup or
            // fallback.
            if (recordNumber == 0)
            {
                return false;
            }

            // Matching ignores case, so the labels below must stay in upper case to match
            // anything.
            switch (uiid.ToUpperInvariant())
            {
                case "BIAS1TARGETCURRENTA":
                case "BIAS1TARGETCURRENTB":
                case "BIAS1TARGETCURRENTC":
                case "BIAS1TARGETCURRENTD":
                case "BIAS1DACSLIDERA":
                case "BIAS1DACSLIDERB":
                case "BIAS1DACSLIDERC":
                case "BIAS1DACSLIDERD":
                case "BIAS1CURRENTVALUEA":
                case "BIAS1CURRENTVALUEB":
                case "BIAS1CURRENTVALUEC":
                case "BIAS1CURRENTVALUED":
                case "BIAS2TARGETCURRENTA":
                case "BIAS2TARGETCURRENTB":
                case "BIAS2TARGETCURRENTC":
                case "BIAS2TARGETCURRENTD":
                case "BIAS2DACSLIDERA":
                case "BIAS2DACSLIDERB":
                case "BIAS2DACSLIDERC":
                case "BIAS2DACSLIDERD":
                case "BIAS2CURRENTVALUEA":
                case "BIAS2CURRENTVALUEB":
                case "BIAS2CURRENTVALUEC":
                case "BIAS2CURRENTVALUED":
                    // All bias slider, target-current and current-value fields for points A to D
                    // share one availability rule.
                    return tier.Support().CalFinalBias.IsFieldAvailable(tier, uiid);
            }

            return delegateTier.Validator.GetEnabledStatebyUIID(uiid, recordNumber);
        }
    }
}
