/*
 * Binds the six-field address book role table to a partition: the constructor fetches each field
 * handle by name, and the matching row class wraps the handles as typed properties, casting
 * enum-typed fields to and from int.
 */
namespace Garteno.DataSchema.Torso
{
	public class DSDBM_ADDRESS_BOOK_ROLE : DataSchemaItem<DSDBM_ADDRESS_BOOK_ROLERow>
	{
		public readonly Types.IDbField DSDBM_ADDRESS_BOOK_ROLE_ID;
		public readonly Types.IDbField DSDBM_ADDRESS_BOOK_ROLE_LABEL_REF;
		public readonly Types.IDbField DSDBM_ADDRESS_BOOK_ROLE_MPT_ROLE_USED;
		public readonly Types.IDbField DSDBM_ADDRESS_BOOK_ROLE_ANALOG_FM_ROLE_USED;
		public readonly Types.IDbField DSDBM_ADDRESS_BOOK_ROLE_P25_CONV_ROLE_USED;
		public readonly Types.IDbField DSDBM_ADDRESS_BOOK_ROLE_LABEL_VIRTUAL;

		public DSDBM_ADDRESS_BOOK_ROLE(Types.IDbPartition partition)
			:
			base(183, partition)
		{
			this.DSDBM_ADDRESS_BOOK_ROLE_ID = this.GetField("DSDBM_ADDRESS_BOOK_ROLE_ID");
			this.DSDBM_ADDRESS_BOOK_ROLE_LABEL_REF = this.GetField("DSDBM_ADDRESS_BOOK_ROLE_LABEL_REF");
			// The row class reads MPT_ROLE_USED as a list of numbers, unlike every other field
			// here, each of which holds a single number or string.
			this.DSDBM_ADDRESS_BOOK_ROLE_MPT_ROLE_USED = this.GetField("DSDBM_ADDRESS_BOOK_ROLE_MPT_ROLE_USED");
			this.DSDBM_ADDRESS_BOOK_ROLE_ANALOG_FM_ROLE_USED = this.GetField("DSDBM_ADDRESS_BOOK_ROLE_ANALOG_FM_ROLE_USED");
			this.DSDBM_ADDRESS_BOOK_ROLE_P25_CONV_ROLE_USED = this.GetField("DSDBM_ADDRESS_BOOK_ROLE_P25_CONV_ROLE_USED");
			this.DSDBM_ADDRESS_BOOK_ROLE_LABEL_VIRTUAL = this.GetField("DSDBM_ADDRESS_BOOK_ROLE_LABEL_VIRTUAL");
		}
	}
}
