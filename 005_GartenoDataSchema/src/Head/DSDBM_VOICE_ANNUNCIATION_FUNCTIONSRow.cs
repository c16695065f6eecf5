/*
 * A per-record view of the Head voice annunciation table. Each property reads or writes the
 * parent's field at RecordNumber and casts between the stored int and the enum.
 */
namespace Garteno.DataSchema.Head
{
	public class DSDBM_VOICE_ANNUNCIATION_FUNCTIONSRow : Row<DSDBM_VOICE_ANNUNCIATION_FUNCTIONS>
	{
		public dsdbm_voiceAnnunciationFunction_t DSDBM_FUNCTION_ID
		{
			get
			{
				// The only member of the function enum is 0, so a stored 0 reads as
				// DSDBM_LONE_WORKER. Any other number gives an undefined value.
				return (dsdbm_voiceAnnunciationFunction_t)this.Parent.DSDBM_FUNCTION_ID.get_ValueLongUnsafe(this.RecordNumber);
			}
			set
			{
				this.Parent.DSDBM_FUNCTION_ID.set_ValueLongUnsafe(this.RecordNumber, (int)value);
			}
		}
		public dsdbm_enable_t DSDBM_ANNUNCIATE_FUNCTION_ON_STARTUP
		{
			get
			{
				return (dsdbm_enable_t)this.Parent.DSDBM_ANNUNCIATE_FUNCTION_ON_STARTUP.get_ValueLongUnsafe(this.RecordNumber);
			}
			set
			{
				this.Parent.DSDBM_ANNUNCIATE_FUNCTION_ON_STARTUP.set_ValueLongUnsafe(this.RecordNumber, (int)value);
			}
		}
	}
}
