/*
 * Resolves the slot-number and header fields of the desired-voice-annunciation table by name, and
 * passes 239 with the partition to DataSchemaItem. This gives DSDBM_VOICE_ANNUNCIATION_DESIREDRow
 * its two handles.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_VOICE_ANNUNCIATION_DESIRED : DataSchemaItem<DSDBM_VOICE_ANNUNCIATION_DESIREDRow>
    {
        public readonly Types.IDbField DSDBM_VOICE_ANNUNCIATION_DESIRED_SLOT_NUMBER;

        public readonly Types.IDbField DSDBM_VOICE_ANNUNCIATION_DESIRED_HEADER;

        public DSDBM_VOICE_ANNUNCIATION_DESIRED(Types.IDbPartition partition) : base(239, partition)
        {
            this.DSDBM_VOICE_ANNUNCIATION_DESIRED_SLOT_NUMBER = GetField("DSDBM_VOICE_ANNUNCIATION_DESIRED_SLOT_NUMBER");
            this.DSDBM_VOICE_ANNUNCIATION_DESIRED_HEADER = GetField("DSDBM_VOICE_ANNUNCIATION_DESIRED_HEADER");
        }
    }
}
