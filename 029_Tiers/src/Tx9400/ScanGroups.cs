/*
 * Keeps per-record scanning thresholds in step with one global threshold held in record 1 of item
 * 17. Switching a record's use-global flag on copies the global value into that record of item 16.
 * Setting a new global value stores it first and then overwrites every flagged record in items 16
 * and 1016.
 */
namespace Tiers.Tx9400
{
    using Types;
    using Convert = System.Convert;

    public class ScanGroups : Tx9100.ScanGroups
    {
        public bool HandleUseGlobalIndicatorStateChange(ITier tier, bool state, int recordNumber)
        {
            // Turning the flag off leaves the record's current threshold as it is; both paths
            // return true, so the change is accepted.
            if (state)
            {
                tier.CurrentProvider.Items[16].Fields["DSDBM_SCANNING_THRESHOLD"]
                    .set_ValueLong(
                        recordNumber,
                        tier.CurrentProvider.Items[17].Fields["DSDBM_GLOBAL_SCANNING_THRESHOLD"].get_ValueLong(1));
            }

            return true;
        }

        public bool ApplyGlobalScanningThresholdToSubscribers(ITier tier, object newValue)
        {
            int globalThresholdValue;
            // A value that does not parse as an int rejects the change before anything is written.
            if (!int.TryParse(Convert.ToString(newValue), out globalThresholdValue))
            {
                return false;
            }

            tier.CurrentProvider.Items[17].Fields["DSDBM_GLOBAL_SCANNING_THRESHOLD"].set_ValueLong(1, globalThresholdValue);

            this.SetScanningThreshold(tier.CurrentProvider.Items[16], globalThresholdValue);
            this.SetScanningThreshold(tier.CurrentProvider.Items[1016], globalThresholdValue);

            return true;
        }

        private void SetScanningThreshold(IDbItem item, int value)
        {
            for (int r = 1; r <= item.Fields["DSDBM_SCANNING_THRESHOLD"].RecordCount; r++)
            {
                // Only records whose flag reads exactly 1 are overwritten; the loop runs from
                // record 1 up to the threshold field's RecordCount.
                if (item.Fields["DSDBM_SCANNING_THRESHOLD_USE_GLOBAL"].get_ValueLong(r) == 1)
                {
                    item.Fields["DSDBM_SCANNING_THRESHOLD"].set_ValueLong(r, value);
                }
            }
        }
    }
}
