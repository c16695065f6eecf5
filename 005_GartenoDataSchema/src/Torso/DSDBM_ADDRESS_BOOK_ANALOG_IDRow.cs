namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Typed row over DSDBM_ADDRESS_BOOK_ANALOG_ID. The entry id and entry ref are plain ints. Only
	/// the data identity is held as text.
	/// </summary>
	public class DSDBM_ADDRESS_BOOK_ANALOG_IDRow : Row<DSDBM_ADDRESS_BOOK_ANALOG_ID>
	{
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_ID.
		/// </summary>
		public int DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_ID
		{
			get { return Parent.DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_REF.
		/// </summary>
		public int DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_REF
		{
			get { return Parent.DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_REF.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_REF.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Read or write the value of DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY.
		/// </summary>
		public string DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY
		{
			// The identity is kept as a string, so any leading characters or formatting the caller
			// passes are stored as given.
			get { return Parent.DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY.set_ValueStringUnsafe(RecordNumber, value); }
		}
	}
}
