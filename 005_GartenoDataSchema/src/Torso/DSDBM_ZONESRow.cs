/*
 * Provides a typed row view over one DSDBM_ZONES record. Each property forwards to the matching
 * field handle on Parent at RecordNumber. Integer columns go through get_ValueLongUnsafe and text
 * columns through get_ValueStringUnsafe, so the row keeps no copies.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
	public class DSDBM_ZONESRow : Row<DSDBM_ZONES>
	{
		public int DSDBM_ZONE_ID { get { return Parent.DSDBM_ZONE_ID.get_ValueLongUnsafe(RecordNumber); } 
									set { Parent.DSDBM_ZONE_ID.set_ValueLongUnsafe(RecordNumber, value); } }
		public int DSDBM_ZONE_LABEL_REF { get { return Parent.DSDBM_ZONE_LABEL_REF.get_ValueLongUnsafe(RecordNumber); } 
									set { Parent.DSDBM_ZONE_LABEL_REF.set_ValueLongUnsafe(RecordNumber, value); } }
		/// <summary>
		/// The selector type is stored as an integer and cast to pcapps_chanListTypeSelect_t on
		/// read. A stored number with no named enum member still comes back as that raw value,
		/// since a C# enum cast does not check range.
		/// </summary>
		public pcapps_chanListTypeSelect_t DSDBM_16_WAY_SELECTOR_TYPE { get { return (pcapps_chanListTypeSelect_t)Parent.DSDBM_16_WAY_SELECTOR_TYPE.get_ValueLongUnsafe(RecordNumber); } 
									set { Parent.DSDBM_16_WAY_SELECTOR_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); } }
		public int DSDBM_ZONE_VOICE_ANNUNCIATION_SLOT_NUMBER { get { return Parent.DSDBM_ZONE_VOICE_ANNUNCIATION_SLOT_NUMBER.get_ValueLongUnsafe(RecordNumber); } 
									set { Parent.DSDBM_ZONE_VOICE_ANNUNCIATION_SLOT_NUMBER.set_ValueLongUnsafe(RecordNumber, value); } }
		public string DSDBM_ZONE_LABEL { get { return Parent.DSDBM_ZONE_LABEL.get_ValueStringUnsafe(RecordNumber); } 
									set { Parent.DSDBM_ZONE_LABEL.set_ValueStringUnsafe(RecordNumber, value); } }
		public string DSDBM_ZONE_VA_FILENAME { get { return Parent.DSDBM_ZONE_VA_FILENAME.get_ValueStringUnsafe(RecordNumber); } 
									set { Parent.DSDBM_ZONE_VA_FILENAME.set_ValueStringUnsafe(RecordNumber, value); } }
	}
}
