using System;
using Types;
namespace Garteno.DataSchema.Torso
{
	#region Label Reference 	//Does not exist in the DMR product
	//Network id.
	//Used to create the human readable label for this zone. If a network has zone1, zone2, then the label reference
	//will use the ids of those zones. This will create the label for the required zone.
	//Key = DSDBM_MPT_DMR_ZONES_LABEL_REF
	#endregion

	#region Zone Name 	//The name of the matrix zone
	//One of the settings used to create a virtual matrix zone that exists in the PC application, but not the radio.
	//Key = DSDBM_VIRTUAL_MATRIX_ZONE_NAME
	#endregion

	#region Settings Network 	//The network that the current zone belongs to
	//Key = DSDBM_MPT_DMR_ZONES_NETWORK_ID
	#endregion

	#region Hidden 	//Zone is hidden in scanning
	//Key = DSDBM_MPT_DMR_ZONE_HIDDEN
	#endregion

	#region Receive Only 	//Zone will not be used in TX, only used to scan
	//Key = DSDBM_MPT_DMR_ZONE_RECIEVE_ONLY
	#endregion

	#region Not Scannable 	//If selected, this zone cannot be scanned.
	//Key = DSDBM_MPT_DMR_ZONE_NOT_SCANNABLE
	#endregion

	#region Voice Annunciation Slot Number 	//Refers to the default slot number that this zone will default to, may not exist in codeplug
	//Key = DSDBM_MPT_DMR_ZONE_VOICE_ANNUNCIATION_SLOT_NUMBER
	#endregion

	#region VA filename 	//Refers to the default filename of the voice annunciation
	//Key = DSDBM_MPT_DMR_ZONE_VA_FILENAME
	#endregion

	///<summary>Represents DSDBM_VIRTUAL_DMR_ZONES_IN_CURRENT_NETWORK table in the database.</summary>
	public class DSDBM_VIRTUAL_DMR_ZONES_IN_CURRENT_NETWORK : DataSchemaItem<DSDBM_VIRTUAL_DMR_ZONES_IN_CURRENT_NETWORKRow>
	{
		/// <summary>
		/// Each IDbField is resolved once in the constructor and is readonly afterwards. The row
		/// class reads and writes every value through these handles, indexed by record number.
		/// </summary>
		public readonly IDbField DSDBM_MPT_DMR_ZONES_LABEL_REF; //Network id. Used to create the human readable label for this zone. If a network has zone1, zone2, then the label reference will use the ids of those zones. This will create the label for the required zone.
		public readonly IDbField DSDBM_VIRTUAL_MATRIX_ZONE_NAME; //One of the settings used to create a virtual matrix zone that exists in the PC application, but not the radio.
		public readonly IDbField DSDBM_MPT_DMR_ZONES_NETWORK_ID; //The network that the current zone belongs to
		public readonly IDbField DSDBM_MPT_DMR_ZONE_HIDDEN; //Zone is hidden in scanning
		public readonly IDbField DSDBM_MPT_DMR_ZONE_RECIEVE_ONLY; //Zone will not be used in TX, only used to scan
		public readonly IDbField DSDBM_MPT_DMR_ZONE_NOT_SCANNABLE; //If selected, this zone cannot be scanned.
		public readonly IDbField DSDBM_MPT_DMR_ZONE_VOICE_ANNUNCIATION_SLOT_NUMBER; //Refers to the default slot number that this zone will default to, may not exist in codeplug
		public readonly IDbField DSDBM_MPT_DMR_ZONE_VA_FILENAME; //Refers to the default filename of the voice annunciation

		/// <summary>Constructs a new DSDBM_VIRTUAL_DMR_ZONES_IN_CURRENT_NETWORK</summary>
		public DSDBM_VIRTUAL_DMR_ZONES_IN_CURRENT_NETWORK(IDbPartition partition) 
			: base(2006, partition) 
		{
			// Each lookup string must match the stored field key exactly, including its spelling.
			// The same text appears as the "Key =" line in the regions above, so a rename must
			// change both places and the row property together.
			DSDBM_MPT_DMR_ZONES_LABEL_REF = GetField("DSDBM_MPT_DMR_ZONES_LABEL_REF");
			DSDBM_VIRTUAL_MATRIX_ZONE_NAME = GetField("DSDBM_VIRTUAL_MATRIX_ZONE_NAME");
			DSDBM_MPT_DMR_ZONES_NETWORK_ID = GetField("DSDBM_MPT_DMR_ZONES_NETWORK_ID");
			DSDBM_MPT_DMR_ZONE_HIDDEN = GetField("DSDBM_MPT_DMR_ZONE_HIDDEN");
			// The key is spelled RECIEVE here and in the field, the region and the row property.
			// All four must stay identical, or the lookup no longer names the stored field.
			DSDBM_MPT_DMR_ZONE_RECIEVE_ONLY = GetField("DSDBM_MPT_DMR_ZONE_RECIEVE_ONLY");
			DSDBM_MPT_DMR_ZONE_NOT_SCANNABLE = GetField("DSDBM_MPT_DMR_ZONE_NOT_SCANNABLE");
			// The slot number is kept apart from the filename on the next line. A zone can have a
			// filename with a default slot that may not exist in the codeplug.
			DSDBM_MPT_DMR_ZONE_VOICE_ANNUNCIATION_SLOT_NUMBER = GetField("DSDBM_MPT_DMR_ZONE_VOICE_ANNUNCIATION_SLOT_NUMBER");
			DSDBM_MPT_DMR_ZONE_VA_FILENAME = GetField("DSDBM_MPT_DMR_ZONE_VA_FILENAME");
		}
	}

	///<summary>Represents a row of the DSDBM_VIRTUAL_DMR_ZONES_IN_CURRENT_NETWORK table in the database.</summary>
	public class DSDBM_VIRTUAL_DMR_ZONES_IN_CURRENT_NETWORKRow : Row<DSDBM_VIRTUAL_DMR_ZONES_IN_CURRENT_NETWORK>
	{
		/// <summary>
		/// Every property reads and writes the parent table's column at this row's RecordNumber. A
		/// row object holds no copy of its own, so a value set here is seen at once by every other
		/// row object with the same record number.
		/// </summary>
		public int DSDBM_MPT_DMR_ZONES_LABEL_REF { get { return Parent.DSDBM_MPT_DMR_ZONES_LABEL_REF.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_MPT_DMR_ZONES_LABEL_REF.set_ValueLongUnsafe(RecordNumber, value); } }
		public String DSDBM_VIRTUAL_MATRIX_ZONE_NAME { get { return Parent.DSDBM_VIRTUAL_MATRIX_ZONE_NAME.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_VIRTUAL_MATRIX_ZONE_NAME.set_ValueStringUnsafe(RecordNumber, value); } }
		/// <summary>
		/// The network id groups zones by network. Zones are read by network through this column,
		/// together with the label reference above.
		/// </summary>
		public int DSDBM_MPT_DMR_ZONES_NETWORK_ID { get { return Parent.DSDBM_MPT_DMR_ZONES_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_MPT_DMR_ZONES_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); } }
		/// <summary>
		/// The stored integer is cast straight to dsdbm_enable_t. The C# cast does not check that
		/// the value is a defined member, so an unexpected number comes back as an unnamed enum
		/// value rather than an error.
		/// </summary>
		public dsdbm_enable_t DSDBM_MPT_DMR_ZONE_HIDDEN { get { return (dsdbm_enable_t) Parent.DSDBM_MPT_DMR_ZONE_HIDDEN.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_MPT_DMR_ZONE_HIDDEN.set_ValueLongUnsafe(RecordNumber, (int) value); } }
		public dsdbm_enable_t DSDBM_MPT_DMR_ZONE_RECIEVE_ONLY { get { return (dsdbm_enable_t) Parent.DSDBM_MPT_DMR_ZONE_RECIEVE_ONLY.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_MPT_DMR_ZONE_RECIEVE_ONLY.set_ValueLongUnsafe(RecordNumber, (int) value); } }
		/// <summary>
		/// Not scannable is a separate flag from hidden. A zone can be shown in scanning but
		/// excluded from it, or the other way round, so callers must test both.
		/// </summary>
		public dsdbm_enable_t DSDBM_MPT_DMR_ZONE_NOT_SCANNABLE { get { return (dsdbm_enable_t) Parent.DSDBM_MPT_DMR_ZONE_NOT_SCANNABLE.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_MPT_DMR_ZONE_NOT_SCANNABLE.set_ValueLongUnsafe(RecordNumber, (int) value); } }
		public int DSDBM_MPT_DMR_ZONE_VOICE_ANNUNCIATION_SLOT_NUMBER { get { return Parent.DSDBM_MPT_DMR_ZONE_VOICE_ANNUNCIATION_SLOT_NUMBER.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_MPT_DMR_ZONE_VOICE_ANNUNCIATION_SLOT_NUMBER.set_ValueLongUnsafe(RecordNumber, value); } }
		/// <summary>
		/// The filename is kept as a string next to the slot number. Code reading the voice
		/// annunciation must handle either one being set without the other.
		/// </summary>
		public String DSDBM_MPT_DMR_ZONE_VA_FILENAME { get { return Parent.DSDBM_MPT_DMR_ZONE_VA_FILENAME.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_MPT_DMR_ZONE_VA_FILENAME.set_ValueStringUnsafe(RecordNumber, value); } }
	}

}
