/*
 * A per-record view of the Torso voice annunciation table. The function id is cast between int and
 * dsdbm_voiceAnnunciationFunction_t. Slot numbers pass through as raw ints with no range check.
 * The file names go through the string accessors, get_ValueStringUnsafe and set_ValueStringUnsafe,
 * so this class neither validates nor changes them.
 */
namespace Garteno.DataSchema.Torso
{
	public class DSDBM_VOICE_ANNUNCIATION_FUNCTIONSRow : Row<DSDBM_VOICE_ANNUNCIATION_FUNCTIONS>
	{
		public dsdbm_voiceAnnunciationFunction_t DSDBM_FUNCTION_ID
		{
			get
			{
				return (dsdbm_voiceAnnunciationFunction_t)this.Parent.DSDBM_FUNCTION_ID.get_ValueLongUnsafe(this.RecordNumber);
			}
			set
			{
				this.Parent.DSDBM_FUNCTION_ID.set_ValueLongUnsafe(this.RecordNumber, (int)value);
			}
		}
		/// <summary>
		/// Activation and deactivation slots are separate columns, so one function can use
		/// different slots for switching on and switching off.
		/// </summary>
		public int DSDBM_FUNCTION_ACTIVATION_SLOT_NUMBER
		{
			get
			{
				return this.Parent.DSDBM_FUNCTION_ACTIVATION_SLOT_NUMBER.get_ValueLongUnsafe(this.RecordNumber);
			}
			set
			{
				this.Parent.DSDBM_FUNCTION_ACTIVATION_SLOT_NUMBER.set_ValueLongUnsafe(this.RecordNumber, value);
			}
		}
		public int DSDBM_FUNCTION_DEACTIVATION_SLOT_NUMBER
		{
			get
			{
				return this.Parent.DSDBM_FUNCTION_DEACTIVATION_SLOT_NUMBER.get_ValueLongUnsafe(this.RecordNumber);
			}
			set
			{
				this.Parent.DSDBM_FUNCTION_DEACTIVATION_SLOT_NUMBER.set_ValueLongUnsafe(this.RecordNumber, value);
			}
		}
		/// <summary>
		/// The string is passed straight to the field at this record. Any length limit or handling
		/// of null depends on the field, not on this property.
		/// </summary>
		public string DSDBM_FEATURE_ACTIVATION_VA_FILENAME
		{
			get
			{
				return this.Parent.DSDBM_FEATURE_ACTIVATION_VA_FILENAME.get_ValueStringUnsafe(this.RecordNumber);
			}
			set
			{
				this.Parent.DSDBM_FEATURE_ACTIVATION_VA_FILENAME.set_ValueStringUnsafe(this.RecordNumber, value);
			}
		}
		public string DSDBM_FEATURE_DEACTIVATION_VA_FILENAME
		{
			get
			{
				return this.Parent.DSDBM_FEATURE_DEACTIVATION_VA_FILENAME.get_ValueStringUnsafe(this.RecordNumber);
			}
			set
			{
				this.Parent.DSDBM_FEATURE_DEACTIVATION_VA_FILENAME.set_ValueStringUnsafe(this.RecordNumber, value);
			}
		}
	}
}
