/*
 * Exposes one column of the parent table as an int property, reading and writing the cell at this
 * row's RecordNumber through the parent's field handle.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATIONRow : Row<DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION>
	{
		public int DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION_SLOT_NUMBER
		{
			get { return this.Parent.DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION_SLOT_NUMBER.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION_SLOT_NUMBER.set_ValueLongUnsafe(this.RecordNumber, value); }
		}
	}
}
