namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Every accessor reads or writes at this row's RecordNumber, and a row keeps no value of its
	/// own.
	/// </summary>
	public class DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS_VIRTUALRow : Row<DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS_VIRTUAL>
	{
		/// <summary>
		/// Zone ID that the preset applies to.
		/// </summary>
		public int DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ZONE_ID
		{
			get { return Parent.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ZONE_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ZONE_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Index pointing to the channel that the preset applies to in the zone.
		/// </summary>
		public int DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_NUMBER
		{
			get { return Parent.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_NUMBER.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_NUMBER.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// The preset ID is stored as a plain int with no check against other presets.
		/// </summary>
		public int DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ID
		{
			get { return Parent.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Address book entry ID of the preset.
		/// </summary>
		public int DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_ID
		{
			// Only the entry ID is stored, so nothing here checks that the address book entry
			// exists.
			get { return Parent.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

	}
}
