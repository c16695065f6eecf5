/*
 * Binds a three-field table to a partition: the base class receives the table number and
 * partition, and then each field handle is looked up by name.
 */
namespace Garteno.DataSchema.Torso
{
	public class DSDBM_ADDRESS_BOOK_ANALOG_ID : DataSchemaItem<DSDBM_ADDRESS_BOOK_ANALOG_IDRow>
	{
		public readonly Types.IDbField DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_ID;
		public readonly Types.IDbField DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_REF;
		public readonly Types.IDbField DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY;

		public DSDBM_ADDRESS_BOOK_ANALOG_ID(Types.IDbPartition partition)
			:
			base(185, partition)
		{
			// The row class reads and writes each record's values through these handles, indexing
			// them with its RecordNumber.
			this.DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_ID = this.GetField("DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_ID");
			this.DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_REF = this.GetField("DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_REF");
			this.DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY = this.GetField("DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY");
		}
	}
}
