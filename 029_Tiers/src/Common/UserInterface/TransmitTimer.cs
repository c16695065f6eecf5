/*
 * Raises short transmit timers in a destination database. It applies the same rule to every record
 * of two fields, the zone channel transmit duration timer and the MPT TT field.
 */
using Garteno.DataSchema;
using Types;

namespace Tiers.Common.UserInterface
{
    /// <summary>
    /// User interface class for transmit timer/MPT TT fields
    /// </summary>
    public class TransmitTimer
    {
        public virtual void IncreaseTransmitTimerIfRequired(IProvider destinationProvider)
        {
            IncreaseTransmitTimerIfRequired(destinationProvider.GetPartition(dsdbm_partition_t._MAIN_STRUCTURE_PARTITION).
                Items[dsdbm_items_instance._PS_ZONE_CHANNELS].Fields["TxDurationTimer"]);

            IncreaseTransmitTimerIfRequired(destinationProvider.GetPartition(dsdbm_partition_t._MAIN_STRUCTURE_PARTITION).
                Items[dsdbm_items_instance._SW_MPT_STRUCTURE].Fields["DSDBM_MPT_TT"]);
        }

        private void IncreaseTransmitTimerIfRequired(IDbField field)
        {
            foreach (int i in field.RecordNumbers)
            {
                var value = field.ValueLong(i);
                // Values 1 to 9 become 10, while 0 and anything 10 or above are kept. For example,
                // 5 becomes 10, 0 stays 0 and 30 stays 30.
                if (value > 0 && value < 10)
                {
                    field.ValueLong(i, 10);
                }
            }
        }
    }
}
