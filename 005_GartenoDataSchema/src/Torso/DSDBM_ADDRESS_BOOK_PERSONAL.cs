/*
 * Binds the seven-field personal address book table to a partition, resolving each field handle by
 * name once in the constructor so row objects can read and write values per record through them.
 */
namespace Garteno.DataSchema.Torso
{
	public class DSDBM_ADDRESS_BOOK_PERSONAL : DataSchemaItem<DSDBM_ADDRESS_BOOK_PERSONALRow>
	{
		public readonly Types.IDbField DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_NAME;
		public readonly Types.IDbField DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_TYPE;
		public readonly Types.IDbField DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_STANDARD_ID;
		public readonly Types.IDbField DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_MPT_REFS;
		public readonly Types.IDbField DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_P25_AND_CONV_REF;
		public readonly Types.IDbField DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_ROLE_ID;
		public readonly Types.IDbField DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_ANALOG_ID_REF;

		/// <summary>
		/// The base constructor runs first, with the number 190 and the partition, so the GetField
		/// calls below run only after the base has been set up with them.
		/// </summary>
		public DSDBM_ADDRESS_BOOK_PERSONAL(Types.IDbPartition partition)
			:
			base(190, partition)
		{
			// The readonly fields can be assigned only in this constructor, so every handle is
			// fixed once the object exists.
			this.DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_NAME = this.GetField("DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_NAME");
			this.DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_TYPE = this.GetField("DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_TYPE");
			this.DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_STANDARD_ID = this.GetField("DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_STANDARD_ID");
			this.DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_MPT_REFS = this.GetField("DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_MPT_REFS");
			this.DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_P25_AND_CONV_REF = this.GetField("DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_P25_AND_CONV_REF");
			this.DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_ROLE_ID = this.GetField("DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_ROLE_ID");
			this.DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_ANALOG_ID_REF = this.GetField("DSDBM_ADDRESS_BOOK_PERSONAL_ENTRY_ANALOG_ID_REF");
		}
	}
}
