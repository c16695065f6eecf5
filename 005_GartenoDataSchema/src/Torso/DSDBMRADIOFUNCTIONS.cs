/*
 * Binds a table of radio function settings to typed C# access. The table class resolves ten field
 * handles by column name from the partition at construction. The row class exposes two integer
 * slot-number columns and eight string filename columns as properties that read or write those
 * handles at the row's RecordNumber. Activation and deactivation come in matched pairs, each pair
 * with its own column, so the two halves of a pair are set separately.
 */
using Types.Vector;
namespace Garteno.DataSchema.Torso {

	/// <summary>
	/// Owns the readonly field handles that DSDBM_RADIO_FUNCTIONSRow reaches through Parent. These
	/// handles are assigned only in the constructor, since they are readonly.
	/// </summary>
	public class DSDBM_RADIO_FUNCTIONS : DataSchemaItem<DSDBM_RADIO_FUNCTIONSRow> {

		/// <summary>
		/// Integer column. This table has exactly two such columns; the remaining eight are
		/// strings.
		/// </summary>
		public readonly Types.IDbField DSDBM_FUNCTION_ACTIVATION_SLOT_NUMBER;
	
	
		public readonly Types.IDbField DSDBM_FUNCTION_DEACTIVATION_SLOT_NUMBER;
	
	
		/// <summary>
		/// First of the eight filename columns, which are all stored as strings and accessed
		/// through the string accessors.
		/// </summary>
		public readonly Types.IDbField DSDBM_FUNCTION_ACTIVATION_VA_FILENAME;
	
	
		public readonly Types.IDbField DSDBM_FUNCTION_DEACTIVATION_VA_FILENAME;
	
	
		public readonly Types.IDbField DSDBM_FUNCTION_ACCESSORY_VOLUME_HIGH_VA_FILENAME;
	
	
		public readonly Types.IDbField DSDBM_FUNCTION_ACCESSORY_VOLUME_LOW_VA_FILENAME;
	
	
		public readonly Types.IDbField DSDBM_FUNCTION_VOICE_ANNUNCIATION_ON_VA_FILENAME;
	
	
		public readonly Types.IDbField DSDBM_FUNCTION_VOICE_ANNUNCIATION_OFF_VA_FILENAME;
	
	
		public readonly Types.IDbField DSDBM_FUNCTION_VOX_ACTIVATION_VA_FILENAME;
	
	
		public readonly Types.IDbField DSDBM_FUNCTION_VOX_DEACTIVATION_VA_FILENAME;
	
	
		/// <summary>
		/// Passes 248 and the partition to the base. Each column is bound by its exact name string,
		/// so adding a column needs a new field, a new GetField line here and a new row property.
		/// </summary>
		public DSDBM_RADIO_FUNCTIONS(Types.IDbPartition partition) : base(248, partition) {
			DSDBM_FUNCTION_ACTIVATION_SLOT_NUMBER = GetField("DSDBM_FUNCTION_ACTIVATION_SLOT_NUMBER");
			DSDBM_FUNCTION_DEACTIVATION_SLOT_NUMBER = GetField("DSDBM_FUNCTION_DEACTIVATION_SLOT_NUMBER");
			DSDBM_FUNCTION_ACTIVATION_VA_FILENAME = GetField("DSDBM_FUNCTION_ACTIVATION_VA_FILENAME");
			DSDBM_FUNCTION_DEACTIVATION_VA_FILENAME = GetField("DSDBM_FUNCTION_DEACTIVATION_VA_FILENAME");
			DSDBM_FUNCTION_ACCESSORY_VOLUME_HIGH_VA_FILENAME = GetField("DSDBM_FUNCTION_ACCESSORY_VOLUME_HIGH_VA_FILENAME");
			DSDBM_FUNCTION_ACCESSORY_VOLUME_LOW_VA_FILENAME = GetField("DSDBM_FUNCTION_ACCESSORY_VOLUME_LOW_VA_FILENAME");
			DSDBM_FUNCTION_VOICE_ANNUNCIATION_ON_VA_FILENAME = GetField("DSDBM_FUNCTION_VOICE_ANNUNCIATION_ON_VA_FILENAME");
			DSDBM_FUNCTION_VOICE_ANNUNCIATION_OFF_VA_FILENAME = GetField("DSDBM_FUNCTION_VOICE_ANNUNCIATION_OFF_VA_FILENAME");
			DSDBM_FUNCTION_VOX_ACTIVATION_VA_FILENAME = GetField("DSDBM_FUNCTION_VOX_ACTIVATION_VA_FILENAME");
			DSDBM_FUNCTION_VOX_DEACTIVATION_VA_FILENAME = GetField("DSDBM_FUNCTION_VOX_DEACTIVATION_VA_FILENAME");
		} // constructor
	}
	
	
	/// <summary>
	/// Typed view of one record. Each property forwards to the parent's field at RecordNumber and
	/// keeps no value of its own.
	/// </summary>
	public class DSDBM_RADIO_FUNCTIONSRow : Row<DSDBM_RADIO_FUNCTIONS> {
	
	
		/// <summary>
		/// Reads and writes the slot number as an int, with no range check at this level.
		/// </summary>
		public int DSDBM_FUNCTION_ACTIVATION_SLOT_NUMBER { get { return Parent.DSDBM_FUNCTION_ACTIVATION_SLOT_NUMBER.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_FUNCTION_ACTIVATION_SLOT_NUMBER.set_ValueLongUnsafe(RecordNumber, value); } }
		
		public int DSDBM_FUNCTION_DEACTIVATION_SLOT_NUMBER { get { return Parent.DSDBM_FUNCTION_DEACTIVATION_SLOT_NUMBER.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_FUNCTION_DEACTIVATION_SLOT_NUMBER.set_ValueLongUnsafe(RecordNumber, value); } }
		
		/// <summary>
		/// Passes strings through unchanged in both directions; what an empty or null value means
		/// is left to the field's string accessors.
		/// </summary>
		public string DSDBM_FUNCTION_ACTIVATION_VA_FILENAME { get { return Parent.DSDBM_FUNCTION_ACTIVATION_VA_FILENAME.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_FUNCTION_ACTIVATION_VA_FILENAME.set_ValueStringUnsafe(RecordNumber, value); } }
		
		public string DSDBM_FUNCTION_DEACTIVATION_VA_FILENAME { get { return Parent.DSDBM_FUNCTION_DEACTIVATION_VA_FILENAME.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_FUNCTION_DEACTIVATION_VA_FILENAME.set_ValueStringUnsafe(RecordNumber, value); } }
		
		public string DSDBM_FUNCTION_ACCESSORY_VOLUME_HIGH_VA_FILENAME { get { return Parent.DSDBM_FUNCTION_ACCESSORY_VOLUME_HIGH_VA_FILENAME.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_FUNCTION_ACCESSORY_VOLUME_HIGH_VA_FILENAME.set_ValueStringUnsafe(RecordNumber, value); } }
		
		public string DSDBM_FUNCTION_ACCESSORY_VOLUME_LOW_VA_FILENAME { get { return Parent.DSDBM_FUNCTION_ACCESSORY_VOLUME_LOW_VA_FILENAME.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_FUNCTION_ACCESSORY_VOLUME_LOW_VA_FILENAME.set_ValueStringUnsafe(RecordNumber, value); } }
		
		public string DSDBM_FUNCTION_VOICE_ANNUNCIATION_ON_VA_FILENAME { get { return Parent.DSDBM_FUNCTION_VOICE_ANNUNCIATION_ON_VA_FILENAME.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_FUNCTION_VOICE_ANNUNCIATION_ON_VA_FILENAME.set_ValueStringUnsafe(RecordNumber, value); } }
		
		public string DSDBM_FUNCTION_VOICE_ANNUNCIATION_OFF_VA_FILENAME { get { return Parent.DSDBM_FUNCTION_VOICE_ANNUNCIATION_OFF_VA_FILENAME.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_FUNCTION_VOICE_ANNUNCIATION_OFF_VA_FILENAME.set_ValueStringUnsafe(RecordNumber, value); } }
		
		public string DSDBM_FUNCTION_VOX_ACTIVATION_VA_FILENAME { get { return Parent.DSDBM_FUNCTION_VOX_ACTIVATION_VA_FILENAME.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_FUNCTION_VOX_ACTIVATION_VA_FILENAME.set_ValueStringUnsafe(RecordNumber, value); } }
		
		/// <summary>
		/// Last pair member. Like the other filenames, it is independent of its activation
		/// counterpart.
		/// </summary>
		public string DSDBM_FUNCTION_VOX_DEACTIVATION_VA_FILENAME { get { return Parent.DSDBM_FUNCTION_VOX_DEACTIVATION_VA_FILENAME.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_FUNCTION_VOX_DEACTIVATION_VA_FILENAME.set_ValueStringUnsafe(RecordNumber, value); } }
	}

} /* End namespace */
