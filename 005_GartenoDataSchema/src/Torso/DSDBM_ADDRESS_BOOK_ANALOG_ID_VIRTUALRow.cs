/*
 * Gives one record typed access: each property reads or writes the parent's matching IDbField at
 * this row's RecordNumber, with the entry ID in a long-valued field and the analog identity as a
 * string.
 */
namespace Garteno.DataSchema.Torso
{
	public class DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUALRow : Row<DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUAL>
	{
		public int DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_ID
		{
			get { return Parent.DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public string DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY
		{
			get { return Parent.DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY.set_ValueStringUnsafe(RecordNumber, value); }
		}

	}
}
