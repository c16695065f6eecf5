/*
 * Resolves the single slot-number field of the battery-level voice-annunciation table by name, and
 * hands the partition, with the integer 241, to DataSchemaItem.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION : DataSchemaItem<DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATIONRow>
    {
        public readonly Types.IDbField DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION_SLOT_NUMBER;

        public DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION(Types.IDbPartition partition) : base(241, partition)
        {
            this.DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION_SLOT_NUMBER = GetField("DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION_SLOT_NUMBER");
        }
    }
}
